namespace GARRALIA_Programmer
{
    partial class FormMainform
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMainform));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelUnitInhalt = new System.Windows.Forms.Label();
            this.labelInhalt = new System.Windows.Forms.Label();
            this.buttonUserOffset = new System.Windows.Forms.Button();
            this.pictureBoxSchaltstatus = new System.Windows.Forms.PictureBox();
            this.label19 = new System.Windows.Forms.Label();
            this.labelUnitMeasuring2 = new System.Windows.Forms.Label();
            this.labelUnitMeasuring1 = new System.Windows.Forms.Label();
            this.labelAnalogausgang = new System.Windows.Forms.Label();
            this.labelTemperatur = new System.Windows.Forms.Label();
            this.labelTruebung = new System.Windows.Forms.Label();
            this.labelSchaltausgang = new System.Windows.Forms.Label();
            this.labelTitleAnalogausgang = new System.Windows.Forms.Label();
            this.labelMesswert2 = new System.Windows.Forms.Label();
            this.labelMesswert1 = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.dateiToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.connectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disconnectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.diagrammÖffnenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.diagrammSpeichernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.diagrammAlsBildSpeichernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.sicherungsdateiÖffnenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.seiteEinrichtenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.druckvorschauToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.diagrammDruckenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.diagrammToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.stopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoscrollingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoscrollingbereichToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systemzeitAufZeitachseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.minMaxWerteAusgebenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.diagrammKopierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.punktewerteAnzeigenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.letzteZToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alleZoomaktionenRückgängigMachenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionenToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.programmingCenterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spracheToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.werksabgleichToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hilfeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.hilfeOnlineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.infoÜberSTSProgrammerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.diagrammToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hilfeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelUnitSetpointDelay = new System.Windows.Forms.Label();
            this.labelUnitSetpointOff = new System.Windows.Forms.Label();
            this.labelFunktion = new System.Windows.Forms.Label();
            this.labelDelay = new System.Windows.Forms.Label();
            this.labelSchaltpunktEin = new System.Windows.Forms.Label();
            this.labelSchaltpunktAus = new System.Windows.Forms.Label();
            this.labelMBEnde = new System.Windows.Forms.Label();
            this.labelMBAnfang = new System.Windows.Forms.Label();
            this.labelUnitRangeEnd = new System.Windows.Forms.Label();
            this.labelUnitRangeBegin = new System.Windows.Forms.Label();
            this.labelUnitSetpointOn = new System.Windows.Forms.Label();
            this.labelSetpointFunction = new System.Windows.Forms.Label();
            this.labelSetpointDelay = new System.Windows.Forms.Label();
            this.labelSetpointOff = new System.Windows.Forms.Label();
            this.labelRangeEnd = new System.Windows.Forms.Label();
            this.labelRangeBegin = new System.Windows.Forms.Label();
            this.labelSetpointOn = new System.Windows.Forms.Label();
            this.textBoxDataReport = new System.Windows.Forms.TextBox();
            this.timerMessung = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelConnection = new System.Windows.Forms.Label();
            this.labelTestMode = new System.Windows.Forms.Label();
            this.groupBoxDataReport = new System.Windows.Forms.GroupBox();
            this.labelSimualtion = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.checkBoxAnalogausgang = new System.Windows.Forms.CheckBox();
            this.checkBoxSchaltausgang = new System.Windows.Forms.CheckBox();
            this.checkBoxMessbereich = new System.Windows.Forms.CheckBox();
            this.checkBoxSchaltpunkte = new System.Windows.Forms.CheckBox();
            this.checkBoxTemperatur = new System.Windows.Forms.CheckBox();
            this.checkBoxTrübung = new System.Windows.Forms.CheckBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.timerAutosave = new System.Windows.Forms.Timer(this.components);
            this.MyDiagramm = new ZedGraph.ZedGraphControl();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSchaltstatus)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBoxDataReport.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelUnitInhalt);
            this.groupBox1.Controls.Add(this.labelInhalt);
            this.groupBox1.Controls.Add(this.buttonUserOffset);
            this.groupBox1.Controls.Add(this.pictureBoxSchaltstatus);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.labelUnitMeasuring2);
            this.groupBox1.Controls.Add(this.labelUnitMeasuring1);
            this.groupBox1.Controls.Add(this.labelAnalogausgang);
            this.groupBox1.Controls.Add(this.labelTemperatur);
            this.groupBox1.Controls.Add(this.labelTruebung);
            this.groupBox1.Controls.Add(this.labelSchaltausgang);
            this.groupBox1.Controls.Add(this.labelTitleAnalogausgang);
            this.groupBox1.Controls.Add(this.labelMesswert2);
            this.groupBox1.Controls.Add(this.labelMesswert1);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(163, 20);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(312, 173);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Messwerte";
            // 
            // labelUnitInhalt
            // 
            this.labelUnitInhalt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)), true);
            this.labelUnitInhalt.Location = new System.Drawing.Point(199, 127);
            this.labelUnitInhalt.Name = "labelUnitInhalt";
            this.labelUnitInhalt.Size = new System.Drawing.Size(107, 20);
            this.labelUnitInhalt.TabIndex = 7;
            this.labelUnitInhalt.Text = "mA";
            // 
            // labelInhalt
            // 
            this.labelInhalt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInhalt.Location = new System.Drawing.Point(125, 127);
            this.labelInhalt.Name = "labelInhalt";
            this.labelInhalt.Size = new System.Drawing.Size(66, 20);
            this.labelInhalt.TabIndex = 8;
            this.labelInhalt.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // buttonUserOffset
            // 
            this.buttonUserOffset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonUserOffset.Location = new System.Drawing.Point(244, 28);
            this.buttonUserOffset.Name = "buttonUserOffset";
            this.buttonUserOffset.Size = new System.Drawing.Size(62, 23);
            this.buttonUserOffset.TabIndex = 6;
            this.buttonUserOffset.Text = "Teach";
            this.buttonUserOffset.UseVisualStyleBackColor = true;
            this.buttonUserOffset.Click += new System.EventHandler(this.buttonNullung_Click);
            // 
            // pictureBoxSchaltstatus
            // 
            this.pictureBoxSchaltstatus.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxSchaltstatus.Location = new System.Drawing.Point(146, 120);
            this.pictureBoxSchaltstatus.Name = "pictureBoxSchaltstatus";
            this.pictureBoxSchaltstatus.Size = new System.Drawing.Size(60, 40);
            this.pictureBoxSchaltstatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxSchaltstatus.TabIndex = 5;
            this.pictureBoxSchaltstatus.TabStop = false;
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)), true);
            this.label19.Location = new System.Drawing.Point(199, 89);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(39, 20);
            this.label19.TabIndex = 0;
            this.label19.Text = "mA";
            // 
            // labelUnitMeasuring2
            // 
            this.labelUnitMeasuring2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)), true);
            this.labelUnitMeasuring2.Location = new System.Drawing.Point(199, 59);
            this.labelUnitMeasuring2.Name = "labelUnitMeasuring2";
            this.labelUnitMeasuring2.Size = new System.Drawing.Size(32, 28);
            this.labelUnitMeasuring2.TabIndex = 0;
            this.labelUnitMeasuring2.Text = "°C";
            // 
            // labelUnitMeasuring1
            // 
            this.labelUnitMeasuring1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)), true);
            this.labelUnitMeasuring1.Location = new System.Drawing.Point(199, 29);
            this.labelUnitMeasuring1.Name = "labelUnitMeasuring1";
            this.labelUnitMeasuring1.Size = new System.Drawing.Size(107, 20);
            this.labelUnitMeasuring1.TabIndex = 0;
            this.labelUnitMeasuring1.Text = "%";
            // 
            // labelAnalogausgang
            // 
            this.labelAnalogausgang.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAnalogausgang.Location = new System.Drawing.Point(142, 89);
            this.labelAnalogausgang.Name = "labelAnalogausgang";
            this.labelAnalogausgang.Size = new System.Drawing.Size(49, 20);
            this.labelAnalogausgang.TabIndex = 0;
            this.labelAnalogausgang.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelTemperatur
            // 
            this.labelTemperatur.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTemperatur.Location = new System.Drawing.Point(142, 59);
            this.labelTemperatur.Name = "labelTemperatur";
            this.labelTemperatur.Size = new System.Drawing.Size(49, 20);
            this.labelTemperatur.TabIndex = 0;
            this.labelTemperatur.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelTruebung
            // 
            this.labelTruebung.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTruebung.Location = new System.Drawing.Point(121, 29);
            this.labelTruebung.Name = "labelTruebung";
            this.labelTruebung.Size = new System.Drawing.Size(70, 20);
            this.labelTruebung.TabIndex = 0;
            this.labelTruebung.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelSchaltausgang
            // 
            this.labelSchaltausgang.AutoSize = true;
            this.labelSchaltausgang.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSchaltausgang.Location = new System.Drawing.Point(6, 127);
            this.labelSchaltausgang.Name = "labelSchaltausgang";
            this.labelSchaltausgang.Size = new System.Drawing.Size(120, 20);
            this.labelSchaltausgang.TabIndex = 0;
            this.labelSchaltausgang.Text = "Schaltausgang:";
            // 
            // labelTitleAnalogausgang
            // 
            this.labelTitleAnalogausgang.AutoSize = true;
            this.labelTitleAnalogausgang.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitleAnalogausgang.Location = new System.Drawing.Point(6, 89);
            this.labelTitleAnalogausgang.Name = "labelTitleAnalogausgang";
            this.labelTitleAnalogausgang.Size = new System.Drawing.Size(125, 20);
            this.labelTitleAnalogausgang.TabIndex = 0;
            this.labelTitleAnalogausgang.Text = "Analogausgang:";
            // 
            // labelMesswert2
            // 
            this.labelMesswert2.AutoSize = true;
            this.labelMesswert2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMesswert2.Location = new System.Drawing.Point(6, 59);
            this.labelMesswert2.Name = "labelMesswert2";
            this.labelMesswert2.Size = new System.Drawing.Size(95, 20);
            this.labelMesswert2.TabIndex = 0;
            this.labelMesswert2.Text = "Temperatur:";
            // 
            // labelMesswert1
            // 
            this.labelMesswert1.AutoSize = true;
            this.labelMesswert1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMesswert1.Location = new System.Drawing.Point(6, 29);
            this.labelMesswert1.Name = "labelMesswert1";
            this.labelMesswert1.Size = new System.Drawing.Size(72, 20);
            this.labelMesswert1.TabIndex = 0;
            this.labelMesswert1.Text = "Trübung:";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dateiToolStripMenuItem1,
            this.diagrammToolStripMenuItem1,
            this.optionenToolStripMenuItem1,
            this.hilfeToolStripMenuItem1});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1038, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // dateiToolStripMenuItem1
            // 
            this.dateiToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectToolStripMenuItem,
            this.disconnectToolStripMenuItem,
            this.toolStripSeparator1,
            this.diagrammÖffnenToolStripMenuItem,
            this.diagrammSpeichernToolStripMenuItem,
            this.diagrammAlsBildSpeichernToolStripMenuItem,
            this.toolStripSeparator3,
            this.sicherungsdateiÖffnenToolStripMenuItem,
            this.toolStripSeparator6,
            this.seiteEinrichtenToolStripMenuItem,
            this.druckvorschauToolStripMenuItem,
            this.diagrammDruckenToolStripMenuItem,
            this.toolStripSeparator2,
            this.bToolStripMenuItem});
            this.dateiToolStripMenuItem1.Name = "dateiToolStripMenuItem1";
            this.dateiToolStripMenuItem1.Size = new System.Drawing.Size(46, 20);
            this.dateiToolStripMenuItem1.Text = "Datei";
            this.dateiToolStripMenuItem1.Paint += new System.Windows.Forms.PaintEventHandler(this.ToolStripMenuItem1_Paint);
            // 
            // connectToolStripMenuItem
            // 
            this.connectToolStripMenuItem.Name = "connectToolStripMenuItem";
            this.connectToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.connectToolStripMenuItem.Text = "Verbinden";
            this.connectToolStripMenuItem.Click += new System.EventHandler(this.connectToolStripMenuItem_Click);
            // 
            // disconnectToolStripMenuItem
            // 
            this.disconnectToolStripMenuItem.Name = "disconnectToolStripMenuItem";
            this.disconnectToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.disconnectToolStripMenuItem.Text = "Trennen";
            this.disconnectToolStripMenuItem.Click += new System.EventHandler(this.disconnectToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(230, 6);
            // 
            // diagrammÖffnenToolStripMenuItem
            // 
            this.diagrammÖffnenToolStripMenuItem.Name = "diagrammÖffnenToolStripMenuItem";
            this.diagrammÖffnenToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.diagrammÖffnenToolStripMenuItem.Text = "Diagramm öffnen...";
            this.diagrammÖffnenToolStripMenuItem.Click += new System.EventHandler(this.diagrammÖffnenToolStripMenuItem_Click);
            // 
            // diagrammSpeichernToolStripMenuItem
            // 
            this.diagrammSpeichernToolStripMenuItem.Name = "diagrammSpeichernToolStripMenuItem";
            this.diagrammSpeichernToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.diagrammSpeichernToolStripMenuItem.Text = "Diagramm speichern...";
            this.diagrammSpeichernToolStripMenuItem.Click += new System.EventHandler(this.diagrammSpeichernToolStripMenuItem_Click);
            // 
            // diagrammAlsBildSpeichernToolStripMenuItem
            // 
            this.diagrammAlsBildSpeichernToolStripMenuItem.Name = "diagrammAlsBildSpeichernToolStripMenuItem";
            this.diagrammAlsBildSpeichernToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.diagrammAlsBildSpeichernToolStripMenuItem.Text = "Diagramm als Bild speichern...";
            this.diagrammAlsBildSpeichernToolStripMenuItem.Click += new System.EventHandler(this.diagrammAlsBildSpeichernToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(230, 6);
            // 
            // sicherungsdateiÖffnenToolStripMenuItem
            // 
            this.sicherungsdateiÖffnenToolStripMenuItem.Name = "sicherungsdateiÖffnenToolStripMenuItem";
            this.sicherungsdateiÖffnenToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.sicherungsdateiÖffnenToolStripMenuItem.Text = "Sicherungsdatei öffnen...";
            this.sicherungsdateiÖffnenToolStripMenuItem.Click += new System.EventHandler(this.sicherungsdateiÖffnenToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(230, 6);
            // 
            // seiteEinrichtenToolStripMenuItem
            // 
            this.seiteEinrichtenToolStripMenuItem.Name = "seiteEinrichtenToolStripMenuItem";
            this.seiteEinrichtenToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.seiteEinrichtenToolStripMenuItem.Text = "Seite einrichten...";
            this.seiteEinrichtenToolStripMenuItem.Click += new System.EventHandler(this.seiteEinrichtenToolStripMenuItem_Click);
            // 
            // druckvorschauToolStripMenuItem
            // 
            this.druckvorschauToolStripMenuItem.Name = "druckvorschauToolStripMenuItem";
            this.druckvorschauToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.druckvorschauToolStripMenuItem.Text = "Seitenansicht...";
            this.druckvorschauToolStripMenuItem.Click += new System.EventHandler(this.druckvorschauToolStripMenuItem_Click);
            // 
            // diagrammDruckenToolStripMenuItem
            // 
            this.diagrammDruckenToolStripMenuItem.Name = "diagrammDruckenToolStripMenuItem";
            this.diagrammDruckenToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.diagrammDruckenToolStripMenuItem.Text = "Diagramm drucken...";
            this.diagrammDruckenToolStripMenuItem.Click += new System.EventHandler(this.diagrammDruckenToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(230, 6);
            // 
            // bToolStripMenuItem
            // 
            this.bToolStripMenuItem.Name = "bToolStripMenuItem";
            this.bToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            this.bToolStripMenuItem.Text = "Beenden";
            this.bToolStripMenuItem.Click += new System.EventHandler(this.bToolStripMenuItem_Click);
            // 
            // diagrammToolStripMenuItem1
            // 
            this.diagrammToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stopToolStripMenuItem,
            this.autoscrollingToolStripMenuItem,
            this.autoscrollingbereichToolStripMenuItem,
            this.systemzeitAufZeitachseToolStripMenuItem,
            this.minMaxWerteAusgebenToolStripMenuItem,
            this.toolStripSeparator4,
            this.diagrammKopierenToolStripMenuItem,
            this.punktewerteAnzeigenToolStripMenuItem,
            this.letzteZToolStripMenuItem,
            this.alleZoomaktionenRückgängigMachenToolStripMenuItem});
            this.diagrammToolStripMenuItem1.Name = "diagrammToolStripMenuItem1";
            this.diagrammToolStripMenuItem1.Size = new System.Drawing.Size(75, 20);
            this.diagrammToolStripMenuItem1.Text = "Diagramm";
            this.diagrammToolStripMenuItem1.Paint += new System.Windows.Forms.PaintEventHandler(this.ToolStripMenuItem1_Paint);
            // 
            // stopToolStripMenuItem
            // 
            this.stopToolStripMenuItem.Enabled = false;
            this.stopToolStripMenuItem.Name = "stopToolStripMenuItem";
            this.stopToolStripMenuItem.Size = new System.Drawing.Size(284, 22);
            this.stopToolStripMenuItem.Text = "Stoppen";
            this.stopToolStripMenuItem.Click += new System.EventHandler(this.stopToolStripMenuItem_Click);
            // 
            // autoscrollingToolStripMenuItem
            // 
            this.autoscrollingToolStripMenuItem.Name = "autoscrollingToolStripMenuItem";
            this.autoscrollingToolStripMenuItem.Size = new System.Drawing.Size(284, 22);
            this.autoscrollingToolStripMenuItem.Text = "Autoscrolling";
            this.autoscrollingToolStripMenuItem.Click += new System.EventHandler(this.autoscrollingToolStripMenuItem_Click);
            // 
            // autoscrollingbereichToolStripMenuItem
            // 
            this.autoscrollingbereichToolStripMenuItem.Name = "autoscrollingbereichToolStripMenuItem";
            this.autoscrollingbereichToolStripMenuItem.Size = new System.Drawing.Size(284, 22);
            this.autoscrollingbereichToolStripMenuItem.Text = "Autoscrollingbereich...";
            this.autoscrollingbereichToolStripMenuItem.Click += new System.EventHandler(this.autoscrollingbereichToolStripMenuItem_Click);
            // 
            // systemzeitAufZeitachseToolStripMenuItem
            // 
            this.systemzeitAufZeitachseToolStripMenuItem.Name = "systemzeitAufZeitachseToolStripMenuItem";
            this.systemzeitAufZeitachseToolStripMenuItem.Size = new System.Drawing.Size(284, 22);
            this.systemzeitAufZeitachseToolStripMenuItem.Text = "Systemzeit auf Zeitachse";
            this.systemzeitAufZeitachseToolStripMenuItem.Click += new System.EventHandler(this.systemzeitAufZeitachseToolStripMenuItem_Click);
            // 
            // minMaxWerteAusgebenToolStripMenuItem
            // 
            this.minMaxWerteAusgebenToolStripMenuItem.Name = "minMaxWerteAusgebenToolStripMenuItem";
            this.minMaxWerteAusgebenToolStripMenuItem.Size = new System.Drawing.Size(284, 22);
            this.minMaxWerteAusgebenToolStripMenuItem.Text = "Min./ Max-Werte ausgeben...";
            this.minMaxWerteAusgebenToolStripMenuItem.Click += new System.EventHandler(this.minMaxWerteAusgebenToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(281, 6);
            // 
            // diagrammKopierenToolStripMenuItem
            // 
            this.diagrammKopierenToolStripMenuItem.Name = "diagrammKopierenToolStripMenuItem";
            this.diagrammKopierenToolStripMenuItem.Size = new System.Drawing.Size(284, 22);
            this.diagrammKopierenToolStripMenuItem.Text = "Diagramm kopieren";
            this.diagrammKopierenToolStripMenuItem.Click += new System.EventHandler(this.diagrammKopierenToolStripMenuItem_Click);
            // 
            // punktewerteAnzeigenToolStripMenuItem
            // 
            this.punktewerteAnzeigenToolStripMenuItem.Name = "punktewerteAnzeigenToolStripMenuItem";
            this.punktewerteAnzeigenToolStripMenuItem.Size = new System.Drawing.Size(284, 22);
            this.punktewerteAnzeigenToolStripMenuItem.Text = "Punktewerte anzeigen";
            this.punktewerteAnzeigenToolStripMenuItem.Click += new System.EventHandler(this.punktewerteAnzeigenToolStripMenuItem_Click);
            // 
            // letzteZToolStripMenuItem
            // 
            this.letzteZToolStripMenuItem.Name = "letzteZToolStripMenuItem";
            this.letzteZToolStripMenuItem.Size = new System.Drawing.Size(284, 22);
            this.letzteZToolStripMenuItem.Text = "letzte Zoomaktion rückgängig machen";
            this.letzteZToolStripMenuItem.Click += new System.EventHandler(this.letzteZToolStripMenuItem_Click);
            // 
            // alleZoomaktionenRückgängigMachenToolStripMenuItem
            // 
            this.alleZoomaktionenRückgängigMachenToolStripMenuItem.Name = "alleZoomaktionenRückgängigMachenToolStripMenuItem";
            this.alleZoomaktionenRückgängigMachenToolStripMenuItem.Size = new System.Drawing.Size(284, 22);
            this.alleZoomaktionenRückgängigMachenToolStripMenuItem.Text = "Alle Zoomaktionen rückgängig machen";
            this.alleZoomaktionenRückgängigMachenToolStripMenuItem.Click += new System.EventHandler(this.alleZoomaktionenRückgängigMachenToolStripMenuItem_Click);
            // 
            // optionenToolStripMenuItem1
            // 
            this.optionenToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.programmingCenterToolStripMenuItem,
            this.spracheToolStripMenuItem,
            this.werksabgleichToolStripMenuItem});
            this.optionenToolStripMenuItem1.Name = "optionenToolStripMenuItem1";
            this.optionenToolStripMenuItem1.Size = new System.Drawing.Size(69, 20);
            this.optionenToolStripMenuItem1.Text = "Optionen";
            this.optionenToolStripMenuItem1.Paint += new System.Windows.Forms.PaintEventHandler(this.ToolStripMenuItem1_Paint);
            // 
            // programmingCenterToolStripMenuItem
            // 
            this.programmingCenterToolStripMenuItem.Name = "programmingCenterToolStripMenuItem";
            this.programmingCenterToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.programmingCenterToolStripMenuItem.Text = "Programming Center...";
            this.programmingCenterToolStripMenuItem.Click += new System.EventHandler(this.programmingCenterToolStripMenuItem_Click);
            this.programmingCenterToolStripMenuItem.Paint += new System.Windows.Forms.PaintEventHandler(this.programmingCenterToolStripMenuItem_Paint);
            // 
            // spracheToolStripMenuItem
            // 
            this.spracheToolStripMenuItem.Name = "spracheToolStripMenuItem";
            this.spracheToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.spracheToolStripMenuItem.Text = "Sprache";
            this.spracheToolStripMenuItem.Click += new System.EventHandler(this.spracheToolStripMenuItem_Click);
            // 
            // werksabgleichToolStripMenuItem
            // 
            this.werksabgleichToolStripMenuItem.Name = "werksabgleichToolStripMenuItem";
            this.werksabgleichToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.werksabgleichToolStripMenuItem.Text = "Werksabgleich...";
            this.werksabgleichToolStripMenuItem.Click += new System.EventHandler(this.werksabgleichToolStripMenuItem_Click);
            // 
            // hilfeToolStripMenuItem1
            // 
            this.hilfeToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hilfeOnlineToolStripMenuItem,
            this.toolStripSeparator5,
            this.infoÜberSTSProgrammerToolStripMenuItem});
            this.hilfeToolStripMenuItem1.Name = "hilfeToolStripMenuItem1";
            this.hilfeToolStripMenuItem1.Size = new System.Drawing.Size(44, 20);
            this.hilfeToolStripMenuItem1.Text = "Hilfe";
            this.hilfeToolStripMenuItem1.Paint += new System.Windows.Forms.PaintEventHandler(this.ToolStripMenuItem1_Paint);
            // 
            // hilfeOnlineToolStripMenuItem
            // 
            this.hilfeOnlineToolStripMenuItem.Name = "hilfeOnlineToolStripMenuItem";
            this.hilfeOnlineToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.hilfeOnlineToolStripMenuItem.Text = "Hilfe";
            this.hilfeOnlineToolStripMenuItem.Click += new System.EventHandler(this.hilfeOnlineToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(213, 6);
            // 
            // infoÜberSTSProgrammerToolStripMenuItem
            // 
            this.infoÜberSTSProgrammerToolStripMenuItem.Name = "infoÜberSTSProgrammerToolStripMenuItem";
            this.infoÜberSTSProgrammerToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.infoÜberSTSProgrammerToolStripMenuItem.Text = "Info über GARRALIA-Programmer";
            this.infoÜberSTSProgrammerToolStripMenuItem.Click += new System.EventHandler(this.infoÜberSTSProgrammerToolStripMenuItem_Click);
            // 
            // dateiToolStripMenuItem
            // 
            this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
            this.dateiToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.dateiToolStripMenuItem.Text = "Datei";
            // 
            // diagrammToolStripMenuItem
            // 
            this.diagrammToolStripMenuItem.Name = "diagrammToolStripMenuItem";
            this.diagrammToolStripMenuItem.Size = new System.Drawing.Size(75, 20);
            this.diagrammToolStripMenuItem.Text = "Diagramm";
            // 
            // hilfeToolStripMenuItem
            // 
            this.hilfeToolStripMenuItem.Name = "hilfeToolStripMenuItem";
            this.hilfeToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.hilfeToolStripMenuItem.Text = "Hilfe";
            // 
            // optionenToolStripMenuItem
            // 
            this.optionenToolStripMenuItem.Name = "optionenToolStripMenuItem";
            this.optionenToolStripMenuItem.Size = new System.Drawing.Size(69, 20);
            this.optionenToolStripMenuItem.Text = "Optionen";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelUnitSetpointDelay);
            this.groupBox2.Controls.Add(this.labelUnitSetpointOff);
            this.groupBox2.Controls.Add(this.labelFunktion);
            this.groupBox2.Controls.Add(this.labelDelay);
            this.groupBox2.Controls.Add(this.labelSchaltpunktEin);
            this.groupBox2.Controls.Add(this.labelSchaltpunktAus);
            this.groupBox2.Controls.Add(this.labelMBEnde);
            this.groupBox2.Controls.Add(this.labelMBAnfang);
            this.groupBox2.Controls.Add(this.labelUnitRangeEnd);
            this.groupBox2.Controls.Add(this.labelUnitRangeBegin);
            this.groupBox2.Controls.Add(this.labelUnitSetpointOn);
            this.groupBox2.Controls.Add(this.labelSetpointFunction);
            this.groupBox2.Controls.Add(this.labelSetpointDelay);
            this.groupBox2.Controls.Add(this.labelSetpointOff);
            this.groupBox2.Controls.Add(this.labelRangeEnd);
            this.groupBox2.Controls.Add(this.labelRangeBegin);
            this.groupBox2.Controls.Add(this.labelSetpointOn);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(481, 20);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(266, 173);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Parametrierung";
            // 
            // labelUnitSetpointDelay
            // 
            this.labelUnitSetpointDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUnitSetpointDelay.Location = new System.Drawing.Point(213, 118);
            this.labelUnitSetpointDelay.Name = "labelUnitSetpointDelay";
            this.labelUnitSetpointDelay.Size = new System.Drawing.Size(47, 18);
            this.labelUnitSetpointDelay.TabIndex = 3;
            this.labelUnitSetpointDelay.Text = "s";
            // 
            // labelUnitSetpointOff
            // 
            this.labelUnitSetpointOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUnitSetpointOff.Location = new System.Drawing.Point(213, 94);
            this.labelUnitSetpointOff.Name = "labelUnitSetpointOff";
            this.labelUnitSetpointOff.Size = new System.Drawing.Size(47, 18);
            this.labelUnitSetpointOff.TabIndex = 3;
            this.labelUnitSetpointOff.Text = "%";
            // 
            // labelFunktion
            // 
            this.labelFunktion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFunktion.Location = new System.Drawing.Point(80, 139);
            this.labelFunktion.Name = "labelFunktion";
            this.labelFunktion.Size = new System.Drawing.Size(123, 20);
            this.labelFunktion.TabIndex = 0;
            this.labelFunktion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelDelay
            // 
            this.labelDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDelay.Location = new System.Drawing.Point(129, 117);
            this.labelDelay.Name = "labelDelay";
            this.labelDelay.Size = new System.Drawing.Size(74, 20);
            this.labelDelay.TabIndex = 0;
            this.labelDelay.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelSchaltpunktEin
            // 
            this.labelSchaltpunktEin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSchaltpunktEin.Location = new System.Drawing.Point(129, 70);
            this.labelSchaltpunktEin.Name = "labelSchaltpunktEin";
            this.labelSchaltpunktEin.Size = new System.Drawing.Size(74, 20);
            this.labelSchaltpunktEin.TabIndex = 0;
            this.labelSchaltpunktEin.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelSchaltpunktAus
            // 
            this.labelSchaltpunktAus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSchaltpunktAus.Location = new System.Drawing.Point(129, 93);
            this.labelSchaltpunktAus.Name = "labelSchaltpunktAus";
            this.labelSchaltpunktAus.Size = new System.Drawing.Size(74, 20);
            this.labelSchaltpunktAus.TabIndex = 0;
            this.labelSchaltpunktAus.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelMBEnde
            // 
            this.labelMBEnde.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMBEnde.Location = new System.Drawing.Point(129, 47);
            this.labelMBEnde.Name = "labelMBEnde";
            this.labelMBEnde.Size = new System.Drawing.Size(74, 20);
            this.labelMBEnde.TabIndex = 0;
            this.labelMBEnde.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelMBAnfang
            // 
            this.labelMBAnfang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMBAnfang.Location = new System.Drawing.Point(129, 24);
            this.labelMBAnfang.Name = "labelMBAnfang";
            this.labelMBAnfang.Size = new System.Drawing.Size(74, 20);
            this.labelMBAnfang.TabIndex = 0;
            this.labelMBAnfang.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelUnitRangeEnd
            // 
            this.labelUnitRangeEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUnitRangeEnd.Location = new System.Drawing.Point(213, 48);
            this.labelUnitRangeEnd.Name = "labelUnitRangeEnd";
            this.labelUnitRangeEnd.Size = new System.Drawing.Size(47, 18);
            this.labelUnitRangeEnd.TabIndex = 3;
            this.labelUnitRangeEnd.Text = "%";
            // 
            // labelUnitRangeBegin
            // 
            this.labelUnitRangeBegin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUnitRangeBegin.Location = new System.Drawing.Point(213, 25);
            this.labelUnitRangeBegin.Name = "labelUnitRangeBegin";
            this.labelUnitRangeBegin.Size = new System.Drawing.Size(47, 18);
            this.labelUnitRangeBegin.TabIndex = 3;
            this.labelUnitRangeBegin.Text = "%";
            // 
            // labelUnitSetpointOn
            // 
            this.labelUnitSetpointOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUnitSetpointOn.Location = new System.Drawing.Point(213, 71);
            this.labelUnitSetpointOn.Name = "labelUnitSetpointOn";
            this.labelUnitSetpointOn.Size = new System.Drawing.Size(47, 18);
            this.labelUnitSetpointOn.TabIndex = 3;
            this.labelUnitSetpointOn.Text = "%";
            // 
            // labelSetpointFunction
            // 
            this.labelSetpointFunction.AutoSize = true;
            this.labelSetpointFunction.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSetpointFunction.Location = new System.Drawing.Point(7, 143);
            this.labelSetpointFunction.Name = "labelSetpointFunction";
            this.labelSetpointFunction.Size = new System.Drawing.Size(51, 13);
            this.labelSetpointFunction.TabIndex = 1;
            this.labelSetpointFunction.Text = "Funktion:";
            // 
            // labelSetpointDelay
            // 
            this.labelSetpointDelay.AutoSize = true;
            this.labelSetpointDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSetpointDelay.Location = new System.Drawing.Point(7, 121);
            this.labelSetpointDelay.Name = "labelSetpointDelay";
            this.labelSetpointDelay.Size = new System.Drawing.Size(99, 13);
            this.labelSetpointDelay.TabIndex = 1;
            this.labelSetpointDelay.Text = "Schaltverzögerung:";
            // 
            // labelSetpointOff
            // 
            this.labelSetpointOff.AutoSize = true;
            this.labelSetpointOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSetpointOff.Location = new System.Drawing.Point(7, 97);
            this.labelSetpointOff.Name = "labelSetpointOff";
            this.labelSetpointOff.Size = new System.Drawing.Size(88, 13);
            this.labelSetpointOff.TabIndex = 1;
            this.labelSetpointOff.Text = "Schaltpunkt Aus:";
            // 
            // labelRangeEnd
            // 
            this.labelRangeEnd.AutoSize = true;
            this.labelRangeEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRangeEnd.Location = new System.Drawing.Point(7, 51);
            this.labelRangeEnd.Name = "labelRangeEnd";
            this.labelRangeEnd.Size = new System.Drawing.Size(81, 13);
            this.labelRangeEnd.TabIndex = 1;
            this.labelRangeEnd.Text = "Messber. Ende:";
            // 
            // labelRangeBegin
            // 
            this.labelRangeBegin.AutoSize = true;
            this.labelRangeBegin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRangeBegin.Location = new System.Drawing.Point(7, 28);
            this.labelRangeBegin.Name = "labelRangeBegin";
            this.labelRangeBegin.Size = new System.Drawing.Size(90, 13);
            this.labelRangeBegin.TabIndex = 1;
            this.labelRangeBegin.Text = "Messber. Anfang:";
            // 
            // labelSetpointOn
            // 
            this.labelSetpointOn.AutoSize = true;
            this.labelSetpointOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSetpointOn.Location = new System.Drawing.Point(7, 74);
            this.labelSetpointOn.Name = "labelSetpointOn";
            this.labelSetpointOn.Size = new System.Drawing.Size(85, 13);
            this.labelSetpointOn.TabIndex = 1;
            this.labelSetpointOn.Text = "Schaltpunkt Ein:";
            // 
            // textBoxDataReport
            // 
            this.textBoxDataReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxDataReport.Location = new System.Drawing.Point(6, 27);
            this.textBoxDataReport.Multiline = true;
            this.textBoxDataReport.Name = "textBoxDataReport";
            this.textBoxDataReport.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxDataReport.Size = new System.Drawing.Size(259, 139);
            this.textBoxDataReport.TabIndex = 0;
            // 
            // timerMessung
            // 
            this.timerMessung.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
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
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.labelConnection);
            this.panel1.Controls.Add(this.labelTestMode);
            this.panel1.Controls.Add(this.groupBoxDataReport);
            this.panel1.Controls.Add(this.labelSimualtion);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Location = new System.Drawing.Point(0, 428);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1037, 226);
            this.panel1.TabIndex = 7;
            // 
            // labelConnection
            // 
            this.labelConnection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelConnection.AutoSize = true;
            this.labelConnection.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConnection.ForeColor = System.Drawing.Color.Red;
            this.labelConnection.Location = new System.Drawing.Point(885, 1);
            this.labelConnection.Name = "labelConnection";
            this.labelConnection.Size = new System.Drawing.Size(117, 20);
            this.labelConnection.TabIndex = 9;
            this.labelConnection.Text = "Connection 0%";
            this.labelConnection.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelTestMode
            // 
            this.labelTestMode.AutoSize = true;
            this.labelTestMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTestMode.Location = new System.Drawing.Point(472, 6);
            this.labelTestMode.Name = "labelTestMode";
            this.labelTestMode.Size = new System.Drawing.Size(75, 13);
            this.labelTestMode.TabIndex = 8;
            this.labelTestMode.Text = "TESTMODE";
            // 
            // groupBoxDataReport
            // 
            this.groupBoxDataReport.Controls.Add(this.textBoxDataReport);
            this.groupBoxDataReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxDataReport.Location = new System.Drawing.Point(753, 20);
            this.groupBoxDataReport.Name = "groupBoxDataReport";
            this.groupBoxDataReport.Size = new System.Drawing.Size(271, 173);
            this.groupBoxDataReport.TabIndex = 7;
            this.groupBoxDataReport.TabStop = false;
            this.groupBoxDataReport.Text = "Data Report";
            // 
            // labelSimualtion
            // 
            this.labelSimualtion.AutoSize = true;
            this.labelSimualtion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSimualtion.Location = new System.Drawing.Point(352, 7);
            this.labelSimualtion.Name = "labelSimualtion";
            this.labelSimualtion.Size = new System.Drawing.Size(83, 13);
            this.labelSimualtion.TabIndex = 6;
            this.labelSimualtion.Text = "SIMULATION";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.checkBoxAnalogausgang);
            this.groupBox4.Controls.Add(this.checkBoxSchaltausgang);
            this.groupBox4.Controls.Add(this.checkBoxMessbereich);
            this.groupBox4.Controls.Add(this.checkBoxSchaltpunkte);
            this.groupBox4.Controls.Add(this.checkBoxTemperatur);
            this.groupBox4.Controls.Add(this.checkBoxTrübung);
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.Location = new System.Drawing.Point(12, 20);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(145, 173);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Auswahl";
            // 
            // checkBoxAnalogausgang
            // 
            this.checkBoxAnalogausgang.AutoSize = true;
            this.checkBoxAnalogausgang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxAnalogausgang.Location = new System.Drawing.Point(7, 66);
            this.checkBoxAnalogausgang.Name = "checkBoxAnalogausgang";
            this.checkBoxAnalogausgang.Size = new System.Drawing.Size(100, 17);
            this.checkBoxAnalogausgang.TabIndex = 0;
            this.checkBoxAnalogausgang.Text = "Analogausgang";
            this.checkBoxAnalogausgang.UseVisualStyleBackColor = true;
            this.checkBoxAnalogausgang.CheckedChanged += new System.EventHandler(this.checkBoxAnalogausgang_CheckedChanged);
            this.checkBoxAnalogausgang.Click += new System.EventHandler(this.checkBoxAnalogausgang_Click);
            // 
            // checkBoxSchaltausgang
            // 
            this.checkBoxSchaltausgang.AutoSize = true;
            this.checkBoxSchaltausgang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxSchaltausgang.Location = new System.Drawing.Point(7, 89);
            this.checkBoxSchaltausgang.Name = "checkBoxSchaltausgang";
            this.checkBoxSchaltausgang.Size = new System.Drawing.Size(97, 17);
            this.checkBoxSchaltausgang.TabIndex = 0;
            this.checkBoxSchaltausgang.Text = "Schaltausgang";
            this.checkBoxSchaltausgang.UseVisualStyleBackColor = true;
            this.checkBoxSchaltausgang.CheckedChanged += new System.EventHandler(this.checkBoxSchaltausgang_CheckedChanged);
            this.checkBoxSchaltausgang.Click += new System.EventHandler(this.checkBoxSchaltausgang_Click);
            // 
            // checkBoxMessbereich
            // 
            this.checkBoxMessbereich.AutoSize = true;
            this.checkBoxMessbereich.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxMessbereich.Location = new System.Drawing.Point(7, 135);
            this.checkBoxMessbereich.Name = "checkBoxMessbereich";
            this.checkBoxMessbereich.Size = new System.Drawing.Size(86, 17);
            this.checkBoxMessbereich.TabIndex = 0;
            this.checkBoxMessbereich.Text = "Messbereich";
            this.checkBoxMessbereich.UseVisualStyleBackColor = true;
            this.checkBoxMessbereich.CheckedChanged += new System.EventHandler(this.checkBoxMessbereich_CheckedChanged);
            this.checkBoxMessbereich.Click += new System.EventHandler(this.checkBoxMessbereich_Click);
            // 
            // checkBoxSchaltpunkte
            // 
            this.checkBoxSchaltpunkte.AutoSize = true;
            this.checkBoxSchaltpunkte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxSchaltpunkte.Location = new System.Drawing.Point(7, 112);
            this.checkBoxSchaltpunkte.Name = "checkBoxSchaltpunkte";
            this.checkBoxSchaltpunkte.Size = new System.Drawing.Size(89, 17);
            this.checkBoxSchaltpunkte.TabIndex = 0;
            this.checkBoxSchaltpunkte.Text = "Schaltpunkte";
            this.checkBoxSchaltpunkte.UseVisualStyleBackColor = true;
            this.checkBoxSchaltpunkte.CheckedChanged += new System.EventHandler(this.checkBoxSchaltpunkte_CheckedChanged);
            this.checkBoxSchaltpunkte.Click += new System.EventHandler(this.checkBoxSchaltpunkte_Click);
            // 
            // checkBoxTemperatur
            // 
            this.checkBoxTemperatur.AutoSize = true;
            this.checkBoxTemperatur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxTemperatur.Location = new System.Drawing.Point(7, 43);
            this.checkBoxTemperatur.Name = "checkBoxTemperatur";
            this.checkBoxTemperatur.Size = new System.Drawing.Size(80, 17);
            this.checkBoxTemperatur.TabIndex = 0;
            this.checkBoxTemperatur.Text = "Temperatur";
            this.checkBoxTemperatur.UseVisualStyleBackColor = true;
            this.checkBoxTemperatur.CheckedChanged += new System.EventHandler(this.checkBoxTemperatur_CheckedChanged);
            this.checkBoxTemperatur.Click += new System.EventHandler(this.checkBoxTemperatur_Click);
            // 
            // checkBoxTrübung
            // 
            this.checkBoxTrübung.AutoSize = true;
            this.checkBoxTrübung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxTrübung.Location = new System.Drawing.Point(7, 20);
            this.checkBoxTrübung.Name = "checkBoxTrübung";
            this.checkBoxTrübung.Size = new System.Drawing.Size(66, 17);
            this.checkBoxTrübung.TabIndex = 0;
            this.checkBoxTrübung.Text = "Trübung";
            this.checkBoxTrübung.UseVisualStyleBackColor = true;
            this.checkBoxTrübung.CheckedChanged += new System.EventHandler(this.checkBoxTrübung_CheckedChanged);
            this.checkBoxTrübung.Click += new System.EventHandler(this.checkBoxTrübung_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 628);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1038, 22);
            this.statusStrip1.TabIndex = 8;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // timerAutosave
            // 
            this.timerAutosave.Tick += new System.EventHandler(this.timerAutosave_Tick);
            // 
            // MyDiagramm
            // 
            this.MyDiagramm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MyDiagramm.Location = new System.Drawing.Point(0, 27);
            this.MyDiagramm.Margin = new System.Windows.Forms.Padding(4);
            this.MyDiagramm.Name = "MyDiagramm";
            this.MyDiagramm.ScrollGrace = 0D;
            this.MyDiagramm.ScrollMaxX = 0D;
            this.MyDiagramm.ScrollMaxY = 0D;
            this.MyDiagramm.ScrollMaxY2 = 0D;
            this.MyDiagramm.ScrollMinX = 0D;
            this.MyDiagramm.ScrollMinY = 0D;
            this.MyDiagramm.ScrollMinY2 = 0D;
            this.MyDiagramm.Size = new System.Drawing.Size(1037, 398);
            this.MyDiagramm.TabIndex = 0;
            this.MyDiagramm.ContextMenuBuilder += new ZedGraph.ZedGraphControl.ContextMenuBuilderEventHandler(this.MyDiagramm_ContextMenuBuilder);
            this.MyDiagramm.Load += new System.EventHandler(this.MyDiagramm_Load);
            // 
            // FormMainform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1038, 650);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.MyDiagramm);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormMainform";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "GARRALIA-Programmer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMainform_FormClosing);
            this.Load += new System.EventHandler(this.FormMainform_Load);
            this.LocationChanged += new System.EventHandler(this.FormMainform_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.FormMainform_SizeChanged);
            this.Resize += new System.EventHandler(this.FormMainform_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSchaltstatus)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBoxDataReport.ResumeLayout(false);
            this.groupBoxDataReport.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZedGraph.ZedGraphControl MyDiagramm;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem dateiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem diagrammToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hilfeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dateiToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem diagrammToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem optionenToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem hilfeToolStripMenuItem1;
        private System.Windows.Forms.Label labelUnitMeasuring1;
        private System.Windows.Forms.Label labelTruebung;
        private System.Windows.Forms.Label labelMesswert1;
        private System.Windows.Forms.Label labelUnitMeasuring2;
        private System.Windows.Forms.Label labelTemperatur;
        private System.Windows.Forms.Label labelMesswert2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labelSetpointFunction;
        private System.Windows.Forms.Label labelSetpointDelay;
        private System.Windows.Forms.Label labelSetpointOff;
        private System.Windows.Forms.Label labelSetpointOn;
        private System.Windows.Forms.Label labelUnitSetpointDelay;
        private System.Windows.Forms.Label labelUnitSetpointOff;
        private System.Windows.Forms.Label labelUnitSetpointOn;
        private System.Windows.Forms.TextBox textBoxDataReport;
        private System.Windows.Forms.ToolStripMenuItem programmingCenterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem connectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem disconnectToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem diagrammÖffnenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem diagrammSpeichernToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem diagrammDruckenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem bToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem autoscrollingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem autoscrollingbereichToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem systemzeitAufZeitachseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem minMaxWerteAusgebenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem infoÜberSTSProgrammerToolStripMenuItem;
        private System.Windows.Forms.Timer timerMessung;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.Label labelDelay;
        private System.Windows.Forms.Label labelSchaltpunktEin;
        private System.Windows.Forms.Label labelSchaltpunktAus;
        private System.Windows.Forms.Label labelFunktion;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Label labelSchaltausgang;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox checkBoxAnalogausgang;
        private System.Windows.Forms.CheckBox checkBoxSchaltausgang;
        private System.Windows.Forms.CheckBox checkBoxMessbereich;
        private System.Windows.Forms.CheckBox checkBoxSchaltpunkte;
        private System.Windows.Forms.CheckBox checkBoxTemperatur;
        private System.Windows.Forms.CheckBox checkBoxTrübung;
        private System.Windows.Forms.Label labelMBEnde;
        private System.Windows.Forms.Label labelMBAnfang;
        private System.Windows.Forms.Label labelUnitRangeEnd;
        private System.Windows.Forms.Label labelUnitRangeBegin;
        private System.Windows.Forms.Label labelRangeEnd;
        private System.Windows.Forms.Label labelRangeBegin;
        private System.Windows.Forms.PictureBox pictureBoxSchaltstatus;
        private System.Windows.Forms.Label labelSimualtion;
        private System.Windows.Forms.GroupBox groupBoxDataReport;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label labelAnalogausgang;
        private System.Windows.Forms.Label labelTitleAnalogausgang;
        private System.Windows.Forms.Button buttonUserOffset;
        private System.Windows.Forms.ToolStripMenuItem diagrammAlsBildSpeichernToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem seiteEinrichtenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem diagrammKopierenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem punktewerteAnzeigenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem letzteZToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alleZoomaktionenRückgängigMachenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem druckvorschauToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hilfeOnlineToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.Timer timerAutosave;
        private System.Windows.Forms.Label labelTestMode;
        private System.Windows.Forms.ToolStripMenuItem sicherungsdateiÖffnenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem spracheToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem werksabgleichToolStripMenuItem;
        private System.Windows.Forms.Label labelConnection;
        private System.Windows.Forms.Label labelUnitInhalt;
        private System.Windows.Forms.Label labelInhalt;
    }
}
