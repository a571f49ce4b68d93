using System;
using System.Windows.Forms;

namespace New_download
{
    static class Program
    {
        /// <summary>
        /// Windows Forms requires an STA thread for its UI and COM-based dialogs.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1(args));
        }
    }
}
