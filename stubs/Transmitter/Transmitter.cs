/*
 * STAND-IN des Transmitters (Gerät) für Entwicklung und Tests, kein Teil des Programms.
 * Spricht das Telegrammformat von Sio_Basis über eine serielle Leitung (z. B. ein pty von socat),
 * hält die beiden Flash-Pages eines ET01, ET02 oder ME17 im Speicher, speichert Geschriebenes,
 * beantwortet Lesezugriffe daraus und berechnet Messwerte aus einem langsam schwankenden
 * Rohsignal und den gespeicherten Parametern.
 * Aufruf: mono Transmitter.exe <pty> [ET01|ET02|ME17]
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Pelnenix.ParameterData;
using Pelnenix.Sio;

namespace Transmitter
{
    public class Transmitter
    {
        public readonly string Typ;
        public List<short>[] Seiten = new List<short>[2];
        List<short> Werkseinstellung;
        ParameterData_ET01 P01 = new ParameterData_ET01();
        ParameterData_ET02 P02 = new ParameterData_ET02("");
        ParameterData_ME17 P17 = new ParameterData_ME17("");
        DateTime Start = DateTime.Now;
        public bool Messung, Schaltstatus;
        public int TempMax = 31, TempMaxCount = 2;
        public Func<double> Signal;     // Rohsignal 0..1
        public byte Abgelehnt;          // Kommando, das das Gerät mit NAK ablehnt (0: keins)

        public Transmitter(string typ)
        {
            Typ = typ;
            Signal = () => 0.5 + 0.4 * Math.Sin((DateTime.Now - Start).TotalSeconds / 20);
            ParameterData p = Typ == "ET01" ? P01 : Typ == "ET02" ? (ParameterData)P02 : P17;
            P01.Seriennummer = P02.Seriennummer = P17.Seriennummer = Typ + "-000123";
            P01.MessbereichsEndeNorm = 100; P01.SchaltpunktEin = 60; P01.SchaltpunktAus = 40;
            P01.AusgangMin = P02.AusgangMin = 4; P01.AusgangMax = P02.AusgangMax = 20; P01.AusgangError = P02.AusgangError = 3.6;
            P02.MessbereichsEndeNorm = 1000; P02.SchaltpunktEin = 600; P02.SchaltpunktAus = 400;
            P17.AusgangMin = 4; P17.AusgangMax = 20; P17.AusgangError = 3.6; P17.Anzeige_Range_Ende = 1000; P17.Anzeige_KommaPos = 1; P17.TableUnit = "l";
            foreach (int s in new[] { 0, 1 })
                Seiten[s] = (List<short>)p.GetType().GetMethod("RohdatenKopie", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(p, new object[] { (ParameterData.PARAMETER_TYP)s });
            Werkseinstellung = new List<short>(Seiten[1]);
        }

        void Uebernehmen()
        {
            foreach (ParameterData p in new ParameterData[] { P01, P02, P17 })
                for (int s = 0; s < 2; s++) p.SetRohdaten((ParameterData.PARAMETER_TYP)s, Seiten[s]);
        }

        static byte[] Int32(params int[] werte)
        {
            List<byte> b = new List<byte>();
            foreach (int w in werte) b.AddRange(new[] { (byte)(w >> 24), (byte)(w >> 16), (byte)(w >> 8), (byte)w });
            return b.ToArray();
        }

        // Messwertsatz: Hauptwert, Temperatur*10, Strom*100, Inhalt, Schaltstatus
        public int[] Messwerte()
        {
            Uebernehmen();
            double x = Signal(), temp = 25 + 2 * Math.Sin((DateTime.Now - Start).TotalSeconds / 60), anteil, haupt, inhalt = 0, min, max;
            if (Typ == "ME17")
            {
                haupt = x * ParameterData_ME17.NormMax + P17.UserOffset;
                anteil = (haupt - P17.MessbereichsAnfangNorm) / (P17.MessbereichsEndeNorm - P17.MessbereichsAnfangNorm);
                inhalt = Tabelle(anteil * ParameterData_ME17.NormMax);
                min = P17.AusgangMin; max = P17.AusgangMax;
            }
            else if (Typ == "ET02")
            {
                haupt = x * 1000 + P02.UserOffset;
                anteil = (haupt - P02.MessbereichsAnfangNorm) / (P02.MessbereichsEndeNorm - P02.MessbereichsAnfangNorm);
                Schalten(haupt, P02.SchaltpunktEin, P02.SchaltpunktAus);
                min = P02.AusgangMin; max = P02.AusgangMax;
            }
            else
            {
                haupt = x * 100 + P01.UserOffset * 100.0 / P01.AdcBereich;
                anteil = (haupt - P01.MessbereichsAnfangNorm) / (P01.MessbereichsEndeNorm - P01.MessbereichsAnfangNorm);
                Schalten(haupt, P01.SchaltpunktEin, P01.SchaltpunktAus);
                haupt *= 10;
                min = P01.AusgangMin; max = P01.AusgangMax;
            }
            double strom = Math.Max(min, Math.Min(max, min + anteil * (max - min)));
            return new[] { (int)Math.Round(haupt), (int)Math.Round(temp * 10), (int)Math.Round(strom * 100), (int)Math.Round(inhalt), Schaltstatus ? 1 : 0 };
        }

        void Schalten(double wert, double ein, double aus)
        {
            if (wert >= ein) Schaltstatus = true;
            if (wert <= aus) Schaltstatus = false;
        }

        // Linearisierungstabelle (Ist -> Soll), ohne Tabelle linear
        double Tabelle(double norm)
        {
            int n = Math.Min(P17.TabelleCount, P17.TabelleItems.Length);
            for (int i = 1; i < n; i++)
            {
                ParameterData_ME17.LinTabEntry a = P17.TabelleItems[i - 1], b = P17.TabelleItems[i];
                if (norm <= b.ist || i == n - 1)
                    return b.ist == a.ist ? a.soll : a.soll + (norm - a.ist) * (b.soll - a.soll) / (b.ist - a.ist);
            }
            return norm;
        }

        /// <summary>
        /// Beantwortet ein Telegramm; null bedeutet Ablehnung (NAK).
        /// </summary>
        public byte[] Antwort(byte cmd, byte[] d)
        {
            switch (cmd)
            {
                case Sio_Basis.CMD_INFO: return Encoding.ASCII.GetBytes(Typ + " V1.00 SN " + Typ + "-000123");
                case Sio_Basis.CMD_LESEN: return d[0] < 2 ? Sio_Basis.Worte2Bytes(Seiten[d[0]]) : null;
                case Sio_Basis.CMD_SCHREIBEN:
                    if (d[0] > 1 || d[1] + (d.Length - 2) / 2 > Seiten[d[0]].Count) return null;
                    for (int i = 2; i + 1 < d.Length; i += 2) Seiten[d[0]][d[1] + (i - 2) / 2] = (short)((d[i] << 8) | d[i + 1]);
                    return new byte[0];
                case Sio_Basis.CMD_START: Messung = true; return new byte[0];
                case Sio_Basis.CMD_STOP: Messung = false; return new byte[0];
                case Sio_Basis.CMD_MESSWERTE:
                    int[] m = Messwerte();
                    List<byte> a = new List<byte>(Int32(m[0], m[1], m[2], m[3]));
                    a.Add((byte)m[4]);
                    return a.ToArray();
                case Sio_Basis.CMD_NULLUNG:
                    // Der aktuelle Wert wird Nullpunkt: Offset so setzen, dass das Signal 0 ergibt
                    double x = Signal();
                    int index = Typ == "ET01" ? (int)ParameterData_ET01.ANWENDER_PARAMETER_LIST_ET01.PARAMETER_OFFSET
                              : Typ == "ET02" ? (int)ParameterData_ET02.ANWENDER_PARAMETER_LIST_ET02.USER_OFFSET : (int)ParameterData_ME17.ANWENDER_PARAMETER_LIST_ME17.USER_OFFSET;
                    Uebernehmen();
                    Seiten[1][index] = (short)-Math.Round(Typ == "ET01" ? x * P01.AdcBereich : Typ == "ET02" ? x * 1000 : x * ParameterData_ME17.NormMax);
                    return new byte[0];
                case Sio_Basis.CMD_DEFAULT:
                    if (d[0] == (byte)Sio_Basis.FLASH_PAGES.WERKSEINSTELLUNGEN) Seiten[1] = new List<short>(Werkseinstellung);
                    return new byte[0];
                case Sio_Basis.CMD_ADC: return Concat(Int32((int)(Signal() * 100000 * (1 + d[0]))), d[0]);
                case Sio_Basis.CMD_REFERENZ_ADC: return Int32(50000 * (1 + d[0]));
                case Sio_Basis.CMD_TEMP_ADC: return Int32((int)(8 * (4000 + 10 * Messwerte()[1])));
                case Sio_Basis.CMD_TEMP_MAX:
                    byte[] t = Sio_Basis.Worte2Bytes(new[] { (short)TempMax, (short)TempMaxCount });
                    if (d[0] == 1) TempMax = TempMaxCount = 0;
                    return t;
                case Sio_Basis.CMD_PARAMETRIERUNG:
                case Sio_Basis.CMD_DAC:
                case Sio_Basis.CMD_DAC_LED:
                case Sio_Basis.CMD_USER_CAL:
                    return new byte[0];
                default:
                    return null;
            }
        }

        static byte[] Concat(byte[] a, byte b)
        {
            byte[] r = new byte[a.Length + 1];
            a.CopyTo(r, 0);
            r[a.Length] = b;
            return r;
        }

        // Liest Telegramme von der Leitung und antwortet, bis die Leitung endet
        public void Betrieb(Stream leitung, Stream aus)
        {
            while (true)
            {
                int b = leitung.ReadByte();
                if (b < 0) return;
                if (b != Sio_Basis.STX) continue;
                byte cmd = (byte)leitung.ReadByte();
                byte[] d = new byte[leitung.ReadByte()];
                for (int i = 0; i < d.Length; i++) d[i] = (byte)leitung.ReadByte();
                if (leitung.ReadByte() != Sio_Basis.Pruefsumme(cmd, d)) continue;     // falsche Prüfsumme: keine Antwort
                byte[] antwort = cmd == Abgelehnt ? null : Antwort(cmd, d);
                byte[] t = antwort == null ? Sio_Basis.Telegramm(Sio_Basis.NAK, new byte[0]) : Sio_Basis.Telegramm(cmd, antwort);
                aus.Write(t, 0, t.Length);
                aus.Flush();
            }
        }

        static void Main(string[] args)
        {
            Transmitter t = new Transmitter(args.Length > 1 ? args[1].ToUpperInvariant() : "ET01");
            Console.WriteLine("Transmitter " + t.Typ + " an " + args[0]);
            // getrennte Ströme: ein gemeinsamer Puffer würde Gelesenes mit zurückschreiben
            using (FileStream ein = new FileStream(args[0], FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1))
            using (FileStream aus = new FileStream(args[0], FileMode.Open, FileAccess.Write, FileShare.ReadWrite))
                t.Betrieb(ein, aus);
        }
    }
}
