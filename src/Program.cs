/*
 * Runs the message loop with the splash screen as its form.
 */
using System;
using System.Windows.Forms;

namespace GARSATRO
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new SplashScreenForm());
        }
    }
}
