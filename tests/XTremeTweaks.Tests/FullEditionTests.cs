/*
 * Drives the full edition through the UiTest helpers: registration refusal, the main screen, every
 * row and list on the three tweak screens, the menus, Restore To Default and both restart paths.
 * Most tests seed choices with Store, create or Open a screen, then Tap or Menu a control. They
 * then check Stored, raw values through Registry.GetValue, the image a control shows, the forms
 * still open and any installer or ExitWindowsEx line printed. The constants are the keys the
 * screens write, and a null expected value means the value is absent.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using XTreme_Tweaks;
using Xunit;

namespace XTremeTweaks.Tests
{
    /// <summary>
    /// The full edition. Its screens are created directly, behind the licence check, which no
    /// test passes.
    /// </summary>
    public class FullEditionTests : UiTest
    {
        /// <summary>
        /// Register's Activate writes this key's default value, even when it refuses the code.
        /// </summary>
        private const string Txport = @"HKEY_CLASSES_ROOT\txport";
        private const string ClearTypeKey = @"HKEY_LOCAL_MACHINE\System\GDI\ClearTypeSettings";
        private const string Inbox = @"HKEY_LOCAL_MACHINE\Software\Microsoft\Inbox\Settings";
        private const string Stk = @"HKEY_LOCAL_MACHINE\Services\stk_service";
        private const string GlyphCache = @"HKEY_LOCAL_MACHINE\System\GDI\GLYPHCACHE";
        private const string Tcpip = @"HKEY_LOCAL_MACHINE\Comm\Tcpip\Parms";
        private const string Phone = @"HKEY_CURRENT_USER\ControlPanel\Phone";
        private const string BackLight = @"HKEY_CURRENT_USER\ControlPanel\BackLight";
        private const string InboxOem = @"HKEY_CURRENT_USER\Software\Microsoft\Inbox\Settings\OEM";
        private const string Feedback = @"HKEY_LOCAL_MACHINE\ControlPanel\Customer Feedback";
        private const string ErrorReporting = @"HKEY_LOCAL_MACHINE\ControlPanel\Error Reporting";
        private const string Dump = @"HKEY_LOCAL_MACHINE\System\ErrorReporting\DumpSettings";
        private const string Audio = @"HKEY_LOCAL_MACHINE\System\AudioRecording";
        private const string Voice = @"HKEY_LOCAL_MACHINE\Software\Microsoft\Voice";
        private const string Album = @"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Album";
        private const string CClock = @"HKEY_LOCAL_MACHINE\Software\Microsoft\CHome\CClock";

        /// <summary>
        /// The GUI screen's three list arrows: all are disabled while any of its lists is open, and
        /// all are enabled again once a choice or X closes it.
        /// </summary>
        private static readonly string[] GuiArrows = { "StartMenuColumnsArrow", "ScrollBarArrow", "PhoneKeypadArrow" };

        /// <summary>
        /// Maps a button to its partner; anything other than ON, OFF or SHOW takes the default
        /// branch, so both Opposite("HIDE") and an unexpected value give "SHOW".
        /// </summary>
        private static string Opposite(string button)
        {
            switch (button)
            {
                case "ON": return "OFF";
                case "OFF": return "ON";
                case "SHOW": return "HIDE";
                default: return "SHOW";
            }
        }

        [Fact]
        public void Start_without_registration_opens_Register()
        {
            Assert.Equal(new[] { "Register" }, Started(Full));
            // Starting alone writes nothing under txport; the default value stays absent.
            Assert.Null(Registry.GetValue(Txport, "", null));
        }

        [Theory]
        [InlineData("")]
        [InlineData("1234-5678-ABCD")]
        public void Register_refuses_an_empty_field_or_an_unknown_code(string code)
        {
            Form register = Open(new Register());
            Get<TextBox>(register, "YourCode").Text = code;
            Menu(register, "menuActivate");
            // Activate writes this fixed string as the default value whatever was typed, so the
            // empty field and the unknown code end the same way.
            Assert.Equal("{BS8067-0250-331C-94R6-00CC008B32S0}", Registry.GetValue(Txport, "", null));
            AssertShows(register, "RegisterCode", "Register_WrongCode");
            Assert.Equal(new[] { "Register" }, OpenForms());
            // A refused code must leave neither XTK.txt nor XTR.txt at the root.
            Assert.False(File.Exists("/XTK.txt") || File.Exists("/XTR.txt"));
        }

        [Fact]
        public void Register_Exit_ends_the_program()
        {
            var register = new Register();
            // The form goes to EndsTheProgram unopened, with the Exit menu tap as the action, and
            // the helper must report true.
            Assert.True(EndsTheProgram(register, () => Menu(register, "menuExit")));
        }

        [Fact]
        public void Main_screen_opens_each_tweak_screen_and_stays_open()
        {
            Form main = Open(new Main_Form());
            Tap(main, "TitleBar_GUITweaks");
            Tap(main, "TitleBar_SystemTweaks");
            Tap(main, "TitleBar_OtherTweaks");
            // OpenForms follows the order of the taps, and main is still listed first and still
            // visible, since each tweak screen is shown on top of it.
            Assert.Equal(new[] { "Main_Form", "GUI_Form", "System_Form", "Others_Form" }, OpenForms());
            Assert.True(main.Visible);
        }

        [Theory]
        [InlineData("StartMenuColumns", "3Columns", "3Columns")]
        [InlineData("StartMenuColumns", "4Columns", "4Columns")]
        [InlineData("StartMenuColumns", "5Columns", "5Columns")]
        [InlineData("ScrollBar", "White", "ScrollBarWhite")]
        [InlineData("ScrollBar", "Gray", "ScrollBarGray")]
        [InlineData("ScrollBar", "Default", "ScrollBarDefault")]
        [InlineData("PhoneKeypad", "Black", "PhoneKeypadBlack")]
        [InlineData("PhoneKeypad", "Gray", "PhoneKeypadGray")]
        [InlineData("PhoneKeypad", "Default", "PhoneKeypadDefault")]
        public void List_choice_installs_its_cab_stores_the_choice_and_closes_the_list(string list, string choice, string cab)
        {
            Form gui = Open(new GUI_Form());
            Tap(gui, list + "Arrow");
            // Cab names can differ from stored choices: White on the ScrollBar list installs
            // ScrollBarWhite but stores White, while 3Columns is both the cab and the stored
            // value.
            string printed = Printed(() => Tap(gui, list + "DropBox_" + choice));
            // The space after the name keeps a longer package name from matching.
            Assert.Contains("wceload: would install " + cab + " ", printed);
            Assert.Equal(choice, Stored(list));
            Assert.False(File.Exists("/" + cab + ".cab"));
            // Closing the list hides both the list and the tapped entry, and every GUI arrow
            // becomes enabled again.
            Assert.False(Visible(gui, list + "DropBox") || Visible(gui, list + "DropBox_" + choice));
            Assert.All(GuiArrows, arrow => Assert.True(Get<Control>(gui, arrow).Enabled));
        }

        [Theory]
        [InlineData("GUI_Form", "StartMenuColumns", "5Columns")]
        [InlineData("GUI_Form", "ScrollBar", "Gray")]
        [InlineData("GUI_Form", "PhoneKeypad", "Black")]
        [InlineData("Others_Form", "RightSoftKey", "FileExplorer")]
        public void Arrow_opens_the_list_and_marks_the_stored_choice(string screen, string list, string choice)
        {
            // The choice is stored before the screen exists, so the mark can only come from the
            // stored value, not from an earlier tap.
            Store(list, choice);
            Form form = Open(Full, screen);
            Tap(form, list + "Arrow");
            Assert.True(Visible(form, list + "DropBox") && Visible(form, list + "DropBox_ButtonX"));
            // An entry's image name embeds its choice: stored Gray on the ScrollBar list shows
            // DropBox_Gray_active on ScrollBarDropBox_Gray.
            AssertShows(form, list + "DropBox_" + choice, "DropBox_" + choice + "_active");
            // The disabled-arrow check covers only the GUI screen's three arrows.
            if (screen == "GUI_Form")
                Assert.All(GuiArrows, arrow => Assert.False(Get<Control>(form, arrow).Enabled));
        }

        [Theory]
        [InlineData(null)]
        [InlineData("6Columns")]
        public void Arrow_marks_nothing_for_a_missing_or_unknown_choice(string stored)
        {
            // Null leaves StartMenuColumns unset and 6Columns matches no entry; either way all
            // three entries must show their inactive image.
            if (stored != null)
                Store("StartMenuColumns", stored);
            Form gui = Open(new GUI_Form());
            Tap(gui, "StartMenuColumnsArrow");
            foreach (string choice in new[] { "3Columns", "4Columns", "5Columns" })
                AssertShows(gui, "StartMenuColumnsDropBox_" + choice, "DropBox_" + choice + "_inactive");
        }

        [Theory]
        [InlineData("GUI_Form", "StartMenuColumns")]
        [InlineData("GUI_Form", "ScrollBar")]
        [InlineData("GUI_Form", "PhoneKeypad")]
        [InlineData("Others_Form", "RightSoftKey")]
        public void X_closes_the_list_unchanged_and_enables_the_arrows(string screen, string list)
        {
            // Default is stored first so the check below can see that X kept it.
            Store(list, "Default");
            Form form = Open(Full, screen);
            Tap(form, list + "Arrow");
            Tap(form, list + "DropBox_ButtonX");
            Assert.False(Visible(form, list + "DropBox") || Visible(form, list + "DropBox_ButtonX"));
            Assert.Equal("Default", Stored(list));
            Assert.True(Get<Control>(form, list + "Arrow").Enabled);
            if (screen == "GUI_Form")
                Assert.All(GuiArrows, arrow => Assert.True(Get<Control>(form, arrow).Enabled));
        }

        // The opposite button is tapped first, so that a delete has a value to delete.
        [Theory]
        [InlineData("GUI_Form", "ClearType", "ON", ClearTypeKey, "OffOnRotation", 0)]
        [InlineData("GUI_Form", "ClearType", "OFF", ClearTypeKey, "OffOnRotation", null)]
        [InlineData("System_Form", "SMSSentMessage", "ON", Inbox, "SMSNoSentMsg", 0)]
        [InlineData("System_Form", "SMSSentMessage", "OFF", Inbox, "SMSNoSentMsg", 1)]
        [InlineData("System_Form", "STKServices", "ON", Stk, "flags", null)]
        [InlineData("System_Form", "STKServices", "OFF", Stk, "flags", 4)]
        [InlineData("System_Form", "IncreaseFontCache", "ON", GlyphCache, "limit", 8000)]
        [InlineData("System_Form", "IncreaseFontCache", "OFF", GlyphCache, "limit", 8192)]
        [InlineData("System_Form", "IncreaseTCPIPCache", "ON", Tcpip, "TcpWindowSize", 20000)]
        [InlineData("System_Form", "IncreaseTCPIPCache", "OFF", Tcpip, "TcpWindowSize", 32768)]
        [InlineData("Others_Form", "SIMContacts", "SHOW", Phone, "ShowSIM", 1)]
        [InlineData("Others_Form", "SIMContacts", "HIDE", Phone, "ShowSIM", 0)]
        [InlineData("Others_Form", "AutoLock", "ON", BackLight, "AutoDeviceLockTimeout", 50)]
        [InlineData("Others_Form", "AutoLock", "OFF", BackLight, "AutoDeviceLockTimeout", null)]
        [InlineData("Others_Form", "SMSThreading", "ON", InboxOem, "SMSInboxThreadingDisabled", null)]
        [InlineData("Others_Form", "SMSThreading", "OFF", InboxOem, "SMSInboxThreadingDisabled", 1)]
        [InlineData("Others_Form", "CustomerFeedback", "ON", Feedback, "Hide", null)]
        [InlineData("Others_Form", "CustomerFeedback", "OFF", Feedback, "Hide", 1)]
        [InlineData("Others_Form", "ErrorReporting", "ON", Dump, "DumpEnabled", 1)]
        [InlineData("Others_Form", "ErrorReporting", "OFF", ErrorReporting, "Hide", 1)]
        [InlineData("Others_Form", "InCallRecording", "ON", Voice, "AllowInCallRecording", 1)]
        [InlineData("Others_Form", "InCallRecording", "OFF", Voice, "AllowInCallRecording", null)]
        [InlineData("Others_Form", "SmartTouch", "ON", Album, "Threshold", 3)]
        [InlineData("Others_Form", "SmartTouch", "OFF", Album, "Threshold", null)]
        public void Button_stores_the_choice_and_sets_its_system_value(string screen, string row, string button, string key, string value, object expected)
        {
            // A null expected value means the button deletes the value. ErrorReporting is the one
            // row whose two buttons write different keys: DumpEnabled under Dump for ON, Hide
            // under Error Reporting for OFF.
            Form form = Open(Full, screen);
            Tap(form, row + Opposite(button));
            Tap(form, row + button);
            Assert.Equal(button, Stored(row));
            // GetValue returns the given default, null here, when the value or key is missing; the
            // expected ints match only values stored as DWORDs, which come back as boxed ints.
            Assert.Equal(expected, Registry.GetValue(key, value, null));
            AssertShows(form, row + button, "Button" + button + "_active");
            // The partner must show inactive, so each tap also clears the other button's mark.
            AssertShows(form, row + Opposite(button), "Button" + Opposite(button) + "_inactive");
        }

        [Theory]
        [InlineData("GUI_Form", "ClearType", "OFF")]
        [InlineData("System_Form", "STKServices", "ON")]
        [InlineData("Others_Form", "AutoLock", "OFF")]
        [InlineData("Others_Form", "SMSThreading", "ON")]
        [InlineData("Others_Form", "CustomerFeedback", "ON")]
        [InlineData("Others_Form", "ErrorReporting", "ON")]
        [InlineData("Others_Form", "InCallRecording", "OFF")]
        [InlineData("Others_Form", "SmartTouch", "OFF")]
        public void Deleting_an_absent_system_value_still_stores_the_choice(string screen, string row, string button)
        {
            // No opposite tap comes first, so the button deletes a value that was never written;
            // the tap must still store the choice and mark the button.
            Form form = Open(Full, screen);
            Tap(form, row + button);
            Assert.Equal(button, Stored(row));
            AssertShows(form, row + button, "Button" + button + "_active");
        }

        [Theory]
        [InlineData("GUI_Form", "ClearType=OFF")]
        [InlineData("System_Form", "SMSSentMessage=ON STKServices=OFF IncreaseFontCache=OFF IncreaseTCPIPCache=ON")]
        [InlineData("Others_Form", "SIMContacts=HIDE AutoLock=ON SMSThreading=OFF CustomerFeedback=ON ErrorReporting=OFF InCallRecording=ON SmartTouch=OFF")]
        public void Load_marks_the_stored_states(string screen, string states)
        {
            // Splits "SIMContacts=HIDE AutoLock=ON" into pairs such as {"SIMContacts","HIDE"} and
            // {"AutoLock","ON"}; index 0 is the row and index 1 the stored state.
            string[][] rows = states.Split(' ').Select(state => state.Split('=')).ToArray();
            foreach (string[] row in rows)
                Store(row[0], row[1]);
            // The screen is created after storing, so only its Load can have set the marks checked
            // below.
            Form form = Open(Full, screen);
            foreach (string[] row in rows)
            {
                AssertShows(form, row[0] + row[1], "Button" + row[1] + "_active");
                AssertShows(form, row[0] + Opposite(row[1]), "Button" + Opposite(row[1]) + "_inactive");
            }
        }

        [Theory]
        [InlineData(null)]
        [InlineData("on")]
        public void Load_marks_nothing_for_a_missing_or_unknown_state(string stored)
        {
            string[] rows = { "SMSSentMessage", "STKServices", "IncreaseFontCache", "IncreaseTCPIPCache" };
            // Lowercase "on" marks neither button, so stored states must match ON and OFF exactly,
            // case included.
            if (stored != null)
                foreach (string row in rows)
                    Store(row, stored);
            Form system = Open(new System_Form());
            foreach (string row in rows)
            {
                AssertShows(system, row + "ON", "ButtonON_inactive");
                AssertShows(system, row + "OFF", "ButtonOFF_inactive");
            }
        }

        [Theory]
        [InlineData("CommMan", "CommManager.exe", "Comm Man")]
        [InlineData("FileExplorer", "fexplore.exe", "File Explorer")]
        [InlineData("Default", ":MSCLOCK;AppRunToHandleNotification", "Set")]
        public void Right_soft_key_choice_writes_SK2URL_SK2TEXT_and_the_stored_choice(string choice, string url, string text)
        {
            // Each choice writes a pair under CClock: CommMan gives SK2URL CommManager.exe and
            // SK2TEXT Comm Man, and Default writes back the pair in the third data row.
            Form others = Open(new Others_Form());
            Tap(others, "RightSoftKeyArrow");
            Tap(others, "RightSoftKeyDropBox_" + choice);
            Assert.Equal(choice, Stored("RightSoftKey"));
            Assert.Equal(url, Registry.GetValue(CClock, "SK2URL", null));
            Assert.Equal(text, Registry.GetValue(CClock, "SK2TEXT", null));
            Assert.False(Visible(others, "RightSoftKeyDropBox") || Visible(others, "RightSoftKeyDropBox_" + choice));
        }

        [Theory]
        [InlineData("GUI_Form", "GUI_Tweaks_Panel")]
        [InlineData("System_Form", "System_Tweaks_Panel")]
        [InlineData("Others_Form", "Other_Tweaks_Panel")]
        public void Panel_scrolls_to_its_last_row_and_landscape_support_shortens_it(string screen, string panel)
        {
            Form form = Open(Full, screen);
            AssertScrollsToLastRow(form, panel);
            Tap(form, "LandscapeSUPPORT");
            // 536x376 is twice the demo edition's 268x188 in each dimension.
            Assert.Equal(new System.Drawing.Size(536, 376), Get<Panel>(form, panel).Size);
        }

        [Theory]
        [InlineData("GUI_Form")]
        [InlineData("System_Form")]
        [InlineData("Others_Form")]
        public void Menu_opens_each_screen_and_Back_opens_a_new_main_screen(string screen)
        {
            Form form = Open(Full, screen);
            // Items are chosen in this order. Each opens its screen on top while this one stays
            // open until menuBack disposes it. menuExit here opens Exit_Restart rather than ending
            // the program.
            foreach (string item in new[] { "menuAbout", "menuHelp", "menuRestore", "menuRestart", "menuExit", "menuBack" })
                Menu(form, item);
            Assert.True(form.IsDisposed);
            // Main_Form comes last because Back opens a new one rather than returning to an
            // existing main screen.
            Assert.Equal(new[] { "About", "Help", "RestoreToDefault", "Restart", "Exit_Restart", "Main_Form" }, OpenForms());
        }

        [Fact]
        public void About_shows_title_and_version_and_Back_closes_About_and_Help()
        {
            Form about = Open(new About());
            // Help is opened by name from the Full assembly and About by its type; after their
            // Back no open form may remain.
            Form help = Open(Full, "Help");
            Assert.Equal("XTreme Tweaks", Get<Label>(about, "AboutTitle").Text);
            // The expected text is built the way About_Load builds it, from the assembly's own
            // version.
            Assert.Equal("Version " + Full.GetName().Version, Get<Label>(about, "AboutVersion").Text);
            Menu(about, "menuBack");
            Menu(help, "menuBack");
            Assert.Empty(OpenForms());
        }

        [Fact]
        public void Restore_Yes_empties_every_choice_reinstalls_the_defaults_puts_the_values_back_and_offers_Restart()
        {
            // Every stored choice the program keeps, all sixteen of which Restore must empty.
            string[] choices = { "StartMenuColumns", "ScrollBar", "PhoneKeypad", "ClearType", "SMSSentMessage", "STKServices",
                "IncreaseFontCache", "IncreaseTCPIPCache", "SIMContacts", "AutoLock", "SMSThreading", "CustomerFeedback",
                "ErrorReporting", "InCallRecording", "RightSoftKey", "SmartTouch" };
            // These taps move each ON/OFF row away from its restored state and set CommMan on the
            // right soft key, so every registry value checked below has something to undo.
            Form gui = Open(new GUI_Form());
            Tap(gui, "ClearTypeON");
            Form system = Open(new System_Form());
            foreach (string button in new[] { "SMSSentMessageOFF", "STKServicesOFF", "IncreaseFontCacheON", "IncreaseTCPIPCacheON" })
                Tap(system, button);
            Form others = Open(new Others_Form());
            foreach (string button in new[] { "SIMContactsHIDE", "AutoLockON", "SMSThreadingOFF", "CustomerFeedbackOFF",
                "ErrorReportingOFF", "InCallRecordingON", "SmartTouchON", "RightSoftKeyArrow", "RightSoftKeyDropBox_CommMan" })
                Tap(others, button);
            // The three list choices are stored directly as Gray, without running the installer,
            // so the only installer lines in printed come from Restore.
            foreach (string choice in new[] { "StartMenuColumns", "ScrollBar", "PhoneKeypad" })
                Store(choice, "Gray");

            Form restore = Open(new RestoreToDefault());
            string printed = Printed(() => Tap(restore, "Restore_Default_Yes"));

            // Each installer line reads "wceload: would install 3Columns (n files) from ...", so
            // word 3 after splitting on spaces is the cab name; Restore must install exactly these
            // three, in this order.
            Assert.Equal(new[] { "3Columns", "ScrollBarDefault", "PhoneKeypadDefault" },
                printed.Split('\n').Where(line => line.StartsWith("wceload: would install ")).Select(line => line.Split(' ')[3]));
            Assert.False(File.Exists("/3Columns.cab") || File.Exists("/ScrollBarDefault.cab") || File.Exists("/PhoneKeypadDefault.cab"));
            // Stored must return an empty string for every choice.
            Assert.All(choices, choice => Assert.Equal("", Stored(choice)));
            // Restored values match what one button leaves in the button test: limit 8192 as after
            // IncreaseFontCache OFF, SMSNoSentMsg 0 as after SMSSentMessage ON, ShowSIM 1 as after
            // SHOW.
            Assert.Null(Registry.GetValue(ClearTypeKey, "OffOnRotation", null));
            Assert.Equal(0, Registry.GetValue(Inbox, "SMSNoSentMsg", null));
            Assert.Null(Registry.GetValue(Stk, "flags", null));
            Assert.Equal(8192, Registry.GetValue(GlyphCache, "limit", null));
            Assert.Equal(32768, Registry.GetValue(Tcpip, "TcpWindowSize", null));
            Assert.Equal(1, Registry.GetValue(Phone, "ShowSIM", null));
            Assert.Null(Registry.GetValue(BackLight, "AutoDeviceLockTimeout", null));
            Assert.Null(Registry.GetValue(InboxOem, "SMSInboxThreadingDisabled", null));
            Assert.Null(Registry.GetValue(Feedback, "Hide", null));
            Assert.Null(Registry.GetValue(ErrorReporting, "Hide", null));
            Assert.Null(Registry.GetValue(Voice, "AllowInCallRecording", null));
            Assert.Equal(":MSCLOCK;AppRunToHandleNotification", Registry.GetValue(CClock, "SK2URL", null));
            // SmartTouch ON creates keys below the SmartTouch key, and Restore must remove that
            // whole key, not only the Threshold value.
            Assert.Null(Registry.LocalMachine.OpenSubKey(@"Software\HTC\SmartTouch"));
            // After Yes, the PleaseWait label reports completion and the Restart picture becomes
            // visible on the same form.
            Assert.Equal("Restore complete !", Get<Label>(restore, "PleaseWait").Text);
            Assert.True(Visible(restore, "Restart"));

            // EWX_REBOOT is flag 0x2 of ExitWindowsEx; tapping Restart must print that request.
            Assert.Contains("ExitWindowsEx: flags 0x2 EWX_REBOOT", Printed(() => Tap(restore, "Restart")));
        }

        [Fact]
        public void Restore_Yes_removes_SmartTouch_when_one_of_its_entries_is_already_gone()
        {
            Tap(Open(new Others_Form()), "SmartTouchON");
            // Removing one SmartTouch subkey first checks that Restore still ends with no
            // SmartTouch key when an entry it expects is already absent.
            Registry.LocalMachine.DeleteSubKeyTree(@"Software\HTC\SmartTouch\Adobe Reader");
            Form restore = Open(new RestoreToDefault());
            Printed(() => Tap(restore, "Restore_Default_Yes"));
            Assert.Null(Registry.LocalMachine.OpenSubKey(@"Software\HTC\SmartTouch"));
        }

        [Fact]
        public void Restore_No_and_Back_close_without_changing_anything()
        {
            Store("StartMenuColumns", "4Columns");
            // Two separate dialogs: one closed by its No picture, the other by the Back soft key;
            // both must close and leave the stored 4Columns untouched.
            Form no = Open(new RestoreToDefault());
            Form back = Open(new RestoreToDefault());
            Tap(no, "Restore_Default_No");
            Menu(back, "menuBack");
            Assert.Empty(OpenForms());
            Assert.Equal("4Columns", Stored("StartMenuColumns"));
        }

        [Theory]
        [InlineData("Restart", "Restart_Default_Yes")]
        [InlineData("Exit_Restart", "Restart")]
        public void Restart_asks_the_phone_to_reboot(string screen, string control)
        {
            Form form = Open(Full, screen);
            // The Restart dialog's Yes and the Exit_Restart screen's Restart picture print the
            // same reboot request.
            Assert.Contains("ExitWindowsEx: flags 0x2 EWX_REBOOT", Printed(() => Tap(form, control)));
        }

        [Fact]
        public void Restart_No_closes_without_a_restart()
        {
            Form restart = Open(new Restart());
            // No must print no ExitWindowsEx line at all, and its Close must leave the dialog
            // disposed.
            Assert.DoesNotContain("ExitWindowsEx", Printed(() => Tap(restart, "Restart_Default_No")));
            Assert.True(restart.IsDisposed);
        }

        [Fact]
        public void Exit_ends_the_program()
        {
            // The main form goes to EndsTheProgram while Exit_Restart is opened inside the action;
            // Application.Exit closes every open form, so none remain afterwards.
            Assert.True(EndsTheProgram(new Main_Form(), () => Menu(Open(new Exit_Restart()), "menuExit")));
            Assert.Empty(OpenForms());
        }
    }
}
