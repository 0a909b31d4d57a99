/*
 * Werksabgleich des ME17 über ME17_Data: liest beide Flash-Pages, zeigt den Datensatz als Liste,
 * testet DAC, ADC- und Temperaturpunkt am Gerät und schreibt die Werksabgleich- und
 * Anwenderdaten zurück; Datei laden und speichern wie im Programming Center.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using GARRALIA_Programmer;
using Pelnenix.ParameterData;
using Pelnenix.ProgrammingCenter;
using Pelnenix.Sio;

namespace Pelnenix.Abgleich
{
    public class FormWerksabgleich_ME17 : FormProgrammingCenter_Liste
    {
        Sio_Basis MySio;
        ME17_Data MyData;
        ParameterData_ME17 MyParameter = new ParameterData_ME17("");
        bool Simulation;

        public FormWerksabgleich_ME17(Sio_Basis mySio, bool simFlag)
            : this(new Holder(), mySio, simFlag) { }

        // Die Funktionen der Basisklasse greifen über den Holder auf diese Instanz zu
        class Holder { public FormWerksabgleich_ME17 Form; }

        FormWerksabgleich_ME17(Holder h, Sio_Basis mySio, bool simFlag)
            : base(Localisation.GetString("Werksabgleich") + " ME17", () => h.Form.MyParameter, pb => h.Form.Lesen(), pb => h.Form.Schreiben(pb),
                   f => h.Form.MyData.LoadParameter(f, ref h.Form.MyParameter), f => h.Form.MyData.SaveParameter(f))
        {
            h.Form = this;
            Init(ref mySio, simFlag);
            Knopf("DAC 0", () => Pruefen(MySio.SetDAC((short)MyParameter.Dac[0])));
            Knopf("ADC 0", () => { long adc = 0; int gain = 0; Pruefen(MySio.GetAbglADC(MyParameter.Gain_P, ref adc, ref gain)); MyParameter.AbglAdc[0] = (int)adc; Anzeigen(); });
            Knopf("T-ADC", () => { uint adc = 0; Pruefen(MySio.GetTempAdc(ref adc)); MyParameter.AbglTemperaturAdc[0] = (int)adc; Anzeigen(); });
            Load += (s, e) => { Lesen(); Anzeigen(); };
        }

        public void Init(ref Sio_Basis mySio, bool simFlag)
        {
            MySio = mySio;
            Simulation = simFlag;
            MyData = new ME17_Data(ref mySio);
        }

        void Pruefen(bool ok)
        {
            if (!ok) MessageBox.Show(Localisation.GetString("KannTransmitterNichtAnsprechen"), Localisation.GetString("SioFehler"), MessageBoxButtons.OK);
        }

        // Beide Flash-Pages lesen
        public bool Lesen()
        {
            bool ok = MyData.Init(Simulation, ref MyParameter) == ME17_Data.ME17_ERROR_LIST.NO_ERROR;
            MyData.GetParameter(ref MyParameter);
            return ok;
        }

        // Werksabgleich-Page schreiben, danach die Anwenderdaten
        public bool Schreiben(ProgressBar pb)
        {
            List<short> seite;
            MyParameter.GetRohdaten(ParameterData.ParameterData.PARAMETER_TYP.WERKSABGLEICH, out seite);
            return MySio.SchreibeWorte(ParameterData.ParameterData.PARAMETER_TYP.WERKSABGLEICH, 0, seite.ToArray())
                && MyData.SendUserData(Sio_Basis.SIO_TAB_LIST.ALL, pb) == ME17_Data.ME17_ERROR_LIST.NO_ERROR;
        }
    }
}
