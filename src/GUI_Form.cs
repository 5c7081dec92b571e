/*
 * Settings screen that changes three device options by installing CAB packages embedded as
 * resources, and toggles a fourth option by writing registry values directly. On load it fills in
 * the row images and marks the ClearType buttons from a string stored under HKLM\Software\XTreme
 * Tweaks\Settings. Tapping a row's arrow flashes the row for 300 ms, shows that row's dropbox of
 * choices, marks the stored choice and disables all three arrows. Picking a choice writes its CAB
 * to the device root, runs the installer silently and waits; on exit code 0 it stores the choice
 * string, closes the dropbox, re-enables the arrows and deletes the CAB. The X button closes a
 * dropbox without installing anything, and the menu opens other forms.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.IO;
using XTCore;
using Microsoft.Win32;

namespace XTreme_Tweaks
{
    /// <summary>
    /// Keeps no fields of its own beyond the controls. Which dropbox is open, and whether any is,
    /// shows only in the pictures' Visible flags and the three arrows' Enabled flags. The stored
    /// choices live only in the registry and are read again each time a dropbox opens.
    /// </summary>
    public class GUI_Form : Form
    {
        /// <summary>
        /// Two top-level items, Back and Menu. Menu holds About, Help, Restore To Default, Restart
        /// and Exit, each wired in InitializeComponent to one of the handlers in the MainMenu
        /// region.
        /// </summary>
        private MainMenu mainMenu;
        private MenuItem menuBack;
        private MenuItem menuMenu;
        private MenuItem menuAbout;
        private MenuItem menuHelp;
        private MenuItem menuRestore;
        private MenuItem menuRestart;
        /// <summary>
        /// Auto-scrolling panel at (0, 0), 536 by 536, that holds every row, separator and dropbox.
        /// The dropboxes are children of the panel, so they scroll together with their rows.
        /// LandscapeSUPPORT_Click is the only code that resizes it.
        /// </summary>
        private Panel GUI_Tweaks_Panel;
        private PictureBox TitleBar_GUITweaks;
        private PictureBox Separator1;
        /// <summary>
        /// Each setting row is three pictures at one y: a label 314 wide at x 0, a blank 76 wide at
        /// x 314 and the tappable part 90 wide at x 390, so 314 + 76 + 90 = 480, the width of the
        /// title bar and separators. Rows start at y 120, 242, 364 and 486 and are 100 tall. The
        /// separators are 10 tall, at 226, 348 and 470, which leaves 6 px on each side, e.g. 220 +
        /// 6 = 226 and 236 + 6 = 242.
        /// </summary>
        private PictureBox StartMenuColumns;
        private PictureBox StartMenuColumnsArrow;
        private PictureBox StartMenuColumnsEMPTY;
        private PictureBox ScrollBarArrow;
        private PictureBox ScrollBarEMPTY;
        private PictureBox ScrollBar;
        private PictureBox Separator2;
        /// <summary>
        /// The ClearType row has no dropbox. OFF (76 wide at x 314) and ON (90 wide at x 390) take
        /// the places of the blank and the arrow, and each one writes its setting as soon as it is
        /// tapped.
        /// </summary>
        private PictureBox ClearTypeON;
        private PictureBox PhoneKeypadArrow;
        private PictureBox ClearTypeOFF;
        private PictureBox PhoneKeypadEMPTY;
        private PictureBox ClearType;
        private PictureBox PhoneKeypad;
        private PictureBox Separator3;
        /// <summary>
        /// Has no image and no handler in this form. It stays visible at (0, 610), so its bottom
        /// edge at 660 lies below the ClearType row's bottom edge at 586.
        /// </summary>
        private PictureBox FingerAuto;
        /// <summary>
        /// Each dropbox background is 250 by 240 at x 223 (right edge 473) and starts 12 px under
        /// its row: 220 + 12 = 232, 342 + 12 = 354 and 464 + 12 = 476. Its 55 by 48 X button sits
        /// in the top-right corner at x 418. Its three 237 by 50 options sit at x 230, starting 65
        /// below the top and 52 apart, e.g. 297, 349 and 401. The spans overlap (232..472 and
        /// 354..594), and each arrow handler disables all three arrows while its dropbox is open.
        /// </summary>
        private PictureBox StartMenuColumnsDropBox;
        private PictureBox StartMenuColumnsDropBox_3Columns;
        private PictureBox StartMenuColumnsDropBox_ButtonX;
        private PictureBox StartMenuColumnsDropBox_4Columns;
        private PictureBox StartMenuColumnsDropBox_5Columns;
        private PictureBox ScrollBarDropBox_ButtonX;
        private PictureBox ScrollBarDropBox_Default;
        private PictureBox ScrollBarDropBox_Gray;
        private PictureBox ScrollBarDropBox_White;
        private PictureBox ScrollBarDropBox;
        private PictureBox PhoneKeypadDropBox_ButtonX;
        private PictureBox PhoneKeypadDropBox_Default;
        private PictureBox PhoneKeypadDropBox_Gray;
        private PictureBox PhoneKeypadDropBox_Black;
        private PictureBox PhoneKeypadDropBox;
        /// <summary>
        /// Hidden 50 by 50 picture at (293, 740) with no handler. Its top edge lies 24 px below the
        /// keypad dropbox's bottom edge at 716.
        /// </summary>
        private PictureBox FingerAuto2;
        private MenuItem menuExit;
        /// <summary>
        /// Belongs to the form, not the panel. It is 50 by 696 at x 500, so it spans x 500..550
        /// over the full client height and overlaps the panel's rightmost 36 px (the panel ends at
        /// 536). No image is assigned to it in this form.
        /// </summary>
        private PictureBox ScrollMask;
        /// <summary>
        /// A 150 by 100 picture at (500, 150) on the form, with a solid back color and an image set
        /// at load. It is added to the form before ScrollMask and the panel, so it sits in front of
        /// both.
        /// </summary>
        private PictureBox LandscapeSUPPORT;
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        public GUI_Form()
        {
            // Has to run before GetContext, because GUI_Tweaks_Panel is null until
            // InitializeComponent creates it.
            InitializeComponent();

        // Sets the panel's gesture context as the properties read: pan and scroll are not ignored,
        // vertical scrolling is on and horizontal scrolling is off.
        AutoGestureContext MyAgc = AutoGestureContext.GetContext(GUI_Tweaks_Panel);
            MyAgc.IgnorePan = false;
            MyAgc.IgnoreScroll = false;
            MyAgc.IsHorizontallyScrollable = false;
            MyAgc.IsVerticallyScrollable = true;
        }
        
        #region MainMenu
        /// <summary>
        /// Shows the main form before closing this one. The other menu handlers open their form on
        /// top and leave this one open behind it.
        /// </summary>
        private void menuBack_Click(object sender, EventArgs e)
        {
            Form NewForm = new Main_Form();
            NewForm.Show();
            this.Close();
        }

        private void menuAbout_Click(object sender, EventArgs e)
        {
            Form NewForm = new About();
            NewForm.Show();
        }

        private void menuHelp_Click(object sender, EventArgs e)
        {
            Form NewForm = new Help();
            NewForm.Show();
        }

        private void menuRestart_Click(object sender, EventArgs e)
        {
            Form NewForm = new Restart();
            NewForm.Show();
        }

        private void menuRestore_Click(object sender, EventArgs e)
        {
            Form NewForm = new RestoreToDefault();
            NewForm.Show();
        }

        /// <summary>
        /// Opens the Exit_Restart form. The handler itself neither closes this form nor ends the
        /// process.
        /// </summary>
        private void menuExit_Click(object sender, EventArgs e)
        {
            Form NewForm = new Exit_Restart();
            NewForm.Show();
        }
        #endregion

        #region GUI_Tweaks_Panel
        /// <summary>
        /// InitializeComponent assigns no images, so every static picture gets its image here. The
        /// dropbox arrows and both ClearType buttons start with their inactive look; only the
        /// ClearType buttons are then marked from stored state, because the dropboxes read their
        /// own state when they open.
        /// </summary>
        private void GUI_Form_Load(object sender, EventArgs e)
        {
            TitleBar_GUITweaks.Image = Properties.Resources.TitleBar_GUITweaks;
            
            StartMenuColumns.Image = Properties.Resources.StartMenuColumns;
            StartMenuColumnsEMPTY.Image = Properties.Resources.DropBoxNoButton_inactive;
            StartMenuColumnsArrow.Image = Properties.Resources.DropBoxArrow_inactive;
            
            ScrollBar.Image = Properties.Resources.ScrollBar;
            ScrollBarEMPTY.Image = Properties.Resources.DropBoxNoButton_inactive;
            ScrollBarArrow.Image = Properties.Resources.DropBoxArrow_inactive;

            PhoneKeypad.Image = Properties.Resources.PhoneKeypad;
            PhoneKeypadEMPTY.Image = Properties.Resources.DropBoxNoButton_inactive;
            PhoneKeypadArrow.Image = Properties.Resources.DropBoxArrow_inactive;

            ClearType.Image = Properties.Resources.ClearType;
            ClearTypeOFF.Image = Properties.Resources.ButtonOFF_inactive;
            ClearTypeON.Image = Properties.Resources.ButtonON_inactive;
            
            #region Landscape support
            LandscapeSUPPORT.Image = Properties.Resources.LandscapeSUPPORT;
            #endregion

            Separator1.Image = Properties.Resources.LineSeparator;
            Separator2.Image = Properties.Resources.LineSeparator;
            Separator3.Image = Properties.Resources.LineSeparator;
            
          #region ClearType
            // "ON" lights the ON button, "OFF" lights the OFF button, and any other text lights
            // neither. If the Settings key is absent, GetValue returns null, ToString throws, and
            // the empty catch leaves both buttons inactive. If the key exists but the value does
            // not, GetValue returns its third argument, the enum RegistryValueKind.String, whose
            // text "String" matches neither test.
            try
        {
            object ClearTypeValue = Microsoft.Win32.Registry.GetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings", "ClearType", RegistryValueKind.String);
                if (ClearTypeValue.ToString() == "ON")ClearTypeON.Image = Properties.Resources.ButtonON_active;
                if (ClearTypeValue.ToString() == "OFF")ClearTypeOFF.Image = Properties.Resources.ButtonOFF_active;
        }
		catch
		{
		}
        #endregion
        }

        /// <summary>
        /// Refresh repaints each picture at once. The UI thread then sleeps 300 ms, and without the
        /// Refresh calls the highlighted images would be replaced before any paint, so the flash
        /// would never show.
        /// </summary>
        private void StartMenuColumnsArrow_Click(object sender, EventArgs e)
        {
  		StartMenuColumns.Image = Properties.Resources.StartMenuColumnsH;
            StartMenuColumnsEMPTY.Image = Properties.Resources.DropBoxNoButton_inactiveH;
            StartMenuColumnsArrow.Image = Properties.Resources.DropBoxArrow_activeH;
            StartMenuColumns.Refresh();
            StartMenuColumnsEMPTY.Refresh();
            StartMenuColumnsArrow.Refresh();
            System.Threading.Thread.Sleep(300);
            StartMenuColumnsDropBox.Image = Properties.Resources.DropBox;
            StartMenuColumnsDropBox_ButtonX.Image = Properties.Resources.DropBoxButtonX_inactive;
            StartMenuColumnsDropBox_3Columns.Image = Properties.Resources.DropBox_3Columns_inactive;
	     StartMenuColumnsDropBox_4Columns.Image = Properties.Resources.DropBox_4Columns_inactive;
            StartMenuColumnsDropBox_5Columns.Image = Properties.Resources.DropBox_5Columns_inactive;
            
            // Each BringToFront puts its control on top, so the calls go background first and
            // buttons last. The X button and the options end up above the background, and the
            // whole group sits above the rows and any other dropbox.
            StartMenuColumnsDropBox.BringToFront();  
            StartMenuColumnsDropBox_ButtonX.BringToFront();
            StartMenuColumnsDropBox_3Columns.BringToFront();  
            StartMenuColumnsDropBox_4Columns.BringToFront();  
            StartMenuColumnsDropBox_5Columns.BringToFront();  
            
            StartMenuColumnsDropBox.Show();  
            StartMenuColumnsDropBox_ButtonX.Show();
            StartMenuColumnsDropBox_3Columns.Show();  
            StartMenuColumnsDropBox_4Columns.Show();  
            StartMenuColumnsDropBox_5Columns.Show();  
            
            // Puts the row back to its normal look once the dropbox is showing.
            StartMenuColumns.Image = Properties.Resources.StartMenuColumns;
	     StartMenuColumnsEMPTY.Image = Properties.Resources.DropBoxNoButton_inactive;
            StartMenuColumnsArrow.Image = Properties.Resources.DropBoxArrow_inactive;
            StartMenuColumns.Refresh();
            StartMenuColumnsEMPTY.Refresh();
            StartMenuColumnsArrow.Refresh();
            
            // All three arrows stay disabled until the X handler or a successful choice turns them
            // back on. A failed install therefore leaves every arrow off, and the dropbox's X
            // button is the only way to turn them back on.
            ScrollBarArrow.Enabled = false;
            PhoneKeypadArrow.Enabled = false;
            StartMenuColumnsArrow.Enabled = false;
            
            #region StartMenuColumns
            // Marks the stored choice again every time the dropbox opens. "3Columns", "4Columns"
            // or "5Columns" lights the matching option. A missing key (null, so ToString throws
            // into the empty catch), a missing value or any other text leaves all three options
            // with the inactive images set above.
            try
        {
            object StartMenuColumnsValue = Microsoft.Win32.Registry.GetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings", "StartMenuColumns", RegistryValueKind.String);
                if (StartMenuColumnsValue.ToString() == "3Columns") {StartMenuColumnsDropBox_3Columns.Image = Properties.Resources.DropBox_3Columns_active;}
                if (StartMenuColumnsValue.ToString() == "4Columns") {StartMenuColumnsDropBox_4Columns.Image = Properties.Resources.DropBox_4Columns_active;}
                if (StartMenuColumnsValue.ToString() == "5Columns") {StartMenuColumnsDropBox_5Columns.Image = Properties.Resources.DropBox_5Columns_active;}
		}
        	catch
		{
		}

        #endregion
        }

        /// <summary>
        /// Flashes the X button for 300 ms, then hides the five dropbox pictures and re-enables all
        /// three arrows. Nothing is written to the registry and no CAB is touched.
        /// </summary>
        private void StartMenuColumnsDropBox_ButtonX_Click(object sender, EventArgs e)
        {
            StartMenuColumnsDropBox_ButtonX.Image = Properties.Resources.DropBoxButtonX_active;
            StartMenuColumnsDropBox_ButtonX.Refresh();
            System.Threading.Thread.Sleep(300);
            StartMenuColumnsDropBox.Hide();  
            StartMenuColumnsDropBox_ButtonX.Hide();
            StartMenuColumnsDropBox_3Columns.Hide();  
            StartMenuColumnsDropBox_4Columns.Hide();  
            StartMenuColumnsDropBox_5Columns.Hide();

            ScrollBarArrow.Enabled = true;
            PhoneKeypadArrow.Enabled = true;
            StartMenuColumnsArrow.Enabled = true;
        }

        /// <summary>
        /// Lights the chosen option, resets the other two and repaints all three before the 300 ms
        /// sleep. This makes the choice visible, because the UI thread stays blocked through the
        /// install that follows.
        /// </summary>
        private void StartMenuColumnsDropBox_3Columns_Click(object sender, EventArgs e)
        {
            StartMenuColumnsDropBox_3Columns.Image = Properties.Resources.DropBox_3Columns_active;  
            StartMenuColumnsDropBox_3Columns.Refresh();
            StartMenuColumnsDropBox_4Columns.Image = Properties.Resources.DropBox_4Columns_inactive;  
            StartMenuColumnsDropBox_4Columns.Refresh();
            StartMenuColumnsDropBox_5Columns.Image = Properties.Resources.DropBox_5Columns_inactive;  
            StartMenuColumnsDropBox_5Columns.Refresh();
            System.Threading.Thread.Sleep(300);

            // Writes the embedded _3Columns bytes to \3Columns.cab in the device root.
            // FileMode.Create truncates any file already at that path, including a CAB left behind
            // by an earlier failed install.
            FileStream Cab = new FileStream("\\3Columns.cab", FileMode.Create);
            Cab.Write(Properties.Resources._3Columns, 0, Properties.Resources._3Columns.Length);
            Cab.Close();

            // Before each install, creates or opens two subkeys under HKLM\SOFTWARE\Apps and sets
            // Instl to 0 in each. Every choice handler in this form makes the same two writes
            // before starting the installer.
            RegistryKey Key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Apps\Datascope PLC DataTime");
            Key.SetValue("Instl", 0);
            Key.Close();
            RegistryKey Key2 = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Apps\Microsoft SQL Mobile 2005");
            Key2.SetValue("Instl", 0);
            Key2.Close();
            // Runs the system CAB installer with /silent on the file just written. WaitForExit
            // blocks the UI thread, so the form neither repaints nor takes taps until the
            // installer ends.
            Process proc = Process.Start(@"\windows\wceload.exe", "\\3Columns.cab /silent");

            proc.WaitForExit();
             // This block runs only when the installer ends with exit code 0; after a failed
             // install the dropbox stays open and the cab stays in the root.
             if (proc.ExitCode == 0)
            {
                // The stored string is what the arrow handler compares against the next time this
                // dropbox opens.
                Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings\\", "StartMenuColumns", "3Columns", RegistryValueKind.String);
                StartMenuColumnsDropBox_3Columns.Image = Properties.Resources.DropBox_3Columns_inactive;

	        StartMenuColumnsDropBox.Hide();
	        StartMenuColumnsDropBox_ButtonX.Hide();
	        StartMenuColumnsDropBox_3Columns.Hide();
	        StartMenuColumnsDropBox_4Columns.Hide();
	        StartMenuColumnsDropBox_5Columns.Hide();
                
	        ScrollBarArrow.Enabled = true;
	        PhoneKeypadArrow.Enabled = true;
	        StartMenuColumnsArrow.Enabled = true;
                
	        // The CAB is deleted only on this success path.
	        if (System.IO.File.Exists("\\3Columns.cab"))
                    {
                        System.IO.File.Delete("\\3Columns.cab");
                    }
            }
            // Releases the process handle on both the success and the failure path.
            proc.Close();


        }

        /// <summary>
        /// Same sequence as the three-column handler, with _4Columns written to \4Columns.cab and
        /// "4Columns" stored on exit code 0. A nonzero exit code leaves the dropbox open, the
        /// arrows disabled and the CAB in the root.
        /// </summary>
        private void StartMenuColumnsDropBox_4Columns_Click(object sender, EventArgs e)
        {
            StartMenuColumnsDropBox_3Columns.Image = Properties.Resources.DropBox_3Columns_inactive;  
            StartMenuColumnsDropBox_3Columns.Refresh();
            StartMenuColumnsDropBox_4Columns.Image = Properties.Resources.DropBox_4Columns_active;  
            StartMenuColumnsDropBox_4Columns.Refresh();
            StartMenuColumnsDropBox_5Columns.Image = Properties.Resources.DropBox_5Columns_inactive;  
            StartMenuColumnsDropBox_5Columns.Refresh();
            System.Threading.Thread.Sleep(300);

            FileStream Cab = new FileStream("\\4Columns.cab", FileMode.Create);
            Cab.Write(Properties.Resources._4Columns, 0, Properties.Resources._4Columns.Length);
            Cab.Close();

            RegistryKey Key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Apps\Datascope PLC DataTime");
            Key.SetValue("Instl", 0);
            Key.Close();
            RegistryKey Key2 = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Apps\Microsoft SQL Mobile 2005");
            Key2.SetValue("Instl", 0);
            Key2.Close();
            Process proc = Process.Start(@"\windows\wceload.exe", "\\4Columns.cab /silent");

            proc.WaitForExit();
             if (proc.ExitCode == 0)
            {
                Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings\\", "StartMenuColumns", "4Columns", RegistryValueKind.String);
                StartMenuColumnsDropBox_4Columns.Image = Properties.Resources.DropBox_4Columns_inactive;

	        StartMenuColumnsDropBox.Hide();
	        StartMenuColumnsDropBox_ButtonX.Hide();
	        StartMenuColumnsDropBox_3Columns.Hide();
	        StartMenuColumnsDropBox_4Columns.Hide();
	        StartMenuColumnsDropBox_5Columns.Hide();
                
	        ScrollBarArrow.Enabled = true;
	        PhoneKeypadArrow.Enabled = true;
	        StartMenuColumnsArrow.Enabled = true;
                
	        if (System.IO.File.Exists("\\4Columns.cab"))
                    {
                        System.IO.File.Delete("\\4Columns.cab");
                    }
            }
            proc.Close();
        }

        /// <summary>
        /// Same sequence again, with _5Columns written to \5Columns.cab and "5Columns" stored. Only
        /// an exit code of 0 closes the dropbox and deletes the file.
        /// </summary>
        private void StartMenuColumnsDropBox_5Columns_Click(object sender, EventArgs e)
        {
            StartMenuColumnsDropBox_3Columns.Image = Properties.Resources.DropBox_3Columns_inactive;  
            StartMenuColumnsDropBox_3Columns.Refresh();
            StartMenuColumnsDropBox_4Columns.Image = Properties.Resources.DropBox_4Columns_inactive;  
            StartMenuColumnsDropBox_4Columns.Refresh();
            StartMenuColumnsDropBox_5Columns.Image = Properties.Resources.DropBox_5Columns_active;  
            StartMenuColumnsDropBox_5Columns.Refresh();
            System.Threading.Thread.Sleep(300);

            FileStream Cab = new FileStream("\\5Columns.cab", FileMode.Create);
            Cab.Write(Properties.Resources._5Columns, 0, Properties.Resources._5Columns.Length);
            Cab.Close();

            RegistryKey Key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Apps\Datascope PLC DataTime");
            Key.SetValue("Instl", 0);
            Key.Close();
            RegistryKey Key2 = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Apps\Microsoft SQL Mobile 2005");
            Key2.SetValue("Instl", 0);
            Key2.Close();
            Process proc = Process.Start(@"\windows\wceload.exe", "\\5Columns.cab /silent");

            proc.WaitForExit();
             if (proc.ExitCode == 0)
            {
                Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings\\", "StartMenuColumns", "5Columns", RegistryValueKind.String);
                StartMenuColumnsDropBox_5Columns.Image = Properties.Resources.DropBox_5Columns_inactive;

	        StartMenuColumnsDropBox.Hide();
	        StartMenuColumnsDropBox_ButtonX.Hide();
	        StartMenuColumnsDropBox_3Columns.Hide();
	        StartMenuColumnsDropBox_4Columns.Hide();
	        StartMenuColumnsDropBox_5Columns.Hide();
                
	        ScrollBarArrow.Enabled = true;
	        PhoneKeypadArrow.Enabled = true;
	        StartMenuColumnsArrow.Enabled = true;
                
                if (System.IO.File.Exists("\\5Columns.cab"))
                    {
                        System.IO.File.Delete("\\5Columns.cab");
                    }
            }
            proc.Close();
        }

        /// <summary>
        /// Same open sequence as the start-menu arrow, for the scroll-bar dropbox at y 354 with the
        /// White, Gray and Default options at 419, 471 and 523.
        /// </summary>
        private void ScrollBarArrow_Click(object sender, EventArgs e)
        {
            ScrollBar.Image = Properties.Resources.ScrollBarH;
            ScrollBarEMPTY.Image = Properties.Resources.DropBoxNoButton_inactiveH;
            ScrollBarArrow.Image = Properties.Resources.DropBoxArrow_activeH;
            ScrollBar.Refresh();
            ScrollBarEMPTY.Refresh();
            ScrollBarArrow.Refresh();
            System.Threading.Thread.Sleep(300);
            ScrollBarDropBox.Image = Properties.Resources.DropBox;
            ScrollBarDropBox_ButtonX.Image = Properties.Resources.DropBoxButtonX_inactive;
            ScrollBarDropBox_White.Image = Properties.Resources.DropBox_White_inactive;
            ScrollBarDropBox_Gray.Image = Properties.Resources.DropBox_Gray_inactive;
            ScrollBarDropBox_Default.Image = Properties.Resources.DropBox_Default_inactive;
            
            ScrollBarDropBox.BringToFront();  
            ScrollBarDropBox_ButtonX.BringToFront();
            ScrollBarDropBox_White.BringToFront();  
            ScrollBarDropBox_Gray.BringToFront();  
            ScrollBarDropBox_Default.BringToFront();  
            
            ScrollBarDropBox.Show();  
            ScrollBarDropBox_ButtonX.Show();
            ScrollBarDropBox_White.Show();  
            ScrollBarDropBox_Gray.Show();  
            ScrollBarDropBox_Default.Show();  
            
            ScrollBar.Image = Properties.Resources.ScrollBar;
            ScrollBarEMPTY.Image = Properties.Resources.DropBoxNoButton_inactive;
            ScrollBarArrow.Image = Properties.Resources.DropBoxArrow_inactive;
            ScrollBar.Refresh();
            ScrollBarEMPTY.Refresh();
            ScrollBarArrow.Refresh();
            
            StartMenuColumnsArrow.Enabled = false;
            PhoneKeypadArrow.Enabled = false;
            ScrollBarArrow.Enabled = false;
            
            #region ScrollBar
            // Reads the "ScrollBar" value. "White", "Gray" or "Default" lights the matching
            // option; any other result, including a missing key caught by the empty catch, leaves
            // all three inactive.
            try
        {
            object ScrollBarValue = Microsoft.Win32.Registry.GetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings", "ScrollBar", RegistryValueKind.String);
                if (ScrollBarValue.ToString() == "White") {ScrollBarDropBox_White.Image = Properties.Resources.DropBox_White_active;}
                if (ScrollBarValue.ToString() == "Gray") {ScrollBarDropBox_Gray.Image = Properties.Resources.DropBox_Gray_active;}
                if (ScrollBarValue.ToString() == "Default") {ScrollBarDropBox_Default.Image = Properties.Resources.DropBox_Default_active;}
		}
        	catch
		{
		}

        #endregion
        }

        /// <summary>
        /// Closes the scroll-bar dropbox without installing anything and re-enables all three
        /// arrows.
        /// </summary>
        private void ScrollBarDropBox_ButtonX_Click(object sender, EventArgs e)
        {
            ScrollBarDropBox_ButtonX.Image = Properties.Resources.DropBoxButtonX_active;
            ScrollBarDropBox_ButtonX.Refresh();
            System.Threading.Thread.Sleep(300);
            ScrollBarDropBox.Hide();  
            ScrollBarDropBox_ButtonX.Hide();
            ScrollBarDropBox_White.Hide();  
            ScrollBarDropBox_Gray.Hide();  
            ScrollBarDropBox_Default.Hide();
            
            StartMenuColumnsArrow.Enabled = true;
            PhoneKeypadArrow.Enabled = true;
            ScrollBarArrow.Enabled = true;
        }

        /// <summary>
        /// Writes ScrollBarWhite to \ScrollBarWhite.cab, runs the installer and waits. On exit code
        /// 0 it stores "White", closes the dropbox, re-enables the arrows and deletes the CAB;
        /// otherwise the dropbox stays open.
        /// </summary>
        private void ScrollBarDropBox_White_Click(object sender, EventArgs e)
        {
            ScrollBarDropBox_White.Image = Properties.Resources.DropBox_White_active;  
            ScrollBarDropBox_White.Refresh();
            ScrollBarDropBox_Gray.Image = Properties.Resources.DropBox_Gray_inactive;  
            ScrollBarDropBox_Gray.Refresh();
            ScrollBarDropBox_Default.Image = Properties.Resources.DropBox_Default_inactive;  
            ScrollBarDropBox_Default.Refresh();            
            System.Threading.Thread.Sleep(300);
            
            FileStream Cab = new FileStream("\\ScrollBarWhite.cab", FileMode.Create);
            Cab.Write(Properties.Resources.ScrollBarWhite, 0, Properties.Resources.ScrollBarWhite.Length);
            Cab.Close();

            RegistryKey Key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Apps\Datascope PLC DataTime");
            Key.SetValue("Instl", 0);
            Key.Close();
            RegistryKey Key2 = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Apps\Microsoft SQL Mobile 2005");
            Key2.SetValue("Instl", 0);
            Key2.Close();
            Process proc = Process.Start(@"\windows\wceload.exe", "\\ScrollBarWhite.cab /silent");

            proc.WaitForExit();
             if (proc.ExitCode == 0)
            {
                Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings\\", "ScrollBar", "White", RegistryValueKind.String);
                ScrollBarDropBox_White.Image = Properties.Resources.DropBox_White_inactive;

                ScrollBarDropBox.Hide();  
	        ScrollBarDropBox_ButtonX.Hide();
	        ScrollBarDropBox_White.Hide();  
	        ScrollBarDropBox_Gray.Hide();  
	        ScrollBarDropBox_Default.Hide();
                
	        ScrollBarArrow.Enabled = true;
	        PhoneKeypadArrow.Enabled = true;
	        StartMenuColumnsArrow.Enabled = true;
                
                if (System.IO.File.Exists("\\ScrollBarWhite.cab"))
                    {
                        System.IO.File.Delete("\\ScrollBarWhite.cab");
                    }
            }
            proc.Close();
        }

        /// <summary>
        /// Same flow with ScrollBarGray and the stored value "Gray". Gray here is a separate option
        /// from the keypad's Gray, stored under a different value name.
        /// </summary>
        private void ScrollBarDropBox_Gray_Click(object sender, EventArgs e)
        {
            ScrollBarDropBox_White.Image = Properties.Resources.DropBox_White_inactive;  
            ScrollBarDropBox_White.Refresh();
            ScrollBarDropBox_Gray.Image = Properties.Resources.DropBox_Gray_active;  
            ScrollBarDropBox_Gray.Refresh();
            ScrollBarDropBox_Default.Image = Properties.Resources.DropBox_Default_inactive;  
            ScrollBarDropBox_Default.Refresh();            
            System.Threading.Thread.Sleep(300);
            
            FileStream Cab = new FileStream("\\ScrollBarGray.cab", FileMode.Create);
            Cab.Write(Properties.Resources.ScrollBarGray, 0, Properties.Resources.ScrollBarGray.Length);
            Cab.Close();

            RegistryKey Key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Apps\Datascope PLC DataTime");
            Key.SetValue("Instl", 0);
            Key.Close();
            RegistryKey Key2 = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Apps\Microsoft SQL Mobile 2005");
            Key2.SetValue("Instl", 0);
            Key2.Close();
            Process proc = Process.Start(@"\windows\wceload.exe", "\\ScrollBarGray.cab /silent");

            proc.WaitForExit();
             if (proc.ExitCode == 0)
            {
                Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings\\", "ScrollBar", "Gray", RegistryValueKind.String);
                ScrollBarDropBox_Gray.Image = Properties.Resources.DropBox_Gray_inactive;

                ScrollBarDropBox.Hide();  
	        ScrollBarDropBox_ButtonX.Hide();
	        ScrollBarDropBox_White.Hide();  
	        ScrollBarDropBox_Gray.Hide();  
	        ScrollBarDropBox_Default.Hide();
                
	        ScrollBarArrow.Enabled = true;
	        PhoneKeypadArrow.Enabled = true;
	        StartMenuColumnsArrow.Enabled = true;
                
                if (System.IO.File.Exists("\\ScrollBarGray.cab"))
                    {
                        System.IO.File.Delete("\\ScrollBarGray.cab");
                    }
            }
            proc.Close();
        }

        /// <summary>
        /// Same flow with ScrollBarDefault and the stored value "Default".
        /// </summary>
        private void ScrollBarDropBox_Default_Click(object sender, EventArgs e)
        {
            ScrollBarDropBox_White.Image = Properties.Resources.DropBox_White_inactive;  
            ScrollBarDropBox_White.Refresh();
            ScrollBarDropBox_Gray.Image = Properties.Resources.DropBox_Gray_inactive;  
            ScrollBarDropBox_Gray.Refresh();
            ScrollBarDropBox_Default.Image = Properties.Resources.DropBox_Default_active;  
            ScrollBarDropBox_Default.Refresh();            
            System.Threading.Thread.Sleep(300);
            
            FileStream Cab = new FileStream("\\ScrollBarDefault.cab", FileMode.Create);
            Cab.Write(Properties.Resources.ScrollBarDefault, 0, Properties.Resources.ScrollBarDefault.Length);
            Cab.Close();

            RegistryKey Key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Apps\Datascope PLC DataTime");
            Key.SetValue("Instl", 0);
            Key.Close();
            RegistryKey Key2 = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Apps\Microsoft SQL Mobile 2005");
            Key2.SetValue("Instl", 0);
            Key2.Close();
            Process proc = Process.Start(@"\windows\wceload.exe", "\\ScrollBarDefault.cab /silent");

            proc.WaitForExit();
             if (proc.ExitCode == 0)
            {
                Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings\\", "ScrollBar", "Default", RegistryValueKind.String);
                ScrollBarDropBox_Default.Image = Properties.Resources.DropBox_Default_inactive;

                ScrollBarDropBox.Hide();  
	        ScrollBarDropBox_ButtonX.Hide();
	        ScrollBarDropBox_White.Hide();  
	        ScrollBarDropBox_Gray.Hide();  
	        ScrollBarDropBox_Default.Hide();
                
	        ScrollBarArrow.Enabled = true;
	        PhoneKeypadArrow.Enabled = true;
	        StartMenuColumnsArrow.Enabled = true;
                
                if (System.IO.File.Exists("\\ScrollBarDefault.cab"))
                    {
                        System.IO.File.Delete("\\ScrollBarDefault.cab");
                    }
            }
            proc.Close();
        }

        /// <summary>
        /// Opens the keypad colour dropbox at (223,476). Its bottom edge, 476+240 = 716, stays
        /// inside the panel's scroll range. The options sit at y 541, 593 and 645.
        /// </summary>
        private void PhoneKeypadArrow_Click(object sender, EventArgs e)
        {
            // Follows the same open sequence as the other two arrows, for the keypad dropbox. In
            // addition, it shows FingerAuto2.
            PhoneKeypad.Image = Properties.Resources.PhoneKeypadH;
            PhoneKeypadEMPTY.Image = Properties.Resources.DropBoxNoButton_inactiveH;
            PhoneKeypadArrow.Image = Properties.Resources.DropBoxArrow_activeH;
            PhoneKeypad.Refresh();
            PhoneKeypadEMPTY.Refresh();
            PhoneKeypadArrow.Refresh();
            
            System.Threading.Thread.Sleep(300);
            PhoneKeypadDropBox.Image = Properties.Resources.DropBox;
            PhoneKeypadDropBox_ButtonX.Image = Properties.Resources.DropBoxButtonX_inactive;
            PhoneKeypadDropBox_Black.Image = Properties.Resources.DropBox_Black_inactive;
            PhoneKeypadDropBox_Gray.Image = Properties.Resources.DropBox_Gray_inactive;
            PhoneKeypadDropBox_Default.Image = Properties.Resources.DropBox_Default_inactive;
            
            PhoneKeypadDropBox.BringToFront();  
            PhoneKeypadDropBox_ButtonX.BringToFront();
            PhoneKeypadDropBox_Black.BringToFront();  
            PhoneKeypadDropBox_Gray.BringToFront();  
            PhoneKeypadDropBox_Default.BringToFront();  
            
            PhoneKeypadDropBox.Show();  
            PhoneKeypadDropBox_ButtonX.Show();
            PhoneKeypadDropBox_Black.Show();  
            PhoneKeypadDropBox_Gray.Show();  
            PhoneKeypadDropBox_Default.Show();  
            
	     PhoneKeypad.Image = Properties.Resources.PhoneKeypad;
            PhoneKeypadEMPTY.Image = Properties.Resources.DropBoxNoButton_inactive;
            PhoneKeypadArrow.Image = Properties.Resources.DropBoxArrow_inactive;
            PhoneKeypad.Refresh();
            PhoneKeypadEMPTY.Refresh();
            PhoneKeypadArrow.Refresh();
            
            // FingerAuto2 appears only while this dropbox is open. The X handler and each choice
            // below hide it again.
            FingerAuto2.Show();
            
            StartMenuColumnsArrow.Enabled = false;
            ScrollBarArrow.Enabled = false;
            PhoneKeypadArrow.Enabled = false;
            
            #region PhoneKeypad
            // Reads the "PhoneKeypad" value. "Black", "Gray" or "Default" lights the matching
            // option; anything else leaves all three inactive.
            try
        {
            object PhoneKeypadValue = Microsoft.Win32.Registry.GetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings", "PhoneKeypad", RegistryValueKind.String);
                if (PhoneKeypadValue.ToString() == "Black") {PhoneKeypadDropBox_Black.Image = Properties.Resources.DropBox_Black_active;}
                if (PhoneKeypadValue.ToString() == "Gray") {PhoneKeypadDropBox_Gray.Image = Properties.Resources.DropBox_Gray_active;}
                if (PhoneKeypadValue.ToString() == "Default") {PhoneKeypadDropBox_Default.Image = Properties.Resources.DropBox_Default_active;}
		}
        	catch
		{
		}

        #endregion
        }

        /// <summary>
        /// Unlike the other two X handlers, this one also hides FingerAuto2, so the picture is
        /// visible only while the keypad dropbox is open.
        /// </summary>
        private void PhoneKeypadDropBox_ButtonX_Click(object sender, EventArgs e)
        {
            PhoneKeypadDropBox_ButtonX.Image = Properties.Resources.DropBoxButtonX_active;
            PhoneKeypadDropBox_ButtonX.Refresh();
            System.Threading.Thread.Sleep(300);
            PhoneKeypadDropBox.Hide();  
            PhoneKeypadDropBox_ButtonX.Hide();
            PhoneKeypadDropBox_Black.Hide();  
            PhoneKeypadDropBox_Gray.Hide();  
            PhoneKeypadDropBox_Default.Hide();
            FingerAuto2.Hide();
            
            StartMenuColumnsArrow.Enabled = true;
            ScrollBarArrow.Enabled = true;
            PhoneKeypadArrow.Enabled = true;
        }
	
        /// <summary>
        /// Writes PhoneKeypadBlack to \PhoneKeypadBlack.cab and installs it. On exit code 0 it
        /// stores "Black", hides the dropbox and FingerAuto2, re-enables the arrows and deletes the
        /// CAB.
        /// </summary>
        private void PhoneKeypadDropBox_Black_Click(object sender, EventArgs e)
        {
            PhoneKeypadDropBox_Black.Image = Properties.Resources.DropBox_Black_active;  
            PhoneKeypadDropBox_Black.Refresh();
            PhoneKeypadDropBox_Gray.Image = Properties.Resources.DropBox_Gray_inactive;  
            PhoneKeypadDropBox_Gray.Refresh();
            PhoneKeypadDropBox_Default.Image = Properties.Resources.DropBox_Default_inactive;  
            PhoneKeypadDropBox_Default.Refresh();            
            System.Threading.Thread.Sleep(300);
            
            FileStream Cab = new FileStream("\\PhoneKeypadBlack.cab", FileMode.Create);
            Cab.Write(Properties.Resources.PhoneKeypadBlack, 0, Properties.Resources.PhoneKeypadBlack.Length);
            Cab.Close();

            RegistryKey Key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Apps\Datascope PLC DataTime");
            Key.SetValue("Instl", 0);
            Key.Close();
            RegistryKey Key2 = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Apps\Microsoft SQL Mobile 2005");
            Key2.SetValue("Instl", 0);
            Key2.Close();
            Process proc = Process.Start(@"\windows\wceload.exe", "\\PhoneKeypadBlack.cab /silent");

            proc.WaitForExit();
             if (proc.ExitCode == 0)
            {
                Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings\\", "PhoneKeypad", "Black", RegistryValueKind.String);
                PhoneKeypadDropBox_Black.Image = Properties.Resources.DropBox_Black_inactive;

                PhoneKeypadDropBox.Hide();  
	        PhoneKeypadDropBox_ButtonX.Hide();
	        PhoneKeypadDropBox_Black.Hide();  
	        PhoneKeypadDropBox_Gray.Hide();  
	        PhoneKeypadDropBox_Default.Hide();
	        FingerAuto2.Hide();
                
	        ScrollBarArrow.Enabled = true;
	        PhoneKeypadArrow.Enabled = true;
	        StartMenuColumnsArrow.Enabled = true;
                
                if (System.IO.File.Exists("\\PhoneKeypadBlack.cab"))
                    {
                        System.IO.File.Delete("\\PhoneKeypadBlack.cab");
                    }
            }
            proc.Close();
        }

        /// <summary>
        /// Same flow with PhoneKeypadGray and the stored value "Gray".
        /// </summary>
        private void PhoneKeypadDropBox_Gray_Click(object sender, EventArgs e)
        {
            PhoneKeypadDropBox_Black.Image = Properties.Resources.DropBox_Black_inactive;  
            PhoneKeypadDropBox_Black.Refresh();
            PhoneKeypadDropBox_Gray.Image = Properties.Resources.DropBox_Gray_active;  
            PhoneKeypadDropBox_Gray.Refresh();
            PhoneKeypadDropBox_Default.Image = Properties.Resources.DropBox_Default_inactive;  
            PhoneKeypadDropBox_Default.Refresh();            
            System.Threading.Thread.Sleep(300);
            
            FileStream Cab = new FileStream("\\PhoneKeypadGray.cab", FileMode.Create);
            Cab.Write(Properties.Resources.PhoneKeypadGray, 0, Properties.Resources.PhoneKeypadGray.Length);
            Cab.Close();

            RegistryKey Key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Apps\Datascope PLC DataTime");
            Key.SetValue("Instl", 0);
            Key.Close();
            RegistryKey Key2 = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Apps\Microsoft SQL Mobile 2005");
            Key2.SetValue("Instl", 0);
            Key2.Close();
            Process proc = Process.Start(@"\windows\wceload.exe", "\\PhoneKeypadGray.cab /silent");

            proc.WaitForExit();
             if (proc.ExitCode == 0)
            {
                Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings\\", "PhoneKeypad", "Gray", RegistryValueKind.String);
                PhoneKeypadDropBox_Gray.Image = Properties.Resources.DropBox_Gray_inactive;

                PhoneKeypadDropBox.Hide();  
	        PhoneKeypadDropBox_ButtonX.Hide();
	        PhoneKeypadDropBox_Black.Hide();  
	        PhoneKeypadDropBox_Gray.Hide();  
	        PhoneKeypadDropBox_Default.Hide();
	        FingerAuto2.Hide();
                
	        ScrollBarArrow.Enabled = true;
	        PhoneKeypadArrow.Enabled = true;
	        StartMenuColumnsArrow.Enabled = true;
                
                if (System.IO.File.Exists("\\PhoneKeypadGray.cab"))
                    {
                        System.IO.File.Delete("\\PhoneKeypadGray.cab");
                    }
            }
            proc.Close();
        }
	
        /// <summary>
        /// Same flow with PhoneKeypadDefault and the stored value "Default".
        /// </summary>
        private void PhoneKeypadDropBox_Default_Click(object sender, EventArgs e)
        {
            PhoneKeypadDropBox_Black.Image = Properties.Resources.DropBox_Black_inactive;  
            PhoneKeypadDropBox_Black.Refresh();
            PhoneKeypadDropBox_Gray.Image = Properties.Resources.DropBox_Gray_inactive;  
            PhoneKeypadDropBox_Gray.Refresh();
            PhoneKeypadDropBox_Default.Image = Properties.Resources.DropBox_Default_active;  
            PhoneKeypadDropBox_Default.Refresh();            
            System.Threading.Thread.Sleep(300);
            
            FileStream Cab = new FileStream("\\PhoneKeypadDefault.cab", FileMode.Create);
            Cab.Write(Properties.Resources.PhoneKeypadDefault, 0, Properties.Resources.PhoneKeypadDefault.Length);
            Cab.Close();

            RegistryKey Key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Apps\Datascope PLC DataTime");
            Key.SetValue("Instl", 0);
            Key.Close();
            RegistryKey Key2 = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Apps\Microsoft SQL Mobile 2005");
            Key2.SetValue("Instl", 0);
            Key2.Close();
            Process proc = Process.Start(@"\windows\wceload.exe", "\\PhoneKeypadDefault.cab /silent");

            proc.WaitForExit();
             if (proc.ExitCode == 0)
            {
                Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings\\", "PhoneKeypad", "Default", RegistryValueKind.String);
                PhoneKeypadDropBox_Default.Image = Properties.Resources.DropBox_Default_inactive;

                PhoneKeypadDropBox.Hide();  
	        PhoneKeypadDropBox_ButtonX.Hide();
	        PhoneKeypadDropBox_Black.Hide();  
	        PhoneKeypadDropBox_Gray.Hide();  
	        PhoneKeypadDropBox_Default.Hide();
	        FingerAuto2.Hide();
                
	        ScrollBarArrow.Enabled = true;
	        PhoneKeypadArrow.Enabled = true;
	        StartMenuColumnsArrow.Enabled = true;
                
                if (System.IO.File.Exists("\\PhoneKeypadDefault.cab"))
                    {
                        System.IO.File.Delete("\\PhoneKeypadDefault.cab");
                    }
            }
            proc.Close();
        }
	
        /// <summary>
        /// Takes effect immediately, with no dropbox and no installer, and leaves the arrows'
        /// Enabled flags untouched. The row shows its highlighted, pushed look while both registry
        /// writes run. After 300 ms it settles on ON active and OFF inactive, whatever the state
        /// was before.
        /// </summary>
        private void ClearTypeON_Click(object sender, EventArgs e)
        {
            ClearType.Image = Properties.Resources.ClearTypeH;
            ClearTypeOFF.Image = Properties.Resources.ButtonOFF_inactiveH;
            ClearTypeON.Image = Properties.Resources.ButtonON_pushedH;
            ClearType.Refresh();
            ClearTypeOFF.Refresh();
            ClearTypeON.Refresh();
            Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings\\", "ClearType", "ON", RegistryValueKind.String);
            // Writes OffOnRotation as a DWORD under HKLM\System\GDI\ClearTypeSettings. The OFF
            // handler does not write a different value here; it deletes this one.
            Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\System\\GDI\\ClearTypeSettings\\", "OffOnRotation", "00000000", RegistryValueKind.DWord);
            System.Threading.Thread.Sleep(300);
            ClearType.Image = Properties.Resources.ClearType;
            ClearTypeOFF.Image = Properties.Resources.ButtonOFF_inactive;
            ClearTypeON.Image = Properties.Resources.ButtonON_active;
            ClearType.Refresh();
            ClearTypeOFF.Refresh();
            ClearTypeON.Refresh();
        }

        /// <summary>
        /// Stores "OFF" for the load-time marking before removing OffOnRotation. The row then
        /// settles on OFF active and ON inactive after the same 300 ms pushed look.
        /// </summary>
        private void ClearTypeOFF_Click(object sender, EventArgs e)
        {
            ClearType.Image = Properties.Resources.ClearTypeH;
            ClearTypeOFF.Image = Properties.Resources.ButtonOFF_pushedH;
            ClearTypeON.Image = Properties.Resources.ButtonON_inactiveH;
            ClearType.Refresh();
            ClearTypeOFF.Refresh();
            ClearTypeON.Refresh();
            Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings\\", "ClearType", "OFF", RegistryValueKind.String);
        	try
        	{
    // OpenSubKey returns null when the key is absent, which the empty catch turns into a no-op,
    // and DeleteValue with false passes over an absent value, so turning it off twice is
    // harmless.
    var Key = Registry.LocalMachine.OpenSubKey(@"System\GDI\ClearTypeSettings", true);
    Key.DeleteValue("OffOnRotation", false);
    Key.Close();
		}
        	catch
		{
		}
            System.Threading.Thread.Sleep(300);
            ClearType.Image = Properties.Resources.ClearType;
            ClearTypeOFF.Image = Properties.Resources.ButtonOFF_active;
            ClearTypeON.Image = Properties.Resources.ButtonON_inactive;
            ClearType.Refresh();
            ClearTypeOFF.Refresh();
            ClearTypeON.Refresh();
        }
        #endregion
        #region Landscape support
        /// <summary>
        /// The button is at x 500, right of the 480-wide rows. Tapping it cuts the panel height
        /// from 536 to 376 so the rows scroll inside a shorter view. Nothing in this form sets the
        /// height back to 536.
        /// </summary>
        private void LandscapeSUPPORT_Click(object sender, EventArgs e)
        {
            // Keeps the width at 536 and the panel's position at (0, 0), and changes only the
            // height.
            GUI_Tweaks_Panel.Size = new Size(536, 376);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Base Form disposal also releases the child controls, so only components needs explicit
        /// handling, and it is null here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, adds them to the panel or the form, and wires the Click handlers.
        /// Only the ClearType buttons, the three arrows, the dropbox options, the X buttons and
        /// LandscapeSUPPORT take taps. Every dropbox picture and FingerAuto2 start hidden. Layout
        /// is suspended while children are added and resumed with false, so no layout pass runs
        /// immediately. AutoScaleDimensions of 192 with Dpi mode means every size above is in
        /// 192-dpi units, scaled to the device's DPI. The client area is 700 by 696.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu = new MainMenu();
            this.menuBack = new MenuItem();
            this.menuMenu = new MenuItem();
            this.menuAbout = new MenuItem();
            this.menuHelp = new MenuItem();
            this.menuRestore = new MenuItem();
            this.menuRestart = new MenuItem();
            this.menuExit = new MenuItem();
            this.GUI_Tweaks_Panel = new Panel();
            this.PhoneKeypadDropBox_ButtonX = new PictureBox();
            this.PhoneKeypadDropBox_Default = new PictureBox();
            this.PhoneKeypadDropBox_Gray = new PictureBox();
            this.PhoneKeypadDropBox_Black = new PictureBox();
            this.PhoneKeypadDropBox = new PictureBox();
            this.FingerAuto2 = new PictureBox();
            this.FingerAuto = new PictureBox();
            this.ClearTypeON = new PictureBox();
            this.PhoneKeypadArrow = new PictureBox();
            this.StartMenuColumnsArrow = new PictureBox();
            this.ClearTypeOFF = new PictureBox();
            this.PhoneKeypadEMPTY = new PictureBox();
            this.StartMenuColumnsEMPTY = new PictureBox();
            this.ClearType = new PictureBox();
            this.PhoneKeypad = new PictureBox();
            this.ScrollBar = new PictureBox();
            this.Separator3 = new PictureBox();
            this.Separator2 = new PictureBox();
            this.StartMenuColumns = new PictureBox();
            this.Separator1 = new PictureBox();
            this.TitleBar_GUITweaks = new PictureBox();
            this.ScrollBarEMPTY = new PictureBox();
            this.ScrollBarArrow = new PictureBox();
            this.StartMenuColumnsDropBox = new PictureBox();
            this.StartMenuColumnsDropBox_ButtonX = new PictureBox();
            this.StartMenuColumnsDropBox_3Columns = new PictureBox();
            this.StartMenuColumnsDropBox_4Columns = new PictureBox();
            this.StartMenuColumnsDropBox_5Columns = new PictureBox();
            this.ScrollBarDropBox = new PictureBox();
            this.ScrollBarDropBox_ButtonX = new PictureBox();
            this.ScrollBarDropBox_White = new PictureBox();
            this.ScrollBarDropBox_Gray = new PictureBox();
            this.ScrollBarDropBox_Default = new PictureBox();
            this.ScrollMask = new PictureBox();
            this.LandscapeSUPPORT = new PictureBox();
            this.GUI_Tweaks_Panel.SuspendLayout();
            this.SuspendLayout();
            // mainMenu
            this.mainMenu.MenuItems.Add(this.menuBack);
            this.mainMenu.MenuItems.Add(this.menuMenu);
            // menuBack
            this.menuBack.Text = "Back";
            this.menuBack.Click += new EventHandler(this.menuBack_Click);
            // menuMenu
            this.menuMenu.MenuItems.Add(this.menuAbout);
            this.menuMenu.MenuItems.Add(this.menuHelp);
            this.menuMenu.MenuItems.Add(this.menuRestore);
            this.menuMenu.MenuItems.Add(this.menuRestart);
            this.menuMenu.MenuItems.Add(this.menuExit);
            this.menuMenu.Text = "Menu";
            // menuAbout
            this.menuAbout.Text = "About";
            this.menuAbout.Click += new EventHandler(this.menuAbout_Click);
            // menuHelp
            this.menuHelp.Text = "Help";
            this.menuHelp.Click += new EventHandler(this.menuHelp_Click);
            // menuRestore
            this.menuRestore.Text = "Restore To Default";
            this.menuRestore.Click += new EventHandler(this.menuRestore_Click);
            // menuRestart
            this.menuRestart.Text = "Restart";
            this.menuRestart.Click += new EventHandler(this.menuRestart_Click);
            // menuExit
            this.menuExit.Text = "Exit";
            this.menuExit.Click += new EventHandler(this.menuExit_Click);
            // GUI_Tweaks_Panel
            this.GUI_Tweaks_Panel.AutoScroll = true;
            this.GUI_Tweaks_Panel.Controls.Add(this.PhoneKeypadDropBox_ButtonX);
            this.GUI_Tweaks_Panel.Controls.Add(this.PhoneKeypadDropBox_Default);
            this.GUI_Tweaks_Panel.Controls.Add(this.PhoneKeypadDropBox_Gray);
            this.GUI_Tweaks_Panel.Controls.Add(this.PhoneKeypadDropBox_Black);
            this.GUI_Tweaks_Panel.Controls.Add(this.PhoneKeypadDropBox);
            this.GUI_Tweaks_Panel.Controls.Add(this.FingerAuto2);
            this.GUI_Tweaks_Panel.Controls.Add(this.FingerAuto);
            this.GUI_Tweaks_Panel.Controls.Add(this.ClearTypeON);
            this.GUI_Tweaks_Panel.Controls.Add(this.PhoneKeypadArrow);
            this.GUI_Tweaks_Panel.Controls.Add(this.StartMenuColumnsArrow);
            this.GUI_Tweaks_Panel.Controls.Add(this.ClearTypeOFF);
            this.GUI_Tweaks_Panel.Controls.Add(this.PhoneKeypadEMPTY);
            this.GUI_Tweaks_Panel.Controls.Add(this.StartMenuColumnsEMPTY);
            this.GUI_Tweaks_Panel.Controls.Add(this.ClearType);
            this.GUI_Tweaks_Panel.Controls.Add(this.PhoneKeypad);
            this.GUI_Tweaks_Panel.Controls.Add(this.ScrollBar);
            this.GUI_Tweaks_Panel.Controls.Add(this.Separator3);
            this.GUI_Tweaks_Panel.Controls.Add(this.Separator2);
            this.GUI_Tweaks_Panel.Controls.Add(this.StartMenuColumns);
            this.GUI_Tweaks_Panel.Controls.Add(this.Separator1);
            this.GUI_Tweaks_Panel.Controls.Add(this.TitleBar_GUITweaks);
            this.GUI_Tweaks_Panel.Controls.Add(this.ScrollBarEMPTY);
            this.GUI_Tweaks_Panel.Controls.Add(this.ScrollBarArrow);
            this.GUI_Tweaks_Panel.Controls.Add(this.StartMenuColumnsDropBox);
            this.GUI_Tweaks_Panel.Controls.Add(this.StartMenuColumnsDropBox_ButtonX);
            this.GUI_Tweaks_Panel.Controls.Add(this.StartMenuColumnsDropBox_3Columns);
            this.GUI_Tweaks_Panel.Controls.Add(this.StartMenuColumnsDropBox_4Columns);
            this.GUI_Tweaks_Panel.Controls.Add(this.StartMenuColumnsDropBox_5Columns);
            this.GUI_Tweaks_Panel.Controls.Add(this.ScrollBarDropBox);
            this.GUI_Tweaks_Panel.Controls.Add(this.ScrollBarDropBox_ButtonX);
            this.GUI_Tweaks_Panel.Controls.Add(this.ScrollBarDropBox_White);
            this.GUI_Tweaks_Panel.Controls.Add(this.ScrollBarDropBox_Gray);
            this.GUI_Tweaks_Panel.Controls.Add(this.ScrollBarDropBox_Default);
            this.GUI_Tweaks_Panel.Location = new Point(0, 0);
            this.GUI_Tweaks_Panel.Name = "GUI_Tweaks_Panel";
            this.GUI_Tweaks_Panel.Size = new Size(536, 536);
            // PhoneKeypadDropBox_ButtonX
            this.PhoneKeypadDropBox_ButtonX.Location = new Point(418, 476);
            this.PhoneKeypadDropBox_ButtonX.Name = "PhoneKeypadDropBox_ButtonX";
            this.PhoneKeypadDropBox_ButtonX.Size = new Size(55, 48);
            this.PhoneKeypadDropBox_ButtonX.Visible = false;
            this.PhoneKeypadDropBox_ButtonX.Click += new EventHandler(this.PhoneKeypadDropBox_ButtonX_Click);
            // PhoneKeypadDropBox_Default
            this.PhoneKeypadDropBox_Default.Location = new Point(230, 645);
            this.PhoneKeypadDropBox_Default.Name = "PhoneKeypadDropBox_Default";
            this.PhoneKeypadDropBox_Default.Size = new Size(237, 50);
            this.PhoneKeypadDropBox_Default.Visible = false;
            this.PhoneKeypadDropBox_Default.Click += new EventHandler(this.PhoneKeypadDropBox_Default_Click);
            // PhoneKeypadDropBox_Gray
            this.PhoneKeypadDropBox_Gray.Location = new Point(230, 593);
            this.PhoneKeypadDropBox_Gray.Name = "PhoneKeypadDropBox_Gray";
            this.PhoneKeypadDropBox_Gray.Size = new Size(237, 50);
            this.PhoneKeypadDropBox_Gray.Visible = false;
            this.PhoneKeypadDropBox_Gray.Click += new EventHandler(this.PhoneKeypadDropBox_Gray_Click);
            // PhoneKeypadDropBox_Black
            this.PhoneKeypadDropBox_Black.Location = new Point(230, 541);
            this.PhoneKeypadDropBox_Black.Name = "PhoneKeypadDropBox_Black";
            this.PhoneKeypadDropBox_Black.Size = new Size(237, 50);
            this.PhoneKeypadDropBox_Black.Visible = false;
            this.PhoneKeypadDropBox_Black.Click += new EventHandler(this.PhoneKeypadDropBox_Black_Click);
            // PhoneKeypadDropBox
            this.PhoneKeypadDropBox.Location = new Point(223, 476);
            this.PhoneKeypadDropBox.Name = "PhoneKeypadDropBox";
            this.PhoneKeypadDropBox.Size = new Size(250, 240);
            this.PhoneKeypadDropBox.Visible = false;
            // FingerAuto2
            this.FingerAuto2.Location = new Point(293, 740);
            this.FingerAuto2.Name = "FingerAuto2";
            this.FingerAuto2.Size = new Size(50, 50);
            this.FingerAuto2.Visible = false;
            // FingerAuto
            this.FingerAuto.Location = new Point(0, 610);
            this.FingerAuto.Name = "FingerAuto";
            this.FingerAuto.Size = new Size(50, 50);
            // ClearTypeON
            this.ClearTypeON.Location = new Point(390, 486);
            this.ClearTypeON.Name = "ClearTypeON";
            this.ClearTypeON.Size = new Size(90, 100);
            this.ClearTypeON.Click += new EventHandler(this.ClearTypeON_Click);
            // PhoneKeypadArrow
            this.PhoneKeypadArrow.Location = new Point(390, 364);
            this.PhoneKeypadArrow.Name = "PhoneKeypadArrow";
            this.PhoneKeypadArrow.Size = new Size(90, 100);
            this.PhoneKeypadArrow.Click += new EventHandler(this.PhoneKeypadArrow_Click);
            // StartMenuColumnsArrow
            this.StartMenuColumnsArrow.Location = new Point(390, 120);
            this.StartMenuColumnsArrow.Name = "StartMenuColumnsArrow";
            this.StartMenuColumnsArrow.Size = new Size(90, 100);
            this.StartMenuColumnsArrow.Click += new EventHandler(this.StartMenuColumnsArrow_Click);
            // ClearTypeOFF
            this.ClearTypeOFF.Location = new Point(314, 486);
            this.ClearTypeOFF.Name = "ClearTypeOFF";
            this.ClearTypeOFF.Size = new Size(76, 100);
            this.ClearTypeOFF.Click += new EventHandler(this.ClearTypeOFF_Click);
            // PhoneKeypadEMPTY
            this.PhoneKeypadEMPTY.Location = new Point(314, 364);
            this.PhoneKeypadEMPTY.Name = "PhoneKeypadEMPTY";
            this.PhoneKeypadEMPTY.Size = new Size(76, 100);
            // StartMenuColumnsEMPTY
            this.StartMenuColumnsEMPTY.Location = new Point(314, 120);
            this.StartMenuColumnsEMPTY.Name = "StartMenuColumnsEMPTY";
            this.StartMenuColumnsEMPTY.Size = new Size(76, 100);
            // ClearType
            this.ClearType.Location = new Point(0, 486);
            this.ClearType.Name = "ClearType";
            this.ClearType.Size = new Size(314, 100);
            // PhoneKeypad
            this.PhoneKeypad.Location = new Point(0, 364);
            this.PhoneKeypad.Name = "PhoneKeypad";
            this.PhoneKeypad.Size = new Size(314, 100);
            // ScrollBar
            this.ScrollBar.Location = new Point(0, 242);
            this.ScrollBar.Name = "ScrollBar";
            this.ScrollBar.Size = new Size(314, 100);
            // Separator3
            this.Separator3.Location = new Point(0, 470);
            this.Separator3.Name = "Separator3";
            this.Separator3.Size = new Size(480, 10);
            // Separator2
            this.Separator2.Location = new Point(0, 348);
            this.Separator2.Name = "Separator2";
            this.Separator2.Size = new Size(480, 10);
            // StartMenuColumns
            this.StartMenuColumns.Location = new Point(0, 120);
            this.StartMenuColumns.Name = "StartMenuColumns";
            this.StartMenuColumns.Size = new Size(314, 100);
            // Separator1
            this.Separator1.Location = new Point(0, 226);
            this.Separator1.Name = "Separator1";
            this.Separator1.Size = new Size(480, 10);
            // TitleBar_GUITweaks
            this.TitleBar_GUITweaks.Location = new Point(0, 0);
            this.TitleBar_GUITweaks.Name = "TitleBar_GUITweaks";
            this.TitleBar_GUITweaks.Size = new Size(480, 80);
            // ScrollBarEMPTY
            this.ScrollBarEMPTY.Location = new Point(314, 242);
            this.ScrollBarEMPTY.Name = "ScrollBarEMPTY";
            this.ScrollBarEMPTY.Size = new Size(76, 100);
            // ScrollBarArrow
            this.ScrollBarArrow.Location = new Point(390, 242);
            this.ScrollBarArrow.Name = "ScrollBarArrow";
            this.ScrollBarArrow.Size = new Size(90, 100);
            this.ScrollBarArrow.Click += new EventHandler(this.ScrollBarArrow_Click);
            // StartMenuColumnsDropBox
            this.StartMenuColumnsDropBox.Location = new Point(223, 232);
            this.StartMenuColumnsDropBox.Name = "StartMenuColumnsDropBox";
            this.StartMenuColumnsDropBox.Size = new Size(250, 240);
            this.StartMenuColumnsDropBox.Visible = false;
            // StartMenuColumnsDropBox_ButtonX
            this.StartMenuColumnsDropBox_ButtonX.Location = new Point(418, 232);
            this.StartMenuColumnsDropBox_ButtonX.Name = "StartMenuColumnsDropBox_ButtonX";
            this.StartMenuColumnsDropBox_ButtonX.Size = new Size(55, 48);
            this.StartMenuColumnsDropBox_ButtonX.Visible = false;
            this.StartMenuColumnsDropBox_ButtonX.Click += new EventHandler(this.StartMenuColumnsDropBox_ButtonX_Click);
            // StartMenuColumnsDropBox_3Columns
            this.StartMenuColumnsDropBox_3Columns.Location = new Point(230, 297);
            this.StartMenuColumnsDropBox_3Columns.Name = "StartMenuColumnsDropBox_3Columns";
            this.StartMenuColumnsDropBox_3Columns.Size = new Size(237, 50);
            this.StartMenuColumnsDropBox_3Columns.Visible = false;
            this.StartMenuColumnsDropBox_3Columns.Click += new EventHandler(this.StartMenuColumnsDropBox_3Columns_Click);
            // StartMenuColumnsDropBox_4Columns
            this.StartMenuColumnsDropBox_4Columns.Location = new Point(230, 349);
            this.StartMenuColumnsDropBox_4Columns.Name = "StartMenuColumnsDropBox_4Columns";
            this.StartMenuColumnsDropBox_4Columns.Size = new Size(237, 50);
            this.StartMenuColumnsDropBox_4Columns.Visible = false;
            this.StartMenuColumnsDropBox_4Columns.Click += new EventHandler(this.StartMenuColumnsDropBox_4Columns_Click);
            // StartMenuColumnsDropBox_5Columns
            this.StartMenuColumnsDropBox_5Columns.Location = new Point(230, 401);
            this.StartMenuColumnsDropBox_5Columns.Name = "StartMenuColumnsDropBox_5Columns";
            this.StartMenuColumnsDropBox_5Columns.Size = new Size(237, 50);
            this.StartMenuColumnsDropBox_5Columns.Visible = false;
            this.StartMenuColumnsDropBox_5Columns.Click += new EventHandler(this.StartMenuColumnsDropBox_5Columns_Click);
            // ScrollBarDropBox
            this.ScrollBarDropBox.Location = new Point(223, 354);
            this.ScrollBarDropBox.Name = "ScrollBarDropBox";
            this.ScrollBarDropBox.Size = new Size(250, 240);
            this.ScrollBarDropBox.Visible = false;
            // ScrollBarDropBox_ButtonX
            this.ScrollBarDropBox_ButtonX.Location = new Point(418, 354);
            this.ScrollBarDropBox_ButtonX.Name = "ScrollBarDropBox_ButtonX";
            this.ScrollBarDropBox_ButtonX.Size = new Size(55, 48);
            this.ScrollBarDropBox_ButtonX.Visible = false;
            this.ScrollBarDropBox_ButtonX.Click += new EventHandler(this.ScrollBarDropBox_ButtonX_Click);
            // ScrollBarDropBox_White
            this.ScrollBarDropBox_White.Location = new Point(230, 419);
            this.ScrollBarDropBox_White.Name = "ScrollBarDropBox_White";
            this.ScrollBarDropBox_White.Size = new Size(237, 50);
            this.ScrollBarDropBox_White.Visible = false;
            this.ScrollBarDropBox_White.Click += new EventHandler(this.ScrollBarDropBox_White_Click);
            // ScrollBarDropBox_Gray
            this.ScrollBarDropBox_Gray.Location = new Point(230, 471);
            this.ScrollBarDropBox_Gray.Name = "ScrollBarDropBox_Gray";
            this.ScrollBarDropBox_Gray.Size = new Size(237, 50);
            this.ScrollBarDropBox_Gray.Visible = false;
            this.ScrollBarDropBox_Gray.Click += new EventHandler(this.ScrollBarDropBox_Gray_Click);
            // ScrollBarDropBox_Default
            this.ScrollBarDropBox_Default.Location = new Point(230, 523);
            this.ScrollBarDropBox_Default.Name = "ScrollBarDropBox_Default";
            this.ScrollBarDropBox_Default.Size = new Size(237, 50);
            this.ScrollBarDropBox_Default.Visible = false;
            this.ScrollBarDropBox_Default.Click += new EventHandler(this.ScrollBarDropBox_Default_Click);
            // ScrollMask
            this.ScrollMask.Location = new Point(500, 0);
            this.ScrollMask.Name = "ScrollMask";
            this.ScrollMask.Size = new Size(50, 696);
            // LandscapeSUPPORT
            this.LandscapeSUPPORT.BackColor = Color.FromArgb(255, 128, 128);
            this.LandscapeSUPPORT.Location = new Point(500, 150);
            this.LandscapeSUPPORT.Name = "LandscapeSUPPORT";
            this.LandscapeSUPPORT.Size = new Size(150, 100);
            this.LandscapeSUPPORT.Click += new EventHandler(this.LandscapeSUPPORT_Click);
            // GUI_Form
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(700, 696);
            this.Controls.Add(this.LandscapeSUPPORT);
            this.Controls.Add(this.ScrollMask);
            this.Controls.Add(this.GUI_Tweaks_Panel);
            this.Location = new Point(0, 52);
            this.Menu = this.mainMenu;
            this.Name = "GUI_Form";
            this.Text = "GUI Tweaks";
            this.Load += new EventHandler(this.GUI_Form_Load);
            this.GUI_Tweaks_Panel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
