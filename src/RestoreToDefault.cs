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
	/// Confirmation screen that undoes the tool's tweaks on Yes, closes on No, and then offers a
	/// restart.
	/// </summary>
	public class RestoreToDefault : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.Label AreYouSure;
		private System.Windows.Forms.PictureBox Restore_Default_No;
		private System.Windows.Forms.PictureBox Restore_Default_Yes;
		private System.Windows.Forms.PictureBox Restore_Default;
		private System.Windows.Forms.PictureBox Background;
		private System.Windows.Forms.PictureBox PleaseWait_Background;
		private System.Windows.Forms.Label PleaseWaitFixLabel;
		private System.Windows.Forms.Label PleaseWait;
		private System.Windows.Forms.PictureBox Restart;
		private System.Windows.Forms.MenuItem menuBack;
		private System.Windows.Forms.PictureBox Background2;

		[DllImport("aygshell.dll")]
		public static extern int ExitWindowsEx(ExitFlags flags, int reserved);

		[FlagsAttribute]
		public enum ExitFlags : int
		{
			/// <summary>
			/// Flags lets these values be combined with |. This form only passes Reboot.
			/// </summary>
			Reboot = 0x00000002,
			PowerOff = 0x00000008,
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Controls added earlier sit higher in the z-order. Background is added last so it stays
		/// behind the prompt, buttons and wait labels. Reordering the Add calls changes what covers
		/// what.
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

		public RestoreToDefault()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		/// <summary>
		/// Images are assigned here at load rather than in InitializeComponent.
		/// </summary>
		private void Default_Load(object sender, EventArgs e)
		{
			Restore_Default.Image = Properties.Resources.Restart_Default;
			Restore_Default_Yes.Image = Properties.Resources.Restart_Default_Yes_active;
			Restore_Default_No.Image = Properties.Resources.Restart_Default_No_active;
			Background.Image = Properties.Resources.Restart_Default_Background;
			Background2.Image = Properties.Resources.Register_Keyboard;
			this.menuBack.Text = "";
		}
        // Event Handlers
        private void Restore_Default_No_Click(object sender, EventArgs e)
        {
            // The pushed image must be painted before Sleep blocks the thread, so Refresh is
            // called first. Without it the press would never show.
            Restore_Default_No.Image = Properties.Resources.Restart_Default_No_pushed;
            Restore_Default_No.Refresh();
            Thread.Sleep(300);
            Restore_Default_No.Image = Properties.Resources.Restart_Default_No_active;

            this.Close();
        }
        /// <summary>
        /// The whole restore runs on the UI thread, so no paint messages are handled until this
        /// method returns. That is why each visible change is followed by an explicit Refresh.
        /// </summary>
        private void Restore_Default_Yes_Click(object sender, EventArgs e)
        {
            Background.Hide();
            Background2.Hide();
            Restore_Default.Hide();
            Restore_Default_Yes.Hide();
            Restore_Default_No.Hide();
            AreYouSure.Hide();
            this.Refresh();
            // This pause leaves the screen blank briefly before the wait art is drawn.
            System.Threading.Thread.Sleep(500);
            PleaseWait_Background.Image = Properties.Resources.Exit_Restart_Art;
            // The red back colours only mark these controls at design time. They are set to
            // Transparent before the controls are first shown.
            PleaseWaitFixLabel.BackColor = System.Drawing.Color.Transparent;
            PleaseWait.BackColor = System.Drawing.Color.Transparent;
            Restart.Image = Properties.Resources.Exit_Restart_Restart_active;
            PleaseWait_Background.Show();
            PleaseWait_Background.Refresh();
            PleaseWaitFixLabel.Show();
            PleaseWaitFixLabel.Refresh();
            PleaseWait.Show();
            PleaseWait.Refresh();

            // These empty the tool's own stored settings under its Settings key, and the key is
            // created if needed. The full key name must start with a valid root name, or SetValue
            // throws ArgumentException.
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

            // The trailing dots advance by one after each stage: none after the settings, then
            // one, two and three as the packages and registry steps finish.
            PleaseWait.Text = "Restore in progress";
            PleaseWait.Refresh();
            RegistryKey Tweaks1 = Registry.LocalMachine;
            Tweaks1 = Tweaks1.CreateSubKey("SOFTWARE\\\\Apps\\\\Datascope PLC DataTime\\\\");
            // The int 0 is stored as a DWORD.
            Tweaks1.SetValue("Instl", 0);
            Tweaks1.Close();
            RegistryKey Tweaks2 = Registry.LocalMachine;
            Tweaks2 = Tweaks2.CreateSubKey("SOFTWARE\\\\Apps\\\\Microsoft SQL Mobile 2005\\\\");
            Tweaks2.SetValue("Instl", 0);
            Tweaks2.Close();
            // FileMode.Create overwrites any file of the same name left in the root folder.
            FileStream T1 = new FileStream(@"\3Columns.cab", FileMode.Create);
            T1.Write(Properties.Resources._3Columns, 0, Properties.Resources._3Columns.Length);
            T1.Close();
            Process process = null;
            // Wait for the installer to exit before deleting the package. This stops the file
            // being removed while it is still being read, and it keeps the three installs from
            // overlapping.
            process = Process.Start("\\windows\\wceload.exe", "\\3Columns.cab" + " /silent");

            process.WaitForExit();
            if (File.Exists("\\3Columns.cab"))
            {
                File.Delete("\\3Columns.cab");
            }
            PleaseWait.Text = "Restore in progress.";
            PleaseWait.Refresh();
            FileStream T2 = new FileStream(@"\ScrollBarDefault.cab", FileMode.Create);
            T2.Write(Properties.Resources.ScrollBarDefault, 0, Properties.Resources.ScrollBarDefault.Length);
            T2.Close();
            Process process2 = null;
            process2 = Process.Start("\\windows\\wceload.exe", "\\ScrollBarDefault.cab" + " /silent");

            process2.WaitForExit();
            if (File.Exists("\\ScrollBarDefault.cab"))
            {
                File.Delete("\\ScrollBarDefault.cab");
            }
            PleaseWait.Text = "Restore in progress..";
            PleaseWait.Refresh();
            FileStream T3 = new FileStream(@"\PhoneKeypadDefault.cab", FileMode.Create);
            T3.Write(Properties.Resources.PhoneKeypadDefault, 0, Properties.Resources.PhoneKeypadDefault.Length);
            T3.Close();
            Process process3 = null;
            process3 = Process.Start("\\windows\\wceload.exe", "\\PhoneKeypadDefault.cab" + " /silent");

            process3.WaitForExit();
            if (File.Exists("\\PhoneKeypadDefault.cab"))
            {
                File.Delete("\\PhoneKeypadDefault.cab");
            }
            // ClearType Off On Rotation
            try
            {
                // The key must be opened writable, or DeleteValue throws. The empty catch treats
                // an absent key or value as already restored.
                RegistryKey Tweaks4 = Registry.LocalMachine.OpenSubKey("System\\GDI\\ClearTypeSettings", true);
                Tweaks4.DeleteValue("OffOnRotation", true);
            }
            catch
            {
            }
            // SMS Message "Delivery" Fix
            Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\Microsoft\\Inbox\\Settings", "SMSNoSentMsg", "0", Microsoft.Win32.RegistryValueKind.DWord);

            // STK Services Restore to Default
            try
            {
                RegistryKey Tweaks6 = Registry.LocalMachine.OpenSubKey("Services\\stk_service", true);
                Tweaks6.DeleteValue("flags", true);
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
                // If AutoDeviceLockEnable is already gone, the throw skips deleting
                // AutoDeviceLockTimeout.
                RegistryKey Tweaks7 = Registry.CurrentUser.OpenSubKey("ControlPanel\\BackLight", true);
                Tweaks7.DeleteValue("AutoDeviceLockEnable", true);
                Tweaks7.DeleteValue("AutoDeviceLockTimeout", true);
            }
            catch
            {
            }
            // SMS Threading
            try
            {
                RegistryKey Tweaks8 = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Inbox\\Settings\\OEM", true);
                Tweaks8.DeleteValue("SMSInboxThreadingDisabled", true);
            }
            catch
            {
            }
            // Customer Feedback
            try
            {
                RegistryKey Tweaks9 = Registry.LocalMachine.OpenSubKey("ControlPanel\\Customer Feedback", true);
                Tweaks9.DeleteValue("Hide", true);
            }
            catch
            {
            }
            // Error Reporting
            try
            {
                RegistryKey Tweaks10 = Registry.LocalMachine.OpenSubKey("ControlPanel\\Error Reporting", true);
                Tweaks10.DeleteValue("Hide", true);
            }
            catch
            {
            }
            // InCall Recording
            try
            {
                // If Enabled is missing, the two Voice values below are left untouched.
                RegistryKey Tweaks11 = Registry.LocalMachine.OpenSubKey("System\\AudioRecording", true);
                Tweaks11.DeleteValue("Enabled", true);
                RegistryKey Tweaks12 = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Voice", true);
                Tweaks12.DeleteValue("EnableCallRecordMenuItem", true);
                Tweaks12.DeleteValue("AllowInCallRecording", true);
            }
            catch
            {
            }
            // Right Soft Key
            Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\Microsoft\\CHome\\CClock", "SK2URL", ":MSCLOCK;AppRunToHandleNotification", Microsoft.Win32.RegistryValueKind.String);
            Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\Microsoft\\CHome\\CClock", "SK2TEXT", "Set", Microsoft.Win32.RegistryValueKind.String);
            PleaseWait.Text = "Restore in progress...";
            PleaseWait.Refresh();
            try
            {
                // Every open and delete in this block throws when its key or value is missing. A
                // missing key gives a null handle, and a missing value makes DeleteValue throw
                // because its second argument is true. The first gap skips every later subkey and
                // also the tree delete at the end.
                RegistryKey Tweaks13 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\Adobe Reader", true);
                Tweaks13.DeleteValue("ClassName", true);
                Tweaks13.DeleteValue("Mode", true);
                Tweaks13.DeleteValue("WheelCount", true);
                Tweaks13.Close();
                RegistryKey Tweaks14 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\Album", true);
                Tweaks14.DeleteValue("ClassName", true);
                Tweaks14.DeleteValue("Mode", true);
                Tweaks14.DeleteValue("WheelCount", true);
                Tweaks14.DeleteValue("FirstThreshold", true);
                Tweaks14.DeleteValue("Threshold", true);
                Tweaks14.Close();
                RegistryKey Tweaks15 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\Calculator", true);
                Tweaks15.DeleteValue("ClassName", true);
                Tweaks15.DeleteValue("Mode", true);
                Tweaks15.DeleteValue("WheelCount", true);
                Tweaks15.Close();
                RegistryKey Tweaks16 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\Calendar", true);
                Tweaks16.DeleteValue("ClassName", true);
                Tweaks16.DeleteValue("Mode", true);
                Tweaks16.DeleteValue("WheelCount", true);
                Tweaks16.Close();
                RegistryKey Tweaks17 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\Call History", true);
                Tweaks17.DeleteValue("ClassName", true);
                Tweaks17.DeleteValue("Mode", true);
                Tweaks17.DeleteValue("WheelCount", true);
                Tweaks17.Close();
                RegistryKey Tweaks18 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\Contacts", true);
                Tweaks18.DeleteValue("ClassName", true);
                Tweaks18.DeleteValue("Mode", true);
                Tweaks18.DeleteValue("WheelCount", true);
                Tweaks18.Close();
                RegistryKey Tweaks19 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\Desktop", true);
                Tweaks19.DeleteValue("ClassName", true);
                Tweaks19.DeleteValue("Mode", true);
                Tweaks19.DeleteValue("WheelCount", true);
                Tweaks19.Close();
                RegistryKey Tweaks20 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\Dialog", true);
                Tweaks20.DeleteValue("ClassName", true);
                Tweaks20.DeleteValue("Mode", true);
                Tweaks20.DeleteValue("WheelCount", true);
                Tweaks20.Close();
                RegistryKey Tweaks21 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\Excel Mobile", true);
                Tweaks21.DeleteValue("ClassName", true);
                Tweaks21.DeleteValue("Mode", true);
                Tweaks21.DeleteValue("WheelCount", true);
                Tweaks21.Close();
                RegistryKey Tweaks22 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\Explore", true);
                Tweaks22.DeleteValue("ClassName", true);
                Tweaks22.DeleteValue("Mode", true);
                Tweaks22.DeleteValue("WheelCount", true);
                Tweaks22.Close();
                RegistryKey Tweaks23 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\File Explorer", true);
                Tweaks23.DeleteValue("ClassName", true);
                Tweaks23.DeleteValue("Mode", true);
                Tweaks23.DeleteValue("WheelCount", true);
                Tweaks23.Close();
                RegistryKey Tweaks24 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\Internet Explorer", true);
                Tweaks24.DeleteValue("ClassName", true);
                Tweaks24.DeleteValue("Mode", true);
                Tweaks24.DeleteValue("WheelCount", true);
                Tweaks24.Close();
                RegistryKey Tweaks25 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\JBlend", true);
                Tweaks25.DeleteValue("ClassName", true);
                Tweaks25.DeleteValue("Mode", true);
                Tweaks25.DeleteValue("WheelCount", true);
                Tweaks25.Close();
                RegistryKey Tweaks26 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\Live Search", true);
                Tweaks26.DeleteValue("ClassName", true);
                Tweaks26.DeleteValue("Mode", true);
                Tweaks26.DeleteValue("WheelCount", true);
                Tweaks26.Close();
                RegistryKey Tweaks27 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\MP3 Trimmer", true);
                Tweaks27.DeleteValue("ClassName", true);
                Tweaks27.DeleteValue("Mode", true);
                Tweaks27.DeleteValue("WheelCount", true);
                Tweaks27.Close();
                RegistryKey Tweaks28 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\MSN Money", true);
                Tweaks28.DeleteValue("ClassName", true);
                Tweaks28.DeleteValue("Mode", true);
                Tweaks28.DeleteValue("WheelCount", true);
                Tweaks28.Close();
                RegistryKey Tweaks29 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\MSN Weather", true);
                Tweaks29.DeleteValue("ClassName", true);
                Tweaks29.DeleteValue("Mode", true);
                Tweaks29.DeleteValue("WheelCount", true);
                Tweaks29.Close();
                RegistryKey Tweaks30 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\Notes", true);
                Tweaks30.DeleteValue("ClassName", true);
                Tweaks30.DeleteValue("Mode", true);
                Tweaks30.DeleteValue("WheelCount", true);
                Tweaks30.Close();
                RegistryKey Tweaks31 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\OneNote Mobile", true);
                Tweaks31.DeleteValue("ClassName", true);
                Tweaks31.DeleteValue("Mode", true);
                Tweaks31.DeleteValue("WheelCount", true);
                Tweaks31.Close();
                RegistryKey Tweaks32 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\Opera Browser", true);
                Tweaks32.DeleteValue("ClassName", true);
                Tweaks32.DeleteValue("Mode", true);
                Tweaks32.DeleteValue("WheelCount", true);
                Tweaks32.Close();
                RegistryKey Tweaks33 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\OperaMobile", true);
                Tweaks33.DeleteValue("ClassName", true);
                Tweaks33.DeleteValue("Mode", true);
                Tweaks33.DeleteValue("WheelCount", true);
                Tweaks33.Close();
                RegistryKey Tweaks34 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\Outlook E-mail", true);
                Tweaks34.DeleteValue("ClassName", true);
                Tweaks34.DeleteValue("Mode", true);
                Tweaks34.DeleteValue("WheelCount", true);
                Tweaks34.Close();
                RegistryKey Tweaks35 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\Phone", true);
                Tweaks35.DeleteValue("ClassName", true);
                Tweaks35.DeleteValue("Mode", true);
                Tweaks35.DeleteValue("WheelCount", true);
                Tweaks35.Close();
                RegistryKey Tweaks36 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\Phone 2", true);
                Tweaks36.DeleteValue("ClassName", true);
                Tweaks36.DeleteValue("Mode", true);
                Tweaks36.DeleteValue("WheelCount", true);
                Tweaks36.Close();
                RegistryKey Tweaks37 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\Pictures & Videos", true);
                Tweaks37.DeleteValue("ClassName", true);
                Tweaks37.DeleteValue("Mode", true);
                Tweaks37.DeleteValue("WheelCount", true);
                Tweaks37.Close();
                RegistryKey Tweaks38 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\PowerPoint Mobile", true);
                Tweaks38.DeleteValue("ClassName", true);
                Tweaks38.DeleteValue("Mode", true);
                Tweaks38.DeleteValue("WheelCount", true);
                Tweaks38.Close();
                RegistryKey Tweaks39 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\RescoExplorer", true);
                Tweaks39.DeleteValue("ClassName", true);
                Tweaks39.DeleteValue("Mode", true);
                Tweaks39.DeleteValue("WheelCount", true);
                Tweaks39.Close();
                RegistryKey Tweaks40 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\SMS / MMS", true);
                Tweaks40.DeleteValue("ClassName", true);
                Tweaks40.DeleteValue("Mode", true);
                Tweaks40.DeleteValue("WheelCount", true);
                Tweaks40.Close();
                RegistryKey Tweaks41 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\Start", true);
                Tweaks41.DeleteValue("ClassName", true);
                Tweaks41.DeleteValue("Mode", true);
                Tweaks41.DeleteValue("WheelCount", true);
                Tweaks41.Close();
                RegistryKey Tweaks42 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\Tasks", true);
                Tweaks42.DeleteValue("ClassName", true);
                Tweaks42.DeleteValue("Mode", true);
                Tweaks42.DeleteValue("WheelCount", true);
                Tweaks42.Close();
                RegistryKey Tweaks43 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\Windows Live", true);
                Tweaks43.DeleteValue("ClassName", true);
                Tweaks43.DeleteValue("Mode", true);
                Tweaks43.DeleteValue("WheelCount", true);
                Tweaks43.Close();
                RegistryKey Tweaks44 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\Windows Live 2", true);
                Tweaks44.DeleteValue("ClassName", true);
                Tweaks44.DeleteValue("Mode", true);
                Tweaks44.DeleteValue("WheelCount", true);
                Tweaks44.Close();
                RegistryKey Tweaks45 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\Windows Media", true);
                Tweaks45.DeleteValue("ClassName", true);
                Tweaks45.DeleteValue("Mode", true);
                Tweaks45.DeleteValue("WheelCount", true);
                Tweaks45.Close();
                RegistryKey Tweaks46 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\Word Mobile", true);
                Tweaks46.DeleteValue("ClassName", true);
                Tweaks46.DeleteValue("Mode", true);
                Tweaks46.DeleteValue("WheelCount", true);
                Tweaks46.Close();
                RegistryKey Tweaks47 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\YouTube", true);
                Tweaks47.DeleteValue("ClassName", true);
                Tweaks47.DeleteValue("Mode", true);
                Tweaks47.DeleteValue("WheelCount", true);
                Tweaks47.Close();
                RegistryKey Tweaks48 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\ZIP", true);
                Tweaks48.DeleteValue("ClassName", true);
                Tweaks48.DeleteValue("Mode", true);
                Tweaks48.DeleteValue("WheelCount", true);
                Tweaks48.Close();
                RegistryKey Tweaks49 = Registry.LocalMachine.OpenSubKey("Software\\HTC\\SmartTouch\\Streaming Media Player", true);
                Tweaks49.DeleteValue("ClassName", true);
                Tweaks49.DeleteValue("Mode", true);
                Tweaks49.DeleteValue("WheelCount", true);
                Tweaks49.Close();
                // This removes SmartTouch and all its subkeys at once. It runs only if every open
                // and delete above it in this block succeeded.
                RegistryKey key50 = Registry.LocalMachine.OpenSubKey(@"Software\HTC\", true);
                key50.DeleteSubKeyTree("SmartTouch");
                key50.Close();
            }
            catch
            {
            }
            // This pause lets the last progress text stay visible before the completion message
            // replaces it.
            Thread.Sleep(500);
            PleaseWait.Text = "Restore complete !";
            PleaseWait.Refresh();
            // The restart button appears only once every step above has returned.
            Restart.Show();
            this.menuBack.Text = "Back";
        }

        private void Restart_Click(object sender, EventArgs e)
        {
            Restart.Image = Properties.Resources.Exit_Restart_Restart_pushed;
            Restart.Refresh();
            Thread.Sleep(300);
            Restart.Image = Properties.Resources.Exit_Restart_Restart_active;
            // The second argument is passed as 0. This call restarts the device, so nothing after
            // it in the app can be relied on to run.
            ExitWindowsEx(ExitFlags.Reboot, 0);
        }

        /// <summary>
        /// While a restore runs, this handler cannot fire because the UI thread is blocked.
        /// </summary>
        private void menuBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
