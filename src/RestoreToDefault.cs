/*
 * Shows a confirmation screen and, on Yes, puts a fixed list of device registry values and
 * packages back to set states, then offers a reboot. Default_Load loads the artwork.
 * Restore_Default_Yes_Click then does the whole restore on the UI thread, in this order: it swaps
 * the confirm controls for a please-wait panel, blanks this program's saved settings, and installs
 * three embedded cab packages one after another through wceload. After that it deletes or rewrites
 * system registry values and shows the Restart button. Restart_Click reboots through
 * ExitWindowsEx, and No and Back close the form. Each step blocks the message loop, so the code
 * calls Refresh after every visible change to make it paint at once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;
using System.IO;
using System.Diagnostics;
using Microsoft.Win32;

namespace XTreme_Tweaks
{
	/// <summary>
	/// Single-screen form with two layers in the same area. The confirmation layer is Background,
	/// Restore_Default, Yes, No and AreYouSure. The progress layer is PleaseWait_Background, the
	/// two labels and Restart, and it starts hidden. The Yes handler hides the first layer before
	/// showing the second.
	/// </summary>
	public class RestoreToDefault : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds menuBack as its only item and is attached to the form as its Menu.
		/// </summary>
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.Label AreYouSure;
		/// <summary>
		/// Picture boxes used as buttons. Each shows an "active" image, swapped to a "pushed" image
		/// for a moment when tapped.
		/// </summary>
		private System.Windows.Forms.PictureBox Restore_Default_No;
		private System.Windows.Forms.PictureBox Restore_Default_Yes;
		/// <summary>
		/// Decorative frame drawn behind the Yes and No buttons. At 115,153 with size 250x240 it
		/// spans from x 115 to 365 and y 153 to 393, which contains both buttons.
		/// </summary>
		private System.Windows.Forms.PictureBox Restore_Default;
		private System.Windows.Forms.PictureBox Background;
		/// <summary>
		/// This and the two labels below start hidden with a red back colour. The Yes handler sets
		/// the labels transparent and gives the box its image before showing them.
		/// </summary>
		private System.Windows.Forms.PictureBox PleaseWait_Background;
		private System.Windows.Forms.Label PleaseWaitFixLabel;
		private System.Windows.Forms.Label PleaseWait;
		/// <summary>
		/// Reboot button. It stays hidden until the restore reaches its last step, so a reboot can
		/// only be started after every restore step has run.
		/// </summary>
		private System.Windows.Forms.PictureBox Restart;
		/// <summary>
		/// Its text is blanked in Default_Load and set back to "Back" only at the end of a restore.
		/// </summary>
		private System.Windows.Forms.MenuItem menuBack;
		/// <summary>
		/// Sits directly under Background. Background runs from y 0 to 536, and this box fills 536
		/// to 696, matching the 696-pixel client height.
		/// </summary>
		private System.Windows.Forms.PictureBox Background2;

		/// <summary>
		/// Windows Mobile shell call that ends the session. The first argument picks the action
		/// from ExitFlags, and the second is passed as 0. The int it returns is not read by this
		/// form.
		/// </summary>
		[DllImport("aygshell.dll")]
		public static extern int ExitWindowsEx(ExitFlags flags, int reserved);

		/// <summary>
		/// Bit values for ExitWindowsEx. The Flags attribute lets them be combined with |.
		/// </summary>
		[FlagsAttribute]
		public enum ExitFlags : int
		{
			Reboot = 0x00000002,
			PowerOff = 0x00000008,
		}
		
		/// <summary>
		/// Disposes the designer container only when called from Dispose(), not from a finalizer.
		/// It then lets the base Form release the controls.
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
		/// Builds every control with fixed coordinates measured at 192 DPI. AutoScaleMode.Dpi
		/// scales them to the device, so on a 96 DPI screen each number is halved. The progress
		/// labels stack exactly: 326 + 49 = 375, where PleaseWait begins. Controls added earlier
		/// sit higher in the z-order, so Background, added last, is drawn behind everything. Layout
		/// is suspended while properties are set and resumed once at the end.
		/// </summary>
		private void InitializeComponent()
		{
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuBack = new System.Windows.Forms.MenuItem();
			this.AreYouSure = new System.Windows.Forms.Label();
			this.Restore_Default_No = new System.Windows.Forms.PictureBox();
			this.Restore_Default_Yes = new System.Windows.Forms.PictureBox();
			this.Restore_Default = new System.Windows.Forms.PictureBox();
			this.Background = new System.Windows.Forms.PictureBox();
			this.PleaseWait_Background = new System.Windows.Forms.PictureBox();
			this.PleaseWaitFixLabel = new System.Windows.Forms.Label();
			this.PleaseWait = new System.Windows.Forms.Label();
			this.Restart = new System.Windows.Forms.PictureBox();
			this.Background2 = new System.Windows.Forms.PictureBox();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.menuBack);
			// 
			// menuBack
			// 
			this.menuBack.Text = "Back";
			this.menuBack.Click += new System.EventHandler(this.menuBack_Click);
			// 
			// AreYouSure
			// 
			this.AreYouSure.Location = new System.Drawing.Point(137, 201);
			this.AreYouSure.Name = "AreYouSure";
			this.AreYouSure.Size = new System.Drawing.Size(205, 84);
			this.AreYouSure.Text = "Are you sure you want to Restore To Default ?";
			this.AreYouSure.TextAlign = ContentAlignment.TopCenter;
			// 
			// Restore_Default_No
			// 
			this.Restore_Default_No.Location = new System.Drawing.Point(243, 310);
			this.Restore_Default_No.Name = "Restore_Default_No";
			this.Restore_Default_No.Size = new System.Drawing.Size(100, 60);
			this.Restore_Default_No.Click += new System.EventHandler(this.Restore_Default_No_Click);
			// 
			// Restore_Default_Yes
			// 
			this.Restore_Default_Yes.Location = new System.Drawing.Point(137, 310);
			this.Restore_Default_Yes.Name = "Restore_Default_Yes";
			this.Restore_Default_Yes.Size = new System.Drawing.Size(100, 60);
			this.Restore_Default_Yes.Click += new System.EventHandler(this.Restore_Default_Yes_Click);
			// 
			// Restore_Default
			// 
			this.Restore_Default.Location = new System.Drawing.Point(115, 153);
			this.Restore_Default.Name = "Restore_Default";
			this.Restore_Default.Size = new System.Drawing.Size(250, 240);
			// 
			// Background
			// 
			this.Background.Location = new System.Drawing.Point(0, 0);
			this.Background.Name = "Background";
			this.Background.Size = new System.Drawing.Size(480, 536);
			// 
			// PleaseWait_Background
			// 
			this.PleaseWait_Background.BackColor = System.Drawing.Color.Red;
			this.PleaseWait_Background.Location = new System.Drawing.Point(0, 0);
			this.PleaseWait_Background.Name = "PleaseWait_Background";
			this.PleaseWait_Background.Size = new System.Drawing.Size(480, 300);
			this.PleaseWait_Background.Visible = false;
			// 
			// PleaseWaitFixLabel
			// 
			this.PleaseWaitFixLabel.BackColor = System.Drawing.Color.Red;
			this.PleaseWaitFixLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
			this.PleaseWaitFixLabel.Location = new System.Drawing.Point(0, 326);
			this.PleaseWaitFixLabel.Name = "PleaseWaitFixLabel";
			this.PleaseWaitFixLabel.Size = new System.Drawing.Size(480, 49);
			this.PleaseWaitFixLabel.Text = "Restore To Default";
			this.PleaseWaitFixLabel.TextAlign = ContentAlignment.TopCenter;
			this.PleaseWaitFixLabel.Visible = false;
			// 
			// PleaseWait
			// 
			this.PleaseWait.BackColor = System.Drawing.Color.Red;
			this.PleaseWait.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
			this.PleaseWait.Location = new System.Drawing.Point(0, 375);
			this.PleaseWait.Name = "PleaseWait";
			this.PleaseWait.Size = new System.Drawing.Size(480, 49);
			this.PleaseWait.Text = "Please Wait";
			this.PleaseWait.TextAlign = ContentAlignment.TopCenter;
			this.PleaseWait.Visible = false;
			// 
			// Restart
			// 
			this.Restart.Location = new System.Drawing.Point(170, 440);
			this.Restart.Name = "Restart";
			this.Restart.Size = new System.Drawing.Size(140, 55);
			this.Restart.Visible = false;
			this.Restart.Click += new System.EventHandler(this.Restart_Click);
			// 
			// Background2
			// 
			this.Background2.Location = new System.Drawing.Point(0, 536);
			this.Background2.Name = "Background2";
			this.Background2.Size = new System.Drawing.Size(480, 160);
			this.Background2.SizeMode = PictureBoxSizeMode.StretchImage;
			// 
			// RestoreToDefault
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(480, 696);
			this.Controls.Add(this.Background2);
			this.Controls.Add(this.Restart);
			this.Controls.Add(this.AreYouSure);
			this.Controls.Add(this.Restore_Default_No);
			this.Controls.Add(this.Restore_Default_Yes);
			this.Controls.Add(this.Restore_Default);
			this.Controls.Add(this.PleaseWait_Background);
			this.Controls.Add(this.PleaseWaitFixLabel);
			this.Controls.Add(this.PleaseWait);
			this.Controls.Add(this.Background);
			this.Location = new System.Drawing.Point(0, 52);
			this.Menu = this.mainMenu1;
			this.Name = "RestoreToDefault";
			this.Text = "XTreme Tweaks";
            this.Load += new System.EventHandler(this.Default_Load);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Only builds the controls. Images are assigned later in Default_Load, so the picture
		/// boxes are blank until the form's Load event fires.
		/// </summary>
		public RestoreToDefault()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		/// <summary>
		/// Loads the confirmation artwork from embedded resources. The progress-layer images are
		/// loaded later, only when Yes is tapped.
		/// </summary>
		private void Default_Load(object sender, EventArgs e)
		{
			Restore_Default.Image = Properties.Resources.Restart_Default;
			Restore_Default_Yes.Image = Properties.Resources.Restart_Default_Yes_active;
			Restore_Default_No.Image = Properties.Resources.Restart_Default_No_active;
			Background.Image = Properties.Resources.Restart_Default_Background;
			Background2.Image = Properties.Resources.Register_Keyboard;
			// Clears the soft-key caption while the confirmation is shown. The Yes handler writes
			// "Back" again as its final step.
			this.menuBack.Text = "";
		}
        // Event Handlers
        private void Restore_Default_No_Click(object sender, EventArgs e)
        {
            // Shows the pushed image and forces a repaint. Without Refresh, the 300 ms sleep would
            // block painting and the change would never appear.
            Restore_Default_No.Image = Properties.Resources.Restart_Default_No_pushed;
            Restore_Default_No.Refresh();
            Thread.Sleep(300);
            // Restores the active image before closing, so the button looks normal if this form
            // instance is shown again.
            Restore_Default_No.Image = Properties.Resources.Restart_Default_No_active;

            this.Close();
        }
        /// <summary>
        /// Runs the full restore synchronously on the UI thread, so the form cannot react to taps
        /// until it returns. Only the registry steps wrapped in try/catch recover from errors. An
        /// exception from a cab write, from starting wceload or from an unwrapped SetValue leaves
        /// this method, and the remaining steps do not run.
        /// </summary>
        private void Restore_Default_Yes_Click(object sender, EventArgs e)
        {
            // Hides the whole confirmation layer, including both backgrounds, before the progress
            // layer appears in the same area.
            Background.Hide();
            Background2.Hide();
            Restore_Default.Hide();
            Restore_Default_Yes.Hide();
            Restore_Default_No.Hide();
            AreYouSure.Hide();
            // Repaints now so the hidden controls disappear before the 500 ms pause. Otherwise the
            // old screen would stay drawn during the sleep.
            this.Refresh();
            System.Threading.Thread.Sleep(500);
            PleaseWait_Background.Image = Properties.Resources.Exit_Restart_Art;
            // The labels were created red, and going transparent lets the Exit_Restart_Art image
            // set just above show behind their text.
            PleaseWaitFixLabel.BackColor = System.Drawing.Color.Transparent;
            PleaseWait.BackColor = System.Drawing.Color.Transparent;
            Restart.Image = Properties.Resources.Exit_Restart_Restart_active;
            // Each Show is followed by Refresh, because the message loop stays blocked until the
            // method ends and the panel would otherwise stay unpainted.
            PleaseWait_Background.Show();
            PleaseWait_Background.Refresh();
            PleaseWaitFixLabel.Show();
            PleaseWaitFixLabel.Refresh();
            PleaseWait.Show();
            PleaseWait.Refresh();

            // Blanks sixteen of this program's own setting values under its Settings key, one per
            // tweak handled below. Each is written as an empty string. Registry.SetValue creates
            // the key path if it does not exist yet.
            Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings\\", "StartMenuColumns", "", Microsoft.Win32.RegistryValueKind.String);
            Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings\\", "ScrollBar", "", Microsoft.Win32.RegistryValueKind.String);
            Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings\\", "PhoneKeypad", "", Microsoft.Win32.RegistryValueKind.String);
            Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings\\", "ClearType", "", Microsoft.Win32.RegistryValueKind.String);
            Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings\\", "SMSSentMessage", "", Microsoft.Win32.RegistryValueKind.String);
            Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings\\", "STKServices", "", Microsoft.Win32.RegistryValueKind.String);
            Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings\\", "IncreaseFontCache", "", Microsoft.Win32.RegistryValueKind.String);
            Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings\\", "IncreaseTCPIPCache", "", Microsoft.Win32.RegistryValueKind.String);
            Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings\\", "SIMContacts", "", Microsoft.Win32.RegistryValueKind.String);
            Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings\\", "AutoLock", "", Microsoft.Win32.RegistryValueKind.String);
            Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings\\", "SMSThreading", "", Microsoft.Win32.RegistryValueKind.String);
            Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings\\", "CustomerFeedback", "", Microsoft.Win32.RegistryValueKind.String);
            Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings\\", "ErrorReporting", "", Microsoft.Win32.RegistryValueKind.String);
            Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings\\", "InCallRecording", "", Microsoft.Win32.RegistryValueKind.String);
            Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings\\", "RightSoftKey", "", Microsoft.Win32.RegistryValueKind.String);
            Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings\\", "SmartTouch", "", Microsoft.Win32.RegistryValueKind.String);

            // Progress text gains one dot after each major stage: no dot before the first cab,
            // then one, two and three dots. This is the only sign of progress the user sees.
            PleaseWait.Text = "Restore in progress";
            PleaseWait.Refresh();
            // CreateSubKey opens the key or creates it, so writing Instl = 0 works whether or not
            // the entry existed.
            RegistryKey Tweaks1 = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Apps\\Datascope PLC DataTime");
            Tweaks1.SetValue("Instl", 0);
            Tweaks1.Close();
            RegistryKey Tweaks2 = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Apps\\Microsoft SQL Mobile 2005");
            Tweaks2.SetValue("Instl", 0);
            Tweaks2.Close();
            // FileMode.Create overwrites any file left at the device root with the same name. The
            // stream is closed before wceload starts, so the whole resource is flushed to the file
            // first.
            FileStream ColumnsCab = new FileStream(@"\3Columns.cab", FileMode.Create);
            ColumnsCab.Write(Properties.Resources._3Columns, 0, Properties.Resources._3Columns.Length);
            ColumnsCab.Close();
            // Runs the device installer on the extracted cab with the /silent switch.
            Process process = Process.Start("\\windows\\wceload.exe", "\\3Columns.cab /silent");

            // Blocks until the installer exits. Because of this, the cab is not deleted while
            // still in use, and the three installs never overlap.
            process.WaitForExit();
            process.Close();
            // Removes the temporary cab only if it is still present.
            if (File.Exists("\\3Columns.cab"))
            {
                File.Delete("\\3Columns.cab");
            }
            // Same extract, install, wait and delete sequence for the second embedded cab.
            PleaseWait.Text = "Restore in progress.";
            PleaseWait.Refresh();
            FileStream ScrollBarCab = new FileStream(@"\ScrollBarDefault.cab", FileMode.Create);
            ScrollBarCab.Write(Properties.Resources.ScrollBarDefault, 0, Properties.Resources.ScrollBarDefault.Length);
            ScrollBarCab.Close();
            Process process2 = Process.Start("\\windows\\wceload.exe", "\\ScrollBarDefault.cab /silent");

            process2.WaitForExit();
            process2.Close();
            if (File.Exists("\\ScrollBarDefault.cab"))
            {
                File.Delete("\\ScrollBarDefault.cab");
            }
            // Third and last cab, again installed and removed before any further registry changes.
            PleaseWait.Text = "Restore in progress..";
            PleaseWait.Refresh();
            FileStream PhoneKeypadCab = new FileStream(@"\PhoneKeypadDefault.cab", FileMode.Create);
            PhoneKeypadCab.Write(Properties.Resources.PhoneKeypadDefault, 0, Properties.Resources.PhoneKeypadDefault.Length);
            PhoneKeypadCab.Close();
            Process process3 = Process.Start("\\windows\\wceload.exe", "\\PhoneKeypadDefault.cab /silent");

            process3.WaitForExit();
            process3.Close();
            if (File.Exists("\\PhoneKeypadDefault.cab"))
            {
                File.Delete("\\PhoneKeypadDefault.cab");
            }
            // ClearType Off On Rotation
            try
            {
                // The key must be opened writable, or DeleteValue throws. An absent value is passed
                // over, and the empty catch treats an absent key as already restored.
                RegistryKey Tweaks4 = Registry.LocalMachine.OpenSubKey("System\\GDI\\ClearTypeSettings", true);
                Tweaks4.DeleteValue("OffOnRotation", false);
                Tweaks4.Close();
            }
            catch
            {
            }
            // SMS Message "Delivery" Fix
            Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\Microsoft\\Inbox\\Settings", "SMSNoSentMsg", "0", Microsoft.Win32.RegistryValueKind.DWord);

            // STK Services Restore to Default
            try
            {
                // OpenSubKey returns null when the stk_service key is absent. The DeleteValue call
                // then throws, and the empty catch skips this step.
                RegistryKey Tweaks6 = Registry.LocalMachine.OpenSubKey("Services\\stk_service", true);
                Tweaks6.DeleteValue("flags", false);
                Tweaks6.Close();
            }
            catch
            {
            }
            // Increase Font Cache
            Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\System\\GDI\\GLYPHCACHE\\", "limit", "8192", Microsoft.Win32.RegistryValueKind.DWord);

            // Increase TCPIP Cache
            Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\Comm\\Tcpip\\Parms\\", "TcpWindowSize", "32768", Microsoft.Win32.RegistryValueKind.DWord);

            // SIM Contacts
            Microsoft.Win32.Registry.SetValue("HKEY_CURRENT_USER\\ControlPanel\\Phone\\", "ShowSIM", "1", Microsoft.Win32.RegistryValueKind.DWord);

            // Auto Lock Keypad
            try
            {
                // If AutoDeviceLockEnable is already gone, AutoDeviceLockTimeout is still deleted.
                RegistryKey Tweaks7 = Registry.CurrentUser.OpenSubKey("ControlPanel\\BackLight", true);
                Tweaks7.DeleteValue("AutoDeviceLockEnable", false);
                Tweaks7.DeleteValue("AutoDeviceLockTimeout", false);
                Tweaks7.Close();
            }
            catch
            {
            }
            // SMS Threading
            try
            {
                // Same pattern under the current user's Inbox OEM key: a missing key is skipped
                // through the catch, and a missing value is ignored because of the false argument.
                RegistryKey Tweaks8 = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Inbox\\Settings\\OEM", true);
                Tweaks8.DeleteValue("SMSInboxThreadingDisabled", false);
                Tweaks8.Close();
            }
            catch
            {
            }
            // Customer Feedback
            try
            {
                // Removes the Hide value so the Customer Feedback entry reverts to its state
                // without it. A missing key is skipped via the catch.
                RegistryKey Tweaks9 = Registry.LocalMachine.OpenSubKey("ControlPanel\\Customer Feedback", true);
                Tweaks9.DeleteValue("Hide", false);
                Tweaks9.Close();
            }
            catch
            {
            }
            // Error Reporting
            try
            {
                // Same Hide removal for the Error Reporting key, with the same handling of absent
                // keys and values.
                RegistryKey Tweaks10 = Registry.LocalMachine.OpenSubKey("ControlPanel\\Error Reporting", true);
                Tweaks10.DeleteValue("Hide", false);
                Tweaks10.Close();
            }
            catch
            {
            }
            // InCall Recording
            try
            {
                // If Enabled is missing, the two Voice values below are still deleted.
                RegistryKey Tweaks11 = Registry.LocalMachine.OpenSubKey("System\\AudioRecording", true);
                Tweaks11.DeleteValue("Enabled", false);
                Tweaks11.Close();
                // This line is reached only if the AudioRecording key opened. If that key is
                // absent, the exception jumps to the catch and both Voice values stay as they are.
                RegistryKey Tweaks12 = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Voice", true);
                Tweaks12.DeleteValue("EnableCallRecordMenuItem", false);
                Tweaks12.DeleteValue("AllowInCallRecording", false);
                Tweaks12.Close();
            }
            catch
            {
            }
            // Right Soft Key
            Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\Microsoft\\CHome\\CClock", "SK2URL", ":MSCLOCK;AppRunToHandleNotification", Microsoft.Win32.RegistryValueKind.String);
            // Written together with SK2URL just above it: the target string and the caption "Set".
            // Both are written every time, whether or not they were changed before.
            Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\Microsoft\\CHome\\CClock", "SK2TEXT", "Set", Microsoft.Win32.RegistryValueKind.String);
            // Third dot, shown before the per-application key cleanup, the longest registry step.
            PleaseWait.Text = "Restore in progress...";
            PleaseWait.Refresh();
            try
            {
                // A missing key gives a null handle, which the calls pass over, and DeleteValue
                // passes over a missing value because its second argument is false. A gap skips
                // only its own entry, and the tree delete at the end still runs.
                RegistryKey Tweaks13 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\Adobe Reader", true);
                // Each of the 37 per-application keys gets the same three deletions: ClassName,
                // Mode and WheelCount.
                Tweaks13?.DeleteValue("ClassName", false);
                Tweaks13?.DeleteValue("Mode", false);
                Tweaks13?.DeleteValue("WheelCount", false);
                Tweaks13?.Close();
                // Album is the one key in this list that also clears FirstThreshold and Threshold,
                // five values in all.
                RegistryKey Tweaks14 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\Album", true);
                Tweaks14?.DeleteValue("ClassName", false);
                Tweaks14?.DeleteValue("Mode", false);
                Tweaks14?.DeleteValue("WheelCount", false);
                Tweaks14?.DeleteValue("FirstThreshold", false);
                Tweaks14?.DeleteValue("Threshold", false);
                Tweaks14?.Close();
                RegistryKey Tweaks15 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\Calculator", true);
                Tweaks15?.DeleteValue("ClassName", false);
                Tweaks15?.DeleteValue("Mode", false);
                Tweaks15?.DeleteValue("WheelCount", false);
                Tweaks15?.Close();
                RegistryKey Tweaks16 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\Calendar", true);
                Tweaks16?.DeleteValue("ClassName", false);
                Tweaks16?.DeleteValue("Mode", false);
                Tweaks16?.DeleteValue("WheelCount", false);
                Tweaks16?.Close();
                RegistryKey Tweaks17 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\Call History", true);
                Tweaks17?.DeleteValue("ClassName", false);
                Tweaks17?.DeleteValue("Mode", false);
                Tweaks17?.DeleteValue("WheelCount", false);
                Tweaks17?.Close();
                RegistryKey Tweaks18 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\Contacts", true);
                Tweaks18?.DeleteValue("ClassName", false);
                Tweaks18?.DeleteValue("Mode", false);
                Tweaks18?.DeleteValue("WheelCount", false);
                Tweaks18?.Close();
                RegistryKey Tweaks19 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\Desktop", true);
                Tweaks19?.DeleteValue("ClassName", false);
                Tweaks19?.DeleteValue("Mode", false);
                Tweaks19?.DeleteValue("WheelCount", false);
                Tweaks19?.Close();
                RegistryKey Tweaks20 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\Dialog", true);
                Tweaks20?.DeleteValue("ClassName", false);
                Tweaks20?.DeleteValue("Mode", false);
                Tweaks20?.DeleteValue("WheelCount", false);
                Tweaks20?.Close();
                RegistryKey Tweaks21 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\Excel Mobile", true);
                Tweaks21?.DeleteValue("ClassName", false);
                Tweaks21?.DeleteValue("Mode", false);
                Tweaks21?.DeleteValue("WheelCount", false);
                Tweaks21?.Close();
                RegistryKey Tweaks22 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\Explore", true);
                Tweaks22?.DeleteValue("ClassName", false);
                Tweaks22?.DeleteValue("Mode", false);
                Tweaks22?.DeleteValue("WheelCount", false);
                Tweaks22?.Close();
                RegistryKey Tweaks23 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\File Explorer", true);
                Tweaks23?.DeleteValue("ClassName", false);
                Tweaks23?.DeleteValue("Mode", false);
                Tweaks23?.DeleteValue("WheelCount", false);
                Tweaks23?.Close();
                RegistryKey Tweaks24 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\Internet Explorer", true);
                Tweaks24?.DeleteValue("ClassName", false);
                Tweaks24?.DeleteValue("Mode", false);
                Tweaks24?.DeleteValue("WheelCount", false);
                Tweaks24?.Close();
                RegistryKey Tweaks25 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\JBlend", true);
                Tweaks25?.DeleteValue("ClassName", false);
                Tweaks25?.DeleteValue("Mode", false);
                Tweaks25?.DeleteValue("WheelCount", false);
                Tweaks25?.Close();
                RegistryKey Tweaks26 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\Live Search", true);
                Tweaks26?.DeleteValue("ClassName", false);
                Tweaks26?.DeleteValue("Mode", false);
                Tweaks26?.DeleteValue("WheelCount", false);
                Tweaks26?.Close();
                RegistryKey Tweaks27 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\MP3 Trimmer", true);
                Tweaks27?.DeleteValue("ClassName", false);
                Tweaks27?.DeleteValue("Mode", false);
                Tweaks27?.DeleteValue("WheelCount", false);
                Tweaks27?.Close();
                RegistryKey Tweaks28 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\MSN Money", true);
                Tweaks28?.DeleteValue("ClassName", false);
                Tweaks28?.DeleteValue("Mode", false);
                Tweaks28?.DeleteValue("WheelCount", false);
                Tweaks28?.Close();
                RegistryKey Tweaks29 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\MSN Weather", true);
                Tweaks29?.DeleteValue("ClassName", false);
                Tweaks29?.DeleteValue("Mode", false);
                Tweaks29?.DeleteValue("WheelCount", false);
                Tweaks29?.Close();
                RegistryKey Tweaks30 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\Notes", true);
                Tweaks30?.DeleteValue("ClassName", false);
                Tweaks30?.DeleteValue("Mode", false);
                Tweaks30?.DeleteValue("WheelCount", false);
                Tweaks30?.Close();
                RegistryKey Tweaks31 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\OneNote Mobile", true);
                Tweaks31?.DeleteValue("ClassName", false);
                Tweaks31?.DeleteValue("Mode", false);
                Tweaks31?.DeleteValue("WheelCount", false);
                Tweaks31?.Close();
                RegistryKey Tweaks32 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\Opera Browser", true);
                Tweaks32?.DeleteValue("ClassName", false);
                Tweaks32?.DeleteValue("Mode", false);
                Tweaks32?.DeleteValue("WheelCount", false);
                Tweaks32?.Close();
                RegistryKey Tweaks33 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\OperaMobile", true);
                Tweaks33?.DeleteValue("ClassName", false);
                Tweaks33?.DeleteValue("Mode", false);
                Tweaks33?.DeleteValue("WheelCount", false);
                Tweaks33?.Close();
                RegistryKey Tweaks34 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\Outlook E-mail", true);
                Tweaks34?.DeleteValue("ClassName", false);
                Tweaks34?.DeleteValue("Mode", false);
                Tweaks34?.DeleteValue("WheelCount", false);
                Tweaks34?.Close();
                RegistryKey Tweaks35 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\Phone", true);
                Tweaks35?.DeleteValue("ClassName", false);
                Tweaks35?.DeleteValue("Mode", false);
                Tweaks35?.DeleteValue("WheelCount", false);
                Tweaks35?.Close();
                RegistryKey Tweaks36 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\Phone 2", true);
                Tweaks36?.DeleteValue("ClassName", false);
                Tweaks36?.DeleteValue("Mode", false);
                Tweaks36?.DeleteValue("WheelCount", false);
                Tweaks36?.Close();
                RegistryKey Tweaks37 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\Pictures & Videos", true);
                Tweaks37?.DeleteValue("ClassName", false);
                Tweaks37?.DeleteValue("Mode", false);
                Tweaks37?.DeleteValue("WheelCount", false);
                Tweaks37?.Close();
                RegistryKey Tweaks38 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\PowerPoint Mobile", true);
                Tweaks38?.DeleteValue("ClassName", false);
                Tweaks38?.DeleteValue("Mode", false);
                Tweaks38?.DeleteValue("WheelCount", false);
                Tweaks38?.Close();
                RegistryKey Tweaks39 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\RescoExplorer", true);
                Tweaks39?.DeleteValue("ClassName", false);
                Tweaks39?.DeleteValue("Mode", false);
                Tweaks39?.DeleteValue("WheelCount", false);
                Tweaks39?.Close();
                RegistryKey Tweaks40 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\SMS / MMS", true);
                Tweaks40?.DeleteValue("ClassName", false);
                Tweaks40?.DeleteValue("Mode", false);
                Tweaks40?.DeleteValue("WheelCount", false);
                Tweaks40?.Close();
                RegistryKey Tweaks41 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\Start", true);
                Tweaks41?.DeleteValue("ClassName", false);
                Tweaks41?.DeleteValue("Mode", false);
                Tweaks41?.DeleteValue("WheelCount", false);
                Tweaks41?.Close();
                RegistryKey Tweaks42 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\Tasks", true);
                Tweaks42?.DeleteValue("ClassName", false);
                Tweaks42?.DeleteValue("Mode", false);
                Tweaks42?.DeleteValue("WheelCount", false);
                Tweaks42?.Close();
                RegistryKey Tweaks43 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\Windows Live", true);
                Tweaks43?.DeleteValue("ClassName", false);
                Tweaks43?.DeleteValue("Mode", false);
                Tweaks43?.DeleteValue("WheelCount", false);
                Tweaks43?.Close();
                RegistryKey Tweaks44 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\Windows Live 2", true);
                Tweaks44?.DeleteValue("ClassName", false);
                Tweaks44?.DeleteValue("Mode", false);
                Tweaks44?.DeleteValue("WheelCount", false);
                Tweaks44?.Close();
                RegistryKey Tweaks45 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\Windows Media", true);
                Tweaks45?.DeleteValue("ClassName", false);
                Tweaks45?.DeleteValue("Mode", false);
                Tweaks45?.DeleteValue("WheelCount", false);
                Tweaks45?.Close();
                RegistryKey Tweaks46 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\Word Mobile", true);
                Tweaks46?.DeleteValue("ClassName", false);
                Tweaks46?.DeleteValue("Mode", false);
                Tweaks46?.DeleteValue("WheelCount", false);
                Tweaks46?.Close();
                RegistryKey Tweaks47 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\YouTube", true);
                Tweaks47?.DeleteValue("ClassName", false);
                Tweaks47?.DeleteValue("Mode", false);
                Tweaks47?.DeleteValue("WheelCount", false);
                Tweaks47?.Close();
                RegistryKey Tweaks48 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\ZIP", true);
                Tweaks48?.DeleteValue("ClassName", false);
                Tweaks48?.DeleteValue("Mode", false);
                Tweaks48?.DeleteValue("WheelCount", false);
                Tweaks48?.Close();
                RegistryKey Tweaks49 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\Streaming Media Player", true);
                Tweaks49?.DeleteValue("ClassName", false);
                Tweaks49?.DeleteValue("Mode", false);
                Tweaks49?.DeleteValue("WheelCount", false);
                Tweaks49?.Close();
                // This removes SmartTouch and all its subkeys at once, where it is present.
                RegistryKey key50 = Registry.LocalMachine.OpenSubKey(@"Software\HTC\", true);
                // Passing false means no exception when the SmartTouch key is already gone. The
                // earlier value deletions therefore still count, and the catch is not reached for
                // a missing tree.
                key50?.DeleteSubKeyTree("SmartTouch", false);
                key50?.Close();
            }
            catch
            {
            }
            // Short pause so the third dot stays visible before the final message replaces it.
            Thread.Sleep(500);
            PleaseWait.Text = "Restore complete !";
            PleaseWait.Refresh();
            // Restart appears only here, once every preceding step has returned without an
            // uncaught exception.
            Restart.Show();
            // Brings back the caption that Default_Load cleared.
            this.menuBack.Text = "Back";
        }

        /// <summary>
        /// Gives the same pushed-image feedback as the No button, then asks the system to reboot.
        /// </summary>
        private void Restart_Click(object sender, EventArgs e)
        {
            Restart.Image = Properties.Resources.Exit_Restart_Restart_pushed;
            Restart.Refresh();
            Thread.Sleep(300);
            Restart.Image = Properties.Resources.Exit_Restart_Restart_active;
            // Requests a reboot only. The return value is not checked, so if the call fails the
            // form stays open with the Restart button still showing.
            ExitWindowsEx(ExitFlags.Reboot, 0);
        }

        /// <summary>
        /// Closes this form without changing any settings, whether or not a restore has already
        /// run.
        /// </summary>
        private void menuBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
