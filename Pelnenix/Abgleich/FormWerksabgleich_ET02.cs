/*
 * Runs the factory calibration dialog for one transmitter. A Werksabgleich_Data_ET02 object
 * (MyData) holds the calibration values, the tab pages show them, and the Sio_Basis link (MySio)
 * carries live test commands and flags. Callers construct the form, which locates the transmitter,
 * and must then call Init before the form loads, because Load and every handler use MyData.
 * Reading runs device → MyData → controls through GetWerksData and SetupDialogDaten, and sending
 * runs controls → MyData → device through GetDialogDaten and SendWerksData. In both directions the
 * tab value ILLEGAL stands for every tab at once, while the test and ADC buttons talk to MySio
 * directly.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Pelnenix.Sio;
using Pelnenix.ParameterData;
using GARRALIA_Programmer;

namespace Pelnenix.Abgleich
{
	/// <summary>
	/// Every public property of this form is a thin view onto one control, so each get converts the
	/// control's current value and each set is bound by the range that control was given in Load.
	/// No calibration value is kept anywhere else in the form, and MyData only sees the values when
	/// GetDialogDaten copies them.
	/// </summary>
	public class FormWerksabgleich_ET02 : Form
	{
		/// <summary>
		/// Passed to FindTransmitter in the constructor and to MyData.Init in Load; both the
		/// constructor and Init assign it.
		/// </summary>
		private bool Simulation;
		/// <summary>
		/// Buffer between the controls and the device; it is only created in Init, so it stays null
		/// until Init has run.
		/// </summary>
		private Werksabgleich_Data_ET02 MyData;
		/// <summary>
		/// Set to the window colour while SetupDialogDaten fills the controls and to a light blue
		/// once filling ends.
		/// </summary>
		private Color ChangedColor;
		/// <summary>
		/// Serial link shared with the caller; DAC tests, ADC point reads, the temperature ADC
		/// read, the factory reset and the two enable flags go straight through it.
		/// </summary>
		private Sio_Basis MySio;
		/// <summary>
		/// Device type that FindTransmitter recorded on MySio during construction.
		/// </summary>
		public Pelnenix.Sio.Sio_Basis.DEVICE_LIST ConnectedDevice;
		/// <summary>
		/// Set true by SendeParameter after every send attempt, whether it succeeded or not;
		/// nothing here clears it again.
		/// </summary>
		public bool IsParameterChanged;
		/// <summary>
		/// Result of MyData.Init from Load; Init resets it to NO_ERROR beforehand.
		/// </summary>
		public Werksabgleich_Data_ET02.ET02_ERROR_LIST ErrorCode;

		/// <summary>
		/// Designer container that Dispose releases when it is not null; the controls themselves
		/// are released through the base form's Dispose.
		/// </summary>
		private IContainer components;
		/// <summary>
		/// The order in which InitializeComponent adds the pages fixes SelectedIndex 0 to 5 as
		/// Transmitter, DAC, Temperatur, ADC-Abgleich, EBC-Abgleich and Max. Temperatur.
		/// GetWerksabgleichTabIndex relies on that order, so moving a page in the designer changes
		/// which block of SetupDialogDaten, GetDialogDaten and the Reset switch belongs to it.
		/// </summary>
		private TabControl tabControl1;
		private TabPage tabPageDAC;
		private TabPage tabPageTemperatur;
		private TabPage tabPageADCAbgleich;
		private TabPage tabPageEBCAbgleich;
		private TabPage tabPageTempMax;
		private Label label2;
		/// <summary>
		/// First of the three DAC inputs. The 0..4095 range comes from Load, not from the designer,
		/// so before Load runs the control still has its default limits.
		/// </summary>
		private NumericUpDown numericUpDownDAC0;
		private Button buttonSendDAC0;
		private Label label1;
		/// <summary>
		/// DropDownList style, so the user can only pick one of the five items Load adds and cannot
		/// type a count.
		/// </summary>
		private ComboBox comboBoxEBC_CalibrationCount;
		private Label labelNoOfCalibrationPoints;
		private NumericUpDown numericUpDownStromLED;
		private NumericUpDown numericUpDownDAC2;
		private Button buttonSendILED;
		private Button buttonSendDAC2;
		private Label label5;
		private Label label4;
		private NumericUpDown numericUpDownDAC1;
		private Button buttonSendDAC1;
		private Label label3;
		/// <summary>
		/// Handed to MyData's read and send calls, which get the bar to report progress; the form
		/// itself only shows and hides it around those calls.
		/// </summary>
		private ProgressBar progressBarAktion;
		/// <summary>
		/// Hidden in Load and shown only while a read or send runs; its text is loaded from the
		/// localisation table by key before each use.
		/// </summary>
		private Label labelAktion;
		private Button buttonRead;
		private Button buttonSenden;
		private GroupBox groupBoxButtons;
		private Button buttonReset;
		/// <summary>
		/// Read-only, so only SetupDialogDaten, the Reset button and the Auslesen button change it.
		/// It holds the live reading already divided by 8.
		/// </summary>
		private TextBox textBoxTemperaturADC;
		private Button buttonReadTemperaturADC;
		/// <summary>
		/// Holds the stored T25 value divided by 8, with its range capped at 8191 in Load;
		/// T25_Ableich handles the scaling in both directions.
		/// </summary>
		private NumericUpDown numericUpDownT25;
		private Label label7;
		private Label label6;
		private Button buttonReadADC5;
		private Button buttonReadADC4;
		private Button buttonReadADC3;
		private Button buttonReadADC2;
		private Button buttonReadADC1;
		private Button buttonReadADC0;
		/// <summary>
		/// ADC9 is the only value in the last row and sits in the ADCL column; that row has no ADCH
		/// value.
		/// </summary>
		private NumericUpDown numericUpDownADC9;
		private NumericUpDown numericUpDownADC8;
		private NumericUpDown numericUpDownADC6;
		private NumericUpDown numericUpDownADC4;
		private NumericUpDown numericUpDownADC2;
		/// <summary>
		/// ADC0 is the only value in row 0 and sits in the ADCH column. Even-numbered inputs from
		/// ADC2 on are ADCH values and odd-numbered ones are ADCL values of the same row.
		/// </summary>
		private NumericUpDown numericUpDownADC0;
		/// <summary>
		/// Same DropDownList setup as the material count list; Load fills it with 2 to 6 and its
		/// SelectedIndexChanged handler enables the optional rows.
		/// </summary>
		private ComboBox comboBoxADCCalibrationCount;
		private Label label8;
		private NumericUpDown numericUpDownAU5;
		private NumericUpDown numericUpDownAU4;
		private Label label20;
		private NumericUpDown numericUpDownAU3;
		private Label label19;
		private NumericUpDown numericUpDownAU2;
		private Label label18;
		private NumericUpDown numericUpDownAU1;
		private Label label17;
		private NumericUpDown numericUpDownAU0;
		private Label label16;
		private Label label15;
		private NumericUpDown numericUpDownEBC_CalibrationAU5;
		private NumericUpDown numericUpDownEBC_CalibrationAU4;
		private Label label21;
		private NumericUpDown numericUpDownEBC_CalibrationAU3;
		private Label label22;
		private NumericUpDown numericUpDownEBC_CalibrationAU2;
		private Label label23;
		private NumericUpDown numericUpDownEBC_CalibrationAU1;
		private Label label24;
		private NumericUpDown numericUpDownEBC_CalibrationAU0;
		private Label label25;
		private Label label26;
		private NumericUpDown numericUpDownTMAX;
		private Label label35;
		private NumericUpDown numericUpDownEBC_CalibrationEBC5;
		private NumericUpDown numericUpDownEBC_CalibrationEBC4;
		private Label label32;
		private NumericUpDown numericUpDownEBC_CalibrationEBC3;
		private Label label31;
		private NumericUpDown numericUpDownEBC_CalibrationEBC2;
		private Label label30;
		private NumericUpDown numericUpDownEBC_CalibrationEBC1;
		private Label label29;
		private NumericUpDown numericUpDownEBC_CalibrationEBC0;
		private Label label28;
		private Label label27;
		/// <summary>
		/// Read-only display of the count that MyData reports, filled only by SetupDialogDaten.
		/// </summary>
		private TextBox textBoxTMaxCount;
		private Label label34;
		/// <summary>
		/// Read-only display of the stored maximum in tenths divided by 10, filled only by
		/// SetupDialogDaten.
		/// </summary>
		private TextBox textBoxTMax;
		private Label label33;
		/// <summary>
		/// Has DialogResult OK and is the form's AcceptButton, so when the form is shown with
		/// ShowDialog, clicking it or pressing Enter closes the dialog and FormClosing then sends
		/// the two enable flags.
		/// </summary>
		private Button buttonEnd;
		private TabPage tabPageTransmitter;
		/// <summary>
		/// Has no length limit of its own; the Seriennummer property cuts the text to 16 characters
		/// when it reads or writes it.
		/// </summary>
		private TextBox textBoxEditSeriennummer;
		private Label labelTitelSeriennummer;
		private Button buttonResetStandardparameter;
		private Label label37;
		/// <summary>
		/// Shows MyData.DeviceInfo after a read. GetDialogDaten never copies it back, so changing
		/// its text does not reach the device.
		/// </summary>
		private Label labelTransmitterKennung;
		private Label labelTitelKennung;
		private NumericUpDown numericUpDownTempADCGain;
		private Label label36;
		private Button buttonRelease;
		/// <summary>
		/// Hidden in the designer, yet Reset, SetupDialogDaten and GetDialogDaten still read and
		/// write it like the other gain inputs.
		/// </summary>
		private NumericUpDown numericUpDownGAIN5;
		private NumericUpDown numericUpDownGAIN4;
		private NumericUpDown numericUpDownADC7;
		private NumericUpDown numericUpDownADC5;
		private NumericUpDown numericUpDownGAIN3;
		private NumericUpDown numericUpDownADC3;
		private NumericUpDown numericUpDownGAIN2;
		private NumericUpDown numericUpDownADC1;
		private NumericUpDown numericUpDownGAIN1;
		private NumericUpDown numericUpDownGAIN0;
		private Label label40;
		private Label label39;
		private Label label38;
		private Label label41;
		private Label label14;
		private Label label13;
		private Label label12;
		private Label label11;
		private Label label10;
		private Label label9;
		private Label label42;
		private Label label43;
		private Label label44;
		/// <summary>
		/// Its CheckedChanged handler writes the state into MySio.TeachEnable at once; the device
		/// receives it only through EnableParametrierung when the form closes.
		/// </summary>
		private CheckBox checkBoxTeachEanble;
		/// <summary>
		/// Mirrors MySio.SioEnable in the same way as the teach check box; SetupDialogDaten sets it
		/// from MySio after each read.
		/// </summary>
		private CheckBox checkBoxSioEnable;


		/// <summary>
		/// Searches for the transmitter before the controls are built, so ConnectedDevice already
		/// holds MySio's result when InitializeComponent runs. MyData is not created here; Init has
		/// to follow.
		/// </summary>
		public FormWerksabgleich_ET02(Sio_Basis mySio, bool sim_flag)
		{
			// Receives text from FindTransmitter by reference; the constructor does not use it
			// afterwards.
			string s = "";
			Simulation = sim_flag;
			MySio = mySio;
			// The search runs on the caller's link before any control exists, so nothing it
			// triggers can touch the form's controls.
			MySio.FindTransmitter(Simulation, ref s);
			// Copied from MySio after the search, so it holds whatever device type the search
			// recorded.
			ConnectedDevice = MySio.ConnectedDevice;
			// The control fields exist only after this call, so no code before it may use them;
			// MyData stays null until Init.
			InitializeComponent();
		}

		/// <summary>
		/// Sets range, decimal places and step size of one input. Increment is the reciprocal of
		/// the divisor MyData.GetTeiler returns for nk, so the step follows the same scaling MyData
		/// uses for that many places. This needs MyData to exist.
		/// </summary>
		private void SetupNumericUpDown(ref NumericUpDown ctl, decimal min, decimal max, int nk)
		{
			// Setting Minimum and Maximum moves the current Value back inside the new range, so an
			// existing value is clamped here rather than causing a throw.
			ctl.Minimum = min;
			ctl.Maximum = max;
			ctl.DecimalPlaces = nk;
			// The reciprocal is computed as a double and then cast to decimal. A divisor of 100
			// gives a step of 0.01, and with nk = 0 the step is the reciprocal of GetTeiler(0).
			ctl.Increment = (decimal)(1.0 / MyData.GetTeiler(nk));
		}
		/// <summary>
		/// Prepares every input range first and only then initialises MyData and fills the
		/// controls. Setting a NumericUpDown Value outside Minimum..Maximum throws
		/// ArgumentOutOfRangeException, so with the default maximum of 100 a DAC value of 710 would
		/// fail if the ranges were set later.
		/// </summary>
		private void FormWerksabgleich_ET02_Load(object sender, EventArgs e)
		{
			// Clearing first leaves exactly the five items added below, so item index and count
			// keep the fixed offset of 2.
			comboBoxADCCalibrationCount.Items.Clear();
			comboBoxEBC_CalibrationCount.Items.Clear();
			// The status label and the bar stay hidden until a read or send shows them.
			labelAktion.Visible = false;
			progressBarAktion.Visible = false;
			decimal min, max;
			int nk;

			// Both count lists get the items 2 to 6 at indexes 0 to 4; the count properties and
			// the SelectedIndexChanged handlers rely on item = index + 2.
			for (int i = 0; i < 5; i++)
			{
				// The items are int values, not text; the count properties never read them and use
				// only SelectedIndex.
				comboBoxADCCalibrationCount.Items.Add(i + 2);
				comboBoxEBC_CalibrationCount.Items.Add(i + 2);
			}
			min = 0;
			// Raw ADC readings can be as large as a 32-bit unsigned value, so the inputs allow 0
			// to 4294967295 with no decimals.
			max = UInt32.MaxValue;
			nk = 0;
			// Every ADC input gets the same 0..UInt32.MaxValue range, so any UInt32 reading fits,
			// while a negative Int64 from MyData or the device would throw in the setter.
			SetupNumericUpDown(ref numericUpDownADC0, min, max, nk); 
			SetupNumericUpDown(ref numericUpDownADC1, min, max, nk);
			SetupNumericUpDown(ref numericUpDownADC2, min, max, nk);
			SetupNumericUpDown(ref numericUpDownADC3, min, max, nk);
			SetupNumericUpDown(ref numericUpDownADC4, min, max, nk);
			SetupNumericUpDown(ref numericUpDownADC5, min, max, nk);
			SetupNumericUpDown(ref numericUpDownADC6, min, max, nk);
			SetupNumericUpDown(ref numericUpDownADC7, min, max, nk);
			SetupNumericUpDown(ref numericUpDownADC8, min, max, nk);
			SetupNumericUpDown(ref numericUpDownADC9, min, max, nk);

			min = 0;
			max = 7;
			nk = 0;
			// Gain inputs allow 0 to 7; a gain outside that range, whether from MyData or returned
			// by a point read, makes the property setter throw.
			SetupNumericUpDown(ref numericUpDownGAIN0, min, max, nk);
			SetupNumericUpDown(ref numericUpDownGAIN1, min, max, nk);
			SetupNumericUpDown(ref numericUpDownGAIN2, min, max, nk);
			SetupNumericUpDown(ref numericUpDownGAIN3, min, max, nk);
			SetupNumericUpDown(ref numericUpDownGAIN4, min, max, nk);
			SetupNumericUpDown(ref numericUpDownGAIN5, min, max, nk);

			min = 0;
			max = 10;
			// Decimal places for the ADC calibration values come from MyData for UNIT_NO, so the
			// display matches how MyData scales them.
			nk = MyData.GetNachkomma(ParameterData_ET02.UNIT_LIST.UNIT_NO);
			// The six ADC calibration values share one range of 0 to 10 with the decimal places
			// fetched above.
			SetupNumericUpDown(ref numericUpDownAU0, min, max, nk);
			SetupNumericUpDown(ref numericUpDownAU1, min, max, nk);
			SetupNumericUpDown(ref numericUpDownAU2, min, max, nk);
			SetupNumericUpDown(ref numericUpDownAU3, min, max, nk);
			SetupNumericUpDown(ref numericUpDownAU4, min, max, nk);
			SetupNumericUpDown(ref numericUpDownAU5, min, max, nk);

			min = 0;
			max = 4095;
			nk = 0;
			// The three DAC inputs and the LED current below all allow 0 to 4095, which keeps the
			// UInt16 conversions and short casts in their getters and test buttons within range.
			SetupNumericUpDown(ref numericUpDownDAC0, min, max, nk);
			SetupNumericUpDown(ref numericUpDownDAC1, min, max, nk);
			SetupNumericUpDown(ref numericUpDownDAC2, min, max, nk);

			min = 0;
			max = 10;
			nk = MyData.GetNachkomma(ParameterData_ET02.UNIT_LIST.UNIT_NO);
			// Same 0..10 range and UNIT_NO decimal places as the ADC calibration values on the ADC
			// tab.
			SetupNumericUpDown(ref numericUpDownEBC_CalibrationAU0, min, max, nk);
			SetupNumericUpDown(ref numericUpDownEBC_CalibrationAU1, min, max, nk);
			SetupNumericUpDown(ref numericUpDownEBC_CalibrationAU2, min, max, nk);
			SetupNumericUpDown(ref numericUpDownEBC_CalibrationAU3, min, max, nk);
			SetupNumericUpDown(ref numericUpDownEBC_CalibrationAU4, min, max, nk);
			SetupNumericUpDown(ref numericUpDownEBC_CalibrationAU5, min, max, nk);

			min = 0;
			max = 19999;
			// Material values take the decimal places MyData reports for UNIT_MM2, unlike the
			// UNIT_NO places used for their paired values.
			nk = MyData.GetNachkomma(ParameterData_ET02.UNIT_LIST.UNIT_MM2);
			SetupNumericUpDown(ref numericUpDownEBC_CalibrationEBC0, min, max, nk);
			SetupNumericUpDown(ref numericUpDownEBC_CalibrationEBC1, min, max, nk);
			SetupNumericUpDown(ref numericUpDownEBC_CalibrationEBC2, min, max, nk);
			SetupNumericUpDown(ref numericUpDownEBC_CalibrationEBC3, min, max, nk);
			SetupNumericUpDown(ref numericUpDownEBC_CalibrationEBC4, min, max, nk);
			SetupNumericUpDown(ref numericUpDownEBC_CalibrationEBC5, min, max, nk);

			min = 0;
			max = 4095;
			nk = 0;
			// The LED current shares the DAC range, so the default 3100 from Reset fits.
			SetupNumericUpDown(ref numericUpDownStromLED, min, max, nk);
			min = 0;
			// The T25 input holds the device value divided by 8, so 8191 here corresponds to 65528
			// on the device side.
			max = 8191;
			nk = 0;
			SetupNumericUpDown(ref numericUpDownT25, min, max, nk);
			min = 0;
			max = 7;
			nk = 0;
			// Same 0..7 range as the ADC gains.
			SetupNumericUpDown(ref numericUpDownTempADCGain, min, max, nk);
			min = 0;
			// 141 is the top of the range and is labelled in the dialog as switching the sensor
			// temperature watch off.
			max = 141;
			nk = 0;
			SetupNumericUpDown(ref numericUpDownTMAX, min, max, nk);
			// Reads the device data into MyData; its result decides whether the controls are
			// filled and is reported to the user.
			ErrorCode = MyData.Init(Simulation);
			// Called for every result; for NO_ERROR it shows nothing.
			ShowError(ErrorCode);
			// When Init reports an error the tabs are not filled and keep the values they had
			// after InitializeComponent and the range setup above.
			if (ErrorCode == Werksabgleich_Data_ET02.ET02_ERROR_LIST.NO_ERROR)
				{
				// ILLEGAL makes SetupDialogDaten fill every tab in one pass.
				SetupDialogDaten (Sio_Basis.ABGL_SIO_TAB_LIST.ILLEGAL);
				}

			// When MyData reports no valid data, the dialog closes right away, even if Init itself
			// returned no error.
			if (!(MyData.DataValid))
				{
				this.Close();
				}
		}
		/// <summary>
		/// Must be called after the constructor and before the form loads. It creates MyData over
		/// the given link and sets the simulation flag that Load passes on to MyData.Init.
		/// </summary>
		public void Init(ref Sio_Basis mySio, bool simFlag)
		{
			// Cleared here so that ErrorCode only reflects the later MyData.Init call from Load.
			ErrorCode = Werksabgleich_Data_ET02.ET02_ERROR_LIST.NO_ERROR;
			// Each call creates a new data object, so values read earlier through an older
			// instance are dropped. MyData uses the link passed here, while the test buttons and
			// enable flags use the MySio given to the constructor; they are one connection only if
			// the caller passes the same object.
			MyData = new Werksabgleich_Data_ET02(ref mySio);
			// Overwrites the flag set by the constructor; from here on only this value reaches
			// MyData.Init.
			Simulation = simFlag;
		}

		public string TransmitterKennung
			{
			// Plain pass-through to the label text; no length limit or conversion.
			get { return labelTransmitterKennung.Text;}
			set {labelTransmitterKennung.Text = value;}
			}
		/// <summary>
		/// Limits the serial number to its first 16 characters in both directions; shorter text
		/// passes through unchanged.
		/// </summary>
		public string Seriennummer
			{
			// A 20-character text returns its first 16 characters; a text of 16 or fewer comes
			// back unchanged.
			get { return textBoxEditSeriennummer.Text.Substring(0, Math.Min(textBoxEditSeriennummer.Text.Length, 16)); }
			// A null value throws on value.Length; SetupDialogDaten passes MyData.GetSn() in
			// without a check.
			set { textBoxEditSeriennummer.Text = value.Substring(0, Math.Min(value.Length, 16));}

			}

		/// <summary>
		/// DAC inputs allow 0 to 4095, so the UInt16 conversion in the getter always fits; a setter
		/// value above 4095 throws because of the control's range.
		/// </summary>
		public UInt32 DAC0
			{
			// Convert.ToUInt16 on a decimal rounds to the nearest whole number, which does nothing
			// here because DAC inputs have no decimal places.
			get { return Convert.ToUInt16 (numericUpDownDAC0.Value); }
			// The UInt32 value converts to decimal implicitly; the control's range check then
			// rejects anything above 4095.
			set { numericUpDownDAC0.Value = value;}
			}
		public UInt32 DAC1
			{
			get { return Convert.ToUInt16(numericUpDownDAC1.Value); }
			set { numericUpDownDAC1.Value = value;}
			}
		public UInt32 DAC2
			{
			get { return Convert.ToUInt16(numericUpDownDAC2.Value); }
			set { numericUpDownDAC2.Value = value;}
			}
		public UInt32 DAC_LED
			{
			// Same conversion as the DAC getters; the 0..4095 range keeps the value inside UInt16.
			get { return Convert.ToUInt16(numericUpDownStromLED.Value); }
			set { numericUpDownStromLED.Value = value;}
			}
		/// <summary>
		/// Parses the read-only text box, so it only works once the text holds a number;
		/// SetupDialogDaten sets it to 0 and the read button writes the scaled reading.
		/// </summary>
		public UInt32 TemperaturADC
			{
			// Text that is not a number throws FormatException, and a number above 65535 throws
			// OverflowException. Because readings are divided by 8 first, a raw reading up to
			// 524287 still fits, and 524288 gives 65536 and would overflow here.
			get { return Convert.ToUInt16(textBoxTemperaturADC.Text); }
			// Written with the current culture's formatting; whole numbers carry no separators.
			set { textBoxTemperaturADC.Text = value.ToString();}
			}
		/// <summary>
		/// The control shows the stored value divided by 8. The reset default 35560 shows as 4445,
		/// and the getter turns 4445 back into 35560. Any remainder from the division is lost, so
		/// 35567 also shows as 4445 and comes back as 35560.
		/// </summary>
		public UInt32 T25_Ableich
			{
			// The UInt16 result times 8u is computed as UInt32, so the largest value 8191 gives
			// 65528 without overflow.
			get { return (Convert.ToUInt16(numericUpDownT25.Value) * 8u); }
			// Integer division: 65535 / 8 = 8191 still fits the range, while 65536 / 8 = 8192
			// exceeds it and throws.
			set { numericUpDownT25.Value = value / 8;} // 3 komma Stellen
			}

		public Int32 TempADCGain
			{
			// Whole numbers only because the control has no decimal places.
			get { return Convert.ToInt32(numericUpDownTempADCGain.Value); }
			set { numericUpDownTempADCGain.Value = value;}
			}
		/// <summary>
		/// Accepts 0 to 141 as set in Load; a setter value outside that range throws.
		/// </summary>
		public Int32 TMax_Sensor
			{
			// Returns the whole-degree value; the dialog labels 141 as switching the temperature
			// watch off.
			get { return Convert.ToInt32(numericUpDownTMAX.Value); }
			set { numericUpDownTMAX.Value = value;}
			}

		/// <summary>
		/// The getter maps list index to point count (index 4 → 6 points; an empty selection, index
		/// -1, gives 1). The setter clamps into the list: 6 → index 4, 1 → index 0 (2 points), 9 →
		/// index 4.
		/// </summary>
		public Int32 ADCCalibrationCount
			{
			// Reads only the index; the item values 2 to 6 added in Load are never consulted.
			get { return comboBoxADCCalibrationCount.SelectedIndex + 2; }
			// With the five items from Load the upper clamp is index 4. Before Load fills the
			// list, Items.Count - 1 is -1, so any value clears the selection instead of throwing.
			set { comboBoxADCCalibrationCount.SelectedIndex = Math.Min(Math.Max(0, value - 2), comboBoxADCCalibrationCount.Items.Count - 1);}

			}
		/// <summary>
		/// Int64 is used so any value up to the UInt32 maximum of the input range converts without
		/// overflow.
		/// </summary>
		public Int64 ADC0
			{
			// The control has no decimal places, so the conversion returns the shown value
			// exactly.
			get { return Convert.ToInt64(numericUpDownADC0.Value); }
			// The Int64 value converts to decimal implicitly; a negative value falls below the
			// range minimum of 0 and throws.
			set { numericUpDownADC0.Value = value;}
			}
		public Int64 ADC1
			{
			get { return Convert.ToInt64(numericUpDownADC1.Value); }
			set { numericUpDownADC1.Value = value;}
			}
		public Int64 ADC2
			{
			get { return Convert.ToInt64(numericUpDownADC2.Value); }
			set { numericUpDownADC2.Value = value;}
			}
		public Int64 ADC3
			{
			get { return Convert.ToInt64(numericUpDownADC3.Value); }
			set { numericUpDownADC3.Value = value;}
			}
		public Int64 ADC4
			{
			get { return Convert.ToInt64(numericUpDownADC4.Value); }
			set { numericUpDownADC4.Value = value;}
			}
		public Int64 ADC5
			{
			get { return Convert.ToInt64(numericUpDownADC5.Value); }
			set { numericUpDownADC5.Value = value;}
			}
		public Int64 ADC6
			{
			get { return Convert.ToInt64(numericUpDownADC6.Value); }
			set { numericUpDownADC6.Value = value;}
			}
		public Int64 ADC7
			{
			get { return Convert.ToInt64(numericUpDownADC7.Value); }
			set { numericUpDownADC7.Value = value;}
			}
		public Int64 ADC8
			{
			get { return Convert.ToInt64(numericUpDownADC8.Value); }
			set { numericUpDownADC8.Value = value;}
			}
		public Int64 ADC9
			{
			get { return Convert.ToInt64(numericUpDownADC9.Value); }
			set { numericUpDownADC9.Value = value;}
			}
		public Int32 GAIN0
			{
			// Gain inputs have no decimal places, so the Int32 conversion is exact.
			get { return Convert.ToInt32(numericUpDownGAIN0.Value); }
			set { numericUpDownGAIN0.Value = value;}
			}
		public Int32 GAIN1
			{
			get { return Convert.ToInt32(numericUpDownGAIN1.Value); }
			set { numericUpDownGAIN1.Value = value;}
			}
		public Int32 GAIN2
			{
			get { return Convert.ToInt32(numericUpDownGAIN2.Value); }
			set { numericUpDownGAIN2.Value = value;}
			}
		public Int32 GAIN3
			{
			get { return Convert.ToInt32(numericUpDownGAIN3.Value); }
			set { numericUpDownGAIN3.Value = value;}
			}
		public Int32 GAIN4
			{
			get { return Convert.ToInt32(numericUpDownGAIN4.Value); }
			set { numericUpDownGAIN4.Value = value;}
			}
		public Int32 GAIN5
			{
			get { return Convert.ToInt32(numericUpDownGAIN5.Value); }
			set { numericUpDownGAIN5.Value = value;}
			}
		/// <summary>
		/// The double is converted to decimal for the control; values outside 0..10 throw because
		/// of the range set in Load.
		/// </summary>
		public double AU0
			{
			// Converts the decimal back to double, so a value such as 0.98 may come back as the
			// nearest double rather than exactly 0.98.
			get { return Convert.ToDouble(numericUpDownAU0.Value); }
			// Casting NaN or an infinite double to decimal throws OverflowException; other values
			// outside 0..10 throw at the range check.
			set { numericUpDownAU0.Value = (decimal) value;}
			}
		public double AU1
			{
			get { return Convert.ToDouble(numericUpDownAU1.Value); }
			set { numericUpDownAU1.Value = (decimal) value;}
			}
		public double AU2
			{
			get { return Convert.ToDouble(numericUpDownAU2.Value); }
			set { numericUpDownAU2.Value = (decimal) value;}
			}
		public double AU3
			{
			get { return Convert.ToDouble(numericUpDownAU3.Value); }
			set { numericUpDownAU3.Value = (decimal) value;}
			}
		public double AU4
			{
			get { return Convert.ToDouble(numericUpDownAU4.Value); }
			set { numericUpDownAU4.Value = (decimal) value;}
			}
		public double AU5
			{
			get { return Convert.ToDouble(numericUpDownAU5.Value); }
			set { numericUpDownAU5.Value = (decimal) value;}
			}


		/// <summary>
		/// Same index-to-count mapping and clamping as ADCCalibrationCount, applied to the material
		/// list.
		/// </summary>
		public Int32 EBCCalibrationCount
			{
			// Same index + 2 rule as ADCCalibrationCount: index 0 means 2 points and index 4 means
			// 6 points.
			get { return comboBoxEBC_CalibrationCount.SelectedIndex + 2; }
			set { comboBoxEBC_CalibrationCount.SelectedIndex = Math.Min(Math.Max(0, value - 2), comboBoxEBC_CalibrationCount.Items.Count - 1);}
			}
		public double EBCCalibrationAU0
			{
			// Same double-to-decimal conversion and 0..10 range as the AU inputs on the ADC tab.
			get { return Convert.ToDouble(numericUpDownEBC_CalibrationAU0.Value); }
			set { numericUpDownEBC_CalibrationAU0.Value = (decimal) value; }
			}
		public double EBCCalibrationAU1
			{
			get { return Convert.ToDouble(numericUpDownEBC_CalibrationAU1.Value); }
			set { numericUpDownEBC_CalibrationAU1.Value = (decimal) value; }
			}
		public double EBCCalibrationAU2
			{
			get { return Convert.ToDouble(numericUpDownEBC_CalibrationAU2.Value); }
			set { numericUpDownEBC_CalibrationAU2.Value = (decimal) value; }
			}
		public double EBCCalibrationAU3
			{
			get { return Convert.ToDouble(numericUpDownEBC_CalibrationAU3.Value); }
			set { numericUpDownEBC_CalibrationAU3.Value = (decimal) value; }
			}
		public double EBCCalibrationAU4
			{
			get { return Convert.ToDouble(numericUpDownEBC_CalibrationAU4.Value); }
			set { numericUpDownEBC_CalibrationAU4.Value = (decimal) value; }
			}
		public double EBCCalibrationAU5
			{
			get { return Convert.ToDouble(numericUpDownEBC_CalibrationAU5.Value); }
			set { numericUpDownEBC_CalibrationAU5.Value = (decimal) value; }
			}
		/// <summary>
		/// Whole-number view of the material input; Convert.ToInt32 rounds if the control holds
		/// decimals under the UNIT_MM2 setting.
		/// </summary>
		public Int32 EBCCalibrationEBC0 
			{
			// Ties round to the even number: 12.5 gives 12 and 13.5 gives 14.
			get { return Convert.ToInt32(numericUpDownEBC_CalibrationEBC0.Value); }
			// The Int32 value converts to decimal; anything below 0 or above 19999 throws at the
			// range check.
			set { numericUpDownEBC_CalibrationEBC0.Value = value;}
			}
		public Int32 EBCCalibrationEBC1
			{
			get { return Convert.ToInt32(numericUpDownEBC_CalibrationEBC1.Value); }
			set { numericUpDownEBC_CalibrationEBC1.Value = value;}
			}
		public Int32 EBCCalibrationEBC2
			{
			get { return Convert.ToInt32(numericUpDownEBC_CalibrationEBC2.Value); } 
			set { numericUpDownEBC_CalibrationEBC2.Value = value;}
			}
		public Int32 EBCCalibrationEBC3
			{
			get { return Convert.ToInt32(numericUpDownEBC_CalibrationEBC3.Value); }
			set { numericUpDownEBC_CalibrationEBC3.Value = value;}
			}
		public Int32 EBCCalibrationEBC4
			{
			get { return Convert.ToInt32(numericUpDownEBC_CalibrationEBC4.Value); }
			set { numericUpDownEBC_CalibrationEBC4.Value = value;}
			}
		public Int32 EBCCalibrationEBC5
			{
			get { return Convert.ToInt32(numericUpDownEBC_CalibrationEBC5.Value); }
			set { numericUpDownEBC_CalibrationEBC5.Value = value;}
			}
		/// <summary>
		/// The device value is in tenths: 253 is shown as "25.3", and reading multiplies the parsed
		/// text by 10 again. The text is parsed with the current culture's number format.
		/// </summary>
		public double TempMax
			{
			// Current-culture parsing means the text written by the setter is read back in the
			// same format as long as the culture does not change in between.
			get { return (Convert.ToDouble(textBoxTMax.Text) * 10.0 ); } // eine Nachkomma Stelle
			// Division by 10.0 is done in floating point, so 253 becomes 25.3 and an odd value
			// such as 7 becomes 0.7.
			set { textBoxTMax.Text =  (value / 10.0 ).ToString();}
			}
		/// <summary>
		/// Parses the read-only count box; it only holds a number after SetupDialogDaten has filled
		/// the TEMPMAX tab.
		/// </summary>
		public Int32 TempMaxCount  
			{
			// Text that is not a whole number throws FormatException when read.
			get { return Convert.ToInt32(textBoxTMaxCount.Text); }
			set { textBoxTMaxCount.Text =  value.ToString();}
			}



		/// <summary>
		/// Maps tab position to tab identifier in the order the pages are added to tabControl1: 0
		/// Transmitter through 5 Max. Temperatur. No selection (-1) becomes ILLEGAL, which the fill
		/// and copy methods treat as all tabs.
		/// </summary>
		private Sio_Basis.ABGL_SIO_TAB_LIST GetWerksabgleichTabIndex(int selTab)
		{
			// SelectedIndex is the position in tabControl1.TabPages, which matches the order the
			// pages are added in InitializeComponent.
			switch (selTab)
				{
				case 0: return Sio_Basis.ABGL_SIO_TAB_LIST.TRANSMITTER;
				case 1: return Sio_Basis.ABGL_SIO_TAB_LIST.DAC;
				case 2: return Sio_Basis.ABGL_SIO_TAB_LIST.TEMPERATUR;
				case 3: return Sio_Basis.ABGL_SIO_TAB_LIST.ADCABGLEICH;
				case 4: return Sio_Basis.ABGL_SIO_TAB_LIST.EBCABGLEICH;
				case 5: return Sio_Basis.ABGL_SIO_TAB_LIST.TEMPMAX;
				case -1: return Sio_Basis.ABGL_SIO_TAB_LIST.ILLEGAL;
				// Other indexes are cast unchanged, so they only match an identifier if the enum
				// happens to hold that number.
				default: return (Sio_Basis.ABGL_SIO_TAB_LIST) selTab;
				}
		}

		/// <summary>
		/// Puts fixed default values into the controls of the selected tab only. Nothing reaches
		/// the device until Senden, except on the Max. Temperatur tab, which erases the stored
		/// maximum on the device immediately.
		/// </summary>
		private void buttonReset_Click(object sender, EventArgs e)
		{
			// With no tab selected the lookup gives ILLEGAL, and since the switch below has no
			// case for it, nothing is reset.
			Sio_Basis.ABGL_SIO_TAB_LIST selectedTab = GetWerksabgleichTabIndex(tabControl1.SelectedIndex);
			switch (selectedTab)
				{
				case Sio_Basis.ABGL_SIO_TAB_LIST.TRANSMITTER:
					// Only clears the text box; the device keeps its serial number until the
					// Transmitter tab or all tabs are sent.
					Seriennummer = "";
					break;

				case Sio_Basis.ABGL_SIO_TAB_LIST.DAC:
					// These defaults lie inside the 0..4095 DAC range set in Load; values outside
					// it would throw.
					DAC0 = 710;
					DAC1 = 1910;
					DAC2 = 3110;
					// All four defaults lie inside 0..4095; the LED current goes through the same
					// range check as the DAC values.
					DAC_LED = 3100;
					break;

				case Sio_Basis.ABGL_SIO_TAB_LIST.TEMPERATUR:
					// Clears the live temperature display; TemperaturADC is not part of what
					// GetDialogDaten copies.
					TemperaturADC = 0;
					// 35560 is the device-side value; the control shows 35560 / 8 = 4445.
					T25_Ableich = 35560;
					TempADCGain = 0;
					// 100 lies inside the 0..141 range set in Load.
					TMax_Sensor = 100;
					break;

				case Sio_Basis.ABGL_SIO_TAB_LIST.ADCABGLEICH:
					// Selects index 4, the sixth list item, so all six rows stay enabled through
					// the SelectedIndexChanged handler.
					ADCCalibrationCount = 6;
					// Each line fills one row: ADC0 alone in row 0, ADC1 and ADC2 in row 1, and so
					// on down to ADC9 alone in row 5. Every default value fits the ranges from
					// Load.
					ADC0 = 121575; GAIN0 = 0; AU0 = 0;
					ADC1 = 14430; GAIN1 = 0; AU1 = 0.5;
					ADC2 = 14430;
					ADC3 = 0; GAIN2 = 0; AU2 = 0.98;
					ADC4 = 0;
					ADC5 = 0; GAIN3 = 0; AU3 = 1.46;
					ADC6 = 0;
					ADC7 = 0; GAIN4 = 0; AU4 = 1.94;
					ADC8 = 0;
					ADC9 = 0; GAIN5 = 0; AU5 = 2.4;
					break;

				case Sio_Basis.ABGL_SIO_TAB_LIST.EBCABGLEICH:
					// Six points selects the last list index, so the handler enables every
					// optional material row before the values are filled.
					EBCCalibrationCount = 6;
					EBCCalibrationAU0 = 0; EBCCalibrationEBC0 = 0;
					EBCCalibrationAU1 = 0.040; EBCCalibrationEBC1 = 25;
					EBCCalibrationAU2 = 0.068; EBCCalibrationEBC2 = 50;
					EBCCalibrationAU3 = 0.270; EBCCalibrationEBC3 = 200;
					EBCCalibrationAU4 = 0.307; EBCCalibrationEBC4 = 250;
					// 1000 lies well inside the 0..19999 range, and 0.980 inside 0..10.
					EBCCalibrationAU5 = 0.980; EBCCalibrationEBC5 = 1000; // Stahl
					break;

				case Sio_Basis.ABGL_SIO_TAB_LIST.TEMPMAX:
					// Erases on the device through MyData, then reloads only this tab so the text
					// boxes show the state after the erase.
					if (MyData.TempMaxErase() == Werksabgleich_Data_ET02.ET02_ERROR_LIST.NO_ERROR)
						{
						SetupDialogDaten(Sio_Basis.ABGL_SIO_TAB_LIST.TEMPMAX);
						}
					break;
				}
		}

		/// <summary>
		/// Copies MyData into the controls for one tab, or for all tabs when given ILLEGAL. Each
		/// block runs independently, so ILLEGAL passes every condition and fills the six tabs in
		/// order.
		/// </summary>
		private void SetupDialogDaten(Sio_Basis.ABGL_SIO_TAB_LIST selectedTab)
		{
			ChangedColor = System.Drawing.SystemColors.Window;

			if (selectedTab == Sio_Basis.ABGL_SIO_TAB_LIST.ILLEGAL ||
			    selectedTab == Sio_Basis.ABGL_SIO_TAB_LIST.TRANSMITTER)
				{
				// Display only; GetDialogDaten does not copy this label back.
				TransmitterKennung = MyData.DeviceInfo;
				// The Seriennummer setter cuts the value to 16 characters before it reaches the
				// text box.
				Seriennummer = MyData.GetSn();
				// Setting Checked raises CheckedChanged when the value changes, which writes the
				// same flag straight back to MySio.
				checkBoxSioEnable.Checked = MySio.SioEnable;
				checkBoxTeachEanble.Checked = MySio.TeachEnable;
				}
			if (selectedTab == Sio_Basis.ABGL_SIO_TAB_LIST.ILLEGAL ||
				selectedTab == Sio_Basis.ABGL_SIO_TAB_LIST.DAC)
				{
				// A value outside 0..4095 from MyData throws in the DAC property setter and stops
				// the rest of the fill.
				DAC0 = MyData.GetDac(0);
				DAC1 = MyData.GetDac(1);
				DAC2 = MyData.GetDac(2);
				DAC_LED = MyData.DacLED;
				}
			if (selectedTab == Sio_Basis.ABGL_SIO_TAB_LIST.ILLEGAL ||
			    selectedTab == Sio_Basis.ABGL_SIO_TAB_LIST.TEMPERATUR)
				{
				// The live temperature reading is not part of MyData; it is cleared here and
				// filled only by the Auslesen button on that tab.
				TemperaturADC = 0; // neu abfragen
				// Goes through T25_Ableich, so the stored value is divided by 8 for display.
				T25_Ableich = MyData.TemperaturADC;
				// A stored maximum above 141 would throw in the TMax_Sensor setter.
				TMax_Sensor = MyData.TempMaxLED;
				TempADCGain = MyData.TempGain;
				}
			if (selectedTab == Sio_Basis.ABGL_SIO_TAB_LIST.ILLEGAL ||
			    selectedTab == Sio_Basis.ABGL_SIO_TAB_LIST.ADCABGLEICH)
				{
				// The count is set before the values; its SelectedIndexChanged handler enables or
				// disables the optional rows.
				ADCCalibrationCount = MyData.ADCCount;
				// The ten ADC values are filled whatever the count, so disabled rows still show
				// MyData's stored values.
				ADC0 = MyData.GetAbglADC(0);
				ADC1 = MyData.GetAbglADC(1);
				ADC2 = MyData.GetAbglADC(2);
				ADC3 = MyData.GetAbglADC(3);
				ADC4 = MyData.GetAbglADC(4);
				ADC5 = MyData.GetAbglADC(5);
				ADC6 = MyData.GetAbglADC(6);
				ADC7 = MyData.GetAbglADC(7);
				ADC8 = MyData.GetAbglADC(8);
				ADC9 = MyData.GetAbglADC(9);

				// A gain outside 0..7 from MyData throws in the setter and leaves the remaining
				// controls unfilled.
				GAIN0 = MyData.GetGain(0);
				GAIN1 = MyData.GetGain(1);
				GAIN2 = MyData.GetGain(2);
				GAIN3 = MyData.GetGain(3);
				GAIN4 = MyData.GetGain(4);
				GAIN5 = MyData.GetGain(5);

				// AU values from MyData must lie in 0..10 or the setter throws.
				AU0 = MyData.GetAbglAU(0);
				AU1 = MyData.GetAbglAU(1);
				AU2 = MyData.GetAbglAU(2);
				AU3 = MyData.GetAbglAU(3);
				AU4 = MyData.GetAbglAU(4);
				AU5 = MyData.GetAbglAU(5);
				}
			if (selectedTab == Sio_Basis.ABGL_SIO_TAB_LIST.ILLEGAL ||
			    selectedTab == Sio_Basis.ABGL_SIO_TAB_LIST.EBCABGLEICH)
				{
				// Set before the values so the SelectedIndexChanged handler enables the rows
				// first; a count below 2 from MyData selects 2 points through the clamp.
				EBCCalibrationCount = MyData.EBCCount;
				EBCCalibrationAU0 = MyData.GetEBCAbgleich_AU(0);
				EBCCalibrationAU1 = MyData.GetEBCAbgleich_AU(1);
				EBCCalibrationAU2 = MyData.GetEBCAbgleich_AU(2);
				EBCCalibrationAU3 = MyData.GetEBCAbgleich_AU(3);
				EBCCalibrationAU4 = MyData.GetEBCAbgleich_AU(4);
				EBCCalibrationAU5 = MyData.GetEBCAbgleich_AU(5);
				// Material values from MyData must lie in 0..19999; decimals beyond the displayed
				// places are kept as set.
				EBCCalibrationEBC0 = MyData.GetEBC(0);
				EBCCalibrationEBC1 = MyData.GetEBC(1);
				EBCCalibrationEBC2 = MyData.GetEBC(2);
				EBCCalibrationEBC3 = MyData.GetEBC(3);
				EBCCalibrationEBC4 = MyData.GetEBC(4);
				EBCCalibrationEBC5 = MyData.GetEBC(5);
				}
			if (selectedTab == Sio_Basis.ABGL_SIO_TAB_LIST.ILLEGAL ||
			    selectedTab == Sio_Basis.ABGL_SIO_TAB_LIST.TEMPMAX)
				{
				// Goes through TempMax, so the stored tenths are shown divided by 10.
				TempMax = MyData.TemperaturMaximum;
				// Shown as text in the read-only box, which TempMaxCount parses back as Int32.
				TempMaxCount = MyData.TemperaturgrenzeCount;
				}
			// Set only at the end of the method, so an exception in any block above leaves
			// ChangedColor at the window colour.
			ChangedColor = System.Drawing.Color.FromArgb(145, 165, 255);
		}

		/// <summary>
		/// Reads the calibration data from the device into MyData and then into the controls. The
		/// tab identifier ends up as ILLEGAL, so every tab is read and refreshed, not just the
		/// selected one.
		/// </summary>
		private void buttonRead_Click(object sender, EventArgs e)
		{
			Sio_Basis.ABGL_SIO_TAB_LIST selectedTab = GetProgrammingCenterTabIndex(tabControl1.SelectedIndex);
			selectedTab = Sio_Basis.ABGL_SIO_TAB_LIST.ILLEGAL;
			// The status text is looked up by key in the localisation table each time.
			labelAktion.Text = Localisation.GetString("LeseDaten");
			labelAktion.Visible = true;
			// Forces the status label to paint now, because GetWerksData runs on the UI thread and
			// blocks further painting until it returns.
			labelAktion.Update();
			progressBarAktion.Visible = true;

			Werksabgleich_Data_ET02.ET02_ERROR_LIST error;
			// MyData gets the progress bar so it can advance it during the read; the call returns
			// only when the read has finished.
			error = MyData.GetWerksData(selectedTab, progressBarAktion);
			// Hidden again whatever the result, before any message box appears.
			labelAktion.Visible = false;
			progressBarAktion.Visible = false;
			// Shows a message box for any listed error; the controls are refilled only when the
			// read succeeded, otherwise they keep their previous values.
			ShowError(error);
			if (error == Werksabgleich_Data_ET02.ET02_ERROR_LIST.NO_ERROR)
				{
				// ILLEGAL refills every tab, including the enable check boxes from MySio's current
				// flags.
				SetupDialogDaten(selectedTab);
				}
		}

		/// <summary>
		/// Same index-to-identifier mapping as GetWerksabgleichTabIndex.
		/// </summary>
		private Sio_Basis.ABGL_SIO_TAB_LIST GetProgrammingCenterTabIndex(int selTab)
		{
			switch (selTab)
				{
				case 0: return Sio_Basis.ABGL_SIO_TAB_LIST.TRANSMITTER;
				case 1: return Sio_Basis.ABGL_SIO_TAB_LIST.DAC;
				case 2: return Sio_Basis.ABGL_SIO_TAB_LIST.TEMPERATUR;
				case 3: return Sio_Basis.ABGL_SIO_TAB_LIST.ADCABGLEICH;
				case 4: return Sio_Basis.ABGL_SIO_TAB_LIST.EBCABGLEICH;
				case 5: return Sio_Basis.ABGL_SIO_TAB_LIST.TEMPMAX;
				case -1: return Sio_Basis.ABGL_SIO_TAB_LIST.ILLEGAL;
				default: return (Sio_Basis.ABGL_SIO_TAB_LIST) selTab;
				}
		}

		/// <summary>
		/// Copies the controls into MyData first, then sends that tab, or all tabs for ILLEGAL,
		/// with progress shown on the given bar. Returns true only for NO_ERROR; errors are shown
		/// here as well.
		/// </summary>
		private bool SendeParameter(Sio_Basis.ABGL_SIO_TAB_LIST selectedTab, ProgressBar progressBarAktion)
		{
			// Copying first makes MyData hold the values now shown; without this step
			// SendWerksData would send whatever MyData held from the last read.
			GetDialogDaten(selectedTab);
			labelAktion.Text = Localisation.GetString("SendeDaten");
			labelAktion.Visible = true;
			progressBarAktion.Visible = true;
			// Paints the status label before the blocking send starts.
			labelAktion.Update();
			Werksabgleich_Data_ET02.ET02_ERROR_LIST error;
			// Sends only the part of MyData selected by the tab identifier; for ILLEGAL that is
			// every tab.
			error = MyData.SendWerksData(selectedTab, progressBarAktion);
			labelAktion.Visible = false;
			progressBarAktion.Visible = false;
			// A failing send shows the message for the returned code here; buttonSenden_Click_1
			// then adds a WRITE_ERROR box of its own.
			ShowError(error);
			// Marks the parameters as changed for the caller even when the send failed.
			IsParameterChanged = true;
			return (error == Werksabgleich_Data_ET02.ET02_ERROR_LIST.NO_ERROR);
		}

		/// <summary>
		/// Sends every tab regardless of which one is selected.
		/// </summary>
		private void buttonSendAll_Click(object sender, EventArgs e)
		{
			Sio_Basis.ABGL_SIO_TAB_LIST selectedTab = GetWerksabgleichTabIndex(tabControl1.SelectedIndex);
			selectedTab = Sio_Basis.ABGL_SIO_TAB_LIST.ILLEGAL;
			SendeParameter(selectedTab, progressBarAktion);
		}

		/// <summary>
		/// Sends only the selected tab's values.
		/// </summary>
		private void buttonSenden_Click(object sender, EventArgs e)
		{
			// With no tab selected, -1 maps to ILLEGAL, so this handler then sends all tabs.
			Sio_Basis.ABGL_SIO_TAB_LIST selectedTab = GetWerksabgleichTabIndex(tabControl1.SelectedIndex);
			SendeParameter(selectedTab, progressBarAktion);
		}

		/// <summary>
		/// Counterpart of SetupDialogDaten: writes control values into MyData for one tab, or for
		/// all tabs when given ILLEGAL. Nothing is sent here.
		/// </summary>
		private void GetDialogDaten(Sio_Basis.ABGL_SIO_TAB_LIST selectedTab)
		{
			if (selectedTab == Sio_Basis.ABGL_SIO_TAB_LIST.TRANSMITTER || 
				selectedTab == Sio_Basis.ABGL_SIO_TAB_LIST.ILLEGAL)
				{
				// Only the serial number is copied; the Kennung label and the two check boxes are
				// not written into MyData here.
				MyData.Seriennummer = Seriennummer;
				}

			if (selectedTab == Sio_Basis.ABGL_SIO_TAB_LIST.DAC ||
			    selectedTab == Sio_Basis.ABGL_SIO_TAB_LIST.ILLEGAL)
				{
				// The UInt32 values from the DAC properties go unchanged into MyData; their
				// 0..4095 range comes from the controls.
				MyData.SetDac(0, DAC0);
				MyData.SetDac(1, DAC1);
				MyData.SetDac(2, DAC2);
				MyData.DacLED = DAC_LED;
				}
			if (selectedTab == Sio_Basis.ABGL_SIO_TAB_LIST.TEMPERATUR || 
				selectedTab == Sio_Basis.ABGL_SIO_TAB_LIST.ILLEGAL)
				{
				// T25_Ableich multiplies by 8, so the device-side value goes into MyData.
				MyData.TemperaturADC = T25_Ableich;
				// Gain and sensor maximum are copied as whole numbers, as the TempADCGain and
				// TMax_Sensor getters return them.
				MyData.TempGain = TempADCGain;
				MyData.TempMaxLED = TMax_Sensor;
				}
			if (selectedTab == Sio_Basis.ABGL_SIO_TAB_LIST.ADCABGLEICH || 
				selectedTab == Sio_Basis.ABGL_SIO_TAB_LIST.ILLEGAL)
				{
				// All ten ADC, six gain and six value slots are written whatever the chosen count,
				// including those in disabled rows.
				MyData.ADCCount = ADCCalibrationCount;
				// ADC values are passed as Int64; row 0 uses only index 0 and row 5 only index 9,
				// matching the layout of the tab.
				MyData.SetAbglADC(0, ADC0);
				MyData.SetAbglADC(1, ADC1);
				MyData.SetAbglADC(2, ADC2);
				MyData.SetAbglADC(3, ADC3);
				MyData.SetAbglADC(4, ADC4);
				MyData.SetAbglADC(5, ADC5);
				MyData.SetAbglADC(6, ADC6);
				MyData.SetAbglADC(7, ADC7);
				MyData.SetAbglADC(8, ADC8);
				MyData.SetAbglADC(9, ADC9);

				// GAIN5 is copied like the others even though its control is hidden on the form.
				MyData.SetGain(0, GAIN0);
				MyData.SetGain(1, GAIN1);
				MyData.SetGain(2, GAIN2);
				MyData.SetGain(3, GAIN3);
				MyData.SetGain(4, GAIN4);
				MyData.SetGain(5, GAIN5);

				// The AU getters return doubles converted from the controls' decimal values.
				MyData.SetAbglAU(0, AU0);
				MyData.SetAbglAU(1, AU1);
				MyData.SetAbglAU(2, AU2);
				MyData.SetAbglAU(3, AU3);
				MyData.SetAbglAU(4, AU4);
				MyData.SetAbglAU(5, AU5);
				}
			if (selectedTab == Sio_Basis.ABGL_SIO_TAB_LIST.EBCABGLEICH || 
				selectedTab == Sio_Basis.ABGL_SIO_TAB_LIST.ILLEGAL)
				{
				// All six material rows are written as well, even if the count leaves some of them
				// disabled.
				MyData.EBCCount = EBCCalibrationCount;
				// The AU values of the material table go in as doubles; the paired material values
				// below go in as rounded Int32 values.
				MyData.SetEBCAbgleich_AU(0, EBCCalibrationAU0);
				MyData.SetEBCAbgleich_AU(1, EBCCalibrationAU1);
				MyData.SetEBCAbgleich_AU(2, EBCCalibrationAU2);
				MyData.SetEBCAbgleich_AU(3, EBCCalibrationAU3);
				MyData.SetEBCAbgleich_AU(4, EBCCalibrationAU4);
				MyData.SetEBCAbgleich_AU(5, EBCCalibrationAU5);

				MyData.SetEBC(0, EBCCalibrationEBC0);
				MyData.SetEBC(1, EBCCalibrationEBC1);
				MyData.SetEBC(2, EBCCalibrationEBC2);
				MyData.SetEBC(3, EBCCalibrationEBC3);
				MyData.SetEBC(4, EBCCalibrationEBC4);
				MyData.SetEBC(5, EBCCalibrationEBC5);
				}
		}

		/// <summary>
		/// Turns an error code into a localised message box. NO_ERROR, and any code without a case,
		/// leaves the text empty and shows nothing.
		/// </summary>
		public void ShowError(Werksabgleich_Data_ET02.ET02_ERROR_LIST errorNo)
		{
			// Starts empty, so a code without a case in the switch shows no box.
			string errorMessage = "";
			switch (errorNo)
				{
				case Werksabgleich_Data_ET02.ET02_ERROR_LIST.NO_ERROR:
					errorMessage = "";
					break;
				case Werksabgleich_Data_ET02.ET02_ERROR_LIST.INTERFACE_ERROR:
					errorMessage = Localisation.GetString("KannUSBInterfaceNichtInitialisieren");
					break;
				case Werksabgleich_Data_ET02.ET02_ERROR_LIST.OPEN_ERROR:
					errorMessage = Localisation.GetString("KannUSBInterfaceNichtOeffnen");
					break;
				case Werksabgleich_Data_ET02.ET02_ERROR_LIST.COMMUNICATION_ERROR:
					errorMessage = Localisation.GetString("KannTransmitterNichtAnsprechen");
					break;
				case Werksabgleich_Data_ET02.ET02_ERROR_LIST.CONNECT_ERROR:
					errorMessage = Localisation.GetString("KannTransmitterNichtFinden");
					break;
				case Werksabgleich_Data_ET02.ET02_ERROR_LIST.READ_ERROR:
					errorMessage = Localisation.GetString("KannKeineDatenAuslesen");
					break;
				case Werksabgleich_Data_ET02.ET02_ERROR_LIST.WRITE_ERROR:
					errorMessage = Localisation.GetString("KannKeineDatenSchreiben");
					break;
				}
			if (errorMessage != "")
				{
				// The title also comes from the localisation table; the call blocks until the user
				// confirms.
				MessageBox.Show(errorMessage,Localisation.GetString("SioFehler"), MessageBoxButtons.OK);
				}
		}

		/// <summary>
		/// Sets the current output directly to this DAC value as a live test, without going through
		/// MyData; the value stays only in the control until Senden.
		/// </summary>
		private void buttonSendDAC0_Click(object sender, EventArgs e)
		{
			// The input range keeps the value at or below 4095, so the cast to short cannot
			// overflow.
			MySio.SetDAC( (short) DAC0);
		}

		/// <summary>
		/// Live test for the DAC1 input, labelled 12 mA in the dialog; like DAC0 it goes straight
		/// through MySio and leaves MyData untouched.
		/// </summary>
		private void buttonSendDAC1_Click(object sender, EventArgs e)
		{
			// 4095 is the largest possible value, well inside the range of short.
			MySio.SetDAC((short) DAC1);
		}

		/// <summary>
		/// Live test for the DAC2 input, labelled 20 mA in the dialog, following the same path as
		/// the other two DAC buttons.
		/// </summary>
		private void buttonSendDAC2_Click(object sender, EventArgs e)
		{
			MySio.SetDAC((short) DAC2);
		}

		/// <summary>
		/// Sends the LED current value directly for testing, also bypassing MyData.
		/// </summary>
		private void buttonSendILED_Click(object sender, EventArgs e)
		{
			// The UInt32 value goes to MySio unchanged; the control range keeps it at or below
			// 4095.
			MySio.SendDAC_LED (DAC_LED);
		}

		/// <summary>
		/// Sends -1 as the DAC value, which this dialog uses for the button that releases the
		/// current output.
		/// </summary>
		private void buttonRelease_Click(object sender, EventArgs e)
		{
			// This is the only place that sends a value outside the 0..4095 input range to SetDAC.
			MySio.SetDAC( (short) ( -1) );
		}

		/// <summary>
		/// Handler wired to the Senden button: it sets ILLEGAL and so sends all tabs, then shows
		/// WRITE_ERROR if SendeParameter reports failure.
		/// </summary>
		private void buttonSenden_Click_1(object sender, EventArgs e)
		{
			Sio_Basis.ABGL_SIO_TAB_LIST selectedTab = GetWerksabgleichTabIndex(tabControl1.SelectedIndex);
			selectedTab = Sio_Basis.ABGL_SIO_TAB_LIST.ILLEGAL;
			// A false return means the send did not report NO_ERROR; the WRITE_ERROR box here
			// comes after any box SendeParameter has already shown.
			if (SendeParameter(selectedTab, progressBarAktion) == false)
				{
				ShowError(Werksabgleich_Data_ET02.ET02_ERROR_LIST.WRITE_ERROR);
				}
		}


		/// <summary>
		/// Reads calibration point 0 at the gain in GAIN0 and stores the returned ADC value and
		/// gain in row 0.
		/// </summary>
		private void buttonReadADC0_Click(object sender, EventArgs e)
		{
			// Both locals start at 0 and are copied to the controls only when the read succeeds.
			Int64 adc = 0;
			Int32 gain = 0;

			// GAIN0 is passed in as the requested gain, and the device's gain comes back through
			// the ref parameter; if it differs, it replaces GAIN0.
			if (MySio.GetAbglADC(GAIN0, ref adc, ref gain) == false)
				{
				 ShowError(Werksabgleich_Data_ET02.ET02_ERROR_LIST.READ_ERROR);
				}
			else
				{
				// A returned value below 0 would throw in the ADC0 setter, since the range starts
				// at 0.
				ADC0 = adc;
				GAIN0 = gain;
				}
			return;
		}

		/// <summary>
		/// Reads a point and a reference in one step. For row n ≥ 1 the pattern is: GetAbglADC
		/// result into ADC(2n) and GAINn, then GetReferenzAdc into ADC(2n−1), which is the ADCL
		/// column of the same row. Row 1 measures at GAIN1 and reads the reference at GAIN0.
		/// </summary>
		private void buttonReadADC1_Click(object sender, EventArgs e)
		{
			// The same adc variable is used for both reads below, so the reference read starts
			// from whatever the first read left in it.
			Int64 adc = 0;
			Int32 gain = 0;
			
			// A failure here shows READ_ERROR but does not stop; the reference read below still
			// runs.
			if (MySio.GetAbglADC(GAIN1, ref adc, ref gain) == false)
				{
				 ShowError(Werksabgleich_Data_ET02.ET02_ERROR_LIST.READ_ERROR);
				}
			else
				{
				// ADC2 is the ADCH column of row 1 and GAIN1 that row's gain.
				ADC2 = adc;
				GAIN1 = gain;
				}
			// Only a failed reference read returns early, leaving ADC1 unchanged.
			if (MySio.GetReferenzAdc(GAIN0, ref adc) == false)
				{
				 ShowError(Werksabgleich_Data_ET02.ET02_ERROR_LIST.READ_ERROR);
				 return;
				}
			// Reached only after a successful reference read; the first read may have failed and
			// left ADC2 unchanged.
			ADC1 = adc;
			return;
		}

		/// <summary>
		/// Row 2: measures at GAIN2 into ADC4 and GAIN2, then reads the reference at GAIN1, the
		/// previous row's gain, into ADC3.
		/// </summary>
		private void buttonReadADC2_Click(object sender, EventArgs e)
		{
			Int64 adc = 0;
			Int32 gain = 0;

			// Measures with the row's own gain; on success the ADCH value and the returned gain
			// replace the row's inputs.
			if (MySio.GetAbglADC(GAIN2, ref adc, ref gain) == false)
				{
				 ShowError(Werksabgleich_Data_ET02.ET02_ERROR_LIST.READ_ERROR);
				}
			else
				{
				// ADC4 is the ADCH column of row 2.
				ADC4 = adc;
				GAIN2 = gain;
				}
			// The reference always uses the gain of the row above, here GAIN1.
			if (MySio.GetReferenzAdc(GAIN1, ref adc) == false)
				{
				 ShowError(Werksabgleich_Data_ET02.ET02_ERROR_LIST.READ_ERROR);
				 return;
				}
			// ADC3 is the ADCL column of row 2.
			ADC3 = adc;
		}

		/// <summary>
		/// Row 3: ADC6 and GAIN3 from a read at GAIN3, and ADC5 from a reference read at GAIN2.
		/// </summary>
		private void buttonReadADC3_Click(object sender, EventArgs e)
		{
			Int64 adc = 0;
			Int32 gain = 0;

			// Same two-step pattern as rows 1 and 2, shifted by one row.
			if (MySio.GetAbglADC(GAIN3, ref adc, ref gain) == false)
				{
				 ShowError(Werksabgleich_Data_ET02.ET02_ERROR_LIST.READ_ERROR);
				}
			else
				{
				// ADC6 is the ADCH column of row 3.
				ADC6 = adc;
				GAIN3 = gain;
				}
			// Reference for row 3 at the gain of row 2.
			if (MySio.GetReferenzAdc(GAIN2, ref adc) == false)
				{
				 ShowError(Werksabgleich_Data_ET02.ET02_ERROR_LIST.READ_ERROR);
				 return;
				}
			ADC5 = adc;
		}

		/// <summary>
		/// Row 4: ADC8 and GAIN4 from a read at GAIN4, and ADC7 from a reference read at GAIN3.
		/// </summary>
		private void buttonReadADC4_Click(object sender, EventArgs e)
		{
			Int64 adc = 0;
			Int32 gain = 0;

			// Row 4 measures with GAIN4, which is the last gain used for a point read.
			if (MySio.GetAbglADC(GAIN4, ref adc, ref gain) == false)
				{
				 ShowError(Werksabgleich_Data_ET02.ET02_ERROR_LIST.READ_ERROR);
				}
			else
				{
				// ADC8 is the ADCH column of row 4.
				ADC8 = adc;
				GAIN4 = gain;
				}
			// Reference for row 4 at the gain of row 3.
			if (MySio.GetReferenzAdc(GAIN3, ref adc) == false)
				{
				 ShowError(Werksabgleich_Data_ET02.ET02_ERROR_LIST.READ_ERROR);
				 return;
				}
			ADC7 = adc;
		}

		/// <summary>
		/// The last row has only a reference value: ADC9 is read at GAIN4, and GAIN5 is not
		/// changed.
		/// </summary>
		private void buttonReadADC5_Click(object sender, EventArgs e)
		{
			Int64 adc = 0;
			// Reads the reference at GAIN4 because the last row has no gain of its own in use.
			if (MySio.GetReferenzAdc(GAIN4, ref adc) == false)
				{
				 ShowError(Werksabgleich_Data_ET02.ET02_ERROR_LIST.READ_ERROR);
				 return;
				}
			ADC9 = adc;
		}

		/// <summary>
		/// Restores the factory-settings flash page on the device, then rereads every tab and
		/// refills the dialog the same way the Auslesen button does.
		/// </summary>
		private void buttonResetStandardparameter_Click(object sender, EventArgs e)
		{
			// If the device refuses the reset, a READ_ERROR message is shown and nothing is
			// reread.
			if (MySio.SetDefault(Sio_Basis.FLASH_PAGES.WERKSEINSTELLUNGEN) == false)
				{
				 // A refused reset is reported with the READ_ERROR text, the same message as a
				 // failed read.
				 ShowError(Werksabgleich_Data_ET02.ET02_ERROR_LIST.READ_ERROR);
				 return;
				}

			Sio_Basis.ABGL_SIO_TAB_LIST selectedTab = GetProgrammingCenterTabIndex(tabControl1.SelectedIndex);
			selectedTab = Sio_Basis.ABGL_SIO_TAB_LIST.ILLEGAL;
			// From here on this is the read sequence of buttonRead_Click step for step: status
			// text, progress bar, full read, then refill on success.
			labelAktion.Text = Localisation.GetString("LeseDaten");
			labelAktion.Visible = true;
			labelAktion.Update();
			progressBarAktion.Visible = true;

			Werksabgleich_Data_ET02.ET02_ERROR_LIST error;
			// Rereads all tabs so the dialog shows the values the device holds after the reset.
			error = MyData.GetWerksData(selectedTab, progressBarAktion);
			labelAktion.Visible = false;
			progressBarAktion.Visible = false;
			ShowError(error);
			if (error == Werksabgleich_Data_ET02.ET02_ERROR_LIST.NO_ERROR)
				{
				// The controls are refilled only when the reread succeeds; otherwise they keep the
				// values from before the reset.
				SetupDialogDaten(selectedTab);
				}
		}

		private void buttonTMaxReset_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Reads the live temperature ADC value and shows it divided by 8, the same scale as the
		/// T25 input. A raw reading of 35567 shows as 4445 because the division discards the
		/// remainder.
		/// </summary>
		private void buttonReadTemperaturADC_Click(object sender, EventArgs e)
		{
			// Stays 0 unless GetTempAdc fills it.
			UInt32 tempADC = 0;

			// Reads straight from MySio, bypassing MyData, so nothing in MyData changes.
			if (MySio.GetTempAdc(ref tempADC) == false)
				{
				 ShowError(Werksabgleich_Data_ET02.ET02_ERROR_LIST.READ_ERROR);
				 return;
				}
			// Only the text box changes; the T25 input and MyData keep their values until the user
			// edits T25 and sends.
			TemperaturADC = (tempADC / 8);// für 3 Nachkomma stellen
		}

		/// <summary>
		/// Sends the two enable flags as they stand in MySio, which the two check boxes update
		/// immediately, so closing always leaves the device in the state last chosen here.
		/// </summary>
		private void FormWerksabgleich_ET02_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Runs whenever FormClosing fires, whatever closed the form, and never cancels the
			// close because e.Cancel is not set.
			MySio.EnableParametrierung(MySio.SioEnable, MySio.TeachEnable); // wichtig, da sonst wieder in Menüs gefahren  wird
		}

		/// <summary>
		/// Applies the flag to MySio at once; the device only receives it through
		/// EnableParametrierung when the form closes.
		/// </summary>
		private void checkBoxSioEnable_CheckedChanged(object sender, EventArgs e)
		{
		// Also runs when SetupDialogDaten changes Checked, in which case it writes back the value
		// just read from MySio.
		MySio.SioEnable = checkBoxSioEnable.Checked;
		}

		/// <summary>
		/// Teach flag counterpart of the SioEnable handler: it only stores the value in MySio until
		/// the form closes.
		/// </summary>
		private void checkBoxTeachEanble_CheckedChanged(object sender, EventArgs e)
		{
		MySio.TeachEnable = checkBoxTeachEanble.Checked;
		}

		/// <summary>
		/// Enables the rows the chosen point count needs. Rows 0 and 1 are never touched, and row
		/// k+2 is enabled when the index is above k. For example, index 2 (4 points) enables rows 2
		/// and 3 and disables rows 4 and 5.
		/// </summary>
		private void comboBoxADCCalibrationCount_SelectedIndexChanged(object sender, EventArgs e)
			{
			// With no selection the index is -1, so every comparison below is false and all
			// optional rows are disabled.
			int erkennungssgrenzen = comboBoxADCCalibrationCount.SelectedIndex;
			// Index 1 or more, meaning at least 3 points, enables row 2 with ADC3, ADC4, GAIN2 and
			// AU2.
			bool showOptional = (erkennungssgrenzen > 0);
			buttonReadADC2.Enabled = showOptional;
			numericUpDownADC4.Enabled = showOptional;
			numericUpDownADC3.Enabled = showOptional;
			numericUpDownGAIN2.Enabled = showOptional;
			numericUpDownAU2.Enabled = showOptional;


			// Index 2 or more, meaning at least 4 points, enables row 3.
			showOptional = (erkennungssgrenzen > 1);
			buttonReadADC3.Enabled = showOptional;
			numericUpDownADC6.Enabled = showOptional;
			numericUpDownADC5.Enabled = showOptional;
			numericUpDownGAIN3.Enabled = showOptional;
			numericUpDownAU3.Enabled = showOptional;

			// Index 3 or more, meaning at least 5 points, enables row 4.
			showOptional = (erkennungssgrenzen > 2);
			buttonReadADC4.Enabled = showOptional;
			numericUpDownADC8.Enabled = showOptional;
			numericUpDownADC7.Enabled = showOptional;
			numericUpDownGAIN4.Enabled = showOptional;
			numericUpDownAU4.Enabled = showOptional;

			// GAIN5 is hidden in the designer, but its Enabled state is still switched with the
			// rest of row 5.
			showOptional = (erkennungssgrenzen > 3);
			// Only index 4, meaning 6 points, enables the last row and its read button.
			buttonReadADC5.Enabled = showOptional;
			numericUpDownADC9.Enabled = showOptional;
			numericUpDownGAIN5.Enabled = showOptional;
			numericUpDownAU5.Enabled = showOptional;
			}

		/// <summary>
		/// Same rule for the material tab: rows 0 and 1 always stay enabled, and index 0 (2 points)
		/// disables rows 2 to 5.
		/// </summary>
		private void comboBoxEBC_CalibrationCount_SelectedIndexChanged(object sender, EventArgs e)
			{
			// As on the ADC tab, index -1 disables every optional row and index 4 enables all of
			// them.
			int erkennungssgrenzen = comboBoxEBC_CalibrationCount.SelectedIndex;
			// Index 1 or more enables the third material row, AU2 and EBC2.
			bool showOptional = (erkennungssgrenzen > 0);
			numericUpDownEBC_CalibrationAU2.Enabled = showOptional;
			numericUpDownEBC_CalibrationEBC2.Enabled = showOptional;

			// Index 2 or more enables row 3.
			showOptional = (erkennungssgrenzen > 1);
			numericUpDownEBC_CalibrationAU3.Enabled = showOptional;
			numericUpDownEBC_CalibrationEBC3.Enabled = showOptional;

			// Index 3 or more enables row 4.
			showOptional = (erkennungssgrenzen > 2);
			numericUpDownEBC_CalibrationAU4.Enabled = showOptional;
			numericUpDownEBC_CalibrationEBC4.Enabled = showOptional;

			// Only index 4 enables the last row, AU5 and EBC5.
			showOptional = (erkennungssgrenzen > 3);
			numericUpDownEBC_CalibrationAU5.Enabled = showOptional;
			numericUpDownEBC_CalibrationEBC5.Enabled = showOptional;
			}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container only when called from Dispose(), not from the
			// finalizer, then lets the base form release its controls.
			if (disposing && (components != null))
			{
				// Releases any components the designer registered with the container.
				components.Dispose();
			}
			// The base form disposes its child controls, including all tab pages and inputs.
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPageTransmitter = new System.Windows.Forms.TabPage();
			this.checkBoxTeachEanble = new System.Windows.Forms.CheckBox();
			this.checkBoxSioEnable = new System.Windows.Forms.CheckBox();
			this.labelTransmitterKennung = new System.Windows.Forms.Label();
			this.labelTitelKennung = new System.Windows.Forms.Label();
			this.textBoxEditSeriennummer = new System.Windows.Forms.TextBox();
			this.label37 = new System.Windows.Forms.Label();
			this.labelTitelSeriennummer = new System.Windows.Forms.Label();
			this.buttonResetStandardparameter = new System.Windows.Forms.Button();
			this.tabPageDAC = new System.Windows.Forms.TabPage();
			this.buttonRelease = new System.Windows.Forms.Button();
			this.numericUpDownStromLED = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownDAC2 = new System.Windows.Forms.NumericUpDown();
			this.buttonSendILED = new System.Windows.Forms.Button();
			this.buttonSendDAC2 = new System.Windows.Forms.Button();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.numericUpDownDAC1 = new System.Windows.Forms.NumericUpDown();
			this.buttonSendDAC1 = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.label42 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.numericUpDownDAC0 = new System.Windows.Forms.NumericUpDown();
			this.buttonSendDAC0 = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.tabPageTemperatur = new System.Windows.Forms.TabPage();
			this.textBoxTemperaturADC = new System.Windows.Forms.TextBox();
			this.buttonReadTemperaturADC = new System.Windows.Forms.Button();
			this.numericUpDownTMAX = new System.Windows.Forms.NumericUpDown();
			this.label43 = new System.Windows.Forms.Label();
			this.label44 = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.numericUpDownTempADCGain = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownT25 = new System.Windows.Forms.NumericUpDown();
			this.label36 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.tabPageADCAbgleich = new System.Windows.Forms.TabPage();
			this.label14 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.buttonReadADC5 = new System.Windows.Forms.Button();
			this.buttonReadADC4 = new System.Windows.Forms.Button();
			this.buttonReadADC3 = new System.Windows.Forms.Button();
			this.buttonReadADC2 = new System.Windows.Forms.Button();
			this.buttonReadADC1 = new System.Windows.Forms.Button();
			this.buttonReadADC0 = new System.Windows.Forms.Button();
			this.numericUpDownAU5 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownGAIN5 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownADC9 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownAU4 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownGAIN4 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownADC7 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownADC8 = new System.Windows.Forms.NumericUpDown();
			this.label20 = new System.Windows.Forms.Label();
			this.numericUpDownADC5 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownGAIN3 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownAU3 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownADC6 = new System.Windows.Forms.NumericUpDown();
			this.label19 = new System.Windows.Forms.Label();
			this.numericUpDownADC3 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownGAIN2 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownAU2 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownADC4 = new System.Windows.Forms.NumericUpDown();
			this.label18 = new System.Windows.Forms.Label();
			this.numericUpDownADC1 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownGAIN1 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownAU1 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownADC2 = new System.Windows.Forms.NumericUpDown();
			this.label17 = new System.Windows.Forms.Label();
			this.numericUpDownAU0 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownGAIN0 = new System.Windows.Forms.NumericUpDown();
			this.label16 = new System.Windows.Forms.Label();
			this.numericUpDownADC0 = new System.Windows.Forms.NumericUpDown();
			this.label40 = new System.Windows.Forms.Label();
			this.label39 = new System.Windows.Forms.Label();
			this.label38 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.comboBoxADCCalibrationCount = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.tabPageEBCAbgleich = new System.Windows.Forms.TabPage();
			this.numericUpDownEBC_CalibrationEBC5 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownEBC_CalibrationAU5 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownEBC_CalibrationEBC4 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownEBC_CalibrationAU4 = new System.Windows.Forms.NumericUpDown();
			this.label32 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.numericUpDownEBC_CalibrationEBC3 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownEBC_CalibrationAU3 = new System.Windows.Forms.NumericUpDown();
			this.label31 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.numericUpDownEBC_CalibrationEBC2 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownEBC_CalibrationAU2 = new System.Windows.Forms.NumericUpDown();
			this.label30 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.numericUpDownEBC_CalibrationEBC1 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownEBC_CalibrationAU1 = new System.Windows.Forms.NumericUpDown();
			this.label29 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.numericUpDownEBC_CalibrationEBC0 = new System.Windows.Forms.NumericUpDown();
			this.label28 = new System.Windows.Forms.Label();
			this.numericUpDownEBC_CalibrationAU0 = new System.Windows.Forms.NumericUpDown();
			this.label27 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.comboBoxEBC_CalibrationCount = new System.Windows.Forms.ComboBox();
			this.labelNoOfCalibrationPoints = new System.Windows.Forms.Label();
			this.tabPageTempMax = new System.Windows.Forms.TabPage();
			this.label41 = new System.Windows.Forms.Label();
			this.textBoxTMaxCount = new System.Windows.Forms.TextBox();
			this.label34 = new System.Windows.Forms.Label();
			this.textBoxTMax = new System.Windows.Forms.TextBox();
			this.label33 = new System.Windows.Forms.Label();
			this.progressBarAktion = new System.Windows.Forms.ProgressBar();
			this.labelAktion = new System.Windows.Forms.Label();
			this.buttonRead = new System.Windows.Forms.Button();
			this.buttonSenden = new System.Windows.Forms.Button();
			this.groupBoxButtons = new System.Windows.Forms.GroupBox();
			this.buttonReset = new System.Windows.Forms.Button();
			this.buttonEnd = new System.Windows.Forms.Button();
			this.tabControl1.SuspendLayout();
			this.tabPageTransmitter.SuspendLayout();
			this.tabPageDAC.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownStromLED)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDAC2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDAC1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDAC0)).BeginInit();
			this.tabPageTemperatur.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTMAX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTempADCGain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownT25)).BeginInit();
			this.tabPageADCAbgleich.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownAU5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownGAIN5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownADC9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownAU4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownGAIN4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownADC7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownADC8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownADC5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownGAIN3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownAU3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownADC6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownADC3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownGAIN2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownAU2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownADC4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownADC1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownGAIN1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownAU1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownADC2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownAU0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownGAIN0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownADC0)).BeginInit();
			this.tabPageEBCAbgleich.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownEBC_CalibrationEBC5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownEBC_CalibrationAU5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownEBC_CalibrationEBC4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownEBC_CalibrationAU4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownEBC_CalibrationEBC3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownEBC_CalibrationAU3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownEBC_CalibrationEBC2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownEBC_CalibrationAU2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownEBC_CalibrationEBC1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownEBC_CalibrationAU1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownEBC_CalibrationEBC0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownEBC_CalibrationAU0)).BeginInit();
			this.tabPageTempMax.SuspendLayout();
			this.groupBoxButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPageTransmitter);
			this.tabControl1.Controls.Add(this.tabPageDAC);
			this.tabControl1.Controls.Add(this.tabPageTemperatur);
			this.tabControl1.Controls.Add(this.tabPageADCAbgleich);
			this.tabControl1.Controls.Add(this.tabPageEBCAbgleich);
			this.tabControl1.Controls.Add(this.tabPageTempMax);
			this.tabControl1.Location = new System.Drawing.Point(13, 12);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(531, 310);
			this.tabControl1.TabIndex = 0;
			// 
			// tabPageTransmitter
			// 
			this.tabPageTransmitter.Controls.Add(this.checkBoxTeachEanble);
			this.tabPageTransmitter.Controls.Add(this.checkBoxSioEnable);
			this.tabPageTransmitter.Controls.Add(this.labelTransmitterKennung);
			this.tabPageTransmitter.Controls.Add(this.labelTitelKennung);
			this.tabPageTransmitter.Controls.Add(this.textBoxEditSeriennummer);
			this.tabPageTransmitter.Controls.Add(this.label37);
			this.tabPageTransmitter.Controls.Add(this.labelTitelSeriennummer);
			this.tabPageTransmitter.Controls.Add(this.buttonResetStandardparameter);
			this.tabPageTransmitter.Location = new System.Drawing.Point(4, 22);
			this.tabPageTransmitter.Name = "tabPageTransmitter";
			this.tabPageTransmitter.Size = new System.Drawing.Size(523, 284);
			this.tabPageTransmitter.TabIndex = 5;
			this.tabPageTransmitter.Text = "Transmitter";
			this.tabPageTransmitter.UseVisualStyleBackColor = true;
			// 
			// checkBoxTeachEanble
			// 
			this.checkBoxTeachEanble.AutoSize = true;
			this.checkBoxTeachEanble.Location = new System.Drawing.Point(245, 223);
			this.checkBoxTeachEanble.Name = "checkBoxTeachEanble";
			this.checkBoxTeachEanble.Size = new System.Drawing.Size(104, 17);
			this.checkBoxTeachEanble.TabIndex = 6;
			this.checkBoxTeachEanble.Text = "Teach / Nullung";
			this.checkBoxTeachEanble.UseVisualStyleBackColor = true;
			this.checkBoxTeachEanble.CheckedChanged += new System.EventHandler(this.checkBoxTeachEanble_CheckedChanged);
			// 
			// checkBoxSioEnable
			// 
			this.checkBoxSioEnable.AutoSize = true;
			this.checkBoxSioEnable.Location = new System.Drawing.Point(245, 180);
			this.checkBoxSioEnable.Name = "checkBoxSioEnable";
			this.checkBoxSioEnable.Size = new System.Drawing.Size(114, 17);
			this.checkBoxSioEnable.TabIndex = 5;
			this.checkBoxSioEnable.Text = "PC Parametrierung";
			this.checkBoxSioEnable.UseVisualStyleBackColor = true;
			this.checkBoxSioEnable.CheckedChanged += new System.EventHandler(this.checkBoxSioEnable_CheckedChanged);
			// 
			// labelTransmitterKennung
			// 
			this.labelTransmitterKennung.AutoSize = true;
			this.labelTransmitterKennung.Location = new System.Drawing.Point(245, 51);
			this.labelTransmitterKennung.Name = "labelTransmitterKennung";
			this.labelTransmitterKennung.Size = new System.Drawing.Size(41, 13);
			this.labelTransmitterKennung.TabIndex = 4;
			this.labelTransmitterKennung.Text = "label38";
			// 
			// labelTitelKennung
			// 
			this.labelTitelKennung.AutoSize = true;
			this.labelTitelKennung.Location = new System.Drawing.Point(48, 51);
			this.labelTitelKennung.Name = "labelTitelKennung";
			this.labelTitelKennung.Size = new System.Drawing.Size(105, 13);
			this.labelTitelKennung.TabIndex = 3;
			this.labelTitelKennung.Text = "Transmitter Kennung";
			// 
			// textBoxEditSeriennummer
			// 
			this.textBoxEditSeriennummer.Location = new System.Drawing.Point(245, 133);
			this.textBoxEditSeriennummer.Name = "textBoxEditSeriennummer";
			this.textBoxEditSeriennummer.Size = new System.Drawing.Size(168, 20);
			this.textBoxEditSeriennummer.TabIndex = 2;
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Location = new System.Drawing.Point(48, 94);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(97, 13);
			this.label37.TabIndex = 1;
			this.label37.Text = "Standardparameter";
			// 
			// labelTitelSeriennummer
			// 
			this.labelTitelSeriennummer.AutoSize = true;
			this.labelTitelSeriennummer.Location = new System.Drawing.Point(48, 137);
			this.labelTitelSeriennummer.Name = "labelTitelSeriennummer";
			this.labelTitelSeriennummer.Size = new System.Drawing.Size(74, 13);
			this.labelTitelSeriennummer.TabIndex = 1;
			this.labelTitelSeriennummer.Text = "Seriennummer";
			// 
			// buttonResetStandardparameter
			// 
			this.buttonResetStandardparameter.Location = new System.Drawing.Point(245, 92);
			this.buttonResetStandardparameter.Name = "buttonResetStandardparameter";
			this.buttonResetStandardparameter.Size = new System.Drawing.Size(174, 23);
			this.buttonResetStandardparameter.TabIndex = 0;
			this.buttonResetStandardparameter.Text = "Alle Parameter zurücksetzen";
			this.buttonResetStandardparameter.UseVisualStyleBackColor = true;
			this.buttonResetStandardparameter.Click += new System.EventHandler(this.buttonResetStandardparameter_Click);
			// 
			// tabPageDAC
			// 
			this.tabPageDAC.Controls.Add(this.buttonRelease);
			this.tabPageDAC.Controls.Add(this.numericUpDownStromLED);
			this.tabPageDAC.Controls.Add(this.numericUpDownDAC2);
			this.tabPageDAC.Controls.Add(this.buttonSendILED);
			this.tabPageDAC.Controls.Add(this.buttonSendDAC2);
			this.tabPageDAC.Controls.Add(this.label5);
			this.tabPageDAC.Controls.Add(this.label4);
			this.tabPageDAC.Controls.Add(this.numericUpDownDAC1);
			this.tabPageDAC.Controls.Add(this.buttonSendDAC1);
			this.tabPageDAC.Controls.Add(this.label3);
			this.tabPageDAC.Controls.Add(this.label42);
			this.tabPageDAC.Controls.Add(this.label2);
			this.tabPageDAC.Controls.Add(this.numericUpDownDAC0);
			this.tabPageDAC.Controls.Add(this.buttonSendDAC0);
			this.tabPageDAC.Controls.Add(this.label1);
			this.tabPageDAC.Location = new System.Drawing.Point(4, 22);
			this.tabPageDAC.Name = "tabPageDAC";
			this.tabPageDAC.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageDAC.Size = new System.Drawing.Size(523, 284);
			this.tabPageDAC.TabIndex = 0;
			this.tabPageDAC.Text = "DAC";
			this.tabPageDAC.UseVisualStyleBackColor = true;
			// 
			// buttonRelease
			// 
			this.buttonRelease.Location = new System.Drawing.Point(405, 46);
			this.buttonRelease.Name = "buttonRelease";
			this.buttonRelease.Size = new System.Drawing.Size(88, 109);
			this.buttonRelease.TabIndex = 10;
			this.buttonRelease.Text = "Stromausgang freigeben";
			this.buttonRelease.UseVisualStyleBackColor = true;
			this.buttonRelease.Click += new System.EventHandler(this.buttonRelease_Click);
			// 
			// numericUpDownStromLED
			// 
			this.numericUpDownStromLED.Location = new System.Drawing.Point(245, 219);
			this.numericUpDownStromLED.Name = "numericUpDownStromLED";
			this.numericUpDownStromLED.Size = new System.Drawing.Size(60, 20);
			this.numericUpDownStromLED.TabIndex = 9;
			// 
			// numericUpDownDAC2
			// 
			this.numericUpDownDAC2.Location = new System.Drawing.Point(245, 133);
			this.numericUpDownDAC2.Name = "numericUpDownDAC2";
			this.numericUpDownDAC2.Size = new System.Drawing.Size(60, 20);
			this.numericUpDownDAC2.TabIndex = 9;
			// 
			// buttonSendILED
			// 
			this.buttonSendILED.Location = new System.Drawing.Point(321, 218);
			this.buttonSendILED.Name = "buttonSendILED";
			this.buttonSendILED.Size = new System.Drawing.Size(75, 23);
			this.buttonSendILED.TabIndex = 8;
			this.buttonSendILED.Text = "Test";
			this.buttonSendILED.UseVisualStyleBackColor = true;
			this.buttonSendILED.Click += new System.EventHandler(this.buttonSendILED_Click);
			// 
			// buttonSendDAC2
			// 
			this.buttonSendDAC2.Location = new System.Drawing.Point(321, 132);
			this.buttonSendDAC2.Name = "buttonSendDAC2";
			this.buttonSendDAC2.Size = new System.Drawing.Size(75, 23);
			this.buttonSendDAC2.TabIndex = 8;
			this.buttonSendDAC2.Text = "Test";
			this.buttonSendDAC2.UseVisualStyleBackColor = true;
			this.buttonSendDAC2.Click += new System.EventHandler(this.buttonSendDAC2_Click);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(133, 223);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(91, 13);
			this.label5.TabIndex = 7;
			this.label5.Text = "LED-Strom (ILED)";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(150, 137);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(74, 13);
			this.label4.TabIndex = 7;
			this.label4.Text = "20 mA (DAC2)";
			// 
			// numericUpDownDAC1
			// 
			this.numericUpDownDAC1.Location = new System.Drawing.Point(245, 90);
			this.numericUpDownDAC1.Name = "numericUpDownDAC1";
			this.numericUpDownDAC1.Size = new System.Drawing.Size(60, 20);
			this.numericUpDownDAC1.TabIndex = 6;
			// 
			// buttonSendDAC1
			// 
			this.buttonSendDAC1.Location = new System.Drawing.Point(321, 89);
			this.buttonSendDAC1.Name = "buttonSendDAC1";
			this.buttonSendDAC1.Size = new System.Drawing.Size(75, 23);
			this.buttonSendDAC1.TabIndex = 5;
			this.buttonSendDAC1.Text = "Test";
			this.buttonSendDAC1.UseVisualStyleBackColor = true;
			this.buttonSendDAC1.Click += new System.EventHandler(this.buttonSendDAC1_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(150, 94);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(74, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "12 mA (DAC1)";
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.Location = new System.Drawing.Point(32, 99);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(89, 13);
			this.label42.TabIndex = 3;
			this.label42.Text = "abgleichen auf ...";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(32, 80);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(75, 13);
			this.label2.TabIndex = 3;
			this.label2.Text = "Stromausgang";
			// 
			// numericUpDownDAC0
			// 
			this.numericUpDownDAC0.Location = new System.Drawing.Point(245, 47);
			this.numericUpDownDAC0.Name = "numericUpDownDAC0";
			this.numericUpDownDAC0.Size = new System.Drawing.Size(60, 20);
			this.numericUpDownDAC0.TabIndex = 2;
			// 
			// buttonSendDAC0
			// 
			this.buttonSendDAC0.Location = new System.Drawing.Point(321, 46);
			this.buttonSendDAC0.Name = "buttonSendDAC0";
			this.buttonSendDAC0.Size = new System.Drawing.Size(75, 23);
			this.buttonSendDAC0.TabIndex = 1;
			this.buttonSendDAC0.Text = "Test";
			this.buttonSendDAC0.UseVisualStyleBackColor = true;
			this.buttonSendDAC0.Click += new System.EventHandler(this.buttonSendDAC0_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(156, 51);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(68, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "4 mA (DAC0)";
			// 
			// tabPageTemperatur
			// 
			this.tabPageTemperatur.Controls.Add(this.textBoxTemperaturADC);
			this.tabPageTemperatur.Controls.Add(this.buttonReadTemperaturADC);
			this.tabPageTemperatur.Controls.Add(this.numericUpDownTMAX);
			this.tabPageTemperatur.Controls.Add(this.label43);
			this.tabPageTemperatur.Controls.Add(this.label44);
			this.tabPageTemperatur.Controls.Add(this.label35);
			this.tabPageTemperatur.Controls.Add(this.numericUpDownTempADCGain);
			this.tabPageTemperatur.Controls.Add(this.numericUpDownT25);
			this.tabPageTemperatur.Controls.Add(this.label36);
			this.tabPageTemperatur.Controls.Add(this.label7);
			this.tabPageTemperatur.Controls.Add(this.label6);
			this.tabPageTemperatur.Location = new System.Drawing.Point(4, 22);
			this.tabPageTemperatur.Name = "tabPageTemperatur";
			this.tabPageTemperatur.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageTemperatur.Size = new System.Drawing.Size(523, 284);
			this.tabPageTemperatur.TabIndex = 1;
			this.tabPageTemperatur.Text = "Temperatur";
			this.tabPageTemperatur.UseVisualStyleBackColor = true;
			// 
			// textBoxTemperaturADC
			// 
			this.textBoxTemperaturADC.Location = new System.Drawing.Point(245, 47);
			this.textBoxTemperaturADC.Name = "textBoxTemperaturADC";
			this.textBoxTemperaturADC.ReadOnly = true;
			this.textBoxTemperaturADC.Size = new System.Drawing.Size(100, 20);
			this.textBoxTemperaturADC.TabIndex = 3;
			// 
			// buttonReadTemperaturADC
			// 
			this.buttonReadTemperaturADC.Location = new System.Drawing.Point(358, 46);
			this.buttonReadTemperaturADC.Name = "buttonReadTemperaturADC";
			this.buttonReadTemperaturADC.Size = new System.Drawing.Size(75, 23);
			this.buttonReadTemperaturADC.TabIndex = 2;
			this.buttonReadTemperaturADC.Text = "Auslesen";
			this.buttonReadTemperaturADC.UseVisualStyleBackColor = true;
			this.buttonReadTemperaturADC.Click += new System.EventHandler(this.buttonReadTemperaturADC_Click);
			// 
			// numericUpDownTMAX
			// 
			this.numericUpDownTMAX.Location = new System.Drawing.Point(245, 176);
			this.numericUpDownTMAX.Name = "numericUpDownTMAX";
			this.numericUpDownTMAX.Size = new System.Drawing.Size(100, 20);
			this.numericUpDownTMAX.TabIndex = 1;
			// 
			// label43
			// 
			this.label43.AutoSize = true;
			this.label43.Location = new System.Drawing.Point(355, 178);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(18, 13);
			this.label43.TabIndex = 0;
			this.label43.Text = "°C";
			// 
			// label44
			// 
			this.label44.AutoSize = true;
			this.label44.Location = new System.Drawing.Point(242, 209);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(228, 13);
			this.label44.TabIndex = 0;
			this.label44.Text = "141°C: Sensortemperaturüberwachung deaktiv";
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Location = new System.Drawing.Point(48, 180);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(153, 13);
			this.label35.TabIndex = 0;
			this.label35.Text = "Max. Sensortemperatur (TLED)";
			// 
			// numericUpDownTempADCGain
			// 
			this.numericUpDownTempADCGain.Location = new System.Drawing.Point(245, 133);
			this.numericUpDownTempADCGain.Name = "numericUpDownTempADCGain";
			this.numericUpDownTempADCGain.Size = new System.Drawing.Size(100, 20);
			this.numericUpDownTempADCGain.TabIndex = 1;
			// 
			// numericUpDownT25
			// 
			this.numericUpDownT25.Location = new System.Drawing.Point(245, 90);
			this.numericUpDownT25.Name = "numericUpDownT25";
			this.numericUpDownT25.Size = new System.Drawing.Size(100, 20);
			this.numericUpDownT25.TabIndex = 1;
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Location = new System.Drawing.Point(48, 137);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(81, 13);
			this.label36.TabIndex = 0;
			this.label36.Text = "TempADC-Gain";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(48, 94);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(26, 13);
			this.label7.TabIndex = 0;
			this.label7.Text = "T25";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(48, 51);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(86, 13);
			this.label6.TabIndex = 0;
			this.label6.Text = "Temperatur-ADC";
			// 
			// tabPageADCAbgleich
			// 
			this.tabPageADCAbgleich.Controls.Add(this.label14);
			this.tabPageADCAbgleich.Controls.Add(this.label13);
			this.tabPageADCAbgleich.Controls.Add(this.label12);
			this.tabPageADCAbgleich.Controls.Add(this.label11);
			this.tabPageADCAbgleich.Controls.Add(this.label10);
			this.tabPageADCAbgleich.Controls.Add(this.label9);
			this.tabPageADCAbgleich.Controls.Add(this.buttonReadADC5);
			this.tabPageADCAbgleich.Controls.Add(this.buttonReadADC4);
			this.tabPageADCAbgleich.Controls.Add(this.buttonReadADC3);
			this.tabPageADCAbgleich.Controls.Add(this.buttonReadADC2);
			this.tabPageADCAbgleich.Controls.Add(this.buttonReadADC1);
			this.tabPageADCAbgleich.Controls.Add(this.buttonReadADC0);
			this.tabPageADCAbgleich.Controls.Add(this.numericUpDownAU5);
			this.tabPageADCAbgleich.Controls.Add(this.numericUpDownGAIN5);
			this.tabPageADCAbgleich.Controls.Add(this.numericUpDownADC9);
			this.tabPageADCAbgleich.Controls.Add(this.numericUpDownAU4);
			this.tabPageADCAbgleich.Controls.Add(this.numericUpDownGAIN4);
			this.tabPageADCAbgleich.Controls.Add(this.numericUpDownADC7);
			this.tabPageADCAbgleich.Controls.Add(this.numericUpDownADC8);
			this.tabPageADCAbgleich.Controls.Add(this.label20);
			this.tabPageADCAbgleich.Controls.Add(this.numericUpDownADC5);
			this.tabPageADCAbgleich.Controls.Add(this.numericUpDownGAIN3);
			this.tabPageADCAbgleich.Controls.Add(this.numericUpDownAU3);
			this.tabPageADCAbgleich.Controls.Add(this.numericUpDownADC6);
			this.tabPageADCAbgleich.Controls.Add(this.label19);
			this.tabPageADCAbgleich.Controls.Add(this.numericUpDownADC3);
			this.tabPageADCAbgleich.Controls.Add(this.numericUpDownGAIN2);
			this.tabPageADCAbgleich.Controls.Add(this.numericUpDownAU2);
			this.tabPageADCAbgleich.Controls.Add(this.numericUpDownADC4);
			this.tabPageADCAbgleich.Controls.Add(this.label18);
			this.tabPageADCAbgleich.Controls.Add(this.numericUpDownADC1);
			this.tabPageADCAbgleich.Controls.Add(this.numericUpDownGAIN1);
			this.tabPageADCAbgleich.Controls.Add(this.numericUpDownAU1);
			this.tabPageADCAbgleich.Controls.Add(this.numericUpDownADC2);
			this.tabPageADCAbgleich.Controls.Add(this.label17);
			this.tabPageADCAbgleich.Controls.Add(this.numericUpDownAU0);
			this.tabPageADCAbgleich.Controls.Add(this.numericUpDownGAIN0);
			this.tabPageADCAbgleich.Controls.Add(this.label16);
			this.tabPageADCAbgleich.Controls.Add(this.numericUpDownADC0);
			this.tabPageADCAbgleich.Controls.Add(this.label40);
			this.tabPageADCAbgleich.Controls.Add(this.label39);
			this.tabPageADCAbgleich.Controls.Add(this.label38);
			this.tabPageADCAbgleich.Controls.Add(this.label15);
			this.tabPageADCAbgleich.Controls.Add(this.comboBoxADCCalibrationCount);
			this.tabPageADCAbgleich.Controls.Add(this.label8);
			this.tabPageADCAbgleich.Location = new System.Drawing.Point(4, 22);
			this.tabPageADCAbgleich.Name = "tabPageADCAbgleich";
			this.tabPageADCAbgleich.Size = new System.Drawing.Size(523, 284);
			this.tabPageADCAbgleich.TabIndex = 2;
			this.tabPageADCAbgleich.Text = "ADC-Abgleich";
			this.tabPageADCAbgleich.UseVisualStyleBackColor = true;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label14.Location = new System.Drawing.Point(3, 238);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(22, 17);
			this.label14.TabIndex = 15;
			this.label14.Text = "6.";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label13.Location = new System.Drawing.Point(3, 209);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(22, 17);
			this.label13.TabIndex = 14;
			this.label13.Text = "5.";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label12.Location = new System.Drawing.Point(3, 180);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(22, 17);
			this.label12.TabIndex = 13;
			this.label12.Text = "4.";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label11.Location = new System.Drawing.Point(3, 151);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(22, 17);
			this.label11.TabIndex = 12;
			this.label11.Text = "3.";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label10.Location = new System.Drawing.Point(3, 122);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(22, 17);
			this.label10.TabIndex = 11;
			this.label10.Text = "2.";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label9.Location = new System.Drawing.Point(3, 93);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(22, 17);
			this.label9.TabIndex = 10;
			this.label9.Text = "1.";
			// 
			// buttonReadADC5
			// 
			this.buttonReadADC5.Location = new System.Drawing.Point(28, 235);
			this.buttonReadADC5.Name = "buttonReadADC5";
			this.buttonReadADC5.Size = new System.Drawing.Size(116, 23);
			this.buttonReadADC5.TabIndex = 9;
			this.buttonReadADC5.Text = "ADC5 abgleichen";
			this.buttonReadADC5.UseVisualStyleBackColor = true;
			this.buttonReadADC5.Click += new System.EventHandler(this.buttonReadADC5_Click);
			// 
			// buttonReadADC4
			// 
			this.buttonReadADC4.Location = new System.Drawing.Point(28, 206);
			this.buttonReadADC4.Name = "buttonReadADC4";
			this.buttonReadADC4.Size = new System.Drawing.Size(116, 23);
			this.buttonReadADC4.TabIndex = 9;
			this.buttonReadADC4.Text = "ADC4 abgleichen";
			this.buttonReadADC4.UseVisualStyleBackColor = true;
			this.buttonReadADC4.Click += new System.EventHandler(this.buttonReadADC4_Click);
			// 
			// buttonReadADC3
			// 
			this.buttonReadADC3.Location = new System.Drawing.Point(28, 177);
			this.buttonReadADC3.Name = "buttonReadADC3";
			this.buttonReadADC3.Size = new System.Drawing.Size(116, 23);
			this.buttonReadADC3.TabIndex = 9;
			this.buttonReadADC3.Text = "ADC3 abgleichen";
			this.buttonReadADC3.UseVisualStyleBackColor = true;
			this.buttonReadADC3.Click += new System.EventHandler(this.buttonReadADC3_Click);
			// 
			// buttonReadADC2
			// 
			this.buttonReadADC2.Location = new System.Drawing.Point(28, 148);
			this.buttonReadADC2.Name = "buttonReadADC2";
			this.buttonReadADC2.Size = new System.Drawing.Size(116, 23);
			this.buttonReadADC2.TabIndex = 9;
			this.buttonReadADC2.Text = "ADC2 abgleichen";
			this.buttonReadADC2.UseVisualStyleBackColor = true;
			this.buttonReadADC2.Click += new System.EventHandler(this.buttonReadADC2_Click);
			// 
			// buttonReadADC1
			// 
			this.buttonReadADC1.Location = new System.Drawing.Point(28, 119);
			this.buttonReadADC1.Name = "buttonReadADC1";
			this.buttonReadADC1.Size = new System.Drawing.Size(116, 23);
			this.buttonReadADC1.TabIndex = 9;
			this.buttonReadADC1.Text = "ADC1 abgleichen";
			this.buttonReadADC1.UseVisualStyleBackColor = true;
			this.buttonReadADC1.Click += new System.EventHandler(this.buttonReadADC1_Click);
			// 
			// buttonReadADC0
			// 
			this.buttonReadADC0.Location = new System.Drawing.Point(28, 90);
			this.buttonReadADC0.Name = "buttonReadADC0";
			this.buttonReadADC0.Size = new System.Drawing.Size(116, 23);
			this.buttonReadADC0.TabIndex = 9;
			this.buttonReadADC0.Text = "ADC0 abgleichen";
			this.buttonReadADC0.UseVisualStyleBackColor = true;
			this.buttonReadADC0.Click += new System.EventHandler(this.buttonReadADC0_Click);
			// 
			// numericUpDownAU5
			// 
			this.numericUpDownAU5.Location = new System.Drawing.Point(434, 236);
			this.numericUpDownAU5.Name = "numericUpDownAU5";
			this.numericUpDownAU5.Size = new System.Drawing.Size(67, 20);
			this.numericUpDownAU5.TabIndex = 8;
			// 
			// numericUpDownGAIN5
			// 
			this.numericUpDownGAIN5.Location = new System.Drawing.Point(319, 236);
			this.numericUpDownGAIN5.Name = "numericUpDownGAIN5";
			this.numericUpDownGAIN5.Size = new System.Drawing.Size(43, 20);
			this.numericUpDownGAIN5.TabIndex = 8;
			this.numericUpDownGAIN5.Visible = false;
			// 
			// numericUpDownADC9
			// 
			this.numericUpDownADC9.Location = new System.Drawing.Point(239, 236);
			this.numericUpDownADC9.Name = "numericUpDownADC9";
			this.numericUpDownADC9.Size = new System.Drawing.Size(67, 20);
			this.numericUpDownADC9.TabIndex = 8;
			// 
			// numericUpDownAU4
			// 
			this.numericUpDownAU4.Location = new System.Drawing.Point(434, 207);
			this.numericUpDownAU4.Name = "numericUpDownAU4";
			this.numericUpDownAU4.Size = new System.Drawing.Size(67, 20);
			this.numericUpDownAU4.TabIndex = 8;
			// 
			// numericUpDownGAIN4
			// 
			this.numericUpDownGAIN4.Location = new System.Drawing.Point(319, 207);
			this.numericUpDownGAIN4.Name = "numericUpDownGAIN4";
			this.numericUpDownGAIN4.Size = new System.Drawing.Size(43, 20);
			this.numericUpDownGAIN4.TabIndex = 8;
			// 
			// numericUpDownADC7
			// 
			this.numericUpDownADC7.Location = new System.Drawing.Point(240, 207);
			this.numericUpDownADC7.Name = "numericUpDownADC7";
			this.numericUpDownADC7.Size = new System.Drawing.Size(67, 20);
			this.numericUpDownADC7.TabIndex = 8;
			// 
			// numericUpDownADC8
			// 
			this.numericUpDownADC8.Location = new System.Drawing.Point(161, 207);
			this.numericUpDownADC8.Name = "numericUpDownADC8";
			this.numericUpDownADC8.Size = new System.Drawing.Size(67, 20);
			this.numericUpDownADC8.TabIndex = 8;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(397, 240);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(28, 13);
			this.label20.TabIndex = 7;
			this.label20.Text = "AU5";
			// 
			// numericUpDownADC5
			// 
			this.numericUpDownADC5.Location = new System.Drawing.Point(240, 178);
			this.numericUpDownADC5.Name = "numericUpDownADC5";
			this.numericUpDownADC5.Size = new System.Drawing.Size(67, 20);
			this.numericUpDownADC5.TabIndex = 8;
			// 
			// numericUpDownGAIN3
			// 
			this.numericUpDownGAIN3.Location = new System.Drawing.Point(319, 178);
			this.numericUpDownGAIN3.Name = "numericUpDownGAIN3";
			this.numericUpDownGAIN3.Size = new System.Drawing.Size(43, 20);
			this.numericUpDownGAIN3.TabIndex = 8;
			// 
			// numericUpDownAU3
			// 
			this.numericUpDownAU3.Location = new System.Drawing.Point(434, 178);
			this.numericUpDownAU3.Name = "numericUpDownAU3";
			this.numericUpDownAU3.Size = new System.Drawing.Size(67, 20);
			this.numericUpDownAU3.TabIndex = 8;
			// 
			// numericUpDownADC6
			// 
			this.numericUpDownADC6.Location = new System.Drawing.Point(161, 178);
			this.numericUpDownADC6.Name = "numericUpDownADC6";
			this.numericUpDownADC6.Size = new System.Drawing.Size(67, 20);
			this.numericUpDownADC6.TabIndex = 8;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(397, 211);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(28, 13);
			this.label19.TabIndex = 7;
			this.label19.Text = "AU4";
			// 
			// numericUpDownADC3
			// 
			this.numericUpDownADC3.Location = new System.Drawing.Point(240, 149);
			this.numericUpDownADC3.Name = "numericUpDownADC3";
			this.numericUpDownADC3.Size = new System.Drawing.Size(67, 20);
			this.numericUpDownADC3.TabIndex = 8;
			// 
			// numericUpDownGAIN2
			// 
			this.numericUpDownGAIN2.Location = new System.Drawing.Point(319, 149);
			this.numericUpDownGAIN2.Name = "numericUpDownGAIN2";
			this.numericUpDownGAIN2.Size = new System.Drawing.Size(43, 20);
			this.numericUpDownGAIN2.TabIndex = 8;
			// 
			// numericUpDownAU2
			// 
			this.numericUpDownAU2.Location = new System.Drawing.Point(434, 149);
			this.numericUpDownAU2.Name = "numericUpDownAU2";
			this.numericUpDownAU2.Size = new System.Drawing.Size(67, 20);
			this.numericUpDownAU2.TabIndex = 8;
			// 
			// numericUpDownADC4
			// 
			this.numericUpDownADC4.Location = new System.Drawing.Point(161, 149);
			this.numericUpDownADC4.Name = "numericUpDownADC4";
			this.numericUpDownADC4.Size = new System.Drawing.Size(67, 20);
			this.numericUpDownADC4.TabIndex = 8;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(397, 182);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(28, 13);
			this.label18.TabIndex = 7;
			this.label18.Text = "AU3";
			// 
			// numericUpDownADC1
			// 
			this.numericUpDownADC1.Location = new System.Drawing.Point(240, 120);
			this.numericUpDownADC1.Name = "numericUpDownADC1";
			this.numericUpDownADC1.Size = new System.Drawing.Size(67, 20);
			this.numericUpDownADC1.TabIndex = 8;
			// 
			// numericUpDownGAIN1
			// 
			this.numericUpDownGAIN1.Location = new System.Drawing.Point(319, 120);
			this.numericUpDownGAIN1.Name = "numericUpDownGAIN1";
			this.numericUpDownGAIN1.Size = new System.Drawing.Size(43, 20);
			this.numericUpDownGAIN1.TabIndex = 8;
			// 
			// numericUpDownAU1
			// 
			this.numericUpDownAU1.Location = new System.Drawing.Point(434, 120);
			this.numericUpDownAU1.Name = "numericUpDownAU1";
			this.numericUpDownAU1.Size = new System.Drawing.Size(67, 20);
			this.numericUpDownAU1.TabIndex = 8;
			// 
			// numericUpDownADC2
			// 
			this.numericUpDownADC2.Location = new System.Drawing.Point(161, 120);
			this.numericUpDownADC2.Name = "numericUpDownADC2";
			this.numericUpDownADC2.Size = new System.Drawing.Size(67, 20);
			this.numericUpDownADC2.TabIndex = 8;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(397, 153);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(28, 13);
			this.label17.TabIndex = 7;
			this.label17.Text = "AU2";
			// 
			// numericUpDownAU0
			// 
			this.numericUpDownAU0.Location = new System.Drawing.Point(434, 91);
			this.numericUpDownAU0.Name = "numericUpDownAU0";
			this.numericUpDownAU0.Size = new System.Drawing.Size(67, 20);
			this.numericUpDownAU0.TabIndex = 8;
			// 
			// numericUpDownGAIN0
			// 
			this.numericUpDownGAIN0.Location = new System.Drawing.Point(320, 91);
			this.numericUpDownGAIN0.Name = "numericUpDownGAIN0";
			this.numericUpDownGAIN0.Size = new System.Drawing.Size(43, 20);
			this.numericUpDownGAIN0.TabIndex = 8;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(397, 124);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(28, 13);
			this.label16.TabIndex = 7;
			this.label16.Text = "AU1";
			// 
			// numericUpDownADC0
			// 
			this.numericUpDownADC0.Location = new System.Drawing.Point(161, 91);
			this.numericUpDownADC0.Name = "numericUpDownADC0";
			this.numericUpDownADC0.Size = new System.Drawing.Size(67, 20);
			this.numericUpDownADC0.TabIndex = 8;
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Location = new System.Drawing.Point(327, 74);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(29, 13);
			this.label40.TabIndex = 7;
			this.label40.Text = "Gain";
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point(256, 74);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(35, 13);
			this.label39.TabIndex = 7;
			this.label39.Text = "ADCL";
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Location = new System.Drawing.Point(176, 74);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(37, 13);
			this.label38.TabIndex = 7;
			this.label38.Text = "ADCH";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(397, 95);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(28, 13);
			this.label15.TabIndex = 7;
			this.label15.Text = "AU0";
			// 
			// comboBoxADCCalibrationCount
			// 
			this.comboBoxADCCalibrationCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxADCCalibrationCount.FormattingEnabled = true;
			this.comboBoxADCCalibrationCount.Location = new System.Drawing.Point(240, 33);
			this.comboBoxADCCalibrationCount.Name = "comboBoxADCCalibrationCount";
			this.comboBoxADCCalibrationCount.Size = new System.Drawing.Size(67, 21);
			this.comboBoxADCCalibrationCount.TabIndex = 6;
			this.comboBoxADCCalibrationCount.SelectedIndexChanged += new System.EventHandler(this.comboBoxADCCalibrationCount_SelectedIndexChanged);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(48, 37);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(168, 13);
			this.label8.TabIndex = 5;
			this.label8.Text = "Anzahl der Kalibrierpunkte (ADCC)";
			// 
			// tabPageEBCAbgleich
			// 
			this.tabPageEBCAbgleich.Controls.Add(this.numericUpDownEBC_CalibrationEBC5);
			this.tabPageEBCAbgleich.Controls.Add(this.numericUpDownEBC_CalibrationAU5);
			this.tabPageEBCAbgleich.Controls.Add(this.numericUpDownEBC_CalibrationEBC4);
			this.tabPageEBCAbgleich.Controls.Add(this.numericUpDownEBC_CalibrationAU4);
			this.tabPageEBCAbgleich.Controls.Add(this.label32);
			this.tabPageEBCAbgleich.Controls.Add(this.label21);
			this.tabPageEBCAbgleich.Controls.Add(this.numericUpDownEBC_CalibrationEBC3);
			this.tabPageEBCAbgleich.Controls.Add(this.numericUpDownEBC_CalibrationAU3);
			this.tabPageEBCAbgleich.Controls.Add(this.label31);
			this.tabPageEBCAbgleich.Controls.Add(this.label22);
			this.tabPageEBCAbgleich.Controls.Add(this.numericUpDownEBC_CalibrationEBC2);
			this.tabPageEBCAbgleich.Controls.Add(this.numericUpDownEBC_CalibrationAU2);
			this.tabPageEBCAbgleich.Controls.Add(this.label30);
			this.tabPageEBCAbgleich.Controls.Add(this.label23);
			this.tabPageEBCAbgleich.Controls.Add(this.numericUpDownEBC_CalibrationEBC1);
			this.tabPageEBCAbgleich.Controls.Add(this.numericUpDownEBC_CalibrationAU1);
			this.tabPageEBCAbgleich.Controls.Add(this.label29);
			this.tabPageEBCAbgleich.Controls.Add(this.label24);
			this.tabPageEBCAbgleich.Controls.Add(this.numericUpDownEBC_CalibrationEBC0);
			this.tabPageEBCAbgleich.Controls.Add(this.label28);
			this.tabPageEBCAbgleich.Controls.Add(this.numericUpDownEBC_CalibrationAU0);
			this.tabPageEBCAbgleich.Controls.Add(this.label27);
			this.tabPageEBCAbgleich.Controls.Add(this.label25);
			this.tabPageEBCAbgleich.Controls.Add(this.label26);
			this.tabPageEBCAbgleich.Controls.Add(this.comboBoxEBC_CalibrationCount);
			this.tabPageEBCAbgleich.Controls.Add(this.labelNoOfCalibrationPoints);
			this.tabPageEBCAbgleich.Location = new System.Drawing.Point(4, 22);
			this.tabPageEBCAbgleich.Name = "tabPageEBCAbgleich";
			this.tabPageEBCAbgleich.Size = new System.Drawing.Size(523, 284);
			this.tabPageEBCAbgleich.TabIndex = 3;
			this.tabPageEBCAbgleich.Text = "EBC-Abgleich";
			this.tabPageEBCAbgleich.UseVisualStyleBackColor = true;
			// 
			// numericUpDownEBC_CalibrationEBC5
			// 
			this.numericUpDownEBC_CalibrationEBC5.Location = new System.Drawing.Point(344, 232);
			this.numericUpDownEBC_CalibrationEBC5.Name = "numericUpDownEBC_CalibrationEBC5";
			this.numericUpDownEBC_CalibrationEBC5.Size = new System.Drawing.Size(67, 20);
			this.numericUpDownEBC_CalibrationEBC5.TabIndex = 16;
			// 
			// numericUpDownEBC_CalibrationAU5
			// 
			this.numericUpDownEBC_CalibrationAU5.Location = new System.Drawing.Point(131, 232);
			this.numericUpDownEBC_CalibrationAU5.Name = "numericUpDownEBC_CalibrationAU5";
			this.numericUpDownEBC_CalibrationAU5.Size = new System.Drawing.Size(67, 20);
			this.numericUpDownEBC_CalibrationAU5.TabIndex = 16;
			// 
			// numericUpDownEBC_CalibrationEBC4
			// 
			this.numericUpDownEBC_CalibrationEBC4.Location = new System.Drawing.Point(344, 203);
			this.numericUpDownEBC_CalibrationEBC4.Name = "numericUpDownEBC_CalibrationEBC4";
			this.numericUpDownEBC_CalibrationEBC4.Size = new System.Drawing.Size(67, 20);
			this.numericUpDownEBC_CalibrationEBC4.TabIndex = 18;
			// 
			// numericUpDownEBC_CalibrationAU4
			// 
			this.numericUpDownEBC_CalibrationAU4.Location = new System.Drawing.Point(131, 203);
			this.numericUpDownEBC_CalibrationAU4.Name = "numericUpDownEBC_CalibrationAU4";
			this.numericUpDownEBC_CalibrationAU4.Size = new System.Drawing.Size(67, 20);
			this.numericUpDownEBC_CalibrationAU4.TabIndex = 18;
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Location = new System.Drawing.Point(272, 236);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(34, 13);
			this.label32.TabIndex = 14;
			this.label32.Text = "EBC5";
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(48, 236);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(35, 13);
			this.label21.TabIndex = 14;
			this.label21.Text = "AUE5";
			// 
			// numericUpDownEBC_CalibrationEBC3
			// 
			this.numericUpDownEBC_CalibrationEBC3.Location = new System.Drawing.Point(344, 174);
			this.numericUpDownEBC_CalibrationEBC3.Name = "numericUpDownEBC_CalibrationEBC3";
			this.numericUpDownEBC_CalibrationEBC3.Size = new System.Drawing.Size(67, 20);
			this.numericUpDownEBC_CalibrationEBC3.TabIndex = 17;
			// 
			// numericUpDownEBC_CalibrationAU3
			// 
			this.numericUpDownEBC_CalibrationAU3.Location = new System.Drawing.Point(131, 174);
			this.numericUpDownEBC_CalibrationAU3.Name = "numericUpDownEBC_CalibrationAU3";
			this.numericUpDownEBC_CalibrationAU3.Size = new System.Drawing.Size(67, 20);
			this.numericUpDownEBC_CalibrationAU3.TabIndex = 17;
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(272, 207);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(34, 13);
			this.label31.TabIndex = 9;
			this.label31.Text = "EBC4";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(48, 207);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(35, 13);
			this.label22.TabIndex = 9;
			this.label22.Text = "AUE4";
			// 
			// numericUpDownEBC_CalibrationEBC2
			// 
			this.numericUpDownEBC_CalibrationEBC2.Location = new System.Drawing.Point(344, 145);
			this.numericUpDownEBC_CalibrationEBC2.Name = "numericUpDownEBC_CalibrationEBC2";
			this.numericUpDownEBC_CalibrationEBC2.Size = new System.Drawing.Size(67, 20);
			this.numericUpDownEBC_CalibrationEBC2.TabIndex = 20;
			// 
			// numericUpDownEBC_CalibrationAU2
			// 
			this.numericUpDownEBC_CalibrationAU2.Location = new System.Drawing.Point(131, 145);
			this.numericUpDownEBC_CalibrationAU2.Name = "numericUpDownEBC_CalibrationAU2";
			this.numericUpDownEBC_CalibrationAU2.Size = new System.Drawing.Size(67, 20);
			this.numericUpDownEBC_CalibrationAU2.TabIndex = 20;
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(272, 178);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(34, 13);
			this.label30.TabIndex = 10;
			this.label30.Text = "EBC3";
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(48, 178);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(35, 13);
			this.label23.TabIndex = 10;
			this.label23.Text = "AUE3";
			// 
			// numericUpDownEBC_CalibrationEBC1
			// 
			this.numericUpDownEBC_CalibrationEBC1.Location = new System.Drawing.Point(344, 116);
			this.numericUpDownEBC_CalibrationEBC1.Name = "numericUpDownEBC_CalibrationEBC1";
			this.numericUpDownEBC_CalibrationEBC1.Size = new System.Drawing.Size(67, 20);
			this.numericUpDownEBC_CalibrationEBC1.TabIndex = 19;
			// 
			// numericUpDownEBC_CalibrationAU1
			// 
			this.numericUpDownEBC_CalibrationAU1.Location = new System.Drawing.Point(131, 116);
			this.numericUpDownEBC_CalibrationAU1.Name = "numericUpDownEBC_CalibrationAU1";
			this.numericUpDownEBC_CalibrationAU1.Size = new System.Drawing.Size(67, 20);
			this.numericUpDownEBC_CalibrationAU1.TabIndex = 19;
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(272, 149);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(34, 13);
			this.label29.TabIndex = 11;
			this.label29.Text = "EBC2";
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(48, 149);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(35, 13);
			this.label24.TabIndex = 11;
			this.label24.Text = "AUE2";
			// 
			// numericUpDownEBC_CalibrationEBC0
			// 
			this.numericUpDownEBC_CalibrationEBC0.Location = new System.Drawing.Point(344, 87);
			this.numericUpDownEBC_CalibrationEBC0.Name = "numericUpDownEBC_CalibrationEBC0";
			this.numericUpDownEBC_CalibrationEBC0.Size = new System.Drawing.Size(67, 20);
			this.numericUpDownEBC_CalibrationEBC0.TabIndex = 15;
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(272, 120);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(34, 13);
			this.label28.TabIndex = 12;
			this.label28.Text = "EBC1";
			// 
			// numericUpDownEBC_CalibrationAU0
			// 
			this.numericUpDownEBC_CalibrationAU0.Location = new System.Drawing.Point(131, 87);
			this.numericUpDownEBC_CalibrationAU0.Name = "numericUpDownEBC_CalibrationAU0";
			this.numericUpDownEBC_CalibrationAU0.Size = new System.Drawing.Size(67, 20);
			this.numericUpDownEBC_CalibrationAU0.TabIndex = 15;
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(272, 91);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(34, 13);
			this.label27.TabIndex = 13;
			this.label27.Text = "EBC0";
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(48, 120);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(35, 13);
			this.label25.TabIndex = 12;
			this.label25.Text = "AUE1";
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(48, 91);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(35, 13);
			this.label26.TabIndex = 13;
			this.label26.Text = "AUE0";
			// 
			// comboBoxEBC_CalibrationCount
			// 
			this.comboBoxEBC_CalibrationCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxEBC_CalibrationCount.FormattingEnabled = true;
			this.comboBoxEBC_CalibrationCount.Location = new System.Drawing.Point(240, 33);
			this.comboBoxEBC_CalibrationCount.Name = "comboBoxEBC_CalibrationCount";
			this.comboBoxEBC_CalibrationCount.Size = new System.Drawing.Size(67, 21);
			this.comboBoxEBC_CalibrationCount.TabIndex = 4;
			this.comboBoxEBC_CalibrationCount.SelectedIndexChanged += new System.EventHandler(this.comboBoxEBC_CalibrationCount_SelectedIndexChanged);
			// 
			// labelNoOfCalibrationPoints
			// 
			this.labelNoOfCalibrationPoints.AutoSize = true;
			this.labelNoOfCalibrationPoints.Location = new System.Drawing.Point(48, 37);
			this.labelNoOfCalibrationPoints.Name = "labelNoOfCalibrationPoints";
			this.labelNoOfCalibrationPoints.Size = new System.Drawing.Size(167, 13);
			this.labelNoOfCalibrationPoints.TabIndex = 3;
			this.labelNoOfCalibrationPoints.Text = "Anzahl der Kalibrierpunkte (EBCC)";
			// 
			// tabPageTempMax
			// 
			this.tabPageTempMax.Controls.Add(this.label41);
			this.tabPageTempMax.Controls.Add(this.textBoxTMaxCount);
			this.tabPageTempMax.Controls.Add(this.label34);
			this.tabPageTempMax.Controls.Add(this.textBoxTMax);
			this.tabPageTempMax.Controls.Add(this.label33);
			this.tabPageTempMax.Location = new System.Drawing.Point(4, 22);
			this.tabPageTempMax.Name = "tabPageTempMax";
			this.tabPageTempMax.Size = new System.Drawing.Size(523, 284);
			this.tabPageTempMax.TabIndex = 4;
			this.tabPageTempMax.Text = "Max. Temperatur";
			this.tabPageTempMax.UseVisualStyleBackColor = true;
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.Location = new System.Drawing.Point(355, 51);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(18, 13);
			this.label41.TabIndex = 7;
			this.label41.Text = "°C";
			// 
			// textBoxTMaxCount
			// 
			this.textBoxTMaxCount.Location = new System.Drawing.Point(245, 87);
			this.textBoxTMaxCount.Name = "textBoxTMaxCount";
			this.textBoxTMaxCount.ReadOnly = true;
			this.textBoxTMaxCount.Size = new System.Drawing.Size(100, 20);
			this.textBoxTMaxCount.TabIndex = 5;
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(48, 91);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(167, 13);
			this.label34.TabIndex = 4;
			this.label34.Text = "Anzahl der Überschreitungen (TC)";
			// 
			// textBoxTMax
			// 
			this.textBoxTMax.Location = new System.Drawing.Point(245, 47);
			this.textBoxTMax.Name = "textBoxTMax";
			this.textBoxTMax.ReadOnly = true;
			this.textBoxTMax.Size = new System.Drawing.Size(100, 20);
			this.textBoxTMax.TabIndex = 5;
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Location = new System.Drawing.Point(48, 51);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(181, 13);
			this.label33.TabIndex = 4;
			this.label33.Text = "Maximale Betrriebstempeatur (TMAX)";
			// 
			// progressBarAktion
			// 
			this.progressBarAktion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.progressBarAktion.Location = new System.Drawing.Point(105, 340);
			this.progressBarAktion.Name = "progressBarAktion";
			this.progressBarAktion.Size = new System.Drawing.Size(439, 19);
			this.progressBarAktion.TabIndex = 8;
			// 
			// labelAktion
			// 
			this.labelAktion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.labelAktion.AutoSize = true;
			this.labelAktion.BackColor = System.Drawing.Color.Transparent;
			this.labelAktion.Location = new System.Drawing.Point(14, 343);
			this.labelAktion.Name = "labelAktion";
			this.labelAktion.Size = new System.Drawing.Size(35, 13);
			this.labelAktion.TabIndex = 7;
			this.labelAktion.Text = "label8";
			// 
			// buttonRead
			// 
			this.buttonRead.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonRead.Location = new System.Drawing.Point(19, 26);
			this.buttonRead.Name = "buttonRead";
			this.buttonRead.Size = new System.Drawing.Size(77, 23);
			this.buttonRead.TabIndex = 0;
			this.buttonRead.Text = "Auslesen";
			this.buttonRead.UseVisualStyleBackColor = true;
			this.buttonRead.Click += new System.EventHandler(this.buttonRead_Click);
			// 
			// buttonSenden
			// 
			this.buttonSenden.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonSenden.Location = new System.Drawing.Point(123, 26);
			this.buttonSenden.Name = "buttonSenden";
			this.buttonSenden.Size = new System.Drawing.Size(77, 23);
			this.buttonSenden.TabIndex = 1;
			this.buttonSenden.Text = "Senden";
			this.buttonSenden.UseVisualStyleBackColor = true;
			this.buttonSenden.Click += new System.EventHandler(this.buttonSenden_Click_1);
			// 
			// groupBoxButtons
			// 
			this.groupBoxButtons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxButtons.Controls.Add(this.buttonRead);
			this.groupBoxButtons.Controls.Add(this.buttonReset);
			this.groupBoxButtons.Controls.Add(this.buttonEnd);
			this.groupBoxButtons.Controls.Add(this.buttonSenden);
			this.groupBoxButtons.Location = new System.Drawing.Point(10, 367);
			this.groupBoxButtons.Name = "groupBoxButtons";
			this.groupBoxButtons.Size = new System.Drawing.Size(534, 65);
			this.groupBoxButtons.TabIndex = 6;
			this.groupBoxButtons.TabStop = false;
			// 
			// buttonReset
			// 
			this.buttonReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonReset.Location = new System.Drawing.Point(338, 26);
			this.buttonReset.Name = "buttonReset";
			this.buttonReset.Size = new System.Drawing.Size(88, 23);
			this.buttonReset.TabIndex = 1;
			this.buttonReset.Text = "Reset";
			this.buttonReset.UseVisualStyleBackColor = true;
			this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
			// 
			// buttonEnd
			// 
			this.buttonEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonEnd.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonEnd.Location = new System.Drawing.Point(221, 26);
			this.buttonEnd.Name = "buttonEnd";
			this.buttonEnd.Size = new System.Drawing.Size(77, 23);
			this.buttonEnd.TabIndex = 1;
			this.buttonEnd.Text = "Beenden";
			this.buttonEnd.UseVisualStyleBackColor = true;
			// 
			// FormWerksabgleich_ET02
			// 
			this.AcceptButton = this.buttonEnd;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(556, 442);
			this.Controls.Add(this.progressBarAktion);
			this.Controls.Add(this.labelAktion);
			this.Controls.Add(this.groupBoxButtons);
			this.Controls.Add(this.tabControl1);
			this.Name = "FormWerksabgleich_ET02";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Werksabgleich STS03";
			this.Load += new System.EventHandler(this.FormWerksabgleich_ET02_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormWerksabgleich_ET02_FormClosing);
			this.tabControl1.ResumeLayout(false);
			this.tabPageTransmitter.ResumeLayout(false);
			this.tabPageTransmitter.PerformLayout();
			this.tabPageDAC.ResumeLayout(false);
			this.tabPageDAC.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownStromLED)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDAC2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDAC1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDAC0)).EndInit();
			this.tabPageTemperatur.ResumeLayout(false);
			this.tabPageTemperatur.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTMAX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTempADCGain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownT25)).EndInit();
			this.tabPageADCAbgleich.ResumeLayout(false);
			this.tabPageADCAbgleich.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownAU5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownGAIN5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownADC9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownAU4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownGAIN4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownADC7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownADC8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownADC5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownGAIN3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownAU3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownADC6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownADC3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownGAIN2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownAU2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownADC4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownADC1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownGAIN1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownAU1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownADC2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownAU0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownGAIN0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownADC0)).EndInit();
			this.tabPageEBCAbgleich.ResumeLayout(false);
			this.tabPageEBCAbgleich.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownEBC_CalibrationEBC5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownEBC_CalibrationAU5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownEBC_CalibrationEBC4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownEBC_CalibrationAU4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownEBC_CalibrationEBC3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownEBC_CalibrationAU3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownEBC_CalibrationEBC2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownEBC_CalibrationAU2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownEBC_CalibrationEBC1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownEBC_CalibrationAU1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownEBC_CalibrationEBC0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownEBC_CalibrationAU0)).EndInit();
			this.tabPageTempMax.ResumeLayout(false);
			this.tabPageTempMax.PerformLayout();
			this.groupBoxButtons.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
