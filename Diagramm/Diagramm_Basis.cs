/*
 * Diagramm der Messwerte auf dem ZedGraph-Control des Hauptfensters. Es hält die Messwertsätze,
 * den Parameterdatensatz des verbundenen Geräts und 14 Kurven in der Reihenfolge der Farbliste
 * des Hauptfensters: 0-7 ET01/ET02 (Trübung, Analogausgang, Temperatur, Schaltpunkt Ein und Aus,
 * Schaltausgang, Messbereichsanfang und -ende), 8-13 ME17 (Druck, Temperatur, Inhalt,
 * Analogausgang, Messbereichsanfang und -ende). Die Gerätetypen unterscheiden sich nur darin,
 * welche Kurven sie zeigen.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ZedGraph;

using GARRALIA_Programmer;
using Pelnenix.Sio;
using Pelnenix.ParameterData;
using DiagrammDaten = Pelnenix.DiagrammData.DiagrammData;

namespace Diagramm
{
    /// <summary>
    /// Each instance binds to one ZedGraphControl. Init must run before drawing so that the curve
    /// list exists. The device type set by a subclass constructor decides which curves are shown
    /// and which parameter set is used.
    /// </summary>
    public class Diagramm_Basis
    {
        protected Form MyForm;
        protected ZedGraphControl MyControl;
        /// <summary>
        /// Stays NONE in the base class. With NONE every curve is hidden and the parameter fields
        /// stay untouched until a subclass or LoadDiagramm sets a device.
        /// </summary>
        protected Sio_Basis.DEVICE_LIST Geraet = Sio_Basis.DEVICE_LIST.NONE;

        /// <summary>
        /// Measurement records in arrival order; the first one is the zero point of the relative
        /// time axis.
        /// </summary>
        List<DiagrammDaten> Daten = new List<DiagrammDaten>();
        List<LineItem> Kurven = new List<LineItem>();
        /// <summary>
        /// Visibility wishes by curve index, as last passed to EnableCurves; an index beyond the
        /// list's length counts as hidden.
        /// </summary>
        List<bool> Sichtbar = new List<bool>();

        ParameterData_ET01 Parameter_ET01 = new ParameterData_ET01();
        ParameterData_ET02 Parameter_ET02 = new ParameterData_ET02("");
        ParameterData_ME17 Parameter_ME17 = new ParameterData_ME17("");

        public Image BackgroundImagePanel;
        public Image ImgSchaltstatusOpen;
        public Image ImgSchaltstatusClose;
        public Image ImgSchaltstatusClear;

        public bool EnableAustoscrolling = true;
        /// <summary>
        /// When the X axis shows system time, these seconds are turned into days before use, see
        /// DiagrammRedraw.
        /// </summary>
        public int AutoScrollingRange = 10;         // [s]
        public bool EnableSystemzeit = true;
        public bool IsTeachEnable;

        // Parameter des Geräts für die Anzeige
        public double SchaltpunktAus, SchaltpunktEin, Delay, MessbereichsAnfang, MessbereichsEnde;
        public int Funktion;
        public string MeasuringUnit = "", InhaltUnit = "", AnzeigeBereichAnfang = "", AnzeigeBereichEnde = "";
        /// <summary>
        /// Nachkomma is the decimal count for AusgabeFormat and AnzeigeNachkomma the one for
        /// Anzeigebereich_AusgabeFormat; ParameterUebernehmen sets both.
        /// </summary>
        int Nachkomma = 1, AnzeigeNachkomma;

        public Diagramm_Basis(Form form, ZedGraphControl control)
        {
            MyForm = form;
            MyControl = control;
            // Any zoom by the user marks the control, so later redraws that ask for rescaling
            // leave the user's view alone.
            MyControl.ZoomEvent += (c, alt, neu) => c.ZoomedFlag = true;
        }

        /// <summary>
        /// Stored per control through ZedGraphControl_Zoom, so every Diagramm_Basis on the same
        /// control sees the same flag.
        /// </summary>
        public bool ZoomedFlag
        {
            get { return MyControl.ZoomedFlag; }
            set { MyControl.ZoomedFlag = value; }
        }

        static Image Bild(string name)
        {
            try
            {
                // Images are read from the images folder beside the executable.
                return Image.FromFile(Path.Combine(Path.Combine(Application.StartupPath, "images"), name));
            }
            catch
            {
                // A missing or unreadable file yields an empty 16 by 16 bitmap instead of an
                // exception, so the form still opens.
                return new Bitmap(16, 16);
            }
        }

        public void LoadBackImage(Form form)
        {
            BackgroundImagePanel = Bild("Hintergrund.bmp");
            ImgSchaltstatusOpen = Bild("SchaltstatusOffen.bmp");
            ImgSchaltstatusClose = Bild("SchaltstatusGeschlossen.bmp");
            ImgSchaltstatusClear = Bild("SchaltstatusLeer.bmp");
        }

        // Kurven, die der Gerätetyp zeigt
        bool KurveBenutzt(int i)
        {
            // ET01 and ET02 use indices 0 to 7 and ME17 uses 8 to 13; any other device shows no
            // curve.
            if (Geraet == Sio_Basis.DEVICE_LIST.ET01 || Geraet == Sio_Basis.DEVICE_LIST.ET02) return i < 8;
            if (Geraet == Sio_Basis.DEVICE_LIST.ME17) return i >= 8;
            return false;
        }

        // Temperatur, Analogausgang und Schaltausgang laufen auf der rechten Achse
        static bool RechteAchse(int i)
        {
            // Every other index is drawn against the left Y axis.
            return i == 1 || i == 2 || i == 5 || i == 9 || i == 11;
        }

        public void Init(Graphics g, Point ankerpunkt, Size size, List<Color> farben, List<bool> sichtbar, bool scaling)
        {
            SetSize(g, ankerpunkt, size);
            GraphPane pane = MyControl.GraphPane;
            pane.CurveList.Clear();
            Kurven.Clear();
            // Adds one empty curve per colour, so the number of colours fixes the number of
            // curves; indices follow the layout in the file header.
            for (int i = 0; i < farben.Count; i++)
            {
                LineItem kurve = pane.AddCurve("", new PointPairList(), farben[i], SymbolType.None);
                kurve.IsY2Axis = RechteAchse(i);
                // The switching output is drawn as a step, so it jumps between 0 and 1 at the
                // sample where it changes instead of sloping.
                if (i == 5) kurve.Line.StepType = StepType.ForwardStep;
                Kurven.Add(kurve);
            }
            pane.Y2Axis.IsVisible = true;
            // Refills the curves from the stored records without rescaling, then sets titles and
            // labels in the current language.
            EnableCurves(sichtbar);
            UpdateSprache();
        }

        public void EnableCurves(List<bool> sichtbar)
        {
            // Stores a copy, so later changes to the caller's list have no effect until the next
            // call.
            Sichtbar = new List<bool>(sichtbar);
            DiagrammRedraw(false);
        }

        public void SetSize(Graphics g, Point ankerpunkt, Size size)
        {
            MyControl.Location = ankerpunkt;
            // The size changes only when width and height are both positive; an empty size moves
            // the control but keeps its size.
            if (size.Width > 0 && size.Height > 0) MyControl.Size = size;
        }

        public void UpdateSprache()
        {
            GraphPane pane = MyControl.GraphPane;
            pane.Title.Text = Localisation.GetString("Messwerte");
            pane.XAxis.Title.Text = Localisation.GetString("Zeit");
            pane.Y2Axis.Title.Text = Localisation.GetString("Temperatur") + " / " + Localisation.GetString("Analogausgang");
            // Label keys by curve index; any curve past the fourteenth keeps its label.
            string[] namen = { "Truebung_ohne_Einheit", "Analogausgang", "Temperatur", "SchaltpunktEin", "SchaltpunktAus", "Schaltausgang", "MessberAnfang", "MessberEnde",
                               "Druck", "Temperatur", "Inhalt", "Analogausgang", "MessberAnfang", "MessberEnde" };
            // Also called after a language change to relabel the existing curves.
            for (int i = 0; i < Kurven.Count && i < namen.Length; i++) Kurven[i].Label.Text = Localisation.GetString(namen[i]);
        }

        #region Parameter

        public void SetRohdaten(ParameterData.PARAMETER_TYP typ, ref List<Int16> rohdaten)
        {
            // The raw words go to the parameter set of the current device; with NONE they are
            // dropped.
            switch (Geraet)
            {
                case Sio_Basis.DEVICE_LIST.ET01: Parameter_ET01.SetRohdaten(typ, rohdaten); break;
                case Sio_Basis.DEVICE_LIST.ET02: Parameter_ET02.SetRohdaten(typ, rohdaten); break;
                case Sio_Basis.DEVICE_LIST.ME17: Parameter_ME17.SetRohdaten(typ, rohdaten); break;
            }
            // The display values are derived again after every change to a parameter set.
            ParameterUebernehmen();
        }

        public void GetParameter(ref ParameterData_ET01 p) { p = Parameter_ET01; }
        public void GetParameter(ref ParameterData_ET02 p) { p = Parameter_ET02; }
        public void GetParameter(ref ParameterData_ME17 p) { p = Parameter_ME17; }

        public void UpdateParameter(ParameterData_ET01 p) { Parameter_ET01 = p; ParameterUebernehmen(); }
        public void UpdateParameter(ParameterData_ET02 p) { Parameter_ET02 = p; ParameterUebernehmen(); }
        public void UpdateParameter(ParameterData_ME17 p) { Parameter_ME17 = p; ParameterUebernehmen(); }

        /// <summary>
        /// Copies switch points, delay, function, measuring range, unit and decimal count from the
        /// active device's parameter set into the public display fields.
        /// </summary>
        void ParameterUebernehmen()
        {
            int digits;
            switch (Geraet)
            {
                // ET01 values are taken as stored, in percent with one decimal.
                case Sio_Basis.DEVICE_LIST.ET01:
                    ParameterData_ET01 p1 = Parameter_ET01;
                    SchaltpunktAus = p1.SchaltpunktAus; SchaltpunktEin = p1.SchaltpunktEin;
                    Delay = p1.SchaltpunktDelay; Funktion = p1.SchaltpunktFunktion;
                    MessbereichsAnfang = p1.MessbereichsAnfangNorm; MessbereichsEnde = p1.MessbereichsEndeNorm;
                    MeasuringUnit = Localisation.GetString("PROZENT");
                    Nachkomma = 1;
                    break;
                case Sio_Basis.DEVICE_LIST.ET02:
                    ParameterData_ET02 p2 = Parameter_ET02;
                    // ET02 stores normalised values, and Norm2Messwert converts each one into the
                    // measuring unit.
                    SchaltpunktAus = p2.Norm2Messwert((int)p2.SchaltpunktAus); SchaltpunktEin = p2.Norm2Messwert((int)p2.SchaltpunktEin);
                    Delay = p2.SchaltpunktDelay; Funktion = p2.SchaltpunktFunktion;
                    MessbereichsAnfang = p2.Norm2Messwert((int)p2.MessbereichsAnfangNorm); MessbereichsEnde = p2.Norm2Messwert((int)p2.MessbereichsEndeNorm);
                    MeasuringUnit = Localisation.GetString(((ParameterData_ET02.UNIT_LIST)p2.Unit).ToString());
                    Nachkomma = p2.GetNachkomma();
                    break;
                case Sio_Basis.DEVICE_LIST.ME17:
                    ParameterData_ME17 p3 = Parameter_ME17;
                    ParameterData_ME17.UNIT_LIST unit = (ParameterData_ME17.UNIT_LIST)p3.UserEinheit;
                    // For ME17, Funktion holds the table count and Delay the damping; the switch
                    // point fields keep their earlier values.
                    Delay = p3.DampingTruebung; Funktion = p3.TabelleCount;
                    MessbereichsAnfang = p3.Norm2Messwert(0, unit, out digits);
                    // The decimal count returned for the range end becomes Nachkomma; the one from
                    // the range start is discarded.
                    MessbereichsEnde = p3.Norm2Messwert(ParameterData_ME17.NormMax, unit, out Nachkomma);
                    MeasuringUnit = unit.ToString();
                    InhaltUnit = p3.TableUnit;
                    // The out argument is filled before the formatting call runs, so each string
                    // uses the decimal count of its own conversion.
                    AnzeigeBereichAnfang = Anzeigebereich_AusgabeFormat(p3.Norm2Anzeige(0, out AnzeigeNachkomma));
                    AnzeigeBereichEnde = Anzeigebereich_AusgabeFormat(p3.Norm2Anzeige(ParameterData_ME17.NormMax, out AnzeigeNachkomma));
                    break;
            }
        }

        public string AusgabeFormat(double wert)
        {
            // Formats with Nachkomma decimals in the current culture; for example, Nachkomma 2
            // turns 3.14159 into 3.14 (3,14 under a German culture).
            return wert.ToString("F" + Nachkomma);
        }

        public string Anzeigebereich_AusgabeFormat(double wert)
        {
            return wert.ToString("F" + AnzeigeNachkomma);
        }

        #endregion

        #region Messwerte

        /// <summary>
        /// Returns a fresh record stamped with the current time; it is stored only once it is
        /// passed to UpdateDiagrammData.
        /// </summary>
        public DiagrammDaten GetDiagrammData()
        {
            return new DiagrammDaten();
        }

        /// <summary>
        /// Appends without redrawing; the new record appears after the next DiagrammRedraw.
        /// </summary>
        public void UpdateDiagrammData(DiagrammDaten daten)
        {
            Daten.Add(daten);
        }

        public int GetDiagrammDataCount() { return Daten.Count; }
        /// <summary>
        /// The GetLast methods below need at least one record, which Valid reports.
        /// </summary>
        public bool Valid { get { return Daten.Count > 0; } }

        public double GetTruebung(int i) { return Daten[i].Truebung; }
        public double GetDruck(int i) { return Daten[i].Druck; }
        public double GetTemperatur(int i) { return Daten[i].Temperatur; }
        public double GetStrom(int i) { return Daten[i].Strom; }
        public double GetInhalt(int i) { return Daten[i].Inhalt; }
        public double GetLastTruebung() { return GetTruebung(Daten.Count - 1); }
        public double GetLastDruck() { return GetDruck(Daten.Count - 1); }
        public double GetLastTemperatur() { return GetTemperatur(Daten.Count - 1); }
        public double GetLastStrom() { return GetStrom(Daten.Count - 1); }
        public double GetLastInhalt() { return GetInhalt(Daten.Count - 1); }
        public bool GetLastSchaltstatus1() { return Daten[Daten.Count - 1].Schaltstatus1; }

        public void ClearData()
        {
            Daten.Clear();
        }

        /// <summary>
        /// Drops all records and points, undoes any zoom and redraws with rescaling.
        /// </summary>
        public void ClearDiagramm()
        {
            ClearData();
            CurvesClear();
            DiagrammRedraw(true);
        }

        public void CurvesClear()
        {
            foreach (LineItem k in Kurven) k.Clear();
            // Returns the pane to its unzoomed scale.
            MyControl.ZoomOutAll(MyControl.GraphPane);
        }

        // Wert der Kurve i für einen Messwertsatz
        double Kurvenwert(int i, DiagrammDaten d)
        {
            // Maps a curve index to a record field or to a constant parameter; ME17 pressure sits
            // in the turbidity field. Indices 7 and 13, and any other unlisted index, fall to the
            // range end.
            switch (i)
            {
                case 0: case 8: return d.Truebung;
                case 1: case 11: return d.Strom;
                case 2: case 9: return d.Temperatur;
                case 3: return SchaltpunktEin;
                case 4: return SchaltpunktAus;
                case 5: return d.Schaltstatus1 ? 1 : 0;
                case 10: return d.Inhalt;
                case 6: case 12: return MessbereichsAnfang;
                default: return MessbereichsEnde;
            }
        }

        public void DiagrammRedraw(bool neuSkalieren)
        {
            GraphPane pane = MyControl.GraphPane;
            // Set on every redraw, so a change of EnableSystemzeit takes effect at the next call.
            pane.XAxis.Type = EnableSystemzeit ? AxisType.Date : AxisType.Linear;
            for (int i = 0; i < Kurven.Count; i++)
            {
                // Each curve is emptied and refilled from all records, so the work grows with the
                // number of records.
                Kurven[i].Clear();
                // A curve shows only if the device uses it and Sichtbar holds true at its index.
                Kurven[i].IsVisible = KurveBenutzt(i) && i < Sichtbar.Count && Sichtbar[i];
                Kurven[i].Label.IsVisible = Kurven[i].IsVisible;
                foreach (DiagrammDaten d in Daten) Kurven[i].AddPoint(X(d), Kurvenwert(i, d));
            }
            // Rescaling is skipped while the user has zoomed, so their view stays in place.
            if (neuSkalieren && !MyControl.ZoomedFlag)
            {
                // Without autoscrolling, the axis fits all data.
                pane.XAxis.Scale.MinAuto = pane.XAxis.Scale.MaxAuto = true;
                if (EnableAustoscrolling && Daten.Count > 0)
                {
                    double ende = X(Daten[Daten.Count - 1]);
                    // XDate counts days, so with system time the range in seconds is divided by
                    // 86400: 10 s becomes about 0.000116 days. Without system time, X is already
                    // in seconds.
                    double bereich = EnableSystemzeit ? AutoScrollingRange / 86400.0 : AutoScrollingRange;
                    pane.XAxis.Scale.Max = ende;
                    // The window ends at the newest record and reaches back by the range.
                    pane.XAxis.Scale.Min = ende - bereich;
                }
                // AxisChange recomputes the scales only when rescaling; Invalidate below repaints
                // in every case.
                MyControl.AxisChange();
            }
            MyControl.Invalidate();
        }

        // Zeitachse: Systemzeit oder Sekunden seit dem ersten Messwert
        double X(DiagrammDaten d)
        {
            // XDate holds the time as days in a double.
            if (EnableSystemzeit) return new XDate(d.Zeit);
            // Relative time: a record taken 2.5 s after the first gives 2.5.
            return (d.Zeit - Daten[0].Zeit).TotalSeconds;
        }

        #endregion

        #region Datei

        /// <summary>
        /// Diagrammdatei (*.dgr): erste Zeile Kennung und Gerätetyp, danach je Messwertsatz eine
        /// Zeile Zeit;Trübung/Druck;Temperatur;Strom;Inhalt;Schaltstatus.
        /// </summary>
        public bool SaveDiagramm(string fname)
        {
            // Any exception while writing gives false.
            try
            {
                using (StreamWriter w = new StreamWriter(fname))
                {
                    // The second header field is the enum name of the device, which LoadDiagramm
                    // parses back.
                    w.WriteLine("DGR;" + Geraet);
                    // The second column holds pressure for ME17, since pressure shares the
                    // turbidity field.
                    foreach (DiagrammDaten d in Daten)
                        w.WriteLine(string.Join(";", new[] { d.Zeit.Ticks.ToString(), R(d.Truebung), R(d.Temperatur), R(d.Strom), R(d.Inhalt), d.Schaltstatus1 ? "1" : "0" }));
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        static string R(double wert)
        {
            // The round-trip format in invariant culture keeps the full value and always uses a
            // dot, whatever the system language, so P can read it back.
            return wert.ToString("R", CultureInfo.InvariantCulture);
        }

        public bool LoadDiagramm(string fname)
        {
            try
            {
                string[] zeilen = File.ReadAllLines(fname);
                // An empty file, or any line with too few fields, throws and ends in false.
                string[] kopf = zeilen[0].Split(';');
                if (kopf[0] != "DGR") return false;
                List<DiagrammDaten> neu = new List<DiagrammDaten>();
                for (int z = 1; z < zeilen.Length; z++)
                {
                    string[] f = zeilen[z].Split(';');
                    DiagrammDaten d = new DiagrammDaten();
                    // Setzen stamps the current time, so the stored time must be assigned after
                    // it.
                    d.Setzen(P(f[1]), P(f[2]), P(f[3]), P(f[4]), f[5] == "1", new int[0]);
                    d.Zeit = new DateTime(long.Parse(f[0]));
                    neu.Add(d);
                }
                Geraet = (Sio_Basis.DEVICE_LIST)Enum.Parse(typeof(Sio_Basis.DEVICE_LIST), kopf[1]);
                // Device and records change only after every line has parsed, so a failing file
                // leaves the diagram as it was; the curves are not redrawn here.
                Daten = neu;
                return true;
            }
            catch
            {
                return false;
            }
        }

        static double P(string s)
        {
            // Uses invariant culture to match R.
            return double.Parse(s, CultureInfo.InvariantCulture);
        }

        #endregion
    }

    public class Diagramm_ET01 : Diagramm_Basis
    {
        public Diagramm_ET01(Form form, ZedGraphControl control) : base(form, control)
        {
            // Set after the base constructor, so later Init and parameter calls use this device.
            Geraet = Sio_Basis.DEVICE_LIST.ET01;
            IsTeachEnable = true;
            LoadBackImage(form);
        }
    }

    public class Diagramm_ET02 : Diagramm_Basis
    {
        public Diagramm_ET02(Form form, ZedGraphControl control) : base(form, control)
        {
            Geraet = Sio_Basis.DEVICE_LIST.ET02;
            IsTeachEnable = true;
            LoadBackImage(form);
        }
    }

    public class Diagramm_ME17 : Diagramm_Basis
    {
        public Diagramm_ME17(Form form, ZedGraphControl control) : base(form, control)
        {
            Geraet = Sio_Basis.DEVICE_LIST.ME17;
            IsTeachEnable = true;
            LoadBackImage(form);
        }
    }

    /// <summary>
    /// Merker am ZedGraph-Control, ob der Anwender gezoomt hat.
    /// </summary>
    public static class ZedGraphControl_Zoom
    {
        /// <summary>
        /// Holds one flag per control without keeping the control alive; GetOrCreateValue starts a
        /// new control at false.
        /// </summary>
        static ConditionalWeakTable<ZedGraphControl, StrongBox<bool>> Merker = new ConditionalWeakTable<ZedGraphControl, StrongBox<bool>>();

        extension(ZedGraphControl control)
        {
            public bool ZoomedFlag
            {
                get { return Merker.GetOrCreateValue(control).Value; }
                set { Merker.GetOrCreateValue(control).Value = value; }
            }
        }
    }
}
