using System;
using System.Windows.Forms;

namespace Polygons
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
            // Starts with Form2; Form1 is never opened here.
            Application.Run(new Form2());
        }
    }
}
