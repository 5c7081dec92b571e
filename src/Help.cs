/*
 * A static help page: the label's text is fixed in the layout code, nothing is read at run time,
 * and Back closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace XTreme_Tweaks
{
    /// <summary>
    /// A short text on how the screens are used. Back closes it.
    /// </summary>
    public class Help : Form
    {
        private MainMenu mainMenu1;
        private MenuItem menuBack;
        /// <summary>
        /// The label is 440x496 at (20,20), which leaves a 20-pixel margin inside the 480x536
        /// client area.
        /// </summary>
        private Label HelpText;
        private System.ComponentModel.IContainer components = null;

        public Help()
        {
            InitializeComponent();
        }

        private void menuBack_Click(object sender, EventArgs e)
        {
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

        private void InitializeComponent()
        {
            this.mainMenu1 = new MainMenu();
            this.menuBack = new MenuItem();
            this.HelpText = new Label();
            this.SuspendLayout();
            // mainMenu1
            this.mainMenu1.MenuItems.Add(this.menuBack);
            // menuBack
            this.menuBack.Text = "Back";
            this.menuBack.Click += new EventHandler(this.menuBack_Click);
            // HelpText
            this.HelpText.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.HelpText.Location = new Point(20, 20);
            this.HelpText.Name = "HelpText";
            this.HelpText.Size = new Size(440, 496);
            this.HelpText.Text = "Open GUI Tweaks, System Tweaks or Other Tweaks from the main screen.\r\n\r\n"
                + "Tap ON or OFF (SHOW or HIDE) on a row to apply it. The active button shows the stored choice.\r\n\r\n"
                + "An arrow opens a list: tap a choice to apply it, or X to close the list unchanged.\r\n\r\n"
                + "Menu: About, Help, Restore To Default, Restart and Exit. Back returns to the main screen.";
            // Help
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(480, 536);
            this.Controls.Add(this.HelpText);
            this.Location = new Point(0, 52);
            this.Menu = this.mainMenu1;
            this.Name = "Help";
            this.Text = "Help";
            this.ResumeLayout(false);
        }
    }
}
