/*
 * Keeps one ET02 parameter set, the factory calibration and the user settings, in a
 * ParameterData_ET02 instance and moves it between the device, the UI and a binary file. Init
 * pauses measuring or opens the interface, reads both flash pages into that instance and sets
 * DataValid. The accessors then read and change single values in place. SendUserData and
 * SendWerksData write the selected sections back through the Sio_Basis object in a fixed order,
 * skipping every send after the first failure; SendWerksData ends with a SetDefault call on the
 * factory page. SaveParameter and LoadParameter store the same two raw word blocks behind a
 * version number.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;

using Pelnenix.Sio;
using Pelnenix.Abgleich;
using Pelnenix.ParameterData;





namespace Pelnenix.Abgleich
{
	public class Werksabgleich_Data_ET02 : Werksabgleich_Data_Basis
	{
		private Werksabgleich_Data_ET02 MyData;

		/// <summary>
		/// Interface object given to the constructor; every device exchange in this class goes
		/// through it.
		/// </summary>
		private Sio_Basis MySio;

		/// <summary>
		/// Set by Init; when true, Init skips stopping, initialising and opening the interface but
		/// still runs all of its reads through MySio.
		/// </summary>
		private bool Simulation;

		/// <summary>
		/// Written as the first Int32 of every parameter file; LoadParameter rejects a file whose
		/// first Int32 differs.
		/// </summary>
		private int FileVersion			= 1000;

		/// <summary>
		/// The parameter set every accessor reads and writes. Init, GetUserData, GetWerksData and
		/// LoadParameter replace its raw blocks, and GetParameter hands out this same field.
		/// </summary>
		private ParameterData_ET02 MyParameter		= new ParameterData_ET02("");

		public string WriteFilename   = "";
		public string ReadFilename    = "";

		//------------------------------------------------------------------------
		public enum ET02_ERROR_LIST
		{
			/// <summary>
			/// NO_ERROR is the first value, 0. Init reports INTERFACE_ERROR, OPEN_ERROR,
			/// CONNECT_ERROR, COMMUNICATION_ERROR or READ_ERROR by the stage that failed; the read
			/// methods report READ_ERROR and the write methods WRITE_ERROR.
			/// </summary>
			NO_ERROR,
			INTERFACE_ERROR,
			OPEN_ERROR,
			CONNECT_ERROR,
			COMMUNICATION_ERROR,
			READ_ERROR,
			WRITE_ERROR
		};

		//------------------------------------------------------------------------
		public Werksabgleich_Data_ET02(ref Sio_Basis mySio)
		{
			// Only the interface is taken here; MyParameter keeps whatever ParameterData_ET02
			// starts with until Init or LoadParameter fill it.
			MySio = mySio;
		}

		//------------------------------------------------------------------------

		public uint GetDac(int index)
		{
			try
			{
				// Any exception, such as an index outside Dac, yields 0, which reads the same as a
				// stored 0.
				return MyParameter.Dac[index];
			}
			catch
			{
				return 0;
			}
		}

		//------------------------------------------------------------------------
		public bool SetDac(int index, uint value)
		{
			try
			{
				// A failed store, for example an index outside Dac, returns false instead of
				// throwing.
				MyParameter.Dac[index] = value;
			}
			catch
			{
				return false;
			}
			return true;
		}

		//------------------------------------------------------------------------
		public uint TemperaturADC
		{
			get
			{
				// Only the first entry of Temperatur_adc is exposed; SendWerksData sends this same
				// entry as the T25 value.
				return MyParameter.Temperatur_adc[0];
			}
			set
			{
				MyParameter.Temperatur_adc[0] = value;
			}
		}

		//------------------------------------------------------------------------

		public int Einheit_obsolet
		{
			get
			{
				return MyParameter.Einheit;
			}
			set
			{
				MyParameter.Einheit = value;
			}
		}

		//------------------------------------------------------------------------
		public int EnableParametrierung
		{
			get
			{
				return MyParameter.EnableParametrierung;
			}
			set
			{
				MyParameter.EnableParametrierung = value;
			}
		}

		//------------------------------------------------------------------------
		public uint DacLED
		{
			get
			{
				return MyParameter.DacLED;
			}
			set
			{
				MyParameter.DacLED = value;
			}
		}


		//------------------------------------------------------------------------
		public string Seriennummer
		{
			get
			{
				return MyParameter.Seriennummer;
			}
			set
			{
				MyParameter.Seriennummer = value;
			}
		}

		//------------------------------------------------------------------------
		public int TempGain
		{
			get
			{
				return MyParameter.TempGain;
			}
			set
			{
				MyParameter.TempGain = value;
			}
		}

		//------------------------------------------------------------------------
		public void SetAbglADC(int index, long adc)
		{
			// Indices outside AbglAdc are ignored without notice, and GetAbglADC returns 0 for
			// them.
			if ( (index >= 0) && (index < MyParameter.AbglAdc.Length) )
			{
				MyParameter.AbglAdc[index] = adc;
			}
		}

		//------------------------------------------------------------------------
		public Int64 GetAbglADC(int index)
		{
			if ( (index >= 0) && (index < MyParameter.AbglAdc.Length) )
			{
				return MyParameter.AbglAdc[index];
			}
			else
			{
				return 0;
			}
		}

		//------------------------------------------------------------------------
		public void SetAbglAU(int index, double au_value)
		{
			if ( (index >= 0) && (index < MyParameter.AbglAu.Length) )
			{
				// Stored as an integer in thousandths, truncated toward zero: 1.2345 becomes 1234,
				// and GetAbglAU then returns 1.234.
				MyParameter.AbglAu[index] = (int)(au_value * 1000);
			}
		}

		//------------------------------------------------------------------------
		public int GetGain(int index)
		{
			int gain = 0;

			// An index outside Gain leaves gain at 0.
			if ( (index >= 0) && (index < MyParameter.Gain.Length) )
			{
				gain = MyParameter.Gain[index];
			}
			// Only the low byte is returned, also for values set through SetGain or SetADCGain: a
			// stored 300 reads back as 44 and -1 as 255. GetADCGain returns the same entry
			// unmasked.
			gain &= 255;
			return gain;
		}

		//------------------------------------------------------------------------
		public void SetGain(int index, int value)
		{
			if ( (index >= 0) && (index < MyParameter.Gain.Length) )
			{
				MyParameter.Gain[index] = value;
			}
		}

		//------------------------------------------------------------------------
		public double GetAbglAU(int index)
		{
			if ( (index >= 0) && (index < MyParameter.AbglAu.Length) )
			{
				// Dividing by 1000 undoes the scaling in SetAbglAU.
				return ((double)MyParameter.AbglAu[index]) / 1000;
			}
			return 0.0f;
		}

		//------------------------------------------------------------------------
		public void SetADCGain(int index, int gain_value)
		{
			if ( (index >= 0) && (index < MyParameter.Gain.Length) )
			{
				MyParameter.Gain[index] = gain_value;
			}
		}

		//------------------------------------------------------------------------
		public int GetADCGain(int index)
		{
			if ( (index >= 0) && (index < MyParameter.Gain.Length) )
			{
				return MyParameter.Gain[index];
			}
			return 0;
		}

		//------------------------------------------------------------------------
		public int ADCCount
		{
			get
			{
				return MyParameter.AdcCount;
			}
			set
			{
				MyParameter.AdcCount = value;
			}
		}

		//------------------------------------------------------------------------
		public void SetEBC(int index, int ebc_value)
		{
			if ( (index >= 0) && (index < MyParameter.EBC.Length) )
			{
				MyParameter.EBC[index] = ebc_value;
			}
		}

		//------------------------------------------------------------------------
		public int GetEBC(int index)
		{
			if ( (index >= 0) && (index < MyParameter.EBC.Length) )
			{
				return MyParameter.EBC[index];
			}
			return 0;
		}

		//------------------------------------------------------------------------
		public int TempMaxLED
		{
			get
			{
				return MyParameter.TempMaxLED;
			}
			set
			{
				MyParameter.TempMaxLED = value;
			}
		}

		//------------------------------------------------------------------------
		public int EBCCount
		{
			get
			{
				return MyParameter.EBCCount;
			}
			set
			{
				MyParameter.EBCCount = value;
			}
		}

		//------------------------------------------------------------------------
		public void SetEBCAbgleich_AU(int index, double au_value)
		{
			if ( (index >= 0) && (index < MyParameter.AU_EBC.Length) )
			{
				// Same thousandths scaling as SetAbglAU: 0.5 is stored as 500.
				MyParameter.AU_EBC[index] = (int)(au_value * 1000);
			}
		}

		//------------------------------------------------------------------------
		public double GetEBCAbgleich_AU(int index)
		{
			if ( (index >= 0) && (index < MyParameter.AU_EBC.Length) )
			{
				return ((double)MyParameter.AU_EBC[index]) / 1000;
			}
			return 0.0f;
		}

		//------------------------------------------------------------------------
		public int TemperaturMaximum
		{
			get
			{
				return MyParameter.TempMax;
			}
			set
			{
				MyParameter.TempMax = value;
			}
		}

		//------------------------------------------------------------------------
		public int TemperaturgrenzeCount
		{
			get
			{
				return MyParameter.TempMaxCount;
			}
			set
			{
				MyParameter.TempMaxCount = value;
			}
		}

		//------------------------------------------------------------------------
		public ET02_ERROR_LIST Init(bool simFlag)
		{
			ET02_ERROR_LIST err;
			// The listen state is captured before anything changes, so the code below can restart
			// measuring afterwards.
			bool listenMode = MySio.ListenMode;
			List<short> rohdaten = null;
			bool sendState = true;
			int tempMax = 0;
			int tempMaxCount = 0;

			Simulation = simFlag;
			err = ET02_ERROR_LIST.NO_ERROR;


			if (!Simulation)
			{
				// With listen mode on, measuring is only stopped and the interface is not
				// initialised or opened again. Otherwise Init runs, and Open is tried only after
				// Init succeeded, each failure giving its own code.
				if (listenMode == true)
				{
					sendState = MySio.MessungStop();
				}
				else
				{
					{
						if (MySio.Init(Simulation) == false)
						{
							err = ET02_ERROR_LIST.INTERFACE_ERROR;
						}
					}

					if (err == ET02_ERROR_LIST.NO_ERROR)
					{
						if (MySio.Open() == false)
						{
							err = ET02_ERROR_LIST.OPEN_ERROR;
						}
					}
				}
			}

			if( sendState == false )
			{
				sendState = true;
			}

			if(err == ET02_ERROR_LIST.NO_ERROR)
			{
                string devideInfoString = "";
				// The info string is stored even when the query fails; it then holds whatever
				// GetDeviceInfo left in it, starting from empty.
				if (MySio.GetDeviceInfo(ref devideInfoString) == false)
				{
					err = ET02_ERROR_LIST.CONNECT_ERROR;
				}
		
				MyParameter.DeviceInfoString = devideInfoString;
			}

			// The && makes EnableParametrierung run only when every step before it succeeded.
			if ((err == ET02_ERROR_LIST.NO_ERROR) && (MySio.EnableParametrierung(true, true) == false))
			{
				err = ET02_ERROR_LIST.CONNECT_ERROR;
			}

			if (err == ET02_ERROR_LIST.NO_ERROR)
			{
				// The factory flash page is read first, then the user page. Each raw word list
				// goes to MyParameter only after a successful read, and a failure skips every
				// later step.
				if (MySio.GetAbglFlashPage(ref rohdaten) == false)
				{
					err = ET02_ERROR_LIST.COMMUNICATION_ERROR;
				}
				else
				{
					MyParameter.SetRohdaten(ParameterData_ET02.PARAMETER_TYP.WERKSABGLEICH, ref rohdaten);
				}
			}

			if (err == ET02_ERROR_LIST.NO_ERROR)
			{
				if (MySio.GetAnwenderFlashPage(ref rohdaten) == false)
				{
					err = ET02_ERROR_LIST.COMMUNICATION_ERROR;
				}
				else
				{
					MyParameter.SetRohdaten(ParameterData_ET02.PARAMETER_TYP.ANWENDER, ref rohdaten);
				}
			}

			//ET02 Special Parameter
			if (err == ET02_ERROR_LIST.NO_ERROR)
			{
				// The maximum temperature and its count come from a separate query and are stored
				// only when it succeeds.
				if (MySio.GetTempMax(false, ref tempMax, ref tempMaxCount) == false)
				{
					err = ET02_ERROR_LIST.READ_ERROR;
				}
				else
				{
					MyParameter.TempMax = tempMax;
					MyParameter.TempMaxCount = tempMaxCount;
				}
			}



			// Listen Mode wieder aktivieren
			if (listenMode == true)
			{
				MySio.MessungStart();
			}

			// DataValid, inherited from the base class, records whether every stage above
			// succeeded.
			if( err == ET02_ERROR_LIST.NO_ERROR )
			{
				DataValid = true;
			}
			else
			{
				DataValid = false;
			}

			return err;
		}

		//------------------------------------------------------------------------
		public string DeviceInfo
		{
			get
			{
				return MyParameter.DeviceInfoString;
			}
			set
			{
				MyParameter.DeviceInfoString = value;
			}
		}



		//------------------------------------------------------------------------
		public ET02_ERROR_LIST GetUserData(Sio_Basis.SIO_TAB_LIST tab)
		{
			// Same read without progress display.
			return GetUserData(tab, null);
		}

		//------------------------------------------------------------------------
		public ET02_ERROR_LIST GetUserData(Sio_Basis.SIO_TAB_LIST tab, ProgressBar progressBar)
		{
			List<short> rohdaten = new List<short>();
			// The current user raw words are passed in so the interface read starts from them.
			// They are stored back into MyParameter only if the read succeeds, so a failed read
			// leaves the held data unchanged.
			MyParameter.GetRohdaten(ParameterData_ET02.PARAMETER_TYP.ANWENDER, ref rohdaten);
			if (MySio.GetUserData(tab, ref rohdaten, progressBar) == false)
			{
				return ET02_ERROR_LIST.READ_ERROR;
			}
			MyParameter.SetRohdaten(ParameterData_ET02.PARAMETER_TYP.ANWENDER, ref rohdaten);
			return ET02_ERROR_LIST.NO_ERROR;
		}

		//------------------------------------------------------------------------
        public double FormatDoubleAnwenderDaten(ParameterData_ET02.ANWENDER_PARAMETER_LIST_ET02 index)
		{
            try
            {
                // The default divisor comes from the parameter set's current decimal setting. The
                // three lists below override it for fixed-scale entries; they do not overlap, so
                // their order does not matter.
                double d = MyParameter.GetTeiler();

                if ((index == ParameterData_ET02.ANWENDER_PARAMETER_LIST_ET02.NULLPUNKTSFENSTER) ||
                    (index == ParameterData_ET02.ANWENDER_PARAMETER_LIST_ET02.USER_OFFSET) ||
                    (index == ParameterData_ET02.ANWENDER_PARAMETER_LIST_ET02.USER_RANGE_DP))
                {
                    // Tenths, for example a raw USER_OFFSET of 25 gives 2.5.
                    d = 10;
                }

                if ((index == ParameterData_ET02.ANWENDER_PARAMETER_LIST_ET02.DAMPING_TRUEBUNG) ||
                    (index == ParameterData_ET02.ANWENDER_PARAMETER_LIST_ET02.DAMPING_TEMPERATUR) ||
                    (index == ParameterData_ET02.ANWENDER_PARAMETER_LIST_ET02.CHECKSUM))
                {
                    // Hundredths, for example a raw DAMPING_TRUEBUNG of 250 gives 2.5.
                    d = 100;
                }

                if ((index == ParameterData_ET02.ANWENDER_PARAMETER_LIST_ET02.USER_MEASURINGRANGE) ||
                    (index == ParameterData_ET02.ANWENDER_PARAMETER_LIST_ET02.VERSION) ||
                    (index == ParameterData_ET02.ANWENDER_PARAMETER_LIST_ET02.TEMPERATURE_GAIN) ||
                    (index == ParameterData_ET02.ANWENDER_PARAMETER_LIST_ET02.TEMPERATURE_MAX_LED) ||
                    (index == ParameterData_ET02.ANWENDER_PARAMETER_LIST_ET02.TEMP_GRENZE_LED) ||
                    (index == ParameterData_ET02.ANWENDER_PARAMETER_LIST_ET02.TEMP_GRENZE_COUNT) ||
                    (index == ParameterData_ET02.ANWENDER_PARAMETER_LIST_ET02.USER_CALIBRATION_COUNT) ||
                    (index == ParameterData_ET02.ANWENDER_PARAMETER_LIST_ET02.UNIT) ||
                    (index == ParameterData_ET02.ANWENDER_PARAMETER_LIST_ET02.INFO_USER) ||
                    (index == ParameterData_ET02.ANWENDER_PARAMETER_LIST_ET02.INFO_WERK) ||
                    (index == ParameterData_ET02.ANWENDER_PARAMETER_LIST_ET02.SEGMENT_DIRECTION) ||
                    (index == ParameterData_ET02.ANWENDER_PARAMETER_LIST_ET02.SCHALTPUNKT_FUNKTION)
                    )
                {
                    // Counts, codes and flags are returned unscaled.
                    d = 1;
                }

                return (MyParameter.GetAnwenderDaten(index) / d);
            }
            catch
            {
                // Any exception in the lookup yields 0.
                return 0;
            }

		}

		//------------------------------------------------------------------------
        public short GetAnwenderDaten(ParameterData_ET02.ANWENDER_PARAMETER_LIST_ET02 index)
		{
            return MyParameter.GetAnwenderDaten(index);
		}

		//------------------------------------------------------------------------
		public string GetSn()
		{
			string notefied;
			short sn;

			try
			{
				byte high;
                byte low;

				notefied = "";
				// Eight consecutive factory words starting at NETZWERKNUMMER_1 form a 16-character
				// string, high byte first. For example, a word 0x4142 adds 'A' and then 'B'.
				for (int i = 0; i < 8; i++)
				{
                    sn = MyParameter.GetWerksParameterDaten(ParameterData_ET02.WERKS_ABGLEICH_LIST_ET02.NETZWERKNUMMER_1 + i);
					// The byte casts keep only 8 bits, so the sign of a negative word does not
					// reach the character. Zero bytes become '\0' characters and stay in the
					// string.
					high = (byte)(sn >> 8);
					low  = (byte)(sn & 255);
					notefied += Convert.ToChar(high).ToString();
					notefied += Convert.ToChar(low).ToString();
				}
			}
			catch
			{
				// Any failure returns an empty string rather than a partial one.
				notefied = "";
			}
			return notefied;
		}

		//------------------------------------------------------------------------
		public ET02_ERROR_LIST SendUserData(Sio_Basis.SIO_TAB_LIST selectedTab)
		{
			return SendUserData(selectedTab, null);
		}

		//------------------------------------------------------------------------
		public ET02_ERROR_LIST SendUserData(Sio_Basis.SIO_TAB_LIST selectedTab, ProgressBar progressBar)
		{
			bool writeOkay = true;
			// The listen state is saved so measuring can be restarted after the writes.
			bool listenMode = MySio.ListenMode;
			int maximum = 0;

			if( MySio.ListenMode == true )
			{
				MySio.MessungStop();
			}

			// The bar maximum is the sum of the steps each selected section advances the bar. With
			// ALL it is 1 + 3 + 6 + 5 + 3 + 13 = 31.
			if((selectedTab == Sio_Basis.SIO_TAB_LIST.ALL) || (selectedTab == Sio_Basis.SIO_TAB_LIST.BEZEICHNUNG))
			{
				maximum++;
			}

			if((selectedTab == Sio_Basis.SIO_TAB_LIST.ALL) || (selectedTab == Sio_Basis.SIO_TAB_LIST.MESSBEREICH))
			{
				maximum += (1 + 2);		// Einheiten
			}

			if((selectedTab == Sio_Basis.SIO_TAB_LIST.ALL) || (selectedTab == Sio_Basis.SIO_TAB_LIST.FILTER))
			{
				maximum += (2*3);		// MB Anfang / Ende, DampingTRUEBUNG / TEMP, Nullpunktfenster, Offset
			}

			if((selectedTab == Sio_Basis.SIO_TAB_LIST.ALL) || (selectedTab == Sio_Basis.SIO_TAB_LIST.SCHALTAUSGANG))
			{
				maximum += (2*2) + 1;	// SWP AUS / EIN, Delay AUS / EIN + Funktion
			}

			if((selectedTab == Sio_Basis.SIO_TAB_LIST.ALL) || (selectedTab == Sio_Basis.SIO_TAB_LIST.STROMAUSGANG))
			{
				maximum += 3;	// MB Anfang / Ende + Error
			}

            if ((selectedTab == Sio_Basis.SIO_TAB_LIST.ALL) || (selectedTab == Sio_Basis.SIO_TAB_LIST.USER_CALIBRATION))
            {
                maximum += 1 + 12;
            }

			// A null progress bar skips all bar updates; the writes run the same.
			if (progressBar != null)
			{
				progressBar.Minimum = 0;
				progressBar.Maximum = maximum;
				progressBar.Value = 0;
				progressBar.Update();
			}

			if((selectedTab == Sio_Basis.SIO_TAB_LIST.ALL) || (selectedTab == Sio_Basis.SIO_TAB_LIST.BEZEICHNUNG))
			{
				if (progressBar != null)
				{
					progressBar.Value++;
					progressBar.Update();
				}
				// This first write sets writeOkay unconditionally. Every later send is guarded by
				// it, so after the first failure nothing more is sent, while the bar still
				// advances through its remaining steps.
				writeOkay = MySio.SendBezeichnung(MyParameter.Bezeichnung, null);
			}

			MyParameter.GetNachkomma();

			if((selectedTab == Sio_Basis.SIO_TAB_LIST.ALL) || (selectedTab == Sio_Basis.SIO_TAB_LIST.MESSBEREICH))
			{
				// In this section and the filter section the bar advances before each send; in the
				// later sections it advances after each send.
				if (progressBar != null)
				{
					progressBar.Value++;
					progressBar.Update();
				}
				if (writeOkay == true)
				{
					writeOkay = MySio.SendUnit(MyParameter.Unit);
				}
				if (progressBar != null)
				{
					progressBar.Value++;
					progressBar.Update();
				}
				if (writeOkay == true)
				{
					writeOkay = MySio.SendUserDP(MyParameter.UserMeasuringRangeDP);
				}
				if (progressBar != null)
				{
					progressBar.Value++;
					progressBar.Update();
				}
				if (writeOkay == true)
				{
					writeOkay = MySio.SendUserMeasuringRange(MyParameter.UserMeasuringRange);
				}
			}

			// filter
			if((selectedTab == Sio_Basis.SIO_TAB_LIST.ALL) || (selectedTab == Sio_Basis.SIO_TAB_LIST.FILTER))
			{
				if (progressBar != null)
				{
					progressBar.Value++;
					progressBar.Update();
				}
				if (writeOkay == true)
				{
					// Range start and end are sent as the normalised values held in MyParameter.
					writeOkay = MySio.SendMessbereichsAnfang(MyParameter.MessbereichsAnfangNorm, 0);
				}
				if (progressBar != null)
				{
					progressBar.Value++;
					progressBar.Update();
				}
				if (writeOkay == true)
				{
					writeOkay = MySio.SendMessbereichsEnde(MyParameter.MessbereichsEndeNorm, 0);
				}
				
				if (progressBar != null)
				{
					progressBar.Value++;
					progressBar.Update();
				}
				if (writeOkay == true)
				{
					writeOkay = MySio.SendDampingTruebung(MyParameter.DampingTruebung, 1);
				}
				if (progressBar != null)
				{
					progressBar.Value++;
					progressBar.Update();
				}
				if (writeOkay == true)
				{
					writeOkay = MySio.SendDampingTemperatur(MyParameter.DampingTemperatur, 1);
				}
				if (progressBar != null)
				{
					progressBar.Value++;
					progressBar.Update();
				}
				if (writeOkay == true)
				{
					writeOkay = MySio.SendNullpunktsfenster(MyParameter.Nullpunktsfenster);
				}
				if (progressBar != null)
				{
					progressBar.Value++;
					progressBar.Update();
				}
				if (writeOkay == true)
				{
					writeOkay = MySio.SendUserOffset(MyParameter.UserOffset);
				}
			}

			// schaltausgang
			if((selectedTab == Sio_Basis.SIO_TAB_LIST.ALL) || (selectedTab == Sio_Basis.SIO_TAB_LIST.SCHALTAUSGANG))
			{
				if (writeOkay == true)
				{
					writeOkay = MySio.SendSchaltpunktAUS(MyParameter.SchaltpunktAus, 0);
				}
				if (progressBar != null)
				{
					progressBar.Value++;
					progressBar.Update();
				}
				if (writeOkay == true)
				{
					writeOkay = MySio.SendSchaltpunktEIN(MyParameter.SchaltpunktEin, 0);
				}
				if (progressBar != null)
				{
					progressBar.Value++;
					progressBar.Update();
				}
				if (writeOkay == true)
				{
					writeOkay = MySio.SendSchaltpunktDelay(MyParameter.SchaltpunktDelay, 1);
				}
				if (progressBar != null)
				{
					progressBar.Value++;
					progressBar.Update();
				}
				if (writeOkay == true)
				{
					writeOkay = MySio.SendSchaltpunktDelay(MyParameter.SchaltpunktDelay, 1);
				}
				if (progressBar != null)
				{
					progressBar.Value++;
					progressBar.Update();
				}
				if (writeOkay == true)
				{
					writeOkay = MySio.SendSchaltpunktFunktion(MyParameter.SchaltpunktFunktion);
				}
				if (progressBar != null)
				{
					progressBar.Value++;
					progressBar.Update();
				}
			}

			// stromausgang
			if((selectedTab == Sio_Basis.SIO_TAB_LIST.ALL) || (selectedTab == Sio_Basis.SIO_TAB_LIST.STROMAUSGANG))
			{
				int unit = 2;
				if (writeOkay == true)
				{
					writeOkay = MySio.SendIGrenzMin(MyParameter.AusgangMin, unit);
				}
				if (progressBar != null)
				{
					progressBar.Value++;
					progressBar.Update();
				}
				if (writeOkay == true)
				{
					writeOkay = MySio.SendIGrenzMax(MyParameter.AusgangMax, unit);
				}
				if (progressBar != null)
				{
					progressBar.Value++;
					progressBar.Update();
				}
				if (writeOkay == true)
				{
					writeOkay = MySio.SendIError(MyParameter.AusgangError, unit);
				}
				if (progressBar != null)
				{
					progressBar.Value++;
					progressBar.Update();
				}
			}

            if ((selectedTab == Sio_Basis.SIO_TAB_LIST.ALL) || (selectedTab == Sio_Basis.SIO_TAB_LIST.USER_CALIBRATION))
            {
                if (writeOkay == true)
                {
                    writeOkay = MySio.SendUserCalCount(MyParameter.UserCalibrationCount);
                }
                if (progressBar != null)
                {
                    progressBar.Value++;
                    progressBar.Update();
                }

                // Six calibration points, each sending its actual value and then its target value,
                // with the point index i passed alongside CalIst and CalSoll.
                for (int i = 0; i < 6; i++)
                {
                    if (writeOkay == true)
                    {
                        writeOkay = MySio.SendUserCalIst(i, MyParameter.CalIst);
                    }
                    if (progressBar != null)
                    {
                        progressBar.Value++;
                        progressBar.Update();
                    }

                    if (writeOkay == true)
                    {
                        writeOkay = MySio.SendUserCalSoll(i, MyParameter.CalSoll);
                    }
                    if (progressBar != null)
                    {
                        progressBar.Value++;
                        progressBar.Update();
                    }
                }
                // The measuring range is sent once more after the points. This send has no bar
                // step, so the section's 13 steps are the count plus 12 point sends.
                if (writeOkay == true)
                {
                    writeOkay = MySio.SendUserMeasuringRange(MyParameter.UserMeasuringRange);
                }            
            }

			// Measuring restarts from the saved state, also after a failed write.
			if (listenMode == true)
			{
				MySio.MessungStart();
			}

			if (writeOkay == true)
			{
				return ET02_ERROR_LIST.NO_ERROR;
			}
			else
			{
				return ET02_ERROR_LIST.WRITE_ERROR;
			}
		}



		//------------------------------------------------------------------------
		public ET02_ERROR_LIST SendWerksData(Sio_Basis.ABGL_SIO_TAB_LIST selectedTab)
		{
			return SendWerksData(selectedTab, null);
		}

		//------------------------------------------------------------------------
		public ET02_ERROR_LIST SendWerksData(Sio_Basis.ABGL_SIO_TAB_LIST selectedTab, ProgressBar progressBar)
		{
			// Works like SendUserData, with its own section list, then a SetDefault call on the
			// factory page at the end.
			bool writeOkay = true;
			bool listenMode = MySio.ListenMode;
			int maximum = 0;

			if( MySio.ListenMode == true )
			{
				MySio.MessungStop();
			}

			// The bar maximum sums the per-section step counts; with ALL it is 1 + 4 + 3 + 32 + 13
			// + 2 = 55.
			if((selectedTab == Sio_Basis.ABGL_SIO_TAB_LIST.ALL) || (selectedTab == Sio_Basis.ABGL_SIO_TAB_LIST.SERIENNUMMER))
			{
				maximum++;
			}
			if((selectedTab == Sio_Basis.ABGL_SIO_TAB_LIST.ALL) || (selectedTab == Sio_Basis.ABGL_SIO_TAB_LIST.DAC))
			{
				maximum += 4;
			}
			if((selectedTab == Sio_Basis.ABGL_SIO_TAB_LIST.ALL) || (selectedTab == Sio_Basis.ABGL_SIO_TAB_LIST.TEMP_ADC))	// V05 Sen
			{
				maximum += 3;
			}
			if((selectedTab == Sio_Basis.ABGL_SIO_TAB_LIST.ALL) || (selectedTab == Sio_Basis.ABGL_SIO_TAB_LIST.ADC))
			{
				maximum += 32;
			}

			if ((selectedTab == Sio_Basis.ABGL_SIO_TAB_LIST.ALL) || (selectedTab == Sio_Basis.ABGL_SIO_TAB_LIST.EBC))
			{
				maximum += 13;
			}

			if((selectedTab == Sio_Basis.ABGL_SIO_TAB_LIST.ALL) || (selectedTab == Sio_Basis.ABGL_SIO_TAB_LIST.MAXTEMP_COUNT))
			{
				maximum += 2;
			}


			if (progressBar != null)
			{
				progressBar.Minimum = 0;
				progressBar.Maximum = maximum;
				progressBar.Value = 0;
				progressBar.Update();
			}

			if((selectedTab == Sio_Basis.ABGL_SIO_TAB_LIST.ALL) || (selectedTab == Sio_Basis.ABGL_SIO_TAB_LIST.SERIENNUMMER))
			{
				if (progressBar != null)
				{
					progressBar.Value++;
					progressBar.Update();
				}
				// The serial number write comes first and sets writeOkay unconditionally; every
				// later send is guarded by it.
				writeOkay = MySio.SendSeriennummer(MyParameter.Seriennummer);
			}

			
			if((selectedTab == Sio_Basis.ABGL_SIO_TAB_LIST.ALL) || (selectedTab == Sio_Basis.ABGL_SIO_TAB_LIST.DAC))
			{
				if (progressBar != null)
				{
					progressBar.Value++;
					progressBar.Update();
				}
				// DAC channels 0 to 2 are sent from Dac[0..2]; the LED DAC follows without a bar
				// step of its own.
				for (int i = 0; i < 3; i++)
				{
					if (writeOkay == true)
					{
						writeOkay = MySio.SendDAC(i, MyParameter.Dac[i]);
					}
					if (progressBar != null)
					{
						progressBar.Value++;
						progressBar.Update();
					}
				}
				if (writeOkay == true)
				{
					writeOkay = MySio.SendDAC_LED(MyParameter.DacLED);
				}
				
			}
		
			if((selectedTab == Sio_Basis.ABGL_SIO_TAB_LIST.ALL) || (selectedTab == Sio_Basis.ABGL_SIO_TAB_LIST.TEMP_ADC)) // V05
			{
				if (writeOkay == true)
				{
					writeOkay = MySio.SendTemperaturT25(MyParameter.Temperatur_adc[0]);
				}
				if (progressBar != null)
				{
					progressBar.Value++;
					progressBar.Update();
				}
				if (writeOkay == true)
				{
					writeOkay = MySio.SendTemperaturGain(MyParameter.TempGain);
				}
				if (progressBar != null)
				{
					progressBar.Value++;
					progressBar.Update();
				}
				if (writeOkay == true)
				{
					writeOkay = MySio.SendTemperaturMaxLED(MyParameter.TempMaxLED);
				}
				if (progressBar != null)
				{
					progressBar.Value++;
					progressBar.Update();
				}
			}
			
			if((selectedTab == Sio_Basis.ABGL_SIO_TAB_LIST.ALL) || (selectedTab == Sio_Basis.ABGL_SIO_TAB_LIST.ADC))	// V05 Sension
			{
				if (writeOkay == true)
				{
					writeOkay = MySio.SendADCCalibrationCount(MyParameter.AdcCount);
				}
				if (progressBar != null)
				{
					progressBar.Value++;
					progressBar.Update();
				}


				// Ten ADC calibration points from AbglAdc[0..9].
				for (int i = 0; i < 10; i++)
				{
					if (writeOkay == true)
					{
						writeOkay = MySio.SendAbglADC(i, MyParameter.AbglAdc[i]);
					}
					if (progressBar != null)
					{
						progressBar.Value++;
						progressBar.Update();
					}
				}

				for (int i = 0; i < 6; i++)
				{
					if (writeOkay == true)
					{
						writeOkay = MySio.SendAbglAU(i, MyParameter.AbglAu[i]);
					}
					if (progressBar != null)
					{
						progressBar.Value++;
						progressBar.Update();
					}
					// Gains are sent in pairs after each even AU point: i = 0, 2, 4 send gain sets
					// 0, 1, 2 with Gain[0]/Gain[1], Gain[2]/Gain[3] and Gain[4]/Gain[5].
					if ((i % 2) == 0)
					{
						if (writeOkay == true)
						{
							writeOkay = MySio.SendAbglGain(i / 2, MyParameter.Gain[i], MyParameter.Gain[i + 1]);
						}
					}
					if (progressBar != null)
					{
						progressBar.Value++;
						progressBar.Update();
					}
				}
			}

			if ((selectedTab == Sio_Basis.ABGL_SIO_TAB_LIST.ALL) || (selectedTab == Sio_Basis.ABGL_SIO_TAB_LIST.EBC))
			{
				if (writeOkay == true)
				{
					writeOkay = MySio.SendEBCCalibrationCount(MyParameter.EBCCount);
				}
				if (progressBar != null)
				{
					progressBar.Value++;
					progressBar.Update();
				}

				// Six EBC points, each sending its value and then its AU value in thousandths, as
				// stored by SetEBCAbgleich_AU.
				for (int i = 0; i < 6; i++)
				{
					if (writeOkay == true)
					{
						writeOkay = MySio.SendEBC(i, MyParameter.EBC[i]);
					}
					if (progressBar != null)
					{
						progressBar.Value++;
						progressBar.Update();
					}
					if (writeOkay == true)
					{
						writeOkay = MySio.SendEBC_AU(i, MyParameter.AU_EBC[i]);
					}
					if (progressBar != null)
					{
						progressBar.Value++;
						progressBar.Update();
					}
				}
			}


			if (writeOkay == true)
			{
				// SetDefault on the factory page runs whenever every earlier send succeeded,
				// whatever tab was selected, including a tab with no sends in this method.
				writeOkay = MySio.SetDefault(Sio_Basis.FLASH_PAGES.WERKSABGLEICH);
			}

			if (listenMode == true)
			{
				MySio.MessungStart();
			}

			if (writeOkay == true)
			{
				return ET02_ERROR_LIST.NO_ERROR;
			}
			else
			{
				return ET02_ERROR_LIST.WRITE_ERROR;
			}
		}

		//------------------------------------------------------------------------

		public String GetBezeichnung()
		{
			return MyParameter.GetBezeichnung();
		}

		//------------------------------------------------------------------------

		public double GetGrundMessbereichMax()
		{
			return MyParameter.GetGrundMessbereichMax();
		}

		//------------------------------------------------------------------------

		public double GetGrundMessbereichMin()
		{
			return MyParameter.GetGrundMessbereichMin();
		}

		//------------------------------------------------------------------------

		public bool LoadParameter(string fname, ref ParameterData_ET02 parameter)
		{
			// A missing file returns false without touching MyParameter or parameter.
			if( File.Exists(fname) == false )
				return false;

			try
			{
				// Layout as SaveParameter writes it: one Int32 version, then 63 Int16 factory
				// words, then 48 Int16 user words, read little-endian by BinaryReader.
				using (BinaryReader readBinary = new BinaryReader(File.Open(fname, FileMode.Open)))
				{
					if (readBinary.ReadInt32() != FileVersion)	// File type
					{
						readBinary.Close();
						return false;
					}

					short wert;
					// MyParameter changes from this point on. A file that ends early throws, is
					// caught below and returns false with the held data cleared or half loaded.
					MyParameter.Clear();

					// werksabgleich
					List<short> temp = new List<short>();
					temp.Clear();
					for (int i = 0; i < 63; i++)
					{
						wert = readBinary.ReadInt16();
						temp.Add(wert);
					}
					MyParameter.SetRohdaten(ParameterData_ET02.PARAMETER_TYP.WERKSABGLEICH, ref temp);

					// anwender
					temp = new List<short>();
					temp.Clear();
					for (int i = 0; i < 48; i++)
					{
						wert = readBinary.ReadInt16();
						temp.Add(wert);
					}
					MyParameter.SetRohdaten(ParameterData_ET02.PARAMETER_TYP.ANWENDER, ref temp);

					// Both raw blocks are converted to parameters and then copied out to the
					// caller through Clone; the loaded values also stay in MyParameter.
					MyParameter.Rohdaten2Parameter(ParameterData_ET02.PARAMETER_TYP.WERKSABGLEICH);
					MyParameter.Rohdaten2Parameter(ParameterData_ET02.PARAMETER_TYP.ANWENDER);
					MyParameter.Clone(ref parameter);

					readBinary.Close();
				}
				return true;
			}
			catch
			{
				// Any open or read error maps to false.
				return false;
			}
		}

		//------------------------------------------------------------------------
		public bool SaveParameter(string fname)
		{
			// FileMode.Create replaces an existing file. Nothing is caught here, so an open or
			// write error, or a raw block shorter than 63 or 48 words, throws to the caller.
			using (BinaryWriter writeBinary = new BinaryWriter(File.Open(fname, FileMode.Create)))
			{
				// File type
				writeBinary.Write(FileVersion);

				// Werksabgleich
				List<short> temp = new List<short>();
				temp.Clear();
				// Exactly 63 factory words and then 48 user words are written, which matches what
				// LoadParameter reads back.
				MyParameter.GetRohdaten(ParameterData_ET02.PARAMETER_TYP.WERKSABGLEICH, ref temp);
				for (int i = 0; i < 63; i++)
				{
					writeBinary.Write(temp[i]);
				}

				// Anwender
				temp.Clear();
				MyParameter.GetRohdaten(ParameterData_ET02.PARAMETER_TYP.ANWENDER, ref temp);
				for (int i = 0; i < 48; i++)
				{
					writeBinary.Write(temp[i]);
				}

				writeBinary.Close();
			}
			return true;
		}

		//------------------------------------------------------------------------
		public void WerksAbgleichRohdaten2Parameter()
		{
			MyParameter.WerksAbgleichRohdaten2Parameter();
		}

		//------------------------------------------------------------------------
		public ET02_ERROR_LIST ActivateUserCalibration(Sio_Basis.SIO_TAB_LIST selectedTab, ProgressBar progressBar)
		{
			bool writeOkay = false;
			bool listenMode = MySio.ListenMode;
			int maximum = 0;

			// Only the user calibration tab is accepted; any other returns WRITE_ERROR before the
			// interface or listen mode is touched.
			if (selectedTab == Sio_Basis.SIO_TAB_LIST.USER_CALIBRATION)
			{
				maximum = 2;
			}
			else
			{
				return ET02_ERROR_LIST.WRITE_ERROR;
			}

			if (MySio.ListenMode == true)
			{
				MySio.MessungStop();
			}

			if (progressBar != null)
			{
				progressBar.Minimum = 0;
				progressBar.Maximum = maximum;
				// The bar starts at 1 of 2, so it shows half done before the activation call.
				progressBar.Value = 1;
				progressBar.Update();
			}

			writeOkay = MySio.ActivateUserCalibration();

			if (progressBar != null)
			{
				progressBar.Value++;
				progressBar.Update();
			}

			if (listenMode == true)
			{
				MySio.MessungStart();
			}

			if (writeOkay == true)
			{
				return ET02_ERROR_LIST.NO_ERROR;
			}
			else
			{
				return ET02_ERROR_LIST.WRITE_ERROR;
			}
		}

		//------------------------------------------------------------------------
		public int Messwert2Norm(double x)
		{
			return MyParameter.Messwert2Norm(x);
		}

		//------------------------------------------------------------------------
		public int Messwert2Norm(string mw)
		{
			return MyParameter.Messwert2Norm(mw);
		}

		//------------------------------------------------------------------------
		public String Norm2Messwert_Formatiert(int x)
		{
			return MyParameter.Norm2Messwert_Formatiert(x);
		}

		//------------------------------------------------------------------------
		public double Norm2Messwert(int x)
		{
			return MyParameter.Norm2Messwert(x);
		}

		//------------------------------------------------------------------------
		public void GetParameter(ref ParameterData_ET02 parameter)
		{
			// MyParameter is assigned directly, whereas LoadParameter hands out a Clone.
			parameter = MyParameter;
		}


		//------------------------------------------------------------------------
		public double Norm2Offset(double norm)
		{
			// Converts a normalised value to a measurement in the izOhm unit and divides it by
			// that unit's divisor.
			return MyParameter.CalcNorm2MW(norm, ParameterData_ET02.UNIT_LIST.izOhm) 
				/ MyParameter.GetTeiler(ParameterData_ET02.UNIT_LIST.izOhm);
		}

		//------------------------------------------------------------------------
		public ET02_ERROR_LIST GetWerksData(Sio_Basis.ABGL_SIO_TAB_LIST tab)
		{
			return GetWerksData(tab, null);
		}

		//------------------------------------------------------------------------
		public ET02_ERROR_LIST GetWerksData(Sio_Basis.ABGL_SIO_TAB_LIST tab, ProgressBar progressBar)
		{
			List<short> rohdaten = new List<short>();
			// As in GetUserData, the current factory words go in and are stored back only after a
			// successful read.
			MyParameter.GetRohdaten(ParameterData_ET02.PARAMETER_TYP.WERKSABGLEICH, ref rohdaten);
			if (MySio.GetWerksData(tab, ref rohdaten, progressBar) == false)
			{
				return ET02_ERROR_LIST.READ_ERROR;
			}
			MyParameter.SetRohdaten(ParameterData_ET02.PARAMETER_TYP.WERKSABGLEICH, ref rohdaten);
			
			//ET02 special Parameter
			int max = 0;
			int maxCount = 0;
			// The maximum temperature is read separately. If that read fails, READ_ERROR is
			// returned although the factory words are already stored.
			if (MySio.GetTempMax(false, ref max, ref maxCount) == false)
			{
				return ET02_ERROR_LIST.READ_ERROR;
			}

			MyParameter.TempMax = max;
			MyParameter.TempMaxCount = maxCount;

			return ET02_ERROR_LIST.NO_ERROR;
		}

		//------------------------------------------------------------------------
		public ET02_ERROR_LIST TempMaxErase()
		{
			int max = 0;
			int count = 0;

			// Same query as in Init and GetWerksData but with the first argument true. The
			// returned values are stored only on success, and a failure is reported as
			// WRITE_ERROR.
			bool ret = MySio.GetTempMax(true, ref max, ref count);
			if (ret == true)
			{
				MyParameter.TempMax = max;
				MyParameter.TempMaxCount = count;
			}

			if (ret == true)
			{
				return ET02_ERROR_LIST.NO_ERROR;
			}
			else
			{
				return ET02_ERROR_LIST.WRITE_ERROR;
			}
		}

		//------------------------------------------------------------------------
		public double GetTeiler(ParameterData_ET02.UNIT_LIST unit)
		{
			return MyParameter.GetTeiler(unit);
		}
		//------------------------------------------------------------------------
		public double GetTeiler(int nk)
		{
			return MyParameter.GetTeiler(nk);
		}
		//------------------------------------------------------------------------
		public int GetNachkomma(ParameterData_ET02.UNIT_LIST unit)
		{
			return MyParameter.GetNachkomma(unit);
		}
	}
}
