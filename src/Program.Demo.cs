/*
 * Starts the app by running Main_Form inside a Windows Forms message loop.
 */
using System;
using System.Windows.Forms;

namespace XTreme_Tweaks
{
    internal static class Program
    {
        [MTAThread]
        static void Main()
        {
            // Blocks until this form closes, which ends the program.
            Application.Run(new Main_Form());
        }
    }
}
