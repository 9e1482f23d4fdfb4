/*
 * Runs the FormOW05 main window on a single-threaded apartment thread.
 */
using System;
using System.Windows.Forms;

namespace OW05
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FormOW05());
        }
    }
}
