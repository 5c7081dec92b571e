/*
 * A confirmation dialog for restarting the phone. Load sets the frame, background and both button
 * images. Yes asks for a reboot straight away through RestoreToDefault.ExitWindowsEx, while No
 * plays a 300 ms pressed animation and closes, leaving the screen underneath in place.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace XTreme_Tweaks
{
    /// <summary>
    /// Asks whether to restart, laid out like RestoreToDefault's question. Yes asks the phone to
    /// restart, No closes.
    /// </summary>
    public class Restart : Form
    {
        private Label AreYouSure;
        private PictureBox Restart_Default_No;
        private PictureBox Restart_Default_Yes;
        /// <summary>
        /// The 250x240 frame at (115,153) spans x 115..365 and y 153..393; the question label at
        /// (137,201) and both 100x60 buttons at y 310 sit inside it, Yes at x 137 and No at x 243.
        /// </summary>
        private PictureBox Restart_Default;
        private PictureBox Background;
        private System.ComponentModel.IContainer components = null;

        public Restart()
        {
            InitializeComponent();
        }

        private void Restart_Load(object sender, EventArgs e)
        {
            Restart_Default.Image = Properties.Resources.Restart_Default;
            Restart_Default_Yes.Image = Properties.Resources.Restart_Default_Yes_active;
            Restart_Default_No.Image = Properties.Resources.Restart_Default_No_active;
            Background.Image = Properties.Resources.Restart_Default_Background;
        }

        /// <summary>
        /// Unlike No, Yes shows no pressed image and does not close the form; it only makes the
        /// reboot request.
        /// </summary>
        private void Restart_Default_Yes_Click(object sender, EventArgs e)
        {
            RestoreToDefault.ExitWindowsEx(RestoreToDefault.ExitFlags.Reboot, 0);
        }

        private void Restart_Default_No_Click(object sender, EventArgs e)
        {
            Restart_Default_No.Image = Properties.Resources.Restart_Default_No_pushed;
            Restart_Default_No.Refresh();
            Thread.Sleep(300);
            Restart_Default_No.Image = Properties.Resources.Restart_Default_No_active;
            this.Close();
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
        /// Background is added last so it stays behind the question and its buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.AreYouSure = new Label();
            this.Restart_Default_No = new PictureBox();
            this.Restart_Default_Yes = new PictureBox();
            this.Restart_Default = new PictureBox();
            this.Background = new PictureBox();
            this.SuspendLayout();
            // AreYouSure
            this.AreYouSure.Location = new Point(137, 201);
            this.AreYouSure.Name = "AreYouSure";
            this.AreYouSure.Size = new Size(205, 84);
            this.AreYouSure.Text = "Are you sure you want to Restart ?";
            this.AreYouSure.TextAlign = ContentAlignment.TopCenter;
            // Restart_Default_No
            this.Restart_Default_No.Location = new Point(243, 310);
            this.Restart_Default_No.Name = "Restart_Default_No";
            this.Restart_Default_No.Size = new Size(100, 60);
            this.Restart_Default_No.Click += new EventHandler(this.Restart_Default_No_Click);
            // Restart_Default_Yes
            this.Restart_Default_Yes.Location = new Point(137, 310);
            this.Restart_Default_Yes.Name = "Restart_Default_Yes";
            this.Restart_Default_Yes.Size = new Size(100, 60);
            this.Restart_Default_Yes.Click += new EventHandler(this.Restart_Default_Yes_Click);
            // Restart_Default
            this.Restart_Default.Location = new Point(115, 153);
            this.Restart_Default.Name = "Restart_Default";
            this.Restart_Default.Size = new Size(250, 240);
            // Background
            this.Background.Location = new Point(0, 0);
            this.Background.Name = "Background";
            this.Background.Size = new Size(480, 536);
            // Restart
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(480, 536);
            this.Controls.Add(this.AreYouSure);
            this.Controls.Add(this.Restart_Default_No);
            this.Controls.Add(this.Restart_Default_Yes);
            this.Controls.Add(this.Restart_Default);
            this.Controls.Add(this.Background);
            this.Location = new Point(0, 52);
            this.Name = "Restart";
            this.Text = "Restart";
            this.Load += new EventHandler(this.Restart_Load);
            this.ResumeLayout(false);
        }
    }
}
