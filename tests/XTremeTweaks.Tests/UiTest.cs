using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

// The screens share one registry and the root folder, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace XTremeTweaks.Tests
{
    /// <summary>
    /// Drives the screens as a user would: each test starts with no open form and none of the keys
    /// the program writes, shows a screen, taps its controls by raising Click, and reads what the
    /// tap left in the registry, the root folder and the screen.
    /// </summary>
    public abstract class UiTest : IDisposable
    {
        public const string Settings = @"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings";
        public static readonly Assembly Full = typeof(XTreme_Tweaks.Register).Assembly;

        protected UiTest()
        {
            CloseAll();
            Delete(Registry.LocalMachine, "Software", "System", "Services", "Comm", "ControlPanel");
            Delete(Registry.CurrentUser, "Software", "ControlPanel");
            Delete(Registry.ClassesRoot, "txport");
        }

        public void Dispose()
        {
            CloseAll();
        }

        private static void CloseAll()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
        }

        private static void Delete(RegistryKey root, params string[] keys)
        {
            foreach (string key in keys)
                if (root.OpenSubKey(key) != null)
                    root.DeleteSubKeyTree(key);
        }

        public static Form Open(Form form)
        {
            form.Show();
            return form;
        }

        /// <summary>Creates and shows a screen of the given program by its class name.</summary>
        public static Form Open(Assembly program, string screen)
        {
            return Open((Form)Activator.CreateInstance(program.GetType("XTreme_Tweaks." + screen)));
        }

        public static T Get<T>(Form form, string field)
        {
            return (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static void Tap(Form form, string control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Get<Control>(form, control), new object[] { EventArgs.Empty });
        }

        public static void Menu(Form form, string item)
        {
            Get<MenuItem>(form, item).PerformClick();
        }

        public static bool Visible(Form form, string control)
        {
            return Get<Control>(form, control).Visible;
        }

        public static string[] OpenForms()
        {
            return Application.OpenForms.Cast<Form>().Select(form => form.Name).ToArray();
        }

        /// <summary>
        /// Each placeholder image is one flat colour of its own, so a picture's top-left pixel
        /// tells which resource it shows.
        /// </summary>
        public static void AssertShows(Form form, string control, string resource)
        {
            var expected = (Bitmap)XTreme_Tweaks.Properties.Resources.ResourceManager.GetObject(resource);
            var shown = (Bitmap)Get<PictureBox>(form, control).Image;
            Assert.True(shown != null && shown.GetPixel(0, 0) == expected.GetPixel(0, 0),
                control + " does not show " + resource);
        }

        /// <summary>
        /// Scrolls a screen's panel to its end, as a finger would, and asserts that its lowest row
        /// then lies inside the screen.
        /// </summary>
        public static void AssertScrollsToLastRow(Form form, string panel)
        {
            var scrolling = Get<Panel>(form, panel);
            scrolling.AutoScrollPosition = new Point(0, 10000);
            int last = scrolling.Controls.Cast<Control>().Where(control => control.Visible).Max(control => control.Bottom);
            Assert.True(scrolling.Top + last <= form.ClientSize.Height, panel + " keeps its lowest row below the screen");
        }

        public static object Stored(string name)
        {
            return Registry.GetValue(Settings, name, null);
        }

        public static void Store(string name, string value)
        {
            Registry.SetValue(Settings, name, value);
        }

        /// <summary>
        /// Runs a tap whose handler shows modal message boxes; a timer reads and closes each box so
        /// that the handler goes on. Returns the texts shown (Mono's message box keeps its text in
        /// the field msgbox_text).
        /// </summary>
        public static List<string> Dismissed(Action tap)
        {
            var texts = new List<string>();
            var timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(form => form.Modal).ToList())
                {
                    texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.Close();
                }
            };
            timer.Start();
            try
            {
                tap();
            }
            finally
            {
                timer.Dispose();
            }
            return texts;
        }

        /// <summary>
        /// Runs a program's Main. A timer notes each form it opens and closes it, which ends
        /// Application.Run.
        /// </summary>
        public static List<string> Started(Assembly program)
        {
            var opened = new List<string>();
            var timer = new Timer { Interval = 500 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    opened.Add(form.Name);
                    form.Close();
                }
            };
            timer.Start();
            try
            {
                program.EntryPoint.Invoke(null, null);
            }
            finally
            {
                timer.Dispose();
            }
            return opened;
        }

        /// <summary>
        /// Runs the main form's message loop, as Program does, and taps inside it. Returns whether
        /// the tap ended the loop, which ends the program; if it did not, the form is closed.
        /// </summary>
        public static bool EndsTheProgram(Form main, Action tap)
        {
            bool tapped = false, closedByTest = false;
            var timer = new Timer { Interval = 300 };
            timer.Tick += (sender, e) =>
            {
                if (tapped)
                {
                    closedByTest = true;
                    main.Close();
                    return;
                }
                tapped = true;
                tap();
            };
            timer.Start();
            try
            {
                Application.Run(main);
            }
            finally
            {
                timer.Dispose();
            }
            return !closedByTest;
        }

        [DllImport("libc")]
        private static extern int open(string path, int flags, int mode);

        [DllImport("libc")]
        private static extern int dup(int fd);

        [DllImport("libc")]
        private static extern int dup2(int fd, int fd2);

        [DllImport("libc")]
        private static extern int close(int fd);

        /// <summary>
        /// Runs a tap with the process's standard output sent to a file, and returns what was
        /// printed there: the wceload stand-in's install lines and the aygshell stand-in's
        /// ExitWindowsEx line.
        /// </summary>
        public static string Printed(Action tap)
        {
            string path = Path.GetTempFileName();
            const int O_WRONLY = 1, O_TRUNC = 0x200;
            int file = open(path, O_WRONLY | O_TRUNC, 0);
            int saved = dup(1);
            dup2(file, 1);
            close(file);
            try
            {
                tap();
            }
            finally
            {
                dup2(saved, 1);
                close(saved);
            }
            string printed = File.ReadAllText(path);
            File.Delete(path);
            return printed;
        }
    }
}
