/*
 * Runs the Main tester window on a single-threaded apartment UI thread.
 */
using System;
using System.Windows.Forms;

namespace ASCOM.GarneNixTelescopeDriverTester
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Main());
        }
    }
}
