using System;
using System.Windows.Forms;

namespace Sample
{
    internal static class Program
    {
        // Runs the launcher bar; the bar asks for the login first.
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new TSR_Form());
        }
    }
}
