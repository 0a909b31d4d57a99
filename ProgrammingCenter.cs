/*
 * Öffnet das Programming Center für das verbundene Gerät: den ET01-Dialog oder für ET02 und ME17
 * den Listendialog über deren Datenklassen. Der Dialog läuft neben dem Hauptfenster weiter.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Pelnenix.Abgleich;
using Pelnenix.ParameterData;
using Pelnenix.ProgrammingCenter;
using Pelnenix.Sio;

namespace GARRALIA_Programmer
{
    /// <summary>
    /// Holds at most one dialog for the connected device. Form_ET01 is set for ET01 and Form_Liste
    /// for ET02 or ME17, and every member checks which of them is non-null.
    /// </summary>
    public class ProgrammingCenter
    {
        /// <summary>
        /// Comes from the code that FindTransmitter returns. It is reset to NONE when ET02 or ME17
        /// initialisation fails, so callers can test it after construction to see whether a dialog
        /// was opened.
        /// </summary>
        public Sio_Basis.DEVICE_LIST ConnectedDevice;
        FormProgrammingCenter_ET01 Form_ET01;
        FormProgrammingCenter_Liste Form_Liste;
        /// <summary>
        /// Filled through ref by GetParameter and LoadParameter. The delegates given to the list
        /// dialog write into this same field, so the dialog, SetUserOffset and
        /// GetTransmitterParameter_* all work on one object.
        /// </summary>
        ParameterData_ET02 Parameter_ET02;
        ParameterData_ME17 Parameter_ME17;

        public ProgrammingCenter(Sio_Basis sio, bool simulation, bool serviceansicht)
        {
            string fehler;
            ConnectedDevice = (Sio_Basis.DEVICE_LIST)sio.FindTransmitter(simulation, out fehler);
            // A device code other than the three cases opens no dialog and leaves both form fields
            // null; OpenFlag and IsParameterChanged then read false.
            switch (ConnectedDevice)
            {
                case Sio_Basis.DEVICE_LIST.ET01:
                    Form_ET01 = new FormProgrammingCenter_ET01();
                    Form_ET01.Init(ref sio, simulation);
                    Form_ET01.Show();
                    break;
                case Sio_Basis.DEVICE_LIST.ET02:
                    Werksabgleich_Data_ET02 et02 = new Werksabgleich_Data_ET02(ref sio);
                    // On a failed Init the constructor returns before any dialog exists, so the
                    // parameter field may still be null.
                    if (et02.Init(simulation) != Werksabgleich_Data_ET02.ET02_ERROR_LIST.NO_ERROR) { ConnectedDevice = Sio_Basis.DEVICE_LIST.NONE; return; }
                    et02.GetParameter(ref Parameter_ET02);
                    // The list dialog gets the title and delegates for reading current parameters,
                    // reading and sending all user tables with its progress bar (each reporting
                    // success as bool), loading a file into the field, and saving.
                    Form_Liste = new FormProgrammingCenter_Liste(Localisation.GetString("ProgrammingCenter") + " ET02",
                        () => { et02.GetParameter(ref Parameter_ET02); return Parameter_ET02; },
                        pb => et02.GetUserData(Sio_Basis.SIO_TAB_LIST.ALL, pb) == Werksabgleich_Data_ET02.ET02_ERROR_LIST.NO_ERROR,
                        pb => et02.SendUserData(Sio_Basis.SIO_TAB_LIST.ALL, pb) == Werksabgleich_Data_ET02.ET02_ERROR_LIST.NO_ERROR,
                        f => et02.LoadParameter(f, ref Parameter_ET02), et02.SaveParameter);
                    Form_Liste.Show();
                    break;
                case Sio_Basis.DEVICE_LIST.ME17:
                    ME17_Data me17 = new ME17_Data(ref sio);
                    if (me17.Init(simulation, ref Parameter_ME17) != ME17_Data.ME17_ERROR_LIST.NO_ERROR) { ConnectedDevice = Sio_Basis.DEVICE_LIST.NONE; return; }
                    me17.GetParameter(ref Parameter_ME17);
                    Form_Liste = new FormProgrammingCenter_Liste(Localisation.GetString("ProgrammingCenter") + " ME17",
                        () => Parameter_ME17,
                        pb => me17.GetUserData(Sio_Basis.SIO_TAB_LIST.ALL, pb) == ME17_Data.ME17_ERROR_LIST.NO_ERROR,
                        pb => me17.SendUserData(Sio_Basis.SIO_TAB_LIST.ALL, pb) == ME17_Data.ME17_ERROR_LIST.NO_ERROR,
                        f => me17.LoadParameter(f, ref Parameter_ME17), me17.SaveParameter);
                    Form_Liste.Show();
                    break;
            }
        }

        public bool OpenFlag
        {
            // The ET01 dialog takes precedence over the list dialog.
            get { return Form_ET01 != null ? Form_ET01.OpenFlag : Form_Liste != null && Form_Liste.OpenFlag; }
        }

        public bool IsParameterChanged
        {
            get { return Form_ET01 != null ? Form_ET01.IsParameterChanged : Form_Liste != null && Form_Liste.IsParameterChanged; }
            // The value goes to whichever dialog exists; with none, nothing happens.
            set { if (Form_ET01 != null) Form_ET01.IsParameterChanged = value; if (Form_Liste != null) Form_Liste.IsParameterChanged = value; }
        }

        public void GetTransmitterParameter_ET01(ref ParameterData_ET01 p) { if (Form_ET01 != null) Form_ET01.GetTransmitterParameter(ref p); }
        /// <summary>
        /// p stays unchanged when no ET02 data exists. Otherwise the caller shares the stored
        /// object, so later changes made through the dialog show there too.
        /// </summary>
        public void GetTransmitterParameter_ET02(ref ParameterData_ET02 p) { if (Parameter_ET02 != null) p = Parameter_ET02; }
        public void GetTransmitterParameter_ME17(ref ParameterData_ME17 p) { if (Parameter_ME17 != null) p = Parameter_ME17; }

        // Nach dem Nullen: neu gelesene Anwender-Page in den Dialog übernehmen
        public void SetUserOffset(List<short> anwenderPage)
        {
            if (Form_ET01 != null)
            {
                // A temporary object decodes the user page, and only its UserOffset reaches the
                // ET01 dialog; the other dialog values are left as they are.
                ParameterData_ET01 p = new ParameterData_ET01();
                p.SetRohdaten(ParameterData.PARAMETER_TYP.ANWENDER, anwenderPage);
                Form_ET01.UserOffset = p.UserOffset;
            }
            if (Parameter_ET02 != null) Parameter_ET02.SetRohdaten(ParameterData.PARAMETER_TYP.ANWENDER, anwenderPage);
            if (Parameter_ME17 != null) Parameter_ME17.SetRohdaten(ParameterData.PARAMETER_TYP.ANWENDER, anwenderPage);
            if (Form_Liste != null) Form_Liste.Anzeigen();
        }

        public void UpdateSprache()
        {
            // Only the ET01 dialog is told about a language change.
            if (Form_ET01 != null) Form_ET01.UpdateSprache();
        }
    }
}
