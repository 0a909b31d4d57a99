/*
 * Parameterdatensatz des Drucktransmitters ME17. Drücke stehen als Normwerte 0..50000 in der
 * Page: bezogen auf den Grundmessbereich (Messbereichsanfang/-ende), auf den Anwendermessbereich
 * (Tabelle: Istwert) oder auf den Anzeigebereich (Tabelle: Sollwert, Inhalt).
 */
using System;
using System.Collections.Generic;
using common_lib;

namespace Pelnenix.ParameterData
{
    public class ParameterData_ME17 : ParameterData
    {
        /// <summary>
        /// Every linear conversion below divides by this, so 25000 is the midpoint of whichever
        /// range a Normwert refers to.
        /// </summary>
        public const double NormMax = 50000.0;

        public enum UNIT_LIST
        {
            bar = 0,
            mbar,
            mmWS,
            Celsius,
            Fahrenheit,
            Prozent
        };

        public enum RANGE_INDEX
        {
            ANFANG = 0,
            ENDE
        };

        /// <summary>
        /// Word offsets in the 80-word user page, in Abbilden's call order. TABLE_UNIT spans 31 to
        /// 34, and the ten four-word table entries end at 74, leaving 75 to 79 unmapped.
        /// </summary>
        public enum ANWENDER_PARAMETER_LIST_ME17
        {
            BEZEICHNUNG = 0,            // 10 Worte
            MESSBEREICH_ANFANG = 10,    // 2 Worte
            MESSBEREICH_ENDE = 12,      // 2 Worte
            DAMPING = 14,
            NULLPUNKTSFENSTER,
            USER_OFFSET,
            DISPLAY,
            KEYLOCK,
            AUSGANG_MIN,
            AUSGANG_MAX,
            AUSGANG_ERROR,
            NULLUNG,
            USER_EINHEIT,
            ANZEIGE_KOMMAPOS,
            ANZEIGE_RANGE_ANFANG,
            ANZEIGE_RANGE_ENDE,
            SPRACHE,
            TEMP_MAX,
            TEMP_MAX_COUNT,
            TABELLE_COUNT,
            TABLE_UNIT = 31,            // 4 Worte
            TABELLE = 35                // 10 Einträge zu 4 Worten
        };

        /// <summary>
        /// One linearisation point. Both members are mapped with Long, so each entry takes four
        /// words in the TABELLE area.
        /// </summary>
        public struct LinTabEntry
        {
            public long ist;
            public long soll;
        };

        // Werksabgleich
        public string Seriennummer = "";
        /// <summary>
        /// Decimal point for the factory range raw values. The Grund conversions also report it as
        /// digits.
        /// </summary>
        public int KommaPos = 2;
        public int Einheit;
        /// <summary>
        /// The raw integers here become GrundAnfang and GrundEnde after division by
        /// MesswertItem.GetTeiler(KommaPos).
        /// </summary>
        public int GrundMessbereichsAnfang_RohDaten = 0;
        public int GrundMessbereichsEnde_RohDaten = 1000;
        public int Gain_P;
        public int Gain_T;
        public int EnableParametrierung;
        public int TempLimit;
        public int TempRangeMin;
        public int TempRangeMax;
        public uint[] Dac = new uint[3];
        public int[] AbglAdc = new int[4];
        public int[] AbglTemperaturAdc = new int[2];
        public float Offset_K0, Offset_K1, Offset_K2, Offset_K3;
        public float Spanne_K0, Spanne_K1, Spanne_K2, Spanne_K3;

        // Anwender
        public string Bezeichnung = "";
        public double MessbereichsAnfangNorm = 0;
        /// <summary>
        /// Defaults to the full factory range. With these bounds, Norm2Messwert and
        /// GrundNorm2Messwert return the same value for the same unit.
        /// </summary>
        public double MessbereichsEndeNorm = NormMax;
        public double DampingTruebung;          // [s]
        public int Nullpunktsfenster;
        public int UserOffset;
        public int Display;
        public int Keylock;
        public double AusgangMin;               // [mA]
        public double AusgangMax;               // [mA]
        public double AusgangError;             // [mA]
        public int Nullung;
        public int UserEinheit;
        public int Anzeige_KommaPos;
        public int Anzeige_Range_Anfang;
        /// <summary>
        /// The non-zero default keeps the range width, a divisor in Anzeige2Norm, from being zero
        /// until a page sets it.
        /// </summary>
        public int Anzeige_Range_Ende = 100;
        public int Sprache;
        public int TempMax;
        public int TempMaxCount;
        public int TabelleCount;
        public string TableUnit = "";
        public LinTabEntry[] TabelleItems = new LinTabEntry[10];

        public ParameterData_ME17(string deviceInfo)
        {
            DeviceInfoString = deviceInfo;
        }

        protected override int Seitenlaenge(PARAMETER_TYP typ)
        {
            // 64 factory words and 80 user words. The user mapping ends at offset 74.
            return typ == PARAMETER_TYP.WERKSABGLEICH ? 64 : 80;
        }

        protected override void Abbilden(PARAMETER_TYP typ, Rohdatenabbild a)
        {
            if (typ == PARAMETER_TYP.WERKSABGLEICH)
            {
                a.Text(ref Seriennummer, 8);
                a.Int(ref KommaPos);
                a.Int(ref Einheit);
                a.Int(ref GrundMessbereichsAnfang_RohDaten);
                a.Int(ref GrundMessbereichsEnde_RohDaten);
                a.Int(ref Gain_P);
                a.Int(ref Gain_T);
                a.Int(ref EnableParametrierung);
                a.Int(ref TempLimit);
                a.Int(ref TempRangeMin);
                a.Int(ref TempRangeMax);
                for (int i = 0; i < Dac.Length; i++) a.UInt(ref Dac[i]);
                for (int i = 0; i < AbglAdc.Length; i++) a.Int32(ref AbglAdc[i]);
                for (int i = 0; i < AbglTemperaturAdc.Length; i++) a.Int32(ref AbglTemperaturAdc[i]);
                a.Float(ref Offset_K0); a.Float(ref Offset_K1); a.Float(ref Offset_K2); a.Float(ref Offset_K3);
                a.Float(ref Spanne_K0); a.Float(ref Spanne_K1); a.Float(ref Spanne_K2); a.Float(ref Spanne_K3);
                return;
            }
            // Here the name comes first, at offset 0.
            a.Text(ref Bezeichnung, 10);
            // SkalLong takes no divisor, and each bound covers two words: 10 to 11 and 12 to 13.
            a.SkalLong(ref MessbereichsAnfangNorm);
            a.SkalLong(ref MessbereichsEndeNorm);
            a.Skal(ref DampingTruebung, 10);
            a.Int(ref Nullpunktsfenster);
            a.Int(ref UserOffset);
            a.Int(ref Display);
            a.Int(ref Keylock);
            // Currents use factor 10 here, one decimal place fewer than the ET01 and ET02
            // mappings.
            a.Skal(ref AusgangMin, 10);
            a.Skal(ref AusgangMax, 10);
            a.Skal(ref AusgangError, 10);
            a.Int(ref Nullung);
            a.Int(ref UserEinheit);
            a.Int(ref Anzeige_KommaPos);
            a.Int(ref Anzeige_Range_Anfang);
            a.Int(ref Anzeige_Range_Ende);
            a.Int(ref Sprache);
            a.Int(ref TempMax);
            a.Int(ref TempMaxCount);
            a.Int(ref TabelleCount);
            a.Text(ref TableUnit, 4);
            // The loop runs over all ten entries regardless of TabelleCount, so unused entries
            // still occupy their words.
            for (int i = 0; i < TabelleItems.Length; i++)
            {
                a.Long(ref TabelleItems[i].ist);
                a.Long(ref TabelleItems[i].soll);
            }
        }

        public void GetRohdaten(PARAMETER_TYP typ, out List<short> daten)
        {
            daten = RohdatenKopie(typ);
        }

        public void Clone(out ParameterData_ME17 parameter)
        {
            parameter = Kopie<ParameterData_ME17>();
        }

        public Int16 GetAnwenderDaten(ANWENDER_PARAMETER_LIST_ME17 index)
        {
            return AnwenderWort((int)index);
        }

        public string GetBezeichnung()
        {
            return Bezeichnung;
        }

        #region Umrechnungen

        // Einheiten je bar; Temperatur- und Prozentwerte werden nicht umgerechnet
        static double FaktorJeBar(UNIT_LIST unit)
        {
            // bar, Celsius, Fahrenheit and Prozent all return 1.0. Converting among them leaves
            // the number unchanged.
            switch (unit)
            {
                case UNIT_LIST.mbar: return 1000.0;
                case UNIT_LIST.mmWS: return 10197.16;
                default: return 1.0;
            }
        }

        /// <summary>
        /// Converts from the factory unit Einheit to unit by way of bar. For example, 2.5 with
        /// Einheit bar and unit mbar gives 2.5 / 1 * 1000 = 2500.
        /// </summary>
        double InEinheit(double wert, UNIT_LIST unit)
        {
            return wert / FaktorJeBar((UNIT_LIST)Einheit) * FaktorJeBar(unit);
        }

        /// <summary>
        /// Inverse of InEinheit. 2500 in mbar, with a bar factory unit, gives 2500 / 1000 * 1 =
        /// 2.5.
        /// </summary>
        double AusEinheit(double wert, UNIT_LIST unit)
        {
            return wert / FaktorJeBar(unit) * FaktorJeBar((UNIT_LIST)Einheit);
        }

        /// <summary>
        /// Both bounds are in Einheit, and their difference is the span every Grund conversion
        /// scales by.
        /// </summary>
        double GrundAnfang { get { return GrundMessbereichsAnfang_RohDaten / MesswertItem.GetTeiler(KommaPos); } }
        double GrundEnde { get { return GrundMessbereichsEnde_RohDaten / MesswertItem.GetTeiler(KommaPos); } }

        // Grund-Normwert -> Messwert in der Anwendereinheit
        public double GrundNorm2Messwert(double norm, out int digits)
        {
            digits = KommaPos;
            // Maps 0..NormMax linearly onto the factory range, then converts into UserEinheit.
            // Over 0 to 10 bar, norm 25000 gives 5 bar, or 5000 when UserEinheit is mbar. digits
            // is always KommaPos, whatever the target unit.
            return InEinheit(GrundAnfang + norm / NormMax * (GrundEnde - GrundAnfang), (UNIT_LIST)UserEinheit);
        }

        public double Messwert2GrundNorm(double mw, UNIT_LIST unit)
        {
            // 5000 mbar becomes 5 bar, then (5 - 0) / 10 * 50000 = 25000. If GrundEnde equals
            // GrundAnfang, the double division yields infinity or NaN rather than an exception.
            return (AusEinheit(mw, unit) - GrundAnfang) / (GrundEnde - GrundAnfang) * NormMax;
        }

        public double GrundNorm2Messwert_Offset(double norm, out int digits)
        {
            digits = KommaPos;
            // Leaves out GrundAnfang, so the norm is treated as a distance within the span. Over 2
            // to 12 bar, norm 5000 gives 1 bar, where GrundNorm2Messwert would give 3.
            return InEinheit(norm / NormMax * (GrundEnde - GrundAnfang), (UNIT_LIST)UserEinheit);
        }

        public double Messwert2GrundNorm_Offset(double mw, UNIT_LIST unit)
        {
            // Over a 10 bar span, 1 bar gives 1 / 10 * 50000 = 5000.
            return AusEinheit(mw, unit) / (GrundEnde - GrundAnfang) * NormMax;
        }

        // Anwender-Normwert (bezogen auf den Anwendermessbereich) -> Messwert in unit
        public double Norm2Messwert(double norm, UNIT_LIST unit, out int digits)
        {
            // First places the user norm between MessbereichsAnfangNorm and MessbereichsEndeNorm.
            // With bounds 10000 and 30000, norm 25000 becomes factory norm 20000, which over 0 to
            // 10 bar gives 4 bar.
            double grundNorm = MessbereichsAnfangNorm + norm / NormMax * (MessbereichsEndeNorm - MessbereichsAnfangNorm);
            digits = KommaPos;
            return InEinheit(GrundAnfang + grundNorm / NormMax * (GrundEnde - GrundAnfang), unit);
        }

        public double Messwert2Norm(double mw, UNIT_LIST unit)
        {
            // Reverses both stages: 4 bar gives factory norm 20000, then (20000 - 10000) / 20000 *
            // 50000 = 25000. Equal user bounds make the second divisor zero.
            double grundNorm = (AusEinheit(mw, unit) - GrundAnfang) / (GrundEnde - GrundAnfang) * NormMax;
            return (grundNorm - MessbereichsAnfangNorm) / (MessbereichsEndeNorm - MessbereichsAnfangNorm) * NormMax;
        }

        // Anzeige-Normwert -> Anzeigewert (Inhalt)
        public double Norm2Anzeige(double norm, out int digits)
        {
            digits = Anzeige_KommaPos;
            double teiler = MesswertItem.GetTeiler(Anzeige_KommaPos);
            // Maps the norm onto the raw display range, then divides by
            // MesswertItem.GetTeiler(Anzeige_KommaPos). With a range of 0 to 100, norm 25000 gives
            // 50 before that division.
            return (Anzeige_Range_Anfang + norm / NormMax * (Anzeige_Range_Ende - Anzeige_Range_Anfang)) / teiler;
        }

        public double Anzeige2Norm(double anzeige)
        {
            double teiler = MesswertItem.GetTeiler(Anzeige_KommaPos);
            // Multiplies back by the same divisor before removing Anzeige_Range_Anfang and
            // dividing by the range width.
            return (anzeige * teiler - Anzeige_Range_Anfang) / (Anzeige_Range_Ende - Anzeige_Range_Anfang) * NormMax;
        }

        public double Anzeige2Norm(string anzeige)
        {
            return Anzeige2Norm(Converter.StringToDouble(anzeige, -1.0));
        }

        public string GetGrundMessbereich_Formatiert(RANGE_INDEX range)
        {
            double wert = range == RANGE_INDEX.ANFANG ? GrundAnfang : GrundEnde;
            // The factory bound gets KommaPos decimals, then a space and the enum name of Einheit,
            // e.g. 10.00 bar for KommaPos 2. An Einheit outside UNIT_LIST prints as its number.
            return wert.ToString("F" + KommaPos) + " " + (UNIT_LIST)Einheit;
        }

        #endregion
    }
}
