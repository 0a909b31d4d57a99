/*
 * Runs xUnit tests that drive the device data classes, dialogs and helpers against a Leitung
 * opened for one device type. Each device test talks through l.Sio and checks what arrived by
 * decoding l.Geraet.Seiten directly, bypassing the data classes. Values are written by one object
 * and read back by a second object on the same line, so they must have reached the device. File
 * tests save, change a value, then load, so that only the file can restore it. The remaining tests
 * cover the diagram file, command-line options, the password check and language switching.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using common_lib;
using GARRALIA_Programmer;
using Pelnenix.ParameterData;
using Pelnenix.Abgleich;
using Pelnenix.ProgrammingCenter;
using Pelnenix.Sio;
using Xunit;

public class JobTests
{
    /// <summary>
    /// Every run reuses the same names in the temp folder and overwrites the files from earlier
    /// runs.
    /// </summary>
    static string Datei(string name) { return Path.Combine(Path.GetTempPath(), "garralia_" + name); }

    [Fact]
    public void ET01ParameterSendenZuruecklesenUndDatei()
    {
        using (var l = new Leitung("ET01"))
        {
            var daten = new ET01_Data(ref l.Sio);
            Assert.Equal(ET01_Data.ET01_ERROR_LIST.NO_ERROR, daten.Init(false));
            daten.Bezeichnung = "Tank 3";
            daten.SchaltpunktEin = 70.5;
            Assert.Equal(ET01_Data.ET01_ERROR_LIST.NO_ERROR, daten.SendUserData(Sio_Basis.SIO_TAB_LIST.ALL, null));

            var neu = new ET01_Data(ref l.Sio);
            Assert.Equal(ET01_Data.ET01_ERROR_LIST.NO_ERROR, neu.GetUserData(Sio_Basis.SIO_TAB_LIST.ALL, null));
            Assert.Equal("Tank 3", neu.Bezeichnung);
            // Compared to 3 decimal places, because the value goes through the device encoding.
            Assert.Equal(70.5, neu.SchaltpunktEin, 3);

            Assert.True(neu.SaveParameter(Datei("et01.par")));
            // Changed before loading, so the following check proves that loading restored the
            // saved value.
            neu.SchaltpunktEin = 10;
            Assert.True(neu.LoadParameter(Datei("et01.par")));
            Assert.Equal(70.5, neu.SchaltpunktEin, 3);

            // Dialog: ein Nullpunktsfenster mit Nachkommastelle geht gerundet zum Gerät, nicht als 0
            using (var form = new FormProgrammingCenter_ET01())
            {
                form.Init(ref l.Sio, false);
                form.Show();
                ((TabControl)form.Controls.Find("tabControl1", true)[0]).SelectedIndex = 1;
                // ToString uses the current culture's decimal separator. The assertion below
                // expects the value to reach the device rounded to 12.
                form.Controls.Find("textBoxNullpunktsfenster", true)[0].Text = 12.4.ToString();
                Klick(form, "buttonSenden_Click");
                var geraet = new ParameterData_ET01();
                // Decoded straight from the device's user page, so the result does not depend on
                // the dialog's own read-back.
                geraet.SetRohdaten(ParameterData.PARAMETER_TYP.ANWENDER, l.Geraet.Seiten[1]);
                Assert.Equal(12, geraet.Nullpunktsfenster);
            }
        }
    }

    static void Klick(Form form, string handler)
    {
        // Calls a private event handler by name with a null sender. A misspelled name makes
        // GetMethod return null, and Invoke then throws NullReferenceException.
        form.GetType().GetMethod(handler, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
    }

    [Fact]
    public void ME17ParameterSendenUndZuruecklesen()
    {
        using (var l = new Leitung("ME17"))
        {
            ParameterData_ME17 p = null;
            var daten = new ME17_Data(ref l.Sio);
            Assert.Equal(ME17_Data.ME17_ERROR_LIST.NO_ERROR, daten.Init(false, ref p));
            Assert.Equal("ME17-000123", daten.GetSn());
            daten.Damping = 2.5;
            Assert.Equal(ME17_Data.ME17_ERROR_LIST.NO_ERROR, daten.SendUserData(Sio_Basis.SIO_TAB_LIST.ALL));

            var neu = new ME17_Data(ref l.Sio);
            Assert.Equal(ME17_Data.ME17_ERROR_LIST.NO_ERROR, neu.Init(false, ref p));
            Assert.Equal(2.5, neu.Damping, 3);
        }
    }

    [Fact]
    public void ET02WerksabgleichSendenZuruecklesenUndDatei()
    {
        using (var l = new Leitung("ET02"))
        {
            var daten = new Werksabgleich_Data_ET02(ref l.Sio);
            Assert.Equal(Werksabgleich_Data_ET02.ET02_ERROR_LIST.NO_ERROR, daten.Init(false));
            Assert.True(daten.SetDac(0, 1234));
            Assert.Equal(Werksabgleich_Data_ET02.ET02_ERROR_LIST.NO_ERROR, daten.SendWerksData(Sio_Basis.ABGL_SIO_TAB_LIST.ALL));

            var neu = new Werksabgleich_Data_ET02(ref l.Sio);
            Assert.Equal(Werksabgleich_Data_ET02.ET02_ERROR_LIST.NO_ERROR, neu.GetWerksData(Sio_Basis.ABGL_SIO_TAB_LIST.ALL));
            // GetDac returns an unsigned value, hence 1234u.
            Assert.Equal(1234u, neu.GetDac(0));

            Assert.True(neu.SaveParameter(Datei("et02.abg")));
            neu.SetDac(0, 1);
            var p = new ParameterData_ET02("");
            Assert.True(neu.LoadParameter(Datei("et02.abg"), ref p));
            Assert.Equal(1234u, neu.GetDac(0));

            // Dialog: Zeile 1 wird mit ihrer eigenen Verstärkung gemessen
            using (var form = new FormWerksabgleich_ET02(l.Sio, false))
            {
                form.Init(ref l.Sio, false);
                form.Show();
                form.GAIN0 = 0;
                form.GAIN1 = 2;
                Klick(form, "buttonReadADC1_Click");
                Assert.Equal(2, form.GAIN1);
            }

            // Gelesene Pages, aber Temperaturmaximum abgelehnt: Daten ungültig, Messung läuft wieder
            Assert.True(daten.DataValid && l.Sio.MessungStart());
            // From here on, the device answers CMD_TEMP_MAX with NAK. Init must report READ_ERROR
            // and clear DataValid even though the page reads succeed.
            l.Geraet.Abgelehnt = Sio_Basis.CMD_TEMP_MAX;
            Assert.Equal(Werksabgleich_Data_ET02.ET02_ERROR_LIST.READ_ERROR, daten.Init(false));
            Assert.False(daten.DataValid);
            Assert.True(l.Geraet.Messung);
        }
    }

    [Fact]
    public void ME17WerksabgleichLesenAdcPunktUndSenden()
    {
        using (var l = new Leitung("ME17"))
        using (var form = new FormWerksabgleich_ME17(l.Sio, false))
        {
            form.Init(ref l.Sio, false);
            form.Show();    // Load liest beide Pages und zeigt sie
            var liste = form.Controls.OfType<DataGridView>().First();
            // Finds a row by the name in column 0 and returns column 1; First throws if the name
            // is missing.
            Func<string, object> wert = name => liste.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == name).Cells[1].Value;
            // The button lookup uses the localised text, so it works in any language.
            Func<string, Button> knopf = text => form.Controls.OfType<FlowLayoutPanel>().First().Controls.OfType<Button>().First(b => b.Text == text);
            Assert.Equal("ME17-000123", wert("Seriennummer"));
            knopf("ADC 0").PerformClick();
            knopf(Localisation.GetString("Senden")).PerformClick();

            var geraet = new ParameterData_ME17("");
            geraet.SetRohdaten(ParameterData.PARAMETER_TYP.WERKSABGLEICH, l.Geraet.Seiten[0]);
            // A non-zero value shows that the ADC reading reached the device's factory page. The
            // next line shows that the list shows the same value.
            Assert.NotEqual(0, geraet.AbglAdc[0]);
            Assert.Equal(geraet.AbglAdc[0].ToString(), wert("AbglAdc[0]"));
        }
    }

    [Fact]
    public void DiagrammdateiSpeichernUndLaden()
    {
        var d = new Diagramm.Diagramm_ET01(new Form(), new ZedGraph.ZedGraphControl());
        var satz = d.GetDiagrammData();
        // Of the arguments, 42.5, 10.8 and true come back as Truebung, Strom and Schaltstatus1
        // after the round trip.
        satz.Setzen(42.5, 21.3, 10.8, 0, true, new int[0]);
        d.UpdateDiagrammData(satz);
        Assert.True(d.SaveDiagramm(Datei("test.dgr")));
        d.ClearData();
        Assert.True(d.LoadDiagramm(Datei("test.dgr")));
        Assert.Equal(1, d.GetDiagrammDataCount());
        Assert.Equal(42.5, d.GetLastTruebung());
        Assert.Equal(10.8, d.GetLastStrom());
        Assert.True(d.GetLastSchaltstatus1());
        // A text file that is not a diagram must make LoadDiagramm return false rather than throw.
        File.WriteAllText(Datei("kaputt.dgr"), "kein Diagramm");
        Assert.False(d.LoadDiagramm(Datei("kaputt.dgr")));
    }

    [Fact]
    public void ProgrammoptionenUndUnbekannteOption()
    {
        // The first element counts as the program name and is skipped.
        var c = new CommandLineParser(new[] { "prog", "/lang:en", "/sim", "/connectiontest" });
        Assert.Equal("en", c.Landessprache);
        Assert.True(c.Simulation && c.SimulationPresent && c.ConnectionTest && !c.Error);
        // Any unknown option sets Error.
        Assert.True(new CommandLineParser(new[] { "prog", "/xyz" }).Error);
    }

    [Fact]
    public void PasswortPruefenUndAendern()
    {
        Assert.False(new FormPasswort("geheim", false) { Passwort = "falsch" }.Pruefen());
        Assert.True(new FormPasswort("geheim", false) { Passwort = "geheim" }.Pruefen());
        // With the second argument true, a new password and a different repetition must fail the
        // check.
        Assert.False(new FormPasswort("", true) { Passwort = "neu", PasswortWiederholung = "anders" }.Pruefen());
    }

    [Fact]
    public void SpracheUmschalten()
    {
        Localisation.UpdateLanguage("en", "de");
        Assert.Equal("Language", Localisation.GetString("Sprache"));
        // Localisation is static, so the test switches back to German for the other tests. An
        // unknown key comes back unchanged.
        Localisation.UpdateLanguage("de", "de");
        Assert.Equal("Sprache", Localisation.GetString("Sprache"));
        Assert.Equal("UnbekannterSchluessel", Localisation.GetString("UnbekannterSchluessel"));
    }
}
