namespace XTreme_Tweaks
{
	public partial class System_Form : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuBack;
		private System.Windows.Forms.MenuItem menuMenu;
		private System.Windows.Forms.MenuItem menuAbout;
		private System.Windows.Forms.MenuItem menuHelp;
		private System.Windows.Forms.MenuItem menuRestore;
		private System.Windows.Forms.MenuItem menuRestart;
		private System.Windows.Forms.Panel System_Tweaks_Panel;
		private System.Windows.Forms.PictureBox TitleBar_SystemTweaks;
		private System.Windows.Forms.PictureBox Separator1;
		private System.Windows.Forms.PictureBox SMSSentMessageON;
		private System.Windows.Forms.PictureBox SMSSentMessageOFF;
		private System.Windows.Forms.PictureBox SMSSentMessage;
		private System.Windows.Forms.PictureBox FingerAuto;
		private System.Windows.Forms.PictureBox Separator3;
		private System.Windows.Forms.PictureBox Separator2;
		private System.Windows.Forms.PictureBox IncreaseTCPIPCacheON;
		private System.Windows.Forms.PictureBox IncreaseFontCacheON;
		private System.Windows.Forms.PictureBox STKServicesON;
		private System.Windows.Forms.PictureBox IncreaseTCPIPCacheOFF;
		private System.Windows.Forms.PictureBox IncreaseFontCacheOFF;
		private System.Windows.Forms.PictureBox STKServicesOFF;
		private System.Windows.Forms.PictureBox IncreaseTCPIPCache;
		private System.Windows.Forms.PictureBox IncreaseFontCache;
		private System.Windows.Forms.PictureBox STKServices;
		private System.Windows.Forms.MenuItem menuExit;
		private System.Windows.Forms.PictureBox ScrollMask;
		private System.Windows.Forms.PictureBox LandscapeSUPPORT;
		private System.ComponentModel.IContainer components = null;
		
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Windows Form Designer generated code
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
			this.System_Tweaks_Panel = new System.Windows.Forms.Panel();
			this.FingerAuto = new System.Windows.Forms.PictureBox();
			this.Separator3 = new System.Windows.Forms.PictureBox();
			this.Separator2 = new System.Windows.Forms.PictureBox();
			this.Separator1 = new System.Windows.Forms.PictureBox();
			this.IncreaseTCPIPCacheON = new System.Windows.Forms.PictureBox();
			this.IncreaseFontCacheON = new System.Windows.Forms.PictureBox();
			this.STKServicesON = new System.Windows.Forms.PictureBox();
			this.SMSSentMessageON = new System.Windows.Forms.PictureBox();
			this.IncreaseTCPIPCacheOFF = new System.Windows.Forms.PictureBox();
			this.IncreaseFontCacheOFF = new System.Windows.Forms.PictureBox();
			this.STKServicesOFF = new System.Windows.Forms.PictureBox();
			this.SMSSentMessageOFF = new System.Windows.Forms.PictureBox();
			this.IncreaseTCPIPCache = new System.Windows.Forms.PictureBox();
			this.IncreaseFontCache = new System.Windows.Forms.PictureBox();
			this.STKServices = new System.Windows.Forms.PictureBox();
			this.SMSSentMessage = new System.Windows.Forms.PictureBox();
			this.TitleBar_SystemTweaks = new System.Windows.Forms.PictureBox();
			this.LandscapeSUPPORT = new System.Windows.Forms.PictureBox();
			this.ScrollMask = new System.Windows.Forms.PictureBox();
			this.System_Tweaks_Panel.SuspendLayout();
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
			// System_Tweaks_Panel
			// 
			this.System_Tweaks_Panel.AutoScroll = true;
			this.System_Tweaks_Panel.Controls.Add(this.FingerAuto);
			this.System_Tweaks_Panel.Controls.Add(this.Separator3);
			this.System_Tweaks_Panel.Controls.Add(this.Separator2);
			this.System_Tweaks_Panel.Controls.Add(this.Separator1);
			this.System_Tweaks_Panel.Controls.Add(this.IncreaseTCPIPCacheON);
			this.System_Tweaks_Panel.Controls.Add(this.IncreaseFontCacheON);
			this.System_Tweaks_Panel.Controls.Add(this.STKServicesON);
			this.System_Tweaks_Panel.Controls.Add(this.SMSSentMessageON);
			this.System_Tweaks_Panel.Controls.Add(this.IncreaseTCPIPCacheOFF);
			this.System_Tweaks_Panel.Controls.Add(this.IncreaseFontCacheOFF);
			this.System_Tweaks_Panel.Controls.Add(this.STKServicesOFF);
			this.System_Tweaks_Panel.Controls.Add(this.SMSSentMessageOFF);
			this.System_Tweaks_Panel.Controls.Add(this.IncreaseTCPIPCache);
			this.System_Tweaks_Panel.Controls.Add(this.IncreaseFontCache);
			this.System_Tweaks_Panel.Controls.Add(this.STKServices);
			this.System_Tweaks_Panel.Controls.Add(this.SMSSentMessage);
			this.System_Tweaks_Panel.Controls.Add(this.TitleBar_SystemTweaks);
			this.System_Tweaks_Panel.Location = new System.Drawing.Point(0, 0);
			this.System_Tweaks_Panel.Name = "System_Tweaks_Panel";
			this.System_Tweaks_Panel.Size = new System.Drawing.Size(268, 268);
			// 
			// FingerAuto
			// 
			this.FingerAuto.Location = new System.Drawing.Point(0, 305);
			this.FingerAuto.Name = "FingerAuto";
			this.FingerAuto.Size = new System.Drawing.Size(25, 25);
			// 
			// Separator3
			// 
			this.Separator3.Location = new System.Drawing.Point(0, 235);
			this.Separator3.Name = "Separator3";
			this.Separator3.Size = new System.Drawing.Size(240, 5);
			// 
			// Separator2
			// 
			this.Separator2.Location = new System.Drawing.Point(2, 174);
			this.Separator2.Name = "Separator2";
			this.Separator2.Size = new System.Drawing.Size(240, 5);
			// 
			// Separator1
			// 
			this.Separator1.Location = new System.Drawing.Point(0, 113);
			this.Separator1.Name = "Separator1";
			this.Separator1.Size = new System.Drawing.Size(240, 5);
			// 
			// IncreaseTCPIPCacheON
			// 
			this.IncreaseTCPIPCacheON.Location = new System.Drawing.Point(195, 243);
			this.IncreaseTCPIPCacheON.Name = "IncreaseTCPIPCacheON";
			this.IncreaseTCPIPCacheON.Size = new System.Drawing.Size(45, 50);
			this.IncreaseTCPIPCacheON.Click += new System.EventHandler(this.IncreaseTCPIPCacheON_Click);
			// 
			// IncreaseFontCacheON
			// 
			this.IncreaseFontCacheON.Location = new System.Drawing.Point(195, 182);
			this.IncreaseFontCacheON.Name = "IncreaseFontCacheON";
			this.IncreaseFontCacheON.Size = new System.Drawing.Size(45, 50);
			this.IncreaseFontCacheON.Click += new System.EventHandler(this.IncreaseFontCacheON_Click);
			// 
			// STKServicesON
			// 
			this.STKServicesON.Location = new System.Drawing.Point(195, 121);
			this.STKServicesON.Name = "STKServicesON";
			this.STKServicesON.Size = new System.Drawing.Size(45, 50);
			this.STKServicesON.Click += new System.EventHandler(this.STKServicesON_Click);
			// 
			// SMSSentMessageON
			// 
			this.SMSSentMessageON.Location = new System.Drawing.Point(195, 60);
			this.SMSSentMessageON.Name = "SMSSentMessageON";
			this.SMSSentMessageON.Size = new System.Drawing.Size(45, 50);
			this.SMSSentMessageON.Click += new System.EventHandler(this.SMSSentMessageON_Click);
			// 
			// IncreaseTCPIPCacheOFF
			// 
			this.IncreaseTCPIPCacheOFF.Location = new System.Drawing.Point(157, 243);
			this.IncreaseTCPIPCacheOFF.Name = "IncreaseTCPIPCacheOFF";
			this.IncreaseTCPIPCacheOFF.Size = new System.Drawing.Size(38, 50);
			this.IncreaseTCPIPCacheOFF.Click += new System.EventHandler(this.IncreaseTCPIPCacheOFF_Click);
			// 
			// IncreaseFontCacheOFF
			// 
			this.IncreaseFontCacheOFF.Location = new System.Drawing.Point(157, 182);
			this.IncreaseFontCacheOFF.Name = "IncreaseFontCacheOFF";
			this.IncreaseFontCacheOFF.Size = new System.Drawing.Size(38, 50);
			this.IncreaseFontCacheOFF.Click += new System.EventHandler(this.IncreaseFontCacheOFF_Click);
			// 
			// STKServicesOFF
			// 
			this.STKServicesOFF.Location = new System.Drawing.Point(157, 121);
			this.STKServicesOFF.Name = "STKServicesOFF";
			this.STKServicesOFF.Size = new System.Drawing.Size(38, 50);
			this.STKServicesOFF.Click += new System.EventHandler(this.STKServicesOFF_Click);
			// 
			// SMSSentMessageOFF
			// 
			this.SMSSentMessageOFF.Location = new System.Drawing.Point(157, 60);
			this.SMSSentMessageOFF.Name = "SMSSentMessageOFF";
			this.SMSSentMessageOFF.Size = new System.Drawing.Size(38, 50);
			this.SMSSentMessageOFF.Click += new System.EventHandler(this.SMSSentMessageOFF_Click);
			// 
			// IncreaseTCPIPCache
			// 
			this.IncreaseTCPIPCache.Location = new System.Drawing.Point(0, 243);
			this.IncreaseTCPIPCache.Name = "IncreaseTCPIPCache";
			this.IncreaseTCPIPCache.Size = new System.Drawing.Size(157, 50);
			// 
			// IncreaseFontCache
			// 
			this.IncreaseFontCache.Location = new System.Drawing.Point(0, 182);
			this.IncreaseFontCache.Name = "IncreaseFontCache";
			this.IncreaseFontCache.Size = new System.Drawing.Size(157, 50);
			// 
			// STKServices
			// 
			this.STKServices.Location = new System.Drawing.Point(0, 121);
			this.STKServices.Name = "STKServices";
			this.STKServices.Size = new System.Drawing.Size(157, 50);
			// 
			// SMSSentMessage
			// 
			this.SMSSentMessage.Location = new System.Drawing.Point(0, 60);
			this.SMSSentMessage.Name = "SMSSentMessage";
			this.SMSSentMessage.Size = new System.Drawing.Size(157, 50);
			// 
			// TitleBar_SystemTweaks
			// 
			this.TitleBar_SystemTweaks.Location = new System.Drawing.Point(0, 0);
			this.TitleBar_SystemTweaks.Name = "TitleBar_SystemTweaks";
			this.TitleBar_SystemTweaks.Size = new System.Drawing.Size(240, 40);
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
			this.ScrollMask.Size = new System.Drawing.Size(25, 268);
			// 
			// System_Form
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.LandscapeSUPPORT);
			this.Controls.Add(this.ScrollMask);
			this.Controls.Add(this.System_Tweaks_Panel);
			this.Menu = this.mainMenu1;
			this.Name = "System_Form";
			this.Text = "System Tweaks";
			this.Load += new System.EventHandler(this.System_Form_Load);
			this.System_Tweaks_Panel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
