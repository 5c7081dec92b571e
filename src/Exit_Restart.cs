/*
 * A closing screen with two ways out. The Exit soft key calls Application.Exit, which ends the
 * whole program rather than this form only. The Restart picture plays a short pressed animation,
 * then asks for a reboot through RestoreToDefault.ExitWindowsEx. Both pictures get their images in
 * Load; the layout code only sizes and places them.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace XTreme_Tweaks
{
    /// <summary>
    /// Opened by every menu's Exit: the Exit soft key ends the program, the Restart picture asks
    /// the phone to restart.
    /// </summary>
    public class Exit_Restart : Form
    {
        private MainMenu mainMenu1;
        private MenuItem menuExit;
        private PictureBox Exit_Restart_Art;
        private PictureBox Restart;
        private System.ComponentModel.IContainer components = null;

        public Exit_Restart()
        {
            InitializeComponent();
        }

        private void Exit_Restart_Load(object sender, EventArgs e)
        {
            Exit_Restart_Art.Image = Properties.Resources.Exit_Restart_Art;
            Restart.Image = Properties.Resources.Exit_Restart_Restart_active;
        }

        private void Restart_Click(object sender, EventArgs e)
        {
            Restart.Image = Properties.Resources.Exit_Restart_Restart_pushed;
            // Refresh paints the pushed image at once, because Sleep then blocks the UI thread for
            // 300 ms; without it the pushed look would be swapped back before it was ever drawn.
            Restart.Refresh();
            Thread.Sleep(300);
            Restart.Image = Properties.Resources.Exit_Restart_Restart_active;
            RestoreToDefault.ExitWindowsEx(RestoreToDefault.ExitFlags.Reboot, 0);
        }

        private void menuExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.mainMenu1 = new MainMenu();
            this.menuExit = new MenuItem();
            this.Exit_Restart_Art = new PictureBox();
            this.Restart = new PictureBox();
            this.SuspendLayout();
            // mainMenu1
            this.mainMenu1.MenuItems.Add(this.menuExit);
            // menuExit
            this.menuExit.Text = "Exit";
            this.menuExit.Click += new EventHandler(this.menuExit_Click);
            // Exit_Restart_Art
            this.Exit_Restart_Art.Location = new Point(0, 0);
            this.Exit_Restart_Art.Name = "Exit_Restart_Art";
            this.Exit_Restart_Art.Size = new Size(480, 300);
            // Restart
            this.Restart.Location = new Point(170, 440);
            this.Restart.Name = "Restart";
            this.Restart.Size = new Size(140, 55);
            this.Restart.Click += new EventHandler(this.Restart_Click);
            // Exit_Restart
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(480, 536);
            this.Controls.Add(this.Restart);
            this.Controls.Add(this.Exit_Restart_Art);
            this.Location = new Point(0, 52);
            this.Menu = this.mainMenu1;
            this.Name = "Exit_Restart";
            this.Text = "XTreme Tweaks";
            this.Load += new EventHandler(this.Exit_Restart_Load);
            this.ResumeLayout(false);
        }
    }
}
