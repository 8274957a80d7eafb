using System;
using System.Windows.Forms;

namespace Scoring
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Runs the message loop until Form1 closes. Form1's constructor loads the target
            // image.
            Application.Run(new Form1());
        }
    }
}
