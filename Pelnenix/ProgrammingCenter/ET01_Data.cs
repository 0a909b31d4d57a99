/*
 * Hält den Parameterdatensatz eines ET01 und bewegt ihn zwischen Transmitter, Dialog und Datei.
 * Init liest Geräteinfo und beide Flash-Pages; GetUserData liest die Anwender-Page neu;
 * SendUserData schreibt die Parameter des gewählten Tabs (oder aller Tabs) in den Transmitter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pelnenix.ParameterData;
using Pelnenix.Sio;
using common_lib;

namespace Pelnenix.ProgrammingCenter
{
    /// <summary>
    /// Owns one ParameterData_ET01 and shares the Sio_Basis it was given. Dialog edits go into
    /// MyParameter through the properties; this class sends them to the transmitter only in
    /// SendUserData and writes them to a file only in SaveParameter.
    /// </summary>
    public class ET01_Data
    {
        public enum ET01_ERROR_LIST
        {
            NO_ERROR = 0,
            INTERFACE_ERROR,
            OPEN_ERROR,
            COMMUNICATION_ERROR,
            CONNECT_ERROR,
            READ_ERROR,
            WRITE_ERROR
        };

        /// <summary>
        /// Its ListenMode decides whether Init and SendUserData stop and restart measurement around
        /// their work.
        /// </summary>
        private Sio_Basis MySio;
        private ParameterData_ET01 MyParameter = new ParameterData_ET01();
        public string WriteFilename = "";
        public string ReadFilename = "";

        /// <summary>
        /// Only the reference is stored. Reassigning the caller's variable later does not change
        /// MySio.
        /// </summary>
        public ET01_Data(ref Sio_Basis mySio)
        {
            MySio = mySio;
        }

        /// <summary>
        /// Läuft die Messung, wird sie nur angehalten und danach wieder gestartet; sonst wird die
        /// Schnittstelle initialisiert und geöffnet.
        /// </summary>
        public ET01_ERROR_LIST Init(bool simFlag)
        {
            ET01_ERROR_LIST err = ET01_ERROR_LIST.NO_ERROR;
            bool listenMode = MySio.ListenMode;
            string info = "";
            List<short> seite = null;

            // The else chain stops at the first failing step. simFlag is only used when not in
            // listen mode.
            if (listenMode) MySio.MessungStop();
            else if (!MySio.Init(simFlag)) err = ET01_ERROR_LIST.INTERFACE_ERROR;
            else if (!MySio.Open()) err = ET01_ERROR_LIST.OPEN_ERROR;

            // Every later step checks err, so after the first failure no further page is read and
            // MyParameter keeps its earlier raw data.
            if (err == ET01_ERROR_LIST.NO_ERROR && !MySio.GetDeviceInfo(ref info)) err = ET01_ERROR_LIST.CONNECT_ERROR;
            // This runs even after a failure, so DeviceInfo then shows whatever info holds.
            MyParameter.DeviceInfoString = info;
            // The factory page is read and applied before the user page, and the same seite
            // variable serves both reads.
            if (err == ET01_ERROR_LIST.NO_ERROR && !MySio.GetAbglFlashPage(ref seite)) err = ET01_ERROR_LIST.COMMUNICATION_ERROR;
            if (err == ET01_ERROR_LIST.NO_ERROR) MyParameter.SetRohdaten(ParameterData.ParameterData.PARAMETER_TYP.WERKSABGLEICH, seite);
            if (err == ET01_ERROR_LIST.NO_ERROR && !MySio.GetAnwenderFlashPage(ref seite)) err = ET01_ERROR_LIST.COMMUNICATION_ERROR;
            if (err == ET01_ERROR_LIST.NO_ERROR) MyParameter.SetRohdaten(ParameterData.ParameterData.PARAMETER_TYP.ANWENDER, seite);

            // In listen mode the measurement is restarted whatever err is.
            if (listenMode) MySio.MessungStart();
            return err;
        }

        public ET01_ERROR_LIST GetUserData(Sio_Basis.SIO_TAB_LIST tab, ProgressBar progressBar)
        {
            List<short> seite = null;
            // On failure MyParameter is left as it was. Unlike Init and SendUserData, this method
            // does not stop or restart the measurement.
            if (!MySio.GetUserData(tab, ref seite, progressBar)) return ET01_ERROR_LIST.READ_ERROR;
            MyParameter.SetRohdaten(ParameterData.ParameterData.PARAMETER_TYP.ANWENDER, seite);
            return ET01_ERROR_LIST.NO_ERROR;
        }

        /// <summary>
        /// Schreibt die Parameter des Tabs; nach dem ersten Fehler wird nichts mehr gesendet.
        /// </summary>
        public ET01_ERROR_LIST SendUserData(Sio_Basis.SIO_TAB_LIST tab, ProgressBar progressBar)
        {
            bool listenMode = MySio.ListenMode;
            bool alle = tab == Sio_Basis.SIO_TAB_LIST.ALL;
            ParameterData_ET01 p = MyParameter;
            // The lambdas read p's fields only when the loop runs them. A tab matching no group
            // leaves the list empty, and the method returns NO_ERROR.
            List<Func<bool>> sendungen = new List<Func<bool>>();

            // ALL queues every group, in this order: name, measurement, switch points, analog
            // output.
            if (alle || tab == Sio_Basis.SIO_TAB_LIST.TRANS_FISCH)
                sendungen.Add(() => MySio.SendBezeichnung(p.Bezeichnung, null));
            // The 1 passed with percent and seconds values and the 2 passed with currents line up
            // with GetTeiler's divisors 10 and 100 for those parameters.
            if (alle || tab == Sio_Basis.SIO_TAB_LIST.MESSUNG_FISCH)
                sendungen.AddRange(new Func<bool>[] {
                    () => MySio.SendMessbereichsAnfang(p.MessbereichsAnfangNorm, 1),
                    () => MySio.SendMessbereichsEnde(p.MessbereichsEndeNorm, 1),
                    () => MySio.SendDampingTruebung(p.DampingTruebung, 1),
                    () => MySio.SendDampingTemperatur(p.DampingTemperatur, 1),
                    () => MySio.SendNullpunktsfenster(p.Nullpunktsfenster),
                    () => MySio.SendUserOffset(p.UserOffset) });
            if (alle || tab == Sio_Basis.SIO_TAB_LIST.SCHALTPUNKTE_FISCH)
                sendungen.AddRange(new Func<bool>[] {
                    () => MySio.SendSchaltpunktAUS(p.SchaltpunktAus, 1),
                    () => MySio.SendSchaltpunktEIN(p.SchaltpunktEin, 1),
                    () => MySio.SendSchaltpunktDelay(p.SchaltpunktDelay, 1),
                    () => MySio.SendSchaltpunktFunktion(p.SchaltpunktFunktion) });
            if (alle || tab == Sio_Basis.SIO_TAB_LIST.ANALOGAUSGANG_FISCH)
                sendungen.AddRange(new Func<bool>[] {
                    () => MySio.SendIGrenzMin(p.AusgangMin, 2),
                    () => MySio.SendIGrenzMax(p.AusgangMax, 2),
                    () => MySio.SendIError(p.AusgangError, 2) });

            // Measurement is stopped only around the sends and is restarted even after a failed
            // send.
            if (listenMode) MySio.MessungStop();
            bool ok = true;
            Progressbar_Utils.SetProgressbar(progressBar, 0, sendungen.Count);
            // Having ok in the condition ends the loop at the first false. The progress bar is
            // still advanced for the step that failed.
            for (int i = 0; i < sendungen.Count && ok; i++)
            {
                ok = sendungen[i]();
                Progressbar_Utils.SetProgressbar(progressBar, i + 1);
            }
            if (listenMode) MySio.MessungStart();
            return ok ? ET01_ERROR_LIST.NO_ERROR : ET01_ERROR_LIST.WRITE_ERROR;
        }

        public string DeviceInfo { get { return MyParameter.DeviceInfoString; } }
        public string GetSn() { return MyParameter.Seriennummer; }
        public string GetBezeichnung() { return MyParameter.Bezeichnung; }

        public short GetAnwenderDaten(ParameterData_ET01.ANWENDER_PARAMETER_LIST_ET01 index)
        {
            return MyParameter.GetAnwenderDaten(index);
        }

        // Anwenderwort mit seinem Festkomma-Teiler als Zahl
        public double FormatDoubleAnwenderDaten(ParameterData_ET01.ANWENDER_PARAMETER_LIST_ET01 index)
        {
            // Divides the raw word by its divisor. PARAMETER_UT_MAX_AUSGANG holding 2000 gives
            // 20.0.
            return GetAnwenderDaten(index) / ParameterData_ET01.GetTeiler(index);
        }

        /// <summary>
        /// These setters change MyParameter in memory only.
        /// </summary>
        public string Bezeichnung { get { return MyParameter.Bezeichnung; } set { MyParameter.Bezeichnung = value; } }
        public double MessbereichsAnfang { get { return MyParameter.MessbereichsAnfangNorm; } set { MyParameter.MessbereichsAnfangNorm = value; } }
        public double MessbereichsEnde { get { return MyParameter.MessbereichsEndeNorm; } set { MyParameter.MessbereichsEndeNorm = value; } }
        public double DampingTruebung { get { return MyParameter.DampingTruebung; } set { MyParameter.DampingTruebung = value; } }
        public double DampingTemperatur { get { return MyParameter.DampingTemperatur; } set { MyParameter.DampingTemperatur = value; } }
        public int Nullpunktsfenster { get { return MyParameter.Nullpunktsfenster; } set { MyParameter.Nullpunktsfenster = value; } }
        public short UserOffset { get { return MyParameter.UserOffset; } set { MyParameter.UserOffset = value; } }
        public double SchaltpunktEin { get { return MyParameter.SchaltpunktEin; } set { MyParameter.SchaltpunktEin = value; } }
        public double SchaltpunktAus { get { return MyParameter.SchaltpunktAus; } set { MyParameter.SchaltpunktAus = value; } }
        public double SchaltpunktDelay { get { return MyParameter.SchaltpunktDelay; } set { MyParameter.SchaltpunktDelay = value; } }
        public int SchaltpunktFunktion { get { return MyParameter.SchaltpunktFunktion; } set { MyParameter.SchaltpunktFunktion = value; } }
        public double AusgangMin { get { return MyParameter.AusgangMin; } set { MyParameter.AusgangMin = value; } }
        public double AusgangMax { get { return MyParameter.AusgangMax; } set { MyParameter.AusgangMax = value; } }
        public double AusgangError { get { return MyParameter.AusgangError; } set { MyParameter.AusgangError = value; } }

        // Offset in Prozent <-> ADC-Einheiten (AdcBereich entspricht 100 %)
        public double Offset2Adc(double offset)
        {
            // With the default AdcBereich of 4000, 1.5 % gives 1.5 * 4000 / 100 = 60. Math.Round
            // rounds halves to even.
            return Math.Round(offset * MyParameter.AdcBereich / 100.0);
        }

        public double Adc2Offset(short adc)
        {
            // Inverse without rounding: 60 gives 60 * 100.0 / 4000 = 1.5. The 100.0 keeps the
            // arithmetic in double, so an AdcBereich of 0 yields infinity or NaN.
            return adc * 100.0 / MyParameter.AdcBereich;
        }

        /// <summary>
        /// Factory page values. The field defaults are 0 and 100.
        /// </summary>
        public double GetGrundMessbereichMax() { return MyParameter.GrundMessbereichMax; }
        public double GetGrundMessbereichMin() { return MyParameter.GrundMessbereichMin; }

        public bool LoadParameter(string fname)
        {
            // Returns Load's result directly, with no exception handling here.
            return MyParameter.Load(fname);
        }

        public bool SaveParameter(string fname)
        {
            // Any exception from Save becomes false, so the caller gets no detail about the
            // failure.
            try
            {
                MyParameter.Save(fname);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
