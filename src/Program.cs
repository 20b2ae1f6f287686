using System;
using System.Windows.Forms;

namespace Tijdschrijven.WinformUI
{
    static class Program
    {
        /// <summary>
        /// Startpunt van de applicatie.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }
}
