/*
 * Demo settings screen: a vertically scrolling panel of eight rows. Seven rows have OFF/ON or
 * HIDE/SHOW image buttons, and one opens a drop box with three choices. Load first paints every
 * row inactive, then reads each stored choice from HKLM\Software\XTreme Tweaks\Settings and marks
 * the matching button active. Each toggle handler swaps in highlighted images, forces a repaint,
 * writes the new choice back under that key, sleeps on the UI thread and then restores the normal
 * images; every toggle except SIM contacts also shows a demo notice. That registry key is the only
 * state shared between handlers and with later openings of the form, and the menu opens other
 * forms.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Media;
using System.Threading;
using System;
using Microsoft.Win32;
using XTCore;

namespace XTreme_Tweaks
{
	/// <summary>
	/// InitializeComponent sets no Image on any control; every picture comes from
	/// Properties.Resources at run time, in Load or in the click handlers.
	/// </summary>
	public class Others_Form : Form
	{
		public Others_Form()
			{
			// Must run before GetContext, because until it does Other_Tweaks_Panel is null.
			InitializeComponent();
			// Only the panel gets a gesture context from the XTCore helper; the form and the two
			// controls outside the panel do not.
			XTCore.AutoGestureContext context = XTCore.AutoGestureContext.GetContext(Other_Tweaks_Panel);
            // Pan and scroll gestures are not ignored, and of the two axes only vertical scrolling
            // is enabled, which fits a panel whose content is taller than it is.
            context.IgnorePan = false;
            context.IgnoreScroll = false;
            context.IsHorizontallyScrollable = false;
            context.IsVerticallyScrollable = true;
            }
		
		/// <summary>
		/// Menu bar with two items: Back acts directly, and Menu opens a submenu of About, Help,
		/// Restore To Default, Restart and Exit.
		/// </summary>
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuBack;
		/// <summary>
		/// A parent item with no Click handler; only its five children do anything.
		/// </summary>
		private System.Windows.Forms.MenuItem menuMenu;
		private System.Windows.Forms.MenuItem menuAbout;
		private System.Windows.Forms.MenuItem menuHelp;
		private System.Windows.Forms.MenuItem menuRestore;
		private System.Windows.Forms.MenuItem menuRestart;
		/// <summary>
		/// The panel is 268 high, the portrait client height, but its content reaches y 531.
		/// AutoScroll therefore gives it a scroll range covering the lower rows and the drop box.
		/// </summary>
		private System.Windows.Forms.Panel Other_Tweaks_Panel;
		/// <summary>
		/// Header 40 high at the top of the panel; the first setting row starts 20 pixels below it,
		/// at y 60.
		/// </summary>
		private System.Windows.Forms.PictureBox TitleBar_OtherTweaks;
		/// <summary>
		/// Each setting row is three pictures: a 157-wide label at x 0, a 38-wide OFF or HIDE
		/// button at x 157 and a 45-wide ON or SHOW button at x 195, so a row spans 240 pixels and
		/// is 50 high.
		/// </summary>
		private System.Windows.Forms.PictureBox SIMContactsSHOW;
		private System.Windows.Forms.PictureBox SIMContactsHIDE;
		private System.Windows.Forms.PictureBox SIMContacts;
		/// <summary>
		/// Separators sit 53 below the top of a row and are 5 high, for example 60 + 53 = 113,
		/// ending 3 pixels above the next row at 121; rows repeat every 61 pixels.
		/// </summary>
		private System.Windows.Forms.PictureBox Separator2;
		private System.Windows.Forms.PictureBox Separator1;
		private System.Windows.Forms.PictureBox SMSThreadingON;
		private System.Windows.Forms.PictureBox AutoLockON;
		private System.Windows.Forms.PictureBox SMSThreadingOFF;
		private System.Windows.Forms.PictureBox AutoLockOFF;
		private System.Windows.Forms.PictureBox SMSThreading;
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
		/// Takes the ON slot of the RightSoftKey row, but opens the drop box instead of toggling a
		/// value.
		/// </summary>
		private System.Windows.Forms.PictureBox RightSoftKeyArrow;
		/// <summary>
		/// Fills the OFF slot of the RightSoftKey row and has no click handler.
		/// </summary>
		private System.Windows.Forms.PictureBox RightSoftKeyEMPTY;
		private System.Windows.Forms.PictureBox RightSoftKey;
		/// <summary>
		/// Bottom edge at 549 + 25 = 574, the lowest control in the panel; it is given no image or
		/// handler in this class.
		/// </summary>
		private System.Windows.Forms.PictureBox FingerAuto;
		private System.Windows.Forms.PictureBox Separator7;
		private System.Windows.Forms.PictureBox SmartTouchON;
		private System.Windows.Forms.PictureBox SmartTouchOFF;
		private System.Windows.Forms.PictureBox SmartTouch;
		private System.Windows.Forms.MenuItem menuExit;
		/// <summary>
		/// Sits in the top-right corner of the drop box: 210 + 27 = 237 = 112 + 125. It closes the
		/// box without choosing anything.
		/// </summary>
		private System.Windows.Forms.PictureBox RightSoftKeyDropBox_ButtonX;
		private System.Windows.Forms.PictureBox RightSoftKeyDropBox_Default;
		private System.Windows.Forms.PictureBox RightSoftKeyDropBox_FileExplorer;
		private System.Windows.Forms.PictureBox RightSoftKeyDropBox_CommMan;
		/// <summary>
		/// Background of the drop box, spanning y 421 to 541. It starts just below the RightSoftKey
		/// row and covers part of the InCallRecording and SmartTouch rows. All five drop box parts
		/// start hidden.
		/// </summary>
		private System.Windows.Forms.PictureBox RightSoftKeyDropBox;
		/// <summary>
		/// Added to the form, not the panel, at x 250. That is beyond the 240-wide client area, so
		/// it can only be tapped when the client is wider than 250.
		/// </summary>
		private System.Windows.Forms.PictureBox LandscapeSUPPORT;
		/// <summary>
		/// Also a form child, 348 high, over the strip from x 250 that includes the panel's right
		/// edge (the panel is 268 wide); it is above the panel in z-order and is given no image
		/// here.
		/// </summary>
		private System.Windows.Forms.PictureBox ScrollMask;
		
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes the components container only when called with disposing true, then lets Form
		/// release its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Creates every control, wires the menu, and adds 38 children to the panel and 3 to the
		/// form between SuspendLayout and ResumeLayout, so no layout pass runs midway. Controls.Add
		/// order sets the z-order: the first control added lies on top. That puts the drop box
		/// items above its background, the background above the rows it overlaps, and
		/// LandscapeSUPPORT and ScrollMask above the panel. Sizes are given at 96 DPI and scaled by
		/// DPI.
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
			this.Other_Tweaks_Panel.Size = new System.Drawing.Size(268, 268);
			// 
			// RightSoftKeyDropBox_ButtonX
			// 
			this.RightSoftKeyDropBox_ButtonX.Location = new System.Drawing.Point(210, 421);
			this.RightSoftKeyDropBox_ButtonX.Name = "RightSoftKeyDropBox_ButtonX";
			this.RightSoftKeyDropBox_ButtonX.Size = new System.Drawing.Size(27, 24);
			this.RightSoftKeyDropBox_ButtonX.Visible = false;
			this.RightSoftKeyDropBox_ButtonX.Click += new System.EventHandler(this.RightSoftKeyDropBox_ButtonX_Click);
			// 
			// RightSoftKeyDropBox_Default
			// 
			this.RightSoftKeyDropBox_Default.Location = new System.Drawing.Point(116, 506);
			this.RightSoftKeyDropBox_Default.Name = "RightSoftKeyDropBox_Default";
			this.RightSoftKeyDropBox_Default.Size = new System.Drawing.Size(118, 25);
			this.RightSoftKeyDropBox_Default.Visible = false;
			this.RightSoftKeyDropBox_Default.Click += new System.EventHandler(this.RightSoftKeyDropBox_Default_Click);
			// 
			// RightSoftKeyDropBox_FileExplorer
			// 
			this.RightSoftKeyDropBox_FileExplorer.Location = new System.Drawing.Point(116, 480);
			this.RightSoftKeyDropBox_FileExplorer.Name = "RightSoftKeyDropBox_FileExplorer";
			this.RightSoftKeyDropBox_FileExplorer.Size = new System.Drawing.Size(118, 25);
			this.RightSoftKeyDropBox_FileExplorer.Visible = false;
			this.RightSoftKeyDropBox_FileExplorer.Click += new System.EventHandler(this.RightSoftKeyDropBox_FileExplorer_Click);
			// 
			// RightSoftKeyDropBox_CommMan
			// 
			this.RightSoftKeyDropBox_CommMan.Location = new System.Drawing.Point(116, 454);
			this.RightSoftKeyDropBox_CommMan.Name = "RightSoftKeyDropBox_CommMan";
			this.RightSoftKeyDropBox_CommMan.Size = new System.Drawing.Size(118, 25);
			this.RightSoftKeyDropBox_CommMan.Visible = false;
			this.RightSoftKeyDropBox_CommMan.Click += new System.EventHandler(this.RightSoftKeyDropBox_CommMan_Click);
			// 
			// RightSoftKeyDropBox
			// 
			this.RightSoftKeyDropBox.Location = new System.Drawing.Point(112, 421);
			this.RightSoftKeyDropBox.Name = "RightSoftKeyDropBox";
			this.RightSoftKeyDropBox.Size = new System.Drawing.Size(125, 120);
			this.RightSoftKeyDropBox.Visible = false;
			// 
			// FingerAuto
			// 
			this.FingerAuto.Location = new System.Drawing.Point(120, 549);
			this.FingerAuto.Name = "FingerAuto";
			this.FingerAuto.Size = new System.Drawing.Size(25, 25);
			// 
			// Separator7
			// 
			this.Separator7.Location = new System.Drawing.Point(0, 479);
			this.Separator7.Name = "Separator7";
			this.Separator7.Size = new System.Drawing.Size(240, 5);
			// 
			// Separator6
			// 
			this.Separator6.Location = new System.Drawing.Point(0, 418);
			this.Separator6.Name = "Separator6";
			this.Separator6.Size = new System.Drawing.Size(240, 5);
			// 
			// Separator5
			// 
			this.Separator5.Location = new System.Drawing.Point(0, 357);
			this.Separator5.Name = "Separator5";
			this.Separator5.Size = new System.Drawing.Size(240, 5);
			// 
			// Separator4
			// 
			this.Separator4.Location = new System.Drawing.Point(0, 296);
			this.Separator4.Name = "Separator4";
			this.Separator4.Size = new System.Drawing.Size(240, 5);
			// 
			// Separator3
			// 
			this.Separator3.Location = new System.Drawing.Point(0, 235);
			this.Separator3.Name = "Separator3";
			this.Separator3.Size = new System.Drawing.Size(240, 5);
			// 
			// Separator2
			// 
			this.Separator2.Location = new System.Drawing.Point(0, 174);
			this.Separator2.Name = "Separator2";
			this.Separator2.Size = new System.Drawing.Size(240, 5);
			// 
			// Separator1
			// 
			this.Separator1.Location = new System.Drawing.Point(0, 113);
			this.Separator1.Name = "Separator1";
			this.Separator1.Size = new System.Drawing.Size(240, 5);
			// 
			// SmartTouchON
			// 
			this.SmartTouchON.Location = new System.Drawing.Point(195, 487);
			this.SmartTouchON.Name = "SmartTouchON";
			this.SmartTouchON.Size = new System.Drawing.Size(45, 50);
			this.SmartTouchON.Click += new System.EventHandler(this.SmartTouchON_Click);
			// 
			// RightSoftKeyArrow
			// 
			this.RightSoftKeyArrow.Location = new System.Drawing.Point(195, 365);
			this.RightSoftKeyArrow.Name = "RightSoftKeyArrow";
			this.RightSoftKeyArrow.Size = new System.Drawing.Size(45, 50);
			this.RightSoftKeyArrow.Click += new System.EventHandler(this.RightSoftKeyArrow_Click);
			// 
			// InCallRecordingON
			// 
			this.InCallRecordingON.Location = new System.Drawing.Point(195, 426);
			this.InCallRecordingON.Name = "InCallRecordingON";
			this.InCallRecordingON.Size = new System.Drawing.Size(45, 50);
			this.InCallRecordingON.Click += new System.EventHandler(this.InCallRecordingON_Click);
			// 
			// ErrorReportingON
			// 
			this.ErrorReportingON.Location = new System.Drawing.Point(195, 304);
			this.ErrorReportingON.Name = "ErrorReportingON";
			this.ErrorReportingON.Size = new System.Drawing.Size(45, 50);
			this.ErrorReportingON.Click += new System.EventHandler(this.ErrorReportingON_Click);
			// 
			// CustomerFeedbackON
			// 
			this.CustomerFeedbackON.Location = new System.Drawing.Point(195, 243);
			this.CustomerFeedbackON.Name = "CustomerFeedbackON";
			this.CustomerFeedbackON.Size = new System.Drawing.Size(45, 50);
			this.CustomerFeedbackON.Click += new System.EventHandler(this.CustomerFeedbackON_Click);
			// 
			// SMSThreadingON
			// 
			this.SMSThreadingON.Location = new System.Drawing.Point(195, 182);
			this.SMSThreadingON.Name = "SMSThreadingON";
			this.SMSThreadingON.Size = new System.Drawing.Size(45, 50);
			this.SMSThreadingON.Click += new System.EventHandler(this.SMSThreadingON_Click);
			// 
			// AutoLockON
			// 
			this.AutoLockON.Location = new System.Drawing.Point(195, 121);
			this.AutoLockON.Name = "AutoLockON";
			this.AutoLockON.Size = new System.Drawing.Size(45, 50);
			this.AutoLockON.Click += new System.EventHandler(this.AutoLockON_Click);
			// 
			// SIMContactsSHOW
			// 
			this.SIMContactsSHOW.Location = new System.Drawing.Point(195, 60);
			this.SIMContactsSHOW.Name = "SIMContactsSHOW";
			this.SIMContactsSHOW.Size = new System.Drawing.Size(45, 50);
			this.SIMContactsSHOW.Click += new System.EventHandler(this.SIMContactsSHOW_Click);
			// 
			// SmartTouchOFF
			// 
			this.SmartTouchOFF.Location = new System.Drawing.Point(157, 487);
			this.SmartTouchOFF.Name = "SmartTouchOFF";
			this.SmartTouchOFF.Size = new System.Drawing.Size(38, 50);
			this.SmartTouchOFF.Click += new System.EventHandler(this.SmartTouchOFF_Click);
			// 
			// RightSoftKeyEMPTY
			// 
			this.RightSoftKeyEMPTY.Location = new System.Drawing.Point(157, 365);
			this.RightSoftKeyEMPTY.Name = "RightSoftKeyEMPTY";
			this.RightSoftKeyEMPTY.Size = new System.Drawing.Size(38, 50);
			// 
			// InCallRecordingOFF
			// 
			this.InCallRecordingOFF.Location = new System.Drawing.Point(157, 426);
			this.InCallRecordingOFF.Name = "InCallRecordingOFF";
			this.InCallRecordingOFF.Size = new System.Drawing.Size(38, 50);
			this.InCallRecordingOFF.Click += new System.EventHandler(this.InCallRecordingOFF_Click);
			// 
			// ErrorReportingOFF
			// 
			this.ErrorReportingOFF.Location = new System.Drawing.Point(157, 304);
			this.ErrorReportingOFF.Name = "ErrorReportingOFF";
			this.ErrorReportingOFF.Size = new System.Drawing.Size(38, 50);
			this.ErrorReportingOFF.Click += new System.EventHandler(this.ErrorReportingOFF_Click);
			// 
			// CustomerFeedbackOFF
			// 
			this.CustomerFeedbackOFF.Location = new System.Drawing.Point(157, 243);
			this.CustomerFeedbackOFF.Name = "CustomerFeedbackOFF";
			this.CustomerFeedbackOFF.Size = new System.Drawing.Size(38, 50);
			this.CustomerFeedbackOFF.Click += new System.EventHandler(this.CustomerFeedbackOFF_Click);
			// 
			// SMSThreadingOFF
			// 
			this.SMSThreadingOFF.Location = new System.Drawing.Point(157, 182);
			this.SMSThreadingOFF.Name = "SMSThreadingOFF";
			this.SMSThreadingOFF.Size = new System.Drawing.Size(38, 50);
			this.SMSThreadingOFF.Click += new System.EventHandler(this.SMSThreadingOFF_Click);
			// 
			// AutoLockOFF
			// 
			this.AutoLockOFF.Location = new System.Drawing.Point(157, 121);
			this.AutoLockOFF.Name = "AutoLockOFF";
			this.AutoLockOFF.Size = new System.Drawing.Size(38, 50);
			this.AutoLockOFF.Click += new System.EventHandler(this.AutoLockOFF_Click);
			// 
			// SIMContactsHIDE
			// 
			this.SIMContactsHIDE.Location = new System.Drawing.Point(157, 60);
			this.SIMContactsHIDE.Name = "SIMContactsHIDE";
			this.SIMContactsHIDE.Size = new System.Drawing.Size(38, 50);
			this.SIMContactsHIDE.Click += new System.EventHandler(this.SIMContactsHIDE_Click);
			// 
			// SmartTouch
			// 
			this.SmartTouch.Location = new System.Drawing.Point(0, 487);
			this.SmartTouch.Name = "SmartTouch";
			this.SmartTouch.Size = new System.Drawing.Size(157, 50);
			// 
			// RightSoftKey
			// 
			this.RightSoftKey.Location = new System.Drawing.Point(0, 365);
			this.RightSoftKey.Name = "RightSoftKey";
			this.RightSoftKey.Size = new System.Drawing.Size(157, 50);
			// 
			// InCallRecording
			// 
			this.InCallRecording.Location = new System.Drawing.Point(0, 426);
			this.InCallRecording.Name = "InCallRecording";
			this.InCallRecording.Size = new System.Drawing.Size(157, 50);
			// 
			// ErrorReporting
			// 
			this.ErrorReporting.Location = new System.Drawing.Point(0, 304);
			this.ErrorReporting.Name = "ErrorReporting";
			this.ErrorReporting.Size = new System.Drawing.Size(157, 50);
			// 
			// CustomerFeedback
			// 
			this.CustomerFeedback.Location = new System.Drawing.Point(0, 243);
			this.CustomerFeedback.Name = "CustomerFeedback";
			this.CustomerFeedback.Size = new System.Drawing.Size(157, 50);
			// 
			// SMSThreading
			// 
			this.SMSThreading.Location = new System.Drawing.Point(0, 182);
			this.SMSThreading.Name = "SMSThreading";
			this.SMSThreading.Size = new System.Drawing.Size(157, 50);
			// 
			// AutoLock
			// 
			this.AutoLock.Location = new System.Drawing.Point(0, 121);
			this.AutoLock.Name = "AutoLock";
			this.AutoLock.Size = new System.Drawing.Size(157, 50);
			// 
			// SIMContacts
			// 
			this.SIMContacts.Location = new System.Drawing.Point(0, 60);
			this.SIMContacts.Name = "SIMContacts";
			this.SIMContacts.Size = new System.Drawing.Size(157, 50);
			// 
			// TitleBar_OtherTweaks
			// 
			this.TitleBar_OtherTweaks.Location = new System.Drawing.Point(0, 0);
			this.TitleBar_OtherTweaks.Name = "TitleBar_OtherTweaks";
			this.TitleBar_OtherTweaks.Size = new System.Drawing.Size(240, 40);
			// 
			// LandscapeSUPPORT
			// 
			this.LandscapeSUPPORT.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
			this.LandscapeSUPPORT.Location = new System.Drawing.Point(250, 75);
			this.LandscapeSUPPORT.Name = "LandscapeSUPPORT";
			this.LandscapeSUPPORT.Size = new System.Drawing.Size(75, 50);
			this.LandscapeSUPPORT.Click += new System.EventHandler(this.LandscapeSUPPORT_Click);
			// 
			// ScrollMask
			// 
			this.ScrollMask.Location = new System.Drawing.Point(250, 0);
			this.ScrollMask.Name = "ScrollMask";
			this.ScrollMask.Size = new System.Drawing.Size(25, 348);
			// 
			// Others_Form
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.LandscapeSUPPORT);
			this.Controls.Add(this.ScrollMask);
			this.Controls.Add(this.Other_Tweaks_Panel);
			this.KeyPreview = true;
			this.Menu = this.mainMenu1;
			this.Name = "Others_Form";
			this.Text = "Other Tweaks";
			this.Load += new System.EventHandler(this.Others_Form_Load);
			this.Other_Tweaks_Panel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		
		/// <summary>
		/// About, Help, Restart and Exit each create a new form instance and show it without
		/// blocking, leaving this form open underneath.
		/// </summary>
		private void menuAbout_Click(object sender, System.EventArgs e)
		{
			Form form = new About();
			form.Show();
		}
		

		private void menuHelp_Click(object sender, System.EventArgs e)
		{
			Form form = new Help();
			form.Show();
		}
		


		/// <summary>
		/// The only menu action that closes this form. It builds a fresh Main_Form and shows it
		/// before calling Close, so another form is already on screen when this one goes away.
		/// </summary>
		private void menuBack_Click(object sender, System.EventArgs e)
		{
			Form form = new Main_Form();
			form.Show();
			this.Close();
		}

		private void menuRestart_Click(object sender, System.EventArgs e)
		{
			Form form = new Restart();
			form.Show();
		}
		
		/// <summary>
		/// Shows only the demo notice; nothing under the settings key is changed.
		/// </summary>
		private void menuRestore_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show("Not Available in DEMO!");
		}
		
		/// <summary>
		/// Shows Exit_Restart and does not close this form or end the program itself.
		/// </summary>
		private void menuExit_Click(object sender, System.EventArgs e)
		{
			Form form = new Exit_Restart();
			form.Show();
		}
		
		/// <summary>
		/// Runs in two phases: it first assigns every resting image, then overlays the active
		/// button for each stored setting.
		/// </summary>
		private void Others_Form_Load(object sender, System.EventArgs e)
		{
			// Every toggle button gets its inactive image here, so a setting that cannot be read
			// shows neither choice as selected.
			TitleBar_OtherTweaks.Image = Properties.Resources.TitleBar_OtherTweaks;
			SIMContacts.Image = Properties.Resources.SIMContacts;
			SIMContactsHIDE.Image = Properties.Resources.ButtonHIDE_inactive;
			SIMContactsSHOW.Image = Properties.Resources.ButtonSHOW_inactive;
			AutoLock.Image = Properties.Resources.AutoLock;
			AutoLockOFF.Image = Properties.Resources.ButtonOFF_inactive;
			AutoLockON.Image = Properties.Resources.ButtonON_inactive;
			SMSThreading.Image = Properties.Resources.SMSThreading;
			SMSThreadingOFF.Image = Properties.Resources.ButtonOFF_inactive;
			SMSThreadingON.Image = Properties.Resources.ButtonON_inactive;
			CustomerFeedback.Image = Properties.Resources.CustomerFeedback;
			CustomerFeedbackOFF.Image = Properties.Resources.ButtonOFF_inactive;
			CustomerFeedbackON.Image = Properties.Resources.ButtonON_inactive;
			ErrorReporting.Image = Properties.Resources.ErrorReporting;
			ErrorReportingOFF.Image = Properties.Resources.ButtonOFF_inactive;
			ErrorReportingON.Image = Properties.Resources.ButtonON_inactive;
			InCallRecording.Image = Properties.Resources.InCallRecording;
			InCallRecordingOFF.Image = Properties.Resources.ButtonOFF_inactive;
			InCallRecordingON.Image = Properties.Resources.ButtonON_inactive;
			RightSoftKey.Image = Properties.Resources.RightSoftKey;
			RightSoftKeyEMPTY.Image = Properties.Resources.DropBoxNoButton_inactive;
			RightSoftKeyArrow.Image = Properties.Resources.DropBoxArrow_inactive;
			SmartTouch.Image = Properties.Resources.SmartTouch;
			SmartTouchOFF.Image = Properties.Resources.ButtonOFF_inactive;
			SmartTouchON.Image = Properties.Resources.ButtonON_inactive;
			LandscapeSUPPORT.Image = Properties.Resources.LandscapeSUPPORT;
			// All seven separators share one resource image.
			Separator1.Image = Properties.Resources.LineSeparator;
			Separator2.Image = Properties.Resources.LineSeparator;
			Separator3.Image = Properties.Resources.LineSeparator;
			Separator4.Image = Properties.Resources.LineSeparator;
			Separator5.Image = Properties.Resources.LineSeparator;
			Separator6.Image = Properties.Resources.LineSeparator;
			Separator7.Image = Properties.Resources.LineSeparator;
			
			// One try block covers all seven reads. If the Settings key is missing, GetValue
			// returns null, the first ToString throws and the empty catch ends the whole block, so
			// every later row also stays inactive.
			try
			{
				// The third argument is GetValue's default for an absent value name. In that case
				// the enum value comes back boxed, its ToString is "String", which matches neither
				// case, and the row stays inactive.
				object SIMContactsSetting = Registry.GetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings", "SIMContacts", RegistryValueKind.String);
				// The comparisons are exact and case-sensitive: "show", "Show" or any other text
				// leaves both buttons inactive.
				if( SIMContactsSetting.ToString() == "SHOW") SIMContactsSHOW.Image = Properties.Resources.ButtonSHOW_active;
				if( SIMContactsSetting.ToString() == "HIDE") SIMContactsHIDE.Image = Properties.Resources.ButtonHIDE_active;
				
				object AutoLockSetting = Registry.GetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings", "AutoLock", RegistryValueKind.String);
				if( AutoLockSetting.ToString() == "ON") AutoLockON.Image = Properties.Resources.ButtonON_active;
				if( AutoLockSetting.ToString() == "OFF") AutoLockOFF.Image = Properties.Resources.ButtonOFF_active;
				
				object SMSThreadingSetting = Registry.GetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings", "SMSThreading", RegistryValueKind.String);
				if( SMSThreadingSetting.ToString() == "ON") SMSThreadingON.Image = Properties.Resources.ButtonON_active;
				if( SMSThreadingSetting.ToString() == "OFF") SMSThreadingOFF.Image = Properties.Resources.ButtonOFF_active;
				
				object CustomerFeedbackSetting = Registry.GetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings", "CustomerFeedback", RegistryValueKind.String);
				if( CustomerFeedbackSetting.ToString() == "ON") CustomerFeedbackON.Image = Properties.Resources.ButtonON_active;
				if( CustomerFeedbackSetting.ToString() == "OFF") CustomerFeedbackOFF.Image = Properties.Resources.ButtonOFF_active;
				
				object ErrorReportingSetting = Registry.GetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings", "ErrorReporting", RegistryValueKind.String);
				if( ErrorReportingSetting.ToString() == "ON") ErrorReportingON.Image = Properties.Resources.ButtonON_active;
				if( ErrorReportingSetting.ToString() == "OFF") ErrorReportingOFF.Image = Properties.Resources.ButtonOFF_active;

				object InCallRecordingSetting = Registry.GetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings", "InCallRecording", RegistryValueKind.String);
				if( InCallRecordingSetting.ToString() == "ON") InCallRecordingON.Image = Properties.Resources.ButtonON_active;
				if( InCallRecordingSetting.ToString() == "OFF") InCallRecordingOFF.Image = Properties.Resources.ButtonOFF_active;
				
				// RightSoftKey is not read here; its stored choice is only shown when the drop box
				// opens.
				object SmartTouchSetting = Registry.GetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings", "SmartTouch", RegistryValueKind.String);
				if( SmartTouchSetting.ToString() == "ON") SmartTouchON.Image = Properties.Resources.ButtonON_active;
				if( SmartTouchSetting.ToString() == "OFF") SmartTouchOFF.Image = Properties.Resources.ButtonOFF_active;
			}
			catch
			{
			}
		}

        /// <summary>
        /// Works in three stages on the UI thread: highlighted images, then registry writes, a 300
        /// ms sleep and the settled images. The Refresh calls are needed because the images are
        /// replaced again before the handler returns; without them the form would never paint the
        /// highlight.
        /// </summary>
        void SIMContactsSHOW_Click(object sender, System.EventArgs e)
        {
        	SIMContacts.Image = Properties.Resources.SIMContactsH;
        	SIMContactsHIDE.Image = Properties.Resources.ButtonHIDE_inactiveH;
        	SIMContactsSHOW.Image = Properties.Resources.ButtonSHOW_pushedH;
        	SIMContacts.Refresh();
        	SIMContactsHIDE.Refresh();
        	SIMContactsSHOW.Refresh();
        	// This is the value Load turns into the active button the next time the form opens.
        	Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings\\", "SIMContacts", "SHOW", RegistryValueKind.String);
        	// The only toggle that also writes a phone setting: ShowSIM under the current user's
        	// phone control panel key, "1" for show. Unlike the other toggles it shows no demo
        	// notice.
        	Registry.SetValue("HKEY_CURRENT_USER\\ControlPanel\\Phone\\", "ShowSIM", "1", RegistryValueKind.DWord);
        	// Blocks the UI thread, so the highlight stays on screen for the full 300 ms and the
        	// form does not respond in that time.
        	Thread.Sleep(300);
        	SIMContactsSHOW.Image = Properties.Resources.ButtonSHOW_active;
        	SIMContactsHIDE.Image = Properties.Resources.ButtonHIDE_inactive;
        	SIMContacts.Image = Properties.Resources.SIMContacts;
        	SIMContacts.Refresh();
        	SIMContactsHIDE.Refresh();
        	SIMContactsSHOW.Refresh();
        }
        
        /// <summary>
        /// Mirror of the SHOW handler: it stores HIDE and writes ShowSIM as "0", then leaves HIDE
        /// active and SHOW inactive.
        /// </summary>
        void SIMContactsHIDE_Click(object sender, System.EventArgs e)
        {
        	SIMContacts.Image = Properties.Resources.SIMContactsH;
        	SIMContactsHIDE.Image = Properties.Resources.ButtonHIDE_pushedH;
        	SIMContactsSHOW.Image = Properties.Resources.ButtonSHOW_inactiveH;
        	SIMContacts.Refresh();
        	SIMContactsHIDE.Refresh();
        	SIMContactsSHOW.Refresh();
        	Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings\\", "SIMContacts", "HIDE", RegistryValueKind.String);
        	Registry.SetValue("HKEY_CURRENT_USER\\ControlPanel\\Phone\\", "ShowSIM", "0", RegistryValueKind.DWord);
        	Thread.Sleep(300);
        	SIMContacts.Image = Properties.Resources.SIMContacts;
        	SIMContactsHIDE.Image = Properties.Resources.ButtonHIDE_active;
        	SIMContactsSHOW.Image = Properties.Resources.ButtonSHOW_inactive;
        	SIMContacts.Refresh();
        	SIMContactsHIDE.Refresh();
        	SIMContactsSHOW.Refresh();
        }
        
       /// <summary>
       /// Same stages as the SIM handlers, but only this program's own value is written. A modal
       /// demo notice follows, so the highlight stays until the user dismisses it and then for
       /// another 300 ms.
       /// </summary>
       void AutoLockON_Click(object sender, System.EventArgs e)
        {
        	AutoLock.Image = Properties.Resources.AutoLockH;
        	AutoLockOFF.Image = Properties.Resources.ButtonOFF_inactiveH;
        	AutoLockON.Image = Properties.Resources.ButtonON_pushedH;
        	
        	AutoLock.Refresh();
        	AutoLockOFF.Refresh();
        	AutoLockON.Refresh();
        	
        	// The value is written even though the notice says the feature is unavailable, so Load
        	// still shows ON as active next time.
        	Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings\\", "AutoLock", "ON", RegistryValueKind.String);
        	MessageBox.Show("Not Available in DEMO!");
        	
        	Thread.Sleep(300);
        	AutoLock.Image = Properties.Resources.AutoLock;
        	AutoLockOFF.Image = Properties.Resources.ButtonOFF_inactive;
        	AutoLockON.Image = Properties.Resources.ButtonON_active;
        	
        	AutoLock.Refresh();
        	AutoLockOFF.Refresh();
        	AutoLockON.Refresh();
        }
        
        /// <summary>
        /// Mirror of AutoLockON: it stores OFF and ends with OFF active and ON inactive.
        /// </summary>
        void AutoLockOFF_Click(object sender, System.EventArgs e)
        {
        	AutoLock.Image = Properties.Resources.AutoLockH;
        	AutoLockOFF.Image = Properties.Resources.ButtonOFF_pushedH;
        	AutoLockON.Image = Properties.Resources.ButtonON_inactiveH;
        	
        	AutoLock.Refresh();
        	AutoLockOFF.Refresh();
        	AutoLockON.Refresh();
        	
        	Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings\\", "AutoLock", "OFF", RegistryValueKind.String);
        	MessageBox.Show("Not Available in DEMO!");
        	
        	Thread.Sleep(300);
        	AutoLock.Image = Properties.Resources.AutoLock;
        	AutoLockOFF.Image = Properties.Resources.ButtonOFF_active;
        	AutoLockON.Image = Properties.Resources.ButtonON_inactive;
        	
        	AutoLock.Refresh();
        	AutoLockOFF.Refresh();
        	AutoLockON.Refresh();
        }
        
        /// <summary>
        /// Same pattern for the SMSThreading value, ending with ON active.
        /// </summary>
        void SMSThreadingON_Click(object sender, System.EventArgs e)
        {
        	SMSThreading.Image = Properties.Resources.SMSThreadingH;
        	SMSThreadingOFF.Image = Properties.Resources.ButtonOFF_inactiveH;
        	SMSThreadingON.Image = Properties.Resources.ButtonON_pushedH;
        	
        	SMSThreading.Refresh();
        	SMSThreadingOFF.Refresh();
        	SMSThreadingON.Refresh();
        	
        	Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings\\", "SMSThreading", "ON", RegistryValueKind.String);
        	MessageBox.Show("Not Available in DEMO!");
        	
        	Thread.Sleep(300);
        	SMSThreading.Image = Properties.Resources.SMSThreading;
        	SMSThreadingOFF.Image = Properties.Resources.ButtonOFF_inactive;
        	SMSThreadingON.Image = Properties.Resources.ButtonON_active;
        	
        	SMSThreading.Refresh();
        	SMSThreadingOFF.Refresh();
        	SMSThreadingON.Refresh();
        }
        
        /// <summary>
        /// Stores OFF for SMSThreading and ends with OFF active.
        /// </summary>
        void SMSThreadingOFF_Click(object sender, System.EventArgs e)
        {
        	SMSThreading.Image = Properties.Resources.SMSThreadingH;
        	SMSThreadingOFF.Image = Properties.Resources.ButtonOFF_pushedH;
        	SMSThreadingON.Image = Properties.Resources.ButtonON_inactiveH;
        	
        	SMSThreading.Refresh();
        	SMSThreadingOFF.Refresh();
        	SMSThreadingON.Refresh();
        	
        	Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings\\", "SMSThreading", "OFF", RegistryValueKind.String);
        	MessageBox.Show("Not Available in DEMO!");
        	
        	Thread.Sleep(300);
        	SMSThreading.Image = Properties.Resources.SMSThreading;
        	SMSThreadingOFF.Image = Properties.Resources.ButtonOFF_active;
        	SMSThreadingON.Image = Properties.Resources.ButtonON_inactive;
        	
        	SMSThreading.Refresh();
        	SMSThreadingOFF.Refresh();
        	SMSThreadingON.Refresh();
        }
        
        void CustomerFeedbackON_Click(object sender, System.EventArgs e)
        {
        	CustomerFeedback.Image = Properties.Resources.CustomerFeedbackH;
        	CustomerFeedbackOFF.Image = Properties.Resources.ButtonOFF_inactiveH;
        	CustomerFeedbackON.Image = Properties.Resources.ButtonON_pushedH;
        	
        	CustomerFeedback.Refresh();
        	CustomerFeedbackOFF.Refresh();
        	CustomerFeedbackON.Refresh();
        	
        	Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings\\", "CustomerFeedback", "ON", RegistryValueKind.String);
        	MessageBox.Show("Not Available in DEMO!");
        	
        	Thread.Sleep(300);
        	CustomerFeedback.Image = Properties.Resources.CustomerFeedback;
        	CustomerFeedbackOFF.Image = Properties.Resources.ButtonOFF_inactive;
        	CustomerFeedbackON.Image = Properties.Resources.ButtonON_active;
        	
        	CustomerFeedback.Refresh();
        	CustomerFeedbackOFF.Refresh();
        	CustomerFeedbackON.Refresh();
        }
        
        /// <summary>
        /// Same as the ON handler except that the pause after the notice is 500 ms instead of 300.
        /// </summary>
        void CustomerFeedbackOFF_Click(object sender, System.EventArgs e)
        {
        	CustomerFeedback.Image = Properties.Resources.CustomerFeedbackH;
        	CustomerFeedbackOFF.Image = Properties.Resources.ButtonOFF_pushedH;
        	CustomerFeedbackON.Image = Properties.Resources.ButtonON_inactiveH;
        	
        	CustomerFeedback.Refresh();
        	CustomerFeedbackOFF.Refresh();
        	CustomerFeedbackON.Refresh();
        	
        	Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings\\", "CustomerFeedback", "OFF", RegistryValueKind.String);
        	MessageBox.Show("Not Available in DEMO!");
        	
        	Thread.Sleep(500);
        	CustomerFeedback.Image = Properties.Resources.CustomerFeedback;
        	CustomerFeedbackOFF.Image = Properties.Resources.ButtonOFF_active;
        	CustomerFeedbackON.Image = Properties.Resources.ButtonON_inactive;
        	
        	CustomerFeedback.Refresh();
        	CustomerFeedbackOFF.Refresh();
        	CustomerFeedbackON.Refresh();
        }
        
        /// <summary>
        /// Same pattern for ErrorReporting; the stored text is "ON", the form Load compares
        /// against.
        /// </summary>
        void ErrorReportingON_Click(object sender, System.EventArgs e)
        {
        	ErrorReporting.Image = Properties.Resources.ErrorReportingH;
        	ErrorReportingOFF.Image = Properties.Resources.ButtonOFF_inactiveH;
        	ErrorReportingON.Image = Properties.Resources.ButtonON_pushedH;
        	
        	ErrorReporting.Refresh();
        	ErrorReportingOFF.Refresh();
        	ErrorReportingON.Refresh();
        	
        	Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings\\", "ErrorReporting", "ON", RegistryValueKind.String);
        	MessageBox.Show("Not Available in DEMO!");
        	
        	Thread.Sleep(300);
        	ErrorReporting.Image = Properties.Resources.ErrorReporting;
        	ErrorReportingOFF.Image = Properties.Resources.ButtonOFF_inactive;
        	ErrorReportingON.Image = Properties.Resources.ButtonON_active;
        	
        	ErrorReporting.Refresh();
        	ErrorReportingOFF.Refresh();
        	ErrorReportingON.Refresh();
        }
        
        void ErrorReportingOFF_Click(object sender, System.EventArgs e)
        {
        	ErrorReporting.Image = Properties.Resources.ErrorReportingH;
        	ErrorReportingOFF.Image = Properties.Resources.ButtonOFF_pushedH;
        	ErrorReportingON.Image = Properties.Resources.ButtonON_inactiveH;
        	
        	ErrorReporting.Refresh();
        	ErrorReportingOFF.Refresh();
        	ErrorReportingON.Refresh();
        	
        	Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings\\", "ErrorReporting", "OFF", RegistryValueKind.String);
        	MessageBox.Show("Not Available in DEMO!");
        	
        	Thread.Sleep(300);
        	ErrorReporting.Image = Properties.Resources.ErrorReporting;
        	ErrorReportingOFF.Image = Properties.Resources.ButtonOFF_active;
        	ErrorReportingON.Image = Properties.Resources.ButtonON_inactive;
        	
        	ErrorReporting.Refresh();
        	ErrorReportingOFF.Refresh();
        	ErrorReportingON.Refresh();
        }
        
        /// <summary>
        /// Ends without Refresh calls, so the settled images appear only when the form next paints
        /// after the handler returns.
        /// </summary>
        void InCallRecordingON_Click(object sender, System.EventArgs e)
        {
        	InCallRecording.Image = Properties.Resources.InCallRecordingH;
        	InCallRecordingOFF.Image = Properties.Resources.ButtonOFF_inactiveH;
        	InCallRecordingON.Image = Properties.Resources.ButtonON_pushedH;
        	
        	InCallRecording.Refresh();
        	InCallRecordingOFF.Refresh();
        	InCallRecordingON.Refresh();
        	
        	Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings\\", "InCallRecording", "ON", RegistryValueKind.String);
        	MessageBox.Show("Not Available in DEMO!");
        	
        	Thread.Sleep(300);
        	InCallRecording.Image = Properties.Resources.InCallRecording;
        	InCallRecordingOFF.Image = Properties.Resources.ButtonOFF_inactive;
        	InCallRecordingON.Image = Properties.Resources.ButtonON_active;
        }
        
        /// <summary>
        /// Stores OFF for InCallRecording and repaints the settled images at once, as the other
        /// handlers do.
        /// </summary>
        void InCallRecordingOFF_Click(object sender, System.EventArgs e)
        {
        	InCallRecording.Image = Properties.Resources.InCallRecordingH;
        	InCallRecordingOFF.Image = Properties.Resources.ButtonOFF_pushedH;
        	InCallRecordingON.Image = Properties.Resources.ButtonON_inactiveH;
        	
        	InCallRecording.Refresh();
        	InCallRecordingOFF.Refresh();
        	InCallRecordingON.Refresh();
        	
        	Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings\\", "InCallRecording", "OFF", RegistryValueKind.String);
        	MessageBox.Show("Not Available in DEMO!");
        	
        	Thread.Sleep(300);
        	InCallRecording.Image = Properties.Resources.InCallRecording;
        	InCallRecordingOFF.Image = Properties.Resources.ButtonOFF_active;
        	InCallRecordingON.Image = Properties.Resources.ButtonON_inactive;
        	
        	InCallRecording.Refresh();
        	InCallRecordingOFF.Refresh();
        	InCallRecordingON.Refresh();
        }
        
        /// <summary>
        /// Opens the drop box. It flashes the row for 300 ms, then gives all four drop box pictures
        /// their inactive images on every opening, so a highlight left by an earlier pick or close
        /// is cleared. It then shows the box, restores the row and finally marks the stored choice
        /// active.
        /// </summary>
        void RightSoftKeyArrow_Click(object sender, System.EventArgs e)
        {
        	RightSoftKey.Image = Properties.Resources.RightSoftKeyH;
        	RightSoftKeyEMPTY.Image = Properties.Resources.DropBoxNoButton_inactiveH;
        	RightSoftKeyArrow.Image = Properties.Resources.DropBoxArrow_activeH;
        	
        	RightSoftKey.Refresh();
        	RightSoftKeyEMPTY.Refresh();
        	RightSoftKeyArrow.Refresh();
        	
        	Thread.Sleep(300);
        	RightSoftKeyDropBox.Image = Properties.Resources.DropBox;
        	RightSoftKeyDropBox_ButtonX.Image = Properties.Resources.DropBoxButtonX_inactive;
        	RightSoftKeyDropBox_CommMan.Image = Properties.Resources.DropBox_CommMan_inactive;
        	RightSoftKeyDropBox_FileExplorer.Image = Properties.Resources.DropBox_FileExplorer_inactive;
        	RightSoftKeyDropBox_Default.Image = Properties.Resources.DropBox_Default_inactive;
        	
        	// These parts were created with Visible false, and every closing path hides them
        	// again, so this is the only place they appear.
        	RightSoftKeyDropBox.Show();
        	RightSoftKeyDropBox_ButtonX.Show();
        	RightSoftKeyDropBox_CommMan.Show();
        	RightSoftKeyDropBox_FileExplorer.Show();
        	RightSoftKeyDropBox_Default.Show();
        	
        	RightSoftKey.Image = Properties.Resources.RightSoftKey;
        	RightSoftKeyEMPTY.Image = Properties.Resources.DropBoxNoButton_inactive;
        	RightSoftKeyArrow.Image = Properties.Resources.DropBoxArrow_inactive;
        	
        	RightSoftKey.Refresh();
        	RightSoftKeyEMPTY.Refresh();
        	RightSoftKeyArrow.Refresh();
        	
        	// Only the exact texts CommMan, FileExplorer and Default select an item. If the key is
        	// missing, ToString throws and the catch swallows it; if the value is absent, the
        	// default "String" matches nothing. Either way all three items stay inactive.
        	try
        	{
				object RightSoftKeySetting = Registry.GetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings", "RightSoftKey", RegistryValueKind.String);
				if( RightSoftKeySetting.ToString() == "CommMan") RightSoftKeyDropBox_CommMan.Image = Properties.Resources.DropBox_CommMan_active;
				if( RightSoftKeySetting.ToString() == "FileExplorer") RightSoftKeyDropBox_FileExplorer.Image = Properties.Resources.DropBox_FileExplorer_active;
				if( RightSoftKeySetting.ToString() == "Default") RightSoftKeyDropBox_Default.Image = Properties.Resources.DropBox_Default_active;
			}
			catch
			{
			}
        }
        
        /// <summary>
        /// Closes the box without a choice: the X flashes for 300 ms and then all five parts are
        /// hidden. The X keeps its active image until the next opening resets it.
        /// </summary>
        private void RightSoftKeyDropBox_ButtonX_Click(System.Object sender, System.EventArgs e)
        {
        	RightSoftKeyDropBox_ButtonX.Image = Properties.Resources.DropBoxButtonX_active;
        	RightSoftKeyDropBox_ButtonX.Refresh();
        	
        	Thread.Sleep(300);
        	RightSoftKeyDropBox.Hide();
        	RightSoftKeyDropBox_ButtonX.Hide();
        	RightSoftKeyDropBox_CommMan.Hide();
        	RightSoftKeyDropBox_FileExplorer.Hide();
        	RightSoftKeyDropBox_Default.Hide();
        }
        
        /// <summary>
        /// Choosing an item marks it active and the other two inactive, then waits 300 ms and shows
        /// the demo notice. Only after the notice is dismissed is the choice stored and the box
        /// hidden.
        /// </summary>
        private void RightSoftKeyDropBox_CommMan_Click(System.Object sender, System.EventArgs e)
        {
        	RightSoftKeyDropBox_CommMan.Image = Properties.Resources.DropBox_CommMan_active;
        	RightSoftKeyDropBox_CommMan.Refresh();
        	
        	RightSoftKeyDropBox_FileExplorer.Image = Properties.Resources.DropBox_FileExplorer_inactive;
        	RightSoftKeyDropBox_FileExplorer.Refresh();
        	RightSoftKeyDropBox_Default.Image = Properties.Resources.DropBox_Default_inactive;
        	RightSoftKeyDropBox_Default.Refresh();
        	
        	Thread.Sleep(300);
        	MessageBox.Show("Not Available in DEMO!");
        	
        	// RightSoftKeyArrow_Click reads this value to highlight the item on the next opening.
        	Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings\\", "RightSoftKey", "CommMan", RegistryValueKind.String);
        	
        	// The chosen item is returned to inactive with no Refresh, since the box is hidden
        	// immediately after.
        	RightSoftKeyDropBox_CommMan.Image = Properties.Resources.DropBox_CommMan_inactive;
        	
        	RightSoftKeyDropBox.Hide();
        	RightSoftKeyDropBox_ButtonX.Hide();
        	RightSoftKeyDropBox_CommMan.Hide();
        	RightSoftKeyDropBox_FileExplorer.Hide();
        	RightSoftKeyDropBox_Default.Hide();
        }
        
        /// <summary>
        /// Same sequence as the CommMan handler, storing FileExplorer.
        /// </summary>
        private void RightSoftKeyDropBox_FileExplorer_Click(System.Object sender, System.EventArgs e)
        {
        	RightSoftKeyDropBox_CommMan.Image = Properties.Resources.DropBox_CommMan_inactive;
        	RightSoftKeyDropBox_CommMan.Refresh();
        	
        	RightSoftKeyDropBox_FileExplorer.Image = Properties.Resources.DropBox_FileExplorer_active;
        	RightSoftKeyDropBox_FileExplorer.Refresh();
        	RightSoftKeyDropBox_Default.Image = Properties.Resources.DropBox_Default_inactive;
        	RightSoftKeyDropBox_Default.Refresh();
        	
        	Thread.Sleep(300);
        	MessageBox.Show("Not Available in DEMO!");
        	
        	Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings\\", "RightSoftKey", "FileExplorer", RegistryValueKind.String);
        	
        	RightSoftKeyDropBox_FileExplorer.Image = Properties.Resources.DropBox_FileExplorer_inactive;
        	
        	RightSoftKeyDropBox.Hide();
        	RightSoftKeyDropBox_ButtonX.Hide();
        	RightSoftKeyDropBox_CommMan.Hide();
        	RightSoftKeyDropBox_FileExplorer.Hide();
        	RightSoftKeyDropBox_Default.Hide();
        }
        
        /// <summary>
        /// Same sequence again, storing Default.
        /// </summary>
        private void RightSoftKeyDropBox_Default_Click(System.Object sender, System.EventArgs e)
        {
        	RightSoftKeyDropBox_CommMan.Image = Properties.Resources.DropBox_CommMan_inactive;
        	RightSoftKeyDropBox_CommMan.Refresh();
        	
        	RightSoftKeyDropBox_FileExplorer.Image = Properties.Resources.DropBox_FileExplorer_inactive;
        	RightSoftKeyDropBox_FileExplorer.Refresh();
        	RightSoftKeyDropBox_Default.Image = Properties.Resources.DropBox_Default_active;
        	RightSoftKeyDropBox_Default.Refresh();
        	
        	Thread.Sleep(300);
        	MessageBox.Show("Not Available in DEMO!");
        	
        	Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings\\", "RightSoftKey", "Default", RegistryValueKind.String);
        	
        	RightSoftKeyDropBox_Default.Image = Properties.Resources.DropBox_Default_inactive;
        	
        	RightSoftKeyDropBox.Hide();
        	RightSoftKeyDropBox_ButtonX.Hide();
        	RightSoftKeyDropBox_CommMan.Hide();
        	RightSoftKeyDropBox_FileExplorer.Hide();
        	RightSoftKeyDropBox_Default.Hide();
        }
        
        /// <summary>
        /// Same pattern for SmartTouch, ending with ON active.
        /// </summary>
        void SmartTouchON_Click(object sender, System.EventArgs e)
        {
        	SmartTouch.Image = Properties.Resources.SmartTouchH;
        	SmartTouchOFF.Image = Properties.Resources.ButtonOFF_inactiveH;
        	SmartTouchON.Image = Properties.Resources.ButtonON_pushedH;
        	
        	SmartTouch.Refresh();
        	SmartTouchOFF.Refresh();
        	SmartTouchON.Refresh();
        	
        	Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings\\", "SmartTouch", "ON", RegistryValueKind.String);
        	MessageBox.Show("Not Available in DEMO!");
        	
        	Thread.Sleep(300);
        	SmartTouch.Image = Properties.Resources.SmartTouch;
        	SmartTouchOFF.Image = Properties.Resources.ButtonOFF_inactive;
        	SmartTouchON.Image = Properties.Resources.ButtonON_active;
        	
        	SmartTouch.Refresh();
        	SmartTouchOFF.Refresh();
        	SmartTouchON.Refresh();
        }
        
        /// <summary>
        /// Stores OFF for SmartTouch and ends with OFF active.
        /// </summary>
        void SmartTouchOFF_Click(object sender, System.EventArgs e)
        {
        	SmartTouch.Image = Properties.Resources.SmartTouchH;
        	SmartTouchOFF.Image = Properties.Resources.ButtonOFF_pushedH;
        	SmartTouchON.Image = Properties.Resources.ButtonON_inactiveH;
        	
        	SmartTouch.Refresh();
        	SmartTouchOFF.Refresh();
        	SmartTouchON.Refresh();
        	
        	Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings\\", "SmartTouch", "OFF", RegistryValueKind.String);
        	MessageBox.Show("Not Available in DEMO!");
        	
        	Thread.Sleep(300);
        	SmartTouch.Image = Properties.Resources.SmartTouch;
        	SmartTouchOFF.Image = Properties.Resources.ButtonOFF_active;
        	SmartTouchON.Image = Properties.Resources.ButtonON_inactive;
        	
        	SmartTouch.Refresh();
        	SmartTouchOFF.Refresh();
        	SmartTouchON.Refresh();
        }
        
        /// <summary>
        /// The width stays 268 and the children keep their coordinates, so AutoScroll's scroll
        /// range grows by the 80 pixels removed.
        /// </summary>
        void LandscapeSUPPORT_Click(object sender, System.EventArgs e)
        {
        	// The height goes from 268 to 188. Nothing on this form sets it back to 268.
        	Other_Tweaks_Panel.Size = new Size(268, 188);
        }
	}
}
