/*
 * Parameterdatensatz des Trübungstransmitters ET02: 63 Worte Werksabgleich (Reihenfolge
 * WERKS_ABGLEICH_LIST_ET02) und 48 Worte Anwenderdaten (ANWENDER_PARAMETER_LIST_ET02). Messbereich
 * und Schaltpunkte stehen als Normwerte in der Page; die Einheit legt die Nachkommastellen fest.
 */
using System;
using System.Collections.Generic;
using common_lib;

namespace Pelnenix.ParameterData
{
    public class ParameterData_ET02 : ParameterData
    {
        /// <summary>
        /// Unit stores these members as an int, and GetNachkomma casts the int back. Any int
        /// outside the list falls to GetNachkomma's default of one decimal place.
        /// </summary>
        public enum UNIT_LIST
        {
            UNIT_NO = 0,
            PROZENT,
            EBC,
            FTU,
            izOhm,
            UNIT_MM2
        };

        /// <summary>
        /// Word offsets in the 63-word factory page, which must follow Abbilden's call order. With
        /// one word per UInt or Int and two per Long, the ten AbglAdc values take words 16 to 35,
        /// and EnableParametrierung lands on 62, the last word.
        /// </summary>
        public enum WERKS_ABGLEICH_LIST_ET02
        {
            NETZWERKNUMMER_1 = 0,       // 8 Worte Seriennummer
            DAC_0 = 8,                  // 3 Worte
            DAC_LED = 11,
            TEMPERATUR_T25,
            TEMPERATUR_GAIN,
            TEMPERATUR_MAX_LED,
            ADC_COUNT,
            ADC_0 = 16,                 // 10 Werte zu 2 Worten
            AU_0 = 36,                  // 6 Worte
            GAIN_0 = 42,                // 6 Worte
            EBC_COUNT = 48,
            EBC_0 = 49,                 // 6 Worte
            AU_EBC_0 = 55,              // 6 Worte
            EINHEIT = 61,
            ENABLE_PARAMETRIERUNG = 62
        };

        /// <summary>
        /// Word offsets in the 48-word user page. VERSION, the entries 17 to 20 and 22 to 24, and
        /// CHECKSUM have no field here. Abbilden steps over them by setting Pos, so they are only
        /// addressed through GetAnwenderDaten.
        /// </summary>
        public enum ANWENDER_PARAMETER_LIST_ET02
        {
            VERSION = 0,
            UNIT,
            USER_RANGE_DP,
            USER_MEASURINGRANGE,
            MESSBEREICH_ANFANG,
            MESSBEREICH_ENDE,
            DAMPING_TRUEBUNG,
            DAMPING_TEMPERATUR,
            NULLPUNKTSFENSTER,
            USER_OFFSET,
            SCHALTPUNKT_AUS,
            SCHALTPUNKT_EIN,
            SCHALTPUNKT_DELAY,
            SCHALTPUNKT_FUNKTION,
            AUSGANG_MIN,
            AUSGANG_MAX,
            AUSGANG_ERROR,
            TEMPERATURE_GAIN,
            TEMPERATURE_MAX_LED,
            TEMP_GRENZE_LED,
            TEMP_GRENZE_COUNT,
            USER_CALIBRATION_COUNT,
            INFO_USER,
            INFO_WERK,
            SEGMENT_DIRECTION,
            BEZEICHNUNG,                // 10 Worte
            CAL_IST = 35,               // 6 Worte
            CAL_SOLL = 41,              // 6 Worte
            CHECKSUM = 47
        };

        // Werksabgleich
        public string Seriennummer = "";
        public uint[] Dac = new uint[3];
        public uint DacLED;
        /// <summary>
        /// This is a one-element array mapped onto the single TEMPERATUR_T25 word.
        /// </summary>
        public uint[] Temperatur_adc = new uint[1];
        public int TempGain;
        public int TempMaxLED;
        public int AdcCount;
        public long[] AbglAdc = new long[10];
        public int[] AbglAu = new int[6];
        public int[] Gain = new int[6];
        public int EBCCount;
        public int[] EBC = new int[6];
        public int[] AU_EBC = new int[6];
        /// <summary>
        /// Factory unit word at offset 61. The decimal-place conversions below read the user field
        /// Unit instead.
        /// </summary>
        public int Einheit;
        public int EnableParametrierung;

        // Anwender
        public int Unit = (int)UNIT_LIST.PROZENT;
        public int UserMeasuringRangeDP;
        /// <summary>
        /// With UserMeasuringRangeDP at 0, this default makes GetGrundMessbereichMax return 1000.
        /// </summary>
        public int UserMeasuringRange = 1000;
        public double MessbereichsAnfangNorm;
        public double MessbereichsEndeNorm;
        public double DampingTruebung;          // [s]
        public double DampingTemperatur;        // [s]
        public int Nullpunktsfenster;
        public int UserOffset;
        public double SchaltpunktAus;
        public double SchaltpunktEin;
        public double SchaltpunktDelay;         // [s]
        public int SchaltpunktFunktion;
        public double AusgangMin;               // [mA]
        public double AusgangMax;               // [mA]
        public double AusgangError;             // [mA]
        public int UserCalibrationCount;
        public string Bezeichnung = "";
        public int[] CalIst = new int[6];
        public int[] CalSoll = new int[6];

        // Separat abgefragt (GetTempMax)
        public int TempMax;
        public int TempMaxCount;

        public ParameterData_ET02(string deviceInfo)
        {
            DeviceInfoString = deviceInfo;
        }

        protected override int Seitenlaenge(PARAMETER_TYP typ)
        {
            // Must equal the word span Abbilden covers: 63 words for the factory page and 48
            // (offsets 0 to 47) for the user page.
            return typ == PARAMETER_TYP.WERKSABGLEICH ? 63 : 48;
        }

        protected override void Abbilden(PARAMETER_TYP typ, Rohdatenabbild a)
        {
            if (typ == PARAMETER_TYP.WERKSABGLEICH)
            {
                a.Text(ref Seriennummer, 8);
                for (int i = 0; i < 3; i++) a.UInt(ref Dac[i]);
                a.UInt(ref DacLED);
                a.UInt(ref Temperatur_adc[0]);
                a.Int(ref TempGain);
                a.Int(ref TempMaxLED);
                a.Int(ref AdcCount);
                for (int i = 0; i < 10; i++) a.Long(ref AbglAdc[i]);
                for (int i = 0; i < 6; i++) a.Int(ref AbglAu[i]);
                for (int i = 0; i < 6; i++) a.Int(ref Gain[i]);
                a.Int(ref EBCCount);
                for (int i = 0; i < 6; i++) a.Int(ref EBC[i]);
                for (int i = 0; i < 6; i++) a.Int(ref AU_EBC[i]);
                a.Int(ref Einheit);
                a.Int(ref EnableParametrierung);
                return;
            }
            // Starting at UNIT leaves word 0 unmapped. The following calls then advance one word
            // each, up to AUSGANG_ERROR at 16.
            a.Pos = (int)ANWENDER_PARAMETER_LIST_ET02.UNIT;
            a.Int(ref Unit);
            a.Int(ref UserMeasuringRangeDP);
            a.Int(ref UserMeasuringRange);
            // With factor 1 the field holds the Normwert itself: an integer count of the current
            // unit's decimal steps. For example, 125 means 12.5 when Unit is PROZENT.
            a.Skal(ref MessbereichsAnfangNorm, 1);
            a.Skal(ref MessbereichsEndeNorm, 1);
            a.Skal(ref DampingTruebung, 10);
            a.Skal(ref DampingTemperatur, 10);
            a.Int(ref Nullpunktsfenster);
            a.Int(ref UserOffset);
            a.Skal(ref SchaltpunktAus, 1);
            a.Skal(ref SchaltpunktEin, 1);
            a.Skal(ref SchaltpunktDelay, 10);
            a.Int(ref SchaltpunktFunktion);
            a.Skal(ref AusgangMin, 100);
            a.Skal(ref AusgangMax, 100);
            a.Skal(ref AusgangError, 100);
            a.Pos = (int)ANWENDER_PARAMETER_LIST_ET02.USER_CALIBRATION_COUNT;
            a.Int(ref UserCalibrationCount);
            // The 10-word name ends at 34, so the two six-word calibration tables fill 35 to 40
            // and 41 to 46. Word 47 stays unmapped.
            a.Pos = (int)ANWENDER_PARAMETER_LIST_ET02.BEZEICHNUNG;
            a.Text(ref Bezeichnung, 10);
            for (int i = 0; i < 6; i++) a.Int(ref CalIst[i]);
            for (int i = 0; i < 6; i++) a.Int(ref CalSoll[i]);
        }

        public void GetRohdaten(PARAMETER_TYP typ, ref List<short> daten)
        {
            daten = RohdatenKopie(typ);
        }

        public void Clone(ref ParameterData_ET02 parameter)
        {
            parameter = Kopie<ParameterData_ET02>();
        }

        public short GetAnwenderDaten(ANWENDER_PARAMETER_LIST_ET02 index)
        {
            return AnwenderWort((int)index);
        }

        public short GetWerksParameterDaten(WERKS_ABGLEICH_LIST_ET02 index)
        {
            // Builds a full copy of the factory page on every call just to read one word, using
            // the enum value as the offset; EINHEIT, for example, reads word 61.
            List<short> seite = RohdatenKopie(PARAMETER_TYP.WERKSABGLEICH);
            return seite[(int)index];
        }

        public string GetBezeichnung()
        {
            return Bezeichnung;
        }

        // Nachkommastellen je Einheit
        public int GetNachkomma(UNIT_LIST unit)
        {
            // PROZENT, izOhm and any unlisted value return 1.
            switch (unit)
            {
                case UNIT_LIST.UNIT_NO: return 3;
                case UNIT_LIST.EBC:
                case UNIT_LIST.FTU:
                case UNIT_LIST.UNIT_MM2: return 2;
                default: return 1;
            }
        }

        public int GetNachkomma()
        {
            return GetNachkomma((UNIT_LIST)Unit);
        }

        public double GetTeiler(int nk)
        {
            // For nk from GetNachkomma (1 to 3), this gives the divisor 10, 100 or 1000.
            return Math.Pow(10, nk);
        }

        public double GetTeiler(UNIT_LIST unit)
        {
            return GetTeiler(GetNachkomma(unit));
        }

        public double GetTeiler()
        {
            return GetTeiler((UNIT_LIST)Unit);
        }

        public double GetGrundMessbereichMin()
        {
            return 0;
        }

        public double GetGrundMessbereichMax()
        {
            // Scales by the range's own decimal point rather than by Unit. 1000 with
            // UserMeasuringRangeDP 1 gives 100.0, and with 0 it gives 1000.0.
            return UserMeasuringRange / GetTeiler(UserMeasuringRangeDP);
        }

        public int Messwert2Norm(double mw)
        {
            // Multiplies by the current unit's divisor and rounds with Math.Round's default
            // to-even rule. In EBC (divisor 100), 1.234 gives 123, and 0.125 gives exactly 12.5,
            // which rounds to 12.
            return (int)Math.Round(mw * GetTeiler());
        }

        public int Messwert2Norm(string mw)
        {
            // Parses the text with common_lib's Converter.StringToDouble, then applies the same
            // scaling and rounding.
            return Messwert2Norm(Converter.StringToDouble(mw, 0));
        }

        public double Norm2Messwert(int norm)
        {
            // Inverse of Messwert2Norm, without rounding. In EBC, 123 gives 1.23.
            return norm / GetTeiler();
        }

        public string Norm2Messwert_Formatiert(int norm)
        {
            // Formats with exactly GetNachkomma() decimals, using the current culture's decimal
            // separator. In EBC, 123 prints as 1.23.
            return Norm2Messwert(norm).ToString("F" + GetNachkomma());
        }

        // Normwert der aktuellen Einheit in Festkommaschritte der Einheit unit
        public double CalcNorm2MW(double norm, UNIT_LIST unit)
        {
            // Rescales a Normwert to another unit's decimal steps. With Unit PROZENT (divisor 10),
            // a norm of 125 converted to UNIT_NO (divisor 1000) gives 125 / 10 * 1000 = 12500.
            return norm / GetTeiler() * GetTeiler(unit);
        }
    }
}
