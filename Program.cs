using System;
using System.Windows.Forms;

namespace GARRALIA_Programmer
{
    static class Program
    {
        /// <summary>
        /// Startet das Hauptfenster; dessen ExitCode ist der Rückgabewert des Programms.
        /// </summary>
        [STAThread]
        static int Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            FormMainform form = new FormMainform();
            Application.Run(form);
            return form.ExitCode;
        }
    }
}
