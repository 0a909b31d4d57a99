/*
 * Basisklasse der Parameterdatensätze aller Transmitter. Ein Datensatz besteht aus zwei
 * Flash-Pages (16-Bit-Worte): der Werksabgleich-Page und der Anwender-Page. SetRohdaten übernimmt
 * eine Page und verteilt sie auf die Felder, GetRohdaten baut sie aus den Feldern wieder auf.
 * Die Reihenfolge der Felder legt jede Geräteklasse in Abbilden fest.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Pelnenix.ParameterData
{
    public class ParameterData
    {
        public enum PARAMETER_TYP
        {
            WERKSABGLEICH = 0,
            ABGL = 0,
            ANWENDER = 1,
            ANWEN = 1
        };

        public string DeviceInfoString = "";

        protected List<short> AbglRohdaten = new List<short>();
        protected List<short> AnwenderRohdaten = new List<short>();

        // Anzahl der Worte je Page
        protected virtual int Seitenlaenge(PARAMETER_TYP typ) { return 64; }

        // Legt die Felder der Page der Reihe nach fest (lesen oder schreiben)
        protected virtual void Abbilden(PARAMETER_TYP typ, Rohdatenabbild a) { }

        protected List<short> Rohdaten(PARAMETER_TYP typ)
        {
            return typ == PARAMETER_TYP.ABGL ? AbglRohdaten : AnwenderRohdaten;
        }

        public void SetRohdaten(PARAMETER_TYP typ, List<short> daten)
        {
            List<short> seite = Rohdaten(typ);
            seite.Clear();
            if (daten != null) seite.AddRange(daten);
            Rohdaten2Parameter(typ);
        }

        public void SetRohdaten(PARAMETER_TYP typ, ref List<short> daten)
        {
            SetRohdaten(typ, daten);
        }

        // Page aus den Feldern neu aufbauen und als Kopie liefern
        protected List<short> RohdatenKopie(PARAMETER_TYP typ)
        {
            Abbilden(typ, new Rohdatenabbild(Rohdaten(typ), Seitenlaenge(typ), false));
            return new List<short>(Rohdaten(typ));
        }

        public void Rohdaten2Parameter(PARAMETER_TYP typ)
        {
            Abbilden(typ, new Rohdatenabbild(Rohdaten(typ), Seitenlaenge(typ), true));
        }

        public void WerksAbgleichRohdaten2Parameter()
        {
            Rohdaten2Parameter(PARAMETER_TYP.WERKSABGLEICH);
        }

        // Wort der Anwender-Page nach dem Stand der Felder
        protected short AnwenderWort(int index)
        {
            List<short> seite = RohdatenKopie(PARAMETER_TYP.ANWENDER);
            return (index >= 0 && index < seite.Count) ? seite[index] : (short)0;
        }

        // Beide Pages löschen
        public void Clear()
        {
            AbglRohdaten.Clear();
            AnwenderRohdaten.Clear();
            Rohdaten2Parameter(PARAMETER_TYP.WERKSABGLEICH);
            Rohdaten2Parameter(PARAMETER_TYP.ANWENDER);
        }

        // Tiefe Kopie: Felder, Arrays und Pages
        protected T Kopie<T>() where T : ParameterData
        {
            T kopie = (T)MemberwiseClone();
            foreach (var f in typeof(T).GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.FlattenHierarchy))
            {
                object wert = f.GetValue(kopie);
                if (wert is Array) f.SetValue(kopie, ((Array)wert).Clone());
                if (wert is List<short>) f.SetValue(kopie, new List<short>((List<short>)wert));
            }
            kopie.AbglRohdaten = new List<short>(AbglRohdaten);
            kopie.AnwenderRohdaten = new List<short>(AnwenderRohdaten);
            return kopie;
        }

        // Datei: Version, Werksabgleich-Page, Anwender-Page
        protected const int FileVersion = 1000;

        public void Save(string fname)
        {
            using (BinaryWriter w = new BinaryWriter(File.Open(fname, FileMode.Create)))
            {
                w.Write(FileVersion);
                foreach (PARAMETER_TYP typ in new[] { PARAMETER_TYP.ABGL, PARAMETER_TYP.ANWENDER })
                    foreach (short wort in RohdatenKopie(typ)) w.Write(wort);
            }
        }

        public bool Load(string fname)
        {
            try
            {
                using (BinaryReader r = new BinaryReader(File.Open(fname, FileMode.Open)))
                {
                    if (r.ReadInt32() != FileVersion) return false;
                    foreach (PARAMETER_TYP typ in new[] { PARAMETER_TYP.ABGL, PARAMETER_TYP.ANWENDER })
                    {
                        List<short> seite = new List<short>();
                        for (int i = 0; i < Seitenlaenge(typ); i++) seite.Add(r.ReadInt16());
                        SetRohdaten(typ, seite);
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
    }

    /// <summary>
    /// Liest (Lesen) oder schreibt die Felder eines Datensatzes der Reihe nach aus einer bzw. in
    /// eine Page. Zahlen über 16 Bit belegen zwei Worte (High-Wort zuerst), Texte zwei Zeichen je
    /// Wort.
    /// </summary>
    public class Rohdatenabbild
    {
        List<short> Worte;
        bool Lesen;
        public int Pos;

        public Rohdatenabbild(List<short> worte, int laenge, bool lesen)
        {
            Worte = worte;
            Lesen = lesen;
            while (Worte.Count < laenge) Worte.Add(0);
        }

        short Wort(int wert)
        {
            if (Lesen) wert = Worte[Pos];
            else Worte[Pos] = (short)wert;
            Pos++;
            return (short)wert;
        }

        public void Int(ref int v) { v = Wort(v); }
        public void UInt(ref uint v) { v = (ushort)Wort((int)v); }
        public void Short(ref short v) { v = Wort(v); }

        public void Long(ref long v)
        {
            int hi = Wort((int)(v >> 16));
            int lo = (ushort)Wort((int)(v & 0xFFFF));
            v = ((long)hi << 16) | (uint)lo;
        }

        public void Int32(ref int v) { long l = v; Long(ref l); v = (int)l; }

        public void Float(ref float v)
        {
            int bits = BitConverter.ToInt32(BitConverter.GetBytes(v), 0);
            Int32(ref bits);
            v = BitConverter.ToSingle(BitConverter.GetBytes(bits), 0);
        }

        // Festkommawert: Wort = Wert * teiler
        public void Skal(ref double v, double teiler)
        {
            v = Wort((int)Math.Round(v * teiler)) / teiler;
        }

        public void SkalLong(ref double v)
        {
            long l = (long)Math.Round(v);
            Long(ref l);
            v = l;
        }

        public void Text(ref string s, int worte)
        {
            string t = (s ?? "").PadRight(worte * 2, '\0');
            string neu = "";
            for (int i = 0; i < worte; i++)
            {
                int w = Wort((t[2 * i] << 8) | (t[2 * i + 1] & 0xFF));
                neu += (char)((w >> 8) & 0xFF);
                neu += (char)(w & 0xFF);
            }
            s = neu.TrimEnd('\0');
        }
    }

    public class MesswertItem
    {
        // Teiler für die Kommastelle: 2 -> 100
        public static double GetTeiler(int kommaPos)
        {
            return Math.Pow(10, kommaPos);
        }
    }
}
