/*
 * Labels start empty and only get text in About_Load, from the executing assembly's title
 * attribute and version, so the text always follows the assembly metadata. Back closes only this
 * form, and whatever opened it stays in place.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace XTreme_Tweaks
{
    /// <summary>
    /// Shows the program's title and version, read from the assembly. Back closes it.
    /// </summary>
    public class About : Form
    {
        private MainMenu mainMenu1;
        private MenuItem menuBack;
        private Label AboutTitle;
        private Label AboutVersion;
        private System.ComponentModel.IContainer components = null;

        public About()
        {
            InitializeComponent();
        }

        private void About_Load(object sender, EventArgs e)
        {
            Assembly ThisAssembly = Assembly.GetExecutingAssembly();
            AboutTitle.Text = ((AssemblyTitleAttribute)Attribute.GetCustomAttribute(ThisAssembly, typeof(AssemblyTitleAttribute))).Title;
            AboutVersion.Text = "Version " + ThisAssembly.GetName().Version;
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
            this.AboutTitle = new Label();
            this.AboutVersion = new Label();
            this.SuspendLayout();
            // mainMenu1
            this.mainMenu1.MenuItems.Add(this.menuBack);
            // menuBack
            this.menuBack.Text = "Back";
            this.menuBack.Click += new EventHandler(this.menuBack_Click);
            // AboutTitle
            this.AboutTitle.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.AboutTitle.Location = new Point(0, 150);
            this.AboutTitle.Name = "AboutTitle";
            this.AboutTitle.Size = new Size(480, 60);
            this.AboutTitle.TextAlign = ContentAlignment.TopCenter;
            // AboutVersion
            this.AboutVersion.Font = new Font("Tahoma", 10F, FontStyle.Regular);
            this.AboutVersion.Location = new Point(0, 230);
            this.AboutVersion.Name = "AboutVersion";
            this.AboutVersion.Size = new Size(480, 50);
            this.AboutVersion.TextAlign = ContentAlignment.TopCenter;
            // About
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(480, 536);
            this.Controls.Add(this.AboutTitle);
            this.Controls.Add(this.AboutVersion);
            this.Location = new Point(0, 52);
            this.Menu = this.mainMenu1;
            this.Name = "About";
            this.Text = "About";
            this.Load += new EventHandler(this.About_Load);
            this.ResumeLayout(false);
        }
    }
}
