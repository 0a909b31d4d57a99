/*
 * Runs the main window of the transmitter tool. It connects to a device through Sio_Basis, polls
 * measurements on a timer and hands them to a device-specific Diagramm_Basis, which draws the
 * ZedGraph chart. Verbinden opens the port, reads the adjustment and user flash pages, swaps
 * MyDiag for the ET01, ET02 or ME17 diagram class, starts the measurement and then starts
 * timerMessung and timerAutosave; Disconect undoes this. Each tick of timerMessung takes
 * parameters from an open ProgrammingCenter, receives one measurement, and on every second tick
 * refreshes the labels and the chart. User actions and errors go into a text report held in
 * ReportList, and display choices, window position, language and file paths persist in
 * Properties.Settings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using ZedGraph;
using Pelnenix.Sio;
using Diagramm;
using Pelnenix.Abgleich;
using Pelnenix.ParameterData;
using Pelnenix.DiagrammData;
using common_lib;

using System.Drawing.Printing;  // Print Dokument

namespace GARRALIA_Programmer
{
    public partial class FormMainform : Form
    {
        /// <summary>
        /// Result code of the run. The load handler sets -2 for faulty command-line options and -1
        /// when the connection test finds no transmitter, which closes the form; otherwise it sets
        /// 0.
        /// </summary>
        public int ExitCode;
        
        /// <summary>
        /// Link to the transmitter. It is shared with the Programming Center, the factory
        /// adjustment dialogs and the teach handlers, and it is opened and closed by Verbinden and
        /// Disconect.
        /// </summary>
        Sio_Basis MySio;
        CommandLineParser MyProgrammOptions;
        ProgrammingCenter MyProgrammingCenter;
        /// <summary>
        /// Counts the ticks in which a measurement was received successfully. Together with
        /// ConnectCounter it gives the connection rate in percent. Both counters are reset to 0
        /// when a connection is made.
        /// </summary>
        private long ConnectOKCounter;
        /// <summary>
        /// Counts the ticks of timerMessung since the last connection. It rises on every tick
        /// whether or not data arrived, and its parity selects the ticks that refresh the display.
        /// </summary>
        private long ConnectCounter;
        /// <summary>
        /// Device for which the selection and parameter captions were last built. InitAuswahl
        /// rebuilds them only when the connected device differs from this value, and the connect
        /// menu resets it to NONE to force a rebuild.
        /// </summary>
        Sio_Basis.DEVICE_LIST OldDevice;
        /// <summary>
        /// Last diagram file chosen in an open dialog. It is preset as the file name when a backup
        /// file is opened.
        /// </summary>
        private string DiagrammDataFileName;

        bool Simulation;            // Flag to controll Simulation Mode
        /// <summary>
        /// Controls whether the factory adjustment menu item is visible. It is loaded from settings
        /// and changed through the parameter release dialog.
        /// </summary>
        bool Serviceansicht;

        /// <summary>
        /// Diagram logic behind the chart. It starts as the base class and is replaced by the ET01,
        /// ET02 or ME17 subclass once Verbinden knows the device.
        /// </summary>
        Diagramm_Basis MyDiag;
        /// <summary>
        /// Holds every report line since start. The report box is rebuilt from this whole list on
        /// each redraw.
        /// </summary>
        private List<string> ReportList = new List<string>();

        /// <summary>
        /// Curve colours in the order the diagram expects: eight entries for the ET01/ET02 curves,
        /// then six for the ME17 curves. The visibility list built in EnableCurves uses the same
        /// fourteen positions, so both lists must change together.
        /// </summary>
        private List<Color> ChartColors = new List<Color>();

        private Properties.Settings MySettings;

        public FormMainform()
        {
            // Parses the process arguments; the first entry of GetCommandLineArgs is the program
            // itself.
            MyProgrammOptions = new CommandLineParser(System.Environment.GetCommandLineArgs());
            MySettings = new Properties.Settings();
            // A language given on the command line replaces the stored language and is saved, so
            // it also applies to later starts without the option.
            if(MyProgrammOptions.Landessprache != "")
            {
                MySettings.Sprache = MyProgrammOptions.Landessprache;
                MySettings.Save();
            }
            InitializeComponent();

            MinimumSize = new Size(300, 400);

            ChartColors.Clear();
            // The switch point and the measuring range each draw two curves (on and off, begin and
            // end) in one colour, hence the repeated entries.
            ChartColors.Add(MySettings.ColorTruebung);
            ChartColors.Add(MySettings.ColorAnalogAusgang);
            ChartColors.Add(MySettings.ColorTemperatur);
            ChartColors.Add(MySettings.ColorSchaltpunkt);
            ChartColors.Add(MySettings.ColorSchaltpunkt);
            ChartColors.Add(MySettings.ColorSchaltstatus);
            ChartColors.Add(MySettings.ColorMessbreich);
            ChartColors.Add(MySettings.ColorMessbreich);

            // ME17
            ChartColors.Add(MySettings.ColorTruebung);    // Druck
            ChartColors.Add(MySettings.ColorTemperatur);  // Temperatur Sensortemperatur
            ChartColors.Add(MySettings.ColorSchaltpunkt); // Inhalt
            ChartColors.Add(MySettings.ColorAnalogAusgang);  // Analogausgang
            ChartColors.Add(MySettings.ColorMessbreich);  // Unterer Messbereich
            ChartColors.Add(MySettings.ColorMessbreich);  // Oerer Messbereich

            // This runs before MyDiag and MyProgrammingCenter exist, so only the translations and
            // form texts are updated here; the null checks in UpdateSprache skip the rest.
            UpdateSprache(MySettings.Sprache, MySettings.DefaultSprache);

            // The diagram must exist before the check boxes below are set, because a change of
            // their Checked value runs CheckedChanged handlers that call EnableCurves on MyDiag.
            MySio = new Sio_Basis();
            MyDiag = new Diagramm_Basis(this, MyDiagramm);
            // Hintergrundbild laden
            MyDiag.LoadBackImage(this);
            // The panel is transparent and stretches the diagram's background image. The labels,
            // group boxes and button on it are made transparent so that the image shows through.
            panel1.BackColor = System.Drawing.Color.Transparent;
            panel1.BackgroundImageLayout = ImageLayout.Stretch;
            panel1.BackgroundImage = MyDiag.BackgroundImagePanel;

            panel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            labelConnection.ForeColor = Color.Gray;
            labelConnection.BackColor = Color.Transparent;
            labelConnection.Parent = panel1;

            // Label Connectionstatus ganz nach links setzen
            labelConnection.ForeColor = Color.Gray;
            labelConnection.BackColor = Color.Transparent;
            labelConnection.Parent = panel1;

            // The switch state picture shows the neutral image until measurements arrive.
            pictureBoxSchaltstatus.Image = MyDiag.ImgSchaltstatusClear;

            groupBox1.BackColor = Color.Transparent;
            groupBox2.BackColor = Color.Transparent;
            groupBoxDataReport.BackColor = Color.Transparent;

            // Damit Hintergrundbild hier mitzeichnen kann
            labelSchaltpunktAus.BackColor = Color.Transparent;
            labelSchaltpunktEin.BackColor = Color.Transparent;
            labelDelay.BackColor = Color.Transparent;
            labelFunktion.BackColor = Color.Transparent;
            buttonUserOffset.BackColor = Color.Transparent;
            // Initialwert für Auswahl laden
            checkBoxTrübung.Checked = MySettings.Show_Truebung;
            checkBoxTemperatur.Checked = MySettings.Show_Temperatur;
            checkBoxSchaltpunkte.Checked = MySettings.Show_Schaltpunkte;
            checkBoxSchaltausgang.Checked = MySettings.Show_Schaltausgang;
            checkBoxAnalogausgang.Checked = MySettings.Show_Analogausgang;
            checkBoxMessbereich.Checked = MySettings.Show_Messbereich;

            // Saving, printing and image export stay disabled until the diagram holds valid data.
            // The timer tick and the open handlers set them again from MyDiag.Valid.
            stopToolStripMenuItem.Checked = false;
            diagrammSpeichernToolStripMenuItem.Enabled = false;
            diagrammDruckenToolStripMenuItem.Enabled = false;
            diagrammAlsBildSpeichernToolStripMenuItem.Enabled = false;

            connectToolStripMenuItem.Enabled = true;
            disconnectToolStripMenuItem.Enabled = false;

            MyDiag.EnableAustoscrolling = false;
            MyDiag.AutoScrollingRange = 10;
            DiagrammDataFileName = "";


            // init Here for Projekt GARRALIA-Programmer
            MyDiag.EnableAustoscrolling = true;
            MyDiag.AutoScrollingRange = 10;
            MyDiag.EnableSystemzeit = true;
        }

        /// <summary>
        /// Sets every fixed caption and menu text from the current translations, then forces the
        /// ME17 layout of the selection and parameter captions. The next timer tick switches the
        /// captions to the connected device if it differs.
        /// </summary>
        private void InitFormText()
        {
            groupBox1.Text = Localisation.GetString("Messwerte");
            buttonUserOffset.Text = Localisation.GetString("Teach");
            label19.Text = Localisation.GetString("MA");
            labelUnitMeasuring2.Text = Localisation.GetString("GRAD_C");   // Anzeige der Temperatur in °C
            labelUnitMeasuring1.Text = Localisation.GetString("PROZENT");  // Prozent: ist Standard
            labelSchaltausgang.Text = Localisation.GetString("Schaltausgang") + ":";
            labelTitleAnalogausgang.Text = Localisation.GetString("Analogausgang") + ":";
            labelMesswert2.Text = Localisation.GetString("Temperatur") + ":";
            labelMesswert1.Text = Localisation.GetString("Truebung_ohne_Einheit") + ":";

            //Menu
            dateiToolStripMenuItem1.Text = Localisation.GetString("Datei");
            connectToolStripMenuItem.Text = Localisation.GetString("Verbinden");
            disconnectToolStripMenuItem.Text = Localisation.GetString("Trennen");
            diagrammÖffnenToolStripMenuItem.Text = Localisation.GetString("DiagrammOeffnen") + "...";
            diagrammSpeichernToolStripMenuItem.Text = Localisation.GetString("DiagrammSpeichern") + "...";
            diagrammAlsBildSpeichernToolStripMenuItem.Text = Localisation.GetString("DiagrammAlsBildSpeichern") + "...";
            sicherungsdateiÖffnenToolStripMenuItem.Text = Localisation.GetString("SicherungsdateiOeffnen") + "...";
            seiteEinrichtenToolStripMenuItem.Text = Localisation.GetString("SeiteEinrichten") + "...";
            druckvorschauToolStripMenuItem.Text = Localisation.GetString("Seitenansicht") + "...";
            diagrammDruckenToolStripMenuItem.Text = Localisation.GetString("DiagrammDrucken") + "...";
            bToolStripMenuItem.Text = Localisation.GetString("Beenden");

            diagrammToolStripMenuItem1.Text = Localisation.GetString("Diagramm");
            stopToolStripMenuItem.Text = Localisation.GetString("Stoppen");
            autoscrollingToolStripMenuItem.Text = Localisation.GetString("Autoscrolling");
            autoscrollingbereichToolStripMenuItem.Text = Localisation.GetString("Autoscrollingbereich") + "...";
            systemzeitAufZeitachseToolStripMenuItem.Text = Localisation.GetString("SystemzeitAufZeitachse");
            minMaxWerteAusgebenToolStripMenuItem.Text = Localisation.GetString("MinMaxWerteAusgeben") + "...";
            diagrammKopierenToolStripMenuItem.Text = Localisation.GetString("DiagrammKopieren");
            punktewerteAnzeigenToolStripMenuItem.Text = Localisation.GetString("PunktewerteAnzeigen");
            letzteZToolStripMenuItem.Text = Localisation.GetString("LetzteZoomaktionRueckgaengigMachen");
            alleZoomaktionenRückgängigMachenToolStripMenuItem.Text = Localisation.GetString("AlleZoomaktionenRueckgaengigMachen");

            optionenToolStripMenuItem1.Text = Localisation.GetString("Optionen");
            programmingCenterToolStripMenuItem.Text = Localisation.GetString("ProgrammingCenter") + "...";
            spracheToolStripMenuItem.Text = Localisation.GetString("Sprache") + "...";

            hilfeToolStripMenuItem1.Text = Localisation.GetString("Hilfe");
            hilfeOnlineToolStripMenuItem.Text = Localisation.GetString("HilfeOnline");
            infoÜberSTSProgrammerToolStripMenuItem.Text = Localisation.GetString("InfoUeberSTSProgrammer");

            dateiToolStripMenuItem.Text = Localisation.GetString("Datei");
            diagrammToolStripMenuItem.Text = Localisation.GetString("Diagramm");
            hilfeToolStripMenuItem.Text = Localisation.GetString("Hilfe");
            optionenToolStripMenuItem.Text = Localisation.GetString("Optionen");

            groupBox2.Text = Localisation.GetString("Parametrierung");
            labelConnection.Text = Localisation.GetString("Connection0");            // "Connection 0%";

            groupBoxDataReport.Text = Localisation.GetString("DataReport");
            groupBox4.Text = Localisation.GetString("Auswahl");
            // The forced rebuild for ME17 also records ME17 as OldDevice.
            InitAuswahl(Sio_Basis.DEVICE_LIST.ME17, true);
            werksabgleichToolStripMenuItem.Text = Localisation.GetString("Werksabgleich") + "...";
            Text = Localisation.GetString("STSProgrammer");   // Titel
        }

        /// <summary>
        /// Loads the main and fallback language, then refreshes the form texts, the diagram and any
        /// existing Programming Center.
        /// </summary>
        private void UpdateSprache(string sp_main, string sp_default)
        {
            // Übersetzungen laden
            Localisation.UpdateLanguage(sp_main, sp_default);
            InitFormText();
            if(MyDiag != null)
            {
                MyDiag.DiagrammRedraw(true);
                MyDiag.UpdateSprache();
            }
            if(MyProgrammingCenter != null)
            {
                MyProgrammingCenter.UpdateSprache();
            }
        }

        // Start des Hauptformulars
        private void FormMainform_Load(object sender, EventArgs e)
        {
            // Runs once when the form is first shown. It evaluates the command-line options and
            // may close the form; otherwise it sizes and initialises the diagram, restores the
            // window position and connects. The service view comes from settings and decides
            // whether the factory adjustment item is shown.
            Serviceansicht = MySettings.ServiceAnsicht;
            werksabgleichToolStripMenuItem.Visible = Serviceansicht;

            // Programmoptionen Anwerten ( diese sind nur für Testzwecke sinnvoll )

            // Fehlerhafte Programmoptionen
            if (MyProgrammOptions.Error)
            {
                // A faulty command line is only reported; the form still starts.
                MessageBox.Show(Localisation.GetString("FehlerhafteProgrammoption") + ": " + MyProgrammOptions.CommandLine);
                ExitCode = -2;
            }

            // The command line overrides the stored simulation flag only when it carries the
            // simulation option.
            Simulation = MySettings.SimulationFlag;
            if (MyProgrammOptions.SimulationPresent) Simulation = MyProgrammOptions.Simulation;

            // Keine USB Schnittstelle        
            string Errortext;
            // Only with the connection-test option, in the simulation mode resolved above. A
            // negative result from FindTransmitter sets exit code -1, and the form closes.
            if (MyProgrammOptions.ConnectionTest && MySio.FindTransmitter(Simulation, out Errortext) < 0)
            {
                ExitCode = -1;  // kein USB Gerät
            }

            // Closing inside Load ends the form before it is shown, and no connection is
            // attempted.
            if (ExitCode == -1)
            {
                Close();
                return;
            }

            ExitCode = 0; // Not jetzt geht's los....

            labelSimualtion.Visible = Simulation;
            labelTestMode.Visible = MySettings.Testmode;

            // The diagram fills the client area between the menu strip and the bottom panel. For
            // example, with a 1038 x 650 client area, a 24 pixel menu and a 226 pixel panel, it
            // starts at (0, 25) and is 1038 x 400.
            Point Ankerpunkt = new Point(0, menuStrip1.Size.Height + 1);
            Size DiagrammSize = new Size(this.ClientRectangle.Width, this.ClientRectangle.Height - menuStrip1.Size.Height - panel1.Size.Height);

            List<bool> sichtbar = new List<bool>();
            // fScaling is true only when both the temperature and the analog output curves are
            // selected.
            bool fScaling = (checkBoxTemperatur.Checked & checkBoxAnalogausgang.Checked);
            // A temporary Graphics object is created for Init and disposed right after it.
            Graphics gg= this.CreateGraphics();
            MyDiag.Init(gg, Ankerpunkt, DiagrammSize, ChartColors, sichtbar, fScaling);
            gg.Dispose();
            EnableCurves();
            ReportClear();
            // The saved position is used only if it lies inside the primary screen with a margin.
            // On a 1920 x 1080 screen, X must be 1 to 1899 and Y 1 to 1029; otherwise the default
            // position stays.
            if(MySettings.Location.X > 0)
            {
                if (MySettings.Location.Y > 0 && MySettings.Location != new Point(0, 0))
                {
                    if (MySettings.Location.X < SystemInformation.PrimaryMonitorSize.Width - 20)
                    {
                        if (MySettings.Location.Y < SystemInformation.PrimaryMonitorSize.Height - 50)
                        {
                            Location = MySettings.Location;
                        }
                    }
                }
            }
            // The teach button stays hidden until a connection shows whether the diagram type
            // supports teach.
            buttonUserOffset.Visible = false;

            // Connects right away; a failure is only written to the report.
            Verbinden();
        }

        /// <summary>
        /// Builds the fourteen-entry visibility list from the six check boxes, in the same order as
        /// ChartColors, and passes it to the diagram. Entries 0 to 7 are the ET01/ET02 curves and
        /// entries 8 to 13 reuse the same boxes for the ME17 curves. For example, the turbidity box
        /// also controls the pressure curve.
        /// </summary>
        private void EnableCurves()
        {
            var sicht = new List<bool>();
            sicht.Clear();
            sicht.Add(checkBoxTrübung.Checked);
            sicht.Add(checkBoxAnalogausgang.Checked);
            sicht.Add(checkBoxTemperatur.Checked);
            sicht.Add(checkBoxSchaltpunkte.Checked);       // Schaltpunkt Hi
            sicht.Add(checkBoxSchaltpunkte.Checked); // Schaltpunkt Lo
            sicht.Add(checkBoxSchaltausgang.Checked);
            sicht.Add(checkBoxMessbereich.Checked);       // Messber. Anfang
            sicht.Add(checkBoxMessbereich.Checked);    // Messber. Ende
            sicht.Add(checkBoxTrübung.Checked);         // Druck
            sicht.Add(checkBoxTemperatur.Checked);  // Sensortemperatur
            sicht.Add(checkBoxSchaltpunkte.Checked); // Inhalt
            sicht.Add(checkBoxAnalogausgang.Checked);  // Analogausgang
            sicht.Add(checkBoxMessbereich.Checked);   // Messber. Anfang
            sicht.Add(checkBoxMessbereich.Checked);    // Messber. Ende

            MyDiag.EnableCurves(sicht);
        }

        private void MyDiagramm_Load(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Recomputes the diagram area after a size change, using the same layout as Load. The null
        /// check skips the resize while no diagram exists.
        /// </summary>
        private void FormMainform_SizeChanged(object sender, EventArgs e)
        {
            Point Ankerpunkt = new Point(0, menuStrip1.Size.Height + 1);
            Size DiagrammSize = new Size(this.ClientRectangle.Width, this.ClientRectangle.Height - menuStrip1.Size.Height - panel1.Size.Height);
            if (MyDiag != null)
            {
                Graphics gg = this.CreateGraphics();
                MyDiag.SetSize(gg, Ankerpunkt, DiagrammSize);
                gg.Dispose();
            }
        }

        /// <summary>
        /// Creates a new Programming Center on the shared link, replacing any earlier instance.
        /// When it reports no connected device, a message box is shown and the handler ends without
        /// writing the device lines.
        /// </summary>
        private void programmingCenterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReportAdd(true,Localisation.GetString("ProgrammingCenterOeffnen") + "...");
            MyProgrammingCenter = new ProgrammingCenter(MySio, Simulation, Serviceansicht);

            if (MyProgrammingCenter.ConnectedDevice == Sio_Basis.DEVICE_LIST.NONE)
            {
                MessageBox.Show(Localisation.GetString("KannTransmitterNichtAnsprechen"),
                                Localisation.GetString("SioFehler"), MessageBoxButtons.OK);
                return;
            }
            ReportAdd(true,GetDeviceInfoString(MySio.DeviceInfoString));
            ReportAdd(true,Localisation.GetString("ParametrierungAuslesen") + "...");
    }

        /// <summary>
        /// Maps the device info string to a translated "found" message by substring. The checks run
        /// in order, so the first match wins, and an unknown string yields an empty report line.
        /// </summary>
        private string GetDeviceInfoString(string devInfo)
        {
            if (devInfo.Contains("ET01")) return Localisation.GetString("STS01_02_found");
            if (devInfo.Contains("ET02")) return Localisation.GetString("STS03_04_found");
            if (devInfo.Contains("ME17")) return Localisation.GetString("GARRALIA03_found");
            return "";
        }

        /// <summary>
        /// Resetting OldDevice makes the next timer tick rebuild the captions for whatever device
        /// is connected.
        /// </summary>
        private void connectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OldDevice = Sio_Basis.DEVICE_LIST.NONE;
            Verbinden();
        }

        /// <summary>
        /// Connects in a fixed sequence: initialise the interface, open it, read the adjustment
        /// page, read the user page, start the measurement. Each step runs only if all earlier ones
        /// succeeded. On success, polling and autosave start. Returns the overall status and
        /// reports a failure at the end.
        /// </summary>
        public bool Verbinden()
        {
            bool Status = true;
            // One list first receives the adjustment page and then the user page. Each page is
            // handed to the diagram before the next read.
            List<Int16> AbglFlashpage = new List<Int16>();
            AbglFlashpage.Clear();      // AbgleichDaten aus Transmitter

            ReportAdd(true,Localisation.GetString("VerbindungOeffnen") + "...");

            // Testen ob USB Port vorhanden....
            if (timerMessung.Enabled == true) return Status;
            // When polling is already running, the method has returned true above without touching
            // the link. Init gets the simulation flag, and the device info line is reported even
            // when Init fails.
            Status = MySio.Init(Simulation);
            if (!Status) ReportAdd(true,Localisation.GetString("KannUSBInterfaceNichtInitialisieren"));
            ReportAdd(true,GetDeviceInfoString(MySio.DeviceInfoString));

            // USB Port Öffnen
            if (Status)
            {
                // Opening is attempted only after a successful Init.
                Status = MySio.Open();
                if (!Status) ReportAdd(true,Localisation.GetString("KannUSBInterfaceNichtOeffnen"));
            }

            // AbglFlashpage und Gerätetyp ermitteln
            if (Status == true)
            {
                ReportAdd(true,Localisation.GetString("LeseTransmitterdatenStep1") + "...");
                // After this page read, ConnectedDevice selects the diagram class below. A failed
                // read closes the port and skips all later steps.
                Status = MySio.GetAbglFlashPage(ref AbglFlashpage);
                if (Status == true)
                {
                    // An unlisted device keeps the current MyDiag instance.
                    switch (MySio.ConnectedDevice)
                    {
                        case Sio_Basis.DEVICE_LIST.ET01:
                            // Instanz MyDiag neu anhängen an MyDiagramm (Typ ET01)
                            MyDiag = new Diagramm_ET01(this, MyDiagramm); 
                            break;
                        case Sio_Basis.DEVICE_LIST.ET02:
                            // Instanz MyDiag neu anhängen an MyDiagramm (Typ ET02)
                            MyDiag = new Diagramm_ET02(this, MyDiagramm);
                            break;
                        case Sio_Basis.DEVICE_LIST.ME17:
                            // Instanz MyDiag neu anhängen an MyDiagramm (Typ Me17)
                            MyDiag = new Diagramm_ME17(this, MyDiagramm);
                            break;
                    }
                    // The menu check marks are taken from the new diagram instance, not from the
                    // base one set up in the constructor.
                    autoscrollingToolStripMenuItem.Checked = MyDiag.EnableAustoscrolling;
                    systemzeitAufZeitachseToolStripMenuItem.Checked = MyDiag.EnableSystemzeit;

                    Point Ankerpunkt = new Point(0, menuStrip1.Size.Height + 1);
                    Size DiagrammSize = new Size(this.ClientRectangle.Width, this.ClientRectangle.Height - menuStrip1.Size.Height - panel1.Size.Height);

                    List<bool> sichtbar = new List<bool>();
                    bool fScaling = (checkBoxTemperatur.Checked & checkBoxAnalogausgang.Checked);
                    Graphics gg = this.CreateGraphics();
                    // The new instance is initialised as in Load before it receives the raw
                    // adjustment data.
                    MyDiag.Init(gg, Ankerpunkt, DiagrammSize, ChartColors, sichtbar, fScaling);
                    gg.Dispose();
                    EnableCurves();
                    MyDiag.SetRohdaten(ParameterData.PARAMETER_TYP.ABGL, ref AbglFlashpage);  // Messdaten ausgeben
                }
                else MySio.Close();
            }

            // Lesen der anwenderdaten
            if (Status == true)
            {
                ReportAdd(true,Localisation.GetString("LeseTransmitterdatenStep2") + "...");
                // The user page is read into the same list, passed by ref, so it replaces the
                // adjustment data already handed on.
                Status = MySio.GetAnwenderFlashPage(ref AbglFlashpage);
                if (Status == true)
                {
                    MyDiag.SetRohdaten(ParameterData.PARAMETER_TYP.ANWEN, ref AbglFlashpage);  // Messdaten ausgeben
                }
                else MySio.Close();
            }

            // Messung Starten
            if (Status == true)
            {
                ReportAdd(true, Localisation.GetString("StarteMessung") + "...");
                Status = MySio.MessungStart();
                if (!Status)
                {
                    ReportAdd(true,Localisation.GetString("KannTransmitterNichtAnsprechen"));
                    // If the device does not start measuring, the port opened above is closed
                    // again, as after a failed page read.
                    MySio.Close();
                }
            }

            // Ausgabe Parameter im Diagramm
            if (Status == true)
            {
                // On success, the old curve data is cleared, connect is disabled, and disconnect
                // and the unchecked stop item are enabled.
                MyDiag.ClearData();     // Daten löschen
                disconnectToolStripMenuItem.Enabled = true;
                connectToolStripMenuItem.Enabled = false;
                stopToolStripMenuItem.Checked = false;
                stopToolStripMenuItem.Enabled = true;
                labelConnection.ForeColor = Color.Green;
                // ME17 devices poll with their own interval setting; all others use the common
                // one.
                int timerIntervall = MySettings.TimerIntervall;
                if (MySio.ConnectedDevice == Sio_Basis.DEVICE_LIST.ME17)
                    timerIntervall = MySettings.TimerIntervall_ME17;
                timerMessung.Interval = timerIntervall;
                timerMessung.Start();
                // The counters restart so that the connection rate refers to this connection only.
                ConnectOKCounter = 0;
                ConnectCounter = 0;

                // The teach button is shown only when the diagram type allows teach.
                buttonUserOffset.Visible = MyDiag.IsTeachEnable;
                // Parameter changes still flagged in the Programming Center are discarded when the
                // connection starts.
                if (MyProgrammingCenter != null) MyProgrammingCenter.IsParameterChanged = false;

                // Autosave init
                timerAutosave.Interval = MySettings.AutoSaveIntervall * 1000 * 60;
                if (MySettings.Testmode) timerAutosave.Interval = timerAutosave.Interval / 600;
                timerAutosave.Start();
            }
            // A single closing line marks any failed step; the step-specific lines were written
            // above.
            if (!Status) ReportAdd(true,Localisation.GetString("VerbindungKonnteNichtHergestelltWerden"));
            return Status;
        }

        /// <summary>
        /// Stops the measurement on the device, then polling, the port and autosave, and resets the
        /// menus and the grey connection label. If the device does not acknowledge the stop, the
        /// method returns at once and polling, the port and autosave stay as they are.
        /// </summary>
        private void Disconect()
        {
            ReportAdd(true,Localisation.GetString("VerbindungSchliessen") + "...");
            if (!MySio.MessungStop())
            {
                ReportAdd(true,Localisation.GetString("KannTransmitterNichtAnsprechen"));
                return;
            }
            timerMessung.Stop();
            MySio.Close();
            MyDiag.ZoomedFlag = false;

            // Connectionstaus
            labelConnection.ForeColor = Color.Gray;

            disconnectToolStripMenuItem.Enabled = false;
            connectToolStripMenuItem.Enabled = true;
            stopToolStripMenuItem.Checked = false;
            stopToolStripMenuItem.Enabled = false;

            // stop Autsave Timer
            timerAutosave.Stop();
        }

        private void disconnectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Disconect();
        }

        /// <summary>
        /// Writes the ET01/ET02 parameters held by the diagram into the parameter panel and the Y
        /// axis title, and hides the ME17-only content labels. Values use the diagram's output
        /// format and unit.
        /// </summary>
        public void UpdateParameter()
        {
            labelSchaltpunktAus.Text = MyDiag.AusgabeFormat(MyDiag.SchaltpunktAus);
            labelSchaltpunktEin.Text = MyDiag.AusgabeFormat(MyDiag.SchaltpunktEin);

            labelDelay.Text = MyDiag.Delay.ToString();
            labelFunktion.Visible = true;           // nach ME17 wieder zeigen
            // Funktion 0 shows the "Schliesser" text; any other value shows "Oeffner".
            if (MyDiag.Funktion == 0) labelFunktion.Text = Localisation.GetString("Schliesser");
            else labelFunktion.Text = Localisation.GetString("Oeffner");

            labelMBAnfang.Text = MyDiag.AusgabeFormat(MyDiag.MessbereichsAnfang);
            labelMBEnde.Text = MyDiag.AusgabeFormat(MyDiag.MessbereichsEnde);

            // Label für Maßeinheiten
            string unit = MyDiag.MeasuringUnit;
            labelUnitMeasuring1.Text = unit;
            labelUnitRangeBegin.Text = unit;
            labelUnitRangeEnd.Text = unit;
            labelUnitSetpointOff.Text = unit;
            labelUnitSetpointOn.Text = unit;

            labelInhalt.Visible = false;        // Nur bei ME17 sinnvoll
            labelUnitInhalt.Visible = false;    // Nur bei ME17 sinnvoll

            // The Y axis title carries the unit in brackets only when the diagram reports one.
            GraphPane MyPane = MyDiagramm.GraphPane;
            if (MyDiag.MeasuringUnit != "")
                MyPane.YAxis.Title.Text = Localisation.GetString("Truebung_ohne_Einheit") + " [" + MyDiag.MeasuringUnit + "]";
            else
                MyPane.YAxis.Title.Text = Localisation.GetString("Truebung_ohne_Einheit");

        }

        /// <summary>
        /// Fills the same panel for ME17 and reuses the switch point labels: the "on" label shows
        /// the delay value and the "off" label shows the display range. The function label is
        /// hidden, and labelDelay is left unchanged.
        /// </summary>
        public void UpdateParameter_ME17()
        {

            labelSchaltpunktEin.Text = MyDiag.Delay.ToString();          // Dämpfung
            labelSchaltpunktAus.Text = MyDiag.Funktion.ToString();       // Tabelle Not Seetzen
            // The display range replaces the function value written just above. For a range of 0
            // to 100 the label ends up as "0 ... 100".
            string s = MyDiag.AnzeigeBereichAnfang + " ... " + MyDiag.AnzeigeBereichEnde;
            labelSchaltpunktAus.Text = s;                            // == Tabellenausgabe "Tabelle" 

            labelFunktion.Visible = false;          // Ist bei ME17 nicht verwendet.
            labelMBAnfang.Text = MyDiag.AusgabeFormat(MyDiag.MessbereichsAnfang);
            labelMBEnde.Text = MyDiag.AusgabeFormat(MyDiag.MessbereichsEnde);

            string unit = MyDiag.MeasuringUnit;
            //Maßeinheiten
            labelUnitMeasuring1.Text = unit;
            labelUnitRangeBegin.Text = unit;
            labelUnitRangeEnd.Text = unit;
            // The off-unit label carries the content unit, and the on-unit label is emptied.
            labelUnitSetpointOff.Text = MyDiag.InhaltUnit;        // Inhalt
            labelUnitSetpointOn.Text = "";     // für ME17 Ohne Inhalt

            labelUnitInhalt.Text = MyDiag.InhaltUnit;    // Nur bei ME17 sinnvoll
            labelInhalt.Visible = true;         // nach ET01/ET02 wieder zeigen
            labelUnitInhalt.Visible = true;

            GraphPane MyPane = MyDiagramm.GraphPane;
            if (MyDiag.MeasuringUnit != "")
                MyPane.YAxis.Title.Text = Localisation.GetString("Druck_ohne_Einheit") + " [" + MyDiag.MeasuringUnit + "]";
            else
                MyPane.YAxis.Title.Text = Localisation.GetString("Druck_ohne_Einheit");
        }


        /// <summary>
        /// Shows the latest ET01/ET02 values and the connection rate. The switch picture shows the
        /// closed image when the switch status is true and the open image otherwise.
        /// </summary>
        private void UpdateMesswerte(int connectionRate, double truebung, double temperatur, double strom, bool schalt_status)
        {
            labelConnection.Text = Localisation.GetString("Connection") + " " + connectionRate.ToString() + "%";

            labelTruebung.Text = MyDiag.AusgabeFormat(truebung);
            labelTemperatur.Text = temperatur.ToString();
            labelAnalogausgang.Text = strom.ToString();
            // The picture is shown again here because the ME17 view hides it.
            pictureBoxSchaltstatus.Visible = true;      // nach ME17 wieder zeigen
            if (schalt_status)
            {
                pictureBoxSchaltstatus.Image = MyDiag.ImgSchaltstatusClose;
                pictureBoxSchaltstatus.BackColor = Color.Transparent;
            }

            else
            {
                pictureBoxSchaltstatus.Image = MyDiag.ImgSchaltstatusOpen;
                pictureBoxSchaltstatus.BackColor = Color.Transparent;
            }

        }

        /// <summary>
        /// Shows the latest ME17 values. Pressure goes into the turbidity label and content into
        /// the content label, formatted with the display range format, and the switch picture is
        /// hidden.
        /// </summary>
        private void UpdateMesswerte_ME17(int connectionRate, double druck, double temperatur, double inhalt, double strom)
        {
            labelConnection.Text = Localisation.GetString("Connection") + " " + connectionRate.ToString() + "%";

            labelTruebung.Text = MyDiag.AusgabeFormat(druck);
            labelTemperatur.Text = temperatur.ToString();
            labelAnalogausgang.Text = strom.ToString();
            labelInhalt.Text = MyDiag.Anzeigebereich_AusgabeFormat(inhalt);

            labelSchaltausgang.Visible = true;
            pictureBoxSchaltstatus.Visible = false;

        }

        /// <summary>
        /// Sets the captions of the selection boxes and parameter labels for a device, then hides
        /// every caption that ended up empty or "!!". The rebuild runs only when the device changed
        /// since the last call or the flag forces it. On every call, the unit labels follow the
        /// visibility of their caption labels and OldDevice is updated.
        /// </summary>
        private void InitAuswahl(Sio_Basis.DEVICE_LIST device, bool InitAllaysFlag = false) // Initialisierung der Auswahl
        {
            // The non-short-circuit | evaluates both operands; on these bool values the result
            // equals that of ||.
            if (OldDevice != device | InitAllaysFlag == true)
            {
                switch (device)
                {
                    case Sio_Basis.DEVICE_LIST.ME17:
                        checkBoxAnalogausgang.Text = Localisation.GetString("Analogausgang");
                        // The switch output box gets the text looked up for an empty key.
                        // IsVisible below decides from that text whether the box is shown.
                        checkBoxSchaltausgang.Text = Localisation.GetString("");
                        checkBoxMessbereich.Text = Localisation.GetString("Messbereich");
                        checkBoxSchaltpunkte.Text = Localisation.GetString("Inhalt");
                        checkBoxTemperatur.Text = Localisation.GetString("Temperatur");
                        checkBoxTrübung.Text = Localisation.GetString("Druck");

                        labelMesswert1.Text = Localisation.GetString("Druck_ohne_Einheit") + ":";
                        labelMesswert2.Text = Localisation.GetString("Temperatur") + ":";
                        labelTitleAnalogausgang.Text = Localisation.GetString("Analogausgang") + ":";
                        labelSchaltausgang.Text = Localisation.GetString("Inhalt") + ":";        // ist Inhalt nicht Schaltausgang

                        labelRangeEnd.Text = Localisation.GetString("MessberEnde") + ":";
                        labelRangeBegin.Text = Localisation.GetString("MessberAnfang") + ":";
                        labelSetpointOn.Text = Localisation.GetString("Damping") + ":";
                        labelSetpointOff.Text = Localisation.GetString("Tabelle") + ":";
                        labelSetpointDelay.Text = "";       // Das wird für ME17 nicht verwendet
                        labelSetpointFunction.Text = "";    // Das wird für ME17 nicht verwendet

                        labelUnitRangeEnd.Text = "";
                        labelUnitRangeBegin.Text = "";
                        labelUnitSetpointOn.Text = "";           // Das wird für ME17 nicht verwendet
                        labelUnitSetpointOff.Text = "";
                        labelUnitSetpointDelay.Text = "";        // Das wird für ME17 nicht verwendet
                        break;
                    case Sio_Basis.DEVICE_LIST.ET01:
                    case Sio_Basis.DEVICE_LIST.ET02:
                        checkBoxAnalogausgang.Text = Localisation.GetString("Analogausgang");
                        checkBoxSchaltausgang.Text = Localisation.GetString("Schaltausgang");
                        checkBoxMessbereich.Text = Localisation.GetString("Messbereich");
                        checkBoxSchaltpunkte.Text = Localisation.GetString("Schaltpunkte");
                        checkBoxTemperatur.Text = Localisation.GetString("Temperatur");
                        checkBoxTrübung.Text = Localisation.GetString("Truebung_ohne_Einheit");

                        labelMesswert1.Text = Localisation.GetString("Truebung_ohne_Einheit") + ":";
                        labelMesswert2.Text = Localisation.GetString("Temperatur") + ":";
                        labelTitleAnalogausgang.Text = Localisation.GetString("Analogausgang") + ":";
                        labelSchaltausgang.Text = Localisation.GetString("Schaltausgang") + ":";
                        labelRangeEnd.Text = Localisation.GetString("MessberEnde") + ":";
                        labelRangeBegin.Text = Localisation.GetString("MessberAnfang") + ":";
                        labelSetpointOn.Text = Localisation.GetString("SchaltpunktEin") + ":";
                        labelSetpointOff.Text = Localisation.GetString("SchaltpunktAus") + ":";
                        labelSetpointDelay.Text = Localisation.GetString("Schaltverzoegerung") + ":";
                        labelSetpointFunction.Text = Localisation.GetString("Funktion") + ":";

                        labelUnitRangeEnd.Text = Localisation.GetString("PROZENT");
                        labelUnitRangeBegin.Text = Localisation.GetString("PROZENT");
                        labelUnitSetpointOn.Text = Localisation.GetString("PROZENT");
                        labelUnitSetpointOff.Text = Localisation.GetString("PROZENT");
                        labelUnitSetpointDelay.Text = Localisation.GetString("S");
                        break;
                    // Any other device, including NONE, clears every caption, the two measuring
                    // unit labels as well, so all of them are hidden below.
                    default:
                        checkBoxAnalogausgang.Text = "";
                        checkBoxSchaltausgang.Text = "";
                        checkBoxMessbereich.Text = "";
                        checkBoxSchaltpunkte.Text = "";
                        checkBoxTemperatur.Text = "";
                        checkBoxTrübung.Text = "";

                        labelMesswert1.Text = "";
                        labelMesswert2.Text = "";
                        labelTitleAnalogausgang.Text = "";
                        labelSchaltausgang.Text = "";
                        labelUnitMeasuring1.Text = "";
                        labelUnitMeasuring2.Text = "";

                        labelRangeBegin.Text = "";
                        labelRangeEnd.Text = "";
                        labelSetpointOff.Text = "";
                        labelSetpointOn.Text = "";
                        labelSetpointDelay.Text = "";
                        labelSetpointFunction.Text = "";
                        labelUnitRangeBegin.Text = "";
                        labelUnitRangeEnd.Text = "";
                        labelUnitSetpointDelay.Text = "";
                        labelUnitSetpointOff.Text = "";
                        labelUnitSetpointOn.Text = "";
                        break;
                }

                // Visibility is derived from the text just set, so a lookup that yields empty or
                // "!!" hides the control.
                checkBoxAnalogausgang.Visible = IsVisible(checkBoxAnalogausgang);
                checkBoxSchaltausgang.Visible = IsVisible(checkBoxSchaltausgang);
                checkBoxMessbereich.Visible = IsVisible(checkBoxMessbereich);
                checkBoxSchaltpunkte.Visible = IsVisible(checkBoxSchaltpunkte);
                checkBoxTemperatur.Visible = IsVisible(checkBoxTemperatur);
                checkBoxTrübung.Visible = IsVisible(checkBoxTrübung);
                
                labelMesswert1.Visible = IsVisible(labelMesswert1);
                labelMesswert2.Visible = IsVisible(labelMesswert2);
                labelTitleAnalogausgang.Visible = IsVisible(labelTitleAnalogausgang);
                labelSchaltausgang.Visible = IsVisible(labelSchaltausgang);
                labelUnitMeasuring1.Visible = IsVisible(labelUnitMeasuring1);
                labelUnitMeasuring2.Visible = IsVisible(labelUnitMeasuring2);
                
                labelRangeBegin.Visible = IsVisible(labelRangeBegin);
                labelRangeEnd.Visible = IsVisible(labelRangeEnd);
                labelSetpointOff.Visible = IsVisible(labelSetpointOff);
                labelSetpointOn.Visible = IsVisible(labelSetpointOn);
                labelSetpointDelay.Visible = IsVisible(labelSetpointDelay);
                labelSetpointFunction.Visible = IsVisible(labelSetpointFunction);
            }
            
            // These lines run on every call, also without a rebuild, so each unit label matches
            // its caption label.
            labelUnitRangeBegin.Visible = labelRangeBegin.Visible;
            labelUnitRangeEnd.Visible = labelRangeEnd.Visible;
            labelUnitSetpointDelay.Visible = labelSetpointDelay.Visible;
            labelUnitSetpointOff.Visible = labelSetpointOff.Visible;
            labelUnitSetpointOn.Visible = labelSetpointOn.Visible;
            OldDevice = device;
        }

        /// <summary>
        /// Returns false for null, empty or exactly "!!" text and true otherwise; text of only
        /// spaces counts as visible.
        /// </summary>
        private bool IsVisible(Control ctrl)
        {
            bool retVar = true;
            if (string.IsNullOrEmpty(ctrl.Text)) retVar = false;
            if (ctrl.Text == "!!") retVar = false;
            return retVar;
        }

        /// <summary>
        /// Polling step of timerMessung. It pauses polling when the chart is zoomed, takes
        /// parameters from an open Programming Center, receives one measurement for the connected
        /// device and counts successes. On every second tick it refreshes the parameter panel, the
        /// chart, the measured values with the connection rate, and the file menu states.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {

            bool IsParameterChanged = false;      // Flag muss im Programmingcenter gesetzt werden falls Parameter geändert wurden

            // A zoom in the chart stops the timer; the rest of this tick still runs.
            if(MyDiagramm.ZoomedFlag)
            {
                MessungStoppen();
            }

            if (MyProgrammingCenter != null)
            {
                // The change flag is read and reset in one go, so a parameter change from the
                // Programming Center reaches only the receive call of this tick.
                if (MyProgrammingCenter.OpenFlag == true)
                {
                    IsParameterChanged = MyProgrammingCenter.IsParameterChanged;
                    MyProgrammingCenter.IsParameterChanged = false;

                    // The Programming Center's current parameters are copied into the diagram for
                    // the matching device type; any other device copies nothing.
                    switch (MyProgrammingCenter.ConnectedDevice)
                    {
                        case Sio_Basis.DEVICE_LIST.ET01:
                            ParameterData_ET01 Pt_01 = new ParameterData_ET01();
                            MyProgrammingCenter.GetTransmitterParameter_ET01(ref Pt_01);
                            MyDiag.UpdateParameter(Pt_01);
                            break;
                        case Sio_Basis.DEVICE_LIST.ET02:
                            ParameterData_ET02 Pt_02 = new ParameterData_ET02(MySio.DeviceInfoString);
                            MyProgrammingCenter.GetTransmitterParameter_ET02(ref Pt_02);
                            MyDiag.UpdateParameter(Pt_02);
                            break;
                        case Sio_Basis.DEVICE_LIST.ME17:
                            ParameterData_ME17 Pt_ME17 = new ParameterData_ME17(MySio.DeviceInfoString);
                            MyProgrammingCenter.GetTransmitterParameter_ME17(ref Pt_ME17);
                            MyDiag.UpdateParameter(Pt_ME17);
                            break;
                        default:
                            break;
                    }

                }
                else IsParameterChanged = false;    // Kein Programming Center offen

            }

            // The captions are rebuilt only if the connected device changed since the last call.
            InitAuswahl(MySio.ConnectedDevice);

            switch (MySio.ConnectedDevice)
            {
                case Sio_Basis.DEVICE_LIST.ET01:
                    // Each receive call fills a data object and a parameter set that start from
                    // the diagram's current values. Only on success are the success counter, the
                    // parameters and the curve data updated.
                    DiagrammData MyData_01 = MyDiag.GetDiagrammData();
                    ParameterData_ET01 Pt_01 = new ParameterData_ET01();
                    MyDiag.GetParameter(ref Pt_01);
                    Pt_01.DeviceInfoString = MySio.DeviceInfoString;
                    if (MySio.ReceiveMesswerte_ET01(ref MyData_01, Simulation, ref Pt_01, IsParameterChanged))  // USB interface
                    {
                        ConnectOKCounter++;
                        MyDiag.UpdateParameter(Pt_01);

                        MyDiag.UpdateDiagrammData(MyData_01);

                    }
                    break;
                case Sio_Basis.DEVICE_LIST.ET02:
                    DiagrammData MyData_02 = MyDiag.GetDiagrammData();
                    ParameterData_ET02 Pt_02 = new ParameterData_ET02(MySio.DeviceInfoString);
                    MyDiag.GetParameter(ref Pt_02);
                    Pt_02.DeviceInfoString = MySio.DeviceInfoString;

                    if (MySio.ReceiveMesswerte_ET02(ref MyData_02, Simulation, ref Pt_02, IsParameterChanged))  // USB interface
                    {
                        ConnectOKCounter++;
                        MyDiag.UpdateParameter(Pt_02);

                        MyDiag.UpdateDiagrammData(MyData_02);
                    }
                    break;
                case Sio_Basis.DEVICE_LIST.ME17:
                    DiagrammData MyData_ME17 = MyDiag.GetDiagrammData();
                    ParameterData_ME17 Pt_ME17 = new ParameterData_ME17(MySio.DeviceInfoString);
                    MyDiag.GetParameter(ref Pt_ME17);
                    Pt_ME17.DeviceInfoString = MySio.DeviceInfoString;

                    if (MySio.ReceiveMesswerte_ME17(ref MyData_ME17, Simulation, ref Pt_ME17, IsParameterChanged))  // USB interface
                    {
                        ConnectOKCounter++;
                        MyDiag.UpdateParameter(Pt_ME17);

                        MyDiag.UpdateDiagrammData(MyData_ME17);
                    }
                    break;
                default:
                    break;
            }



            // Counts every tick. Since it is at least 1 from here on, the rate division below
            // never divides by zero.
            ConnectCounter++;           // Counter zur Versorgungsüberwachung
            IsParameterChanged = false;

            // Display work happens on even counts only, so labels and chart refresh on every
            // second tick.
            if (ConnectCounter % 2 == 0)
            {
                switch (MySio.ConnectedDevice)
                {
                    case Sio_Basis.DEVICE_LIST.ET01:
                    case Sio_Basis.DEVICE_LIST.ET02:
                        UpdateParameter();
                        MyDiag.DiagrammRedraw(true);
                        break;
                    case Sio_Basis.DEVICE_LIST.ME17:
                        UpdateParameter_ME17();
                        MyDiag.DiagrammRedraw(true);
                        break;
                    default:
                        break;
                }

                if (ConnectCounter % 2 == 0)
                {
                    if (MyDiag.GetDiagrammDataCount() > 0)
                    {
                        switch (MySio.ConnectedDevice)
                        {
                            case Sio_Basis.DEVICE_LIST.ET01:
                            case Sio_Basis.DEVICE_LIST.ET02:
                                double LastTruebung = MyDiag.GetLastTruebung();
                                double LastTemperatur = MyDiag.GetLastTemperatur();
                                double LastStrom = MyDiag.GetLastStrom();
                                // The rate is the percentage of successful ticks in integer
                                // arithmetic: 9 successes in 10 ticks give 90, and 2 in 3 give 66.
                                int Rate = Convert.ToInt32((ConnectOKCounter * 100) / ConnectCounter);
                                bool LastSchaltstatus1 = MyDiag.GetLastSchaltstatus1();
                                UpdateMesswerte(Rate, LastTruebung, LastTemperatur, LastStrom, LastSchaltstatus1);
                                break;
                            case Sio_Basis.DEVICE_LIST.ME17:
                                double LastDruck = MyDiag.GetLastDruck();
                                double LastTemperatur17 = MyDiag.GetLastTemperatur();
                                double LastInhalt = MyDiag.GetLastInhalt();
                                double LastStrom17 = MyDiag.GetLastStrom();
                                int Rate17 = Convert.ToInt32((ConnectOKCounter * 100) / ConnectCounter);
                                UpdateMesswerte_ME17(Rate17, LastDruck, LastTemperatur17, LastInhalt, LastStrom17);
                                break;
                            default:
                                break;
                        }
                    }

                    // The file menu items follow whether the diagram holds valid data.
                    diagrammSpeichernToolStripMenuItem.Enabled = MyDiag.Valid;
                    diagrammDruckenToolStripMenuItem.Enabled = MyDiag.Valid;
                    diagrammAlsBildSpeichernToolStripMenuItem.Enabled = MyDiag.Valid;

                }
            }
        }

        /// <summary>
        /// Toggles autoscrolling in the diagram, mirrors it in the menu check mark, reports the new
        /// state and redraws.
        /// </summary>
        private void autoscrollingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MyDiag.EnableAustoscrolling = !MyDiag.EnableAustoscrolling;
            autoscrollingToolStripMenuItem.Checked = MyDiag.EnableAustoscrolling;
            if (MyDiag.EnableAustoscrolling) ReportAdd(true, Localisation.GetString("Autoscrolling") + " " + Localisation.GetString("Ein"));
            else ReportAdd(true, Localisation.GetString("Autoscrolling") + " " + Localisation.GetString("Aus"));
            MyDiag.DiagrammRedraw(true);
        }

        /// <summary>
        /// Pauses polling without stopping the device or closing the port. The connection label
        /// turns red, whereas Disconect turns it grey. The report line appears only if polling was
        /// running.
        /// </summary>
        private void MessungStoppen()
        {
            MyDiagramm.ZoomedFlag = false;
            if (timerMessung.Enabled == true)
            {
                ReportAdd(true, Localisation.GetString("MessungGestoppt") + "...");
            }
            timerMessung.Stop();
            // The stop item is checked only while it is enabled, which Verbinden sets and
            // Disconect clears.
            if (stopToolStripMenuItem.Enabled == true) stopToolStripMenuItem.Checked = true;
            // Connectionsstatus
            labelConnection.ForeColor = Color.Red;
        }

        /// <summary>
        /// Resumes polling and clears the zoom flag. The report line appears only if the timer was
        /// stopped.
        /// </summary>
        private void MessungStarten()
        {
            MyDiagramm.ZoomedFlag = false;
            if (timerMessung.Enabled == false)
            {
                ReportAdd(true, Localisation.GetString("MessungGestartet") + "...");
            }
            timerMessung.Start();
            stopToolStripMenuItem.Checked = false;
            // Connectionstaus
            labelConnection.ForeColor = Color.Green;
        }

        /// <summary>
        /// Switches between pause and resume according to the timer state.
        /// </summary>
        private void stopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (timerMessung.Enabled == true)
            {
                MessungStoppen();
            }
            else
            {
                MessungStarten();
            }
        }

        /// <summary>
        /// Edits the autoscroll range in seconds. Values from 0 to 100000 inclusive are accepted;
        /// anything else keeps the old range after a message. In both cases the resulting range is
        /// reported, while a cancelled dialog reports it as unchanged.
        /// </summary>
        private void autoscrollingbereichToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormAutoScrolling DialogForm = new FormAutoScrolling();
            DialogForm.AutoAcrolling = MyDiag.AutoScrollingRange;
            if (DialogForm.ShowDialog() == DialogResult.OK)
            {
                if ((DialogForm.AutoAcrolling >= 0) && (DialogForm.AutoAcrolling <= 100000))
                {
                    MyDiag.AutoScrollingRange = DialogForm.AutoAcrolling;
                }
                else
                {
                    MessageBox.Show(Localisation.GetString("NurFolgendeWerteZulaessig") + ": " + 0 + " ... " + 100000 + " !", Localisation.GetString("Autoscrolling"));
                }
                ReportAdd(true, Localisation.GetString("Autoscrollingbereich") + " = " + MyDiag.AutoScrollingRange + " s");
            }
            else
            {
                ReportAdd(true, Localisation.GetString("AutoScrollingbereichUnveraendert") + " = " + MyDiag.AutoScrollingRange + " s");
            }

        }

        /// <summary>
        /// Opens a .dgr file into the diagram. The dialog starts at the folder and name split from
        /// the last used path. A running measurement is disconnected and the diagram cleared before
        /// loading.
        /// </summary>
        private void diagrammÖffnenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string Path="";
            string FileName="";
            common_lib.Utils.GetFilePath(GARRALIA_Programmer.Properties.Settings.Default.FilePath,out Path,out FileName);
            openFileDialog1.FileName = FileName;
            openFileDialog1.InitialDirectory = Path;
            openFileDialog1.Filter = Localisation.GetString("Diagramm") + " (*.dgr)|*.dgr|" + Localisation.GetString("AlleDateien") + " (*.*)|*.*";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                ReportAdd(true, Localisation.GetString("Diagramm") + " " + Localisation.GetString("Oeffnen") + "...");
                if (timerMessung.Enabled == true)
                {
                    Disconect();
                    MyDiag.ClearDiagramm();
                }
                if (MyDiag.LoadDiagramm(openFileDialog1.FileName) == false)
                {
                    ReportAdd(true, Localisation.GetString("Ladefehler") + ": " + Localisation.GetString("Datei") + ": " + openFileDialog1.FileName + " !");
                }
                else
                {
                    MyDiag.DiagrammRedraw(true);
                }
                // The chosen path becomes the starting point for the next file dialog, whatever
                // the outcome of the load.
                GARRALIA_Programmer.Properties.Settings.Default.FilePath = openFileDialog1.FileName;
                GARRALIA_Programmer.Properties.Settings.Default.Save();
            }
            // Menu states are refreshed even when the dialog was cancelled.
            diagrammSpeichernToolStripMenuItem.Enabled = MyDiag.Valid;
            diagrammDruckenToolStripMenuItem.Enabled = MyDiag.Valid;
            diagrammAlsBildSpeichernToolStripMenuItem.Enabled = MyDiag.Valid;
            // This also runs after a cancel, and then takes the name the dialog was preset with.
            DiagrammDataFileName = openFileDialog1.FileName;    // merken der Datei für Save
        }

        /// <summary>
        /// Saves the diagram to a .dgr file. On failure it reports and returns without remembering
        /// the path; on success the path becomes both the current file and the starting point for
        /// later dialogs.
        /// </summary>
        private void diagrammSpeichernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string Path = "";
            string FileName = "";
            common_lib.Utils.GetFilePath(GARRALIA_Programmer.Properties.Settings.Default.FilePath, out Path, out FileName);
            saveFileDialog1.FileName = FileName;
            saveFileDialog1.InitialDirectory = Path;
            saveFileDialog1.Filter = Localisation.GetString("Diagramm") + " (*.dgr)|*.dgr|" + Localisation.GetString("AlleDateien") + " (*.*)|*.*";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                ReportAdd(true, Localisation.GetString("DiagrammSpeichern"));
                if (MyDiag.SaveDiagramm(saveFileDialog1.FileName) == false)
                {
                    ReportAdd(true, Localisation.GetString("SpeicherfehlerDatei") + ": " + saveFileDialog1.FileName + " ! ");
                    return;
                }
                DiagrammDataFileName = saveFileDialog1.FileName;
                GARRALIA_Programmer.Properties.Settings.Default.FilePath = saveFileDialog1.FileName;
                GARRALIA_Programmer.Properties.Settings.Default.Save();
            }

        }

        private void bToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void infoÜberSTSProgrammerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // When the about box returns Retry, the password query starts. Only a Yes from the
            // password dialog opens the parameter release dialog.
            AboutBox1 MyAbout = new AboutBox1();
            if (MyAbout.ShowDialog() == DialogResult.Retry)
            {
                if (PasswortAbfrage() == true) EnableParametrierung();
                else MessageBox.Show(Localisation.GetString("PasswortFehlerhaft"));
            }
        }

        /// <summary>
        /// Shows the release dialog again and again until it is closed with Cancel. Yes releases
        /// and No blocks PC parameterisation on the device, each after initialising the interface
        /// and with the teach option from the dialog. Retry changes the stored password, and Cancel
        /// stores the service view choice.
        /// </summary>
        public void EnableParametrierung()
        {
            FormEnableParametrierung DialogForm = new FormEnableParametrierung();
            DialogResult dr = DialogResult.None;
            DialogForm.ServiceansichtEnable = MySettings.ServiceAnsicht;
            do
            {
                dr = DialogForm.ShowDialog(this);
                switch (dr)
                {
                    case DialogResult.Yes:      // Parametrierung Ein
                        // A failed Init leaves the device unchanged and reports the interface
                        // error.
                        if (MySio.Init(Simulation) == true)
                        {
                            ReportAdd(true, Localisation.GetString("PCProgrammierungFreigeben"));
                            if (MySio.EnableParametrierung(true, DialogForm.TeachEnable))
                            {
                                MessageBox.Show(Localisation.GetString("PCParametrierungFreigegeben"));
                                ReportAdd(true, Localisation.GetString("PCParametrierungFreigegeben"));
                            }
                            else MessageBox.Show(Localisation.GetString("ErrorParametrierung"));
                        }
                        else
                        {
                            ReportAdd(true, Localisation.GetString("KannUSBInterfaceNichtInitialisieren"));
                            MessageBox.Show(Localisation.GetString("ErrorParametrierung"));
                        }
                        break;
                    case DialogResult.No:       // Parametrierung Aus
                        if (MySio.Init(Simulation) == true)
                        {
                            ReportAdd(true, Localisation.GetString("PCProgrammierungSperren"));
                            if (MySio.EnableParametrierung(false, DialogForm.TeachEnable))
                            {
                                MessageBox.Show(Localisation.GetString("PCParametrierungSperren"));
                                ReportAdd(true, Localisation.GetString("PCParametrierungSperren"));
                            }
                            else MessageBox.Show(Localisation.GetString("ErrorParametrierung"));
                        }
                        else
                        {
                            ReportAdd(true, Localisation.GetString("KannUSBInterfaceNichtInitialisieren"));
                            MessageBox.Show(Localisation.GetString("ErrorParametrierung"));
                        }
                        break;
                    case DialogResult.Retry:    // Passwort ändern
                        // The new password is stored in settings only when the password dialog
                        // returns Yes.
                        FormPasswort DialogForm1 = new FormPasswort("", true);
                        if (DialogForm1.ShowDialog(this) == DialogResult.Yes)
                        {
                            MySettings.Passwort = DialogForm1.Passwort;
                            MySettings.Save();
                            MessageBox.Show(Localisation.GetString("DasPasswortWurdeGeaendert"));
                        }
                        break;
                    case DialogResult.Cancel:
                        // Only Cancel persists the service view and shows or hides the factory
                        // adjustment item.
                        Serviceansicht = DialogForm.ServiceansichtEnable;
                        MySettings.ServiceAnsicht = Serviceansicht;
                        werksabgleichToolStripMenuItem.Visible = Serviceansicht;
                        MySettings.Save();
                        break;
                }     // switch (dr)

            } while (dr != DialogResult.Cancel);
        }

        /// <summary>
        /// The password form receives the stored password; whether it returns Yes is decided inside
        /// that form.
        /// </summary>
        private bool PasswortAbfrage()
        {
            FormPasswort DialogForm = new FormPasswort(MySettings.Passwort, false);
            if (DialogForm.ShowDialog() == DialogResult.Yes) return true;
            return false;
        }

        private void ReportClear()
        {
            ReportList.Clear();
        }

        /// <summary>
        /// Appends a line. With redraw false, several lines can be added and then shown with one
        /// final redraw, as the min/max output does.
        /// </summary>
        private void ReportAdd(bool redraw, string str)
        {
            ReportList.Add(str);
            if (redraw) UpdateReportWindow();
        }

        /// <summary>
        /// Rebuilds the report box from the whole list and scrolls to its end, so the work grows
        /// with the number of lines.
        /// </summary>
        private void UpdateReportWindow()
        {
            textBoxDataReport.Clear();
            textBoxDataReport.Multiline = true;
            foreach (string l in ReportList)
            {
                textBoxDataReport.AppendText(l + "\r\n");
            }
            textBoxDataReport.SelectionStart = textBoxDataReport.Text.Length;
            textBoxDataReport.ScrollToCaret();
            textBoxDataReport.Invalidate();
        }


        /// <summary>
        /// Visibility and the stored setting are handled by the CheckedChanged handler. This
        /// handler only redraws, passing false where the other boxes pass true.
        /// </summary>
        private void checkBoxTrübung_Click(object sender, EventArgs e)
        {
            MyDiag.DiagrammRedraw(false);
        }

        private void checkBoxTemperatur_Click(object sender, EventArgs e)
        {
            // For devices other than ME17, temperature and analog output exclude each other:
            // clicking one clears the other, whose CheckedChanged then saves and updates the
            // curves. ME17 allows both at once.
            if ((MySio.ConnectedDevice != Sio_Basis.DEVICE_LIST.ME17) && checkBoxAnalogausgang.Checked == true)
            {
                checkBoxAnalogausgang.Checked = false;
            }
            // The zoom is reset so that the axes fit the new set of curves.
            MyDiagramm.ZoomOutAll(MyDiagramm.GraphPane);
            MyDiag.DiagrammRedraw(true);
        }

        private void checkBoxAnalogausgang_Click(object sender, EventArgs e)
        {
            if ((MySio.ConnectedDevice != Sio_Basis.DEVICE_LIST.ME17) && checkBoxTemperatur.Checked == true)
            {
                checkBoxTemperatur.Checked = false;
            }
            MyDiagramm.ZoomOutAll(MyDiagramm.GraphPane);
            MyDiag.DiagrammRedraw(true);
        }

        /// <summary>
        /// Dispatches teach by device type; with no known device nothing happens.
        /// </summary>
        private void buttonNullung_Click(object sender, EventArgs e)
        {
            switch(MySio.ConnectedDevice)
            {
                case Sio_Basis.DEVICE_LIST.ET01:
                case Sio_Basis.DEVICE_LIST.ET02:
                    buttonNullung_Click_ET0x(sender, e);
                    break;
                case Sio_Basis.DEVICE_LIST.ME17:
                    buttonNullung_Click_ME17(sender, e);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Sends the teach command after a Yes confirmation. The port is initialised and opened for
        /// the command. After success, the user page is read back after 1.5 s and handed to an open
        /// Programming Center. The port is closed again only if it was closed before.
        /// </summary>
        private void buttonNullung_Click_ET0x(object sender, EventArgs e)
        {
            if (MessageBox.Show(Localisation.GetString("DieFunktionTeach"), "Nullung", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                ReportAdd(true,  Localisation.GetString("TransmitterNullen") + "...");
                bool connectionOK = MySio.IsOpen;
                bool Status = MySio.Init(Simulation);
                if(!Status) ReportAdd(true,  Localisation.GetString("KannUSBInterfaceNichtInitialisieren"));
                if (Status)
                {
                    if (MySio.Open() == false) ReportAdd(true,  Localisation.GetString("KannUSBInterfaceNichtOeffnen"));
                }
                // Nullung senden
                if (MySio.SendNullung() == false)
                {
                    ReportAdd(true, Localisation.GetString("FehlerTeach"));
                    MessageBox.Show(Localisation.GetString("Uebertragungsfehler") +  "\n" +  Localisation.GetString("Teach"), Localisation.GetString("Teach"), MessageBoxButtons.OK);
                }
                else        // auslesen der Anwender Page
                {
                    // Waits 1500 ms before reading the user page back; the UI thread is blocked
                    // for that time.
                    System.Threading.Thread.Sleep(1500);
                    List<Int16> AnwenderFlashpage = new List<short>();
                    if (MySio.GetAnwenderFlashPage(ref AnwenderFlashpage) == false)
                    {
                        ReportAdd(true,  Localisation.GetString("Fehler") + ": " + Localisation.GetString("DatenAuslesen"));
                        MessageBox.Show(Localisation.GetString("Uebertragungsfehler") + "\n" +  Localisation.GetString("DatenAuslesen"), Localisation.GetString("Teach"), MessageBoxButtons.OK);
                    }
                    else if (MyProgrammingCenter != null) MyProgrammingCenter.SetUserOffset(AnwenderFlashpage);
                }
                if (!connectionOK) MySio.Close();
            }
        }

        /// <summary>
        /// Same sequence as the ET01/ET02 variant, but with the ME17 confirmation text.
        /// </summary>
        private void buttonNullung_Click_ME17(object sender, EventArgs e)
        {
            if (MessageBox.Show(Localisation.GetString("TeachME17Message"), "Nullung", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                ReportAdd(true, Localisation.GetString("TransmitterNullen") + "...");
                bool connectionOK = MySio.IsOpen;
                bool Status = MySio.Init(Simulation);
                if (!Status) ReportAdd(true, Localisation.GetString("KannUSBInterfaceNichtInitialisieren"));
                if (Status)
                {
                    if (MySio.Open() == false) ReportAdd(true, Localisation.GetString("KannUSBInterfaceNichtOeffnen"));
                }
                // Nullung senden
                if (MySio.SendNullung() == false)
                {
                    ReportAdd(true, Localisation.GetString("FehlerTeach"));
                    MessageBox.Show(Localisation.GetString("Uebertragungsfehler") + "\n" + Localisation.GetString("Teach"), Localisation.GetString("Teach"), MessageBoxButtons.OK);
                }
                else        // auslesen der Anwender Page
                {
                    System.Threading.Thread.Sleep(1500);
                    List<Int16> AnwenderFlashpage = new List<short>();
                    if (MySio.GetAnwenderFlashPage(ref AnwenderFlashpage) == false)
                    {
                        ReportAdd(true, Localisation.GetString("Fehler") + ": " + Localisation.GetString("DatenAuslesen"));
                        MessageBox.Show(Localisation.GetString("Uebertragungsfehler") + "\n" + Localisation.GetString("DatenAuslesen"), Localisation.GetString("Teach"), MessageBoxButtons.OK);
                    }
                    else if (MyProgrammingCenter != null) MyProgrammingCenter.SetUserOffset(AnwenderFlashpage);
                }
                if (!connectionOK) MySio.Close();
            }
        }


        /// <summary>
        /// Saves the window position on every move while the form is visible. Moves to negative
        /// coordinates or while hidden are not saved.
        /// </summary>
        private void FormMainform_LocationChanged(object sender, EventArgs e)
        {
            if (this.Location.X >=0)
            {
                if (this.Location.Y >=0 && this.Visible == true)
                {
                    MySettings.Location = Location;
                    MySettings.Save();
                }
            }
        }

        /// <summary>
        /// Each selection box stores its state in settings at once and updates curve visibility
        /// through EnableCurves.
        /// </summary>
        private void checkBoxTemperatur_CheckedChanged(object sender, EventArgs e)
        {
            MySettings.Show_Temperatur = checkBoxTemperatur.Checked;
            MySettings.Save();
            EnableCurves();
        }

        private void checkBoxAnalogausgang_CheckedChanged(object sender, EventArgs e)
        {
            MySettings.Show_Analogausgang = checkBoxAnalogausgang.Checked;
            MySettings.Save();
            EnableCurves();
        }

        private void checkBoxTrübung_CheckedChanged(object sender, EventArgs e)
        {
            MySettings.Show_Truebung = checkBoxTrübung.Checked;
            MySettings.Save();
            EnableCurves();
        }

        private void checkBoxSchaltausgang_CheckedChanged(object sender, EventArgs e)
        {
            MySettings.Show_Schaltausgang = checkBoxSchaltausgang.Checked;
            MySettings.Save();
            EnableCurves();
        }

        private void checkBoxSchaltpunkte_CheckedChanged(object sender, EventArgs e)
        {
            MySettings.Show_Schaltpunkte = checkBoxSchaltpunkte.Checked;
            MySettings.Save();
            EnableCurves();
        }

        private void checkBoxMessbereich_CheckedChanged(object sender, EventArgs e)
        {
            MySettings.Show_Messbereich = checkBoxMessbereich.Checked;
            MySettings.Save();
            EnableCurves();
        }

        /// <summary>
        /// Image saving, page setup, printing, print preview and copying are handed to the ZedGraph
        /// control's own dialogs.
        /// </summary>
        private void diagrammAlsBildSpeichernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MyDiagramm.SaveAsBitmap();
        }

        private void seiteEinrichtenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MyDiagramm.DoPageSetup();
        }

        private void diagrammDruckenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MyDiagramm.DoPrint();
        }

        private void druckvorschauToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MyDiagramm.DoPrintPreview();
        }

        private void diagrammKopierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MyDiagramm.Copy(true);
        }

        /// <summary>
        /// Toggles the check mark and the diagram's system time flag together.
        /// </summary>
        private void systemzeitAufZeitachseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (systemzeitAufZeitachseToolStripMenuItem.Checked == true)
            {
                systemzeitAufZeitachseToolStripMenuItem.Checked = false;
            }
            else
            {
                systemzeitAufZeitachseToolStripMenuItem.Checked = true;
            }
            MyDiag.EnableSystemzeit = systemzeitAufZeitachseToolStripMenuItem.Checked;
            MyDiag.CurvesClear();       // Damit wird die Skalierung zurück gesetzt
            MyDiag.DiagrammRedraw(true);    // Damit kann Autscrolling die Skalierung ermitteln
        }

        /// <summary>
        /// Toggles the ZedGraph tooltips that show point values under the mouse.
        /// </summary>
        private void punktewerteAnzeigenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (punktewerteAnzeigenToolStripMenuItem.Checked == true)
            {
                punktewerteAnzeigenToolStripMenuItem.Checked = false;
            }
            else
            {
                punktewerteAnzeigenToolStripMenuItem.Checked = true;
            }
            MyDiagramm.IsShowPointValues = punktewerteAnzeigenToolStripMenuItem.Checked;
        }

        /// <summary>
        /// Pauses polling first, then undoes one zoom step; polling stays paused afterwards.
        /// </summary>
        private void letzteZToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessungStoppen();

            MyDiagramm.ZoomOut(MyDiagramm.GraphPane);
            MyDiagramm.Refresh();
        }

        /// <summary>
        /// Undoes all zoom steps and redraws, but does not resume polling.
        /// </summary>
        private void alleZoomaktionenRückgängigMachenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MyDiagramm.ZoomOutAll(MyDiagramm.GraphPane);
            MyDiag.DiagrammRedraw(true);
            MyDiagramm.Refresh();
        }

        private void maßstabAufStandardSetzenToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void FormMainform_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// ME17 devices report pressure and content; the others report turbidity.
        /// </summary>
        private void minMaxWerteAusgebenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(MySio.ConnectedDevice == Sio_Basis.DEVICE_LIST.ME17) ShowMinMaxValueME17();
            else ShowMinMaxValue();
        }

        /// <summary>
        /// Scans all stored points for the minimum and maximum of turbidity, temperature and analog
        /// current and writes them to the report with one redraw. Minima start at 1e9 and maxima at
        /// -1e9, so the first point inside that range replaces them. With no points, only a message
        /// is written.
        /// </summary>
        private void ShowMinMaxValue()
        {
            int Count = MyDiag.GetDiagrammDataCount();
            double TurbidityMin = 1000000000;
            double TurbidityMax = -1000000000;
            double TemperatueMin = TurbidityMin;
            double TemperatueMax = TurbidityMax;
            double AnalogMin = TurbidityMin;
            double AnalogMax = TurbidityMax;

            if (Count < 1)
            {
                ReportAdd(true, Localisation.GetString("NichtGenugWerte"));
                return;
            }
            for (int i = 0; i < Count; i++)
            {
                TurbidityMin = Math.Min(TurbidityMin, MyDiag.GetTruebung(i));
                TurbidityMax = Math.Max(TurbidityMax, MyDiag.GetTruebung(i));
                TemperatueMin = Math.Min(TemperatueMin, MyDiag.GetTemperatur(i));
                TemperatueMax = Math.Max(TemperatueMax, MyDiag.GetTemperatur(i));
                AnalogMin = Math.Min(AnalogMin, MyDiag.GetStrom(i));
                AnalogMax = Math.Max(AnalogMax, MyDiag.GetStrom(i));
            }
            // Lines are added without redraw; the final call redraws once.
            ReportAdd(false, "");
            ReportAdd(false, Localisation.GetString("MinMaxWerte"));
            ReportAdd(false, Localisation.GetString("Truebung_ohne_Einheit") + " " + Localisation.GetString("Min") + ":     " + TurbidityMin.ToString() + " " + MyDiag.MeasuringUnit);
            ReportAdd(false, Localisation.GetString("Truebung_ohne_Einheit") + " " + Localisation.GetString("Max") + ":     " + TurbidityMax.ToString() + " " + MyDiag.MeasuringUnit);
            ReportAdd(false, Localisation.GetString("Temperatur") + " " + Localisation.GetString("Min") + ":  " + TemperatueMin.ToString() + " °C");
            ReportAdd(false, Localisation.GetString("Temperatur") + " " + Localisation.GetString("Max") + ":  " + TemperatueMax.ToString() + " °C");
            ReportAdd(false, Localisation.GetString("Analogausgang") + " " + Localisation.GetString("Min") + ": " + AnalogMin.ToString() + " mA");
            ReportAdd(false, Localisation.GetString("Analogausgang") + " " + Localisation.GetString("Max") + ": " + AnalogMax.ToString() + " mA");
            ReportAdd(true, "");
        }

        /// <summary>
        /// Same scan for ME17, with pressure instead of turbidity and content added.
        /// </summary>
        private void ShowMinMaxValueME17()
        {
            int Count = MyDiag.GetDiagrammDataCount();
            double DruckMin = 1000000000;
            double DruckMax = -1000000000;
            double TemperatueMin = DruckMin;
            double TemperatueMax = DruckMax;
            double AnalogMin = DruckMin;
            double AnalogMax = DruckMax;
            double InhaltMin = DruckMin;
            double InhaltMax = DruckMax;

            if (Count < 1)
            {
                ReportAdd(true, Localisation.GetString("NichtGenugWerte"));
                return;
            }
            for (int i = 0; i < Count; i++)
            {
                DruckMin = Math.Min(DruckMin, MyDiag.GetDruck(i));
                DruckMax = Math.Max(DruckMax, MyDiag.GetDruck(i));
                TemperatueMin = Math.Min(TemperatueMin, MyDiag.GetTemperatur(i));
                TemperatueMax = Math.Max(TemperatueMax, MyDiag.GetTemperatur(i));
                AnalogMin = Math.Min(AnalogMin, MyDiag.GetStrom(i));
                AnalogMax = Math.Max(AnalogMax, MyDiag.GetStrom(i));
                InhaltMin = Math.Min(InhaltMin, MyDiag.GetInhalt(i));
                InhaltMax = Math.Max(InhaltMax, MyDiag.GetInhalt(i));
            }
            ReportAdd(false, "");
            ReportAdd(false, Localisation.GetString("MinMaxWerte"));
            ReportAdd(false, Localisation.GetString("Druck_ohne_Einheit") + " " + Localisation.GetString("Min") + ":     " + DruckMin.ToString() + " " + MyDiag.MeasuringUnit);
            ReportAdd(false, Localisation.GetString("Druck_ohne_Einheit") + " " + Localisation.GetString("Max") + ":     " + DruckMax.ToString() + " " + MyDiag.MeasuringUnit);
            ReportAdd(false, Localisation.GetString("Temperatur") + " " + Localisation.GetString("Min") + ":  " + TemperatueMin.ToString() + " °C");
            ReportAdd(false, Localisation.GetString("Temperatur") + " " + Localisation.GetString("Max") + ":  " + TemperatueMax.ToString() + " °C");
            ReportAdd(false, Localisation.GetString("Analogausgang") + " " + Localisation.GetString("Min") + ": " + AnalogMin.ToString() + " mA");
            ReportAdd(false, Localisation.GetString("Analogausgang") + " " + Localisation.GetString("Max") + ": " + AnalogMax.ToString() + " mA");
            ReportAdd(false, Localisation.GetString("Inhalt") + " " + Localisation.GetString("Min") + ": " + InhaltMin.ToString() + " " + MyDiag.InhaltUnit);
            ReportAdd(false, Localisation.GetString("Inhalt") + " " + Localisation.GetString("Max") + ": " + InhaltMax.ToString() + " " + MyDiag.InhaltUnit);
            ReportAdd(true, "");
        }


        private void hilfeOnlineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the help address from settings with the system's default handler.
            System.Diagnostics.Process.Start(MySettings.HelpURLTaldetec);
        }

        // Kontextmenü Modifikation
        private void MyDiagramm_ContextMenuBuilder(ZedGraph.ZedGraphControl sender, ContextMenuStrip menuStrip, System.Drawing.Point mousePt, ZedGraphControl.ContextMenuObjectState objState)
        {
           // Entfernen der Menüpunkte
            foreach (ToolStripMenuItem item in menuStrip.Items)
            {
                // Removes the ZedGraph menu item tagged "set_default". The loop stops after the
                // removal because changing the collection inside foreach would make the next step
                // throw.
                if ((string)item.Tag == "set_default")
                {
                    menuStrip.Items.Remove(item);
                    break;
                }
            }
        }

        private void checkBoxSchaltausgang_Click(object sender, EventArgs e)
        {
            MyDiag.DiagrammRedraw(true);
        }

        private void checkBoxSchaltpunkte_Click(object sender, EventArgs e)
        {
            MyDiag.DiagrammRedraw(true);
        }

        private void checkBoxMessbereich_Click(object sender, EventArgs e)
        {
            MyDiag.DiagrammRedraw(true);
        }

        /// <summary>
        /// Deletes .dgr files so that at most maxFiles remain, taking the first entries in the
        /// order GetFiles returns them. With 12 files and maxFiles 10, entries 0 and 1 are deleted;
        /// with 10 or fewer, none are. A failing delete ends the loop and makes the result false.
        /// </summary>
        private bool CleanAutosaveDir(int maxFiles, string path)
        {
            string[] Filenames = System.IO.Directory.GetFiles(path, "*.dgr", System.IO.SearchOption.TopDirectoryOnly);
            bool Result = true;

            try
            {
                for (int i = 0; i < (Filenames.Length - maxFiles); i++)
                {
                    System.IO.File.Delete(Filenames[i]);
                }
            }
            catch
            {
                Result = false;
            }
            return Result;
        }

        /// <summary>
        /// Autosave folder inside the user's application data folder, with its name taken from a
        /// setting.
        /// </summary>
        private string GetAutosavePath()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + MySettings.AutoSaveDir_GARRALIA_Programmer;
        }

        /// <summary>
        /// Saves the whole diagram under a time-stamped name, then prunes the folder. Names are
        /// "Autosave_" followed by year, month and day, an underscore, then hour and minute, so two
        /// saves in the same minute get the same name; test mode appends seconds. Pruning runs only
        /// after a successful save.
        /// </summary>
        private void timerAutosave_Tick(object sender, EventArgs e)
        {
            string AutoFilePath;
            string AutoFilename;
            string BasePath = GetAutosavePath();
            // The folder is created on first use.
            if (!System.IO.Directory.Exists(BasePath)) System.IO.Directory.CreateDirectory(BasePath);

            System.DateTime T = System.DateTime.Now;
            // The leading backslash joins the name to BasePath.
            AutoFilename = String.Format("\\Autosave_{0:yyyy}{0:MM}{0:dd}_{0:HH}{0:mm}", T);
            if (MySettings.Testmode) AutoFilename += String.Format("{0:ss}", T);
            AutoFilename += ".dgr";
            AutoFilePath = BasePath + AutoFilename;
            if (MyDiag.SaveDiagramm(AutoFilePath) == false)
            {
                ReportAdd(true, Localisation.GetString("Autosave") + ": " + Localisation.GetString("Speicherfehler") + ": Datei: " + AutoFilePath + " ! ");
            }
            else
            {
                // The number of files kept comes from settings; a failed cleanup is only reported.
                if (!CleanAutosaveDir(MySettings.AutoSaveMaxStoreFiles, BasePath)) ReportAdd(true, Localisation.GetString("Autosave") + ": " + Localisation.GetString("CleanError"));
            }
        }

        /// <summary>
        /// Opens a backup file from the autosave folder, preset with the last diagram file name.
        /// Unlike the normal open, it does not change the stored last-used path.
        /// </summary>
        private void sicherungsdateiÖffnenToolStripMenuItem_Click(object sender, EventArgs e)
        {

            openFileDialog1.FileName = DiagrammDataFileName;
            openFileDialog1.InitialDirectory = GetAutosavePath();
            openFileDialog1.Filter = Localisation.GetString("Diagramm") + " (*.dgr)|*.dgr|" + Localisation.GetString("AlleDateien") + " (*.*)|*.*";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                ReportAdd(true, Localisation.GetString("Diagramm") + " " + Localisation.GetString("Oeffnen") + "...");
                if (timerMessung.Enabled == true)
                {
                    Disconect();
                    MyDiag.ClearDiagramm();
                }
                if (MyDiag.LoadDiagramm(openFileDialog1.FileName) == false)
                {
                    ReportAdd(true, Localisation.GetString("Ladefehler") + ": " + Localisation.GetString("Datei") + ": " + openFileDialog1.FileName + " !");
                }
                else
                {
                    MyDiag.DiagrammRedraw(true);
                }
            }
            diagrammSpeichernToolStripMenuItem.Enabled = MyDiag.Valid;
            diagrammDruckenToolStripMenuItem.Enabled = MyDiag.Valid;
            diagrammAlsBildSpeichernToolStripMenuItem.Enabled = MyDiag.Valid;
            DiagrammDataFileName = openFileDialog1.FileName;    // merken der Datei für Save

        }

        /// <summary>
        /// Preselects the stored language, applies a new choice at once and saves it.
        /// </summary>
        private void spracheToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormSprache DialogForm = new FormSprache();
            DialogForm.Sprache = DialogForm.GetSpracheFromString(MySettings.Sprache);

            if (DialogForm.ShowDialog() == DialogResult.OK)
            {
                MySettings.Sprache = DialogForm.GetStringFromSprache(DialogForm.Sprache);
                UpdateSprache(MySettings.Sprache, MySettings.DefaultSprache);
                MySettings.Save();
            }
        }

        /// <summary>
        /// Keeps the menu item disabled while the Programming Center reports itself open.
        /// </summary>
        private void programmingCenterToolStripMenuItem_Paint(object sender, PaintEventArgs e)
        {
            if(MyProgrammingCenter != null)
              programmingCenterToolStripMenuItem.Enabled = !MyProgrammingCenter.OpenFlag;

        }

        /// <summary>
        /// A connected device, polling or paused, is stopped and the port closed before the form
        /// closes.
        /// </summary>
        private void FormMainform_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (disconnectToolStripMenuItem.Enabled == true) Disconect();
        }

        /// <summary>
        /// Opens factory adjustment for ET02 or ME17. A running measurement is disconnected and the
        /// diagram cleared first, and the connection is not re-established afterwards. ET01 and
        /// other devices only get an "unsupported" report line. Both dialog forms are created up
        /// front, but only the one matching the device is shown.
        /// </summary>
        private void werksabgleichToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormWerksabgleich_ET02 FormWerksabgleich = new FormWerksabgleich_ET02(MySio, Simulation);
            FormWerksabgleich_ME17 FormWerksabgleich_ME17 = new FormWerksabgleich_ME17(MySio, Simulation);
            if (timerMessung.Enabled == true)
            {
                Disconect();
                MyDiag.ClearDiagramm();
            }

            ReportAdd(true, Localisation.GetString("OpenFactoryAdjustment"));
            ReportAdd(true, Localisation.GetString("ReadFactoryAdjustmentData"));
            ReportAdd(true, GetDeviceInfoString(MySio.DeviceInfoString));

            switch (MySio.ConnectedDevice)
            {
                case Sio_Basis.DEVICE_LIST.ET02:
                    FormWerksabgleich.Init(ref MySio, Simulation);
                    if(FormWerksabgleich.ShowDialog(this) == DialogResult.OK) ReportAdd(true, Localisation.GetString("CloseFactoryAdjustmentData"));
                    break;
                case Sio_Basis.DEVICE_LIST.ME17:
                    FormWerksabgleich_ME17.Init(ref MySio, Simulation);
                    if (FormWerksabgleich_ME17.ShowDialog(this) == DialogResult.OK) ReportAdd(true, Localisation.GetString("CloseFactoryAdjustmentData"));
                    break;
                default:
                    ReportAdd(true, "Unsupported Device!");
                    break;
            }            
        }

        private void ToolStripMenuItem1_Paint(object sender, PaintEventArgs e)
        {
        }

        private void groupBox1_Paint(object sender, PaintEventArgs e)
        {
            // Paints a group box through DrawGroupBox with the window text colour and a light
            // border colour.
            GroupBox box = (sender as GroupBox);
            DrawGroupBox(box, e.Graphics, SystemColors.WindowText, Color.FromArgb(220, 220, 200));
        }
        /// <summary>
        /// Clears the whole paint area to light grey, draws the caption at Padding.Left and draws a
        /// border whose top edge runs through the middle of the caption. The top edge is split to
        /// leave a gap as wide as the caption. With a 13 pixel caption, the border starts 6 pixels
        /// down and is 7 pixels shorter than the client area.
        /// </summary>
        private void DrawGroupBox(GroupBox box, Graphics g, Color textColor, Color borderColor)
        {
            if (box != null)
            {
                Brush textBrush = new SolidBrush(textColor);
                Brush borderBrush = new SolidBrush(borderColor);
                Pen borderPen = new Pen(borderBrush);
                SizeF strSize = g.MeasureString(box.Text, box.Font);
                Rectangle rect = new Rectangle(box.ClientRectangle.X,
                                               box.ClientRectangle.Y + (int)(strSize.Height / 2),
                                               box.ClientRectangle.Width - 1,
                                               box.ClientRectangle.Height - (int)(strSize.Height / 2) - 1);

                // Clear text and border
                g.Clear(Color.FromArgb(245, 245, 245));

                // Draw text
                g.DrawString(box.Text, box.Font, textBrush, box.Padding.Left, 0);

                // Drawing Border
                //Left
                g.DrawLine(borderPen, rect.Location, new Point(rect.X, rect.Y + rect.Height));
                //Right
                g.DrawLine(borderPen, new Point(rect.X + rect.Width, rect.Y), new Point(rect.X + rect.Width, rect.Y + rect.Height));
                //Bottom
                g.DrawLine(borderPen, new Point(rect.X, rect.Y + rect.Height), new Point(rect.X + rect.Width, rect.Y + rect.Height));
                //Top1
                g.DrawLine(borderPen, new Point(rect.X, rect.Y), new Point(rect.X + box.Padding.Left, rect.Y));
                //Top2
                g.DrawLine(borderPen, new Point(rect.X + box.Padding.Left + (int)strSize.Width, rect.Y), new Point(rect.X + rect.Width, rect.Y));
                // The brushes and the pen are created on each paint and disposed here.
                textBrush.Dispose();
                borderBrush.Dispose();
                borderPen.Dispose();
            }
        }
    }
}
