/*
 * Runs Form1 as the main window on an STA thread.
 */
using System.Windows.Forms;

namespace WinGridRowsRefresh
{
    using System;

    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
