/*
 * Parameterdatensatz des Trübungstransmitters ET01. Werksabgleich-Page: Seriennummer,
 * Grundmessbereich und ADC-Bereich. Anwender-Page: die Anwenderparameter in der Reihenfolge von
 * ANWENDER_PARAMETER_LIST_ET01, danach die Bezeichnung.
 */
namespace Pelnenix.ParameterData
{
    /// <summary>
    /// Holds one ET01 parameter set and converts it to and from two raw word pages through the base
    /// class. Abbilden visits the fields in page order through a Rohdatenabbild, and Seitenlaenge
    /// reports 32 words for either page. GetAnwenderDaten uses an enum value as the word offset
    /// into the user page. For that reason the Abbilden call sequence, the enum values and the
    /// divisors returned by GetTeiler have to change together.
    /// </summary>
    public class ParameterData_ET01 : ParameterData
    {
        /// <summary>
        /// Values are word offsets in the user page, one word per entry up to PARAMETER_BEZEICHNUNG
        /// at 13, whose text fills words 13 to 22. Inserting a member shifts every later offset.
        /// </summary>
        public enum ANWENDER_PARAMETER_LIST_ET01
        {
            PARAMETER_UT_MIN_MESSBEREICH = 0,
            PARAMETER_UT_MAX_MESSBEREICH,
            PARAMETER_DAMPING_T,
            PARAMETER_DAMPING_TEMP,
            PARAMETER_NULLEINSTELLUNG,
            PARAMETER_OFFSET,
            PARAMETER_SCHALTPUNKT_AUS,
            PARAMETER_SCHALTPUNKT_EIN,
            PARAMETER_SCHALTPUNKT_DELAY,
            PARAMETER_SCHALTPUNKT_FUNKTION,
            PARAMETER_UT_MIN_AUSGANG,
            PARAMETER_UT_MAX_AUSGANG,
            PARAMETER_UT_ERROR_AUSGANG,
            PARAMETER_BEZEICHNUNG           // 10 Worte
        };

        public string Seriennummer = "";
        public double GrundMessbereichMin = 0;          // [%]
        public double GrundMessbereichMax = 100;        // [%]
        /// <summary>
        /// This is the divisor in ET01_Data's percent/ADC conversions. With the default 4000, 1.5 %
        /// corresponds to 60 ADC units.
        /// </summary>
        public int AdcBereich = 4000;                   // ADC-Einheiten für 100 %

        public string Bezeichnung = "";
        public double MessbereichsAnfangNorm;           // [%]
        public double MessbereichsEndeNorm;             // [%]
        public double DampingTruebung;                  // [s]
        public double DampingTemperatur;                // [s]
        public int Nullpunktsfenster;
        public short UserOffset;                        // ADC-Einheiten
        public double SchaltpunktAus;                   // [%]
        public double SchaltpunktEin;                   // [%]
        public double SchaltpunktDelay;                 // [s]
        public int SchaltpunktFunktion;                 // 0 Schließer, 1 Öffner
        public double AusgangMin;                       // [mA]
        public double AusgangMax;                       // [mA]
        public double AusgangError;                     // [mA]

        /// <summary>
        /// Festkomma-Teiler eines Anwenderparameters in der Page: Prozent und Sekunden mit einer,
        /// Ströme mit zwei Nachkommastellen, die übrigen ganzzahlig.
        /// </summary>
        public static double GetTeiler(ANWENDER_PARAMETER_LIST_ET01 index)
        {
            // These divisors match the factors Abbilden passes to Skal for the same fields.
            // PARAMETER_BEZEICHNUNG also falls to the default 10.
            switch (index)
            {
                case ANWENDER_PARAMETER_LIST_ET01.PARAMETER_NULLEINSTELLUNG:
                case ANWENDER_PARAMETER_LIST_ET01.PARAMETER_OFFSET:
                case ANWENDER_PARAMETER_LIST_ET01.PARAMETER_SCHALTPUNKT_FUNKTION:
                    return 1;
                case ANWENDER_PARAMETER_LIST_ET01.PARAMETER_UT_MIN_AUSGANG:
                case ANWENDER_PARAMETER_LIST_ET01.PARAMETER_UT_MAX_AUSGANG:
                case ANWENDER_PARAMETER_LIST_ET01.PARAMETER_UT_ERROR_AUSGANG:
                    return 100;
                default:
                    return 10;
            }
        }

        /// <summary>
        /// The typ argument is ignored, so the factory page and the user page are both 32 words
        /// long.
        /// </summary>
        protected override int Seitenlaenge(PARAMETER_TYP typ) { return 32; }

        protected override void Abbilden(PARAMETER_TYP typ, Rohdatenabbild a)
        {
            // The early return keeps a WERKSABGLEICH page from ever touching the user fields.
            if (typ == PARAMETER_TYP.WERKSABGLEICH)
            {
                a.Text(ref Seriennummer, 8);
                a.Skal(ref GrundMessbereichMin, 10);
                a.Skal(ref GrundMessbereichMax, 10);
                a.Int(ref AdcBereich);
                return;
            }
            // The calls advance one word each in enum order, so MessbereichsAnfangNorm sits at
            // offset 0 and the name starts at 13. A word read back as 125 and divided by
            // GetTeiler's 10 gives 12.5.
            a.Skal(ref MessbereichsAnfangNorm, 10);
            a.Skal(ref MessbereichsEndeNorm, 10);
            a.Skal(ref DampingTruebung, 10);
            a.Skal(ref DampingTemperatur, 10);
            a.Int(ref Nullpunktsfenster);
            // This is the only Short mapping, matching the short that ET01_Data.Adc2Offset takes.
            a.Short(ref UserOffset);
            a.Skal(ref SchaltpunktAus, 10);
            a.Skal(ref SchaltpunktEin, 10);
            a.Skal(ref SchaltpunktDelay, 10);
            a.Int(ref SchaltpunktFunktion);
            a.Skal(ref AusgangMin, 100);
            a.Skal(ref AusgangMax, 100);
            a.Skal(ref AusgangError, 100);
            a.Text(ref Bezeichnung, 10);
        }

        /// <summary>
        /// Returns the raw signed word at the enum's offset, with no GetTeiler scaling applied.
        /// </summary>
        public short GetAnwenderDaten(ANWENDER_PARAMETER_LIST_ET01 index)
        {
            return AnwenderWort((int)index);
        }

        public void GetRohdaten(PARAMETER_TYP typ, out System.Collections.Generic.List<short> daten)
        {
            daten = RohdatenKopie(typ);
        }

        public ParameterData_ET01 Clone()
        {
            return Kopie<ParameterData_ET01>();
        }
    }
}
