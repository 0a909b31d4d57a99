/*
 * Ein Messwertsatz des Diagramms: Trübung bzw. Druck, Temperatur, Analogausgang, Inhalt,
 * Schaltstatus, die empfangenen Rohdaten und der Zeitpunkt.
 */
using System;

namespace Pelnenix.DiagrammData
{
    public class DiagrammData
    {
        public DateTime Zeit = DateTime.Now;
        public double Truebung;         // ET01/ET02: Trübung, ME17: Druck
        public double Temperatur;       // [°C]
        public double Strom;            // [mA]
        public double Inhalt;           // nur ME17
        public bool Schaltstatus1;
        public int[] Rohdaten = new int[0];

        public double Druck
        {
            get { return Truebung; }
            set { Truebung = value; }
        }

        public void Setzen(double truebung, double temperatur, double strom, double inhalt, bool schaltstatus, int[] rohdaten)
        {
            Zeit = DateTime.Now;
            Truebung = truebung;
            Temperatur = temperatur;
            Strom = strom;
            Inhalt = inhalt;
            Schaltstatus1 = schaltstatus;
            Rohdaten = rohdaten;
        }
    }
}
