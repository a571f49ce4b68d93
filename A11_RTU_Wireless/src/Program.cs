/*
 * Starts the application by setting up WinForms rendering, then showing Form1 as the main window
 * until it closes.
 */
using System;
using System.Windows.Forms;

namespace A11_RTU_Wireless
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, or WinForms throws InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
