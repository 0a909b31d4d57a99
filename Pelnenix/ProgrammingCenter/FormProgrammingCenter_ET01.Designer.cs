namespace Pelnenix.ProgrammingCenter
{
    partial class FormProgrammingCenter_ET01
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormProgrammingCenter_ET01));
            this.buttonSenden = new System.Windows.Forms.Button();
            this.buttonRead = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageTransmitter = new System.Windows.Forms.TabPage();
            this.textBoxBezeichnung = new System.Windows.Forms.TextBox();
            this.textBoxSeriennummer = new System.Windows.Forms.TextBox();
            this.textBoxTyp = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPageMessung = new System.Windows.Forms.TabPage();
            this.textBoxOffset = new System.Windows.Forms.TextBox();
            this.textBoxNullpunktsfenster = new System.Windows.Forms.TextBox();
            this.textBoxDampingTemperatur = new System.Windows.Forms.TextBox();
            this.textBoxDampingTruebung = new System.Windows.Forms.TextBox();
            this.textBoxMBEnde = new System.Windows.Forms.TextBox();
            this.textBoxMBAnf = new System.Windows.Forms.TextBox();
            this.labelOffset = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.labelEinheitDampingTemperatur = new System.Windows.Forms.Label();
            this.labelEinheitDampingTruebung = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.labelEinheitMBEnde = new System.Windows.Forms.Label();
            this.labelEinheitMBAnf = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tabPageSchaltpunkte = new System.Windows.Forms.TabPage();
            this.comboBoxSchaltpunktFunktion = new System.Windows.Forms.ComboBox();
            this.textBoxSchaltpunktDelay = new System.Windows.Forms.TextBox();
            this.textBoxSchaltpunktEin = new System.Windows.Forms.TextBox();
            this.textBoxSchaltpunktAus = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.tabPageAnalogausgang = new System.Windows.Forms.TabPage();
            this.textBoxAusgangMin = new System.Windows.Forms.TextBox();
            this.textBoxAusgangError = new System.Windows.Forms.TextBox();
            this.textBoxAusgangMax = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.dateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.öffToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.speichernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.seiteEinrichtenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.seitenansichtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.parametrierungDruckenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.programmingCenterBeendenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBoxButtons = new System.Windows.Forms.GroupBox();
            this.buttonReset = new System.Windows.Forms.Button();
            this.labelAktion = new System.Windows.Forms.Label();
            this.progressBarAktion = new System.Windows.Forms.ProgressBar();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.tabControl1.SuspendLayout();
            this.tabPageTransmitter.SuspendLayout();
            this.tabPageMessung.SuspendLayout();
            this.tabPageSchaltpunkte.SuspendLayout();
            this.tabPageAnalogausgang.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.groupBoxButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonSenden
            // 
            this.buttonSenden.Location = new System.Drawing.Point(111, 19);
            this.buttonSenden.Name = "buttonSenden";
            this.buttonSenden.Size = new System.Drawing.Size(75, 23);
            this.buttonSenden.TabIndex = 1;
            this.buttonSenden.Text = "Senden";
            this.buttonSenden.UseVisualStyleBackColor = true;
            this.buttonSenden.Click += new System.EventHandler(this.buttonSenden_Click);
            // 
            // buttonRead
            // 
            this.buttonRead.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonRead.Location = new System.Drawing.Point(19, 19);
            this.buttonRead.Name = "buttonRead";
            this.buttonRead.Size = new System.Drawing.Size(75, 23);
            this.buttonRead.TabIndex = 0;
            this.buttonRead.Text = "Auslesen";
            this.buttonRead.UseVisualStyleBackColor = true;
            this.buttonRead.Click += new System.EventHandler(this.buttonRead_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageTransmitter);
            this.tabControl1.Controls.Add(this.tabPageMessung);
            this.tabControl1.Controls.Add(this.tabPageSchaltpunkte);
            this.tabControl1.Controls.Add(this.tabPageAnalogausgang);
            this.tabControl1.Location = new System.Drawing.Point(12, 30);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(321, 310);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tabControl1_DrawItem);
            // 
            // tabPageTransmitter
            // 
            this.tabPageTransmitter.Controls.Add(this.textBoxBezeichnung);
            this.tabPageTransmitter.Controls.Add(this.textBoxSeriennummer);
            this.tabPageTransmitter.Controls.Add(this.textBoxTyp);
            this.tabPageTransmitter.Controls.Add(this.label3);
            this.tabPageTransmitter.Controls.Add(this.label2);
            this.tabPageTransmitter.Controls.Add(this.label1);
            this.tabPageTransmitter.Location = new System.Drawing.Point(4, 22);
            this.tabPageTransmitter.Name = "tabPageTransmitter";
            this.tabPageTransmitter.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTransmitter.Size = new System.Drawing.Size(313, 284);
            this.tabPageTransmitter.TabIndex = 0;
            this.tabPageTransmitter.Text = "Transmitter";
            this.tabPageTransmitter.UseVisualStyleBackColor = true;
            // 
            // textBoxBezeichnung
            // 
            this.textBoxBezeichnung.Location = new System.Drawing.Point(100, 107);
            this.textBoxBezeichnung.Name = "textBoxBezeichnung";
            this.textBoxBezeichnung.Size = new System.Drawing.Size(134, 20);
            this.textBoxBezeichnung.TabIndex = 2;
            this.textBoxBezeichnung.TextChanged += new System.EventHandler(this.textBoxBezeichnung_TextChanged);
            this.textBoxBezeichnung.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxBezeichnung_Validating);
            // 
            // textBoxSeriennummer
            // 
            this.textBoxSeriennummer.Location = new System.Drawing.Point(100, 66);
            this.textBoxSeriennummer.Name = "textBoxSeriennummer";
            this.textBoxSeriennummer.ReadOnly = true;
            this.textBoxSeriennummer.Size = new System.Drawing.Size(134, 20);
            this.textBoxSeriennummer.TabIndex = 1;
            this.textBoxSeriennummer.TabStop = false;
            // 
            // textBoxTyp
            // 
            this.textBoxTyp.Location = new System.Drawing.Point(100, 25);
            this.textBoxTyp.Name = "textBoxTyp";
            this.textBoxTyp.ReadOnly = true;
            this.textBoxTyp.Size = new System.Drawing.Size(134, 20);
            this.textBoxTyp.TabIndex = 0;
            this.textBoxTyp.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 111);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Bezeichnung";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Serien-Nr.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(25, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Typ";
            // 
            // tabPageMessung
            // 
            this.tabPageMessung.Controls.Add(this.textBoxOffset);
            this.tabPageMessung.Controls.Add(this.textBoxNullpunktsfenster);
            this.tabPageMessung.Controls.Add(this.textBoxDampingTemperatur);
            this.tabPageMessung.Controls.Add(this.textBoxDampingTruebung);
            this.tabPageMessung.Controls.Add(this.textBoxMBEnde);
            this.tabPageMessung.Controls.Add(this.textBoxMBAnf);
            this.tabPageMessung.Controls.Add(this.labelOffset);
            this.tabPageMessung.Controls.Add(this.label12);
            this.tabPageMessung.Controls.Add(this.label7);
            this.tabPageMessung.Controls.Add(this.label6);
            this.tabPageMessung.Controls.Add(this.labelEinheitDampingTemperatur);
            this.tabPageMessung.Controls.Add(this.labelEinheitDampingTruebung);
            this.tabPageMessung.Controls.Add(this.label8);
            this.tabPageMessung.Controls.Add(this.labelEinheitMBEnde);
            this.tabPageMessung.Controls.Add(this.labelEinheitMBAnf);
            this.tabPageMessung.Controls.Add(this.label5);
            this.tabPageMessung.Controls.Add(this.label4);
            this.tabPageMessung.Location = new System.Drawing.Point(4, 22);
            this.tabPageMessung.Name = "tabPageMessung";
            this.tabPageMessung.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMessung.Size = new System.Drawing.Size(313, 284);
            this.tabPageMessung.TabIndex = 1;
            this.tabPageMessung.Text = "Messung";
            this.tabPageMessung.UseVisualStyleBackColor = true;
            // 
            // textBoxOffset
            // 
            this.textBoxOffset.Location = new System.Drawing.Point(184, 230);
            this.textBoxOffset.Name = "textBoxOffset";
            this.textBoxOffset.Size = new System.Drawing.Size(48, 20);
            this.textBoxOffset.TabIndex = 3;
            this.textBoxOffset.TextChanged += new System.EventHandler(this.textBoxOffset_TextChanged);
            this.textBoxOffset.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxOffset_Validating);
            // 
            // textBoxNullpunktsfenster
            // 
            this.textBoxNullpunktsfenster.Location = new System.Drawing.Point(184, 189);
            this.textBoxNullpunktsfenster.Name = "textBoxNullpunktsfenster";
            this.textBoxNullpunktsfenster.Size = new System.Drawing.Size(48, 20);
            this.textBoxNullpunktsfenster.TabIndex = 3;
            this.textBoxNullpunktsfenster.TextChanged += new System.EventHandler(this.textBoxNullpunktsfenster_TextChanged);
            this.textBoxNullpunktsfenster.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxNullpunktsfenster_Validating);
            // 
            // textBoxDampingTemperatur
            // 
            this.textBoxDampingTemperatur.Location = new System.Drawing.Point(184, 148);
            this.textBoxDampingTemperatur.Name = "textBoxDampingTemperatur";
            this.textBoxDampingTemperatur.Size = new System.Drawing.Size(48, 20);
            this.textBoxDampingTemperatur.TabIndex = 3;
            this.textBoxDampingTemperatur.TextChanged += new System.EventHandler(this.textBoxDampingTemperatur_TextChanged);
            this.textBoxDampingTemperatur.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxDampingTemperatur_Validating);
            // 
            // textBoxDampingTruebung
            // 
            this.textBoxDampingTruebung.Location = new System.Drawing.Point(184, 107);
            this.textBoxDampingTruebung.Name = "textBoxDampingTruebung";
            this.textBoxDampingTruebung.Size = new System.Drawing.Size(48, 20);
            this.textBoxDampingTruebung.TabIndex = 3;
            this.textBoxDampingTruebung.TextChanged += new System.EventHandler(this.textBoxDampingTruebung_TextChanged);
            this.textBoxDampingTruebung.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxDampingTruebung_Validating);
            // 
            // textBoxMBEnde
            // 
            this.textBoxMBEnde.Location = new System.Drawing.Point(184, 66);
            this.textBoxMBEnde.Name = "textBoxMBEnde";
            this.textBoxMBEnde.Size = new System.Drawing.Size(48, 20);
            this.textBoxMBEnde.TabIndex = 3;
            this.textBoxMBEnde.TextChanged += new System.EventHandler(this.textBoxMBEnde_TextChanged);
            this.textBoxMBEnde.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxMBEnde_Validating);
            // 
            // textBoxMBAnf
            // 
            this.textBoxMBAnf.Location = new System.Drawing.Point(184, 26);
            this.textBoxMBAnf.Name = "textBoxMBAnf";
            this.textBoxMBAnf.Size = new System.Drawing.Size(48, 20);
            this.textBoxMBAnf.TabIndex = 3;
            this.textBoxMBAnf.TextChanged += new System.EventHandler(this.textBoxMBAnf_TextChanged);
            this.textBoxMBAnf.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxMBAnf_Validating);
            // 
            // labelOffset
            // 
            this.labelOffset.AutoSize = true;
            this.labelOffset.Location = new System.Drawing.Point(23, 234);
            this.labelOffset.Name = "labelOffset";
            this.labelOffset.Size = new System.Drawing.Size(77, 13);
            this.labelOffset.TabIndex = 2;
            this.labelOffset.Text = "Offset / Teach";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(23, 193);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(89, 13);
            this.label12.TabIndex = 2;
            this.label12.Text = "Nullpunktsfenster";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(23, 152);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(155, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "Dämpfung Temperaturmessung";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(23, 111);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(146, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Dämpfung Trübungsmessung";
            // 
            // labelEinheitDampingTemperatur
            // 
            this.labelEinheitDampingTemperatur.AutoSize = true;
            this.labelEinheitDampingTemperatur.Location = new System.Drawing.Point(238, 152);
            this.labelEinheitDampingTemperatur.Name = "labelEinheitDampingTemperatur";
            this.labelEinheitDampingTemperatur.Size = new System.Drawing.Size(12, 13);
            this.labelEinheitDampingTemperatur.TabIndex = 2;
            this.labelEinheitDampingTemperatur.Text = "s";
            // 
            // labelEinheitDampingTruebung
            // 
            this.labelEinheitDampingTruebung.AutoSize = true;
            this.labelEinheitDampingTruebung.Location = new System.Drawing.Point(238, 111);
            this.labelEinheitDampingTruebung.Name = "labelEinheitDampingTruebung";
            this.labelEinheitDampingTruebung.Size = new System.Drawing.Size(12, 13);
            this.labelEinheitDampingTruebung.TabIndex = 2;
            this.labelEinheitDampingTruebung.Text = "s";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(238, 234);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(15, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "%";
            // 
            // labelEinheitMBEnde
            // 
            this.labelEinheitMBEnde.AutoSize = true;
            this.labelEinheitMBEnde.Location = new System.Drawing.Point(238, 70);
            this.labelEinheitMBEnde.Name = "labelEinheitMBEnde";
            this.labelEinheitMBEnde.Size = new System.Drawing.Size(15, 13);
            this.labelEinheitMBEnde.TabIndex = 2;
            this.labelEinheitMBEnde.Text = "%";
            // 
            // labelEinheitMBAnf
            // 
            this.labelEinheitMBAnf.AutoSize = true;
            this.labelEinheitMBAnf.Location = new System.Drawing.Point(238, 29);
            this.labelEinheitMBAnf.Name = "labelEinheitMBAnf";
            this.labelEinheitMBAnf.Size = new System.Drawing.Size(15, 13);
            this.labelEinheitMBAnf.TabIndex = 2;
            this.labelEinheitMBAnf.Text = "%";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(23, 70);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Messbereich Ende";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(23, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(104, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Messbereich Anfang";
            // 
            // tabPageSchaltpunkte
            // 
            this.tabPageSchaltpunkte.Controls.Add(this.comboBoxSchaltpunktFunktion);
            this.tabPageSchaltpunkte.Controls.Add(this.textBoxSchaltpunktDelay);
            this.tabPageSchaltpunkte.Controls.Add(this.textBoxSchaltpunktEin);
            this.tabPageSchaltpunkte.Controls.Add(this.textBoxSchaltpunktAus);
            this.tabPageSchaltpunkte.Controls.Add(this.label18);
            this.tabPageSchaltpunkte.Controls.Add(this.label16);
            this.tabPageSchaltpunkte.Controls.Add(this.label13);
            this.tabPageSchaltpunkte.Controls.Add(this.label19);
            this.tabPageSchaltpunkte.Controls.Add(this.label17);
            this.tabPageSchaltpunkte.Controls.Add(this.label15);
            this.tabPageSchaltpunkte.Controls.Add(this.label14);
            this.tabPageSchaltpunkte.Location = new System.Drawing.Point(4, 22);
            this.tabPageSchaltpunkte.Name = "tabPageSchaltpunkte";
            this.tabPageSchaltpunkte.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSchaltpunkte.Size = new System.Drawing.Size(313, 284);
            this.tabPageSchaltpunkte.TabIndex = 2;
            this.tabPageSchaltpunkte.Text = "Schaltpunkte";
            this.tabPageSchaltpunkte.UseVisualStyleBackColor = true;
            // 
            // comboBoxSchaltpunktFunktion
            // 
            this.comboBoxSchaltpunktFunktion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSchaltpunktFunktion.FormattingEnabled = true;
            this.comboBoxSchaltpunktFunktion.Items.AddRange(new object[] {
            "Schließer",
            "Öffner"});
            this.comboBoxSchaltpunktFunktion.Location = new System.Drawing.Point(184, 148);
            this.comboBoxSchaltpunktFunktion.Name = "comboBoxSchaltpunktFunktion";
            this.comboBoxSchaltpunktFunktion.Size = new System.Drawing.Size(109, 21);
            this.comboBoxSchaltpunktFunktion.TabIndex = 7;
            this.comboBoxSchaltpunktFunktion.TextUpdate += new System.EventHandler(this.comboBoxSchaltpunktFunktion_TextUpdate);
            this.comboBoxSchaltpunktFunktion.Validating += new System.ComponentModel.CancelEventHandler(this.comboBoxSchaltpunktFunktion_Validating);
            // 
            // textBoxSchaltpunktDelay
            // 
            this.textBoxSchaltpunktDelay.Location = new System.Drawing.Point(184, 107);
            this.textBoxSchaltpunktDelay.Name = "textBoxSchaltpunktDelay";
            this.textBoxSchaltpunktDelay.Size = new System.Drawing.Size(48, 20);
            this.textBoxSchaltpunktDelay.TabIndex = 6;
            this.textBoxSchaltpunktDelay.TextChanged += new System.EventHandler(this.textBoxSchaltpunktDelay_TextChanged);
            this.textBoxSchaltpunktDelay.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxSchaltpunktDelay_Validating);
            // 
            // textBoxSchaltpunktEin
            // 
            this.textBoxSchaltpunktEin.Location = new System.Drawing.Point(184, 26);
            this.textBoxSchaltpunktEin.Name = "textBoxSchaltpunktEin";
            this.textBoxSchaltpunktEin.Size = new System.Drawing.Size(48, 20);
            this.textBoxSchaltpunktEin.TabIndex = 6;
            this.textBoxSchaltpunktEin.TextChanged += new System.EventHandler(this.textBoxSchaltpunktEin_TextChanged);
            this.textBoxSchaltpunktEin.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxSchaltpunktEin_Validating);
            // 
            // textBoxSchaltpunktAus
            // 
            this.textBoxSchaltpunktAus.Location = new System.Drawing.Point(184, 66);
            this.textBoxSchaltpunktAus.Name = "textBoxSchaltpunktAus";
            this.textBoxSchaltpunktAus.Size = new System.Drawing.Size(48, 20);
            this.textBoxSchaltpunktAus.TabIndex = 6;
            this.textBoxSchaltpunktAus.TextChanged += new System.EventHandler(this.textBoxSchaltpunktAus_TextChanged);
            this.textBoxSchaltpunktAus.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxSchaltpunktAus_Validating);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(238, 111);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(12, 13);
            this.label18.TabIndex = 5;
            this.label18.Text = "s";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(238, 70);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(15, 13);
            this.label16.TabIndex = 5;
            this.label16.Text = "%";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(238, 29);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(15, 13);
            this.label13.TabIndex = 5;
            this.label13.Text = "%";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(23, 152);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(75, 13);
            this.label19.TabIndex = 4;
            this.label19.Text = "Schaltfunktion";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(23, 111);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(96, 13);
            this.label17.TabIndex = 4;
            this.label17.Text = "Schaltverzögerung";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(23, 70);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(85, 13);
            this.label15.TabIndex = 4;
            this.label15.Text = "Schaltpunkt Aus";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(23, 29);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(82, 13);
            this.label14.TabIndex = 4;
            this.label14.Text = "Schaltpunkt Ein";
            // 
            // tabPageAnalogausgang
            // 
            this.tabPageAnalogausgang.Controls.Add(this.textBoxAusgangMin);
            this.tabPageAnalogausgang.Controls.Add(this.textBoxAusgangError);
            this.tabPageAnalogausgang.Controls.Add(this.textBoxAusgangMax);
            this.tabPageAnalogausgang.Controls.Add(this.label23);
            this.tabPageAnalogausgang.Controls.Add(this.label25);
            this.tabPageAnalogausgang.Controls.Add(this.label20);
            this.tabPageAnalogausgang.Controls.Add(this.label22);
            this.tabPageAnalogausgang.Controls.Add(this.label24);
            this.tabPageAnalogausgang.Controls.Add(this.label21);
            this.tabPageAnalogausgang.Location = new System.Drawing.Point(4, 22);
            this.tabPageAnalogausgang.Name = "tabPageAnalogausgang";
            this.tabPageAnalogausgang.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAnalogausgang.Size = new System.Drawing.Size(313, 284);
            this.tabPageAnalogausgang.TabIndex = 3;
            this.tabPageAnalogausgang.Text = "Analogausgang";
            this.tabPageAnalogausgang.UseVisualStyleBackColor = true;
            // 
            // textBoxAusgangMin
            // 
            this.textBoxAusgangMin.Location = new System.Drawing.Point(184, 25);
            this.textBoxAusgangMin.Name = "textBoxAusgangMin";
            this.textBoxAusgangMin.Size = new System.Drawing.Size(48, 20);
            this.textBoxAusgangMin.TabIndex = 6;
            this.textBoxAusgangMin.TextChanged += new System.EventHandler(this.textBoxAusgangMin_TextChanged);
            this.textBoxAusgangMin.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxAusgangMin_Validating);
            // 
            // textBoxAusgangError
            // 
            this.textBoxAusgangError.Location = new System.Drawing.Point(184, 107);
            this.textBoxAusgangError.Name = "textBoxAusgangError";
            this.textBoxAusgangError.Size = new System.Drawing.Size(48, 20);
            this.textBoxAusgangError.TabIndex = 6;
            this.textBoxAusgangError.TextChanged += new System.EventHandler(this.textBoxAusgangError_TextChanged);
            this.textBoxAusgangError.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxAusgangError_Validating);
            // 
            // textBoxAusgangMax
            // 
            this.textBoxAusgangMax.Location = new System.Drawing.Point(184, 66);
            this.textBoxAusgangMax.Name = "textBoxAusgangMax";
            this.textBoxAusgangMax.Size = new System.Drawing.Size(48, 20);
            this.textBoxAusgangMax.TabIndex = 6;
            this.textBoxAusgangMax.TextChanged += new System.EventHandler(this.textBoxAusgangMax_TextChanged);
            this.textBoxAusgangMax.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxAusgangMax_Validating);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(238, 29);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(22, 13);
            this.label23.TabIndex = 5;
            this.label23.Text = "mA";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(238, 111);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(22, 13);
            this.label25.TabIndex = 5;
            this.label25.Text = "mA";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(238, 70);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(22, 13);
            this.label20.TabIndex = 5;
            this.label20.Text = "mA";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(23, 29);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(103, 13);
            this.label22.TabIndex = 4;
            this.label22.Text = "min. Ausgangssignal";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(23, 111);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(112, 13);
            this.label24.TabIndex = 4;
            this.label24.Text = "Transmitterfehlersignal";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(23, 70);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(106, 13);
            this.label21.TabIndex = 4;
            this.label21.Text = "max. Ausgangssignal";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dateiToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(349, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // dateiToolStripMenuItem
            // 
            this.dateiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.öffToolStripMenuItem,
            this.speichernToolStripMenuItem,
            this.toolStripSeparator1,
            this.seiteEinrichtenToolStripMenuItem,
            this.seitenansichtToolStripMenuItem,
            this.parametrierungDruckenToolStripMenuItem,
            this.toolStripSeparator2,
            this.programmingCenterBeendenToolStripMenuItem});
            this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
            this.dateiToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.dateiToolStripMenuItem.Text = "Datei";
            this.dateiToolStripMenuItem.Paint += new System.Windows.Forms.PaintEventHandler(this.ToolStripMenuItem1_Paint);
            // 
            // öffToolStripMenuItem
            // 
            this.öffToolStripMenuItem.Name = "öffToolStripMenuItem";
            this.öffToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.öffToolStripMenuItem.Text = "Öffnen...";
            this.öffToolStripMenuItem.Click += new System.EventHandler(this.öffToolStripMenuItem_Click);
            // 
            // speichernToolStripMenuItem
            // 
            this.speichernToolStripMenuItem.Name = "speichernToolStripMenuItem";
            this.speichernToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.speichernToolStripMenuItem.Text = "Speichern...";
            this.speichernToolStripMenuItem.Click += new System.EventHandler(this.speichernToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(229, 6);
            // 
            // seiteEinrichtenToolStripMenuItem
            // 
            this.seiteEinrichtenToolStripMenuItem.Name = "seiteEinrichtenToolStripMenuItem";
            this.seiteEinrichtenToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.seiteEinrichtenToolStripMenuItem.Text = "Seite einrichten...";
            this.seiteEinrichtenToolStripMenuItem.Click += new System.EventHandler(this.seiteEinrichtenToolStripMenuItem_Click);
            // 
            // seitenansichtToolStripMenuItem
            // 
            this.seitenansichtToolStripMenuItem.Name = "seitenansichtToolStripMenuItem";
            this.seitenansichtToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.seitenansichtToolStripMenuItem.Text = "Seitenansicht...";
            this.seitenansichtToolStripMenuItem.Click += new System.EventHandler(this.seitenansichtToolStripMenuItem_Click);
            // 
            // parametrierungDruckenToolStripMenuItem
            // 
            this.parametrierungDruckenToolStripMenuItem.Name = "parametrierungDruckenToolStripMenuItem";
            this.parametrierungDruckenToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.parametrierungDruckenToolStripMenuItem.Text = "Parametrierung drucken...";
            this.parametrierungDruckenToolStripMenuItem.Click += new System.EventHandler(this.parametrierungDruckenToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(229, 6);
            // 
            // programmingCenterBeendenToolStripMenuItem
            // 
            this.programmingCenterBeendenToolStripMenuItem.Name = "programmingCenterBeendenToolStripMenuItem";
            this.programmingCenterBeendenToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.programmingCenterBeendenToolStripMenuItem.Text = "ProgrammingCenter beenden";
            this.programmingCenterBeendenToolStripMenuItem.Click += new System.EventHandler(this.programmingCenterBeendenToolStripMenuItem_Click);
            // 
            // groupBoxButtons
            // 
            this.groupBoxButtons.Controls.Add(this.buttonRead);
            this.groupBoxButtons.Controls.Add(this.buttonReset);
            this.groupBoxButtons.Controls.Add(this.buttonSenden);
            this.groupBoxButtons.Location = new System.Drawing.Point(12, 370);
            this.groupBoxButtons.Name = "groupBoxButtons";
            this.groupBoxButtons.Size = new System.Drawing.Size(317, 58);
            this.groupBoxButtons.TabIndex = 3;
            this.groupBoxButtons.TabStop = false;
            // 
            // buttonReset
            // 
            this.buttonReset.Location = new System.Drawing.Point(222, 19);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(75, 23);
            this.buttonReset.TabIndex = 1;
            this.buttonReset.Text = "Reset";
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // labelAktion
            // 
            this.labelAktion.AutoSize = true;
            this.labelAktion.BackColor = System.Drawing.Color.Transparent;
            this.labelAktion.Location = new System.Drawing.Point(16, 351);
            this.labelAktion.Name = "labelAktion";
            this.labelAktion.Size = new System.Drawing.Size(35, 13);
            this.labelAktion.TabIndex = 4;
            this.labelAktion.Text = "label8";
            // 
            // progressBarAktion
            // 
            this.progressBarAktion.Location = new System.Drawing.Point(107, 348);
            this.progressBarAktion.Name = "progressBarAktion";
            this.progressBarAktion.Size = new System.Drawing.Size(222, 19);
            this.progressBarAktion.TabIndex = 5;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // FormProgrammingCenter_ET01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonRead;
            this.ClientSize = new System.Drawing.Size(349, 439);
            this.Controls.Add(this.progressBarAktion);
            this.Controls.Add(this.labelAktion);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.groupBoxButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "FormProgrammingCenter_ET01";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ProgrammingCenter";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormProgrammingCenter2_FormClosing);
            this.Load += new System.EventHandler(this.FormProgrammingCenter2_Load);
            this.LocationChanged += new System.EventHandler(this.FormProgrammingCenter2_LocationChanged);
            this.tabControl1.ResumeLayout(false);
            this.tabPageTransmitter.ResumeLayout(false);
            this.tabPageTransmitter.PerformLayout();
            this.tabPageMessung.ResumeLayout(false);
            this.tabPageMessung.PerformLayout();
            this.tabPageSchaltpunkte.ResumeLayout(false);
            this.tabPageSchaltpunkte.PerformLayout();
            this.tabPageAnalogausgang.ResumeLayout(false);
            this.tabPageAnalogausgang.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBoxButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button buttonSenden;
        private System.Windows.Forms.Button buttonRead;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageTransmitter;
        private System.Windows.Forms.TabPage tabPageMessung;
        private System.Windows.Forms.TabPage tabPageSchaltpunkte;
        private System.Windows.Forms.TabPage tabPageAnalogausgang;
        private System.Windows.Forms.TextBox textBoxBezeichnung;
        private System.Windows.Forms.TextBox textBoxSeriennummer;
        private System.Windows.Forms.TextBox textBoxTyp;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxNullpunktsfenster;
        private System.Windows.Forms.TextBox textBoxDampingTemperatur;
        private System.Windows.Forms.TextBox textBoxDampingTruebung;
        private System.Windows.Forms.TextBox textBoxMBEnde;
        private System.Windows.Forms.TextBox textBoxMBAnf;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label labelEinheitDampingTemperatur;
        private System.Windows.Forms.Label labelEinheitDampingTruebung;
        private System.Windows.Forms.Label labelEinheitMBEnde;
        private System.Windows.Forms.Label labelEinheitMBAnf;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxSchaltpunktDelay;
        private System.Windows.Forms.TextBox textBoxSchaltpunktEin;
        private System.Windows.Forms.TextBox textBoxSchaltpunktAus;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox comboBoxSchaltpunktFunktion;
        private System.Windows.Forms.TextBox textBoxAusgangMin;
        private System.Windows.Forms.TextBox textBoxAusgangMax;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox textBoxAusgangError;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem dateiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem öffToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem speichernToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem programmingCenterBeendenToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBoxButtons;
        private System.Windows.Forms.Label labelAktion;
        private System.Windows.Forms.ProgressBar progressBarAktion;
        private System.Windows.Forms.Button buttonReset;
        private System.Windows.Forms.ToolStripMenuItem seiteEinrichtenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem seitenansichtToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem parametrierungDruckenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.TextBox textBoxOffset;
        private System.Windows.Forms.Label labelOffset;
        private System.Windows.Forms.Label label8;
    }
}
