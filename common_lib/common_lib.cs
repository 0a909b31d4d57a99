/*
 * Kleine Hilfsklassen: Programmoptionen, Zahlenumwandlung, Dateipfade und Fortschrittsbalken.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace common_lib
{
    /// <summary>
    /// Programmoptionen (nur für Testzwecke):
    ///   /lang:xx          Landessprache (de, en)
    ///   /sim /nosim       Simulation ein / aus
    ///   /connectiontest   Ende mit Exitcode -1, wenn kein Transmitter antwortet
    /// Jede andere Option setzt Error.
    /// </summary>
    public class CommandLineParser
    {
        public string Landessprache = "";
        public bool Simulation;
        public bool SimulationPresent;
        public bool ConnectionTest;
        public bool Error;
        public string CommandLine = "";

        public CommandLineParser(string[] args)
        {
            // Das erste Element ist der Programmname
            for (int i = 1; i < args.Length; i++)
            {
                string a = args[i].ToLowerInvariant();
                CommandLine += (CommandLine == "" ? "" : " ") + args[i];
                if (a.StartsWith("/lang:")) Landessprache = a.Substring(6);
                else if (a == "/sim") Simulation = SimulationPresent = true;
                else if (a == "/nosim") { Simulation = false; SimulationPresent = true; }
                else if (a == "/connectiontest") ConnectionTest = true;
                else Error = true;
            }
        }
    }

    public static class Converter
    {
        /// <summary>
        /// Liest Komma oder Punkt als Dezimaltrenner; nicht lesbarer Text liefert defaultWert.
        /// </summary>
        public static double StringToDouble(string s, double defaultWert)
        {
            double wert;
            if (s != null && double.TryParse(s.Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out wert)) return wert;
            return defaultWert;
        }
    }

    public static class Utils
    {
        // Zerlegt einen Dateinamen mit Pfad in Verzeichnis und Dateiname
        public static void GetFilePath(string fullName, out string path, out string fileName)
        {
            path = "";
            fileName = "";
            if (string.IsNullOrEmpty(fullName)) return;
            path = Path.GetDirectoryName(fullName);
            fileName = Path.GetFileName(fullName);
        }
    }

    public static class Progressbar_Utils
    {
        public static void SetProgressbar(ProgressBar pb, int wert, int max)
        {
            if (pb == null) return;
            pb.Minimum = 0;
            pb.Maximum = Math.Max(max, 1);
            SetProgressbar(pb, wert);
        }

        public static void SetProgressbar(ProgressBar pb, int wert)
        {
            if (pb == null) return;
            pb.Value = Math.Max(pb.Minimum, Math.Min(wert, pb.Maximum));
            pb.Update();
        }
    }
}
