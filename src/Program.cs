/*
 * Entry point that runs MainForm's message loop on an STA thread, as WinForms requires.
 */
using System;
using System.Windows.Forms;

namespace DSLieroThemeEditor
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MainForm());
        }
    }
}
