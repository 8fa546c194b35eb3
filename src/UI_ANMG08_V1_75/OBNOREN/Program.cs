/*
 * Entry point that runs the login window as the application's main form.
 */
using System;
using System.Windows.Forms;

namespace OBNOREN
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FormLogin());
        }
    }
}
