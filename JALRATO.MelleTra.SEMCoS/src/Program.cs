using System;
using System.Windows.Forms;

namespace JALRATO.MelleTra.SEMCoS
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Visual styles have to be enabled before any window is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Blocks until MainForm closes, and the process then exits.
            Application.Run(new MainForm());
        }
    }
}
