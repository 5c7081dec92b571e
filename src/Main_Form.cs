/*
 * The hub of the program: three full-width title-bar pictures, each opening one tweak screen.
 * Their images are set in Load. Each tap creates a fresh tweak form and shows it modelessly, so
 * control returns at once and this form stays open beneath. No menu is attached, so this screen
 * has no soft-key actions.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace XTreme_Tweaks
{
    /// <summary>
    /// Main screen of both editions. Each title bar row opens its tweak screen as a new form; this
    /// one stays open underneath.
    /// </summary>
    public class Main_Form : Form
    {
        private PictureBox TitleBar_GUITweaks;
        private PictureBox TitleBar_SystemTweaks;
        private PictureBox TitleBar_OtherTweaks;
        private System.ComponentModel.IContainer components = null;

        public Main_Form()
        {
            InitializeComponent();
        }

        private void Main_Form_Load(object sender, EventArgs e)
        {
            TitleBar_GUITweaks.Image = Properties.Resources.TitleBar_GUITweaks;
            TitleBar_SystemTweaks.Image = Properties.Resources.TitleBar_SystemTweaks;
            TitleBar_OtherTweaks.Image = Properties.Resources.TitleBar_OtherTweaks;
        }

        private void TitleBar_GUITweaks_Click(object sender, EventArgs e)
        {
            // Show does not block and nothing keeps the new form, so tapping the same row twice
            // opens two separate GUI_Form instances; the other two rows behave the same way.
            Form FormGUI = new GUI_Form();
            FormGUI.Show();
        }

        private void TitleBar_SystemTweaks_Click(object sender, EventArgs e)
        {
            Form FormSystem = new System_Form();
            FormSystem.Show();
        }

        private void TitleBar_OtherTweaks_Click(object sender, EventArgs e)
        {
            Form FormOthers = new Others_Form();
            FormOthers.Show();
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
        /// Laid out for 192 DPI like the tweak screens: three 480x80 rows, 120 apart.
        /// </summary>
        private void InitializeComponent()
        {
            this.TitleBar_GUITweaks = new PictureBox();
            this.TitleBar_SystemTweaks = new PictureBox();
            this.TitleBar_OtherTweaks = new PictureBox();
            this.SuspendLayout();
            // TitleBar_GUITweaks
            this.TitleBar_GUITweaks.Location = new Point(0, 40);
            this.TitleBar_GUITweaks.Name = "TitleBar_GUITweaks";
            this.TitleBar_GUITweaks.Size = new Size(480, 80);
            this.TitleBar_GUITweaks.Click += new EventHandler(this.TitleBar_GUITweaks_Click);
            // TitleBar_SystemTweaks
            this.TitleBar_SystemTweaks.Location = new Point(0, 160);
            this.TitleBar_SystemTweaks.Name = "TitleBar_SystemTweaks";
            this.TitleBar_SystemTweaks.Size = new Size(480, 80);
            this.TitleBar_SystemTweaks.Click += new EventHandler(this.TitleBar_SystemTweaks_Click);
            // TitleBar_OtherTweaks
            this.TitleBar_OtherTweaks.Location = new Point(0, 280);
            this.TitleBar_OtherTweaks.Name = "TitleBar_OtherTweaks";
            this.TitleBar_OtherTweaks.Size = new Size(480, 80);
            this.TitleBar_OtherTweaks.Click += new EventHandler(this.TitleBar_OtherTweaks_Click);
            // Main_Form
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(480, 536);
            this.Controls.Add(this.TitleBar_GUITweaks);
            this.Controls.Add(this.TitleBar_SystemTweaks);
            this.Controls.Add(this.TitleBar_OtherTweaks);
            this.Location = new Point(0, 52);
            this.Name = "Main_Form";
            this.Text = "XTreme Tweaks";
            this.Load += new EventHandler(this.Main_Form_Load);
            this.ResumeLayout(false);
        }
    }
}
