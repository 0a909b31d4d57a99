/*
 * Übersetzungen aus der Texttabelle Localisation.txt (Schlüssel, Deutsch, Englisch). Fehlt ein
 * Text in der gewählten Sprache, gilt die Standardsprache, sonst der Schlüssel selbst.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace GARRALIA_Programmer
{
    public static class Localisation
    {
        public static readonly string[] Sprachen = { "de", "en" };

        /// <summary>
        /// Maps each key to its whole tab-split line: field 0 is the key, and field i+1 is the text
        /// for language i of Sprachen.
        /// </summary>
        static Dictionary<string, string[]> Tabelle;
        static int Sprache, DefaultSprache;

        static void Laden()
        {
            Tabelle = new Dictionary<string, string[]>();
            using (Stream s = Assembly.GetExecutingAssembly().GetManifestResourceStream("GARRALIA_Programmer.Localisation.txt"))
            using (StreamReader r = new StreamReader(s))
            {
                string zeile;
                while ((zeile = r.ReadLine()) != null)
                {
                    // Comment and blank lines are skipped; a repeated key replaces the earlier
                    // line.
                    if (zeile.StartsWith("#") || zeile.Trim() == "") continue;
                    string[] f = zeile.Split('\t');
                    Tabelle[f[0]] = f;
                }
            }
        }

        public static void UpdateLanguage(string sprache, string defaultSprache)
        {
            // An unknown code gives -1, which GetString skips.
            Sprache = System.Array.IndexOf(Sprachen, sprache);
            DefaultSprache = System.Array.IndexOf(Sprachen, defaultSprache);
        }

        public static string GetString(string key)
        {
            // The table is loaded on first use.
            if (Tabelle == null) Laden();
            string[] texte;
            if (!Tabelle.TryGetValue(key, out texte)) return key;
            // Tries the chosen language, then the default, then the first column, skipping empty
            // or missing cells; an empty English cell, for example, falls back to German.
            foreach (int i in new[] { Sprache, DefaultSprache, 0 })
                if (i >= 0 && i + 1 < texte.Length && texte[i + 1] != "") return texte[i + 1];
            return key;
        }
    }
}
