/*
 * Kleine Dialoge des Hauptfensters: Info, Autoscrollingbereich, Parametrierung freigeben,
 * Passwort und Sprache.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GARRALIA_Programmer
{
    // Grundgerüst: Inhalt oben, Knöpfe unten
    public class DialogBasis : Form
    {
        protected FlowLayoutPanel Inhalt = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(8) };
        /// <summary>
        /// Buttons flow right to left, so the first one added sits at the right edge.
        /// </summary>
        protected FlowLayoutPanel Knoepfe = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };

        /// <summary>
        /// Inhalt is added before Knoepfe, so the buttons dock to the bottom first and the content
        /// fills the rest.
        /// </summary>
        public DialogBasis(string titel)
        {
            Text = titel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            Size = new Size(360, 220);
            Controls.Add(Inhalt);
            Controls.Add(Knoepfe);
        }

        /// <summary>
        /// A button with a DialogResult other than None closes a modal dialog with that result.
        /// </summary>
        protected Button Knopf(string text, DialogResult ergebnis)
        {
            Button b = new Button { Text = text, DialogResult = ergebnis, AutoSize = true };
            Knoepfe.Controls.Add(b);
            return b;
        }
    }

    // Info; "Parametrierung..." fragt über Retry nach dem Passwort
    public class AboutBox1 : DialogBasis
    {
        /// <summary>
        /// OK sits at the right, and the Parametrierung button to its left returns Retry.
        /// </summary>
        public AboutBox1() : base(Localisation.GetString("InfoUeberSTSProgrammer"))
        {
            Inhalt.Controls.Add(new Label { Text = Localisation.GetString("STSProgrammer") + " " + Application.ProductVersion, AutoSize = true });
            AcceptButton = Knopf("OK", DialogResult.OK);
            Knopf(Localisation.GetString("Parametrierung") + "...", DialogResult.Retry);
        }
    }

    public class FormAutoScrolling : DialogBasis
    {
        /// <summary>
        /// The range is -1 to 1000000; setting a value outside it throws.
        /// </summary>
        NumericUpDown Bereich = new NumericUpDown { Minimum = -1, Maximum = 1000000, Width = 120 };

        public FormAutoScrolling() : base(Localisation.GetString("Autoscrollingbereich"))
        {
            Inhalt.Controls.Add(new Label { Text = Localisation.GetString("Autoscrollingbereich") + " [s]", AutoSize = true });
            Inhalt.Controls.Add(Bereich);
            AcceptButton = Knopf("OK", DialogResult.OK);
            CancelButton = Knopf("Abbrechen", DialogResult.Cancel);
        }

        public int AutoAcrolling
        {
            // The decimal value is cast to int.
            get { return (int)Bereich.Value; }
            set { Bereich.Value = value; }
        }
    }

    // Yes: Parametrierung ein, No: aus, Retry: Passwort ändern, Cancel: schließen
    public class FormEnableParametrierung : DialogBasis
    {
        CheckBox Service = new CheckBox { Text = "Serviceansicht", AutoSize = true };
        CheckBox Teach = new CheckBox { Text = Localisation.GetString("Teach"), AutoSize = true };

        public FormEnableParametrierung() : base(Localisation.GetString("Parametrierung"))
        {
            Inhalt.Controls.Add(Service);
            Inhalt.Controls.Add(Teach);
            // From the right: Beenden, Passwort..., lock, unlock.
            CancelButton = Knopf(Localisation.GetString("Beenden"), DialogResult.Cancel);
            Knopf("Passwort...", DialogResult.Retry);
            Knopf(Localisation.GetString("PCProgrammierungSperren"), DialogResult.No);
            Knopf(Localisation.GetString("PCProgrammierungFreigeben"), DialogResult.Yes);
            Size = new Size(520, 200);
        }

        public bool ServiceansichtEnable { get { return Service.Checked; } set { Service.Checked = value; } }
        public bool TeachEnable { get { return Teach.Checked; } set { Teach.Checked = value; } }
    }

    /// <summary>
    /// Prüft das Passwort (change == false) oder fragt ein neues ab (change == true, zweimal
    /// einzugeben). Liefert Yes bei richtigem bzw. gleich wiederholtem Passwort, sonst No.
    /// </summary>
    public class FormPasswort : DialogBasis
    {
        TextBox Eingabe = new TextBox { UseSystemPasswordChar = true, Width = 200 };
        TextBox Wiederholung = new TextBox { UseSystemPasswordChar = true, Width = 200 };
        string Gespeichert;
        bool Aendern;

        public FormPasswort(string passwort, bool change) : base("Passwort")
        {
            Gespeichert = passwort;
            Aendern = change;
            Inhalt.Controls.Add(new Label { Text = "Passwort:", AutoSize = true });
            Inhalt.Controls.Add(Eingabe);
            // The repeat box is shown only in change mode.
            if (change) Inhalt.Controls.Add(Wiederholung);
            // OK carries no DialogResult, so it does not close the form by itself; the handler
            // below sets Yes or No, and that closes it.
            AcceptButton = Knopf("OK", DialogResult.None);
            ((Button)AcceptButton).Click += (s, e) => { DialogResult = Pruefen() ? DialogResult.Yes : DialogResult.No; };
            CancelButton = Knopf("Abbrechen", DialogResult.Cancel);
        }

        public string Passwort { get { return Eingabe.Text; } set { Eingabe.Text = value; } }

        public string PasswortWiederholung { set { Wiederholung.Text = value; } }

        public bool Pruefen()
        {
            // In change mode the new password must be non-empty and typed the same twice;
            // otherwise the input must equal the stored password exactly, case included.
            return Aendern ? Eingabe.Text != "" && Eingabe.Text == Wiederholung.Text : Eingabe.Text == Gespeichert;
        }
    }

    public class FormSprache : DialogBasis
    {
        public enum SPRACHE_LIST { Deutsch = 0, English };

        ComboBox Auswahl = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };

        public FormSprache() : base(Localisation.GetString("Sprache"))
        {
            // Items are the enum names in declaration order, so the selected index equals the enum
            // value.
            Auswahl.Items.AddRange(Enum.GetNames(typeof(SPRACHE_LIST)));
            Inhalt.Controls.Add(Auswahl);
            AcceptButton = Knopf("OK", DialogResult.OK);
            CancelButton = Knopf("Abbrechen", DialogResult.Cancel);
        }

        public SPRACHE_LIST Sprache
        {
            // No selection (index -1) reads as Deutsch.
            get { return (SPRACHE_LIST)Math.Max(0, Auswahl.SelectedIndex); }
            set { Auswahl.SelectedIndex = (int)value; }
        }

        // "de" <-> Deutsch, "en" <-> English
        public SPRACHE_LIST GetSpracheFromString(string sprache)
        {
            // Relies on Localisation.Sprachen listing the languages in the enum's order; an
            // unknown code gives Deutsch.
            int i = Array.IndexOf(Localisation.Sprachen, sprache);
            return i < 0 ? SPRACHE_LIST.Deutsch : (SPRACHE_LIST)i;
        }

        public string GetStringFromSprache(SPRACHE_LIST sprache)
        {
            // Throws for any value outside the array.
            return Localisation.Sprachen[(int)sprache];
        }
    }
}
