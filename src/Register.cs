/*
 * Checks a typed activation code against a list of accepted codes, records the result in the
 * registry and shows an accepted or rejected image. The constructor builds the controls and sets
 * gestures on the panel, and the Load handler assigns the images. The Activate handler writes the
 * code list and the entered text to files, reads them back, compares them line by line, opens the
 * main form on a match and then deletes both files.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using XTCore;
using System.Threading;
using System.IO;


namespace XTreme_Tweaks
{
	public class Register : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuExit;
		private System.Windows.Forms.MenuItem menuActivate;
		private System.Windows.Forms.PictureBox RegisterPIC;
		private System.Windows.Forms.PictureBox RegisterCode;
		private System.Windows.Forms.TextBox YourCode;
		private System.Windows.Forms.PictureBox Register_Keyboard;
		private System.Windows.Forms.Panel Registry_Panel;
		private System.Windows.Forms.PictureBox ScrollMask;
	
	
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public Register()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Gestures are set on the panel, not the form, so only the panel's contents pan, and
			// only vertically.
			AutoGestureContext testCtxt = AutoGestureContext.GetContext(this.Registry_Panel);
			testCtxt.IgnorePan =  false;
			testCtxt.IgnoreScroll = false;
			testCtxt.IsHorizontallyScrollable = false;
			testCtxt.IsVerticallyScrollable = true;

		}

		private void menuExit_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}

		private void Register_Load(object sender, EventArgs e)
		{
		
			RegisterPIC.Image = Properties.Resources.Register;
			Register_Keyboard.Image = Properties.Resources.Register_Keyboard;
			RegisterCode.Image = Properties.Resources.Register_CodeAccepted;
			
		}

		private void menuActivate_Click(object sender, EventArgs e)
		{
		

			// Each line written here becomes one accepted code when the file is read back below.
			StreamWriter licencesLISTE = new StreamWriter("/XTK.txt");
			licencesLISTE.WriteLine("<LICENSE_KEY_LIST_PLACEHOLDER>");
			licencesLISTE.Close();
			
			
			StreamWriter YourLicence = new StreamWriter("/XTR.txt");
			YourLicence.WriteLine(YourCode.Text);
		    YourLicence.Close();
			
			int Found = 0;
			
			

			// Only the first line of the entered text is read back, so only that line is compared.
			StreamReader RC = new StreamReader("/XTR.txt");
			string rc = RC.ReadLine();
			

			StreamReader sr = new StreamReader("/XTK.txt");
            string line;
            while ((line = sr.ReadLine()) != null)
            {
                // Found is never reset to 0, so a match on any line counts, not just the last.
                if (line == rc)
                    Found = 1;
            }
			
			if(Found == 1)
			{
	
			// The key's default value records success; the else branch writes a value that differs
			// only in its last character.
			Microsoft.Win32.Registry.SetValue("HKEY_CLASSES_ROOT\\txport\\","",("{BS8067-0250-331C-94R6-00CC008B32S1}"),Microsoft.Win32.RegistryValueKind.String);
			RegisterCode.BringToFront();
			RegisterCode.Image = Properties.Resources.Register_CodeAccepted;
			RegisterCode.Refresh();
			// The main form opens while this form stays open.
			Form Main_Form = new Main_Form();
			Main_Form.Show();
			}
			else
			{
			Microsoft.Win32.Registry.SetValue("HKEY_CLASSES_ROOT\\txport\\","",("{BS8067-0250-331C-94R6-00CC008B32S0}"),Microsoft.Win32.RegistryValueKind.String);
			RegisterCode.BringToFront();
			RegisterCode.Image = Properties.Resources.Register_WrongCode;
			RegisterCode.Refresh();
			}
			
			// The readers are closed before the deletes, since File.Delete fails on a file that is
			// still open.
			sr.Close();
			RC.Close();
			// Refresh has already painted the result image, so the form shows it while the UI
			// thread is blocked for one second.
			Thread.Sleep(1000);
			
			System.IO.File.Delete("/XTR.txt");
			System.IO.File.Delete("/XTK.txt");
		}

		/// <summary>
		/// Clean up any resources being used.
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuExit = new System.Windows.Forms.MenuItem();
			this.menuActivate = new System.Windows.Forms.MenuItem();
			this.RegisterPIC = new System.Windows.Forms.PictureBox();
			this.RegisterCode = new System.Windows.Forms.PictureBox();
			this.YourCode = new System.Windows.Forms.TextBox();
			this.Register_Keyboard = new System.Windows.Forms.PictureBox();
			this.Registry_Panel = new System.Windows.Forms.Panel();
			this.ScrollMask = new System.Windows.Forms.PictureBox();
			this.Registry_Panel.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.menuExit);
			this.mainMenu1.MenuItems.Add(this.menuActivate);
			// 
			// menuExit
			// 
			this.menuExit.Text = "Exit";
			this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
			// 
			// menuActivate
			// 
			this.menuActivate.Text = "Activate";
			this.menuActivate.Click += new System.EventHandler(this.menuActivate_Click);
			// 
			// RegisterPIC
			// 
			this.RegisterPIC.Location = new System.Drawing.Point(0, 0);
			this.RegisterPIC.Name = "RegisterPIC";
			this.RegisterPIC.Size = new System.Drawing.Size(480, 536);
			// 
			// RegisterCode
			// 
			this.RegisterCode.Location = new System.Drawing.Point(0, 380);
			this.RegisterCode.Name = "RegisterCode";
			this.RegisterCode.Size = new System.Drawing.Size(480, 80);
			// 
			// YourCode
			// 
			this.YourCode.BackColor = System.Drawing.Color.White;
			this.YourCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.YourCode.ForeColor = System.Drawing.Color.Black;
			this.YourCode.Location = new System.Drawing.Point(56, 325);
			this.YourCode.Name = "YourCode";
			this.YourCode.Size = new System.Drawing.Size(372, 41);
			this.YourCode.TabIndex = 2;
			// 
			// Register_Keyboard
			// 
			this.Register_Keyboard.Location = new System.Drawing.Point(0, 536);
			this.Register_Keyboard.Name = "Register_Keyboard";
			this.Register_Keyboard.Size = new System.Drawing.Size(480, 371);
			this.Register_Keyboard.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// Registry_Panel
			// 
			this.Registry_Panel.AutoScroll = true;
			this.Registry_Panel.Controls.Add(this.YourCode);
			this.Registry_Panel.Controls.Add(this.Register_Keyboard);
			this.Registry_Panel.Controls.Add(this.RegisterPIC);
			this.Registry_Panel.Controls.Add(this.RegisterCode);
			this.Registry_Panel.Location = new System.Drawing.Point(0, 0);
			this.Registry_Panel.Name = "Registry_Panel";
			this.Registry_Panel.Size = new System.Drawing.Size(536, 700);
			// 
			// ScrollMask
			// 
			this.ScrollMask.Location = new System.Drawing.Point(500, 0);
			this.ScrollMask.Name = "ScrollMask";
			this.ScrollMask.Size = new System.Drawing.Size(50, 536);
			// 
			// Register
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(700, 536);
			this.Controls.Add(this.ScrollMask);
			this.Controls.Add(this.Registry_Panel);
			this.Location = new System.Drawing.Point(0, 52);
			this.Menu = this.mainMenu1;
			this.Name = "Register";
			this.Text = "Register";
			this.Load += new System.EventHandler(this.Register_Load);
			this.Registry_Panel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
