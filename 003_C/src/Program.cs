/*
 * Starts the selector window. Two or more arguments pass the first two to WndStartUp, a single
 * argument is passed alone, and no arguments pass null.
 */
using System;
using System.Windows.Forms;

namespace Selector
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            WndStartUp wnd = (args.Length >= 2) ? new WndStartUp(args[0], args[1]) : new WndStartUp((args.Length == 1) ? args[0] : null);
            Application.Run(wnd);
        }
    }
}
