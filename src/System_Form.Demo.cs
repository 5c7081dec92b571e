/*
 * Drives a settings screen of four ON/OFF toggle pairs, each a label image with OFF and ON picture
 * boxes beside it. On load the form reads each setting's text from the tool's own registry key and
 * lights the matching button. Each click handler flashes highlighted images, writes ON or OFF back
 * to that key, pauses, then shows the settled state. Only the SMS pair also writes a system
 * setting; the other three show a demo notice instead. Menu items open other forms, and the
 * landscape handler shortens the scrolling panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Threading;
using XTCore;
namespace XTreme_Tweaks
{
	public partial class System_Form : System.Windows.Forms.Form
	{
		/// <summary>
		/// Builds the designer controls first, because the gesture context below needs
		/// System_Tweaks_Panel to exist.
		/// </summary>
		public System_Form()
		{
			InitializeComponent();
			#region AUTOGESTURE
			// Lets the panel take pan and scroll gestures, vertically only; its content runs to y
			// 330, below the panel's visible height.
			var context = AutoGestureContext.GetContext(System_Tweaks_Panel);
			context.IgnorePan = false;
			context.IgnoreScroll = false;
			context.IsHorizontallyScrollable = false;
			context.IsVerticallyScrollable = true;
			#endregion
		}
		#region Main Menu
		/// <summary>
		/// Opens a new main form and only then closes this one, so a fresh main screen is shown
		/// before this one goes away.
		/// </summary>
		private void menuBack_Click(object sender, EventArgs e)
		{
			Form Main = new Main_Form();
			Main.Show();
			this.Close();
		}
		/// <summary>
		/// About, Help, Restart and Exit each open a new non-modal form on every click and leave
		/// this form open behind it.
		/// </summary>
		private void menuAbout_Click(object sender, EventArgs e)
		{
			Form About_Form = new About();
			About_Form.Show();
		}
		private void menuHelp_Click(object sender, EventArgs e)
		{
			Form Help_Form = new Help();
			Help_Form.Show();
		}
		private void menuRestart_Click(object sender, EventArgs e)
		{
			Form Restart_Form = new Restart();
			Restart_Form.Show();
		}
		/// <summary>
		/// Restore is disabled in this build and only shows a notice.
		/// </summary>
		private void menuRestore_Click(object sender, EventArgs e)
		{
			MessageBox.Show("Not Available in DEMO!");
		}
		private void menuExit_Click(object sender, EventArgs e)
		{
			Form Exit_Form = new Exit_Restart();
			Exit_Form.Show();
		}
		#endregion 
		/// <summary>
		/// Every toggle starts with both buttons inactive. The try block below then replaces at
		/// most one image per pair with its active version, so a state shows only when the stored
		/// text is exactly ON or OFF.
		/// </summary>
		private void System_Form_Load(object sender, EventArgs e)
		{
			TitleBar_SystemTweaks.Image = XTreme_Tweaks.Properties.Resources.TitleBar_SystemTweaks;
			SMSSentMessage.Image = XTreme_Tweaks.Properties.Resources.SMSSentMessage;
			SMSSentMessageOFF.Image = XTreme_Tweaks.Properties.Resources.ButtonOFF_inactive;
			SMSSentMessageON.Image = XTreme_Tweaks.Properties.Resources.ButtonON_inactive;
			STKServices.Image = XTreme_Tweaks.Properties.Resources.STKServices;
			STKServicesOFF.Image = XTreme_Tweaks.Properties.Resources.ButtonOFF_inactive;
			STKServicesON.Image = XTreme_Tweaks.Properties.Resources.ButtonON_inactive;
			IncreaseFontCache.Image = XTreme_Tweaks.Properties.Resources.IncreaseFontCache;
			IncreaseFontCacheOFF.Image = XTreme_Tweaks.Properties.Resources.ButtonOFF_inactive;
			IncreaseFontCacheON.Image = XTreme_Tweaks.Properties.Resources.ButtonON_inactive;
			IncreaseTCPIPCache.Image = XTreme_Tweaks.Properties.Resources.IncreaseTCPIPCache;
			IncreaseTCPIPCacheOFF.Image = XTreme_Tweaks.Properties.Resources.ButtonOFF_inactive;
			IncreaseTCPIPCacheON.Image = XTreme_Tweaks.Properties.Resources.ButtonON_inactive;
			LandscapeSUPPORT.Image = XTreme_Tweaks.Properties.Resources.LandscapeSUPPORT;
			Separator1.Image = XTreme_Tweaks.Properties.Resources.LineSeparator;
			Separator2.Image = XTreme_Tweaks.Properties.Resources.LineSeparator;
			Separator3.Image = XTreme_Tweaks.Properties.Resources.LineSeparator;
			#region ACTIVE/INACTIVE
			// Settings are read in a fixed order inside one try. If the settings key is absent,
			// GetValue returns null, ToString throws, and the empty catch leaves that pair and all
			// later pairs inactive. The third argument is the default returned for a missing
			// value; its text is neither ON nor OFF, so only that pair stays inactive.
			try
			{
				#region SMSSentMessage
				var SMSSentMessageValue = Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings", "SMSSentMessage", RegistryValueKind.String);
				// The comparison is case-sensitive, so on, On or any other text lights neither
				// button.
				if (SMSSentMessageValue.ToString() == "ON") SMSSentMessageON.Image = XTreme_Tweaks.Properties.Resources.ButtonON_active;
				if (SMSSentMessageValue.ToString() == "OFF") SMSSentMessageOFF.Image = XTreme_Tweaks.Properties.Resources.ButtonOFF_active;
				#endregion
				#region STKServices
				var STKServicesValue = Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings", "STKServices", RegistryValueKind.String);
				if (STKServicesValue.ToString() == "ON") STKServicesON.Image = XTreme_Tweaks.Properties.Resources.ButtonON_active;
				if (STKServicesValue.ToString() == "OFF") STKServicesOFF.Image = XTreme_Tweaks.Properties.Resources.ButtonOFF_active;
				#endregion
				#region IncreaseFontCache
				var IncreaseFontCacheValue = Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings", "IncreaseFontCache", RegistryValueKind.String);
				if (IncreaseFontCacheValue.ToString() == "ON") IncreaseFontCacheON.Image = XTreme_Tweaks.Properties.Resources.ButtonON_active;
				if (IncreaseFontCacheValue.ToString() == "OFF") IncreaseFontCacheOFF.Image = XTreme_Tweaks.Properties.Resources.ButtonOFF_active;
				#endregion
				#region IncreaseTCPIPCache
				var IncreaseTCPIPCacheValue = Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings", "IncreaseTCPIPCache", RegistryValueKind.String);
				if (IncreaseTCPIPCacheValue.ToString() == "ON") IncreaseTCPIPCacheON.Image = XTreme_Tweaks.Properties.Resources.ButtonON_active;
				if (IncreaseTCPIPCacheValue.ToString() == "OFF") IncreaseTCPIPCacheOFF.Image = XTreme_Tweaks.Properties.Resources.ButtonOFF_active;
				#endregion
			}
			catch { }
			#endregion
		}
		#region SMSSentMessage
		/// <summary>
		/// Each toggle handler runs the same three steps: show the highlighted label and pushed
		/// image, write the new state, then after a pause show the settled state. Refresh repaints
		/// each box at once, because Thread.Sleep blocks the UI thread and queued paints would
		/// otherwise not appear until the handler returns.
		/// </summary>
		private void SMSSentMessageON_Click(object sender, EventArgs e)
		{
			SMSSentMessage.Image = XTreme_Tweaks.Properties.Resources.SMSSentMessageH;
			SMSSentMessageOFF.Image = XTreme_Tweaks.Properties.Resources.ButtonOFF_inactiveH;
			SMSSentMessageON.Image = XTreme_Tweaks.Properties.Resources.ButtonON_pushedH;
			SMSSentMessage.Refresh();
			SMSSentMessageOFF.Refresh();
			SMSSentMessageON.Refresh();
			// Records the choice for the load handler, then sets the inbox value. The two are
			// inverse: ON writes 0 and OFF writes 1 to SMSNoSentMsg.
			Microsoft.Win32.Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings\", "SMSSentMessage", "ON", RegistryValueKind.String);
			Microsoft.Win32.Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\Microsoft\Inbox\Settings", "SMSNoSentMsg", "0", RegistryValueKind.DWord);
			// Keeps the pushed look on screen for 300 ms; the form does not respond to input
			// meanwhile.
			Thread.Sleep(300);
			SMSSentMessage.Image = XTreme_Tweaks.Properties.Resources.SMSSentMessage;
			SMSSentMessageOFF.Image = XTreme_Tweaks.Properties.Resources.ButtonOFF_inactive;
			// The final images match what the load handler shows for ON: ON active, OFF inactive.
			SMSSentMessageON.Image = XTreme_Tweaks.Properties.Resources.ButtonON_active;
			SMSSentMessage.Refresh();
			SMSSentMessageOFF.Refresh();
			SMSSentMessageON.Refresh();
		}
		/// <summary>
		/// Mirror of the ON handler: the OFF button is shown pushed and the stored text becomes
		/// OFF.
		/// </summary>
		private void SMSSentMessageOFF_Click(object sender, EventArgs e)
		{
			SMSSentMessage.Image = XTreme_Tweaks.Properties.Resources.SMSSentMessageH;
			SMSSentMessageOFF.Image = XTreme_Tweaks.Properties.Resources.ButtonOFF_pushedH;
			SMSSentMessageON.Image = XTreme_Tweaks.Properties.Resources.ButtonON_inactiveH;
			SMSSentMessage.Refresh();
			SMSSentMessageOFF.Refresh();
			SMSSentMessageON.Refresh();
			Microsoft.Win32.Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings\", "SMSSentMessage", "OFF", RegistryValueKind.String);
			// OFF stores 1 here, the reverse of the ON handler.
			Microsoft.Win32.Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\Microsoft\Inbox\Settings", "SMSNoSentMsg", "1", RegistryValueKind.DWord);
			Thread.Sleep(300);
			SMSSentMessage.Image = XTreme_Tweaks.Properties.Resources.SMSSentMessage;
			SMSSentMessageOFF.Image = XTreme_Tweaks.Properties.Resources.ButtonOFF_active;
			SMSSentMessageON.Image = XTreme_Tweaks.Properties.Resources.ButtonON_inactive;
			SMSSentMessage.Refresh();
			SMSSentMessageOFF.Refresh();
			SMSSentMessageON.Refresh();
		}
		#endregion
		#region STKServices
		/// <summary>
		/// Same image sequence as the SMS handlers, but this build writes only its own setting.
		/// </summary>
		private void STKServicesON_Click(object sender, EventArgs e)
		{
			STKServices.Image = XTreme_Tweaks.Properties.Resources.STKServicesH;
			STKServicesOFF.Image = XTreme_Tweaks.Properties.Resources.ButtonOFF_inactiveH;
			STKServicesON.Image = XTreme_Tweaks.Properties.Resources.ButtonON_pushedH;
			STKServices.Refresh();
			STKServicesOFF.Refresh();
			STKServicesON.Refresh();
			// Only the tool's own setting is written, so the next load shows ON even though no
			// system value changed; the notice follows the write.
			Microsoft.Win32.Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings", "STKServices", "ON", RegistryValueKind.String);
			// MessageBox.Show is modal, so the pushed images remain until the user dismisses it,
			// and the 300 ms pause still runs afterwards.
			MessageBox.Show("Not Available in DEMO!");
			Thread.Sleep(300);
			STKServices.Image = XTreme_Tweaks.Properties.Resources.STKServices;
			STKServicesOFF.Image = XTreme_Tweaks.Properties.Resources.ButtonOFF_inactive;
			STKServicesON.Image = XTreme_Tweaks.Properties.Resources.ButtonON_active;
			STKServices.Refresh();
			STKServicesOFF.Refresh();
			STKServicesON.Refresh();
		}
		private void STKServicesOFF_Click(object sender, EventArgs e)
		{
			STKServices.Image = XTreme_Tweaks.Properties.Resources.STKServicesH;
			STKServicesOFF.Image = XTreme_Tweaks.Properties.Resources.ButtonOFF_pushedH;
			STKServicesON.Image = XTreme_Tweaks.Properties.Resources.ButtonON_inactiveH;
			STKServices.Refresh();
			STKServicesOFF.Refresh();
			STKServicesON.Refresh();
			Microsoft.Win32.Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings\", "STKServices", "OFF", RegistryValueKind.String);
			MessageBox.Show("Not Available in DEMO!");
			Thread.Sleep(300);
			STKServices.Image = XTreme_Tweaks.Properties.Resources.STKServices;
			// Ends with OFF active and ON inactive, matching the load view for a stored OFF.
			STKServicesOFF.Image = XTreme_Tweaks.Properties.Resources.ButtonOFF_active;
			STKServicesON.Image = XTreme_Tweaks.Properties.Resources.ButtonON_inactive;
			STKServices.Refresh();
			STKServicesOFF.Refresh();
			STKServicesON.Refresh();
		}
		#endregion
		#region IncreaseFontCache
		/// <summary>
		/// Same flow as the STK handlers: store the choice, show the notice, then settle the
		/// images.
		/// </summary>
		private void IncreaseFontCacheON_Click(object sender, EventArgs e)
		{
			IncreaseFontCache.Image = XTreme_Tweaks.Properties.Resources.IncreaseFontCacheH;
			IncreaseFontCacheOFF.Image = XTreme_Tweaks.Properties.Resources.ButtonOFF_inactiveH;
			IncreaseFontCacheON.Image = XTreme_Tweaks.Properties.Resources.ButtonON_pushedH;
			IncreaseFontCache.Refresh();
			IncreaseFontCacheOFF.Refresh();
			IncreaseFontCacheON.Refresh();
			Microsoft.Win32.Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings\", "IncreaseFontCache", "ON", RegistryValueKind.String);
			MessageBox.Show("Not Available in DEMO!");
			Thread.Sleep(300);
			IncreaseFontCache.Image = XTreme_Tweaks.Properties.Resources.IncreaseFontCache;
			IncreaseFontCacheOFF.Image = XTreme_Tweaks.Properties.Resources.ButtonOFF_inactive;
			IncreaseFontCacheON.Image = XTreme_Tweaks.Properties.Resources.ButtonON_active;
			IncreaseFontCache.Refresh();
			IncreaseFontCacheOFF.Refresh();
			IncreaseFontCacheON.Refresh();
		}
		private void IncreaseFontCacheOFF_Click(object sender, EventArgs e)
		{
			IncreaseFontCache.Image = XTreme_Tweaks.Properties.Resources.IncreaseFontCacheH;
			IncreaseFontCacheOFF.Image = XTreme_Tweaks.Properties.Resources.ButtonOFF_pushedH;
			IncreaseFontCacheON.Image = XTreme_Tweaks.Properties.Resources.ButtonON_inactiveH;
			IncreaseFontCache.Refresh();
			IncreaseFontCacheOFF.Refresh();
			IncreaseFontCacheON.Refresh();
			Microsoft.Win32.Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings\", "IncreaseFontCache", "OFF", RegistryValueKind.String);
			MessageBox.Show("Not Available in DEMO!");
			Thread.Sleep(300);
			IncreaseFontCache.Image = XTreme_Tweaks.Properties.Resources.IncreaseFontCache;
			IncreaseFontCacheOFF.Image = XTreme_Tweaks.Properties.Resources.ButtonOFF_active;
			IncreaseFontCacheON.Image = XTreme_Tweaks.Properties.Resources.ButtonON_inactive;
			IncreaseFontCache.Refresh();
			IncreaseFontCacheOFF.Refresh();
			IncreaseFontCacheON.Refresh();
		}
		#endregion
		#region IncreaseTCPIPCache
		/// <summary>
		/// Same pattern again; the tool's setting is written and no network value is touched.
		/// </summary>
		private void IncreaseTCPIPCacheON_Click(object sender, EventArgs e)
		{
			IncreaseTCPIPCache.Image = XTreme_Tweaks.Properties.Resources.IncreaseTCPIPCacheH;
			IncreaseTCPIPCacheOFF.Image = XTreme_Tweaks.Properties.Resources.ButtonOFF_inactiveH;
			IncreaseTCPIPCacheON.Image = XTreme_Tweaks.Properties.Resources.ButtonON_pushedH;
			IncreaseTCPIPCache.Refresh();
			IncreaseTCPIPCacheOFF.Refresh();
			IncreaseTCPIPCacheON.Refresh();
			Microsoft.Win32.Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings\", "IncreaseTCPIPCache", "ON", RegistryValueKind.String);
			MessageBox.Show("Not Available in DEMO!");
			Thread.Sleep(300);
			IncreaseTCPIPCache.Image = XTreme_Tweaks.Properties.Resources.IncreaseTCPIPCache;
			IncreaseTCPIPCacheOFF.Image = XTreme_Tweaks.Properties.Resources.ButtonOFF_inactive;
			IncreaseTCPIPCacheON.Image = XTreme_Tweaks.Properties.Resources.ButtonON_active;
			IncreaseTCPIPCache.Refresh();
			IncreaseTCPIPCacheOFF.Refresh();
			IncreaseTCPIPCacheON.Refresh();
		}
		private void IncreaseTCPIPCacheOFF_Click(object sender, EventArgs e)
		{
			IncreaseTCPIPCache.Image = XTreme_Tweaks.Properties.Resources.IncreaseTCPIPCacheH;
			IncreaseTCPIPCacheOFF.Image = XTreme_Tweaks.Properties.Resources.ButtonOFF_pushedH;
			IncreaseTCPIPCacheON.Image = XTreme_Tweaks.Properties.Resources.ButtonON_inactiveH;
			IncreaseTCPIPCache.Refresh();
			IncreaseTCPIPCacheOFF.Refresh();
			IncreaseTCPIPCacheON.Refresh();
			Microsoft.Win32.Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings\", "IncreaseTCPIPCache", "OFF", RegistryValueKind.String);
			MessageBox.Show("Not Available in DEMO!");
			Thread.Sleep(300);
			IncreaseTCPIPCache.Image = XTreme_Tweaks.Properties.Resources.IncreaseTCPIPCache;
			IncreaseTCPIPCacheOFF.Image = XTreme_Tweaks.Properties.Resources.ButtonOFF_active;
			IncreaseTCPIPCacheON.Image = XTreme_Tweaks.Properties.Resources.ButtonON_inactive;
			IncreaseTCPIPCache.Refresh();
			IncreaseTCPIPCacheOFF.Refresh();
			IncreaseTCPIPCacheON.Refresh();
		}
		#endregion
		#region OTHER
		/// <summary>
		/// LandscapeSUPPORT sits at x 250, beyond the 240-wide client, so it can be tapped only
		/// when the form is wider than in portrait. The handler sets a fixed size and does not
		/// restore the portrait height.
		/// </summary>
		private void LandscapeSUPPORT_Click(object sender, EventArgs e)
		{
			// Content reaches 330 (FingerAuto at 305 plus 25), which scrolls within the portrait
			// height of 268 and further within 188. The panel is 268 wide in a 240-wide client,
			// so its right edge falls outside the visible area.
			System_Tweaks_Panel.Size = new System.Drawing.Size(268, 188);
		}
		#endregion
	}
}
