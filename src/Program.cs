/*
 * Starts the application, opening the main form only when a registry value matches the expected
 * key, and the registration form otherwise.
 */
using System;
using System.Windows.Forms;
using XTCore;
using System.Drawing.Imaging;
using Microsoft.Win32;

namespace XTreme_Tweaks
{
    static class Program
    {
        [MTAThread]
        static void Main()
        {
            try
            {
                object Key = Microsoft.Win32.Registry.GetValue("HKEY_CLASSES_ROOT\\txport\\", "", RegistryValueKind.String);
                // If the value is missing, Key is null and ToString throws, so the catch below
                // also shows the registration form.
                if (Key.ToString() == "{REGISTRATION-KEY-PLACEHOLDER}")
                {
                    Application.Run(new Main_Form());
                }
                else
                {
                    Application.Run(new Register());
                }
            }
            catch
            {
                Application.Run(new Register());
            }
        }
    }
}
