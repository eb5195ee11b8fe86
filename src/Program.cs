/*
 * Starts the program: enables visual styles and GDI text drawing, then runs the main window until
 * it closes.
 */
using System;
using System.Windows.Forms;

namespace CPS_NoneDisplay
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }
}
