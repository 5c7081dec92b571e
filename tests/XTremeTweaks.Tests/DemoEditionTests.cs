/*
 * Checks the demo edition's assembly through the shared UiTest helpers. It starts straight at the
 * main screen. Most rows and list entries answer with the notice yet still store the choice. Three
 * and four columns, sent messages and SIM contacts work as in the full edition, and Restore is
 * locked from the menu.
 */
extern alias demo;

using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace XTremeTweaks.Tests
{
    /// <summary>
    /// The demo edition: the same screens, where most rows only show "Not Available in DEMO!" and
    /// store the choice.
    /// </summary>
    public class DemoEditionTests : UiTest
    {
        /// <summary>
        /// The demo:: prefix resolves Main_Form in the assembly bound to the demo alias; without it
        /// the name would clash with the full edition's XTreme_Tweaks.Main_Form, which is in the
        /// same namespace.
        /// </summary>
        private static readonly Assembly Demo = typeof(demo::XTreme_Tweaks.Main_Form).Assembly;
        private const string Notice = "Not Available in DEMO!";

        [Fact]
        public void Start_opens_the_main_screen()
        {
            // No registration comes first here, whereas the full edition's start opens Register.
            Assert.Equal(new[] { "Main_Form" }, Started(Demo));
        }

        [Theory]
        [InlineData("3Columns")]
        [InlineData("4Columns")]
        public void Three_and_four_columns_install_their_cab(string choice)
        {
            Form gui = Open(Demo, "GUI_Form");
            Tap(gui, "StartMenuColumnsArrow");
            string printed = null;
            // Dismissed wraps Printed, which wraps the tap, so one tap gives both the notices
            // (none allowed) and the console output; printed is set inside the lambda because
            // Dismissed's result goes to Assert.Empty.
            Assert.Empty(Dismissed(() => printed = Printed(() => Tap(gui, "StartMenuColumnsDropBox_" + choice))));
            // The trailing space pins the exact cab name: "3Columns " cannot match a line naming a
            // longer package such as 3ColumnsX.
            Assert.Contains("wceload: would install " + choice + " ", printed);
            Assert.Equal(choice, Stored("StartMenuColumns"));
            Assert.False(File.Exists("/" + choice + ".cab"));
            Assert.False(Visible(gui, "StartMenuColumnsDropBox"));
        }

        // A list is opened by its arrow first.
        [Theory]
        [InlineData("GUI_Form", "StartMenuColumnsArrow", "StartMenuColumnsDropBox_5Columns", "StartMenuColumns", "5Columns")]
        [InlineData("GUI_Form", "ScrollBarArrow", "ScrollBarDropBox_White", "ScrollBar", "White")]
        [InlineData("GUI_Form", "ScrollBarArrow", "ScrollBarDropBox_Default", "ScrollBar", "Default")]
        [InlineData("GUI_Form", "PhoneKeypadArrow", "PhoneKeypadDropBox_Black", "PhoneKeypad", "Black")]
        [InlineData("GUI_Form", "PhoneKeypadArrow", "PhoneKeypadDropBox_Gray", "PhoneKeypad", "Gray")]
        [InlineData("GUI_Form", null, "ClearTypeON", "ClearType", "ON")]
        [InlineData("GUI_Form", null, "ClearTypeOFF", "ClearType", "OFF")]
        [InlineData("System_Form", null, "STKServicesOFF", "STKServices", "OFF")]
        [InlineData("System_Form", null, "IncreaseFontCacheON", "IncreaseFontCache", "ON")]
        [InlineData("System_Form", null, "IncreaseTCPIPCacheOFF", "IncreaseTCPIPCache", "OFF")]
        [InlineData("Others_Form", null, "AutoLockON", "AutoLock", "ON")]
        [InlineData("Others_Form", null, "SMSThreadingOFF", "SMSThreading", "OFF")]
        [InlineData("Others_Form", null, "CustomerFeedbackON", "CustomerFeedback", "ON")]
        [InlineData("Others_Form", null, "ErrorReportingOFF", "ErrorReporting", "OFF")]
        [InlineData("Others_Form", null, "InCallRecordingON", "InCallRecording", "ON")]
        [InlineData("Others_Form", null, "SmartTouchOFF", "SmartTouch", "OFF")]
        [InlineData("Others_Form", "RightSoftKeyArrow", "RightSoftKeyDropBox_CommMan", "RightSoftKey", "CommMan")]
        [InlineData("Others_Form", "RightSoftKeyArrow", "RightSoftKeyDropBox_FileExplorer", "RightSoftKey", "FileExplorer")]
        public void Locked_row_shows_the_notice_and_stores_the_choice(string screen, string arrow, string control, string setting, string choice)
        {
            // Arrow is null for ON/OFF rows, which are tapped directly; list entries need their
            // arrow first. Five columns is locked while three and four are open.
            Form form = Open(Demo, screen);
            if (arrow != null)
                Tap(form, arrow);
            // Exactly one notice per tap, yet the choice is still stored, just as a working row
            // would store it.
            Assert.Equal(new[] { Notice }, Dismissed(() => Tap(form, control)));
            Assert.Equal(choice, Stored(setting));
        }

        [Theory]
        [InlineData("System_Form", "SMSSentMessage", "ON", @"HKEY_LOCAL_MACHINE\Software\Microsoft\Inbox\Settings", "SMSNoSentMsg", 0)]
        [InlineData("System_Form", "SMSSentMessage", "OFF", @"HKEY_LOCAL_MACHINE\Software\Microsoft\Inbox\Settings", "SMSNoSentMsg", 1)]
        [InlineData("Others_Form", "SIMContacts", "SHOW", @"HKEY_CURRENT_USER\ControlPanel\Phone", "ShowSIM", 1)]
        [InlineData("Others_Form", "SIMContacts", "HIDE", @"HKEY_CURRENT_USER\ControlPanel\Phone", "ShowSIM", 0)]
        public void Open_row_sets_its_system_value_as_in_the_full_edition(string screen, string row, string button, string key, string value, int expected)
        {
            Form form = Open(Demo, screen);
            // Open rows give no notice and write the full edition's value: SMSSentMessage ON gives
            // SMSNoSentMsg 0 and OFF gives 1, SIMContacts SHOW gives ShowSIM 1.
            Assert.Empty(Dismissed(() => Tap(form, row + button)));
            Assert.Equal(button, Stored(row));
            Assert.Equal(expected, Registry.GetValue(key, value, null));
            AssertShows(form, row + button, "Button" + button + "_active");
        }

        [Theory]
        [InlineData("GUI_Form", "GUI_Tweaks_Panel")]
        [InlineData("System_Form", "System_Tweaks_Panel")]
        [InlineData("Others_Form", "Other_Tweaks_Panel")]
        public void Menu_locks_Restore_opens_the_rest_and_landscape_support_shortens_the_panel(string screen, string panel)
        {
            Form form = Open(Demo, screen);
            // Restore is the one menu item that answers with the notice, which is why
            // RestoreToDefault is missing from the open forms checked below.
            Assert.Equal(new[] { Notice }, Dismissed(() => Menu(form, "menuRestore")));
            AssertScrollsToLastRow(form, panel);
            Tap(form, "LandscapeSUPPORT");
            // 268x188 is exactly half of the full edition's 536x376 in each dimension.
            Assert.Equal(new System.Drawing.Size(268, 188), Get<Panel>(form, panel).Size);
            foreach (string item in new[] { "menuAbout", "menuHelp", "menuRestart", "menuExit", "menuBack" })
                Menu(form, item);
            Assert.True(form.IsDisposed);
            // menuExit opens Exit_Restart instead of ending the program, and menuBack disposes
            // this screen and opens a fresh Main_Form, so Main_Form comes last.
            Assert.Equal(new[] { "About", "Help", "Restart", "Exit_Restart", "Main_Form" }, OpenForms());
        }
    }
}
