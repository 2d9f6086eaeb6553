using System;
using System.Windows.Forms;

namespace Lizard_Activity_Meter___Data_Cleaner
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Visual styles must be enabled before any form is created, so this stays first.
            Application.EnableVisualStyles();
            // GDI text rendering must be set before the first window is made, or it throws.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new fieldNotes_form());
        }
    }
}
