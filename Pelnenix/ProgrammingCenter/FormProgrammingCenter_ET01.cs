/*
 * Edits the user parameters of a turbidity transmitter through an ET01_Data object (MyData) and
 * keeps a TransmitterParameter mirror of the values last taken over. Init must run before the form
 * is shown: it builds MyData over the serial interface. The Load handler then initializes MyData
 * and fills every tab through SetupDialogDaten. Each field is a pair of properties: the full
 * setter writes the text box and the mirror, the ...TextBox twin writes only the box, and the
 * getters parse the box back with 0 for bad input. Read and Send act only on the selected tab,
 * whose index is cast to SIO_TAB_LIST. Send copies that tab's fields into MyData before writing,
 * and the printed record reads its values back from MyData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing.Printing;

using Pelnenix.ParameterData;
using Pelnenix.Sio;
using GARRALIA_Programmer;

namespace Pelnenix.ProgrammingCenter
{
    // Programmierdialog für Transmitter
    public partial class FormProgrammingCenter_ET01 : Form
    {
        // Alle Seiten aktualisieren
        const Sio_Basis.SIO_TAB_LIST AlleSeiten = (Sio_Basis.SIO_TAB_LIST)(-1);

        // Übernommen aus dem Hauptprogramm
        bool Simulation = true;                         // Simulationsmodus
        /// <summary>
        /// Result of the last interface step: Init resets it to NO_ERROR and the Load handler
        /// overwrites it with the result of MyData.Init; any value other than NO_ERROR there makes
        /// the form close during loading.
        /// </summary>
        public ET01_Data.ET01_ERROR_LIST ErrorCode;     // Fehlercode
        string LogoBackColor = ".\\images\\BackColor3.bmp";
        /// <summary>
        /// Mirror of the values last taken over. The full property setters write into it whenever
        /// SetupDialogDaten fills the dialog, and buttonSenden_Click copies the sent tab's values
        /// into it after a write without error. GetTransmitterParameter hands it to the caller.
        /// </summary>
        public ParameterData_ET01 TransmitterParameter = new ParameterData_ET01();
        /// <summary>
        /// Created in Init from the interface passed in. The Load handler, read, send, the reset
        /// defaults, file load and save, the offset conversion and the printout all go through it,
        /// so Init must be called before the form is shown.
        /// </summary>
        ET01_Data MyData;                       // Transmitterparameter vom Root-Programm
        /// <summary>
        /// Background that a box's TextChanged handler gives it. SetupDialogDaten sets this to the
        /// window color while it fills the boxes and to the highlight color at its end, so only
        /// later user edits show as changed.
        /// </summary>
        Color ChangedColor;                     // Farbe für geänderte Felder
        Image BackImage;

        /// <summary>
        /// Set in the Load handler before the connection result is checked, and cleared in
        /// FormClosing, so the host can tell whether the dialog is open.
        /// </summary>
        public bool OpenFlag;
        /// <summary>
        /// Set after each send attempt in buttonSenden_Click, whatever the result; this form never
        /// clears it.
        /// </summary>
        public bool IsParameterChanged;
        /// <summary>
        /// Tab page and selected-tab colors are the same light gray, so in tabControl1_DrawItem the
        /// selected tab stands out only by its enlarged rectangle.
        /// </summary>
        Color TabControlbackColor = Color.FromArgb(255, 240, 240, 240);
        Color TabControlActiveColor = Color.FromArgb(255, 240, 240, 240);
        Color TabControlButtonBackground = Color.FromArgb(255, 160, 160, 160);

        /// <summary>
        /// User settings that hold the last window position: the LocationChanged handler writes
        /// them and the Load handler reads them once.
        /// </summary>
        global::Pelnenix.ProgrammingCenter.Properties.Settings MySettings;

        /// <summary>
        /// One ErrorProvider per checked field, so each field's error icon can be set and cleared
        /// on its own.
        /// </summary>
        ErrorProvider ErrorProviderBezeichnung;
        ErrorProvider ErrorProviderMessbereichAnfang;
        ErrorProvider ErrorProviderMessbereichEnde;
        ErrorProvider ErrorProviderDampingTruebung;
        ErrorProvider ErrorProviderDampingTemperatur;
        ErrorProvider ErrorProviderNullpunktsfenster;
        ErrorProvider ErrorProviderSchaltpunktAus;
        ErrorProvider ErrorProviderSchaltpunktEin;
        ErrorProvider ErrorProviderSchaltpunktDelay;
        ErrorProvider ErrorProviderAusgangMin;
        ErrorProvider ErrorProviderAusgangMax;
        ErrorProvider ErrorProviderAusgangError;

        public FormProgrammingCenter_ET01()
        {
            // InitializeComponent must run first, because UpdateSprache writes localized text into
            // the controls and the combo box list that it creates.
            InitializeComponent();
            UpdateSprache();

            MySettings = new global::Pelnenix.ProgrammingCenter.Properties.Settings();

            // The ErrorProviders are created without a container. Each one shows its icon beside
            // the control passed to SetError, and passing an empty message removes the icon again.
            ErrorProviderBezeichnung = new ErrorProvider();

            ErrorProviderMessbereichAnfang = new ErrorProvider();
            ErrorProviderMessbereichEnde = new ErrorProvider();
            ErrorProviderDampingTruebung = new ErrorProvider();
            ErrorProviderDampingTemperatur = new ErrorProvider();
            ErrorProviderNullpunktsfenster = new ErrorProvider();

            ErrorProviderSchaltpunktAus = new ErrorProvider();
            ErrorProviderSchaltpunktEin = new ErrorProvider();
            ErrorProviderSchaltpunktDelay = new ErrorProvider();

            ErrorProviderAusgangMin = new ErrorProvider();
            ErrorProviderAusgangMax = new ErrorProvider();
            ErrorProviderAusgangError = new ErrorProvider();
        }

        /// <summary>
        /// Übersetzt die Texte in die ausgewählte Sprache
        /// </summary>
        void InitFormText()
        {
            this.buttonSenden.Text = Localisation.GetString("Senden");
            this.buttonRead.Text = Localisation.GetString("Auslesen");
            this.tabPageTransmitter.Text = Localisation.GetString("Transmitter");
            this.label3.Text = Localisation.GetString("Bezeichnung");
            this.label2.Text = Localisation.GetString("SerienNr");
            this.label1.Text = Localisation.GetString("Typ");
            this.tabPageMessung.Text = Localisation.GetString("Messung");
            this.labelOffset.Text = Localisation.GetString("OffsetTeach");
            this.label12.Text = Localisation.GetString("Nullpunktsfenster");
            this.label7.Text = Localisation.GetString("DaempfungTemperaturmessung");
            this.label6.Text = Localisation.GetString("DaempfungTruebungsmessung");
            this.labelEinheitDampingTemperatur.Text = Localisation.GetString("S");
            this.labelEinheitDampingTruebung.Text = Localisation.GetString("S");
            this.label8.Text = Localisation.GetString("PROZENT");
            this.labelEinheitMBEnde.Text = Localisation.GetString("PROZENT");
            this.labelEinheitMBAnf.Text = Localisation.GetString("PROZENT");
            this.label5.Text = Localisation.GetString("MessbereichEnde");
            this.label4.Text = Localisation.GetString("MessbereichAnfang");
            this.tabPageSchaltpunkte.Text = Localisation.GetString("Schaltpunkte");
            // Refilling the combo box drops its selection, so the index is saved first and
            // restored after the localized items are added. At construction it is -1, which leaves
            // nothing selected. Item order matters: index 0 is the normally open entry and 1 the
            // normally closed one, as the printout assumes.
            int index;
            index = this.comboBoxSchaltpunktFunktion.SelectedIndex;
            this.comboBoxSchaltpunktFunktion.Items.Clear();
            this.comboBoxSchaltpunktFunktion.Items.AddRange(new object[] {Localisation.GetString("Schliesser"), Localisation.GetString("Oeffner")});
            this.comboBoxSchaltpunktFunktion.SelectedIndex = index;
            this.label18.Text = Localisation.GetString("S");
            this.label16.Text = Localisation.GetString("PROZENT");
            this.label13.Text = Localisation.GetString("PROZENT");
            this.label19.Text = Localisation.GetString("Schaltfunktion");
            this.label17.Text = Localisation.GetString("Schaltverzoegerung");
            this.label15.Text = Localisation.GetString("SchaltpunktAus");
            this.label14.Text = Localisation.GetString("SchaltpunktEin");
            this.tabPageAnalogausgang.Text = Localisation.GetString("Analogausgang");
            this.label23.Text = Localisation.GetString("MA");
            this.label25.Text = Localisation.GetString("MA");
            this.label20.Text = Localisation.GetString("MA");
            this.label22.Text = Localisation.GetString("MinAusgangssignal");
            this.label24.Text = Localisation.GetString("Transmitterfehlersignal");
            this.label21.Text = Localisation.GetString("MaxAusgangssignal");

            this.dateiToolStripMenuItem.Text = Localisation.GetString("Datei");
            this.öffToolStripMenuItem.Text = Localisation.GetString("Oeffnen_gross") + "...";
            this.speichernToolStripMenuItem.Text = Localisation.GetString("Speichern") + "...";
            this.seiteEinrichtenToolStripMenuItem.Text = Localisation.GetString("SeiteEinrichten") + "...";
            this.seitenansichtToolStripMenuItem.Text = Localisation.GetString("Seitenansicht") + "...";
            this.parametrierungDruckenToolStripMenuItem.Text = Localisation.GetString("ParametrierungDrucken") + "...";
            this.programmingCenterBeendenToolStripMenuItem.Text = Localisation.GetString("ProgrammingCenterBeenden");

            this.buttonReset.Text = Localisation.GetString("Reset");

            // The action label is emptied here; buttonRead_Click and buttonSenden_Click fill it
            // just before their device calls.
            this.labelAktion.Text = "";
            this.Text = Localisation.GetString("ProgrammingCenter");
        }

        /// <summary>
        /// Übersetzt die Texte in die ausgewählte Sprache
        /// </summary>
        public void UpdateSprache()
        {
            // Public entry point, so the host can re-translate a dialog that is already open; it
            // only forwards to InitFormText.
            InitFormText();
        }
        //--------------------------------------------------------------------

        /// <summary>
        /// Initialisiert den Dialog
        /// </summary>
        /// <param name="mySio">Interface (SIO)</param>
        /// <param name="simFlag">Simulationsmodus</param>
        public void Init(ref Sio.Sio_Basis mySio, bool simFlag)
        {
            // No connection is made here. Init creates MyData over the given interface and stores
            // the simulation flag that the Load handler later passes to MyData.Init.
            ErrorCode = ET01_Data.ET01_ERROR_LIST.NO_ERROR;
            MyData = new ET01_Data(ref mySio);
            Simulation = simFlag;
        }
        //--------------------------------------------------------------------

        /// <summary>
        /// Bild laden für Hintergrund
        /// </summary>
        private void LoadImage()
        {
            try
            {
                // Image.FromFile resolves the relative path against the current working directory.
                // If the file is missing or unreadable, the exception is swallowed and the form
                // keeps its normal background.
                this.BackImage = System.Drawing.Image.FromFile(LogoBackColor);
                BackgroundImageLayout = ImageLayout.Stretch;
                BackgroundImage = BackImage;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Wird aufgerufen, wenn der Dialog neu geöffnet wird
        /// Der Parameterdatensatz wird übers Interface eingelesen, falls eine SIO übergeben wurde.
        /// Die Parameter im Dialog werden mit den abgelesenen Werten aktualisiert.
        /// </summary>
        private void FormProgrammingCenter2_Load(object sender, EventArgs e)
        {
            // The order of steps matters: styling comes first, then MyData.Init opens the port if
            // needed, and the dialog is filled only if that succeeded. On failure, ShowError has
            // already told the user before Close ends the form.
            LoadImage();

            tabControl1.BackColor = TabControlbackColor;
            tabControl1.TabPages[0].UseVisualStyleBackColor = false;
            progressBarAktion.Visible = false;
            labelAktion.Visible = false;
            foreach (TabPage a in tabControl1.TabPages)
            {
                a.BackColor = TabControlbackColor;
            }
            groupBoxButtons.BackColor = Color.Transparent;
            buttonRead.BackColor = TabControlButtonBackground;
            buttonSenden.BackColor = TabControlButtonBackground;
            buttonReset.BackColor = TabControlButtonBackground;

            ErrorCode = MyData.Init(Simulation);   // Falls noch keine Verbindung besteht, wird hier der Port initialisiert
            ShowError(ErrorCode);

            OpenFlag = true;
            // AlleSeiten is -1, which is not a tab index. SetupDialogDaten therefore fills all
            // four tabs here, whereas the buttons pass only the selected tab's index.
            if (ErrorCode == ET01_Data.ET01_ERROR_LIST.NO_ERROR)
            {
                // Anfangswerte im Dialog eintragen
                SetupDialogDaten(AlleSeiten);         // Alle Seiten aktualisieren
            }
            else
            {
                // Close does not return from this handler, so the position restore and the print
                // preview setup below still run after a failed connect.
                Close();
            }
            // The stored position is used only when it lies inside the primary screen, with
            // margins of 20 px on the right and 50 px at the bottom. On a 1920 x 1080 screen, X
            // must be 1 to 1899 and Y 1 to 1029. Otherwise, for example for (0,0) or a position on
            // another monitor, the CenterParent placement stays.
            if ((MySettings.Location.X > 0) && (MySettings.Location.Y > 0) && (MySettings.Location != new Point(0,0)) && (MySettings.Location != new Point(0, 0)) &&
                (MySettings.Location.X < (SystemInformation.PrimaryMonitorSize.Width - 20)) && (MySettings.Location.Y < (SystemInformation.PrimaryMonitorSize.Height - 50)))
                Location = MySettings.Location;
            // Replaces the preview dialog's initial 400 x 300 client size with the values set in
            // InitializePrintPreviewDialog.
            this.InitializePrintPreviewDialog();
        }
        //--------------------------------------------------------------------

        /// <summary>
        /// Form TabControl
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl1_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Paints one tab header: it fills the header rectangle and centers the tab text in it.
            // When the tabs sit on the left or right edge, the drawing is turned by 270 or 90
            // degrees.
            TabPage CurrentTab = tabControl1.TabPages[e.Index];
            Rectangle ItemRect = tabControl1.GetTabRect(e.Index);
            SolidBrush FillBrush = new SolidBrush(TabControlbackColor);
            SolidBrush TextBrush = new SolidBrush(Color.Black);
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;

            // The selected tab is drawn 2 px larger on every side. For example, a 100 x 20
            // rectangle becomes 104 x 24 and moves 2 px up and left.
            if (Convert.ToBoolean(e.State & DrawItemState.Selected))
            {
                FillBrush.Color = TabControlActiveColor;
                TextBrush.Color = Color.Black;
                ItemRect.Inflate(2, 2);
            }
            if ((tabControl1.Alignment == TabAlignment.Left) || (tabControl1.Alignment == TabAlignment.Right))
            {
                float RotateAngle = 90;
                if (tabControl1.Alignment == TabAlignment.Left)
                    RotateAngle = 270;
                PointF cp = new PointF(ItemRect.Left + (ItemRect.Width / 2), ItemRect.Top + (ItemRect.Height / 2));
                e.Graphics.TranslateTransform(cp.X, cp.Y);
                e.Graphics.RotateTransform(RotateAngle);
                // The origin now sits at the tab's center and is rotated, so the rectangle is
                // rebuilt around (0,0) with width and height swapped. A 20 x 80 vertical tab
                // becomes a rectangle at (-40,-10) of size 80 x 20, and the text runs along the
                // tab.
                ItemRect = new Rectangle(-(ItemRect.Height / 2), -(ItemRect.Width / 2), ItemRect.Height, ItemRect.Width);
            }
            e.Graphics.FillRectangle(FillBrush, ItemRect);
            e.Graphics.DrawString(CurrentTab.Text, e.Font, TextBrush, ItemRect, sf);
            // Undoes the translation and rotation, so later drawing on this Graphics is not
            // turned.
            e.Graphics.ResetTransform();

            FillBrush.Dispose();
            TextBrush.Dispose();
            sf.Dispose();
        }
        //--------------------------------------------------------------------
        /// <summary>
        /// Zeigt eine Meldung abhängig vom Fehlercode an
        /// </summary>
        public void ShowError(ET01_Data.ET01_ERROR_LIST errorNo)
        {
            // Maps each listed error code to a localized text. NO_ERROR and any code not listed
            // leave the message empty, and then no box is shown.
            string message = "";
            switch (errorNo)
            {
                case ET01_Data.ET01_ERROR_LIST.NO_ERROR:
                    message = "";
                    break;
                case ET01_Data.ET01_ERROR_LIST.INTERFACE_ERROR:
                    message = Localisation.GetString ("KannUSBInterfaceNichtInitialisieren");
                    break;
                case ET01_Data.ET01_ERROR_LIST.OPEN_ERROR:
                    message = Localisation.GetString("KannUSBInterfaceNichtOeffnen");
                    break;
                case ET01_Data.ET01_ERROR_LIST.COMMUNICATION_ERROR:
                    message = Localisation.GetString ("KannTransmitterNichtAnsprechen");
                    break;
                case ET01_Data.ET01_ERROR_LIST.CONNECT_ERROR:
                    message = Localisation.GetString ("KannTransmitterNichtFinden");
                    break;
                case ET01_Data.ET01_ERROR_LIST.READ_ERROR:
                    message = Localisation.GetString ("KannKeineDatenAuslesen");
                    break;
                case ET01_Data.ET01_ERROR_LIST.WRITE_ERROR:
                    message = Localisation.GetString ("KannKeineDatenSchreiben");
                    break;
            }
            if(message != "")
                MessageBox.Show(message, Localisation.GetString ("SioFehler"), MessageBoxButtons.OK);
        }
        //--------------------------------------------------------------------
        #region TextBox properties

        
        #region Transmitter Menu

        /// <summary>
        /// Name des Transmitters (UIntelligentHeadXXXX)
        /// </summary>
        public string Typ
        {
            set
            {
                // The box is filled from TransmitterParameter after the value is stored there, so
                // it shows whatever that property returns. The getter reads the read-only box, not
                // the parameter object.
                TransmitterParameter.DeviceInfoString = value;
                this.textBoxTyp.Text = TransmitterParameter.DeviceInfoString;
            }
            get
            {
                return this.textBoxTyp.Text;
            }
        }
        //--------------------------------------------------------------------

        public string Seriennummer
        {
            set
            {
                // The serial number box is read-only, so its text changes only through this
                // setter.
                this.textBoxSeriennummer.Text = value;
                TransmitterParameter.Seriennummer = value;
            }
            get
            {
                return this.textBoxSeriennummer.Text;
            }
        }
        //--------------------------------------------------------------------

        public string Bezeichnung
        {
            set
            {
                // Goes through BezeichnungTextBox for the box and also updates the mirror. The
                // getter returns the box text as typed, which textBoxBezeichnung_Validating limits
                // to 20 characters.
                BezeichnungTextBox = value;
                TransmitterParameter.Bezeichnung = value;
            }
            get
            {
                return this.textBoxBezeichnung.Text;
            }
        }
        //--------------------------------------------------------------------

        // Bezeichnung
        public string BezeichnungTextBox
        {
            set
            {
                this.textBoxBezeichnung.Text = value;
            }
        }
        //--------------------------------------------------------------------
        #endregion
        //--------------------------------------------------------------------
        #region Messung Menu

        /// <summary>
        /// Anfang des Messbereichs [%]
        /// </summary>
        public double MessbereichsAnfang
        {
            set
            {
                // The numeric fields follow this pattern: the setter writes the box through its
                // ...TextBox twin and stores the value in TransmitterParameter. buttonReset_Click
                // uses only the twins, so the mirror keeps the last read or sent value.
                MessbereichsAnfangTextBox = value;
                TransmitterParameter.MessbereichsAnfangNorm = value;
            }
            get
            {
                try
                {
                    return (Convert.ToDouble(textBoxMBAnf.Text));
                }
                catch
                {
                    return (0);
                }
            }
        }
        //--------------------------------------------------------------------

        // Messbereichsanfang
        public double MessbereichsAnfangTextBox
        {
            set
            {
                // double.ToString also uses the current culture, so the text written here parses
                // back in the getter.
                this.textBoxMBAnf.Text = value.ToString();
            }
        }
        //--------------------------------------------------------------------

        /// <summary>
        /// Ende des Messbereichs [%]
        /// </summary>
        public double MessbereichsEnde
        {
            set
            {
                MessbereichsEndeTextBox = value;
                TransmitterParameter.MessbereichsEndeNorm = value;
            }
            get
            {
                try
                {
                    return (Convert.ToDouble(textBoxMBEnde.Text));
                }
                catch
                {
                    return (0);
                }
            }
        }
        //--------------------------------------------------------------------

        // Messbereichsende
        public double MessbereichsEndeTextBox
        {
            set
            {
                this.textBoxMBEnde.Text = value.ToString();
            }
        }
        //--------------------------------------------------------------------

        /// <summary>
        /// Anstiegszeit der Trübungsmessung [s]
        /// </summary>
        public double DampingTruebung
        {
            set
            {
                DampingTruebungTextBox = value;
                TransmitterParameter.DampingTruebung = value;
            }
            get
            {
                try
                {
                    return (Convert.ToDouble(textBoxDampingTruebung.Text));
                }
                catch
                {
                    return (0);
                }
            }
        }
        //--------------------------------------------------------------------

        // Anstiegszeit der Trübungsmessung
        public double DampingTruebungTextBox
        {
            set
            {
                this.textBoxDampingTruebung.Text = value.ToString();
            }
        }
        //--------------------------------------------------------------------

        /// <summary>
        /// Anstiegszeit der Temperaturmessung [s]
        /// </summary>
        public double DampingTemperatur
        {
            set
            {
                DampingTemperaturTextBox = value;
                TransmitterParameter.DampingTemperatur = value;
            }
            get
            {
                try
                {
                    return (Convert.ToDouble(textBoxDampingTemperatur.Text));
                }
                catch
                {
                    return (0);
                }
            }
        }
        //--------------------------------------------------------------------

        // Anstiegszeit der Temperaturmessung
        public double DampingTemperaturTextBox
        {
            set
            {
                this.textBoxDampingTemperatur.Text = value.ToString();
            }
        }
        //--------------------------------------------------------------------

        /// <summary>
        /// Nullpunktsfenster bei Trübungsmessung
        /// </summary>
        public int Nullpunktsfenster
        {
            set
            {
                NullpunktsfensterTextBox = value;
                TransmitterParameter.Nullpunktsfenster = value;
            }
            get
            {
                try
                {
                    // The validator accepts decimals, so an entry such as "12,4" is rounded to
                    // a whole number.
                    return (Convert.ToInt32(Convert.ToDouble(textBoxNullpunktsfenster.Text)));
                }
                catch
                {
                    return (0);
                }
            }
        }
        //--------------------------------------------------------------------

        public int NullpunktsfensterTextBox
        {
            set
            {
                this.textBoxNullpunktsfenster.Text = value.ToString();
            }
        }
        //--------------------------------------------------------------------
        #endregion
        //--------------------------------------------------------------------
        #region Schaltpunkte Menü

        /// <summary>
        /// Schaltpunkt bei niedriger Trübung [%]
        /// </summary>
        public double SchaltpunktAus
        {
            set
            {
                SchaltpunktAusTextBox = value;
                TransmitterParameter.SchaltpunktAus = value;
            }
            get
            {
                try
                {
                    return (Convert.ToDouble(textBoxSchaltpunktAus.Text));
                }
                catch
                {
                    return (0);
                }
            }
        }
        //--------------------------------------------------------------------

        // Trübungswert Ausschaltpunkt
        public double SchaltpunktAusTextBox
        {
            set
            {
                this.textBoxSchaltpunktAus.Text = value.ToString();
            }
        }
        //--------------------------------------------------------------------

        /// <summary>
        /// Schaltpunkt bei zunehmender Trübung [%]
        /// </summary>
        public double SchaltpunktEin
        {
            set
            {
                SchaltpunktEinTextBox = value;
                TransmitterParameter.SchaltpunktEin = value;
            }
            get
            {
                try
                {
                    return (Convert.ToDouble(textBoxSchaltpunktEin.Text));
                }
                catch
                {
                    return (0);
                }
            }
        }
        //--------------------------------------------------------------------

        // Trübungswert Einschaltpunkt
        public double SchaltpunktEinTextBox
        {
            set
            {
                this.textBoxSchaltpunktEin.Text = value.ToString();
            }
        }
        //--------------------------------------------------------------------

        /// <summary>
        /// Schaltverzögerungszeit [s]
        /// </summary>
        public double SchaltpunktDelay
        {
            set
            {
                SchaltpunktDelayTextBox = value;
                TransmitterParameter.SchaltpunktDelay = value;
            }
            get
            {
                try
                {
                    return (Convert.ToDouble(textBoxSchaltpunktDelay.Text));
                }
                catch
                {
                    return (0);
                }
            }
        }
        //--------------------------------------------------------------------

        // Trübungswert Verzögerungszeit
        public double SchaltpunktDelayTextBox
        {
            set
            {
                this.textBoxSchaltpunktDelay.Text = value.ToString();
            }
        }
        //--------------------------------------------------------------------

        /// <summary>
        /// Schaltfunktion im Normalbereich (Öffner, Schließer)
        /// </summary>
        public int SchaltpunktFunktion
        {
            set
            {
                SchaltpunktFunktionTextBox = value;
                // The mirror gets the combo box's SelectedIndex after the twin has set it, so it
                // stores what the box really shows. For example, a value of 7 with two items falls
                // back to 0 in the twin, and 0 is stored.
                TransmitterParameter.SchaltpunktFunktion = comboBoxSchaltpunktFunktion.SelectedIndex;
            }
            get
            {
                return (comboBoxSchaltpunktFunktion.SelectedIndex);
            }
        }
        //--------------------------------------------------------------------

        // Schaltfunktion im Normalbereich (Öffner, Schließer)
        public int SchaltpunktFunktionTextBox
        {
            set
            {
                // ComboBox throws ArgumentOutOfRangeException for an index below -1 or not less
                // than the item count, and the catch then selects the first entry. An index of -1
                // is accepted and clears the selection.
                try
                {
                    comboBoxSchaltpunktFunktion.SelectedIndex = value;
                }
                catch
                {
                    comboBoxSchaltpunktFunktion.SelectedIndex = 0;
                }
            }
        }
        //--------------------------------------------------------------------
        #endregion
        //--------------------------------------------------------------------
        #region Analogausgang Menü

        /// <summary>
        /// Minimaler Ausgangsstrom (Trübung 0)
        /// </summary>
        public double AusgangMin
        {
            set
            {
                AusgangMinTextBox = value;
                TransmitterParameter.AusgangMin = value;
            }
            get
            {
                try
                {
                    return (Convert.ToDouble(textBoxAusgangMin.Text));
                }
                catch
                {
                    return (0);
                }
            }
        }
        //--------------------------------------------------------------------

        // Ausgangssignal bei Trübung 0
        public double AusgangMinTextBox
        {
            set
            {
                this.textBoxAusgangMin.Text = value.ToString();
            }
        }
        //--------------------------------------------------------------------

        /// <summary>
        /// Maximaler Ausgangsstrom (Trübung 100 oder auf Messbereichsende)
        /// </summary>
        public double AusgangMax
        {
            set
            {
                AusgangMaxTextBox = value;
                TransmitterParameter.AusgangMax = value;
            }
            get
            {
                try
                {
                    return (Convert.ToDouble(textBoxAusgangMax.Text));
                }
                catch
                {
                    return (0);
                }
            }
        }
        //--------------------------------------------------------------------

        // Ausgangssignal bei Trübung 100
        public double AusgangMaxTextBox
        {
            set
            {
                this.textBoxAusgangMax.Text = value.ToString();
            }
        }
        //--------------------------------------------------------------------

        /// <summary>
        /// Ausgangssignal im Fehlerfall (z.B. Spannung aus zu niedrig)
        /// </summary>
        public double AusgangError
        {
            set
            {
                AusgangErrorTextBox = value;
                TransmitterParameter.AusgangError = value;
            }
            get
            {
                try
                {
                    return (Convert.ToDouble(textBoxAusgangError.Text));
                }
                catch
                {
                    return (0);
                }
            }
        }
        //--------------------------------------------------------------------

        // Fehlersignal
        public double AusgangErrorTextBox
        {
            set
            {
                this.textBoxAusgangError.Text = value.ToString();
            }
        }
        //--------------------------------------------------------------------

        /// <summary>
        /// Nullpunkt-Verschiebung (offset) in ADC-Anzeigeeinheiten
        /// </summary>
        public short UserOffset
        {
            set
            {
                UserOffsetTextBox = value;
                TransmitterParameter.UserOffset = value;
            }
            get
            {
                try
                {
                    // The box shows the offset with its sign inverted. The text is negated back,
                    // converted to ADC units by MyData.Offset2Adc and narrowed to short; a parse
                    // failure returns 0.
                    return ((short)MyData.Offset2Adc(-Convert.ToDouble(textBoxOffset.Text)));
                }
                catch
                {
                    return (0);
                }
            }
        }
        //--------------------------------------------------------------------

        public short UserOffsetTextBox
        {
            set
            {
                // Counterpart of the getter: the ADC value is converted by MyData.Adc2Offset and
                // negated for display. Reading the box back returns the device value as far as the
                // two conversions invert each other.
                this.textBoxOffset.Text = (-MyData.Adc2Offset(value)).ToString();
            }
        }
        #endregion
        #endregion
        //--------------------------------------------------------------------

        /// <summary>
        /// Diese Funktion läd die Anwenderparameter aus dem Datenblock in den Dialog
        /// </summary>
        void SetupDialogDaten(Sio.Sio_Basis.SIO_TAB_LIST selectedTab)
        {
            // Uses the window color first, so the TextChanged events raised by the writes below
            // paint the boxes normally instead of marking them as changed.
            ChangedColor = System.Drawing.SystemColors.Window;

            // AlleSeiten matches every block. A single tab value fills only its own block, so the
            // other tabs keep their current text, including edits not yet sent.
            if ((selectedTab == AlleSeiten) || (selectedTab == Sio_Basis.SIO_TAB_LIST.TRANS_FISCH))
            {
                // Type, serial number and name come straight from MyData. The other blocks read
                // user data by parameter id.
                Typ = MyData.DeviceInfo;
                Seriennummer = MyData.GetSn();
                Bezeichnung = MyData.GetBezeichnung();
            }
            if ((selectedTab == AlleSeiten) || (selectedTab == Sio_Basis.SIO_TAB_LIST.MESSUNG_FISCH))
            {
                // Messbereich
                MessbereichsAnfang = MyData.FormatDoubleAnwenderDaten(ParameterData_ET01.ANWENDER_PARAMETER_LIST_ET01.PARAMETER_UT_MIN_MESSBEREICH);

                MessbereichsEnde = MyData.FormatDoubleAnwenderDaten(ParameterData_ET01.ANWENDER_PARAMETER_LIST_ET01.PARAMETER_UT_MAX_MESSBEREICH);

                // Dämpfung
                DampingTruebung = MyData.FormatDoubleAnwenderDaten(ParameterData_ET01.ANWENDER_PARAMETER_LIST_ET01.PARAMETER_DAMPING_T);

                DampingTemperatur = MyData.FormatDoubleAnwenderDaten(ParameterData_ET01.ANWENDER_PARAMETER_LIST_ET01.PARAMETER_DAMPING_TEMP);

                // Nullpunktsfenster
                Nullpunktsfenster = MyData.GetAnwenderDaten(ParameterData_ET01.ANWENDER_PARAMETER_LIST_ET01.PARAMETER_NULLEINSTELLUNG);

                // Offset
                UserOffset = MyData.GetAnwenderDaten(ParameterData_ET01.ANWENDER_PARAMETER_LIST_ET01.PARAMETER_OFFSET);
            }
            if ((selectedTab == AlleSeiten) || (selectedTab == Sio_Basis.SIO_TAB_LIST.SCHALTPUNKTE_FISCH))
            {
                // Schaltpunkt Aus
                SchaltpunktAus = MyData.FormatDoubleAnwenderDaten(ParameterData_ET01.ANWENDER_PARAMETER_LIST_ET01.PARAMETER_SCHALTPUNKT_AUS);

                // Schaltpunkt Ein
                SchaltpunktEin = MyData.FormatDoubleAnwenderDaten(ParameterData_ET01.ANWENDER_PARAMETER_LIST_ET01.PARAMETER_SCHALTPUNKT_EIN);

                // Schaltpunkt Delay
                SchaltpunktDelay = MyData.FormatDoubleAnwenderDaten(ParameterData_ET01.ANWENDER_PARAMETER_LIST_ET01.PARAMETER_SCHALTPUNKT_DELAY);

                // Schaltpunktfunktion
                SchaltpunktFunktion = MyData.GetAnwenderDaten(ParameterData_ET01.ANWENDER_PARAMETER_LIST_ET01.PARAMETER_SCHALTPUNKT_FUNKTION);
            }
            if ((selectedTab == AlleSeiten) || (selectedTab == Sio_Basis.SIO_TAB_LIST.ANALOGAUSGANG_FISCH))
            {
                // Ausgang Min
                AusgangMin = MyData.FormatDoubleAnwenderDaten(ParameterData_ET01.ANWENDER_PARAMETER_LIST_ET01.PARAMETER_UT_MIN_AUSGANG);

                // Ausgang Max
                AusgangMax = MyData.FormatDoubleAnwenderDaten(ParameterData_ET01.ANWENDER_PARAMETER_LIST_ET01.PARAMETER_UT_MAX_AUSGANG);

                // Ausgang Fehler
                AusgangError = MyData.FormatDoubleAnwenderDaten(ParameterData_ET01.ANWENDER_PARAMETER_LIST_ET01.PARAMETER_UT_ERROR_AUSGANG);
            }

            // From here on, the TextChanged handlers mark edited boxes with this color until the
            // next fill.
            ChangedColor = Color.FromArgb(145,165,255);
        }
        //--------------------------------------------------------------------

        /// <summary>
        /// Duch Drücken des Lese-Buttons wird der FISCH-Programmierdatensatz von der SIO gelesen
        /// Die FISCH-Daten im Dialog werden anschließen ebenfalls mit den ausgelesenen Werten aktualisiert.
        /// </summary>
        private void buttonRead_Click(object sender, EventArgs e)
        {
            // The selected tab index is cast straight to SIO_TAB_LIST. The tab order (0
            // Transmitter, 1 Messung, 2 Schaltpunkte, 3 Analogausgang) must therefore line up with
            // the values that GetUserData and SetupDialogDaten compare against.
            int selectedTab = tabControl1.SelectedIndex;

            labelAktion.Text = Localisation.GetString ("LeseDaten");
            labelAktion.Visible = true;
            // Update repaints the label at once. The read below blocks the UI thread, so the text
            // would otherwise appear only after the read has finished.
            labelAktion.Update();
            progressBarAktion.Visible = true;

            // MyData reads the tab's parameters and advances the progress bar passed in. Only if
            // the read returns NO_ERROR is that tab refilled from MyData.
            ET01_Data.ET01_ERROR_LIST err = MyData.GetUserData((Sio_Basis.SIO_TAB_LIST)selectedTab, progressBarAktion);      // Transmitter lesen

            labelAktion.Visible = false;
            progressBarAktion.Visible = false;
            ShowError(err);
            if (err == ET01_Data.ET01_ERROR_LIST.NO_ERROR)
            {
                // Anfangswerte im Dialog eintragen
                SetupDialogDaten((Sio_Basis.SIO_TAB_LIST)selectedTab);
            }
        }
        //--------------------------------------------------------------------

        /// <summary>
        /// Durch Drücken des Senden-Buttons wird der FISCH-Programmiersatz
        /// in den Transmitter geschrieben
        /// </summary>
        private void buttonSenden_Click(object sender, EventArgs e)
        {
            Boolean data_ok;

            // Sending runs in four steps: a plausibility check, a copy of the selected tab's
            // values into MyData, the device write, and, on success, a copy of the same values
            // into TransmitterParameter. Values are read through the property getters, so a box
            // that cannot be parsed is sent as 0.
            int selectedTab = tabControl1.SelectedIndex;

            // Only tab 1 is actually checked. A measuring span narrower than a quarter of the
            // basic range stops the send before anything is copied into MyData.
            data_ok = DataSenden_CheckDaten(selectedTab);
            if (!data_ok)
            {
                MessageBox.Show(this, Localisation.GetString("MaxSpreizung41"));
                return;
            }

            // Textboxen in Variable sichern

            switch (selectedTab)
			{
				// Tab 0 sends only the name, since type and serial number are read-only.
				case 0:
                        // Bezeichnung
                        MyData.Bezeichnung = this.Bezeichnung;
						break;
				case 1:
                        // Messbereichsanfang
                        MyData.MessbereichsAnfang = MessbereichsAnfang;

                        // Messbereichsende
                        MyData.MessbereichsEnde = MessbereichsEnde;

						// Dämpfung Trübung
						MyData.DampingTruebung = DampingTruebung;

						// Dämpfung Temperatur
						MyData.DampingTemperatur = DampingTemperatur;

						// Nullpunktsfenster
						MyData.Nullpunktsfenster = Nullpunktsfenster;

                        // Nullpunkt-Verschiebung (offset) in ADC-Anzeigeeinheiten
                        MyData.UserOffset = UserOffset;
						break;
				case 2:
						// Schaltpunkt Ein
						MyData.SchaltpunktEin = SchaltpunktEin;

						// Schaltpunkt Aus
						MyData.SchaltpunktAus = SchaltpunktAus;

						// Schaltpunkt Verzögerung
						MyData.SchaltpunktDelay = SchaltpunktDelay;

						// Schaltpunkt Funktion
						MyData.SchaltpunktFunktion = SchaltpunktFunktion;
						break;
				case 3:
						// Ausgang min
						MyData.AusgangMin = AusgangMin;

						// Asgang max
						MyData.AusgangMax = AusgangMax;

						// Ausgang Fehler
						MyData.AusgangError = AusgangError;
						break;
				default:
						break;
			}
            // Label and progress bar are made visible and the label is repainted before the
            // blocking write starts.
            labelAktion.Text = Localisation.GetString ("SendeDaten");
            labelAktion.Visible = true;
            progressBarAktion.Visible = true;
            labelAktion.Update();

            ET01_Data.ET01_ERROR_LIST err = MyData.SendUserData((Sio_Basis.SIO_TAB_LIST)selectedTab, progressBarAktion);      // Transmitter schreiben
            
            labelAktion.Visible = false;
            progressBarAktion.Visible = false;
            ShowError(err);

            // This is set before the result is checked, so a failed write also counts as a change.
            IsParameterChanged = true;
			// The mirror is updated only after a write without error, so TransmitterParameter
			// keeps its previous values when the write failed.
			if (err == ET01_Data.ET01_ERROR_LIST.NO_ERROR)
			{
				switch (selectedTab)
				{
					case 0:
							TransmitterParameter.Bezeichnung = MyData.Bezeichnung;
							break;
					case 1:
							TransmitterParameter.MessbereichsAnfangNorm = MyData.MessbereichsAnfang; 
							TransmitterParameter.MessbereichsEndeNorm = MyData.MessbereichsEnde; 
							TransmitterParameter.DampingTruebung = MyData.DampingTruebung; 
							TransmitterParameter.DampingTemperatur = MyData.DampingTemperatur; 
							TransmitterParameter.Nullpunktsfenster = MyData.Nullpunktsfenster; 
							TransmitterParameter.UserOffset = MyData.UserOffset; 
							break;
					case 2:
							TransmitterParameter.SchaltpunktAus = MyData.SchaltpunktAus;
							TransmitterParameter.SchaltpunktEin = MyData.SchaltpunktEin;
							TransmitterParameter.SchaltpunktDelay = MyData.SchaltpunktDelay;
							TransmitterParameter.SchaltpunktFunktion = MyData.SchaltpunktFunktion;
							break;
					case 3:
							// For the analog output the values are taken from the dialog
							// properties again. These parse the same boxes whose values were just
							// stored into MyData.
							TransmitterParameter.AusgangMin = AusgangMin;
							TransmitterParameter.AusgangMax = AusgangMax;
							TransmitterParameter.AusgangError = AusgangError;
							break;
                    default:
                            break;
				}
			}
        }
        //--------------------------------------------------------------------

        private void programmingCenterBeendenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing from the menu goes through the same FormClosing handler as the window's
            // close button.
            Close();
        }
        //--------------------------------------------------------------------
        private Boolean ValidateTextbox(Control ctrl, double min, double max, ErrorProvider errProvider)
        {
            Boolean canceled = false;
            double hilf;


            double min1 = Math.Min(min, max);
            double max1 = Math.Max(min, max);

            try
            {
                hilf = Convert.ToDouble(ctrl.Text);
                if (hilf > max1 || hilf < min1)
                {
                    // The message shows the sorted limits in the current culture's number format,
                    // e.g. "-100 ... 100".
                    errProvider.SetError(ctrl, Localisation.GetString("NurFolgendeWerteZulaessig") + ": " + min1 + " ... " + max1 + " !");
                    canceled = true;
                }
                else
                {
                    errProvider.SetError(ctrl, "");
                    canceled = false;
                }
            }
            catch
            {
                errProvider.SetError(ctrl, Localisation.GetString("NurFolgendeWerteZulaessig") + ": " + min1 + " ... " + max1 + " !");
                canceled = true;
            }
            return (canceled);
        }
        //--------------------------------------------------------------------

        private void textBoxBezeichnung_TextChanged(object sender, EventArgs e)
        {
            // Each TextChanged handler paints its box with ChangedColor, which is the window color
            // while SetupDialogDaten fills the dialog and the highlight color afterwards.
            textBoxBezeichnung.BackColor = ChangedColor;
        }

        private void textBoxBezeichnung_Validating(object sender, CancelEventArgs e)
        {
            string tmp;

            // A name longer than 20 characters keeps focus in the box; an empty message removes
            // the error icon again.
            if (textBoxBezeichnung.Text.Length > 20)
                tmp = Localisation.GetString("Max20ZeichenErlaubt");
            else
                tmp = "";

            ErrorProviderBezeichnung.SetError(textBoxBezeichnung, tmp);
            e.Cancel = tmp != "";
        }
        //--------------------------------------------------------------------

        private void textBoxMBAnf_TextChanged(object sender, EventArgs e)
        {
            textBoxMBAnf.BackColor = ChangedColor;
        }

        private void textBoxMBAnf_Validating(object sender, CancelEventArgs e)
        {
            // Start and end of the measuring range may lie anywhere within plus or minus the basic
            // range maximum. With a maximum of 100, the box accepts -100 to 100.
            Double max = MyData.GetGrundMessbereichMax();
            e.Cancel = ValidateTextbox(textBoxMBAnf, -max, max, ErrorProviderMessbereichAnfang);
        }
        //--------------------------------------------------------------------

        private void textBoxMBEnde_TextChanged(object sender, EventArgs e)
        {
            textBoxMBEnde.BackColor = ChangedColor;
        }

        private void textBoxMBEnde_Validating(object sender, CancelEventArgs e)
        {
            Double max = MyData.GetGrundMessbereichMax();
            e.Cancel = ValidateTextbox(textBoxMBEnde, -max, max, ErrorProviderMessbereichEnde);
        }
        //--------------------------------------------------------------------

        private void textBoxDampingTruebung_TextChanged(object sender, EventArgs e)
        {
            textBoxDampingTruebung.BackColor = ChangedColor;
        }

        private void textBoxDampingTruebung_Validating(object sender, CancelEventArgs e)
        {
            // Damping times are limited to 0 ... 200, in the seconds shown next to the box.
            e.Cancel = ValidateTextbox(textBoxDampingTruebung, 0, 200, ErrorProviderDampingTruebung);
        }
        //--------------------------------------------------------------------

        private void textBoxDampingTemperatur_TextChanged(object sender, EventArgs e)
        {
            textBoxDampingTemperatur.BackColor = ChangedColor;
        }

        private void textBoxDampingTemperatur_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = ValidateTextbox(textBoxDampingTemperatur, 0, 200, ErrorProviderDampingTemperatur);
        }
        //--------------------------------------------------------------------

        private void textBoxNullpunktsfenster_TextChanged(object sender, EventArgs e)
        {
            textBoxNullpunktsfenster.BackColor = ChangedColor;
        }

        private void textBoxOffset_TextChanged(object sender, EventArgs e)
        {
            textBoxOffset.BackColor = ChangedColor;
        }

        private void textBoxOffset_Validating(object sender, CancelEventArgs e)
        {
            // The offset is checked in display units within -150 ... 150, before Offset2Adc
            // converts it.
            double max = 150;

            e.Cancel = ValidateTextbox(textBoxOffset, -max, max, ErrorProviderNullpunktsfenster);
        }


        private void textBoxNullpunktsfenster_Validating(object sender, CancelEventArgs e)
        {
            // The zero window must lie within 0 ... 100.
            e.Cancel = ValidateTextbox(textBoxNullpunktsfenster, 0, 100, ErrorProviderNullpunktsfenster);
        }
        //--------------------------------------------------------------------

        private void textBoxSchaltpunktAus_TextChanged(object sender, EventArgs e)
        {
            textBoxSchaltpunktAus.BackColor = ChangedColor;
        }

        private void textBoxSchaltpunktAus_Validating(object sender, CancelEventArgs e)
        {
            // The switch points share the measuring range's limits of plus or minus the basic
            // range maximum.
            Double max = MyData.GetGrundMessbereichMax();
            e.Cancel = ValidateTextbox(textBoxSchaltpunktAus, -max, max, ErrorProviderSchaltpunktAus);
        }
        //--------------------------------------------------------------------

        private void textBoxSchaltpunktEin_TextChanged(object sender, EventArgs e)
        {
            textBoxSchaltpunktEin.BackColor = ChangedColor;
        }

        private void textBoxSchaltpunktEin_Validating(object sender, CancelEventArgs e)
        {
            Double max = MyData.GetGrundMessbereichMax();
            e.Cancel = ValidateTextbox(textBoxSchaltpunktEin, -max, max, ErrorProviderSchaltpunktEin);
        }
        //--------------------------------------------------------------------

        private void textBoxSchaltpunktDelay_TextChanged(object sender, EventArgs e)
        {
            textBoxSchaltpunktDelay.BackColor = ChangedColor;
        }

        private void textBoxSchaltpunktDelay_Validating(object sender, CancelEventArgs e)
        {
            // The switch delay is limited to 0 ... 200 seconds.
            e.Cancel = ValidateTextbox(textBoxSchaltpunktDelay, 0, 200, ErrorProviderSchaltpunktDelay);

        }
        //--------------------------------------------------------------------

        private void comboBoxSchaltpunktFunktion_TextUpdate(object sender, EventArgs e)
        {
            comboBoxSchaltpunktFunktion.BackColor = ChangedColor;

        }

        private void comboBoxSchaltpunktFunktion_Validating(object sender, CancelEventArgs e)
        {
            // The combo box offers only fixed entries, so its value is accepted whatever it is.
            e.Cancel = false;
        }
        //--------------------------------------------------------------------

        private void textBoxAusgangMin_TextChanged(object sender, EventArgs e)
        {
            textBoxAusgangMin.BackColor = ChangedColor;
        }

        private void textBoxAusgangMin_Validating(object sender, CancelEventArgs e)
        {
            // Minimum, maximum and error current share the range 3.5 ... 22.5 mA, limits included.
            // The defaults in buttonReset_Click (3.8, 22.5 and 3.5) all lie inside it.
            e.Cancel = ValidateTextbox(textBoxAusgangMin, 3.5, 22.5, ErrorProviderAusgangMin);
        }
        //--------------------------------------------------------------------

        private void textBoxAusgangMax_TextChanged(object sender, EventArgs e)
        {
            textBoxAusgangMax.BackColor = ChangedColor;
        }

        private void textBoxAusgangMax_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = ValidateTextbox(textBoxAusgangMax, 3.5, 22.5, ErrorProviderAusgangMax);
        }
        //--------------------------------------------------------------------

        private void textBoxAusgangError_TextChanged(object sender, EventArgs e)
        {
            textBoxAusgangError.BackColor = ChangedColor;
        }

        private void textBoxAusgangError_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = ValidateTextbox(textBoxAusgangError, 3.5, 22.5, ErrorProviderAusgangError);
        }
        //--------------------------------------------------------------------

        public void GetTransmitterParameter(ref ParameterData_ET01 para_data)
        {
            // Hands the caller the mirror kept up to date by the property setters and by
            // successful sends. GetParameter, by contrast, reads the text boxes.
            para_data = TransmitterParameter;
        }
        //--------------------------------------------------------------------

        /// <summary>
        /// Checkt die eingegebenen Daten auf Plausibilität
        /// </summary>
        /// <param name="selectedTab">Tab</param>
        /// <returns>true==Daten ok, false==Daten nicht ok</returns>
        private Boolean DataSenden_CheckDaten(int selectedTab)
        {
            // Returns false only for tab 1, when the distance between range end and start is less
            // than a quarter of the basic range. With a basic range of 0 ... 100 the minimum span
            // is 25: start 10 and end 30 (span 20) fail, while start 10 and end 40 pass. Math.Abs
            // makes the order of start and end irrelevant.
            Boolean ok = true;

            double min;
            double max;
            double temp;
            double spreizung;

            switch (selectedTab)
            {
                case 1:
                    min = MyData.GetGrundMessbereichMin();
                    max = MyData.GetGrundMessbereichMax();

                    spreizung = Math.Abs(max - min);

                    spreizung /= 4.0;

                    temp = Math.Abs(MessbereichsEnde - MessbereichsAnfang);

                    if (temp < spreizung)
                        ok = false;

                    break;
                case 0:
                    break;
                case 2:
                    break;
                case 3:
                    break;
            }
            return (ok);
        }
        //--------------------------------------------------------------------

        public void GetParameter(ref ParameterData_ET01 data)
        {
            // Fills the caller's object from the current text box contents through the getters, so
            // edits not yet sent are included and unparsable entries arrive as 0.
            data.Bezeichnung = this.Bezeichnung;
            data.MessbereichsAnfangNorm = MessbereichsAnfang;
            data.MessbereichsEndeNorm = MessbereichsEnde;
            data.DampingTemperatur = DampingTemperatur;
            data.DampingTruebung = DampingTruebung;
            data.Nullpunktsfenster = Nullpunktsfenster;
            data.SchaltpunktAus = SchaltpunktAus;
            data.SchaltpunktEin = SchaltpunktEin;
            data.SchaltpunktDelay = SchaltpunktDelay;
            data.SchaltpunktFunktion = SchaltpunktFunktion;
            data.AusgangMin = AusgangMin;
            data.AusgangMax = AusgangMax;
            data.AusgangError = AusgangError;
        }
        //--------------------------------------------------------------------

        private void buttonReset_Click(object sender, EventArgs e)
        {
            // Sets only the selected tab's boxes to default values, without contacting the device.
            // The values reach the transmitter only when Senden is pressed, and the TextChanged
            // handlers mark the changed boxes.
            int selectedTab = tabControl1.SelectedIndex;

            switch (selectedTab)
            {
                case 0:
                    BezeichnungTextBox = "";
                    break;
                case 1:
                    // The measuring range is reset to the full basic range from MyData, whose span
                    // also passes the quarter-span check in DataSenden_CheckDaten.
                    MessbereichsAnfangTextBox = MyData.GetGrundMessbereichMin();
                    MessbereichsEndeTextBox = MyData.GetGrundMessbereichMax();

                    DampingTruebungTextBox = 0;
                    DampingTemperaturTextBox = 0;

                    NullpunktsfensterTextBox = 0;

                    // Only the box is set, so TransmitterParameter keeps the device's offset
                    // until Senden; Adc2Offset(0) determines what the box shows.
                    UserOffsetTextBox = 0;
                    break;
                case 2:
                    // Switch-on goes to the basic range maximum and switch-off to its minimum. The
                    // switch function goes back to the first combo box entry.
                    SchaltpunktEinTextBox = MyData.GetGrundMessbereichMax();
                    SchaltpunktAusTextBox = MyData.GetGrundMessbereichMin();

                    SchaltpunktDelayTextBox = 0;

                    SchaltpunktFunktionTextBox = 0;
                    break;
                case 3:
                    AusgangMinTextBox = 3.8;
                    AusgangMaxTextBox = 22.5;
                    AusgangErrorTextBox = 3.5;
                    break;
            }
        }
        //--------------------------------------------------------------------

        private void FormProgrammingCenter2_LocationChanged(object sender, EventArgs e)
        {
            // Each move of the visible form is saved at once. A position with a negative
            // coordinate, such as one on a monitor left of or above the primary one, is not
            // stored.
            if (Location.X >= 0 && Location.Y >= 0 && Visible == true)
            {
                MySettings.Location = Location;
                MySettings.Save();
            }
        }
        //--------------------------------------------------------------------

        private void öffToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The open dialog starts from the file name in MyData.WriteFilename and the program
            // folder. Only a successful load refills all tabs; a failed load reports the file name
            // and leaves the dialog as it was.
            openFileDialog1.FileName = MyData.WriteFilename;
            openFileDialog1.InitialDirectory = Application.StartupPath;
            openFileDialog1.Filter = GARRALIA_Programmer.Localisation.GetString("Paramterdatei") + " (*.par)|*.par|" + GARRALIA_Programmer.Localisation.GetString("AlleDateien") + " (*.*)|*.*";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                if (MyData.LoadParameter(openFileDialog1.FileName) == false)
                {
                    MessageBox.Show(Localisation.GetString ("FehlerBeimLadenDerDatei") + ": " + openFileDialog1.FileName + " !");
                }
                else
                {
                    SetupDialogDaten(AlleSeiten);
                }

            // WriteFilename takes the dialog's file name whether or not a file was chosen or
            // loaded; after Cancel, that is the preset name.
            MyData.WriteFilename = openFileDialog1.FileName;
        }
        //--------------------------------------------------------------------

        private void speichernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saving starts from MyData.ReadFilename, which is updated only after SaveParameter
            // reports success.
            saveFileDialog1.FileName = MyData.ReadFilename;
            saveFileDialog1.InitialDirectory = Application.StartupPath;
            saveFileDialog1.Filter = GARRALIA_Programmer.Localisation.GetString("Paramterdatei") + " (*.par)|*.par|" + GARRALIA_Programmer.Localisation.GetString("AlleDateien") + " (*.*)|*.*";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                if (MyData.SaveParameter(saveFileDialog1.FileName) == false)
                {
                    MessageBox.Show(Localisation.GetString ("FehlerBeimSpeichernDerDatei") + ": " + saveFileDialog1.FileName + " ! ");
                }
                else
                    MyData.ReadFilename = saveFileDialog1.FileName;
        }
        //--------------------------------------------------------------------

        private void InitializePrintPreviewDialog()
        {
            // Set the size, location, and name.
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 550);
            // The preview dialog gets a 400 x 550 client area and can't be shrunk below 375 x 250.
            this.printPreviewDialog1.Location = new System.Drawing.Point(29, 29);
            this.printPreviewDialog1.Name = "GARRALIA-Programmer";

            // Set the minimum size the dialog can be resized to.
            this.printPreviewDialog1.MinimumSize = new System.Drawing.Size(375, 250);
            this.printPreviewDialog1.UseAntiAlias = true;
        }
        //--------------------------------------------------------------------

        // Display a PageSetupDialog at run time.
        public void DoPageSetup()
        {

            // Allow the user to choose the page settings  
            // the PrintDocument should use.
            PrintDocument pd = this.printDocument1;

            // A new PageSetupDialog is bound to printDocument1. On OK its printer and page
            // settings are copied back, so later previews and prints use them. Any exception from
            // the dialog is shown in a message box.
            try
            {
                if (pd != null)
                {
                    PageSetupDialog setupDlg = new PageSetupDialog();
                    setupDlg.Document = pd;
                    if (setupDlg.ShowDialog() == DialogResult.OK)
                    {
                        // Set the PrinterSettings and DefaultPageSettings to 
                        // the PrintDocument for which the PageSetupDialog will 
                        // define the page settings.
                        pd.PrinterSettings = setupDlg.PrinterSettings;
                        pd.DefaultPageSettings = setupDlg.PageSettings;
                    }
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        //--------------------------------------------------------------------

        private void seiteEinrichtenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.DoPageSetup();
        }
        //--------------------------------------------------------------------

        private void seitenansichtToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The preview renders printDocument1 through printDocument1_PrintPage. If the preview
            // dialog returns OK, printDialog1's printer settings are applied before printing.
            printPreviewDialog1.Document = printDocument1;
            if (printPreviewDialog1.ShowDialog() == DialogResult.OK)
            {
                printDocument1.PrinterSettings = printDialog1.PrinterSettings;
                printDocument1.Print();
            }
        }
        //--------------------------------------------------------------------

        private void parametrierungDruckenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Printing goes through the printer dialog. On OK its settings are stored in
            // printDocument1, and Print then raises PrintPage.
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                printDocument1.PrinterSettings = printDialog1.PrinterSettings;
                printDocument1.Print();
            }
        }
        //--------------------------------------------------------------------

        // The PrintPage event is raised for each page to be printed.
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Draws the configuration record on a single page, since HasMorePages is not set.
            // Apart from the type, which comes from the text box, the values are taken from
            // MyData, so edits that were typed but not sent are not printed.
            string topOfPage = "";
            Font printFont = new Font("Arial", 12, FontStyle.Regular);
            Graphics g = e.Graphics;

            int tab1 = 0;
            int line = 0;
            int tab2;
            int deltaX;
            int deltaY;
            int posTab1;
            int posTab2;
            int posTab2Text;
            int posTab3;
            int posTab3Text;

            // All positions derive from two units: deltaX, the measured width of "A", and deltaY,
            // the font height. The layout therefore scales with the font and the page units.
            deltaX = Convert.ToInt32 (g.MeasureString("A", printFont).Width);   // Breite eines "A" als Tab-Grundwert
            deltaY = printFont.Height;                                          // Schrifthöhe als Zeilenvorschub
            tab1 = deltaX * 6;
            line = 2 * deltaY;
            posTab1 = tab1;
            posTab2 = posTab1 + 3 * deltaX;
            posTab2Text = posTab2 + 15 * deltaX;
            posTab3 = posTab2 + 18 * deltaX;
            posTab3Text = posTab1 + 8 * deltaX;


            // tab2 is the box width: the wider of the two header texts plus two character widths,
            // but at least 30 character widths. With deltaX = 10 and a header text 250 wide, tab2
            // = max(270, 300) = 300.
            tab2 = Convert.ToInt32(g.MeasureString(Localisation.GetString("Taldetec_adresse_1Zeile"), printFont).Width + 2 * deltaX);
            // Suche zu breitesten Rahmentext
            tab2 = Math.Max(tab2, Convert.ToInt32(g.MeasureString(Localisation.GetString("Parametrierung"), printFont).Width + 2 * deltaX));

            tab2 = Math.Max(tab2, 30 * deltaX);                                 // Min. Breite der Box ist 30 chars

            // Draw header.
            //1. Header
            g.DrawRectangle(Pens.Black, tab1 - deltaX, line + deltaY / 2, tab2, 2 * deltaY);
            // Each box is drawn from half a line below the current line and is two lines high.
            // Moving down one line before writing puts the text inside the box.
            line += deltaY;
            topOfPage = Localisation.GetString ("Taldetec_adresse_1Zeile");
            g.DrawString(topOfPage, printFont, Brushes.Black, tab1, line);
            line += 3 * deltaY;
            topOfPage = Localisation.GetString("TruebungssensorSTSKonfigurationsdokumentation");
            g.DrawString(topOfPage, printFont, Brushes.Black, tab1, line);
            line += 2 * deltaY;
            // Date and time of printing, in the current culture's short formats.
            topOfPage = Localisation.GetString("DatumUhrzeit") + ": " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            g.DrawString(topOfPage, printFont, Brushes.Black, tab1, line);
            line += 3 * deltaY;
            
            //2a. Header
            topOfPage = Localisation.GetString("Parametrierung");
            g.DrawRectangle(Pens.Black, tab1 - deltaX, line + deltaY / 2, tab2, 2 * deltaY);
            line += 1 * deltaY;

            g.DrawString(topOfPage, printFont, Brushes.Black, tab1, line);
            line += 3 * deltaY;
            // Transmitter
            // Typ
            topOfPage = Localisation.GetString("Transmitter") + ":";
            g.DrawString(topOfPage, printFont, Brushes.Black, tab1, line);

            line += 1 * deltaY;
            topOfPage = Localisation.GetString("Typ") + ":";
            g.DrawString(topOfPage, printFont, Brushes.Black, posTab2, line);
            // The type comes from the read-only text box through the Typ property, while the
            // serial number is fetched from MyData.GetSn again.
            topOfPage = Typ;
            g.DrawString(topOfPage, printFont, Brushes.Black, posTab2Text, line);

            line += 1 * deltaY;
            topOfPage = Localisation.GetString("Seriennummer") + ":";
            g.DrawString(topOfPage, printFont, Brushes.Black, posTab2, line);
            topOfPage = MyData.GetSn();
            g.DrawString(topOfPage, printFont, Brushes.Black, posTab2Text, line);


            line += 1 * deltaY;
            topOfPage = Localisation.GetString("Bezeichnung") + ":";
            g.DrawString(topOfPage, printFont, Brushes.Black, posTab2, line);
            topOfPage = MyData.Bezeichnung;
            g.DrawString(topOfPage, printFont, Brushes.Black, posTab2Text, line);


            // Messung
            // Messbereich
            line += 2 * deltaY;
            topOfPage = Localisation.GetString("Messung") + ":";
            g.DrawString(topOfPage, printFont, Brushes.Black, posTab1, line);

            line += 1 * deltaY;
            topOfPage = Localisation.GetString("Anfang") + ":";
            g.DrawString(topOfPage, printFont, Brushes.Black, posTab2, line);
            topOfPage = MyData.MessbereichsAnfang.ToString() + " " + Localisation.GetString("PROZENT");
            g.DrawString(topOfPage, printFont, Brushes.Black, posTab2Text, line);


            line += 1 * deltaY;
            topOfPage = Localisation.GetString("Ende") + ":";
            g.DrawString(topOfPage, printFont, Brushes.Black, posTab2, line);
            topOfPage = MyData.MessbereichsEnde.ToString() + " " + Localisation.GetString("PROZENT");
            g.DrawString(topOfPage, printFont, Brushes.Black, posTab2Text, line);


            // Dämpfung
            line += 1 * deltaY;
            topOfPage = Localisation.GetString("DaempfungTruebungsmessung") + ":";
            g.DrawString(topOfPage, printFont, Brushes.Black, posTab2, line);
            topOfPage = MyData.DampingTruebung.ToString() + " " + Localisation.GetString("S"); ;
            g.DrawString(topOfPage, printFont, Brushes.Black, posTab2Text, line);

            line += 1 * deltaY;
            topOfPage = Localisation.GetString("DaempfungTemperaturmessung") + ":";
            g.DrawString(topOfPage, printFont, Brushes.Black, posTab2, line);
            topOfPage = MyData.DampingTemperatur.ToString() + " " + Localisation.GetString("S"); ;
            g.DrawString(topOfPage, printFont, Brushes.Black, posTab2Text, line);


            // NP-Fenster
            line += 1 * deltaY;
            topOfPage = Localisation.GetString("Nullpunktsfenster") + ":";
            g.DrawString(topOfPage, printFont, Brushes.Black, posTab2, line);
            topOfPage = MyData.Nullpunktsfenster.ToString();
            g.DrawString(topOfPage, printFont, Brushes.Black, posTab2Text, line);


            // Schaltpunkte
            line += 2 * deltaY;
            topOfPage = Localisation.GetString("Schaltpunkte") + ":";
            g.DrawString(topOfPage, printFont, Brushes.Black, posTab1, line);

            line += 1 * deltaY;
            topOfPage = Localisation.GetString("SchaltpunktEin") + ":";
            g.DrawString(topOfPage, printFont, Brushes.Black, posTab2, line);
            topOfPage = MyData.SchaltpunktEin.ToString() + " " + Localisation.GetString("PROZENT"); ;
            g.DrawString(topOfPage, printFont, Brushes.Black, posTab2Text, line);

           
            line += 1 * deltaY;
            topOfPage = Localisation.GetString("SchaltpunktAus") + ":";
            g.DrawString(topOfPage, printFont, Brushes.Black, posTab2, line);
            topOfPage = MyData.SchaltpunktAus.ToString() + " " + Localisation.GetString("PROZENT"); ;
            g.DrawString(topOfPage, printFont, Brushes.Black, posTab2Text, line);

           
            line += 1 * deltaY;
            topOfPage = Localisation.GetString("Schaltverzoegerung") + ":";
            g.DrawString(topOfPage, printFont, Brushes.Black, posTab2, line);
            topOfPage = MyData.SchaltpunktDelay.ToString() + " " + Localisation.GetString("S"); ;
            g.DrawString(topOfPage, printFont, Brushes.Black, posTab2Text, line);

            line += 1 * deltaY;
            topOfPage = Localisation.GetString("Schaltfunktion") + ":";
            g.DrawString(topOfPage, printFont, Brushes.Black, posTab2, line);
            // Function 0 prints as the normally open text and any other value as the normally
            // closed one, matching the combo box's item order.
            topOfPage = (MyData.SchaltpunktFunktion == 0) ? Localisation.GetString("Schliesser") : Localisation.GetString("Oeffner");
            g.DrawString(topOfPage, printFont, Brushes.Black, posTab2Text, line);

            // Analogausgang
            line += 2 * deltaY;
            topOfPage = Localisation.GetString("Analogausgang") + ":";
            g.DrawString(topOfPage, printFont, Brushes.Black, posTab1, line);

            line += 1 * deltaY;
            topOfPage = Localisation.GetString("MinAusgangssignal") + ":";
            g.DrawString(topOfPage, printFont, Brushes.Black, posTab2, line);
            topOfPage = MyData.AusgangMin.ToString () + " " + Localisation.GetString("MA");
            g.DrawString(topOfPage, printFont, Brushes.Black, posTab2Text, line);

            line += 1 * deltaY;
            topOfPage = Localisation.GetString("MaxAusgangssignal") + ":";
            g.DrawString(topOfPage, printFont, Brushes.Black, posTab2, line);
            topOfPage = MyData.AusgangMax.ToString() + " " + Localisation.GetString("MA");
            g.DrawString(topOfPage, printFont, Brushes.Black, posTab2Text, line);

            line += 1 * deltaY;
            topOfPage = Localisation.GetString("Transmitterfehlersignal") + ":";
            g.DrawString(topOfPage, printFont, Brushes.Black, posTab2, line);
            topOfPage = MyData.AusgangError.ToString() + " " + Localisation.GetString("MA");
            g.DrawString(topOfPage, printFont, Brushes.Black, posTab2Text, line);

            // Prüfer
            line += 3 * deltaY;
            // The separator line has the same width as the boxes above, from tab1 - deltaX to tab1
            // - deltaX + tab2.
            g.DrawLine(Pens.Black, tab1 - deltaX, line, tab2 + tab1 - deltaX, line);
            line += 2 * deltaY;
            topOfPage = Localisation.GetString("Pruefer") + ":";
            g.DrawString(topOfPage, printFont, Brushes.Black, tab1, line);
            // The date is placed between the inspector label at tab1 and the signature label at
            // posTab3. It is the day of printing, not the day of the last send.
            topOfPage = Localisation.GetString("Datum") + ": " + DateTime.Now.ToShortDateString();
            g.DrawString(topOfPage, printFont, Brushes.Black, posTab3Text, line);
            topOfPage = Localisation.GetString("Unterschrift") + ":";
            g.DrawString(topOfPage, printFont, Brushes.Black, posTab3, line);
            printFont.Dispose();
        }

        private void FormProgrammingCenter2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Each close through this handler reports DialogResult.Cancel and clears OpenFlag.
            DialogResult = DialogResult.Cancel;
            OpenFlag = false;
        }

        private void ToolStripMenuItem1_Paint(object sender, PaintEventArgs e)
        {
        }
    }
}
