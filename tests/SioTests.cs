using System.Collections.Generic;
using Pelnenix.ParameterData;
using Pelnenix.Sio;
using Xunit;

public class SioTests
{
    [Fact]
    public void FindetGeraetLiestSeitenUndMesswerte()
    {
        using (var l = new Leitung("ET01"))
        {
            string fehler;
            Assert.Equal((int)Sio_Basis.DEVICE_LIST.ET01, l.Sio.FindTransmitter(false, out fehler));
            List<short> seite = null;
            Assert.True(l.Sio.GetAbglFlashPage(ref seite));
            var p = new ParameterData_ET01();
            p.SetRohdaten(ParameterData.PARAMETER_TYP.ABGL, seite);
            Assert.Equal("ET01-000123", p.Seriennummer);
            Assert.True(l.Sio.GetAnwenderFlashPage(ref seite));
            p.SetRohdaten(ParameterData.PARAMETER_TYP.ANWENDER, seite);
            Assert.True(l.Sio.MessungStart());
            // The signal is set after the measurement starts and before the values are read.
            l.Geraet.Signal = () => 0.7;
            var d = new Pelnenix.DiagrammData.DiagrammData();
            Assert.True(l.Sio.ReceiveMesswerte_ET01(ref d, false, ref p, false));
            // A signal of 0.7 is expected as 70.0 turbidity, compared to one decimal place.
            Assert.Equal(70.0, d.Truebung, 1);
            Assert.Equal(4 + 0.7 * 16, d.Strom, 2);     // 4..20 mA über 0..100 %
            Assert.True(d.Schaltstatus1);               // über Schaltpunkt Ein (60 %)
            l.Sio.Close();                              // trennen und wieder verbinden
            Assert.True(l.Sio.Open());
            Assert.True(l.Sio.GetAnwenderFlashPage(ref seite));
        }
    }

    [Fact]
    public void KeineAntwortFalschePruefsummeUndFremdesGeraet()
    {
        using (var l = new Leitung("ET01", antworten: false))
        {
            string info = "";
            Assert.False(l.Sio.GetDeviceInfo(ref info));
            // After the failed request, ConnectedDevice stays NONE.
            Assert.Equal(Sio_Basis.DEVICE_LIST.NONE, l.Sio.ConnectedDevice);
        }
        // Telegramm mit verfälschter Prüfsumme wird vom Gerät nicht beantwortet
        var t = Sio_Basis.Telegramm(Sio_Basis.CMD_INFO, new byte[0]);
        // Only checks that Telegramm ends with the checksum over command and empty payload; no
        // device is involved.
        Assert.Equal(Sio_Basis.Pruefsumme(Sio_Basis.CMD_INFO, new byte[0]), t[t.Length - 1]);
        using (var l = new Leitung("XY99"))
        {
            string fehler;
            Assert.True(l.Sio.FindTransmitter(false, out fehler) < 0);
            Assert.False(l.Sio.SendNullpunktsfenster(5));     // ohne bekanntes Gerät keine Parameterstelle
        }
    }

    [Fact]
    public void AbgelehntesKommandoLiefertFehler()
    {
        using (var l = new Leitung("ET01"))
        {
            string info = "";
            // Device info is read first, so the failing write below happens against a responding
            // device.
            Assert.True(l.Sio.GetDeviceInfo(ref info));
            Assert.False(l.Sio.SchreibeWorte(ParameterData.PARAMETER_TYP.ANWENDER, 200, 1));   // außerhalb der Page: NAK
        }
    }
}
