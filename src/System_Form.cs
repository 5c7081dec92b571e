/*
 * Shows four on/off system settings as image buttons in a vertically scrolled panel, and stores
 * each choice twice: as an "ON"/"OFF" string under the app's own Settings key and as the system
 * registry value that the setting changes. When the form loads, every button starts with an
 * inactive image, and the stored string decides which button of each pair becomes active. A click
 * swaps in highlighted images, repaints them at once, writes both registry values, blocks the UI
 * thread for 300 ms, and then shows the final active/inactive pair. The menu items open other
 * forms, and only Back closes this one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using XTCore;
using Microsoft.Win32;
using System.Threading;

namespace XTreme_Tweaks
{
    public partial class System_Form : Form
    {
        private MainMenu mainMenu1;
        private MenuItem menuBack;
        private MenuItem menuMenu;
        private MenuItem menuAbout;
        private MenuItem menuHelp;
        private MenuItem menuRestore;
        private MenuItem menuRestart;
        /// <summary>
        /// Created by InitializeComponent at 536 by 536 with AutoScroll. The constructor attaches
        /// gesture scrolling to it, and LandscapeSUPPORT_Click resizes it.
        /// </summary>
        private Panel System_Tweaks_Panel;
        private PictureBox TitleBar_SystemTweaks;
        private PictureBox Separator1;
        /// <summary>
        /// Each setting row has three parts: a 314-wide label picture at x 0, an OFF button at x
        /// 314 (76 wide) and an ON button at x 390 (90 wide), all 100 high. Rows start at y 120,
        /// 242, 364 and 486, so they are 122 pixels apart, with a 10-high separator in each gap.
        /// </summary>
        private PictureBox SMSSentMessageON;
        private PictureBox SMSSentMessageOFF;
        private PictureBox SMSSentMessage;
        /// <summary>
        /// FingerAuto gets no image anywhere in this form. Placed at y 610 and 50 high, it extends
        /// the panel's scrollable content to y 660, past the last row's bottom edge at 586.
        /// </summary>
        private PictureBox FingerAuto;
        private PictureBox Separator3;
        private PictureBox Separator2;
        private PictureBox IncreaseTCPIPCacheON;
        private PictureBox IncreaseFontCacheON;
        private PictureBox STKServicesON;
        private PictureBox IncreaseTCPIPCacheOFF;
        private PictureBox IncreaseFontCacheOFF;
        private PictureBox STKServicesOFF;
        private PictureBox IncreaseTCPIPCache;
        private PictureBox IncreaseFontCache;
        private PictureBox STKServices;
        private MenuItem menuExit;
        /// <summary>
        /// ScrollMask spans x 500 to 550 over the full 536 height, so it overlaps the panel's
        /// rightmost 36 pixels. It is added to the form's controls before the panel, which puts it
        /// above the panel in z-order, and it is given no image here.
        /// </summary>
        private PictureBox ScrollMask;
        /// <summary>
        /// Placed at x 500, to the right of the 480-wide content, inside the form's 700-wide client
        /// area. Its only click effect is shrinking the panel.
        /// </summary>
        private PictureBox LandscapeSUPPORT;

        public System_Form()
        {
            // InitializeComponent has to run first because GetContext needs the panel instance it
            // creates.
            InitializeComponent();
            AutoGestureContext GestureContext;
            // The context is set to accept pan and scroll gestures on the panel and to scroll
            // vertically only, which matches the single column of rows.
            GestureContext = AutoGestureContext.GetContext(System_Tweaks_Panel);
            GestureContext.IgnorePan = false;
            GestureContext.IgnoreScroll = false;
            GestureContext.IsHorizontallyScrollable = false;
            GestureContext.IsVerticallyScrollable = true;
        }


        private void menuBack_Click(object sender, EventArgs e)
        {
            // The main form is created and shown before this one closes, so a form stays visible
            // during the switch. Every Back press builds a fresh Main_Form instead of reusing an
            // existing one.
            Form Main = new Main_Form();
            Main.Show();
            this.Close();
        }

        //Menu
        private void menuAbout_Click(object sender, EventArgs e)
        {
            // About, Help, Restart, Restore and Exit each open a new form instance on top and
            // leave this form open underneath, so repeated clicks stack up further instances.
            Form About = new About();
            About.Show();
        }

        private void menuHelp_Click(object sender, EventArgs e)
        {
            Form Help = new Help();
            Help.Show();
        }

        private void menuRestart_Click(object sender, EventArgs e)
        {
            Form Restart = new Restart();
            Restart.Show();
        }

        private void menuRestore_Click(object sender, EventArgs e)
        {
            Form Restore = new RestoreToDefault();
            Restore.Show();
        }

        private void menuExit_Click(object sender, EventArgs e)
        {
            Form Exit = new Exit_Restart();
            Exit.Show();
        }

        /// <summary>
        /// The images are assigned here, not in the designer. Every ON and OFF button first gets
        /// its inactive image, and only the registry reads below can switch one button of a pair to
        /// active.
        /// </summary>
        private void System_Form_Load(object sender, EventArgs e)
        {
            // IMAGES LOAD
            TitleBar_SystemTweaks.Image = Properties.Resources.TitleBar_SystemTweaks;
            SMSSentMessage.Image = Properties.Resources.SMSSentMessage;
            SMSSentMessageOFF.Image = Properties.Resources.ButtonOFF_inactive;
            SMSSentMessageON.Image = Properties.Resources.ButtonON_inactive;

            STKServices.Image = Properties.Resources.STKServices;
            STKServicesOFF.Image = Properties.Resources.ButtonOFF_inactive;
            STKServicesON.Image = Properties.Resources.ButtonON_inactive;

            IncreaseFontCache.Image = Properties.Resources.IncreaseFontCache;
            IncreaseFontCacheOFF.Image = Properties.Resources.ButtonOFF_inactive;
            IncreaseFontCacheON.Image = Properties.Resources.ButtonON_inactive;

            IncreaseTCPIPCache.Image = Properties.Resources.IncreaseTCPIPCache;
            IncreaseTCPIPCacheOFF.Image = Properties.Resources.ButtonOFF_inactive;
            IncreaseTCPIPCacheON.Image = Properties.Resources.ButtonON_inactive;

            LandscapeSUPPORT.Image = Properties.Resources.LandscapeSUPPORT;

            // All three separators show the same line image resource.
            Separator1.Image = Properties.Resources.LineSeparator;
            Separator2.Image = Properties.Resources.LineSeparator;
            Separator3.Image = Properties.Resources.LineSeparator;

            // VALUES
            try
            {
                // The third argument of Registry.GetValue is the default returned when the value
                // name is missing. An absent value therefore yields the enum
                // RegistryValueKind.String, whose ToString is "String", so neither comparison
                // matches and both buttons stay inactive. If the Settings key itself is missing,
                // GetValue returns null, ToString throws, and the empty catch ends all four reads.
                var SMSSentMessagevalue = Microsoft.Win32.Registry.GetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings", "SMSSentMessage", RegistryValueKind.String);
                // The comparison is exact and case-sensitive, so any text other than "ON" or "OFF"
                // (for example "on") leaves both buttons of the row inactive.
                if (SMSSentMessagevalue.ToString() == "ON") SMSSentMessageON.Image = Properties.Resources.ButtonON_active;
                if (SMSSentMessagevalue.ToString() == "OFF") SMSSentMessageOFF.Image = Properties.Resources.ButtonOFF_active;

                // All four rows share one try block, so an exception while reading an earlier row
                // stops the reads for every later row and leaves those rows with inactive images.
                var STKServicesvalue = Microsoft.Win32.Registry.GetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings", "STKServices", RegistryValueKind.String);
                if (STKServicesvalue.ToString() == "ON") STKServicesON.Image = Properties.Resources.ButtonON_active;
                if (STKServicesvalue.ToString() == "OFF") STKServicesOFF.Image = Properties.Resources.ButtonOFF_active;

                var IncreaseFontCachevalue = Microsoft.Win32.Registry.GetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings", "IncreaseFontCache", RegistryValueKind.String);
                if (IncreaseFontCachevalue.ToString() == "ON") IncreaseFontCacheON.Image = Properties.Resources.ButtonON_active;
                if (IncreaseFontCachevalue.ToString() == "OFF") IncreaseFontCacheOFF.Image = Properties.Resources.ButtonOFF_active;

                var IncreaseTCPIPCachevalue = Microsoft.Win32.Registry.GetValue("HKEY_LOCAL_MACHINE\\Software\\XTreme Tweaks\\Settings", "IncreaseTCPIPCache", RegistryValueKind.String);
                if (IncreaseTCPIPCachevalue.ToString() == "ON") IncreaseTCPIPCacheON.Image = Properties.Resources.ButtonON_active;
                if (IncreaseTCPIPCachevalue.ToString() == "OFF") IncreaseTCPIPCacheOFF.Image = Properties.Resources.ButtonOFF_active;
            }
            catch { }

        }

        /// <summary>
        /// Works in three steps on the UI thread: highlighted "H" images with ON pushed, then the
        /// two registry writes, then the resting images with ON active. Refresh follows each batch
        /// of image changes because the writes and the Sleep keep the thread from painting. Without
        /// Refresh, the pushed state would be replaced before it ever appeared.
        /// </summary>
        private void SMSSentMessageON_Click(object sender, EventArgs e)
        {
            //IMAGES CHANGE
            SMSSentMessage.Image = Properties.Resources.SMSSentMessageH;
            SMSSentMessageOFF.Image = Properties.Resources.ButtonOFF_inactiveH;
            SMSSentMessageON.Image = Properties.Resources.ButtonON_pushedH;
            SMSSentMessage.Refresh();
            SMSSentMessageOFF.Refresh();
            SMSSentMessageON.Refresh();

            //REGISTRY VALUES
            Microsoft.Win32.Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings\", "SMSSentMessage", "ON", RegistryValueKind.String);
            // Writes SMSNoSentMsg as 0 under the Inbox settings key, and the OFF handler writes 1.
            // The system value is therefore the inverse of the button label.
            Microsoft.Win32.Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\Microsoft\Inbox\Settings", "SMSNoSentMsg", "0", RegistryValueKind.DWord);

            //WAIT
            Thread.Sleep(300);

            //IMAGES CHANGE
            SMSSentMessage.Image = Properties.Resources.SMSSentMessage;
            SMSSentMessageOFF.Image = Properties.Resources.ButtonOFF_inactive;
            SMSSentMessageON.Image = Properties.Resources.ButtonON_active;
            SMSSentMessage.Refresh();
            SMSSentMessageOFF.Refresh();
            SMSSentMessageON.Refresh();


        }

        /// <summary>
        /// Mirrors SMSSentMessageON_Click: OFF is shown pushed and then active, "OFF" is stored in
        /// the app key, and SMSNoSentMsg is set to 1.
        /// </summary>
        private void SMSSentMessageOFF_Click(object sender, EventArgs e)
        {
            //IMAGES CHANGE
            SMSSentMessage.Image = Properties.Resources.SMSSentMessageH;
            SMSSentMessageOFF.Image = Properties.Resources.ButtonOFF_pushedH;
            SMSSentMessageON.Image = Properties.Resources.ButtonON_inactiveH;
            SMSSentMessage.Refresh();
            SMSSentMessageOFF.Refresh();
            SMSSentMessageON.Refresh();

            //REGISTRY VALUES
            Microsoft.Win32.Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings\", "SMSSentMessage", "OFF", RegistryValueKind.String);
            Microsoft.Win32.Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\Microsoft\Inbox\Settings", "SMSNoSentMsg", "1", RegistryValueKind.DWord);

            //WAIT
            Thread.Sleep(300);

            //IMAGES CHANGE
            SMSSentMessage.Image = Properties.Resources.SMSSentMessage;
            SMSSentMessageOFF.Image = Properties.Resources.ButtonOFF_active;
            SMSSentMessageON.Image = Properties.Resources.ButtonON_inactive;
            SMSSentMessage.Refresh();
            SMSSentMessageOFF.Refresh();
            SMSSentMessageON.Refresh();

        }

        /// <summary>
        /// Unlike the other ON handlers, this one removes a system value instead of writing one. It
        /// deletes "flags" under Services\stk_service, the value that the OFF handler sets to 4.
        /// </summary>
        private void STKServicesON_Click(object sender, EventArgs e)
        {
            //IMAGES CHANGE
            STKServices.Image = Properties.Resources.STKServicesH;
            STKServicesOFF.Image = Properties.Resources.ButtonOFF_inactiveH;
            STKServicesON.Image = Properties.Resources.ButtonON_pushedH;
            STKServices.Refresh();
            STKServicesOFF.Refresh();
            STKServicesON.Refresh();

            //REGISTRY VALUES
            Microsoft.Win32.Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings", "STKServices", "ON", RegistryValueKind.String);

            try
            {
                // OpenSubKey returns null when the key is missing, which lands in the empty catch,
                // and DeleteValue with false passes over an absent "flags", so a second ON press
                // changes nothing more.
                RegistryKey reg = Registry.LocalMachine.OpenSubKey(@"Services\stk_service", true);
                reg.DeleteValue("flags", false);
                reg.Close();
            }
            catch { }

            //WAIT
            Thread.Sleep(300);

            //IMAGES CHANGE
            STKServices.Image = Properties.Resources.STKServices;
            STKServicesOFF.Image = Properties.Resources.ButtonOFF_inactive;
            STKServicesON.Image = Properties.Resources.ButtonON_active;
            STKServices.Refresh();
            STKServicesOFF.Refresh();
            STKServicesON.Refresh();


        }

        /// <summary>
        /// Writes flags = 4 with Registry.SetValue, which creates the stk_service key if it does
        /// not exist. The ON handler only opens a key that already exists.
        /// </summary>
        private void STKServicesOFF_Click(object sender, EventArgs e)
        {
            //IMAGES CHANGE
            STKServices.Image = Properties.Resources.STKServicesH;
            STKServicesOFF.Image = Properties.Resources.ButtonOFF_pushedH;
            STKServicesON.Image = Properties.Resources.ButtonON_inactiveH;
            STKServices.Refresh();
            STKServicesOFF.Refresh();
            STKServicesON.Refresh();

            //REGISTRY VALUES
            Microsoft.Win32.Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings\", "STKServices", "OFF", RegistryValueKind.String);
            Microsoft.Win32.Registry.SetValue(@"HKEY_LOCAL_MACHINE\Services\stk_service", "flags", "4", RegistryValueKind.DWord);

            //WAIT
            Thread.Sleep(300);

            //IMAGES CHANGE
            STKServices.Image = Properties.Resources.STKServices;
            STKServicesOFF.Image = Properties.Resources.ButtonOFF_active;
            STKServicesON.Image = Properties.Resources.ButtonON_inactive;
            STKServices.Refresh();
            STKServicesOFF.Refresh();
            STKServicesON.Refresh();


        }

        /// <summary>
        /// Sets the GLYPHCACHE limit to 8000, while the OFF handler sets 8192. Both states write an
        /// explicit number, and the two values differ by 192.
        /// </summary>
        private void IncreaseFontCacheON_Click(object sender, EventArgs e)
        {
            //IMAGES CHANGE
            IncreaseFontCache.Image = Properties.Resources.IncreaseFontCacheH;
            IncreaseFontCacheOFF.Image = Properties.Resources.ButtonOFF_inactiveH;
            IncreaseFontCacheON.Image = Properties.Resources.ButtonON_pushedH;
            IncreaseFontCache.Refresh();
            IncreaseFontCacheOFF.Refresh();
            IncreaseFontCacheON.Refresh();

            //REGISTRY VALUES
            Microsoft.Win32.Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings\", "IncreaseFontCache", "ON", RegistryValueKind.String);
            Microsoft.Win32.Registry.SetValue(@"HKEY_LOCAL_MACHINE\System\GDI\GLYPHCACHE\", "limit", "8000", RegistryValueKind.DWord);

            //WAIT
            Thread.Sleep(300);

            //IMAGES CHANGE
            IncreaseFontCache.Image = Properties.Resources.IncreaseFontCache;
            IncreaseFontCacheOFF.Image = Properties.Resources.ButtonOFF_inactive;
            IncreaseFontCacheON.Image = Properties.Resources.ButtonON_active;
            IncreaseFontCache.Refresh();
            IncreaseFontCacheOFF.Refresh();
            IncreaseFontCacheON.Refresh();

        }

        /// <summary>
        /// Same flow as the ON handler, with the OFF images and a GLYPHCACHE limit of 8192.
        /// </summary>
        private void IncreaseFontCacheOFF_Click(object sender, EventArgs e)
        {
            //IMAGES CHANGE
            IncreaseFontCache.Image = Properties.Resources.IncreaseFontCacheH;
            IncreaseFontCacheOFF.Image = Properties.Resources.ButtonOFF_pushedH;
            IncreaseFontCacheON.Image = Properties.Resources.ButtonON_inactiveH;
            IncreaseFontCache.Refresh();
            IncreaseFontCacheOFF.Refresh();
            IncreaseFontCacheON.Refresh();

            //REGISTRY VALUES
            Microsoft.Win32.Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings\", "IncreaseFontCache", "OFF", RegistryValueKind.String);
            Microsoft.Win32.Registry.SetValue(@"HKEY_LOCAL_MACHINE\System\GDI\GLYPHCACHE\", "limit", "8192", RegistryValueKind.DWord);

            //WAIT
            Thread.Sleep(300);

            //IMAGES CHANGE
            IncreaseFontCache.Image = Properties.Resources.IncreaseFontCache;
            IncreaseFontCacheOFF.Image = Properties.Resources.ButtonOFF_active;
            IncreaseFontCacheON.Image = Properties.Resources.ButtonON_inactive;
            IncreaseFontCache.Refresh();
            IncreaseFontCacheOFF.Refresh();
            IncreaseFontCacheON.Refresh();

        }

        /// <summary>
        /// Sets TcpWindowSize to 20000 for ON, and the OFF handler sets 32768. As with the font
        /// cache, both states write a number instead of deleting the value.
        /// </summary>
        private void IncreaseTCPIPCacheON_Click(object sender, EventArgs e)
        {
            //IMAGES CHANGE
            IncreaseTCPIPCache.Image = Properties.Resources.IncreaseTCPIPCacheH;
            IncreaseTCPIPCacheOFF.Image = Properties.Resources.ButtonOFF_inactiveH;
            IncreaseTCPIPCacheON.Image = Properties.Resources.ButtonON_pushedH;
            IncreaseTCPIPCache.Refresh();
            IncreaseTCPIPCacheOFF.Refresh();
            IncreaseTCPIPCacheON.Refresh();

            //REGISTRY VALUES
            Microsoft.Win32.Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings\", "IncreaseTCPIPCache", "ON", RegistryValueKind.String);
            Microsoft.Win32.Registry.SetValue(@"HKEY_LOCAL_MACHINE\Comm\Tcpip\Parms\", "TcpWindowSize", "20000", RegistryValueKind.DWord);

            //WAIT
            Thread.Sleep(300);

            //IMAGES CHANGE
            IncreaseTCPIPCache.Image = Properties.Resources.IncreaseTCPIPCache;
            IncreaseTCPIPCacheOFF.Image = Properties.Resources.ButtonOFF_inactive;
            IncreaseTCPIPCacheON.Image = Properties.Resources.ButtonON_active;
            IncreaseTCPIPCache.Refresh();
            IncreaseTCPIPCacheOFF.Refresh();
            IncreaseTCPIPCacheON.Refresh();

        }

        /// <summary>
        /// Same sequence as the ON handler, with the OFF images, "OFF" stored in the app key and a
        /// TcpWindowSize of 32768.
        /// </summary>
        private void IncreaseTCPIPCacheOFF_Click(object sender, EventArgs e)
        {
            //IMAGES CHANGE
            IncreaseTCPIPCache.Image = Properties.Resources.IncreaseTCPIPCacheH;
            IncreaseTCPIPCacheOFF.Image = Properties.Resources.ButtonOFF_pushedH;
            IncreaseTCPIPCacheON.Image = Properties.Resources.ButtonON_inactiveH;
            IncreaseTCPIPCache.Refresh();
            IncreaseTCPIPCacheOFF.Refresh();
            IncreaseTCPIPCacheON.Refresh();

            //REGISTRY VALUES
            Microsoft.Win32.Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings\", "IncreaseTCPIPCache", "OFF", RegistryValueKind.String);
            Microsoft.Win32.Registry.SetValue(@"HKEY_LOCAL_MACHINE\Comm\Tcpip\Parms\", "TcpWindowSize", "32768", RegistryValueKind.DWord);

            //WAIT
            Thread.Sleep(300);

            //IMAGES CHANGE
            IncreaseTCPIPCache.Image = Properties.Resources.IncreaseTCPIPCache;
            IncreaseTCPIPCacheOFF.Image = Properties.Resources.ButtonOFF_active;
            IncreaseTCPIPCacheON.Image = Properties.Resources.ButtonON_inactive;
            IncreaseTCPIPCache.Refresh();
            IncreaseTCPIPCacheOFF.Refresh();
            IncreaseTCPIPCacheON.Refresh();

        }

        private void LandscapeSUPPORT_Click(object sender, EventArgs e)
        {
            // Cuts the panel height from the designer's 536 to 376 and keeps the width at 536.
            // AutoScroll still covers content down to y = 660 (FingerAuto at 610 plus its 50), so
            // more of the list has to be scrolled. Nothing on this form sets the height back.
            this.System_Tweaks_Panel.Size = new System.Drawing.Size(536, 376);

        }
    }
}
