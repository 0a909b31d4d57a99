/*
 * Serielle Schnittstelle (USB) zum Transmitter. Jede Anfrage ist ein Telegramm
 *   STX (0x02) | Kommando | Länge | Daten[Länge] | Prüfsumme
 * mit der Prüfsumme als XOR über Kommando, Länge und Daten. Der Transmitter antwortet mit einem
 * Telegramm gleichen Aufbaus und gleichem Kommando, bei Ablehnung mit NAK (0x15) als Kommando.
 * Zahlen werden als 16-Bit-Worte (High-Byte zuerst) übertragen, Messwerte als 32-Bit-Werte.
 * Die Parameter stehen in zwei Flash-Pages (Werksabgleich, Anwender); die Send-Methoden schreiben
 * einzelne Worte an die Stelle, die der Parameterdatensatz des verbundenen Geräts festlegt.
 * Im Simulationsbetrieb beantwortet Sio_Basis die Anfragen selbst (Simulation_Antwort).
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;

using Pelnenix.ParameterData;
using Pelnenix.DiagrammData;
using ET01 = Pelnenix.ParameterData.ParameterData_ET01.ANWENDER_PARAMETER_LIST_ET01;
using ET02 = Pelnenix.ParameterData.ParameterData_ET02.ANWENDER_PARAMETER_LIST_ET02;
using ET02W = Pelnenix.ParameterData.ParameterData_ET02.WERKS_ABGLEICH_LIST_ET02;
using ME17 = Pelnenix.ParameterData.ParameterData_ME17.ANWENDER_PARAMETER_LIST_ME17;

namespace Pelnenix.Sio
{
    /// <summary>
    /// Sends request telegrams over a serial port or a device file and reads each answer through a
    /// background reader thread. In simulation mode it answers requests itself instead. Calls must
    /// follow the order Init, then Open, then requests, then Close.
    /// </summary>
    public class Sio_Basis
    {
        /// <summary>
        /// NONE is -1 and the devices count 0, 1, 2; FindTransmitter returns this value cast to
        /// int.
        /// </summary>
        public enum DEVICE_LIST
        {
            NONE = -1,
            ET01,
            ET02,
            ME17
        };

        // Tabs des Programming Centers; ALL/ILLEGAL bedeutet alle Tabs
        public enum SIO_TAB_LIST
        {
            /// <summary>
            /// ALL and ILLEGAL share the value -1. ET01 tabs use 0 to 3, ET02 tabs 10 to 14, and
            /// ME17 tabs 20 to 25.
            /// </summary>
            ALL = -1,
            ILLEGAL = -1,
            // ET01
            TRANS_FISCH = 0,
            MESSUNG_FISCH = 1,
            SCHALTPUNKTE_FISCH = 2,
            ANALOGAUSGANG_FISCH = 3,
            // ET02
            BEZEICHNUNG = 10,
            FILTER,
            SCHALTAUSGANG,
            STROMAUSGANG,
            USER_CALIBRATION,
            // ME17
            GRUND = 20,
            PARAMETRIERUNG,
            MESSBEREICH,
            STROM,
            TABELLE,
            TEMPERATUR
        };

        // Tabs des Werksabgleichs; die Namen der Dialog- und der Datenklasse stehen für dieselben Tabs
        public enum ABGL_SIO_TAB_LIST
        {
            ALL = -1,
            ILLEGAL = -1,
            TRANSMITTER = 0,
            SERIENNUMMER = 0,
            DAC = 1,
            TEMPERATUR = 2,
            TEMP_ADC = 2,
            ADCABGLEICH = 3,
            ADC = 3,
            EBCABGLEICH = 4,
            EBC = 4,
            TEMPMAX = 5,
            MAXTEMP_COUNT = 5
        };

        /// <summary>
        /// The value is sent as the single data byte of CMD_DEFAULT.
        /// </summary>
        public enum FLASH_PAGES
        {
            WERKSABGLEICH = 0,
            WERKSEINSTELLUNGEN = 1
        };

        // Kommandos
        public const byte STX = 0x02, NAK = 0x15;
        /// <summary>
        /// Each command is the ASCII code of a letter; for example, CMD_LESEN is 'R', which is
        /// 0x52. An answer must carry the same byte to be accepted by Anfrage.
        /// </summary>
        public const byte CMD_INFO = (byte)'I', CMD_LESEN = (byte)'R', CMD_SCHREIBEN = (byte)'W', CMD_START = (byte)'S',
            CMD_STOP = (byte)'T', CMD_MESSWERTE = (byte)'M', CMD_PARAMETRIERUNG = (byte)'E', CMD_NULLUNG = (byte)'N',
            CMD_DAC = (byte)'D', CMD_DAC_LED = (byte)'L', CMD_ADC = (byte)'A', CMD_REFERENZ_ADC = (byte)'B',
            CMD_TEMP_ADC = (byte)'C', CMD_TEMP_MAX = (byte)'X', CMD_DEFAULT = (byte)'F', CMD_USER_CAL = (byte)'U';

        /// <summary>
        /// Used only for ordinary port names; when the name starts with "/", Leitung and
        /// LeseLeitung are file streams and Port stays unused.
        /// </summary>
        SerialPort Port;
        string PortName;        // Name der Schnittstelle aus den Einstellungen
        System.IO.Stream Leitung, LeseLeitung;        // Datenströme der geöffneten Schnittstelle
        /// <summary>
        /// Filled by the reader thread started in Open, and emptied by Anfrage before each request.
        /// This way, leftover bytes from an earlier answer are not read as part of the new one.
        /// </summary>
        System.Collections.Concurrent.BlockingCollection<int> Empfang;
        bool Simulation;
        /// <summary>
        /// Becomes true after a successful MessungStart, and false after a failed start, a
        /// successful MessungStop, or Close.
        /// </summary>
        public bool ListenMode;
        public bool SioEnable = true;
        public bool TeachEnable;
        public DEVICE_LIST ConnectedDevice = DEVICE_LIST.NONE;
        public string DeviceInfoString = "";
        /// <summary>
        /// Applies to each single byte in LeseByte, so an answer of n bytes may take up to n times
        /// this value. The port timeouts take the value that was current at the last Init while the
        /// port was closed.
        /// </summary>
        public int Timeout = 500;       // ms

        #region Schnittstelle

        public bool Init(bool sim)
        {
            // Stored first, so later calls to Open, Anfrage and IsOpen all follow the simulation
            // flag.
            Simulation = sim;
            if (Simulation) return true;
            try
            {
                // With a stream already open, the port is left as it is and its settings are not
                // re-read.
                if (Leitung != null) return true;
                PortName = GARRALIA_Programmer.Properties.Settings.Default.PortName;
                // Device file names skip SerialPort setup entirely; Open opens the file itself.
                if (PortName.StartsWith("/")) return true;
                if (Port == null) Port = new SerialPort();
                // Port settings can only be changed while the port is closed, so an open port
                // keeps its earlier name and timeouts.
                if (!Port.IsOpen)
                {
                    Port.PortName = PortName;
                    Port.BaudRate = 57600;
                    Port.ReadTimeout = Timeout;
                    Port.WriteTimeout = Timeout;
                }
                return true;
            }
            catch
            {
                // False is returned only when reading the settings or configuring the port throws.
                return false;
            }
        }

        /// <summary>
        /// Relies on Init having run first to set PortName and Port. Without it, PortName is null,
        /// the exception is caught, and Open returns false.
        /// </summary>
        public bool Open()
        {
            if (Simulation) return true;
            if (Leitung != null) return true;
            try
            {
                // Eine Gerätedatei (z. B. pty) hat keine Modemleitungen und wird direkt geöffnet
                // (getrennte Ströme zum Lesen und Schreiben, da der Lesethread dauernd liest)
                if (PortName.StartsWith("/"))
                {
                    // Write-only stream for requests; answers come from the separate read stream
                    // below.
                    Leitung = new System.IO.FileStream(PortName, System.IO.FileMode.Open, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite);
                    // Der Lesestrom bleibt über Close hinaus offen: ein wartendes Lesen lässt sich
                    // nicht abbrechen und nähme sonst das erste Byte der neuen Verbindung weg
                    if (LeseLeitung != null) return true;
                    LeseLeitung = new System.IO.FileStream(PortName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite, 1);
                }
                else
                {
                    Port.Open();
                    // A serial port uses its single base stream for both directions.
                    Leitung = LeseLeitung = Port.BaseStream;
                }
            }
            catch
            {
                return false;
            }
            // Ein Lesethread sammelt die empfangenen Bytes, damit jedes Lesen eine Zeitgrenze hat
            var empfang = Empfang = new System.Collections.Concurrent.BlockingCollection<int>();
            var leitung = LeseLeitung;
            // The loop ends when ReadByte returns -1 at end of stream or throws. The thread is a
            // background thread, so it does not keep the process alive.
            new System.Threading.Thread(() => { try { int b; while ((b = leitung.ReadByte()) >= 0) empfang.Add(b); } catch { } }) { IsBackground = true }.Start();
            return true;
        }

        /// <summary>
        /// Closing a serial port also closes its base stream, which ends that reader thread. For a
        /// device file, only the write stream is disposed; Empfang is not reset.
        /// </summary>
        public void Close()
        {
            ListenMode = false;
            if (Port != null && Port.IsOpen) Port.Close();
            else if (Leitung != null) Leitung.Dispose();
            Leitung = null;
        }

        public bool IsOpen
        {
            // Simulation counts as open even when Open was never called.
            get { return Simulation || Leitung != null; }
        }

        /// <summary>
        /// Waits at most Timeout ms for each byte; the TimeoutException ends up in the catch in
        /// Anfrage, which returns null.
        /// </summary>
        int LeseByte()
        {
            int b;
            if (!Empfang.TryTake(out b, Timeout)) throw new TimeoutException();
            return b;
        }

        /// <summary>
        /// Sendet ein Telegramm und liefert die Daten der Antwort, oder null, wenn keine, eine
        /// fehlerhafte oder eine ablehnende Antwort kommt.
        /// </summary>
        public byte[] Anfrage(byte cmd, params byte[] daten)
        {
            if (Simulation) return Simulation_Antwort(cmd, daten);
            try
            {
                int rest;
                while (Empfang.TryTake(out rest)) { }
                byte[] telegramm = Telegramm(cmd, daten);
                Leitung.Write(telegramm, 0, telegramm.Length);
                Leitung.Flush();
                // Bytes before STX are discarded. If no STX arrives, the per-byte timeout ends the
                // wait.
                while (LeseByte() != STX) { }
                byte antwortCmd = (byte)LeseByte();
                // The length is a single byte, so an answer carries 0 to 255 data bytes.
                int len = LeseByte();
                byte[] antwort = new byte[len];
                for (int i = 0; i < len; i++) antwort[i] = (byte)LeseByte();
                byte chk = (byte)LeseByte();
                // A NAK answer has a command byte different from cmd and is therefore rejected
                // here as well.
                if (chk != Pruefsumme(antwortCmd, antwort) || antwortCmd != cmd) return null;
                return antwort;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// XOR of the command, the length byte and every data byte. Example: cmd 0x52 with data
        /// {0x01} gives 0x52 ^ 0x01 ^ 0x01 = 0x52, because the length and the data cancel out.
        /// </summary>
        public static byte Pruefsumme(byte cmd, byte[] daten)
        {
            byte chk = (byte)(cmd ^ daten.Length);
            foreach (byte b in daten) chk ^= b;
            return chk;
        }

        /// <summary>
        /// Example: CMD_DEFAULT ('F', 0x46) with page 1 becomes 02 46 01 01 46.
        /// </summary>
        public static byte[] Telegramm(byte cmd, byte[] daten)
        {
            List<byte> t = new List<byte> { STX, cmd, (byte)daten.Length };
            t.AddRange(daten);
            t.Add(Pruefsumme(cmd, daten));
            return t.ToArray();
        }

        /// <summary>
        /// Each word is sent high byte first; for example, -2 (0xFFFE) becomes FF FE.
        /// </summary>
        public static byte[] Worte2Bytes(IEnumerable<short> worte)
        {
            List<byte> b = new List<byte>();
            foreach (short w in worte) { b.Add((byte)(w >> 8)); b.Add((byte)w); }
            return b.ToArray();
        }

        /// <summary>
        /// Reads a signed 32-bit value high byte first; the caller must ensure pos + 3 is inside d.
        /// Example: 00 00 01 2C gives 300.
        /// </summary>
        public static int Int32Lesen(byte[] d, int pos)
        {
            return (d[pos] << 24) | (d[pos + 1] << 16) | (d[pos + 2] << 8) | d[pos + 3];
        }

        #endregion

        #region Gerät

        public bool GetDeviceInfo(ref string info)
        {
            byte[] antwort = Anfrage(CMD_INFO);
            // Reset before the request, so a failed request leaves NONE behind.
            ConnectedDevice = DEVICE_LIST.NONE;
            if (antwort == null) return false;
            info = DeviceInfoString = Encoding.ASCII.GetString(antwort);
            // Later names win: an info text containing both "ET01" and "ME17" yields ME17.
            foreach (DEVICE_LIST d in new[] { DEVICE_LIST.ET01, DEVICE_LIST.ET02, DEVICE_LIST.ME17 })
                if (info.Contains(d.ToString())) ConnectedDevice = d;
            return ConnectedDevice != DEVICE_LIST.NONE;
        }

        /// <summary>
        /// Sucht den Transmitter und merkt sich seinen Typ. Liefert den Gerätetyp, kleiner 0 wenn
        /// keiner antwortet.
        /// </summary>
        public int FindTransmitter(bool sim, out string errorText)
        {
            errorText = "";
            // Checked before Init, so a connection the caller already had open is not closed
            // afterwards.
            bool warOffen = IsOpen;
            string info = "";
            // errorText becomes "Interface" when the port cannot be set up or opened,
            // "Transmitter" when no device is recognized, and stays empty on success.
            if (!Init(sim) || !Open()) errorText = "Interface";
            else if (!GetDeviceInfo(ref info)) errorText = "Transmitter";
            if (!warOffen && !Simulation) Close();
            return (int)ConnectedDevice;
        }

        public bool EnableParametrierung(bool on, bool teach)
        {
            // Sends two flag bytes, on and teach, each as 1 or 0.
            return Anfrage(CMD_PARAMETRIERUNG, (byte)(on ? 1 : 0), (byte)(teach ? 1 : 0)) != null;
        }

        public bool MessungStart()
        {
            ListenMode = Anfrage(CMD_START) != null;
            return ListenMode;
        }

        public bool MessungStop()
        {
            bool ok = Anfrage(CMD_STOP) != null;
            if (ok) ListenMode = false;
            return ok;
        }

        public bool SendNullung() { return Anfrage(CMD_NULLUNG) != null; }
        public bool SetDefault(FLASH_PAGES page) { return Anfrage(CMD_DEFAULT, (byte)page) != null; }
        public bool ActivateUserCalibration() { return Anfrage(CMD_USER_CAL) != null; }
        public bool SetDAC(short dac) { return Anfrage(CMD_DAC, Worte2Bytes(new[] { dac })) != null; }
        /// <summary>
        /// The cast keeps only the low 16 bits; for example, 70000 is sent as 4464.
        /// </summary>
        public bool SendDAC_LED(uint dac) { return Anfrage(CMD_DAC_LED, Worte2Bytes(new[] { (short)dac })) != null; }

        public bool GetAbglADC(int gain, ref long adc, ref int gainIst)
        {
            byte[] d = Anfrage(CMD_ADC, (byte)gain);
            // The answer holds a 32-bit ADC value followed by the gain actually used. On a shorter
            // answer the ref values stay unchanged.
            if (d == null || d.Length < 5) return false;
            adc = Int32Lesen(d, 0);
            gainIst = d[4];
            return true;
        }

        public bool GetReferenzAdc(int gain, ref long adc)
        {
            byte[] d = Anfrage(CMD_REFERENZ_ADC, (byte)gain);
            if (d == null || d.Length < 4) return false;
            adc = Int32Lesen(d, 0);
            return true;
        }

        public bool GetTempAdc(ref uint adc)
        {
            byte[] d = Anfrage(CMD_TEMP_ADC);
            if (d == null || d.Length < 4) return false;
            adc = (uint)Int32Lesen(d, 0);
            return true;
        }

        public bool GetTempMax(bool erase, ref int max, ref int count)
        {
            byte[] d = Anfrage(CMD_TEMP_MAX, (byte)(erase ? 1 : 0));
            if (d == null || d.Length < 4) return false;
            // Two signed 16-bit words; for example, FF FF gives -1.
            max = (short)((d[0] << 8) | d[1]);
            count = (short)((d[2] << 8) | d[3]);
            return true;
        }

        #endregion

        #region Flash-Pages

        bool LeseSeite(ParameterData.ParameterData.PARAMETER_TYP typ, ref List<short> daten, ProgressBar pb)
        {
            // Progress is set to 0 of 1 before the single request and to full afterwards; a
            // failure leaves it at 0.
            common_lib.Progressbar_Utils.SetProgressbar(pb, 0, 1);
            byte[] d = Anfrage(CMD_LESEN, (byte)typ);
            if (d == null) return false;
            daten = new List<short>();
            // Bytes are paired high byte first, and an odd trailing byte is ignored; a 5-byte
            // answer gives 2 words. Since the answer length is one byte, a page holds at most 127
            // words.
            for (int i = 0; i + 1 < d.Length; i += 2) daten.Add((short)((d[i] << 8) | d[i + 1]));
            common_lib.Progressbar_Utils.SetProgressbar(pb, 1);
            return true;
        }

        // Liest erst die Geräteinfo (legt den Gerätetyp fest), dann die Werksabgleich-Page
        public bool GetAbglFlashPage(ref List<short> daten)
        {
            string info = "";
            return GetDeviceInfo(ref info) && LeseSeite(ParameterData.ParameterData.PARAMETER_TYP.ABGL, ref daten, null);
        }

        public bool GetAnwenderFlashPage(ref List<short> daten)
        {
            return LeseSeite(ParameterData.ParameterData.PARAMETER_TYP.ANWENDER, ref daten, null);
        }

        // Die Page wird immer ganz gelesen und deckt damit jeden Tab ab
        public bool GetUserData(SIO_TAB_LIST tab, ref List<short> daten, ProgressBar pb)
        {
            return LeseSeite(ParameterData.ParameterData.PARAMETER_TYP.ANWENDER, ref daten, pb);
        }

        public bool GetWerksData(ABGL_SIO_TAB_LIST tab, ref List<short> daten, ProgressBar pb)
        {
            // Like GetUserData, this reads the whole factory page whatever tab is given.
            return LeseSeite(ParameterData.ParameterData.PARAMETER_TYP.ABGL, ref daten, pb);
        }

        // Schreibt Worte ab index in die Page
        public bool SchreibeWorte(ParameterData.ParameterData.PARAMETER_TYP typ, int index, params short[] worte)
        {
            // A negative index sends nothing and returns false; SendeAnwender uses this for
            // parameters a device does not have.
            if (index < 0) return false;
            // Data layout: page type byte, start index as one byte, then the words high byte
            // first.
            List<byte> d = new List<byte> { (byte)typ, (byte)index };
            d.AddRange(Worte2Bytes(worte));
            return Anfrage(CMD_SCHREIBEN, d.ToArray()) != null;
        }

        // Anwenderwort an der Stelle, die der verbundene Gerätetyp vorgibt (-1: nicht vorhanden)
        bool SendeAnwender(int et01, int et02, int me17, params short[] worte)
        {
            // Example: with an ME17 connected, SendMessbereichsAnfang passes -1, so nothing is
            // sent and the result is false. With no device detected, every call returns false.
            int index = ConnectedDevice == DEVICE_LIST.ET01 ? et01 : ConnectedDevice == DEVICE_LIST.ET02 ? et02 : ConnectedDevice == DEVICE_LIST.ME17 ? me17 : -1;
            return SchreibeWorte(ParameterData.ParameterData.PARAMETER_TYP.ANWENDER, index, worte);
        }

        bool SendeWerk(int index, params short[] worte)
        {
            return SchreibeWorte(ParameterData.ParameterData.PARAMETER_TYP.WERKSABGLEICH, index, worte);
        }

        static short Fest(double wert, int nachkomma)
        {
            // Fixed-point scaling: 12.34 with nk 2 gives 1234. Math.Round rounds halves to even,
            // so 0.125 with nk 2 (12.5) gives 12.
            return (short)Math.Round(wert * Math.Pow(10, nachkomma));
        }

        static short[] Lang(long wert)
        {
            // High word first. Example: 100000 (0x000186A0) gives {1, -31072}, the second being
            // 0x86A0 read as a signed short.
            return new[] { (short)(wert >> 16), (short)wert };
        }

        static short[] Text(string s, int worte)
        {
            // Returns the words that Rohdatenabbild.Text wrote into t for s, limited to the given
            // word count.
            List<short> t = new List<short>();
            new Rohdatenabbild(t, worte, false).Text(ref s, worte);
            return t.ToArray();
        }

        #endregion

        #region Anwenderparameter

        public bool SendBezeichnung(string s, ProgressBar pb)
        {
            // The name takes 10 words, starting at the BEZEICHNUNG position of the connected
            // device type.
            return SendeAnwender((int)ET01.PARAMETER_BEZEICHNUNG, (int)ET02.BEZEICHNUNG, (int)ME17.BEZEICHNUNG, Text(s, 10));
        }

        /// <summary>
        /// In this group, -1 marks a parameter the device type does not have; the call then returns
        /// false without sending.
        /// </summary>
        public bool SendMessbereichsAnfang(double wert, int nk) { return SendeAnwender((int)ET01.PARAMETER_UT_MIN_MESSBEREICH, (int)ET02.MESSBEREICH_ANFANG, -1, Fest(wert, nk)); }
        public bool SendMessbereichsEnde(double wert, int nk) { return SendeAnwender((int)ET01.PARAMETER_UT_MAX_MESSBEREICH, (int)ET02.MESSBEREICH_ENDE, -1, Fest(wert, nk)); }
        public bool SendDampingTruebung(double wert, int nk) { return SendeAnwender((int)ET01.PARAMETER_DAMPING_T, (int)ET02.DAMPING_TRUEBUNG, (int)ME17.DAMPING, Fest(wert, nk)); }
        public bool SendDampingTemperatur(double wert, int nk) { return SendeAnwender((int)ET01.PARAMETER_DAMPING_TEMP, (int)ET02.DAMPING_TEMPERATUR, -1, Fest(wert, nk)); }
        public bool SendNullpunktsfenster(int wert) { return SendeAnwender((int)ET01.PARAMETER_NULLEINSTELLUNG, (int)ET02.NULLPUNKTSFENSTER, (int)ME17.NULLPUNKTSFENSTER, (short)wert); }
        public bool SendUserOffset(int wert) { return SendeAnwender((int)ET01.PARAMETER_OFFSET, (int)ET02.USER_OFFSET, (int)ME17.USER_OFFSET, (short)wert); }
        public bool SendSchaltpunktAUS(double wert, int nk) { return SendeAnwender((int)ET01.PARAMETER_SCHALTPUNKT_AUS, (int)ET02.SCHALTPUNKT_AUS, -1, Fest(wert, nk)); }
        public bool SendSchaltpunktEIN(double wert, int nk) { return SendeAnwender((int)ET01.PARAMETER_SCHALTPUNKT_EIN, (int)ET02.SCHALTPUNKT_EIN, -1, Fest(wert, nk)); }
        public bool SendSchaltpunktDelay(double wert, int nk) { return SendeAnwender((int)ET01.PARAMETER_SCHALTPUNKT_DELAY, (int)ET02.SCHALTPUNKT_DELAY, -1, Fest(wert, nk)); }
        public bool SendSchaltpunktFunktion(int wert) { return SendeAnwender((int)ET01.PARAMETER_SCHALTPUNKT_FUNKTION, (int)ET02.SCHALTPUNKT_FUNKTION, -1, (short)wert); }
        public bool SendIGrenzMin(double wert, int nk) { return SendeAnwender((int)ET01.PARAMETER_UT_MIN_AUSGANG, (int)ET02.AUSGANG_MIN, (int)ME17.AUSGANG_MIN, Fest(wert, nk)); }
        public bool SendIGrenzMax(double wert, int nk) { return SendeAnwender((int)ET01.PARAMETER_UT_MAX_AUSGANG, (int)ET02.AUSGANG_MAX, (int)ME17.AUSGANG_MAX, Fest(wert, nk)); }
        public bool SendIError(double wert, int nk) { return SendeAnwender((int)ET01.PARAMETER_UT_ERROR_AUSGANG, (int)ET02.AUSGANG_ERROR, (int)ME17.AUSGANG_ERROR, Fest(wert, nk)); }
        /// <summary>
        /// ET01 has no counterpart, so an ET01 always gets false here.
        /// </summary>
        public bool SendUserCalCount(int wert) { return SendeAnwender(-1, (int)ET02.USER_CALIBRATION_COUNT, (int)ME17.TABELLE_COUNT, (short)wert); }

        // ET02
        public bool SendUnit(int unit) { return SendeAnwender(-1, (int)ET02.UNIT, -1, (short)unit); }
        public bool SendUserDP(int dp) { return SendeAnwender(-1, (int)ET02.USER_RANGE_DP, -1, (short)dp); }
        public bool SendUserMeasuringRange(int range) { return SendeAnwender(-1, (int)ET02.USER_MEASURINGRANGE, -1, (short)range); }
        /// <summary>
        /// i selects both the array element and the offset from CAL_IST, so it must be a valid
        /// index into ist.
        /// </summary>
        public bool SendUserCalIst(int i, int[] ist) { return SendeAnwender(-1, (int)ET02.CAL_IST + i, -1, (short)ist[i]); }
        public bool SendUserCalSoll(int i, int[] soll) { return SendeAnwender(-1, (int)ET02.CAL_SOLL + i, -1, (short)soll[i]); }

        // ME17
        public bool SendDisplay(int wert) { return SendeAnwender(-1, -1, (int)ME17.DISPLAY, (short)wert); }
        public bool SendSprache(int wert) { return SendeAnwender(-1, -1, (int)ME17.SPRACHE, (short)wert); }
        public bool SendKeylock(int wert) { return SendeAnwender(-1, -1, (int)ME17.KEYLOCK, (short)wert); }
        public bool SendUnit_ME17(ParameterData_ME17.UNIT_LIST unit) { return SendeAnwender(-1, -1, (int)ME17.USER_EINHEIT, (short)unit); }
        /// <summary>
        /// ME17 range limits are 32-bit values: they are rounded and sent as two words via Lang.
        /// </summary>
        public bool SendMessbereichsAnfang_ME17(double norm) { return SendeAnwender(-1, -1, (int)ME17.MESSBEREICH_ANFANG, Lang((long)Math.Round(norm))); }
        public bool SendMessbereichsEnde_ME17(double norm) { return SendeAnwender(-1, -1, (int)ME17.MESSBEREICH_ENDE, Lang((long)Math.Round(norm))); }
        public bool SendeAnzeigeKommaPos(int wert) { return SendeAnwender(-1, -1, (int)ME17.ANZEIGE_KOMMAPOS, (short)wert); }
        public bool SendAnzeigeRangeAnfang(int wert) { return SendeAnwender(-1, -1, (int)ME17.ANZEIGE_RANGE_ANFANG, (short)wert); }
        public bool SendAnzeigeRangeEnde(int wert) { return SendeAnwender(-1, -1, (int)ME17.ANZEIGE_RANGE_ENDE, (short)wert); }
        public bool SendAnzeigeEinheit(string einheit) { return SendeAnwender(-1, -1, (int)ME17.TABLE_UNIT, Text(einheit, 4)); }
        public bool SendMaxTemp_ME17(int wert) { return SendeAnwender(-1, -1, (int)ME17.TEMP_MAX, (short)wert); }
        public bool SendMaxTempCount_ME17(int wert) { return SendeAnwender(-1, -1, (int)ME17.TEMP_MAX_COUNT, (short)wert); }
        /// <summary>
        /// Writes word 15 of the factory page, whatever device is connected.
        /// </summary>
        public bool SendTempLimit_ME17(int wert) { return SendeWerk(15, (short)wert); }    // Werksabgleich-Page ME17: TempLimit

        /// <summary>
        /// Each table entry takes four words, ist (high, low) then soll (high, low), so entry n
        /// starts at TABELLE + 4n. Index 2, for example, starts at TABELLE + 8.
        /// </summary>
        public bool SendTableItem_ME17(int index, ParameterData_ME17.LinTabEntry item)
        {
            List<short> w = new List<short>(Lang(item.ist));
            w.AddRange(Lang(item.soll));
            return SendeAnwender(-1, -1, (int)ME17.TABELLE + 4 * index, w.ToArray());
        }

        #endregion

        #region Werksabgleich ET02

        /// <summary>
        /// The serial number takes 8 words, starting at NETZWERKNUMMER_1.
        /// </summary>
        public bool SendSeriennummer(string sn) { return SendeWerk((int)ET02W.NETZWERKNUMMER_1, Text(sn, 8)); }
        public bool SendDAC(int i, uint dac) { return SendeWerk((int)ET02W.DAC_0 + i, (short)dac); }
        public bool SendTemperaturT25(uint t25) { return SendeWerk((int)ET02W.TEMPERATUR_T25, (short)t25); }
        public bool SendTemperaturGain(int gain) { return SendeWerk((int)ET02W.TEMPERATUR_GAIN, (short)gain); }
        public bool SendTemperaturMaxLED(int wert) { return SendeWerk((int)ET02W.TEMPERATUR_MAX_LED, (short)wert); }
        public bool SendADCCalibrationCount(int count) { return SendeWerk((int)ET02W.ADC_COUNT, (short)count); }
        /// <summary>
        /// ADC values take two words each, so entry i lies at ADC_0 + 2i; the gain pairs below use
        /// the same spacing.
        /// </summary>
        public bool SendAbglADC(int i, long adc) { return SendeWerk((int)ET02W.ADC_0 + 2 * i, Lang(adc)); }
        public bool SendAbglAU(int i, int au) { return SendeWerk((int)ET02W.AU_0 + i, (short)au); }
        public bool SendAbglGain(int i, int gain0, int gain1) { return SendeWerk((int)ET02W.GAIN_0 + 2 * i, (short)gain0, (short)gain1); }
        public bool SendEBCCalibrationCount(int count) { return SendeWerk((int)ET02W.EBC_COUNT, (short)count); }
        public bool SendEBC(int i, int ebc) { return SendeWerk((int)ET02W.EBC_0 + i, (short)ebc); }
        public bool SendEBC_AU(int i, int au) { return SendeWerk((int)ET02W.AU_EBC_0 + i, (short)au); }

        #endregion

        #region Messwerte

        // Liest einen Messwertsatz: vier 32-Bit-Werte und den Schaltstatus
        int[] LeseMesswerte(out bool schaltstatus)
        {
            schaltstatus = false;
            byte[] d = Anfrage(CMD_MESSWERTE);
            // The answer must hold four 32-bit values at offsets 0, 4, 8 and 12, plus the switch
            // status byte at 16; any nonzero status counts as on.
            if (d == null || d.Length < 17) return null;
            schaltstatus = d[16] != 0;
            return new[] { Int32Lesen(d, 0), Int32Lesen(d, 4), Int32Lesen(d, 8), Int32Lesen(d, 12) };
        }

        // Nach einer Änderung im Programming Center wird die Anwender-Page neu gelesen
        bool Aktualisieren(ParameterData.ParameterData p, bool paramChanged)
        {
            List<short> seite = null;
            // Without a change, returns true without a request. A failed page read returns false,
            // so no measurement is taken.
            if (!paramChanged) return true;
            if (!GetAnwenderFlashPage(ref seite)) return false;
            p.SetRohdaten(ParameterData.ParameterData.PARAMETER_TYP.ANWENDER, seite);
            return true;
        }

        public bool ReceiveMesswerte_ET01(ref DiagrammData.DiagrammData data, bool sim, ref ParameterData_ET01 p, bool paramChanged)
        {
            bool schalt = false;
            int[] m = Aktualisieren(p, paramChanged) ? LeseMesswerte(out schalt) : null;
            if (m == null) return false;
            // Example: m[0] = 523 gives 52.3 and m[2] = 1200 gives 12.0. The fourth value is fixed
            // to 0, and the raw values are passed along.
            data.Setzen(m[0] / 10.0, m[1] / 10.0, m[2] / 100.0, 0, schalt, m);
            return true;
        }

        public bool ReceiveMesswerte_ET02(ref DiagrammData.DiagrammData data, bool sim, ref ParameterData_ET02 p, bool paramChanged)
        {
            bool schalt = false;
            int[] m = Aktualisieren(p, paramChanged) ? LeseMesswerte(out schalt) : null;
            if (m == null) return false;
            // Only the first value goes through the parameter record's own conversion; the rest
            // use the same divisors as ET01.
            data.Setzen(p.Norm2Messwert(m[0]), m[1] / 10.0, m[2] / 100.0, 0, schalt, m);
            return true;
        }

        public bool ReceiveMesswerte_ME17(ref DiagrammData.DiagrammData data, bool sim, ref ParameterData_ME17 p, bool paramChanged)
        {
            bool schalt = false;
            int digits;
            int[] m = Aktualisieren(p, paramChanged) ? LeseMesswerte(out schalt) : null;
            if (m == null) return false;
            // Here the fourth raw value is converted for the display via Norm2Anzeige.
            data.Setzen(p.GrundNorm2Messwert(m[0], out digits), m[1] / 10.0, m[2] / 100.0, p.Norm2Anzeige(m[3], out digits), schalt, m);
            return true;
        }

        #endregion

        #region Simulation

        /// <summary>
        /// Simulated pages, keyed by the page type byte. Each is created on first access as 32 zero
        /// words and kept for the life of this object.
        /// </summary>
        Dictionary<int, List<short>> SimSeiten = new Dictionary<int, List<short>>();
        DateTime SimStart = DateTime.Now;

        // Antwortet wie ein ET01 mit leerem Speicher; Messwerte als langsame Schwingung
        byte[] Simulation_Antwort(byte cmd, byte[] daten)
        {
            switch (cmd)
            {
                case CMD_INFO:
                    // Contains "ET01", so GetDeviceInfo in simulation always sets ConnectedDevice
                    // to ET01.
                    return Encoding.ASCII.GetBytes("ET01 Simulation");
                case CMD_LESEN:
                    if (!SimSeiten.ContainsKey(daten[0])) SimSeiten[daten[0]] = new List<short>(new short[32]);
                    // A page of 32 words answers with 64 bytes.
                    return Worte2Bytes(SimSeiten[daten[0]]);
                case CMD_SCHREIBEN:
                    if (!SimSeiten.ContainsKey(daten[0])) SimSeiten[daten[0]] = new List<short>(new short[32]);
                    // daten[0] is the page, daten[1] the start word, and the words follow from
                    // byte 2 on. Example: {p, 3, 0x00, 0x05, 0x00, 0x07} sets words 3 and 4 to 5
                    // and 7.
                    for (int i = 2; i + 1 < daten.Length; i += 2)
                        SimSeiten[daten[0]][daten[1] + (i - 2) / 2] = (short)((daten[i] << 8) | daten[i + 1]);
                    return new byte[0];
                case CMD_MESSWERTE:
                    // Example: at t = 0, truebung is 500, the second value 250, the third 400 +
                    // 500 × 16 / 10 = 1200, and the status 0, since 500 is not above 500. truebung
                    // swings between 100 and 900 with a period of about 126 s.
                    double t = (DateTime.Now - SimStart).TotalSeconds;
                    int truebung = (int)(500 + 400 * Math.Sin(t / 20));
                    List<byte> m = new List<byte>();
                    foreach (int w in new[] { truebung, 250 + (int)(20 * Math.Sin(t / 60)), 400 + truebung * 16 / 10, 0 })
                        m.AddRange(new[] { (byte)(w >> 24), (byte)(w >> 16), (byte)(w >> 8), (byte)w });
                    m.Add((byte)(truebung > 500 ? 1 : 0));
                    return m.ToArray();
                default:
                    // Any other command gets eight zero bytes, so it counts as successful and its
                    // values read as 0.
                    return new byte[8];
            }
        }

        #endregion
    }

    /// <summary>
    /// Lesemethoden mit out-Parameter, wie ME17_Data und FormMainform sie aufrufen.
    /// </summary>
    public static class Sio_Basis_Out
    {
        /// <summary>
        /// Each extension first assigns its out value, as C# requires, then passes it on by ref.
        /// Calls written with out cannot bind to the ref instance methods, so they resolve to these
        /// extensions.
        /// </summary>
        public static bool GetDeviceInfo(this Sio_Basis sio, out string info)
        {
            info = "";
            return sio.GetDeviceInfo(ref info);
        }

        public static int FindTransmitter(this Sio_Basis sio, bool sim, ref string errorText)
        {
            // Reverses the adaptation: the caller's ref string is handed to the instance method as
            // out, which always overwrites it.
            return sio.FindTransmitter(sim, out errorText);
        }

        public static bool GetAbglFlashPage(this Sio_Basis sio, out List<short> daten)
        {
            daten = null;
            return sio.GetAbglFlashPage(ref daten);
        }

        public static bool GetAnwenderFlashPage(this Sio_Basis sio, out List<short> daten)
        {
            daten = null;
            return sio.GetAnwenderFlashPage(ref daten);
        }

        public static bool GetUserData(this Sio_Basis sio, Sio_Basis.SIO_TAB_LIST tab, out List<short> daten, ProgressBar pb)
        {
            daten = null;
            return sio.GetUserData(tab, ref daten, pb);
        }
    }
}
