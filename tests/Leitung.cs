// Testhilfe: pty-Paar (socat) mit dem Transmitter-Stand-in am einen und Sio_Basis am anderen Ende.
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Pelnenix.Sio;

public sealed class Leitung : IDisposable
{
    Process Socat;
    public Transmitter.Transmitter Geraet;
    public Sio_Basis Sio = new Sio_Basis();
    /// <summary>
    /// Incremented for each Leitung, so several instances in one process get different pty link
    /// paths.
    /// </summary>
    static int Nummer;

    public Leitung(string typ, bool antworten = true)
    {
        // Process id plus counter keeps link names apart across parallel test processes and within
        // one run.
        string basis = "/tmp/garralia_test_" + Process.GetCurrentProcess().Id + "_" + (Nummer++);
        Socat = Process.Start(new ProcessStartInfo("socat", "pty,rawer,link=" + basis + "a pty,rawer,link=" + basis + "b") { UseShellExecute = false });
        // Waits at most 50 × 100 ms = 5 s for socat to create link b, then continues whether or
        // not it exists.
        for (int i = 0; i < 50 && !File.Exists(basis + "b"); i++) Thread.Sleep(100);
        Geraet = new Transmitter.Transmitter(typ);
        // With antworten false, nothing serves end b, so requests sent on end a get no reply.
        if (antworten)
            new Thread(() => { try { using (var ein = new FileStream(basis + "b", FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1))
                using (var aus = new FileStream(basis + "b", FileMode.Open, FileAccess.Write, FileShare.ReadWrite)) Geraet.Betrieb(ein, aus); } catch { } }) { IsBackground = true }.Start();
        GARRALIA_Programmer.Properties.Settings.Default.PortName = basis + "a";
        Sio.Init(false);
        Sio.Open();
    }

    public void Dispose()
    {
        Sio.Close();
        // Errors from Kill, for example when socat has already ended, are ignored.
        try { Socat.Kill(); } catch { }
    }
}
