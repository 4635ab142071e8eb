/*
 * Starts the program by showing a SetupMain form and running its message loop until it closes.
 */
using System;
using System.Windows.Forms;

namespace KE201PTSetupApplication
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new SetupMain());
        }
    }
}
