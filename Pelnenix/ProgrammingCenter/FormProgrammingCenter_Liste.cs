/*
 * Einfacher Parameterdialog für Geräte ohne eigenen Dialog (ET02, ME17) und für den ME17-
 * Werksabgleich: zeigt die Felder des Parameterdatensatzes als Liste (Name, Wert), übernimmt
 * Eingaben nur, wenn sie in den Typ des Feldes passen, und liest, sendet, lädt, speichert und
 * druckt über die übergebenen Funktionen.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using GARRALIA_Programmer;

namespace Pelnenix.ProgrammingCenter
{
    /// <summary>
    /// Form that lists a parameter record as Name/Value rows and writes valid edits back into the
    /// record. The record and every device or file operation come from the delegates passed to the
    /// constructor.
    /// </summary>
    public class FormProgrammingCenter_Liste : Form
    {
        /// <summary>
        /// Set to true on Load and to false on FormClosing, so callers can tell whether the dialog
        /// is currently shown.
        /// </summary>
        public bool OpenFlag;
        /// <summary>
        /// Set to true after every click on the send button, whether or not Senden returned true.
        /// </summary>
        public bool IsParameterChanged;

        /// <summary>
        /// Called again on every Anzeigen rather than cached, so the grid shows whatever object the
        /// delegate returns at that moment.
        /// </summary>
        Func<object> Parameter;
        /// <summary>
        /// Device operations that report progress on Fortschritt and return false on failure; the
        /// grid is rebuilt afterwards either way.
        /// </summary>
        Func<ProgressBar, bool> Auslesen, Senden;
        /// <summary>
        /// Receive the path chosen in the file dialog; a false result shows an error message that
        /// names the file.
        /// </summary>
        Func<string, bool> Laden, Speichern;
        protected DataGridView Liste = new DataGridView();
        protected FlowLayoutPanel Knoepfe = new FlowLayoutPanel();
        protected ProgressBar Fortschritt = new ProgressBar();
        /// <summary>
        /// Setzer and Typen run parallel to the grid rows: entry n writes back and gives the type
        /// of row n. Rows are only added through Zeile, which appends to all three at once.
        /// </summary>
        List<Action<object>> Setzer = new List<Action<object>>();
        List<Type> Typen = new List<Type>();
        PrintDocument Druck = new PrintDocument();

        public FormProgrammingCenter_Liste(string titel, Func<object> parameter, Func<ProgressBar, bool> auslesen, Func<ProgressBar, bool> senden,
                                           Func<string, bool> laden, Func<string, bool> speichern)
        {
            Text = titel;
            Parameter = parameter;
            Auslesen = auslesen;
            Senden = senden;
            Laden = laden;
            Speichern = speichern;
            Size = new Size(520, 640);
            Liste.Dock = DockStyle.Fill;
            // Rows come only from the parameter record, so the user cannot append rows.
            Liste.AllowUserToAddRows = false;
            Liste.RowHeadersVisible = false;
            Liste.Columns.Add("Name", Localisation.GetString("Bezeichnung"));
            Liste.Columns.Add("Wert", "");
            // Names are fixed; only column 1 can be edited, and every edit there goes through
            // Liste_CellValidating.
            Liste.Columns[0].ReadOnly = true;
            Liste.Columns[0].Width = 220;
            Liste.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Liste.CellValidating += Liste_CellValidating;
            Knoepfe.Dock = DockStyle.Bottom;
            Knoepfe.AutoSize = true;
            Fortschritt.Dock = DockStyle.Bottom;
            // Every operation button runs its delegate and then rebuilds the grid, through Aktion
            // or Datei, so the list shows the record as it is after the call.
            Knopf("Auslesen", () => Aktion(Auslesen(Fortschritt), "KannKeineDatenAuslesen"));
            Knopf("Senden", () => { Aktion(Senden(Fortschritt), "KannKeineDatenSchreiben"); IsParameterChanged = true; });
            Knopf("Oeffnen_gross", () => Datei(new OpenFileDialog(), Laden, "FehlerBeimLadenDerDatei"));
            Knopf("Speichern", () => Datei(new SaveFileDialog(), Speichern, "FehlerBeimSpeichernDerDatei"));
            // Opens only the preview; printing is started from within the preview dialog.
            Knopf("Seitenansicht", () => new PrintPreviewDialog { Document = Druck }.ShowDialog(this));
            // WinForms lays out docking from the last added control backwards. Knoepfe takes the
            // bottom edge, Fortschritt sits above it, and Liste fills the rest. Adding Liste last
            // would make it cover the other two.
            Controls.Add(Liste);
            Controls.Add(Fortschritt);
            Controls.Add(Knoepfe);
            Druck.PrintPage += Druck_PrintPage;
            // The grid is filled on Load, not in the constructor, so the Parameter delegate is
            // first called when the form is shown.
            Load += (s, e) => { OpenFlag = true; Anzeigen(); };
            FormClosing += (s, e) => OpenFlag = false;
        }

        /// <summary>
        /// Buttons flow in the order they are created; the button text is the localized string for
        /// key.
        /// </summary>
        protected void Knopf(string key, Action aktion)
        {
            Button b = new Button { Text = Localisation.GetString(key), AutoSize = true };
            b.Click += (s, e) => aktion();
            Knoepfe.Controls.Add(b);
        }

        /// <summary>
        /// Shows the localized error with the caption SioFehler only when ok is false, then
        /// rebuilds the grid in both cases.
        /// </summary>
        void Aktion(bool ok, string fehler)
        {
            if (!ok) MessageBox.Show(Localisation.GetString(fehler), Localisation.GetString("SioFehler"), MessageBoxButtons.OK);
            Anzeigen();
        }

        /// <summary>
        /// Cancelling the dialog returns before aktion runs and leaves the grid untouched.
        /// </summary>
        void Datei(FileDialog dialog, Func<string, bool> aktion, string fehler)
        {
            dialog.Filter = Localisation.GetString("Paramterdatei") + " (*.par)|*.par|" + Localisation.GetString("AlleDateien") + " (*.*)|*.*";
            if (dialog.ShowDialog(this) != DialogResult.OK) return;
            if (!aktion(dialog.FileName)) MessageBox.Show(Localisation.GetString(fehler) + ": " + dialog.FileName + " !");
            Anzeigen();
        }

        // Füllt die Liste mit allen einfachen Feldern, Arrays und Tabelleneinträgen
        public void Anzeigen()
        {
            // Clearing all three lists together keeps row index, setter and type aligned.
            Liste.Rows.Clear();
            Setzer.Clear();
            Typen.Clear();
            object p = Parameter();
            // Only public instance fields are listed; properties are never shown.
            foreach (FieldInfo f in p.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                object wert = f.GetValue(p);
                Array array = wert as Array;
                // Non-array fields go straight to Zeile, which drops them without a row if their
                // type is not simple.
                if (array == null) { Zeile(f.Name, f.FieldType, wert, v => f.SetValue(p, v)); continue; }
                for (int i = 0; i < array.Length; i++)
                {
                    // Each lambda needs its own copy of i. The for-loop variable is a single
                    // variable, so without the copy every setter would use index array.Length.
                    int index = i;
                    Type el = f.FieldType.GetElementType();
                    // Example: a field X of type short[3] gives the rows X[0], X[1] and X[2].
                    if (Einfach(el)) { Zeile(f.Name + "[" + i + "]", el, array.GetValue(i), v => array.SetValue(v, index)); continue; }
                    // Rows for element fields are named like X[2].ist. When the element type is a
                    // struct, GetValue returns a boxed copy. The setter changes the field on that
                    // copy and then stores it back with array.SetValue. Without that last step the
                    // edit would be lost.
                    foreach (FieldInfo teil in el.GetFields())
                        Zeile(f.Name + "[" + i + "]." + teil.Name, teil.FieldType, teil.GetValue(array.GetValue(i)),
                              v => { object e = array.GetValue(index); teil.SetValue(e, v); array.SetValue(e, index); });
                }
            }
        }

        /// <summary>
        /// Enums, decimal and all class or struct types count as not simple, so fields of those
        /// types get no row.
        /// </summary>
        static bool Einfach(Type t)
        {
            return t.IsPrimitive || t == typeof(string) || t == typeof(double);
        }

        void Zeile(string name, Type typ, object wert, Action<object> setzen)
        {
            // Values that are not simple are dropped here, so nesting deeper than one level of
            // array elements never appears in the list.
            if (!Einfach(typ)) return;
            // Uses the invariant culture, so a double is shown as 1.5, the same format
            // CellValidating parses.
            Liste.Rows.Add(name, Convert.ToString(wert, CultureInfo.InvariantCulture));
            Setzer.Add(setzen);
            Typen.Add(typ);
        }

        // Übernimmt den Wert nur, wenn er sich in den Feldtyp wandeln lässt
        void Liste_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Skips the name column, rows without a setter, and text equal to the current cell
            // value, so leaving a cell unchanged writes nothing back.
            if (e.ColumnIndex != 1 || e.RowIndex >= Setzer.Count || Equals(Convert.ToString(e.FormattedValue), Liste[1, e.RowIndex].Value)) return;
            try
            {
                string text = Convert.ToString(e.FormattedValue);
                // Commas become points, so 1,5 typed into a double field parses as 1.5. Into an
                // int field, 1,5 becomes 1.5 and fails conversion. String fields keep their
                // commas.
                if (Typen[e.RowIndex] != typeof(string)) text = text.Replace(',', '.');
                // ChangeType also throws on out-of-range values. For example, 300 typed into a
                // byte field raises an OverflowException, which lands in the catch below.
                Setzer[e.RowIndex](Convert.ChangeType(text, Typen[e.RowIndex], CultureInfo.InvariantCulture));
                // Clears the error mark left by an earlier rejected input in this row.
                Liste.Rows[e.RowIndex].ErrorText = "";
            }
            catch
            {
                Liste.Rows[e.RowIndex].ErrorText = Localisation.GetString("NurFolgendeWerteZulaessig") + ": " + Typen[e.RowIndex].Name;
                // Cancel keeps the cell in edit mode until the user enters a convertible value or
                // presses Esc to discard the edit.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// HasMorePages stays false, so every row is drawn on a single page, one line per font
        /// height below a header line.
        /// </summary>
        void Druck_PrintPage(object sender, PrintPageEventArgs e)
        {
            Font font = new Font("Arial", 9);
            float y = e.MarginBounds.Top;
            // The header holds the window title followed by the current date and time.
            e.Graphics.DrawString(Text + "   " + DateTime.Now, font, Brushes.Black, e.MarginBounds.Left, y);
            foreach (DataGridViewRow row in Liste.Rows)
            {
                y += font.Height;
                e.Graphics.DrawString(row.Cells[0].Value + ": " + row.Cells[1].Value, font, Brushes.Black, e.MarginBounds.Left, y);
            }
        }
    }
}
