/*
 * Shows a scrollable page of setting rows for the phone and turns each choice into registry writes
 * or deletions. Every setting is kept twice. One copy is a word such as ON, OFF, SHOW or HIDE
 * under HKLM\Software\XTreme Tweaks\Settings, which Others_Form_Load reads back to mark the active
 * button. The other copy is the system values that carry the change. Each toggle handler runs on
 * the UI thread in one order: paint highlighted images, write the registry, pause, then paint the
 * final images. The right-soft-key row opens a hidden drop box of three choices, and the menu
 * items open other forms.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using XTCore;

namespace XTreme_Tweaks
{
	/// <summary>
	/// Holds no setting state in fields. What is selected lives only in the registry and in which
	/// image each PictureBox shows. PictureBoxes act as buttons through their Click events, so
	/// every visual change of state is an Image swap followed, in most handlers, by a forced
	/// repaint.
	/// </summary>
	public class Others_Form : System.Windows.Forms.Form
	{
		/// <summary>
		/// InitializeComponent must run first because it creates Other_Tweaks_Panel. Before that
		/// call the field is null, and the gesture setup below would fail on it.
		/// </summary>
		public Others_Form()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
			//
			// Enable Vertical Scrollability
			//
			AutoGestureContext context = AutoGestureContext.GetContext(this.Other_Tweaks_Panel);
			// Both ignore flags are cleared so pan and scroll input reach the panel, and only the
			// vertical axis is enabled. The rows are 480 wide and fit inside the 536-wide panel,
			// while their total height does not.
			context.IgnorePan = false;
			context.IgnoreScroll = false;
			context.IsHorizontallyScrollable = false;
			context.IsVerticallyScrollable = true;
		}
		/// <summary>
		/// Each menu handler builds a new form on every click and opens it with Show, which does
		/// not block. This form stays open underneath, and repeated clicks open further windows.
		/// </summary>
		private void menuAbout_Click(object sender, System.EventArgs e)
		{
			Form frmAbout = new About();
			frmAbout.Show();
		}
		private void menuHelp_Click(object sender, System.EventArgs e)
		{
			Form frmHelp= new Help();
			frmHelp.Show();
		}
		/// <summary>
		/// The new Main_Form is shown before this form closes, so a window is already up when Close
		/// runs. Close also disposes this form, so none of its controls can be used afterwards.
		/// </summary>
		private void menuBack_Click(object sender, System.EventArgs e)
		{
			Form frmMain = new Main_Form();
			frmMain.Show();
			this.Close();
		}
		private void menuRestart_Click(object sender, System.EventArgs e)
		{
			Form frmRestart= new Restart();
			frmRestart.Show();
		}
		private void menuRestore_Click(object sender, System.EventArgs e)
		{
			Form frmRTD = new RestoreToDefault();
			frmRTD.Show();
		}
		private void menuExit_Click(object sender, System.EventArgs e)
		{
			// The Exit item closes nothing here; it only opens an Exit_Restart form.
			Form frmExit = new Exit_Restart();
			frmExit.Show();
		}
		/// <summary>
		/// Container for designer components that need disposal. Dispose releases it only when it
		/// is not null.
		/// </summary>
		private System.ComponentModel.IContainer components = null;


		/// <summary>
		/// disposing is true for an explicit Dispose call, when owned components may be released.
		/// It is false when the finalizer runs, and then only the base cleanup happens.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Attached as the form's Menu near the end of InitializeComponent. Its two top-level items
		/// are Back and a Menu submenu holding About, Help, Restore To Default, Restart and Exit,
		/// in that order.
		/// </summary>
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuBack;
		private System.Windows.Forms.MenuItem menuMenu;
		private System.Windows.Forms.MenuItem menuAbout;
		private System.Windows.Forms.MenuItem menuHelp;
		private System.Windows.Forms.MenuItem menuRestore;
		private System.Windows.Forms.MenuItem menuRestart;
		/// <summary>
		/// This holds every row. AutoScroll is needed because the content reaches y 1148
		/// (FingerAuto at 1098, 50 tall) while the panel is only 536 tall.
		/// </summary>
		private System.Windows.Forms.Panel Other_Tweaks_Panel;

		//
		// Other Tweaks
		//
		private System.Windows.Forms.PictureBox TitleBar_OtherTweaks;
		/// <summary>
		/// Each setting row is three boxes side by side: a 314-wide label image at x 0, a 76-wide
		/// OFF or HIDE box at x 314, and a 90-wide ON or SHOW box at x 390. All three are 100 tall,
		/// and the row ends at x 480.
		/// </summary>
		private System.Windows.Forms.PictureBox SIMContactsSHOW;
		private System.Windows.Forms.PictureBox SIMContactsHIDE;
		private System.Windows.Forms.PictureBox SIMContacts;
		/// <summary>
		/// Separators are 480 by 10 strips between rows, so rows repeat every 122 pixels. For
		/// example, the SIM row spans y 120 to 220, Separator1 covers 226 to 236, and the AutoLock
		/// row starts at 242: 100 + 6 + 10 + 6.
		/// </summary>
		private System.Windows.Forms.PictureBox Separator2;
		private System.Windows.Forms.PictureBox Separator1;
		private System.Windows.Forms.PictureBox SMSThreadingON;
		private System.Windows.Forms.PictureBox AutoLockON;
		private System.Windows.Forms.PictureBox SMSThreadingOFF;
		private System.Windows.Forms.PictureBox AutoLockOFF;
		private System.Windows.Forms.PictureBox SMSThreading;
		/// <summary>
		/// The row tops, in order, are 120 SIM contacts, 242 AutoLock, 364 SMS threading, 486
		/// customer feedback, 608 error reporting, 730 right soft key, 852 in-call recording and
		/// 974 SmartTouch.
		/// </summary>
		private System.Windows.Forms.PictureBox AutoLock;
		private System.Windows.Forms.PictureBox Separator3;
		private System.Windows.Forms.PictureBox CustomerFeedbackON;
		private System.Windows.Forms.PictureBox CustomerFeedbackOFF;
		private System.Windows.Forms.PictureBox CustomerFeedback;
		private System.Windows.Forms.PictureBox ErrorReportingON;
		private System.Windows.Forms.PictureBox ErrorReportingOFF;
		private System.Windows.Forms.PictureBox ErrorReporting;
		private System.Windows.Forms.PictureBox Separator4;
		private System.Windows.Forms.PictureBox Separator5;
		private System.Windows.Forms.PictureBox InCallRecordingON;
		private System.Windows.Forms.PictureBox InCallRecordingOFF;
		private System.Windows.Forms.PictureBox InCallRecording;
		private System.Windows.Forms.PictureBox Separator6;
		/// <summary>
		/// The right-soft-key row replaces the button pair. RightSoftKeyEMPTY fills the OFF slot
		/// and has no click handler, and RightSoftKeyArrow in the ON slot opens the drop box.
		/// </summary>
		private System.Windows.Forms.PictureBox RightSoftKeyArrow;
		private System.Windows.Forms.PictureBox RightSoftKeyEMPTY;
		private System.Windows.Forms.PictureBox RightSoftKey;
		private System.Windows.Forms.PictureBox FingerAuto;
		private System.Windows.Forms.PictureBox Separator7;
		private System.Windows.Forms.PictureBox SmartTouchON;
		private System.Windows.Forms.PictureBox SmartTouchOFF;
		private System.Windows.Forms.PictureBox SmartTouch;
		private System.Windows.Forms.MenuItem menuExit;
		/// <summary>
		/// The drop box parts start hidden and become visible only through RightSoftKeyArrow_Click.
		/// The box is 250 by 240 at (223, 842), just under Separator6. The three choices sit at x
		/// 230 with tops 907, 959 and 1011, 52 apart and 50 tall each. ButtonX, 55 wide at x 418,
		/// ends at x 473, flush with the box's right edge.
		/// </summary>
		private System.Windows.Forms.PictureBox RightSoftKeyDropBox_ButtonX;
		private System.Windows.Forms.PictureBox RightSoftKeyDropBox_Default;
		private System.Windows.Forms.PictureBox RightSoftKeyDropBox_FileExplorer;
		private System.Windows.Forms.PictureBox RightSoftKeyDropBox_CommMan;
		/// <summary>
		/// The box overlaps the in-call recording and SmartTouch rows but is drawn above them,
		/// because it is added to the panel's Controls earlier. In Windows Forms a lower index in
		/// Controls means higher in the z-order. The choices and ButtonX are added before the box
		/// itself, so they sit on top of it.
		/// </summary>
		private System.Windows.Forms.PictureBox RightSoftKeyDropBox;
		/// <summary>
		/// These two controls are children of the form, not of the panel, so they do not scroll
		/// with the rows. Both start at x 500, inside the panel's 536-pixel width. They are added
		/// to the form's Controls before the panel, so where they overlap it, x 500 to 536, they
		/// are drawn over it.
		/// </summary>
		private System.Windows.Forms.PictureBox LandscapeSUPPORT;
		/// <summary>
		/// ScrollMask is 50 wide and 696 tall, the full client height, so it covers that strip down
		/// the whole right side of the panel area.
		/// </summary>
		private System.Windows.Forms.PictureBox ScrollMask;
		
		/// <summary>
		/// Creates every control first, then suspends layout on the panel and the form so that
		/// setting positions and sizes does not trigger a layout pass for each property. It then
		/// wires the menus and click handlers and sets the geometry. ResumeLayout(false) lifts the
		/// suspension without forcing an immediate layout. Coordinates are in 192-DPI units: with
		/// AutoScaleMode.Dpi the form scales them by the real DPI divided by 192. On a 96-DPI
		/// screen, for example, the 480-wide rows become 240 wide. No images are set here;
		/// Others_Form_Load assigns them.
		/// </summary>
		private void InitializeComponent() 
		{
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuBack = new System.Windows.Forms.MenuItem();
			this.menuMenu = new System.Windows.Forms.MenuItem();
			this.menuAbout = new System.Windows.Forms.MenuItem();
			this.menuHelp = new System.Windows.Forms.MenuItem();
			this.menuRestore = new System.Windows.Forms.MenuItem();
			this.menuRestart = new System.Windows.Forms.MenuItem();
			this.menuExit = new System.Windows.Forms.MenuItem();
			this.Other_Tweaks_Panel = new System.Windows.Forms.Panel();
			this.RightSoftKeyDropBox_ButtonX = new System.Windows.Forms.PictureBox();
			this.RightSoftKeyDropBox_Default = new System.Windows.Forms.PictureBox();
			this.RightSoftKeyDropBox_FileExplorer = new System.Windows.Forms.PictureBox();
			this.RightSoftKeyDropBox_CommMan = new System.Windows.Forms.PictureBox();
			this.RightSoftKeyDropBox = new System.Windows.Forms.PictureBox();
			this.FingerAuto = new System.Windows.Forms.PictureBox();
			this.Separator7 = new System.Windows.Forms.PictureBox();
			this.Separator6 = new System.Windows.Forms.PictureBox();
			this.Separator5 = new System.Windows.Forms.PictureBox();
			this.Separator4 = new System.Windows.Forms.PictureBox();
			this.Separator3 = new System.Windows.Forms.PictureBox();
			this.Separator2 = new System.Windows.Forms.PictureBox();
			this.Separator1 = new System.Windows.Forms.PictureBox();
			this.SmartTouchON = new System.Windows.Forms.PictureBox();
			this.RightSoftKeyArrow = new System.Windows.Forms.PictureBox();
			this.InCallRecordingON = new System.Windows.Forms.PictureBox();
			this.ErrorReportingON = new System.Windows.Forms.PictureBox();
			this.CustomerFeedbackON = new System.Windows.Forms.PictureBox();
			this.SMSThreadingON = new System.Windows.Forms.PictureBox();
			this.AutoLockON = new System.Windows.Forms.PictureBox();
			this.SIMContactsSHOW = new System.Windows.Forms.PictureBox();
			this.SmartTouchOFF = new System.Windows.Forms.PictureBox();
			this.RightSoftKeyEMPTY = new System.Windows.Forms.PictureBox();
			this.InCallRecordingOFF = new System.Windows.Forms.PictureBox();
			this.ErrorReportingOFF = new System.Windows.Forms.PictureBox();
			this.CustomerFeedbackOFF = new System.Windows.Forms.PictureBox();
			this.SMSThreadingOFF = new System.Windows.Forms.PictureBox();
			this.AutoLockOFF = new System.Windows.Forms.PictureBox();
			this.SIMContactsHIDE = new System.Windows.Forms.PictureBox();
			this.SmartTouch = new System.Windows.Forms.PictureBox();
			this.RightSoftKey = new System.Windows.Forms.PictureBox();
			this.InCallRecording = new System.Windows.Forms.PictureBox();
			this.ErrorReporting = new System.Windows.Forms.PictureBox();
			this.CustomerFeedback = new System.Windows.Forms.PictureBox();
			this.SMSThreading = new System.Windows.Forms.PictureBox();
			this.AutoLock = new System.Windows.Forms.PictureBox();
			this.SIMContacts = new System.Windows.Forms.PictureBox();
			this.TitleBar_OtherTweaks = new System.Windows.Forms.PictureBox();
			this.LandscapeSUPPORT = new System.Windows.Forms.PictureBox();
			this.ScrollMask = new System.Windows.Forms.PictureBox();
			this.Other_Tweaks_Panel.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.menuBack);
			this.mainMenu1.MenuItems.Add(this.menuMenu);
			// 
			// menuBack
			// 
			this.menuBack.Text = "Back";
			this.menuBack.Click += new System.EventHandler(this.menuBack_Click);
			// 
			// menuMenu
			// 
			this.menuMenu.MenuItems.Add(this.menuAbout);
			this.menuMenu.MenuItems.Add(this.menuHelp);
			this.menuMenu.MenuItems.Add(this.menuRestore);
			this.menuMenu.MenuItems.Add(this.menuRestart);
			this.menuMenu.MenuItems.Add(this.menuExit);
			this.menuMenu.Text = "Menu";
			// 
			// menuAbout
			// 
			this.menuAbout.Text = "About";
			this.menuAbout.Click += new System.EventHandler(this.menuAbout_Click);
			// 
			// menuHelp
			// 
			this.menuHelp.Text = "Help";
			this.menuHelp.Click += new System.EventHandler(this.menuHelp_Click);
			// 
			// menuRestore
			// 
			this.menuRestore.Text = "Restore To Default";
			this.menuRestore.Click += new System.EventHandler(this.menuRestore_Click);
			// 
			// menuRestart
			// 
			this.menuRestart.Text = "Restart";
			this.menuRestart.Click += new System.EventHandler(this.menuRestart_Click);
			// 
			// menuExit
			// 
			this.menuExit.Text = "Exit";
			this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
			// 
			// Other_Tweaks_Panel
			// 
			this.Other_Tweaks_Panel.AutoScroll = true;
			this.Other_Tweaks_Panel.Controls.Add(this.RightSoftKeyDropBox_ButtonX);
			this.Other_Tweaks_Panel.Controls.Add(this.RightSoftKeyDropBox_Default);
			this.Other_Tweaks_Panel.Controls.Add(this.RightSoftKeyDropBox_FileExplorer);
			this.Other_Tweaks_Panel.Controls.Add(this.RightSoftKeyDropBox_CommMan);
			this.Other_Tweaks_Panel.Controls.Add(this.RightSoftKeyDropBox);
			this.Other_Tweaks_Panel.Controls.Add(this.FingerAuto);
			this.Other_Tweaks_Panel.Controls.Add(this.Separator7);
			this.Other_Tweaks_Panel.Controls.Add(this.Separator6);
			this.Other_Tweaks_Panel.Controls.Add(this.Separator5);
			this.Other_Tweaks_Panel.Controls.Add(this.Separator4);
			this.Other_Tweaks_Panel.Controls.Add(this.Separator3);
			this.Other_Tweaks_Panel.Controls.Add(this.Separator2);
			this.Other_Tweaks_Panel.Controls.Add(this.Separator1);
			this.Other_Tweaks_Panel.Controls.Add(this.SmartTouchON);
			this.Other_Tweaks_Panel.Controls.Add(this.RightSoftKeyArrow);
			this.Other_Tweaks_Panel.Controls.Add(this.InCallRecordingON);
			this.Other_Tweaks_Panel.Controls.Add(this.ErrorReportingON);
			this.Other_Tweaks_Panel.Controls.Add(this.CustomerFeedbackON);
			this.Other_Tweaks_Panel.Controls.Add(this.SMSThreadingON);
			this.Other_Tweaks_Panel.Controls.Add(this.AutoLockON);
			this.Other_Tweaks_Panel.Controls.Add(this.SIMContactsSHOW);
			this.Other_Tweaks_Panel.Controls.Add(this.SmartTouchOFF);
			this.Other_Tweaks_Panel.Controls.Add(this.RightSoftKeyEMPTY);
			this.Other_Tweaks_Panel.Controls.Add(this.InCallRecordingOFF);
			this.Other_Tweaks_Panel.Controls.Add(this.ErrorReportingOFF);
			this.Other_Tweaks_Panel.Controls.Add(this.CustomerFeedbackOFF);
			this.Other_Tweaks_Panel.Controls.Add(this.SMSThreadingOFF);
			this.Other_Tweaks_Panel.Controls.Add(this.AutoLockOFF);
			this.Other_Tweaks_Panel.Controls.Add(this.SIMContactsHIDE);
			this.Other_Tweaks_Panel.Controls.Add(this.SmartTouch);
			this.Other_Tweaks_Panel.Controls.Add(this.RightSoftKey);
			this.Other_Tweaks_Panel.Controls.Add(this.InCallRecording);
			this.Other_Tweaks_Panel.Controls.Add(this.ErrorReporting);
			this.Other_Tweaks_Panel.Controls.Add(this.CustomerFeedback);
			this.Other_Tweaks_Panel.Controls.Add(this.SMSThreading);
			this.Other_Tweaks_Panel.Controls.Add(this.AutoLock);
			this.Other_Tweaks_Panel.Controls.Add(this.SIMContacts);
			this.Other_Tweaks_Panel.Controls.Add(this.TitleBar_OtherTweaks);
			this.Other_Tweaks_Panel.Location = new System.Drawing.Point(0, 0);
			this.Other_Tweaks_Panel.Name = "Other_Tweaks_Panel";
			this.Other_Tweaks_Panel.Size = new System.Drawing.Size(536, 536);
			// 
			// RightSoftKeyDropBox_ButtonX
			// 
			this.RightSoftKeyDropBox_ButtonX.Location = new System.Drawing.Point(418, 842);
			this.RightSoftKeyDropBox_ButtonX.Name = "RightSoftKeyDropBox_ButtonX";
			this.RightSoftKeyDropBox_ButtonX.Size = new System.Drawing.Size(55, 48);
			this.RightSoftKeyDropBox_ButtonX.Visible = false;
			this.RightSoftKeyDropBox_ButtonX.Click += new System.EventHandler(this.RightSoftKeyDropBox_ButtonX_Click);
			// 
			// RightSoftKeyDropBox_Default
			// 
			this.RightSoftKeyDropBox_Default.Location = new System.Drawing.Point(230, 1011);
			this.RightSoftKeyDropBox_Default.Name = "RightSoftKeyDropBox_Default";
			this.RightSoftKeyDropBox_Default.Size = new System.Drawing.Size(237, 50);
			this.RightSoftKeyDropBox_Default.Visible = false;
			this.RightSoftKeyDropBox_Default.Click += new System.EventHandler(this.RightSoftKeyDropBox_Default_Click);
			// 
			// RightSoftKeyDropBox_FileExplorer
			// 
			this.RightSoftKeyDropBox_FileExplorer.Location = new System.Drawing.Point(230, 959);
			this.RightSoftKeyDropBox_FileExplorer.Name = "RightSoftKeyDropBox_FileExplorer";
			this.RightSoftKeyDropBox_FileExplorer.Size = new System.Drawing.Size(237, 50);
			this.RightSoftKeyDropBox_FileExplorer.Visible = false;
			this.RightSoftKeyDropBox_FileExplorer.Click += new System.EventHandler(this.RightSoftKeyDropBox_FileExplorer_Click);
			// 
			// RightSoftKeyDropBox_CommMan
			// 
			this.RightSoftKeyDropBox_CommMan.Location = new System.Drawing.Point(230, 907);
			this.RightSoftKeyDropBox_CommMan.Name = "RightSoftKeyDropBox_CommMan";
			this.RightSoftKeyDropBox_CommMan.Size = new System.Drawing.Size(237, 50);
			this.RightSoftKeyDropBox_CommMan.Visible = false;
			this.RightSoftKeyDropBox_CommMan.Click += new System.EventHandler(this.RightSoftKeyDropBox_CommMan_Click);
			// 
			// RightSoftKeyDropBox
			// 
			this.RightSoftKeyDropBox.Location = new System.Drawing.Point(223, 842);
			this.RightSoftKeyDropBox.Name = "RightSoftKeyDropBox";
			this.RightSoftKeyDropBox.Size = new System.Drawing.Size(250, 240);
			this.RightSoftKeyDropBox.Visible = false;
			// 
			// FingerAuto
			// 
			this.FingerAuto.Location = new System.Drawing.Point(240, 1098);
			this.FingerAuto.Name = "FingerAuto";
			this.FingerAuto.Size = new System.Drawing.Size(50, 50);
			// 
			// Separator7
			// 
			this.Separator7.Location = new System.Drawing.Point(0, 958);
			this.Separator7.Name = "Separator7";
			this.Separator7.Size = new System.Drawing.Size(480, 10);
			// 
			// Separator6
			// 
			this.Separator6.Location = new System.Drawing.Point(0, 836);
			this.Separator6.Name = "Separator6";
			this.Separator6.Size = new System.Drawing.Size(480, 10);
			// 
			// Separator5
			// 
			this.Separator5.Location = new System.Drawing.Point(0, 714);
			this.Separator5.Name = "Separator5";
			this.Separator5.Size = new System.Drawing.Size(480, 10);
			// 
			// Separator4
			// 
			this.Separator4.Location = new System.Drawing.Point(0, 592);
			this.Separator4.Name = "Separator4";
			this.Separator4.Size = new System.Drawing.Size(480, 10);
			// 
			// Separator3
			// 
			this.Separator3.Location = new System.Drawing.Point(0, 470);
			this.Separator3.Name = "Separator3";
			this.Separator3.Size = new System.Drawing.Size(480, 10);
			// 
			// Separator2
			// 
			this.Separator2.Location = new System.Drawing.Point(0, 348);
			this.Separator2.Name = "Separator2";
			this.Separator2.Size = new System.Drawing.Size(480, 10);
			// 
			// Separator1
			// 
			this.Separator1.Location = new System.Drawing.Point(0, 226);
			this.Separator1.Name = "Separator1";
			this.Separator1.Size = new System.Drawing.Size(480, 10);
			// 
			// SmartTouchON
			// 
			this.SmartTouchON.Location = new System.Drawing.Point(390, 974);
			this.SmartTouchON.Name = "SmartTouchON";
			this.SmartTouchON.Size = new System.Drawing.Size(90, 100);
			this.SmartTouchON.Click += new System.EventHandler(this.SmartTouchON_Click);
			// 
			// RightSoftKeyArrow
			// 
			this.RightSoftKeyArrow.Location = new System.Drawing.Point(390, 730);
			this.RightSoftKeyArrow.Name = "RightSoftKeyArrow";
			this.RightSoftKeyArrow.Size = new System.Drawing.Size(90, 100);
			this.RightSoftKeyArrow.Click += new System.EventHandler(this.RightSoftKeyArrow_Click);
			// 
			// InCallRecordingON
			// 
			this.InCallRecordingON.Location = new System.Drawing.Point(390, 852);
			this.InCallRecordingON.Name = "InCallRecordingON";
			this.InCallRecordingON.Size = new System.Drawing.Size(90, 100);
			this.InCallRecordingON.Click += new System.EventHandler(this.InCallRecordingON_Click);
			// 
			// ErrorReportingON
			// 
			this.ErrorReportingON.Location = new System.Drawing.Point(390, 608);
			this.ErrorReportingON.Name = "ErrorReportingON";
			this.ErrorReportingON.Size = new System.Drawing.Size(90, 100);
			this.ErrorReportingON.Click += new System.EventHandler(this.ErrorReportingON_Click);
			// 
			// CustomerFeedbackON
			// 
			this.CustomerFeedbackON.Location = new System.Drawing.Point(390, 486);
			this.CustomerFeedbackON.Name = "CustomerFeedbackON";
			this.CustomerFeedbackON.Size = new System.Drawing.Size(90, 100);
			this.CustomerFeedbackON.Click += new System.EventHandler(this.CustomerFeedbackON_Click);
			// 
			// SMSThreadingON
			// 
			this.SMSThreadingON.Location = new System.Drawing.Point(390, 364);
			this.SMSThreadingON.Name = "SMSThreadingON";
			this.SMSThreadingON.Size = new System.Drawing.Size(90, 100);
			this.SMSThreadingON.Click += new System.EventHandler(this.SMSThreadingON_Click);
			// 
			// AutoLockON
			// 
			this.AutoLockON.Location = new System.Drawing.Point(390, 242);
			this.AutoLockON.Name = "AutoLockON";
			this.AutoLockON.Size = new System.Drawing.Size(90, 100);
			this.AutoLockON.Click += new System.EventHandler(this.AutoLockON_Click);
			// 
			// SIMContactsSHOW
			// 
			this.SIMContactsSHOW.Location = new System.Drawing.Point(390, 120);
			this.SIMContactsSHOW.Name = "SIMContactsSHOW";
			this.SIMContactsSHOW.Size = new System.Drawing.Size(90, 100);
			this.SIMContactsSHOW.Click += new System.EventHandler(this.SIMContactsSHOW_Click);
			// 
			// SmartTouchOFF
			// 
			this.SmartTouchOFF.Location = new System.Drawing.Point(314, 974);
			this.SmartTouchOFF.Name = "SmartTouchOFF";
			this.SmartTouchOFF.Size = new System.Drawing.Size(76, 100);
			this.SmartTouchOFF.Click += new System.EventHandler(this.SmartTouchOFF_Click);
			// 
			// RightSoftKeyEMPTY
			// 
			this.RightSoftKeyEMPTY.Location = new System.Drawing.Point(314, 730);
			this.RightSoftKeyEMPTY.Name = "RightSoftKeyEMPTY";
			this.RightSoftKeyEMPTY.Size = new System.Drawing.Size(76, 100);
			// 
			// InCallRecordingOFF
			// 
			this.InCallRecordingOFF.Location = new System.Drawing.Point(314, 852);
			this.InCallRecordingOFF.Name = "InCallRecordingOFF";
			this.InCallRecordingOFF.Size = new System.Drawing.Size(76, 100);
			this.InCallRecordingOFF.Click += new System.EventHandler(this.InCallRecordingOFF_Click);
			// 
			// ErrorReportingOFF
			// 
			this.ErrorReportingOFF.Location = new System.Drawing.Point(314, 608);
			this.ErrorReportingOFF.Name = "ErrorReportingOFF";
			this.ErrorReportingOFF.Size = new System.Drawing.Size(76, 100);
			this.ErrorReportingOFF.Click += new System.EventHandler(this.ErrorReportingOFF_Click);
			// 
			// CustomerFeedbackOFF
			// 
			this.CustomerFeedbackOFF.Location = new System.Drawing.Point(314, 486);
			this.CustomerFeedbackOFF.Name = "CustomerFeedbackOFF";
			this.CustomerFeedbackOFF.Size = new System.Drawing.Size(76, 100);
			this.CustomerFeedbackOFF.Click += new System.EventHandler(this.CustomerFeedbackOFF_Click);
			// 
			// SMSThreadingOFF
			// 
			this.SMSThreadingOFF.Location = new System.Drawing.Point(314, 364);
			this.SMSThreadingOFF.Name = "SMSThreadingOFF";
			this.SMSThreadingOFF.Size = new System.Drawing.Size(76, 100);
			this.SMSThreadingOFF.Click += new System.EventHandler(this.SMSThreadingOFF_Click);
			// 
			// AutoLockOFF
			// 
			this.AutoLockOFF.Location = new System.Drawing.Point(314, 242);
			this.AutoLockOFF.Name = "AutoLockOFF";
			this.AutoLockOFF.Size = new System.Drawing.Size(76, 100);
			this.AutoLockOFF.Click += new System.EventHandler(this.AutoLockOFF_Click);
			// 
			// SIMContactsHIDE
			// 
			this.SIMContactsHIDE.Location = new System.Drawing.Point(314, 120);
			this.SIMContactsHIDE.Name = "SIMContactsHIDE";
			this.SIMContactsHIDE.Size = new System.Drawing.Size(76, 100);
			this.SIMContactsHIDE.Click += new System.EventHandler(this.SIMContactsHIDE_Click);
			// 
			// SmartTouch
			// 
			this.SmartTouch.Location = new System.Drawing.Point(0, 974);
			this.SmartTouch.Name = "SmartTouch";
			this.SmartTouch.Size = new System.Drawing.Size(314, 100);
			// 
			// RightSoftKey
			// 
			this.RightSoftKey.Location = new System.Drawing.Point(0, 730);
			this.RightSoftKey.Name = "RightSoftKey";
			this.RightSoftKey.Size = new System.Drawing.Size(314, 100);
			// 
			// InCallRecording
			// 
			this.InCallRecording.Location = new System.Drawing.Point(0, 852);
			this.InCallRecording.Name = "InCallRecording";
			this.InCallRecording.Size = new System.Drawing.Size(314, 100);
			// 
			// ErrorReporting
			// 
			this.ErrorReporting.Location = new System.Drawing.Point(0, 608);
			this.ErrorReporting.Name = "ErrorReporting";
			this.ErrorReporting.Size = new System.Drawing.Size(314, 100);
			// 
			// CustomerFeedback
			// 
			this.CustomerFeedback.Location = new System.Drawing.Point(0, 486);
			this.CustomerFeedback.Name = "CustomerFeedback";
			this.CustomerFeedback.Size = new System.Drawing.Size(314, 100);
			// 
			// SMSThreading
			// 
			this.SMSThreading.Location = new System.Drawing.Point(0, 364);
			this.SMSThreading.Name = "SMSThreading";
			this.SMSThreading.Size = new System.Drawing.Size(314, 100);
			// 
			// AutoLock
			// 
			this.AutoLock.Location = new System.Drawing.Point(0, 242);
			this.AutoLock.Name = "AutoLock";
			this.AutoLock.Size = new System.Drawing.Size(314, 100);
			// 
			// SIMContacts
			// 
			this.SIMContacts.Location = new System.Drawing.Point(0, 120);
			this.SIMContacts.Name = "SIMContacts";
			this.SIMContacts.Size = new System.Drawing.Size(314, 100);
			// 
			// TitleBar_OtherTweaks
			// 
			this.TitleBar_OtherTweaks.Location = new System.Drawing.Point(0, 0);
			this.TitleBar_OtherTweaks.Name = "TitleBar_OtherTweaks";
			this.TitleBar_OtherTweaks.Size = new System.Drawing.Size(480, 80);
			// 
			// LandscapeSUPPORT
			// 
			this.LandscapeSUPPORT.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
			this.LandscapeSUPPORT.Location = new System.Drawing.Point(500, 150);
			this.LandscapeSUPPORT.Name = "LandscapeSUPPORT";
			this.LandscapeSUPPORT.Size = new System.Drawing.Size(150, 100);
			this.LandscapeSUPPORT.Click += new System.EventHandler(this.LandscapeSUPPORT_Click);
			// 
			// ScrollMask
			// 
			this.ScrollMask.Location = new System.Drawing.Point(500, 0);
			this.ScrollMask.Name = "ScrollMask";
			this.ScrollMask.Size = new System.Drawing.Size(50, 696);
			// 
			// Others_Form
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(192f, 192f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(700, 696);
			this.Controls.Add(this.LandscapeSUPPORT);
			this.Controls.Add(this.ScrollMask);
			this.Controls.Add(this.Other_Tweaks_Panel);
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(0, 52);
			this.Menu = this.mainMenu1;
			this.Name = "Others_Form";
			this.Text = "Other Tweaks";
			this.Load += new System.EventHandler(this.Others_Form_Load);
			this.Other_Tweaks_Panel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Runs once, when the form first loads. It gives every box its neutral image, with all
		/// buttons inactive, then reads the stored words and switches one button per row to its
		/// active image. Rows with no matching stored word keep both buttons inactive.
		/// </summary>
		private void Others_Form_Load(object sender, System.EventArgs e)
		{
			//
			// Set Bitmaps
			//
			this.TitleBar_OtherTweaks.Image = global::XTreme_Tweaks.Properties.Resources.TitleBar_OtherTweaks;
			// Each label image here has a matching H variant, which the click handlers show during
			// the pause after a tap and then replace with this one again.
			this.SIMContacts.Image = global::XTreme_Tweaks.Properties.Resources.SIMContacts;
			this.SIMContactsHIDE.Image = global::XTreme_Tweaks.Properties.Resources.ButtonHIDE_inactive;
			this.SIMContactsSHOW.Image = global::XTreme_Tweaks.Properties.Resources.ButtonSHOW_inactive;
			this.AutoLock.Image = global::XTreme_Tweaks.Properties.Resources.AutoLock;
			this.AutoLockOFF.Image = global::XTreme_Tweaks.Properties.Resources.ButtonOFF_inactive;
			this.AutoLockON.Image = global::XTreme_Tweaks.Properties.Resources.ButtonON_inactive;
			this.SMSThreading.Image = global::XTreme_Tweaks.Properties.Resources.SMSThreading;
			this.SMSThreadingOFF.Image = global::XTreme_Tweaks.Properties.Resources.ButtonOFF_inactive;
			this.SMSThreadingON.Image = global::XTreme_Tweaks.Properties.Resources.ButtonON_inactive;
			this.CustomerFeedback.Image = global::XTreme_Tweaks.Properties.Resources.CustomerFeedback;
			this.CustomerFeedbackOFF.Image = global::XTreme_Tweaks.Properties.Resources.ButtonOFF_inactive;
			this.CustomerFeedbackON.Image = global::XTreme_Tweaks.Properties.Resources.ButtonON_inactive;
			this.ErrorReporting.Image = global::XTreme_Tweaks.Properties.Resources.ErrorReporting;
			this.ErrorReportingOFF.Image = global::XTreme_Tweaks.Properties.Resources.ButtonOFF_inactive;
			this.ErrorReportingON.Image = global::XTreme_Tweaks.Properties.Resources.ButtonON_inactive;
			this.InCallRecording.Image = global::XTreme_Tweaks.Properties.Resources.InCallRecording;
			this.InCallRecordingOFF.Image = global::XTreme_Tweaks.Properties.Resources.ButtonOFF_inactive;
			this.InCallRecordingON.Image = global::XTreme_Tweaks.Properties.Resources.ButtonON_inactive;
			this.RightSoftKey.Image = global::XTreme_Tweaks.Properties.Resources.RightSoftKey;
			// The empty slot and the arrow use their own inactive images. The drop box parts get
			// images only when the box is opened, not here.
			this.RightSoftKeyEMPTY.Image = global::XTreme_Tweaks.Properties.Resources.DropBoxNoButton_inactive;
			this.RightSoftKeyArrow.Image = global::XTreme_Tweaks.Properties.Resources.DropBoxArrow_inactive;
			this.SmartTouch.Image = global::XTreme_Tweaks.Properties.Resources.SmartTouch;
			this.SmartTouchOFF.Image = global::XTreme_Tweaks.Properties.Resources.ButtonOFF_inactive;
			this.SmartTouchON.Image = global::XTreme_Tweaks.Properties.Resources.ButtonON_inactive;
			// The BackColor set in InitializeComponent still shows wherever this image does not
			// cover the 150 by 100 box.
			this.LandscapeSUPPORT.Image = global::XTreme_Tweaks.Properties.Resources.LandscapeSUPPORT;
			// All seven separators share the same resource image.
			this.Separator1.Image = global::XTreme_Tweaks.Properties.Resources.LineSeparator;
			this.Separator2.Image = global::XTreme_Tweaks.Properties.Resources.LineSeparator;
			this.Separator3.Image = global::XTreme_Tweaks.Properties.Resources.LineSeparator;
			this.Separator4.Image = global::XTreme_Tweaks.Properties.Resources.LineSeparator;
			this.Separator5.Image = global::XTreme_Tweaks.Properties.Resources.LineSeparator;
			this.Separator6.Image = global::XTreme_Tweaks.Properties.Resources.LineSeparator;
			this.Separator7.Image = global::XTreme_Tweaks.Properties.Resources.LineSeparator;
			//
			// Read Settings from Registry
			//
			try
			{
				// The third argument of Registry.GetValue is the default returned when the value
				// is missing, not a kind filter. A missing value therefore yields the enum
				// RegistryValueKind.String, whose ToString gives "String". That matches no case,
				// so both buttons stay inactive. If the Settings key itself is missing, GetValue
				// returns null, ToString throws, and the empty catch ends all the reads at once.
				object _ReadReg = Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings", "SIMContacts", RegistryValueKind.String);
				// Matching is exact and case-sensitive, so a stored "show" or "On" leaves the row
				// unmarked. All the reads sit inside one try, so a throw while reading any row
				// skips every row below it.
				if (_ReadReg.ToString() == "SHOW") this.SIMContactsSHOW.Image = global::XTreme_Tweaks.Properties.Resources.ButtonSHOW_active;
				if (_ReadReg.ToString() == "HIDE") this.SIMContactsHIDE.Image = global::XTreme_Tweaks.Properties.Resources.ButtonHIDE_active;
				// Each GetValue call replaces the variable, so a missing value in one row yields
				// "String" for that row and does not carry the previous row's word into the next
				// check.
				_ReadReg = Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings", "AutoLock", RegistryValueKind.String);
				if (_ReadReg.ToString() == "ON") this.AutoLockON.Image = global::XTreme_Tweaks.Properties.Resources.ButtonON_active;
				if (_ReadReg.ToString() == "OFF") this.AutoLockOFF.Image = global::XTreme_Tweaks.Properties.Resources.ButtonOFF_active;
				_ReadReg = Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings", "SMSThreading", RegistryValueKind.String);
				if (_ReadReg.ToString() == "ON") this.SMSThreadingON.Image = global::XTreme_Tweaks.Properties.Resources.ButtonON_active;
				if (_ReadReg.ToString() == "OFF") this.SMSThreadingOFF.Image = global::XTreme_Tweaks.Properties.Resources.ButtonOFF_active;
				_ReadReg = Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings", "CustomerFeedback", RegistryValueKind.String);
				if (_ReadReg.ToString() == "ON") this.CustomerFeedbackON.Image = global::XTreme_Tweaks.Properties.Resources.ButtonON_active;
				if (_ReadReg.ToString() == "OFF") this.CustomerFeedbackOFF.Image = global::XTreme_Tweaks.Properties.Resources.ButtonOFF_active;
				_ReadReg = Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings", "ErrorReporting", RegistryValueKind.String);
				if (_ReadReg.ToString() == "ON") this.ErrorReportingON.Image = global::XTreme_Tweaks.Properties.Resources.ButtonON_active;
				if (_ReadReg.ToString() == "OFF") this.ErrorReportingOFF.Image = global::XTreme_Tweaks.Properties.Resources.ButtonOFF_active;
				_ReadReg = Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings", "InCallRecording", RegistryValueKind.String);
				if (_ReadReg.ToString() == "ON") this.InCallRecordingON.Image = global::XTreme_Tweaks.Properties.Resources.ButtonON_active;
				if (_ReadReg.ToString() == "OFF") this.InCallRecordingOFF.Image = global::XTreme_Tweaks.Properties.Resources.ButtonOFF_active;
				_ReadReg = Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings", "SmartTouch", RegistryValueKind.String);
				if (_ReadReg.ToString() == "ON") this.SmartTouchON.Image = global::XTreme_Tweaks.Properties.Resources.ButtonON_active;
				if (_ReadReg.ToString() == "OFF") this.SmartTouchOFF.Image = global::XTreme_Tweaks.Properties.Resources.ButtonOFF_active;
			}
			catch {}
		}
		/// <summary>
		/// Every toggle handler here follows the same order. It shows the H images with the tapped
		/// button pushed, forces them to paint, writes the registry, pauses, and then shows the
		/// final images. Nothing checks the current state, so tapping the already active button
		/// runs the whole sequence again and rewrites the same values.
		/// </summary>
		private void SIMContactsSHOW_Click(object sender, System.EventArgs e)
		{
			//
			// Show SIM Contacts
			//
			this.SIMContacts.Image = global::XTreme_Tweaks.Properties.Resources.SIMContactsH;
			this.SIMContactsHIDE.Image = global::XTreme_Tweaks.Properties.Resources.ButtonHIDE_inactiveH;
			this.SIMContactsSHOW.Image = global::XTreme_Tweaks.Properties.Resources.ButtonSHOW_pushedH;
			// Refresh repaints at once. Without it, the H images would only be scheduled for
			// painting. Thread.Sleep below blocks the message loop, so the final images would
			// replace them before they were ever drawn.
			this.SIMContacts.Refresh();
			this.SIMContactsHIDE.Refresh();
			this.SIMContactsSHOW.Refresh();
			
			// Modify Registry
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings\", "SIMContacts", "SHOW", RegistryValueKind.String);
			// ShowSIM is stored with DWord kind under HKCU\ControlPanel\Phone, and
			// Registry.SetValue creates that key if it does not exist yet. The HIDE handler writes
			// "0" to the same value.
			Registry.SetValue(@"HKEY_CURRENT_USER\ControlPanel\Phone\", "ShowSIM", "1", RegistryValueKind.DWord);
			
			// Blocks the UI thread for 300 ms so the pushed images stay visible. Taps made during
			// the pause wait in the message queue and are handled afterwards.
			System.Threading.Thread.Sleep(300);
			
			// The final images match what Others_Form_Load derives from the stored word "SHOW":
			// SHOW active and HIDE inactive.
			this.SIMContactsSHOW.Image = global::XTreme_Tweaks.Properties.Resources.ButtonSHOW_active;
			this.SIMContactsHIDE.Image = global::XTreme_Tweaks.Properties.Resources.ButtonHIDE_inactive;
			this.SIMContacts.Image = global::XTreme_Tweaks.Properties.Resources.SIMContacts;
			this.SIMContacts.Refresh();
			this.SIMContactsHIDE.Refresh();
			this.SIMContactsSHOW.Refresh();
		}
		/// <summary>
		/// Mirrors SIMContactsSHOW_Click with HIDE pushed and ShowSIM set to 0. The stored word
		/// "HIDE" is the string Others_Form_Load compares against.
		/// </summary>
		private void SIMContactsHIDE_Click(object sender, System.EventArgs e)
		{
			//
			// Hide SIM Contacts
			//
			this.SIMContacts.Image = global::XTreme_Tweaks.Properties.Resources.SIMContactsH;
			this.SIMContactsHIDE.Image = global::XTreme_Tweaks.Properties.Resources.ButtonHIDE_pushedH;
			this.SIMContactsSHOW.Image = global::XTreme_Tweaks.Properties.Resources.ButtonSHOW_inactiveH;
			this.SIMContacts.Refresh();
			this.SIMContactsHIDE.Refresh();
			this.SIMContactsSHOW.Refresh();
			
			// Modify Registry
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings\", "SIMContacts", "HIDE", RegistryValueKind.String);
			Registry.SetValue(@"HKEY_CURRENT_USER\ControlPanel\Phone\", "ShowSIM", "0", RegistryValueKind.DWord);
			
			System.Threading.Thread.Sleep(300);
						
			this.SIMContacts.Image = global::XTreme_Tweaks.Properties.Resources.SIMContacts;
			this.SIMContactsHIDE.Image = global::XTreme_Tweaks.Properties.Resources.ButtonHIDE_active;
			this.SIMContactsSHOW.Image = global::XTreme_Tweaks.Properties.Resources.ButtonSHOW_inactive;
			this.SIMContacts.Refresh();
			this.SIMContactsHIDE.Refresh();
			this.SIMContactsSHOW.Refresh();
		}
		/// <summary>
		/// Both BackLight values are written with DWord kind under HKCU\ControlPanel\BackLight, and
		/// Registry.SetValue creates that key if it is missing.
		/// </summary>
		private void AutoLockON_Click(object sender, System.EventArgs e)
		{
			//
			// Enable Autolock
			//
			this.AutoLock.Image = global::XTreme_Tweaks.Properties.Resources.AutoLockH;
			this.AutoLockOFF.Image = global::XTreme_Tweaks.Properties.Resources.ButtonOFF_inactiveH;
			this.AutoLockON.Image = global::XTreme_Tweaks.Properties.Resources.ButtonON_pushedH;
			this.AutoLock.Refresh();
			this.AutoLockOFF.Refresh();
			this.AutoLockON.Refresh();
			
			// Modify Registry
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings\", "AutoLock", "ON", RegistryValueKind.String);
			Registry.SetValue(@"HKEY_CURRENT_USER\ControlPanel\BackLight", "AutoDeviceLockEnable", "1", RegistryValueKind.DWord);
			// The timeout is a fixed 50. No control on this page lets the user choose another
			// value.
			Registry.SetValue(@"HKEY_CURRENT_USER\ControlPanel\BackLight", "AutoDeviceLockTimeout", "50", RegistryValueKind.DWord);
			
			System.Threading.Thread.Sleep(300);

			// ON ends active and OFF inactive, the same pair Others_Form_Load sets when the stored
			// word is "ON".
			this.AutoLock.Image = global::XTreme_Tweaks.Properties.Resources.AutoLock;
			this.AutoLockOFF.Image = global::XTreme_Tweaks.Properties.Resources.ButtonOFF_inactive;
			this.AutoLockON.Image = global::XTreme_Tweaks.Properties.Resources.ButtonON_active;
			this.AutoLock.Refresh();
			this.AutoLockOFF.Refresh();
			this.AutoLockON.Refresh();
		}
		/// <summary>
		/// Disabling opens the existing key instead of calling Registry.SetValue, so unlike the
		/// enable path it never creates the BackLight key.
		/// </summary>
		private void AutoLockOFF_Click(object sender, System.EventArgs e)
		{
			//
			// Disable Autolock
			//
			this.AutoLock.Image = global::XTreme_Tweaks.Properties.Resources.AutoLockH;
			this.AutoLockOFF.Image = global::XTreme_Tweaks.Properties.Resources.ButtonOFF_pushedH;
			this.AutoLockON.Image = global::XTreme_Tweaks.Properties.Resources.ButtonON_inactiveH;
			this.AutoLock.Refresh();
			this.AutoLockOFF.Refresh();
			this.AutoLockON.Refresh();
			
			// Modify Registry
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings\", "AutoLock", "OFF", RegistryValueKind.String);
			// Disabling removes both values rather than writing zeros, and the enable handler
			// recreates them. If AutoDeviceLockEnable is absent, the timeout is still deleted.
			try
			{
				RegistryKey myKeyBackLight;
				// Opened with write access because DeleteValue needs it. If the key is missing,
				// OpenSubKey returns null and the next line throws a NullReferenceException, which
				// the empty catch absorbs. By then the stored word already reads OFF.
				myKeyBackLight = Registry.CurrentUser.OpenSubKey(@"ControlPanel\BackLight", true);
			myKeyBackLight.DeleteValue("AutoDeviceLockEnable", false);
				myKeyBackLight.DeleteValue("AutoDeviceLockTimeout", false);
				myKeyBackLight.Close();
			}
			catch {}
			
			System.Threading.Thread.Sleep(300);
			
			this.AutoLock.Image = global::XTreme_Tweaks.Properties.Resources.AutoLock;
			this.AutoLockOFF.Image = global::XTreme_Tweaks.Properties.Resources.ButtonOFF_active;
			this.AutoLockON.Image = global::XTreme_Tweaks.Properties.Resources.ButtonON_inactive;
			this.AutoLock.Refresh();
			this.AutoLockOFF.Refresh();
			this.AutoLockON.Refresh();
		}
		/// <summary>
		/// Removal goes through OpenSubKey on HKCU and needs the OEM key to exist already. The OFF
		/// handler instead uses Registry.SetValue, which creates the key when needed.
		/// </summary>
		private void SMSThreadingON_Click(object sender, System.EventArgs e)
		{
			//
			// Enable Threading
			//
			this.SMSThreading.Image = global::XTreme_Tweaks.Properties.Resources.SMSThreadingH;
			this.SMSThreadingOFF.Image = global::XTreme_Tweaks.Properties.Resources.ButtonOFF_inactiveH;
			this.SMSThreadingON.Image = global::XTreme_Tweaks.Properties.Resources.ButtonON_pushedH;
			this.SMSThreading.Refresh();
			this.SMSThreadingOFF.Refresh();
			this.SMSThreadingON.Refresh();
			
			// Modify Registry
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings\", "SMSThreading", "ON", RegistryValueKind.String);
			// Threading on is represented by the absence of SMSInboxThreadingDisabled, so the
			// value is deleted. A missing OEM key throws and a missing value is passed over, both
			// leaving the same end state.
			try
			{
				RegistryKey myKeySMSThreading;
				myKeySMSThreading = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Inbox\Settings\OEM",true);
				myKeySMSThreading.DeleteValue("SMSInboxThreadingDisabled",false);
				myKeySMSThreading.Close();
			}
			catch {}
			
			System.Threading.Thread.Sleep(300);
			
			this.SMSThreading.Image = global::XTreme_Tweaks.Properties.Resources.SMSThreading;
			this.SMSThreadingOFF.Image = global::XTreme_Tweaks.Properties.Resources.ButtonOFF_inactive;
			this.SMSThreadingON.Image = global::XTreme_Tweaks.Properties.Resources.ButtonON_active;
			this.SMSThreading.Refresh();
			this.SMSThreadingOFF.Refresh();
			this.SMSThreadingON.Refresh();
		}
		private void SMSThreadingOFF_Click(object sender, System.EventArgs e)
		{
			//
			// Disable Threading
			//
			this.SMSThreading.Image = global::XTreme_Tweaks.Properties.Resources.SMSThreadingH;
			this.SMSThreadingOFF.Image = global::XTreme_Tweaks.Properties.Resources.ButtonOFF_pushedH;
			this.SMSThreadingON.Image = global::XTreme_Tweaks.Properties.Resources.ButtonON_inactiveH;
			this.SMSThreading.Refresh();
			this.SMSThreadingOFF.Refresh();
			this.SMSThreadingON.Refresh();
			
			// Modify Registry
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings\", "SMSThreading", "OFF", RegistryValueKind.String);
			// Stored with DWord kind, and the HKCU OEM key is created if absent, so this direction
			// does not depend on an earlier enable having found the key.
			Registry.SetValue(@"HKEY_CURRENT_USER\Software\Microsoft\Inbox\Settings\OEM", "SMSInboxThreadingDisabled", "1", RegistryValueKind.DWord);
			
			System.Threading.Thread.Sleep(300);
						
			this.SMSThreading.Image = global::XTreme_Tweaks.Properties.Resources.SMSThreading;
			this.SMSThreadingOFF.Image = global::XTreme_Tweaks.Properties.Resources.ButtonOFF_active;
			this.SMSThreadingON.Image = global::XTreme_Tweaks.Properties.Resources.ButtonON_inactive;
			this.SMSThreading.Refresh();
			this.SMSThreadingOFF.Refresh();
			this.SMSThreadingON.Refresh();
		}
		/// <summary>
		/// The Hide value lives under HKLM\ControlPanel\Customer Feedback, so this handler and the
		/// OFF handler both write to HKLM. The stored word is written first, before any system
		/// change.
		/// </summary>
		private void CustomerFeedbackON_Click(object sender, System.EventArgs e)
		{
			//
			// Enable Customer Feedback
			//
			this.CustomerFeedback.Image = global::XTreme_Tweaks.Properties.Resources.CustomerFeedbackH;
			this.CustomerFeedbackOFF.Image = global::XTreme_Tweaks.Properties.Resources.ButtonOFF_inactiveH;
			this.CustomerFeedbackON.Image = global::XTreme_Tweaks.Properties.Resources.ButtonON_pushedH;
			this.CustomerFeedback.Refresh();
			this.CustomerFeedbackOFF.Refresh();
			this.CustomerFeedbackON.Refresh();
			
			// Modify Registry
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings\", "CustomerFeedback", "ON", RegistryValueKind.String);
			// Shown means no Hide value exists; an absent key throws and is ignored, and an absent
			// value is passed over.
			try
			{
				RegistryKey myKeyCustomerFeedback;
				myKeyCustomerFeedback = Registry.LocalMachine.OpenSubKey(@"ControlPanel\Customer Feedback",true);
				myKeyCustomerFeedback.DeleteValue("Hide", false);
				myKeyCustomerFeedback.Close();
			}
			catch {}
						
			System.Threading.Thread.Sleep(300);
			
			this.CustomerFeedback.Image = global::XTreme_Tweaks.Properties.Resources.CustomerFeedback;
			this.CustomerFeedbackOFF.Image = global::XTreme_Tweaks.Properties.Resources.ButtonOFF_inactive;
			this.CustomerFeedbackON.Image = global::XTreme_Tweaks.Properties.Resources.ButtonON_active;
			this.CustomerFeedback.Refresh();
			this.CustomerFeedbackOFF.Refresh();
			this.CustomerFeedbackON.Refresh();
		}
		private void CustomerFeedbackOFF_Click(object sender, System.EventArgs e)
		{
			//
			// Disable Customer Feedback
			//
			this.CustomerFeedback.Image = global::XTreme_Tweaks.Properties.Resources.CustomerFeedbackH;
			this.CustomerFeedbackOFF.Image = global::XTreme_Tweaks.Properties.Resources.ButtonOFF_pushedH;
			this.CustomerFeedbackON.Image = global::XTreme_Tweaks.Properties.Resources.ButtonON_inactiveH;
			this.CustomerFeedback.Refresh();
			this.CustomerFeedbackOFF.Refresh();
			this.CustomerFeedbackON.Refresh();
			
			// Modify Registry
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings\", "CustomerFeedback", "OFF", RegistryValueKind.String);
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\ControlPanel\Customer Feedback\", "Hide", "1", RegistryValueKind.DWord);
			
			// This handler pauses 500 ms instead of the 300 ms used elsewhere, so its pushed
			// images stay up longer.
			System.Threading.Thread.Sleep(500);
			
			this.CustomerFeedback.Image = global::XTreme_Tweaks.Properties.Resources.CustomerFeedback;
			this.CustomerFeedbackOFF.Image = global::XTreme_Tweaks.Properties.Resources.ButtonOFF_active;
			this.CustomerFeedbackON.Image = global::XTreme_Tweaks.Properties.Resources.ButtonON_inactive;
			this.CustomerFeedback.Refresh();
			this.CustomerFeedbackOFF.Refresh();
			this.CustomerFeedbackON.Refresh();
		}
		/// <summary>
		/// Error reporting uses two HKLM keys: Hide under ControlPanel\Error Reporting and
		/// DumpEnabled under System\ErrorReporting\DumpSettings. Enabling deletes Hide and sets
		/// DumpEnabled to 1. Disabling writes Hide as 1 and DumpEnabled as 0.
		/// </summary>
		private void ErrorReportingON_Click(object sender, System.EventArgs e)
		{
			//
			// Enable Error Reporting
			//
			this.ErrorReporting.Image = global::XTreme_Tweaks.Properties.Resources.ErrorReportingH;
			this.ErrorReportingOFF.Image = global::XTreme_Tweaks.Properties.Resources.ButtonOFF_inactiveH;
			this.ErrorReportingON.Image = global::XTreme_Tweaks.Properties.Resources.ButtonON_pushedH;
			this.ErrorReporting.Refresh();
			this.ErrorReportingOFF.Refresh();
			this.ErrorReportingON.Refresh();
			
			// Modify Registry
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings\", "ErrorReporting", "ON", RegistryValueKind.String);
			// Only the Hide deletion sits in the try. A missing ControlPanel\Error Reporting key
			// is absorbed there, and the DumpEnabled write after it still runs.
			try
			{
				RegistryKey myKeyErrorReporting;
				myKeyErrorReporting = Registry.LocalMachine.OpenSubKey(@"ControlPanel\Error Reporting",true);
				myKeyErrorReporting.DeleteValue("Hide", false);
				myKeyErrorReporting.Close();
			}
			catch {}
			// DumpEnabled is written, not deleted, in both directions. Registry.SetValue creates
			// DumpSettings if it is absent. An exception here is not caught, so it ends the
			// handler before the pause and the final images.
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\System\ErrorReporting\DumpSettings", "DumpEnabled", "1", RegistryValueKind.DWord);

			System.Threading.Thread.Sleep(300);
			
			this.ErrorReporting.Image = global::XTreme_Tweaks.Properties.Resources.ErrorReporting;
			this.ErrorReportingOFF.Image = global::XTreme_Tweaks.Properties.Resources.ButtonOFF_inactive;
			this.ErrorReportingON.Image = global::XTreme_Tweaks.Properties.Resources.ButtonON_active;
			this.ErrorReporting.Refresh();
			this.ErrorReportingOFF.Refresh();
			this.ErrorReportingON.Refresh();
		}
		private void ErrorReportingOFF_Click(object sender, System.EventArgs e)
		{
			//
			// Disable Error Reporting
			//
			this.ErrorReporting.Image = global::XTreme_Tweaks.Properties.Resources.ErrorReportingH;
			this.ErrorReportingOFF.Image = global::XTreme_Tweaks.Properties.Resources.ButtonOFF_pushedH;
			this.ErrorReportingON.Image = global::XTreme_Tweaks.Properties.Resources.ButtonON_inactiveH;
			this.ErrorReporting.Refresh();
			this.ErrorReportingOFF.Refresh();
			this.ErrorReportingON.Refresh();
			
			// Modify Registry
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings\", "ErrorReporting", "OFF", RegistryValueKind.String);
			// Both system writes here sit outside any try, and each creates its key as needed.
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\ControlPanel\Error Reporting\", "Hide", "1", RegistryValueKind.DWord);
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\System\ErrorReporting\DumpSettings", "DumpEnabled", "0", RegistryValueKind.DWord);
			
			System.Threading.Thread.Sleep(300);
			
			this.ErrorReporting.Image = global::XTreme_Tweaks.Properties.Resources.ErrorReporting;
			this.ErrorReportingOFF.Image = global::XTreme_Tweaks.Properties.Resources.ButtonOFF_active;
			this.ErrorReportingON.Image = global::XTreme_Tweaks.Properties.Resources.ButtonON_inactive;
			this.ErrorReporting.Refresh();
			this.ErrorReportingOFF.Refresh();
			this.ErrorReportingON.Refresh();
		}
		/// <summary>
		/// Enabling sets three DWord values to 1 across two HKLM keys, System\AudioRecording and
		/// Software\Microsoft\Voice. InCallRecordingOFF_Click deletes the same three, so a value
		/// added here needs a matching deletion there.
		/// </summary>
		private void InCallRecordingON_Click(object sender, System.EventArgs e)
		{
			//
			// Enable In-Call Recording
			//
			this.InCallRecording.Image = global::XTreme_Tweaks.Properties.Resources.InCallRecordingH;
			this.InCallRecordingOFF.Image = global::XTreme_Tweaks.Properties.Resources.ButtonOFF_inactiveH;
			this.InCallRecordingON.Image = global::XTreme_Tweaks.Properties.Resources.ButtonON_pushedH;
			this.InCallRecording.Refresh();
			this.InCallRecordingOFF.Refresh();
			this.InCallRecordingON.Refresh();
			
			// Modify Registry
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings\", "InCallRecording", "ON", RegistryValueKind.String);
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\System\AudioRecording", "Enabled", "1", RegistryValueKind.DWord);
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\Microsoft\Voice", "EnableCallRecordMenuItem", "1", RegistryValueKind.DWord);
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\Microsoft\Voice", "AllowInCallRecording", "1", RegistryValueKind.DWord);
			
			System.Threading.Thread.Sleep(300);
			
			// No Refresh follows these assignments. Setting Image invalidates each box, so the
			// final images paint once the handler returns to the message loop.
			this.InCallRecording.Image = global::XTreme_Tweaks.Properties.Resources.InCallRecording;
			this.InCallRecordingOFF.Image = global::XTreme_Tweaks.Properties.Resources.ButtonOFF_inactive;
			this.InCallRecordingON.Image = global::XTreme_Tweaks.Properties.Resources.ButtonON_active;
		}
		private void InCallRecordingOFF_Click(object sender, System.EventArgs e)
		{
			//
			// Disable In-Call Recording
			//
			this.InCallRecording.Image = global::XTreme_Tweaks.Properties.Resources.InCallRecordingH;
			this.InCallRecordingOFF.Image = global::XTreme_Tweaks.Properties.Resources.ButtonOFF_pushedH;
			this.InCallRecordingON.Image = global::XTreme_Tweaks.Properties.Resources.ButtonON_inactiveH;
			this.InCallRecording.Refresh();
			this.InCallRecordingOFF.Refresh();
			this.InCallRecordingON.Refresh();
			
			// Modify Registry
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings\", "InCallRecording", "OFF", RegistryValueKind.String);
			// The deletions happen in order; if Enabled is missing, both Voice values are still
			// deleted.
			try
			{
				RegistryKey myKeyAudioRecording;
				// The AudioRecording key is opened first. If that key is missing, the null result
				// makes DeleteValue throw, and the catch skips the Voice key entirely, leaving
				// both Voice values in place.
				myKeyAudioRecording = Registry.LocalMachine.OpenSubKey(@"System\AudioRecording",true);
				myKeyAudioRecording.DeleteValue("Enabled", false);
				myKeyAudioRecording.Close();
				RegistryKey myKeyICR;
				myKeyICR = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Voice",true);
				myKeyICR.DeleteValue("EnableCallRecordMenuItem", false);
				myKeyICR.DeleteValue("AllowInCallRecording", false);
				myKeyICR.Close();
			}
			catch {}
			
			System.Threading.Thread.Sleep(300);
			
			this.InCallRecording.Image = global::XTreme_Tweaks.Properties.Resources.InCallRecording;
			this.InCallRecordingOFF.Image = global::XTreme_Tweaks.Properties.Resources.ButtonOFF_active;
			this.InCallRecordingON.Image = global::XTreme_Tweaks.Properties.Resources.ButtonON_inactive;
			this.InCallRecording.Refresh();
			this.InCallRecordingOFF.Refresh();
			this.InCallRecordingON.Refresh();
		}
		/// <summary>
		/// Opens the drop box in two phases. First the row shows its H images with the arrow active
		/// for the 300 ms pause. Then the box and its parts appear with every choice inactive, the
		/// row returns to its normal images, and the stored RightSoftKey word marks the current
		/// choice.
		/// </summary>
		private void RightSoftKeyArrow_Click(object sender, System.EventArgs e)
		{
			//
			// Open Right Soft Key
			//
			this.RightSoftKey.Image = global::XTreme_Tweaks.Properties.Resources.RightSoftKeyH;
			this.RightSoftKeyEMPTY.Image = global::XTreme_Tweaks.Properties.Resources.DropBoxNoButton_inactiveH;
			this.RightSoftKeyArrow.Image = global::XTreme_Tweaks.Properties.Resources.DropBoxArrow_activeH;
			this.RightSoftKey.Refresh();
			this.RightSoftKeyEMPTY.Refresh();
			this.RightSoftKeyArrow.Refresh();
			
			System.Threading.Thread.Sleep(300);
			
			// Every choice is reset to inactive on each open, so an active image left from an
			// earlier open, such as ButtonX after a close, does not carry over.
			this.RightSoftKeyDropBox.Image = global::XTreme_Tweaks.Properties.Resources.DropBox;
			this.RightSoftKeyDropBox_ButtonX.Image = global::XTreme_Tweaks.Properties.Resources.DropBoxButtonX_inactive;
			this.RightSoftKeyDropBox_CommMan.Image = global::XTreme_Tweaks.Properties.Resources.DropBox_CommMan_inactive;
			this.RightSoftKeyDropBox_FileExplorer.Image = global::XTreme_Tweaks.Properties.Resources.DropBox_FileExplorer_inactive;
			this.RightSoftKeyDropBox_Default.Image = global::XTreme_Tweaks.Properties.Resources.DropBox_Default_inactive;
			// Show only sets Visible. Which part is drawn over which comes from the order of the
			// panel's Controls, where the choices and ButtonX come before the box.
			this.RightSoftKeyDropBox.Show();
			this.RightSoftKeyDropBox_ButtonX.Show();
			this.RightSoftKeyDropBox_CommMan.Show();
			this.RightSoftKeyDropBox_FileExplorer.Show();
			this.RightSoftKeyDropBox_Default.Show();
			// The row is restored while the box is already visible, so the box appears below a row
			// in its normal state.
			this.RightSoftKey.Image = global::XTreme_Tweaks.Properties.Resources.RightSoftKey;
			this.RightSoftKeyEMPTY.Image = global::XTreme_Tweaks.Properties.Resources.DropBoxNoButton_inactive;
			this.RightSoftKeyArrow.Image = global::XTreme_Tweaks.Properties.Resources.DropBoxArrow_inactive;
			this.RightSoftKey.Refresh();
			this.RightSoftKeyEMPTY.Refresh();
			this.RightSoftKeyArrow.Refresh();
			
			try
			{
				// The default argument behaves as it does in Others_Form_Load. A missing
				// RightSoftKey value gives "String" and nothing is marked, and a missing Settings
				// key throws into the catch. The words compared are those the three choice
				// handlers below write: "CommMan", "FileExplorer" and "Default".
				object _ReadReg = Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings", "RightSoftKey", RegistryValueKind.String);
				if (_ReadReg.ToString() == "CommMan") this.RightSoftKeyDropBox_CommMan.Image = global::XTreme_Tweaks.Properties.Resources.DropBox_CommMan_active;
				if (_ReadReg.ToString() == "FileExplorer") this.RightSoftKeyDropBox_FileExplorer.Image = global::XTreme_Tweaks.Properties.Resources.DropBox_FileExplorer_active;
				if (_ReadReg.ToString() == "Default") this.RightSoftKeyDropBox_Default.Image = global::XTreme_Tweaks.Properties.Resources.DropBox_Default_active;
			}
			catch {}

		}
		/// <summary>
		/// Closing writes nothing to the registry. It only shows ButtonX active for 300 ms and then
		/// hides all five parts. ButtonX keeps its active image while hidden, and the next open
		/// resets it.
		/// </summary>
		private void RightSoftKeyDropBox_ButtonX_Click(object sender, System.EventArgs e)
		{
			//
			// Close Right Soft Key
			//
			this.RightSoftKeyDropBox_ButtonX.Image = global::XTreme_Tweaks.Properties.Resources.DropBoxButtonX_active;
			this.RightSoftKeyDropBox_ButtonX.Refresh();
			
			System.Threading.Thread.Sleep(300);
			
			this.RightSoftKeyDropBox.Hide();
			this.RightSoftKeyDropBox_ButtonX.Hide();
			this.RightSoftKeyDropBox_CommMan.Hide();
			this.RightSoftKeyDropBox_FileExplorer.Hide();
			this.RightSoftKeyDropBox_Default.Hide();
		}
		/// <summary>
		/// Each choice handler marks its own entry active and the other two inactive, then pauses.
		/// It writes the soft-key pair under HKLM\Software\Microsoft\CHome\CClock and the stored
		/// word, then hides the box. Its own image goes back to inactive before hiding, and the
		/// next open resets all three anyway.
		/// </summary>
		private void RightSoftKeyDropBox_CommMan_Click(object sender, System.EventArgs e)
		{
			//
			// CommManager
			//
			this.RightSoftKeyDropBox_CommMan.Image = global::XTreme_Tweaks.Properties.Resources.DropBox_CommMan_active;
			this.RightSoftKeyDropBox_CommMan.Refresh();
			this.RightSoftKeyDropBox_FileExplorer.Image = global::XTreme_Tweaks.Properties.Resources.DropBox_FileExplorer_inactive;
			this.RightSoftKeyDropBox_FileExplorer.Refresh();
			this.RightSoftKeyDropBox_Default.Image = global::XTreme_Tweaks.Properties.Resources.DropBox_Default_inactive;
			this.RightSoftKeyDropBox_Default.Refresh();
			
			System.Threading.Thread.Sleep(300);
			
			// SK2URL receives an executable name and SK2TEXT a short caption. Each choice handler
			// writes the two as a pair, so they never come from different choices.
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\Microsoft\CHome\CClock", "SK2URL", "CommManager.exe", RegistryValueKind.String);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\Microsoft\CHome\CClock", "SK2TEXT", "Comm Man", RegistryValueKind.String); 
			// "CommMan" is the exact string RightSoftKeyArrow_Click compares against to mark this
			// entry as the current choice.
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings\", "RightSoftKey", "CommMan", RegistryValueKind.String); 
			
			this.RightSoftKeyDropBox_CommMan.Image = global::XTreme_Tweaks.Properties.Resources.DropBox_CommMan_inactive;
			
			this.RightSoftKeyDropBox.Hide();
			this.RightSoftKeyDropBox_ButtonX.Hide();
			this.RightSoftKeyDropBox_CommMan.Hide();
			this.RightSoftKeyDropBox_FileExplorer.Hide();
			this.RightSoftKeyDropBox_Default.Hide();
		}
		/// <summary>
		/// Runs the same sequence as the CommMan choice, with File Explorer marked active and
		/// "FileExplorer" stored.
		/// </summary>
		private void RightSoftKeyDropBox_FileExplorer_Click(object sender, System.EventArgs e)
		{
			//
			// File Explorer
			//
			this.RightSoftKeyDropBox_CommMan.Image = global::XTreme_Tweaks.Properties.Resources.DropBox_CommMan_inactive;
			this.RightSoftKeyDropBox_CommMan.Refresh();
			this.RightSoftKeyDropBox_FileExplorer.Image = global::XTreme_Tweaks.Properties.Resources.DropBox_FileExplorer_active;
			this.RightSoftKeyDropBox_FileExplorer.Refresh();
			this.RightSoftKeyDropBox_Default.Image = global::XTreme_Tweaks.Properties.Resources.DropBox_Default_inactive;
			this.RightSoftKeyDropBox_Default.Refresh();
			
			System.Threading.Thread.Sleep(300);
			
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\Microsoft\CHome\CClock", "SK2URL", "fexplore.exe", RegistryValueKind.String);
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\Microsoft\CHome\CClock", "SK2TEXT", "File Explorer", RegistryValueKind.String); 
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings\", "RightSoftKey", "FileExplorer", RegistryValueKind.String); 
			
			this.RightSoftKeyDropBox_FileExplorer.Image = global::XTreme_Tweaks.Properties.Resources.DropBox_FileExplorer_inactive;
			
			this.RightSoftKeyDropBox.Hide();
			this.RightSoftKeyDropBox_ButtonX.Hide();
			this.RightSoftKeyDropBox_CommMan.Hide();
			this.RightSoftKeyDropBox_FileExplorer.Hide();
			this.RightSoftKeyDropBox_Default.Hide();
		}
		/// <summary>
		/// Runs the same sequence for the third choice, which stores the word "Default".
		/// </summary>
		private void RightSoftKeyDropBox_Default_Click(object sender, System.EventArgs e)
		{
			//
			// HTC Set
			//
			this.RightSoftKeyDropBox_CommMan.Image = global::XTreme_Tweaks.Properties.Resources.DropBox_CommMan_inactive;
			this.RightSoftKeyDropBox_CommMan.Refresh();
			this.RightSoftKeyDropBox_FileExplorer.Image = global::XTreme_Tweaks.Properties.Resources.DropBox_FileExplorer_inactive;
			this.RightSoftKeyDropBox_FileExplorer.Refresh();
			this.RightSoftKeyDropBox_Default.Image = global::XTreme_Tweaks.Properties.Resources.DropBox_Default_active;
			this.RightSoftKeyDropBox_Default.Refresh();
			
			System.Threading.Thread.Sleep(300);
			
			// Unlike the other two choices, this SK2URL value is not an executable name. It is
			// written verbatim, together with the caption Set.
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\Microsoft\CHome\CClock", "SK2URL", ":MSCLOCK;AppRunToHandleNotification", RegistryValueKind.String);
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\Microsoft\CHome\CClock", "SK2TEXT", "Set", RegistryValueKind.String); 
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings\", "RightSoftKey", "Default", RegistryValueKind.String); 

						
			this.RightSoftKeyDropBox_Default.Image = global::XTreme_Tweaks.Properties.Resources.DropBox_Default_inactive;
			
			this.RightSoftKeyDropBox.Hide();
			this.RightSoftKeyDropBox_ButtonX.Hide();
			this.RightSoftKeyDropBox_CommMan.Hide();
			this.RightSoftKeyDropBox_FileExplorer.Hide();
			this.RightSoftKeyDropBox_Default.Hide();
		}
		/// <summary>
		/// Writes one key per app under HKLM\Software\HTC\SmartTouch, 37 in all. Each key gets a
		/// ClassName string plus Mode 4 and WheelCount 2 as DWords, and Registry.SetValue creates
		/// the key on first write. SmartTouchOFF_Click deletes the whole SmartTouch tree, so
		/// turning SmartTouch on again rebuilds everything from this list.
		/// </summary>
		private void SmartTouchON_Click(object sender, System.EventArgs e)
		{
			//
			// Enable SmartTouch
			//
			this.SmartTouch.Image = global::XTreme_Tweaks.Properties.Resources.SmartTouchH;
			this.SmartTouchOFF.Image = global::XTreme_Tweaks.Properties.Resources.ButtonOFF_inactiveH;
			this.SmartTouchON.Image = global::XTreme_Tweaks.Properties.Resources.ButtonON_pushedH;
			this.SmartTouch.Refresh();
			this.SmartTouchOFF.Refresh();
			this.SmartTouchON.Refresh();
			
			// Modify Registry
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings\", "SmartTouch", "ON", RegistryValueKind.String);
			// The key name under SmartTouch is only a label. ClassName carries the value that
			// differs per app, while Mode and WheelCount are the same for every entry.
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Adobe Reader", "ClassName", "Adobe Reader", RegistryValueKind.String);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Adobe Reader", "Mode", "4", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Adobe Reader", "WheelCount", "2", RegistryValueKind.DWord);  
			// Album is the only entry with FirstThreshold and Threshold. SmartTouchOFF_Click
			// deletes both, so the two lists must stay in step.
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Album", "ClassName", "HTCAlbumClass", RegistryValueKind.String);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Album", "Mode", "4", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Album", "WheelCount", "2", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Album", "FirstThreshold", "8", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Album", "Threshold", "3", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Calculator", "ClassName", "CalculatorMain", RegistryValueKind.String);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Calculator", "Mode", "4", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Calculator", "WheelCount", "2", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Calendar", "ClassName", "Calendar", RegistryValueKind.String);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Calendar", "Mode", "4", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Calendar", "WheelCount", "2", RegistryValueKind.DWord);  
			// ClassName values are not unique. Call History and Phone 2 both use MSClog, Dialog
			// and Phone both use Dialog, and Outlook E-mail and SMS / MMS both use Inbox.MainWnd.
			// Each entry still gets its own key.
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Call History", "ClassName", "MSClog", RegistryValueKind.String);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Call History", "Mode", "4", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Call History", "WheelCount", "2", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Contacts", "ClassName", "MSContactsUI", RegistryValueKind.String);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Contacts", "Mode", "4", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Contacts", "WheelCount", "2", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Desktop", "ClassName", "DesktopExplorerWindow", RegistryValueKind.String);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Desktop", "Mode", "4", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Desktop", "WheelCount", "2", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Dialog", "ClassName", "Dialog", RegistryValueKind.String);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Dialog", "Mode", "4", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Dialog", "WheelCount", "2", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Excel Mobile", "ClassName", "BOOKWIN", RegistryValueKind.String);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Excel Mobile", "Mode", "4", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Excel Mobile", "WheelCount", "2", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Explore", "ClassName", "Explore", RegistryValueKind.String);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Explore", "Mode", "4", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Explore", "WheelCount", "2", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\File Explorer", "ClassName", "FEXPLORE", RegistryValueKind.String);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\File Explorer", "Mode", "4", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\File Explorer", "WheelCount", "2", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Internet Explorer", "ClassName", "IEMobile", RegistryValueKind.String);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Internet Explorer", "Mode", "4", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Internet Explorer", "WheelCount", "2", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\JBlend", "ClassName", "JBlend_VM", RegistryValueKind.String);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\JBlend", "Mode", "4", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\JBlend", "WheelCount", "2", RegistryValueKind.DWord);  
			// Live Search, MSN Money and MSN Weather use RIAHost_1, RIAHost_2 and RIAHost_3, so
			// their ClassName values differ only in the trailing digit.
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Live Search", "ClassName", "RIAHost_1", RegistryValueKind.String);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Live Search", "Mode", "4", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Live Search", "WheelCount", "2", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\MP3 Trimmer", "ClassName", "MP3TRIMMER", RegistryValueKind.String);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\MP3 Trimmer", "Mode", "4", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\MP3 Trimmer", "WheelCount", "2", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\MSN Money", "ClassName", "RIAHost_2", RegistryValueKind.String);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\MSN Money", "Mode", "4", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\MSN Money", "WheelCount", "2", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\MSN Weather", "ClassName", "RIAHost_3", RegistryValueKind.String);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\MSN Weather", "Mode", "4", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\MSN Weather", "WheelCount", "2", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Notes", "ClassName", "Worker", RegistryValueKind.String);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Notes", "Mode", "4", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Notes", "WheelCount", "2", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\OneNote Mobile", "ClassName", "OneNoteApp", RegistryValueKind.String);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\OneNote Mobile", "Mode", "4", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\OneNote Mobile", "WheelCount", "2", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Opera Browser", "ClassName", "OPERA-ML-MAINWNDCLASS", RegistryValueKind.String);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Opera Browser", "Mode", "4", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Opera Browser", "WheelCount", "2", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\OperaMobile", "ClassName", "Opera_MainWndClass", RegistryValueKind.String);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\OperaMobile", "Mode", "4", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\OperaMobile", "WheelCount", "2", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Outlook E-mail", "ClassName", "Inbox.MainWnd", RegistryValueKind.String);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Outlook E-mail", "Mode", "4", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Outlook E-mail", "WheelCount", "2", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Phone", "ClassName", "Dialog", RegistryValueKind.String);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Phone", "Mode", "4", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Phone", "WheelCount", "2", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Phone 2", "ClassName", "MSClog", RegistryValueKind.String);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Phone 2", "Mode", "4", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Phone 2", "WheelCount", "2", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Pictures & Videos", "ClassName", "PICTURESAPP", RegistryValueKind.String);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Pictures & Videos", "Mode", "4", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Pictures & Videos", "WheelCount", "2", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\PowerPoint Mobile", "ClassName", "BlackWindow", RegistryValueKind.String);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\PowerPoint Mobile", "Mode", "4", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\PowerPoint Mobile", "WheelCount", "2", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\RescoExplorer", "ClassName", "RESCO_EXPLORER_CLASS", RegistryValueKind.String);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\RescoExplorer", "Mode", "4", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\RescoExplorer", "WheelCount", "2", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\SMS / MMS", "ClassName", "Inbox.MainWnd", RegistryValueKind.String);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\SMS / MMS", "Mode", "4", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\SMS / MMS", "WheelCount", "2", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Start", "ClassName", "MSSTARTMENU", RegistryValueKind.String);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Start", "Mode", "4", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Start", "WheelCount", "2", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Streaming Media Player", "ClassName", "WCE_Streaming_Viewer_Window", RegistryValueKind.String);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Streaming Media Player", "Mode", "4", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Streaming Media Player", "WheelCount", "2", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Tasks", "ClassName", "Tasks Application", RegistryValueKind.String);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Tasks", "Mode", "4", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Tasks", "WheelCount", "2", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Windows Live", "ClassName", "WLM Deck", RegistryValueKind.String);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Windows Live", "Mode", "4", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Windows Live", "WheelCount", "2", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Windows Live 2", "ClassName", "Messenger.Container.WndClass", RegistryValueKind.String);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Windows Live 2", "Mode", "4", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Windows Live 2", "WheelCount", "2", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Windows Media", "ClassName", "WMP for Mobile Devices", RegistryValueKind.String);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Windows Media", "Mode", "4", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Windows Media", "WheelCount", "2", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Word Mobile", "ClassName", "Pocket Word", RegistryValueKind.String);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Word Mobile", "Mode", "4", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\Word Mobile", "WheelCount", "2", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\YouTube", "ClassName", "HTCYOUTUBE", RegistryValueKind.String);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\YouTube", "Mode", "4", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\YouTube", "WheelCount", "2", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\ZIP", "ClassName", "WCE_IA_Zip_Mai", RegistryValueKind.String);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\ZIP", "Mode", "4", RegistryValueKind.DWord);  
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\HTC\SmartTouch\ZIP", "WheelCount", "2", RegistryValueKind.DWord);  
			
			// The pause and final images come only after all the writes. None of the writes are in
			// a try, so an exception from any of them leaves the pushed images showing and skips
			// the rest of the list.
			System.Threading.Thread.Sleep(300);
			
			this.SmartTouch.Image = global::XTreme_Tweaks.Properties.Resources.SmartTouch;
			this.SmartTouchOFF.Image = global::XTreme_Tweaks.Properties.Resources.ButtonOFF_inactive;
			this.SmartTouchON.Image = global::XTreme_Tweaks.Properties.Resources.ButtonON_active;
			this.SmartTouch.Refresh();
			this.SmartTouchOFF.Refresh();
			this.SmartTouchON.Refresh();
		}
		/// <summary>
		/// Disabling clears the values in every app key, then deletes the whole SmartTouch tree.
		/// All of it sits in one try, so an exception other than a missing key, such as refused
		/// write access, ends the cleanup where it happens. The stored word already reads OFF by
		/// then.
		/// </summary>
		private void SmartTouchOFF_Click(object sender, System.EventArgs e)
		{
			//
			// Disable SmartTouch
			//
			this.SmartTouch.Image = global::XTreme_Tweaks.Properties.Resources.SmartTouchH;
			this.SmartTouchOFF.Image = global::XTreme_Tweaks.Properties.Resources.ButtonOFF_pushedH;
			this.SmartTouchON.Image = global::XTreme_Tweaks.Properties.Resources.ButtonON_inactiveH;
			this.SmartTouch.Refresh();
			this.SmartTouchOFF.Refresh();
			this.SmartTouchON.Refresh();
			
			// Modify Registry
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings\", "SmartTouch", "OFF", RegistryValueKind.String);
			// DeleteValue passes over an absent value because its second argument is false, and
			// OpenSubKey returns null for a missing key, which the calls pass over. A gap skips
			// only its own app, and the tree delete at the end still runs.
			try
			{
				RegistryKey myKeySTAdobeReader;
				// Each block opens one app key writable, deletes its values and closes the handle.
				// The pattern repeats for every key SmartTouchON_Click writes.
				myKeySTAdobeReader = Registry.LocalMachine.OpenSubKey(@"Software\HTC\SmartTouch\Adobe Reader",true);
				myKeySTAdobeReader?.DeleteValue("ClassName", false);
				myKeySTAdobeReader?.DeleteValue("Mode", false);
				myKeySTAdobeReader?.DeleteValue("WheelCount", false);
				myKeySTAdobeReader?.Close();
				RegistryKey myKeySTAlbum;
				myKeySTAlbum = Registry.LocalMachine.OpenSubKey(@"Software\HTC\SmartTouch\Album",true);
				myKeySTAlbum?.DeleteValue("ClassName", false);
				myKeySTAlbum?.DeleteValue("Mode", false);
				myKeySTAlbum?.DeleteValue("WheelCount", false);
				myKeySTAlbum?.DeleteValue("FirstThreshold", false);
				myKeySTAlbum?.DeleteValue("Threshold", false);
				myKeySTAlbum?.Close();
				RegistryKey myKeySTCalculator;
				myKeySTCalculator = Registry.LocalMachine.OpenSubKey(@"Software\HTC\SmartTouch\Calculator",true);
				myKeySTCalculator?.DeleteValue("ClassName", false);
				myKeySTCalculator?.DeleteValue("Mode", false);
				myKeySTCalculator?.DeleteValue("WheelCount", false);
				myKeySTCalculator?.Close();
				RegistryKey myKeySTCalendar;
				myKeySTCalendar = Registry.LocalMachine.OpenSubKey(@"Software\HTC\SmartTouch\Calendar",true);
				myKeySTCalendar?.DeleteValue("ClassName", false);
				myKeySTCalendar?.DeleteValue("Mode", false);
				myKeySTCalendar?.DeleteValue("WheelCount", false);
				myKeySTCalendar?.Close();
				RegistryKey myKeySTCallHistory;
				myKeySTCallHistory = Registry.LocalMachine.OpenSubKey(@"Software\HTC\SmartTouch\Call History",true);
				myKeySTCallHistory?.DeleteValue("ClassName", false);
				myKeySTCallHistory?.DeleteValue("Mode", false);
				myKeySTCallHistory?.DeleteValue("WheelCount", false);
				myKeySTCallHistory?.Close();
				RegistryKey myKeySTContacts;
				myKeySTContacts = Registry.LocalMachine.OpenSubKey(@"Software\HTC\SmartTouch\Contacts",true);
				myKeySTContacts?.DeleteValue("ClassName", false);
				myKeySTContacts?.DeleteValue("Mode", false);
				myKeySTContacts?.DeleteValue("WheelCount", false);
				myKeySTContacts?.Close();
				RegistryKey myKeySTDesktop;
				myKeySTDesktop = Registry.LocalMachine.OpenSubKey(@"Software\HTC\SmartTouch\Desktop",true);
				myKeySTDesktop?.DeleteValue("ClassName", false);
				myKeySTDesktop?.DeleteValue("Mode", false);
				myKeySTDesktop?.DeleteValue("WheelCount", false);
				myKeySTDesktop?.Close();
				RegistryKey myKeySTDialog;
				myKeySTDialog = Registry.LocalMachine.OpenSubKey(@"Software\HTC\SmartTouch\Dialog",true);
				myKeySTDialog?.DeleteValue("ClassName", false);
				myKeySTDialog?.DeleteValue("Mode", false);
				myKeySTDialog?.DeleteValue("WheelCount", false);
				myKeySTDialog?.Close();
				RegistryKey myKeySTExcelMobile;
				myKeySTExcelMobile = Registry.LocalMachine.OpenSubKey(@"Software\HTC\SmartTouch\Excel Mobile",true);
				myKeySTExcelMobile?.DeleteValue("ClassName", false);
				myKeySTExcelMobile?.DeleteValue("Mode", false);
				myKeySTExcelMobile?.DeleteValue("WheelCount", false);
				myKeySTExcelMobile?.Close();
				RegistryKey myKeySTExplore;
				myKeySTExplore = Registry.LocalMachine.OpenSubKey(@"Software\HTC\SmartTouch\Explore",true);
				myKeySTExplore?.DeleteValue("ClassName", false);
				myKeySTExplore?.DeleteValue("Mode", false);
				myKeySTExplore?.DeleteValue("WheelCount", false);
				myKeySTExplore?.Close();
				RegistryKey myKeySTFileExplorer;
				myKeySTFileExplorer = Registry.LocalMachine.OpenSubKey(@"Software\HTC\SmartTouch\File Explorer",true);
				myKeySTFileExplorer?.DeleteValue("ClassName", false);
				myKeySTFileExplorer?.DeleteValue("Mode", false);
				myKeySTFileExplorer?.DeleteValue("WheelCount", false);
				myKeySTFileExplorer?.Close();
				RegistryKey myKeySTInternetExplorer;
				myKeySTInternetExplorer = Registry.LocalMachine.OpenSubKey(@"Software\HTC\SmartTouch\Internet Explorer",true);
				myKeySTInternetExplorer?.DeleteValue("ClassName", false);
				myKeySTInternetExplorer?.DeleteValue("Mode", false);
				myKeySTInternetExplorer?.DeleteValue("WheelCount", false);
				myKeySTInternetExplorer?.Close();
				RegistryKey myKeySTJBlend;
				myKeySTJBlend = Registry.LocalMachine.OpenSubKey(@"Software\HTC\SmartTouch\JBlend",true);
				myKeySTJBlend?.DeleteValue("ClassName", false);
				myKeySTJBlend?.DeleteValue("Mode", false);
				myKeySTJBlend?.DeleteValue("WheelCount", false);
				myKeySTJBlend?.Close();
				RegistryKey myKeySTLiveSearch;
				myKeySTLiveSearch = Registry.LocalMachine.OpenSubKey(@"Software\HTC\SmartTouch\Live Search",true);
				myKeySTLiveSearch?.DeleteValue("ClassName", false);
				myKeySTLiveSearch?.DeleteValue("Mode", false);
				myKeySTLiveSearch?.DeleteValue("WheelCount", false);
				myKeySTLiveSearch?.Close();
				RegistryKey myKeySTMP3Trimmer;
				myKeySTMP3Trimmer = Registry.LocalMachine.OpenSubKey(@"Software\HTC\SmartTouch\MP3 Trimmer",true);
				myKeySTMP3Trimmer?.DeleteValue("ClassName", false);
				myKeySTMP3Trimmer?.DeleteValue("Mode", false);
				myKeySTMP3Trimmer?.DeleteValue("WheelCount", false);
				myKeySTMP3Trimmer?.Close();
				RegistryKey myKeySTMSNMoney;
				myKeySTMSNMoney = Registry.LocalMachine.OpenSubKey(@"Software\HTC\SmartTouch\MSN Money",true);
				myKeySTMSNMoney?.DeleteValue("ClassName", false);
				myKeySTMSNMoney?.DeleteValue("Mode", false);
				myKeySTMSNMoney?.DeleteValue("WheelCount", false);
				myKeySTMSNMoney?.Close();
				RegistryKey myKeySTMSNWeather;
				myKeySTMSNWeather = Registry.LocalMachine.OpenSubKey(@"Software\HTC\SmartTouch\MSN Weather",true);
				myKeySTMSNWeather?.DeleteValue("ClassName", false);
				myKeySTMSNWeather?.DeleteValue("Mode", false);
				myKeySTMSNWeather?.DeleteValue("WheelCount", false);
				myKeySTMSNWeather?.Close();
				RegistryKey myKeySTNotes;
				myKeySTNotes = Registry.LocalMachine.OpenSubKey(@"Software\HTC\SmartTouch\Notes",true);
				myKeySTNotes?.DeleteValue("ClassName", false);
				myKeySTNotes?.DeleteValue("Mode", false);
				myKeySTNotes?.DeleteValue("WheelCount", false);
				myKeySTNotes?.Close();
				RegistryKey myKeySTOneNoteMobile;
				myKeySTOneNoteMobile = Registry.LocalMachine.OpenSubKey(@"Software\HTC\SmartTouch\OneNote Mobile",true);
				myKeySTOneNoteMobile?.DeleteValue("ClassName", false);
				myKeySTOneNoteMobile?.DeleteValue("Mode", false);
				myKeySTOneNoteMobile?.DeleteValue("WheelCount", false);
				myKeySTOneNoteMobile?.Close();
				RegistryKey myKeySTOperaBrowser;
				myKeySTOperaBrowser = Registry.LocalMachine.OpenSubKey(@"Software\HTC\SmartTouch\Opera Browser",true);
				myKeySTOperaBrowser?.DeleteValue("ClassName", false);
				myKeySTOperaBrowser?.DeleteValue("Mode", false);
				myKeySTOperaBrowser?.DeleteValue("WheelCount", false);
				myKeySTOperaBrowser?.Close();
				RegistryKey myKeySTOperaMobile;
				myKeySTOperaMobile = Registry.LocalMachine.OpenSubKey(@"Software\HTC\SmartTouch\OperaMobile",true);
				myKeySTOperaMobile?.DeleteValue("ClassName", false);
				myKeySTOperaMobile?.DeleteValue("Mode", false);
				myKeySTOperaMobile?.DeleteValue("WheelCount", false);
				myKeySTOperaMobile?.Close();
				RegistryKey myKeySTOutlookE;
				myKeySTOutlookE = Registry.LocalMachine.OpenSubKey(@"Software\HTC\SmartTouch\Outlook E-mail",true);
				myKeySTOutlookE?.DeleteValue("ClassName", false);
				myKeySTOutlookE?.DeleteValue("Mode", false);
				myKeySTOutlookE?.DeleteValue("WheelCount", false);
				myKeySTOutlookE?.Close();
				RegistryKey myKeySTPhone;
				myKeySTPhone = Registry.LocalMachine.OpenSubKey(@"Software\HTC\SmartTouch\Phone",true);
				myKeySTPhone?.DeleteValue("ClassName", false);
				myKeySTPhone?.DeleteValue("Mode", false);
				myKeySTPhone?.DeleteValue("WheelCount", false);
				myKeySTPhone?.Close();
				RegistryKey myKeySTPhone2;
				myKeySTPhone2 = Registry.LocalMachine.OpenSubKey(@"Software\HTC\SmartTouch\Phone 2",true);
				myKeySTPhone2?.DeleteValue("ClassName", false);
				myKeySTPhone2?.DeleteValue("Mode", false);
				myKeySTPhone2?.DeleteValue("WheelCount", false);
				myKeySTPhone2?.Close();
				RegistryKey myKeySTPicturesVideos;
				myKeySTPicturesVideos = Registry.LocalMachine.OpenSubKey(@"Software\HTC\SmartTouch\Pictures & Videos",true);
				myKeySTPicturesVideos?.DeleteValue("ClassName", false);
				myKeySTPicturesVideos?.DeleteValue("Mode", false);
				myKeySTPicturesVideos?.DeleteValue("WheelCount", false);
				myKeySTPicturesVideos?.Close();
				RegistryKey myKeySTPowerPointMobile;
				myKeySTPowerPointMobile = Registry.LocalMachine.OpenSubKey(@"Software\HTC\SmartTouch\PowerPoint Mobile",true);
				myKeySTPowerPointMobile?.DeleteValue("ClassName", false);
				myKeySTPowerPointMobile?.DeleteValue("Mode", false);
				myKeySTPowerPointMobile?.DeleteValue("WheelCount", false);
				myKeySTPowerPointMobile?.Close();
				RegistryKey myKeySTRescoExplorer;
				myKeySTRescoExplorer = Registry.LocalMachine.OpenSubKey(@"Software\HTC\SmartTouch\RescoExplorer",true);
				myKeySTRescoExplorer?.DeleteValue("ClassName", false);
				myKeySTRescoExplorer?.DeleteValue("Mode", false);
				myKeySTRescoExplorer?.DeleteValue("WheelCount", false);
				myKeySTRescoExplorer?.Close();
				RegistryKey myKeySTSMSMMS;
				myKeySTSMSMMS = Registry.LocalMachine.OpenSubKey(@"Software\HTC\SmartTouch\SMS / MMS",true);
				myKeySTSMSMMS?.DeleteValue("ClassName", false);
				myKeySTSMSMMS?.DeleteValue("Mode", false);
				myKeySTSMSMMS?.DeleteValue("WheelCount", false);
				myKeySTSMSMMS?.Close();
				RegistryKey myKeySTStart;
				myKeySTStart = Registry.LocalMachine.OpenSubKey(@"Software\HTC\SmartTouch\Start",true);
				myKeySTStart?.DeleteValue("ClassName", false);
				myKeySTStart?.DeleteValue("Mode", false);
				myKeySTStart?.DeleteValue("WheelCount", false);
				myKeySTStart?.Close();
				RegistryKey myKeySTTasks;
				myKeySTTasks = Registry.LocalMachine.OpenSubKey(@"Software\HTC\SmartTouch\Tasks",true);
				myKeySTTasks?.DeleteValue("ClassName", false);
				myKeySTTasks?.DeleteValue("Mode", false);
				myKeySTTasks?.DeleteValue("WheelCount", false);
				myKeySTTasks?.Close();
				RegistryKey myKeySTWindowsLive;
				myKeySTWindowsLive = Registry.LocalMachine.OpenSubKey(@"Software\HTC\SmartTouch\Windows Live",true);
				myKeySTWindowsLive?.DeleteValue("ClassName", false);
				myKeySTWindowsLive?.DeleteValue("Mode", false);
				myKeySTWindowsLive?.DeleteValue("WheelCount", false);
				myKeySTWindowsLive?.Close();
				RegistryKey myKeySTWindowsLive2;
				myKeySTWindowsLive2 = Registry.LocalMachine.OpenSubKey(@"Software\HTC\SmartTouch\Windows Live 2",true);
				myKeySTWindowsLive2?.DeleteValue("ClassName", false);
				myKeySTWindowsLive2?.DeleteValue("Mode", false);
				myKeySTWindowsLive2?.DeleteValue("WheelCount", false);
				myKeySTWindowsLive2?.Close();
				RegistryKey myKeySTWindowsMedia;
				myKeySTWindowsMedia = Registry.LocalMachine.OpenSubKey(@"Software\HTC\SmartTouch\Windows Media",true);
				myKeySTWindowsMedia?.DeleteValue("ClassName", false);
				myKeySTWindowsMedia?.DeleteValue("Mode", false);
				myKeySTWindowsMedia?.DeleteValue("WheelCount", false);
				myKeySTWindowsMedia?.Close();
				RegistryKey myKeySTWordMobile;
				myKeySTWordMobile = Registry.LocalMachine.OpenSubKey(@"Software\HTC\SmartTouch\Word Mobile",true);
				myKeySTWordMobile?.DeleteValue("ClassName", false);
				myKeySTWordMobile?.DeleteValue("Mode", false);
				myKeySTWordMobile?.DeleteValue("WheelCount", false);
				myKeySTWordMobile?.Close();
				RegistryKey myKeySTYouTube;
				myKeySTYouTube = Registry.LocalMachine.OpenSubKey(@"Software\HTC\SmartTouch\YouTube",true);
				myKeySTYouTube?.DeleteValue("ClassName", false);
				myKeySTYouTube?.DeleteValue("Mode", false);
				myKeySTYouTube?.DeleteValue("WheelCount", false);
				myKeySTYouTube?.Close();
				RegistryKey myKeySTZIP;
				myKeySTZIP = Registry.LocalMachine.OpenSubKey(@"Software\HTC\SmartTouch\ZIP",true);
				myKeySTZIP?.DeleteValue("ClassName", false);
				myKeySTZIP?.DeleteValue("Mode", false);
				myKeySTZIP?.DeleteValue("WheelCount", false);
				myKeySTZIP?.Close();
				RegistryKey myKeySTStreamingMediaPlayer;
				// Streaming Media Player is cleared last, out of the order used when writing.
				myKeySTStreamingMediaPlayer = Registry.LocalMachine.OpenSubKey(@"Software\HTC\SmartTouch\Streaming Media Player",true);
				myKeySTStreamingMediaPlayer?.DeleteValue("ClassName", false);
				myKeySTStreamingMediaPlayer?.DeleteValue("Mode", false);
				myKeySTStreamingMediaPlayer?.DeleteValue("WheelCount", false);
				myKeySTStreamingMediaPlayer?.Close();
				// This whole-tree delete also removes anything the deletions above left.
				RegistryKey myKeySmartTouch;
				// The tree is deleted from its parent, Software\HTC, which is opened writable.
				// With false as the second argument, DeleteSubKeyTree does not throw when
				// SmartTouch is already gone.
				myKeySmartTouch = Registry.LocalMachine.OpenSubKey(@"Software\HTC\",true);
				myKeySmartTouch?.DeleteSubKeyTree("SmartTouch", false);
				myKeySmartTouch?.Close();
			}
			catch {}
			
			System.Threading.Thread.Sleep(300);
			
			// These final images match what Others_Form_Load shows for a stored OFF.
			this.SmartTouch.Image = global::XTreme_Tweaks.Properties.Resources.SmartTouch;
			this.SmartTouchOFF.Image = global::XTreme_Tweaks.Properties.Resources.ButtonOFF_active;
			this.SmartTouchON.Image = global::XTreme_Tweaks.Properties.Resources.ButtonON_inactive;
			this.SmartTouch.Refresh();
			this.SmartTouchOFF.Refresh();
			this.SmartTouchON.Refresh();
		}
		/// <summary>
		/// Only the panel height changes, from 536 to 376, while the 536 width is kept.
		/// </summary>
		private void LandscapeSUPPORT_Click(object sender, System.EventArgs e)
		{
			//
			// Landscape Support
			//
			Other_Tweaks_Panel.Size = new Size(536, 376);
		}
	}
}
