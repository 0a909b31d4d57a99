/*
 * Holds one ME17 parameter set together with the serial link used to read it from and write it to
 * the device. Most properties and Get/Set pairs are thin views onto fields of MyParameter. Init
 * fills that set from the device's two flash pages, and SendUserData writes chosen groups back one
 * value at a time, stopping at the first failure. The table methods move the linearization table
 * between DataGridView rows and normalized entries through the BEZUG conversion switches. Every
 * method that talks to the device and stops a running measurement starts it again only if it was
 * running on entry.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pelnenix.ParameterData;

using common_lib;
using Pelnenix.Sio;



namespace Pelnenix.ProgrammingCenter
{
    /// <summary>
    /// One instance pairs a single Sio_Basis link, given in the constructor, with a private
    /// ParameterData_ME17 created empty at construction. Any property can therefore be read before
    /// Init, and it then returns whatever that empty set holds.
    /// </summary>
    public class ME17_Data
    {
        /// <summary>
        /// Result codes for the device operations. Init can return INTERFACE_ERROR, OPEN_ERROR,
        /// CONNECT_ERROR or COMMUNICATION_ERROR. GetUserData can return READ_ERROR, and
        /// SendUserData and ActivateUserCalibration can return WRITE_ERROR; NO_ERROR is 0.
        /// </summary>
        public enum ME17_ERROR_LIST
        {
            NO_ERROR = 0,
            INTERFACE_ERROR,
            OPEN_ERROR,
            CONNECT_ERROR,
            COMMUNICATION_ERROR,
            READ_ERROR,
            WRITE_ERROR,
        };

        /// <summary>
        /// Keys of DISPLAY_OPTIONS, numbered from 0 in declaration order.
        /// </summary>
        public enum DISPLAY_OPTION_LIST
        {
            DRUCK_TEMPERATUR = 0,
            INHALT_DRUCK,
            INHALT_TEMPERATUR,
        };

        /// <summary>
        /// Keys of LANGUAGES, numbered from 0 in declaration order, so NI is 6.
        /// </summary>
        public enum LANGUAGE_LIST
        {
            DE = 0,
            EN,
            FR,
            IT,
            ES,
            PO,
            NI
        };

        /// <summary>
        /// Selects which conversion pair of MyParameter Norm2Messwert, Norm2Messwert_String and
        /// Messwert2Norm use; any other value makes them throw NotImplementedException.
        /// </summary>
        public enum BEZUG
        {
            GRUND_MESSBEREICH=0,
            USER_MESSBEREICH,
            ANZEIGEBEREICH,
            OFFSET

        };

        // Languages
        public static Dictionary<ME17_Data.LANGUAGE_LIST, string> LANGUAGES = new Dictionary<ME17_Data.LANGUAGE_LIST, string>
        {
            {LANGUAGE_LIST.DE, "Deutsch"},
            {LANGUAGE_LIST.EN, "Englisch"},
            {LANGUAGE_LIST.FR, "Französisch"},
            {LANGUAGE_LIST.IT, "Italienisch"},
            {LANGUAGE_LIST.ES, "Spanisch"},
            {LANGUAGE_LIST.PO, "Portugiesisch"},
            {LANGUAGE_LIST.NI, "Niederländisch"}
        };
        
        // Display options
        public static Dictionary<ME17_Data.DISPLAY_OPTION_LIST, string> DISPLAY_OPTIONS = new Dictionary<ME17_Data.DISPLAY_OPTION_LIST, string>
        {
            {DISPLAY_OPTION_LIST.DRUCK_TEMPERATUR, "Druck_Temperatur"},
            {DISPLAY_OPTION_LIST.INHALT_DRUCK, "Inhalt_Druck"},
            {DISPLAY_OPTION_LIST.INHALT_TEMPERATUR, "Inhalt_Temperatur"}
        };
        
        // Units
        public static Dictionary<ParameterData_ME17.UNIT_LIST, string> UNITS = new Dictionary<ParameterData_ME17.UNIT_LIST, string>
        {
            {ParameterData_ME17.UNIT_LIST.bar, "Einheit_bar"},
            {ParameterData_ME17.UNIT_LIST.mbar, "Einheit_mbar"},
            {ParameterData_ME17.UNIT_LIST.mmWS, "Einheit_mmWS"},
            {ParameterData_ME17.UNIT_LIST.Celsius, "Einheit_Celsius"},
            {ParameterData_ME17.UNIT_LIST.Fahrenheit, "Einheit_Fahrenheit"},
            {ParameterData_ME17.UNIT_LIST.Prozent, "Einheit_Prozent"},
        };
        /// <summary>
        /// An index outside AbglAdc returns 0, so a caller cannot tell a bad index from a stored
        /// zero.
        /// </summary>
        public int GetADC(int index)
        {
            int val = 0;
            if ((index >= 0) && (index < MyParameter.AbglAdc.Length))
            {
                val = MyParameter.AbglAdc[index];
            }

            return val;
        }

        /// <summary>
        /// An index outside AbglAdc is silently ignored and nothing is stored.
        /// </summary>
        public void SetADC(int index, int value)
        {
            if ((index >= 0) && (index < MyParameter.AbglAdc.Length))
            {
                MyParameter.AbglAdc[index] = value;
            }
        }

        /// <summary>
        /// Dac holds uint values; the cast to int is unchecked by default, so a stored value above
        /// int.MaxValue comes back negative.
        /// </summary>
        public int GetDAC(int index)
        {
            int val = 0;
            if ((index >= 0) && (index < MyParameter.Dac.Length))
            {
                val = (int)MyParameter.Dac[index];
            }

            return val;
        }

        /// <summary>
        /// A negative value becomes a large uint through the unchecked cast; an index outside Dac
        /// is ignored.
        /// </summary>
        public void SetDAC(int index, int value)
        {
            if ((index >= 0) && (index < MyParameter.Dac.Length))
            {
                MyParameter.Dac[index] = (uint)value;
            }
        }

        public int KommaPosition
        {
            get
            {
                return MyParameter.KommaPos;
            }
            
            set
            {
                MyParameter.KommaPos = value;
            }
        }

        /// <summary>
        /// Same bounds rule as GetADC, applied to AbglTemperaturAdc: an out-of-range index yields
        /// 0.
        /// </summary>
        public int GetTempturADC(int index)
        {
            int val = 0;
            if ((index >= 0) && (index < MyParameter.AbglTemperaturAdc.Length))
            {
                val = MyParameter.AbglTemperaturAdc[index];
            }

            return val;
        }

        /// <summary>
        /// An out-of-range index is ignored without any signal to the caller.
        /// </summary>
        public void SetTemperaturADC(int index, int value)
        {
            if ((index >= 0) && (index < MyParameter.AbglTemperaturAdc.Length))
            {
                MyParameter.AbglTemperaturAdc[index] = value;
            }
        }

        /// <summary>
        /// This property and the plain ones after it pass values straight to and from MyParameter
        /// without range checks or unit conversion. A value set here reaches the device only when
        /// SendUserData sends the group that contains it.
        /// </summary>
        public int GrundMessbereichAnfang
        {
            get
            {
                return MyParameter.GrundMessbereichsAnfang_RohDaten;
            }
            set
            {
                MyParameter.GrundMessbereichsAnfang_RohDaten = value;
            }
        }

        public int GrundMessbereichEnde
        {
            get
            {
                return MyParameter.GrundMessbereichsEnde_RohDaten;
            }
            set
            {
                MyParameter.GrundMessbereichsEnde_RohDaten = value;
            }
        }

        public int Gain_P
        {
            get
            {
                return MyParameter.Gain_P;
            }
            set
            {
                MyParameter.Gain_P = value;
            }
        }

        public int Gain_T
        {
            get
            {
                return MyParameter.Gain_T;
            }
            set
            {
                MyParameter.Gain_T = value;
            }
        }

        public int GrundEinheit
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


        /// <summary>
        /// The stored field is an integer: any nonzero value reads as true, and the setter writes
        /// only 0 or 1.
        /// </summary>
        public bool EnableParametrierung
        {
            get
            {
                bool val = false;
                if (MyParameter.EnableParametrierung != 0)
                {
                    val = true;
                }
                return val;
            }
            set
            {
                if (value == false)
                {
                    MyParameter.EnableParametrierung = 0;
                }
                else
                {
                    MyParameter.EnableParametrierung = 1;
                }
            }
        }

        public float Offset_K0
        {
            get
            {
                return MyParameter.Offset_K0;
            }
            set
            {
                MyParameter.Offset_K0 = value;
            }
        }

        public float Offset_K1
        {
            get
            {
                return MyParameter.Offset_K1;
            }
            set
            {
                MyParameter.Offset_K1 = value;
            }
        }

        public float Offset_K2
        {
            get
            {
                return MyParameter.Offset_K2;
            }
            set
            {
                MyParameter.Offset_K2 = value;
            }
        }

        public float Offset_K3
        {
            get
            {
                return MyParameter.Offset_K3;
            }
            set
            {
                MyParameter.Offset_K3 = value;
            }
        }

        public float Spanne_K0
        {
            get
            {
                return MyParameter.Spanne_K0;
            }
            set
            {
                MyParameter.Spanne_K0 = value;
            }
        }

        public float Spanne_K1
        {
            get
            {
                return MyParameter.Spanne_K1;
            }
            set
            {
                MyParameter.Spanne_K1 = value;
            }
        }

        public float Spanne_K2
        {
            get
            {
                return MyParameter.Spanne_K2;
            }
            set
            {
                MyParameter.Spanne_K2 = value;
            }
        }

        public float Spanne_K3
        {
            get
            {
                return MyParameter.Spanne_K3;
            }
            set
            {
                MyParameter.Spanne_K3 = value;
            }
        }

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

        public int TemperaturLimit
        {
            get
            {
                return MyParameter.TempLimit;
            }
            set
            {
                MyParameter.TempLimit = value;
            }
        }

        public int TemperaturRangeAnfang
        {
            get
            {
                return MyParameter.TempRangeMin;
            }
            set
            {
                MyParameter.TempRangeMin = value;
            }
        }

        public int TemperaturRangeEnde
        {
            get
            {
                return MyParameter.TempRangeMax;
            }
            set
            {
                MyParameter.TempRangeMax = value;
            }
        }

        public string Bezeichnung
        {
            get
            {
                return MyParameter.Bezeichnung;
            }
            set
            {
                MyParameter.Bezeichnung = value;
            }
        }

        /// <summary>
        /// Holds the normalized value, not a measured value in a unit; SetMessbereichsAnfang is the
        /// string entry point that converts first.
        /// </summary>
        public double MessbereichsAnfang
        {
            get
            {
                return MyParameter.MessbereichsAnfangNorm;
            }
            set
            {
                MyParameter.MessbereichsAnfangNorm = value;
            }
        }

        public double MessbereichsEnde
        {
            get
            {
                return MyParameter.MessbereichsEndeNorm;
            }
            set
            {
                MyParameter.MessbereichsEndeNorm = value;
            }
        }

        public double Damping
        {
            get
            {
                return MyParameter.DampingTruebung;
            }
            set
            {
                MyParameter.DampingTruebung = value;
            }
        }

        public int Nullpunktsfenster
        {
            get
            {
                return MyParameter.Nullpunktsfenster;
            }
            set
            {
                MyParameter.Nullpunktsfenster = value;
            }
        }

        /// <summary>
        /// Stored as a rounded normalized difference; SetOffset computes it from a measured-value
        /// string.
        /// </summary>
        public int UserOffset
        {
            get
            {
                return MyParameter.UserOffset;
            }
            set
            {
                MyParameter.UserOffset = value;
            }
        }

        public int Display
        {
            get
            {
                return MyParameter.Display;
            }
            set
            {
                MyParameter.Display = value;
            }
        }

        public int Keylock
        {
            get
            {
                return MyParameter.Keylock;
            }
            set
            {
                MyParameter.Keylock = value;
            }
        }

        public double AusgangMin
        {
            get
            {
                return MyParameter.AusgangMin;
            }
            set
            {
                MyParameter.AusgangMin = value;
            }
        }

        public double AusgangMax
        {
            get
            {
                return MyParameter.AusgangMax;
            }
            set
            {
                MyParameter.AusgangMax = value;
            }
        }

        public double AusgangError
        {
            get
            {
                return MyParameter.AusgangError;
            }
            set
            {
                MyParameter.AusgangError = value;
            }
        }

        public int Nullung
        {
            get
            {
                return MyParameter.Nullung;
            }
            set
            {
                MyParameter.Nullung = value;
            }
        }

        /// <summary>
        /// The stored integer is cast to the enum without a check, so an undefined number passes
        /// through as an undefined UNIT_LIST value. The USER_MESSBEREICH, GRUND_MESSBEREICH and
        /// OFFSET conversions read this property each time they run.
        /// </summary>
        public ParameterData_ME17.UNIT_LIST UserEinheit
        {
            get
            {
                return (ParameterData_ME17.UNIT_LIST)MyParameter.UserEinheit;
            }
            set
            {
                MyParameter.UserEinheit = (int)value;
            }
        }

        /// <summary>
        /// The display scaling in SetAnzeigeRangeAnfang and SetAnzeigeRangeEnde reads this value at
        /// call time, so set it before those.
        /// </summary>
        public int AnzeigeKommaPosition
        {
            get
            {
                return MyParameter.Anzeige_KommaPos;
            }
            set
            {
                MyParameter.Anzeige_KommaPos = value;
            }
        }

        public int AnzeigeRangeAnfang
        {
            get
            {
                return MyParameter.Anzeige_Range_Anfang;
            }
            set
            {
                MyParameter.Anzeige_Range_Anfang = value;
            }
        }

        public int AnzeigeRangeEnde
        {
            get
            {
                return MyParameter.Anzeige_Range_Ende;
            }
            set
            {
                MyParameter.Anzeige_Range_Ende = value;
            }
        }

        public int Sprache
        {
            get
            {
                return MyParameter.Sprache;
            }
            set
            {
                MyParameter.Sprache = value;
            }
        }

        public int TemperaturMaxWert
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

        public int TemperaturMaxCount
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

        /// <summary>
        /// SendUserData and Table2DataGrid iterate this many entries. InitTable does not change it,
        /// so it must be set separately after resizing the table.
        /// </summary>
        public int TabelleCount
        {
            get
            {
                return MyParameter.TabelleCount;
            }
            set
            {
                MyParameter.TabelleCount = value;
            }
        }

        public string TableUnit
        {
            get
            {
                return MyParameter.TableUnit;
            }
            set
            {
                MyParameter.TableUnit = value;
            }
        }

        /// <summary>
        /// An index outside TabelleItems returns default(LinTabEntry) rather than throwing.
        /// </summary>
        public ParameterData_ME17.LinTabEntry GetTableItem(int index)
        {
            ParameterData_ME17.LinTabEntry val = default(ParameterData_ME17.LinTabEntry);

            if ((index >= 0) && (index < MyParameter.TabelleItems.Length))
            {
                val = MyParameter.TabelleItems[index];
            }

            return val;
        }

        /// <summary>
        /// An out-of-range index is ignored; InitTable relies on this when TabCount exceeds the
        /// array.
        /// </summary>
        public void SetTableItem(int index, ParameterData_ME17.LinTabEntry item)
        {
            if ((index >= 0) && (index < MyParameter.TabelleItems.Length))
            {
                MyParameter.TabelleItems[index] = item;
            }
        }

        /// <summary>
        /// Builds a detached list from the grid and leaves MyParameter unchanged. Column 0 holds
        /// the row number written by RestoreTable and Table2DataGrid, so only cells 1 and 2 are
        /// read.
        /// </summary>
        public void SaveTable(DataGridView dgv, out List<ParameterData_ME17.LinTabEntry> saveTab)
        {
            saveTab = new List<ParameterData_ME17.LinTabEntry>();

            foreach (DataGridViewRow row in dgv.Rows)
            {
                // Read Messwert from table
                double istMw = Converter.StringToDouble(row.Cells[1].Value.ToString(), -1.0);
                // Both texts are parsed through Converter.StringToDouble with -1.0 as the second
                // argument.
                double sollMw = Converter.StringToDouble(row.Cells[2].Value.ToString(), -1.0);

                // Convert to NormDaten
                double normIst = this.Messwert2Norm(BEZUG.USER_MESSBEREICH, istMw);
                // The actual value uses the user measuring range and unit, while the target value
                // uses the display range. RestoreTable and Table2DataGrid use the same pairing in
                // reverse, so a save and restore keeps each column in its own scale.
                double normSoll = this.Messwert2Norm(BEZUG.ANZEIGEBEREICH, sollMw);

                // Save to List
                ParameterData_ME17.LinTabEntry lTabItem = new ParameterData_ME17.LinTabEntry
                {
                    ist = (Int64)normIst,
                    soll = (Int64)normSoll
                };

                // The Int64 casts above truncate toward zero rather than round, so a normalized
                // 1234.9 is stored as 1234.
                saveTab.Add(lTabItem);
            }
        }


        /// <summary>
        /// Inverse of SaveTable: it empties the grid and then writes one row per saved entry,
        /// numbered from 1 through the pre-increment of lineCount.
        /// </summary>
        public void RestoreTable(DataGridView dgv, List<ParameterData_ME17.LinTabEntry> saveTab)
        {
            int lineCount = 0;

            dgv.Rows.Clear();

            foreach (ParameterData_ME17.LinTabEntry lTabItem in saveTab)
            {
                // Convert from NormDaten
                string istMw = this.Norm2Messwert_String(BEZUG.USER_MESSBEREICH, lTabItem.ist);
                string sollMw = this.Norm2Messwert_String(BEZUG.ANZEIGEBEREICH, lTabItem.soll);

                // Write to Table
                dgv.Rows.Add(++lineCount, istMw, sollMw);
            }
        }

        /// <summary>
        /// Shows the first TabelleCount entries of MyParameter's table. Each row gets its 1-based
        /// number, the actual value in the user range and the target value in the display range.
        /// </summary>
        public void Table2DataGrid(DataGridView dgv)
        {
            // Any exception is written to the console and swallowed, so the grid keeps whatever
            // rows were added before the failure.
            try
            {
                int count = this.TabelleCount;
                dgv.Rows.Clear();

                for (int i = 0; i < count; i++)
                {
                    ParameterData_ME17.LinTabEntry lTabItem = this.GetTableItem(i);

                    string istWert = this.Norm2Messwert_String(BEZUG.USER_MESSBEREICH, lTabItem.ist);
                    string sollWert = this.Norm2Messwert_String(BEZUG.ANZEIGEBEREICH, lTabItem.soll);

                    dgv.Rows.Add(i + 1, istWert, sollWert);
                }
            }
            catch (Exception e)
            { 
                Console.Write(e);
            }
        }

        // Init Table with default values 0..50000
        public void InitTable(int TabCount)
        {
            // Spreads TabCount entries evenly from 0 to NormMax, with ist equal to soll so the
            // table starts as a straight line. For example, TabCount 5 gives 0, NormMax/4,
            // NormMax/2, 3·NormMax/4 and NormMax.
            for (int i = 0; i < TabCount; i++)
            {
                // Entries beyond the length of TabelleItems are dropped by SetTableItem without
                // notice.
                long normElement = (long)Math.Round((ParameterData_ME17.NormMax * i) / (TabCount - 1), 0);

                this.SetTableItem(i, new ParameterData_ME17.LinTabEntry
                {
                    ist = normElement,
                    soll = normElement
                });
            }
        }

        /// <summary>
        /// Reads the device state into MyParameter and hands the caller a clone of it. The steps
        /// run as: link preparation, then device info, then the ABGL page, then the ANWENDER page.
        /// Each step runs only while retVal is still NO_ERROR.
        /// </summary>
        public ME17_ERROR_LIST Init(bool simFlag, ref ParameterData_ME17 parameter)
        {
            ME17_ERROR_LIST retVal = ME17_ERROR_LIST.NO_ERROR;
            // Captured before anything changes, so the measurement is restarted at the end only if
            // it was running on entry.
            bool listenRestart = MySio.ListenMode;
            List<short> data;
            bool comRetVal = true;
            string deviceInfo;

            // Simulation is set here first, so the next lines see the new mode.
            Simulation = simFlag;

            // Stop Measurement Thread
            if (Simulation == false)
            { 
                // With a measurement running, the link is already in use and is only paused.
                // Otherwise it is initialized and opened. In simulation neither happens, and the
                // method goes straight to the device queries.
                if (listenRestart == true)
                {
                    comRetVal = MySio.MessungStop();
                }
                else
                {
                    // init com interface
                    if (!MySio.Init(Simulation))
                    {
                        retVal = ME17_ERROR_LIST.INTERFACE_ERROR;
                    }

                    // Open Communication
                    if ((retVal == ME17_ERROR_LIST.NO_ERROR) && (MySio.Open() == false))
                    {
                        retVal = ME17_ERROR_LIST.OPEN_ERROR;
                    }
                }
            }

            if (comRetVal != true)
            {
                comRetVal = true;
            }

            // Get Device Info
            if (retVal == ME17_ERROR_LIST.NO_ERROR)
            {
                // deviceInfo is an out parameter, so it is always assigned and is stored even when
                // the query fails.
                if (MySio.GetDeviceInfo(out deviceInfo) == false)
                {
                    retVal = ME17_ERROR_LIST.CONNECT_ERROR;
                }
                MyParameter.DeviceInfoString = deviceInfo;
            }

            if (retVal == ME17_ERROR_LIST.NO_ERROR)
            {
                // The ABGL page must be read before the ANWENDER page; a failure here skips the
                // second read and leaves both raw blocks unchanged.
                if (MySio.GetAbglFlashPage(out data) == false)
                {
                    retVal = ME17_ERROR_LIST.COMMUNICATION_ERROR;
                }
                else
                {
                    MyParameter.SetRohdaten(ParameterData.ParameterData.PARAMETER_TYP.ABGL, data);
                }
            }
            if (retVal == ME17_ERROR_LIST.NO_ERROR)
            {
                if (MySio.GetAnwenderFlashPage(out data) == false)
                {
                    retVal = ME17_ERROR_LIST.COMMUNICATION_ERROR;
                }
                else
                {
                    MyParameter.SetRohdaten(ParameterData.ParameterData.PARAMETER_TYP.ANWENDER, data);
                }

                // This runs whenever the block was entered, so the caller also receives a clone
                // when the ANWENDER read has just failed.
                this.MyParameter.Clone(out parameter);
            }

            // reSync listen Thread
            if (listenRestart == true)
            {
                // Runs for every outcome, including errors, so a measurement paused above is
                // resumed even when retVal reports a failure.
                MySio.MessungStart();
            }

            return retVal;
        }

        /// <summary>
        /// Filled by Init from the device; is_EBC_BEZUGSWERT_Enable parses its last three
        /// characters.
        /// </summary>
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


        /// <summary>
        /// Same as the two-argument overload without a progress bar.
        /// </summary>
        public ME17_ERROR_LIST GetUserData(Sio_Basis.SIO_TAB_LIST tab)
        {
            return GetUserData(tab, null);
        }

        /// <summary>
        /// Unlike SendUserData, this does not pause a running measurement before reading.
        /// </summary>
        public ME17_ERROR_LIST GetUserData(Sio_Basis.SIO_TAB_LIST tab, ProgressBar progressBar)
        {
            List<Int16> data = new List<Int16>();

            MyParameter.GetRohdaten(ParameterData.ParameterData.PARAMETER_TYP.ANWENDER, out data);
            // The list filled by GetRohdaten on the line above is replaced by this out argument,
            // so only the device's data is stored afterwards.
            if (MySio.GetUserData(tab, out data, progressBar) == false)
            {
                // On failure MyParameter is left as it was, since SetRohdaten is reached only
                // after a successful read.
                return ME17_ERROR_LIST.READ_ERROR;
            }
            MyParameter.SetRohdaten(ParameterData.ParameterData.PARAMETER_TYP.ANWENDER, data);

            return ME17_ERROR_LIST.NO_ERROR;
        }

        public Int16 GetAnwenderDaten(ParameterData_ME17.ANWENDER_PARAMETER_LIST_ME17 index)
        {
            return MyParameter.GetAnwenderDaten(index);
        }

        public string GetSn()
        {
            return MyParameter.Seriennummer;
        }

        // Send all Tabs
        public ME17_ERROR_LIST SendUserData(Sio_Basis.SIO_TAB_LIST selectedTab)
        {
            // Forwards with a null progress bar; Progressbar_Utils receives that null on every
            // update.
            return SendUserData(selectedTab, null);
        }

        /// <summary>
        /// Sends the groups chosen by selectedTab from MyParameter's raw fields. Once one send
        /// fails, every later send is skipped, but the progress bar still advances through the
        /// table loop.
        /// </summary>
        public ME17_ERROR_LIST SendUserData(Sio_Basis.SIO_TAB_LIST selectedTab, ProgressBar progressBar)
        {
            bool comRetVal = true;
            bool listenRestart = MySio.ListenMode;
            int ProBarMax = 0;
            int ProBarCount = 0;

            if (MySio.ListenMode == true)
            {
                MySio.MessungStop();
            }

            // ProBarMax counts one step per send below. GRUND has 1, PARAMETRIERUNG 3, MESSBEREICH
            // 6, STROM 3 and TEMPERATUR 3. TABELLE has 5 plus one per entry: the count send, each
            // item, and four display sends. For ALL with TabelleCount 10 that is 1+3+6+15+3+3 =
            // 31.
            if (selectedTab == Sio_Basis.SIO_TAB_LIST.ALL || selectedTab == Sio_Basis.SIO_TAB_LIST.GRUND)
            {
                ProBarMax += 1;
            }

            if (selectedTab == Sio_Basis.SIO_TAB_LIST.ALL || selectedTab == Sio_Basis.SIO_TAB_LIST.PARAMETRIERUNG)
            {
                ProBarMax += 3;
            }

            if (selectedTab == Sio_Basis.SIO_TAB_LIST.ALL || selectedTab == Sio_Basis.SIO_TAB_LIST.MESSBEREICH)
            {
                ProBarMax += 6;
            }
            if (selectedTab == Sio_Basis.SIO_TAB_LIST.ALL || selectedTab == Sio_Basis.SIO_TAB_LIST.TABELLE)
            {
                ProBarMax += (5 + TabelleCount);
            }
            if (selectedTab == Sio_Basis.SIO_TAB_LIST.ALL || selectedTab == Sio_Basis.SIO_TAB_LIST.STROM)
            {
                ProBarMax += 3;
            }

            if (selectedTab == Sio_Basis.SIO_TAB_LIST.ALL || selectedTab == Sio_Basis.SIO_TAB_LIST.TEMPERATUR)
            {
                ProBarMax += 3;
            }

            // The bar is reset to 0 with its maximum before the first send.
            Progressbar_Utils.SetProgressbar(progressBar, ProBarCount, ProBarMax);

            // This is the first group in the send order, so its send runs without checking
            // comRetVal. The post-increment shows the count of steps already started, so the first
            // update displays 0.
            if (selectedTab == Sio_Basis.SIO_TAB_LIST.ALL || selectedTab == Sio_Basis.SIO_TAB_LIST.GRUND)
            {
                Progressbar_Utils.SetProgressbar(progressBar, ProBarCount++);
                comRetVal = MySio.SendBezeichnung(MyParameter.Bezeichnung, progressBar);
            }

            if (selectedTab == Sio_Basis.SIO_TAB_LIST.ALL || selectedTab == Sio_Basis.SIO_TAB_LIST.PARAMETRIERUNG)
            {
                if (comRetVal == true)
                {
                    Progressbar_Utils.SetProgressbar(progressBar, ProBarCount++);
                    comRetVal = MySio.SendDisplay(MyParameter.Display);
                }
                if (comRetVal == true)
                {
                    Progressbar_Utils.SetProgressbar(progressBar, ProBarCount++);
                    comRetVal = MySio.SendSprache(MyParameter.Sprache);
                }
                if (comRetVal == true)
                {
                    Progressbar_Utils.SetProgressbar(progressBar, ProBarCount++);
                    comRetVal = MySio.SendKeylock(MyParameter.Keylock);
                }
            }

            if (selectedTab == Sio_Basis.SIO_TAB_LIST.ALL || selectedTab == Sio_Basis.SIO_TAB_LIST.MESSBEREICH)
            {
                if (comRetVal == true)
                {
                    Progressbar_Utils.SetProgressbar(progressBar, ProBarCount++);
                    comRetVal = MySio.SendUnit_ME17((ParameterData_ME17.UNIT_LIST)MyParameter.UserEinheit);
                }
                if (comRetVal == true)
                {
                    Progressbar_Utils.SetProgressbar(progressBar, ProBarCount++);
                    comRetVal = MySio.SendMessbereichsAnfang_ME17(MyParameter.MessbereichsAnfangNorm);
                }
                if (comRetVal == true)
                {
                    Progressbar_Utils.SetProgressbar(progressBar, ProBarCount++);
                    comRetVal = MySio.SendMessbereichsEnde_ME17(MyParameter.MessbereichsEndeNorm);
                }
                if (comRetVal == true)
                {
                    Progressbar_Utils.SetProgressbar(progressBar, ProBarCount++);
                    // The second argument is passed as the fixed value 1.
                    comRetVal = MySio.SendDampingTruebung(MyParameter.DampingTruebung, 1);
                }
                if (comRetVal == true)
                {
                    Progressbar_Utils.SetProgressbar(progressBar, ProBarCount++);
                    comRetVal = MySio.SendNullpunktsfenster(MyParameter.Nullpunktsfenster);
                }
                if (comRetVal == true)
                {
                    Progressbar_Utils.SetProgressbar(progressBar, ProBarCount++);
                    comRetVal = MySio.SendUserOffset(MyParameter.UserOffset);
                }
            }

            // STROM is sent before TABELLE, even though the step count above lists it after.
            if (selectedTab == Sio_Basis.SIO_TAB_LIST.ALL || selectedTab == Sio_Basis.SIO_TAB_LIST.STROM)
            {
                // The same fixed unit value goes to all three current-limit sends.
                int unit = 1;

                if (comRetVal == true)
                {
                    Progressbar_Utils.SetProgressbar(progressBar, ProBarCount++);
                    comRetVal = MySio.SendIGrenzMin(MyParameter.AusgangMin, unit);
                }
                if (comRetVal == true)
                {
                    Progressbar_Utils.SetProgressbar(progressBar, ProBarCount++);
                    comRetVal = MySio.SendIGrenzMax(MyParameter.AusgangMax, unit);
                }
                if (comRetVal == true)
                {
                    Progressbar_Utils.SetProgressbar(progressBar, ProBarCount++);
                    comRetVal = MySio.SendIError(MyParameter.AusgangError, unit);
                }
            }

            if (selectedTab == Sio_Basis.SIO_TAB_LIST.ALL || selectedTab == Sio_Basis.SIO_TAB_LIST.TABELLE)
            {
                if (comRetVal == true)
                {
                    Progressbar_Utils.SetProgressbar(progressBar, ProBarCount++);
                    comRetVal = MySio.SendUserCalCount(MyParameter.TabelleCount);
                }
                // The loop bound and items come from MyParameter directly, so TabelleCount must
                // not exceed the length of TabelleItems here, as this direct indexing has no
                // bounds check.
                for (int tabIndex = 0; tabIndex < MyParameter.TabelleCount; tabIndex++)
                {
                    ParameterData_ME17.LinTabEntry item = MyParameter.TabelleItems[tabIndex];

                    if (comRetVal == true)
                    {
                        comRetVal = MySio.SendTableItem_ME17(tabIndex, item);
                    }
                    // Advanced for every entry, whether or not its send was attempted, so the bar
                    // still reaches the table's share after a failure.
                    Progressbar_Utils.SetProgressbar(progressBar, ProBarCount++);
                }

                if (comRetVal == true)
                {
                    Progressbar_Utils.SetProgressbar(progressBar, ProBarCount++);
                    comRetVal = MySio.SendeAnzeigeKommaPos(MyParameter.Anzeige_KommaPos);
                }
                if (comRetVal == true)
                {
                    Progressbar_Utils.SetProgressbar(progressBar, ProBarCount++);
                    comRetVal = MySio.SendAnzeigeRangeAnfang(MyParameter.Anzeige_Range_Anfang);
                }
                if (comRetVal == true)
                {
                    Progressbar_Utils.SetProgressbar(progressBar, ProBarCount++);
                    comRetVal = MySio.SendAnzeigeRangeEnde(MyParameter.Anzeige_Range_Ende);
                }
                if (comRetVal == true)
                {
                    Progressbar_Utils.SetProgressbar(progressBar, ProBarCount++);
                    comRetVal = MySio.SendAnzeigeEinheit(MyParameter.TableUnit);
                }
            }

            if (selectedTab == Sio_Basis.SIO_TAB_LIST.ALL || selectedTab == Sio_Basis.SIO_TAB_LIST.TEMPERATUR)
            {
                if (comRetVal == true)
                {
                    Progressbar_Utils.SetProgressbar(progressBar, ProBarCount++);
                    comRetVal = MySio.SendMaxTemp_ME17(MyParameter.TempMax);
                }
                if (comRetVal == true)
                {
                    Progressbar_Utils.SetProgressbar(progressBar, ProBarCount++);
                    comRetVal = MySio.SendMaxTempCount_ME17(MyParameter.TempMaxCount);
                }
                if (comRetVal == true)
                {
                    Progressbar_Utils.SetProgressbar(progressBar, ProBarCount++);
                    comRetVal = MySio.SendTempLimit_ME17(MyParameter.TempLimit);
                }
            }

            // re Sync listen Thread
            if (listenRestart == true)
            {
                MySio.MessungStart();
            }

            // A single failed send anywhere yields WRITE_ERROR, and the caller cannot tell which
            // value or group failed.
            if (comRetVal == true)
            {
                return ME17_ERROR_LIST.NO_ERROR;
            }
            return ME17_ERROR_LIST.WRITE_ERROR;
        }

        public string GetBezeichnung()
        {
            return MyParameter.GetBezeichnung();
        }

        /// <summary>
        /// Loads the file into the internal MyParameter and returns the result of Load.
        /// </summary>
        public bool LoadParameter(string fname, ref ParameterData_ME17 parameter)
        {
            return MyParameter.Load(fname);
        }

        /// <summary>
        /// The result is always true, whatever Save did.
        /// </summary>
        public bool SaveParameter(string fname)
        {
            MyParameter.Save(fname);

            return true;
        }

        public void WerksAbgleichRohdaten2Parameter()
        {
            MyParameter.WerksAbgleichRohdaten2Parameter();
        }

        /// <summary>
        /// Only the TEMPERATUR tab is accepted. Any other tab returns WRITE_ERROR at once, before
        /// the measurement or the progress bar is touched.
        /// </summary>
        public ME17_ERROR_LIST ActivateUserCalibration(Sio_Basis.SIO_TAB_LIST selectedTab, ProgressBar progressBar)
        {
            bool listenRestart = MySio.ListenMode;
            int proBarMax = 0;

            if (selectedTab == Sio_Basis.SIO_TAB_LIST.TEMPERATUR)
            {
                proBarMax = 2;
            }
            else
            {
                return ME17_ERROR_LIST.WRITE_ERROR;
            }

            if (MySio.ListenMode == true)
            {
                MySio.MessungStop();
            }

            // The bar runs over 0..2: it shows 1 before the call and 2 after it.
            if (progressBar != null)
            {
                progressBar.Minimum = 0;
                progressBar.Maximum = proBarMax;
                progressBar.Value = 1;
                progressBar.Update();
            }

            bool ret = MySio.ActivateUserCalibration();

            if (progressBar != null)
            {
                progressBar.Value++;
                progressBar.Update();
            }

            // re Sync listen Thread
            if (listenRestart == true)
            {
                // Resumed only if it was running on entry, whatever ActivateUserCalibration
                // returned.
                MySio.MessungStart();
            }

            if (ret == true)
            {
                return ME17_ERROR_LIST.NO_ERROR;
            }
            return ME17_ERROR_LIST.WRITE_ERROR;
        }

       
       
        
     
        /// <summary>
        /// Converts a normalized value to a measured value by the chosen reference. Only the user
        /// range passes UserEinheit, and the digit count each conversion returns is discarded here.
        /// </summary>
        public double Norm2Messwert(BEZUG bezug, double norm)
        {
            double val = 0.0;
            int digits;

            switch (bezug)
            {

                case BEZUG.GRUND_MESSBEREICH:
                    val = MyParameter.GrundNorm2Messwert(norm, out digits);
                    break;
               
                case BEZUG.USER_MESSBEREICH:
                    val = MyParameter.Norm2Messwert(norm, UserEinheit, out digits);
                    break;
                case BEZUG.ANZEIGEBEREICH:
                    val = MyParameter.Norm2Anzeige(norm, out digits);
                    break;
                case BEZUG.OFFSET:
                    val = MyParameter.GrundNorm2Messwert_Offset(norm, out digits);
                    break;
                default:
                    throw new System.NotImplementedException();
            }

            return val;
        }


        /// <summary>
        /// Same conversions as Norm2Messwert, but the returned digit count sets the decimals of the
        /// text.
        /// </summary>
        public string Norm2Messwert_String(BEZUG bezug, double norm)
        {
            double val = 0.0;
            int digits=0;

            switch (bezug)
            {

                case BEZUG.GRUND_MESSBEREICH:
                    val = MyParameter.GrundNorm2Messwert(norm, out digits);
                    break;
               

                case BEZUG.USER_MESSBEREICH:
                    val = MyParameter.Norm2Messwert(norm, UserEinheit, out digits);
                    break;
                case BEZUG.ANZEIGEBEREICH:
                     val = MyParameter.Norm2Anzeige(norm, out digits);
                   break;
                case BEZUG.OFFSET:
                    val = MyParameter.GrundNorm2Messwert_Offset(norm, out digits);
                    break;

               
                default:
                    throw new System.NotImplementedException();
            }

            // Umrechnung in String mit /ohne Digits
            return String.Format(String.Format("{{0:F{0}}}", digits), val);

        }

    
        /// <summary>
        /// Inverse direction of Norm2Messwert. Here the grund and offset conversions take
        /// UserEinheit, the display conversion takes no unit, and Norm2Messwert's grund conversion
        /// takes none.
        /// </summary>
        public double Messwert2Norm(BEZUG bezug, double mw)
        {
            double val = 0.0;

            switch (bezug)
            {
             
                case BEZUG.GRUND_MESSBEREICH:
                    val = MyParameter.Messwert2GrundNorm(mw, UserEinheit);
                    break;
                case BEZUG.USER_MESSBEREICH:

                    val = MyParameter.Messwert2Norm(mw, UserEinheit);
                    break;
                case BEZUG.ANZEIGEBEREICH:
                    val = MyParameter.Anzeige2Norm(mw);
                    break;
                case BEZUG.OFFSET:
                    val = MyParameter.Messwert2GrundNorm_Offset(mw, UserEinheit);
                    break;
              
                default:
                    throw new System.NotImplementedException();
            }

            return val;
        }

        /// <summary>
        /// Parses display text through MyParameter instead of converting a number.
        /// </summary>
        public double Anzeige2Norm(string anz)
        {
            return MyParameter.Anzeige2Norm(anz);
        }



        public string GrundMessbereich_Formatiert(ParameterData_ME17.RANGE_INDEX range)
        {
            return MyParameter.GetGrundMessbereich_Formatiert(range);
        }

        /// <summary>
        /// Hands back MyParameter itself, not the Clone that Init gives out.
        /// </summary>
        public void GetParameter(ref ParameterData_ME17 parameter)
        {
            parameter = MyParameter;
        }

        /// <summary>
        /// Uses the GRUND_MESSBEREICH conversion, not the OFFSET one.
        /// </summary>
        public double Norm2Offset(double norm)
        {
            return this.Norm2Messwert(BEZUG.GRUND_MESSBEREICH, norm);
        }

        #region ParameterenFenster

        //############ Parameterdaten ##############
        public bool is_EBC_BEZUGSWERT_Enable()
        {
            // Parses the last three characters of DeviceInfo as an integer and compares it with
            // 227. An info string ending in "231" gives true, and one ending in "215" gives false.
            // A null, too short or non-numeric string throws inside the try and yields false.
            try
            {
                string dev = this.DeviceInfo;
                int val = Convert.ToInt32(dev.Substring(dev.Length - 3));   //Read last 3 ASCII-Char

                return (val >= 227);
            }
            catch 
            { }

            return false;
        }

  
        #region Messbereich MW-Werte als String

        // set Methodes
        public void SetMessbereichsAnfang(string str_value)
        {
            // Parses the text, converts it from the unit in UserEinheit to a normalized grund
            // value, and stores that.
            MessbereichsAnfang = this.Messwert2Norm(BEZUG.GRUND_MESSBEREICH, Converter.StringToDouble(str_value, -1.0));
        }

        public void SetMessbereichsEnde(string str_value)
        {
            // Same path as SetMessbereichsAnfang, applied to the range end.
            MessbereichsEnde = this.Messwert2Norm(BEZUG.GRUND_MESSBEREICH, Converter.StringToDouble(str_value, -1.0));
        }

        public void SetOffset(string str_value)
        {
            // The offset is the normalized distance of the entered value from the normalized value
            // of 0. If 5 maps to 1200 and 0 maps to 200, UserOffset becomes 1000.
            double normMesswert = this.Messwert2Norm(BEZUG.GRUND_MESSBEREICH, Converter.StringToDouble(str_value, -1.0));
            double Messwert = this.Messwert2Norm(BEZUG.GRUND_MESSBEREICH, 0);

            double value = normMesswert - Messwert;
            // Math.Round without a mode rounds halves to the even neighbour, so 2.5 becomes 2 and
            // 3.5 becomes 4.
            this.UserOffset = (int)Math.Round(value, 0);
        }

        #endregion /// Messbereich

        #region Anzeige MW-Werte als String

        public void SetAnzeigeRangeAnfang(string str_value)
        {
            double value = Converter.StringToDouble(str_value, -1.0);
            // Scales the parsed value by the factor GetTeiler gives for the current
            // AnzeigeKommaPosition, so that position must already be set.
            value *= ParameterData.MesswertItem.GetTeiler(AnzeigeKommaPosition);
            AnzeigeRangeAnfang = (int)(Math.Round(value, 0));
        }

        public void SetAnzeigeRangeEnde(string str_value)
        {
            double value = Converter.StringToDouble(str_value, -1.0);
            value *= ParameterData.MesswertItem.GetTeiler(AnzeigeKommaPosition);
            // Same scaling and rounding as SetAnzeigeRangeAnfang, applied to the range end.
            AnzeigeRangeEnde = (int)Math.Round(value, 0);
        }
        #endregion  /// Anzeigebereich

        #endregion // Parameterdaten Fenster

        #region private Data
        /// <summary>
        /// Set once by the constructor. Init, GetUserData, SendUserData and ActivateUserCalibration
        /// all read its ListenMode or call it.
        /// </summary>
        private Sio_Basis MySio;
        /// <summary>
        /// Set by every call to Init and read only inside Init.
        /// </summary>
        private bool Simulation;
        /// <summary>
        /// The single parameter set that every property, table method and conversion here reads or
        /// changes.
        /// </summary>
        private ParameterData_ME17 MyParameter = new ParameterData_ME17("");
        #endregion

        #region public Data
        public String WriteFilename = "";
        public String ReadFilename = "";
#endregion
        

        /// <summary>
        /// The ref parameter is only read; the reference is kept and shared with whoever passed it,
        /// so MySio must be non-null before any device method is called.
        /// </summary>
        public ME17_Data(ref Sio_Basis mySio)
        {
            MySio = mySio;
        }
    }
}
