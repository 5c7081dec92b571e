/*
 * Runs a settings page built from picture boxes that act as buttons, drop-down lists and on/off
 * switches for four interface settings, all kept as strings under HKLM\Software\XTreme
 * Tweaks\Settings. Load assigns every image and marks the stored ClearType choice. Each arrow
 * click opens a drop box, marks the stored choice and disables all three arrows until that box
 * closes. Picking an option writes the registry value and closes the box; the 3- and 4-column
 * options first extract and silently install an embedded CAB. Most clicks force a Refresh and
 * sleep 300 ms on the UI thread so the pressed image shows before the next state.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Threading;
using XTCore;
using XTreme_Tweaks.Properties;
using Microsoft.Win32;
namespace XTreme_Tweaks
{
	public class GUI_Form : Form
	{
		/// <summary>
		/// Holds the two soft keys, Back and Menu; Menu carries About, Help, Restore To Default,
		/// Restart and Exit.
		/// </summary>
		private MainMenu mainMenu;
		private MenuItem menuBack;
		private MenuItem menuMenu;
		private MenuItem menuAbout;
		private MenuItem menuHelp;
		private MenuItem menuRestore;
		private MenuItem menuRestart;
		/// <summary>
		/// Scrollable container for every row, separator and drop box; LandscapeSUPPORT and
		/// ScrollMask are added to the form itself, outside this panel.
		/// </summary>
		private Panel GUI_Tweaks_Panel;
		private PictureBox TitleBar_GUITweaks;
		private PictureBox Separator1;
		private PictureBox StartMenuColumns;
		private PictureBox StartMenuColumnsArrow;
		/// <summary>
		/// Middle segment of a row button, between the label and the arrow. It has no click handler
		/// and only changes image with the arrow.
		/// </summary>
		private PictureBox StartMenuColumnsEMPTY;
		private PictureBox ScrollBarArrow;
		private PictureBox ScrollBarEMPTY;
		private PictureBox ScrollBar;
		private PictureBox Separator2;
		private PictureBox ClearTypeON;
		private PictureBox PhoneKeypadArrow;
		private PictureBox ClearTypeOFF;
		private PictureBox PhoneKeypadEMPTY;
		private PictureBox ClearType;
		private PictureBox PhoneKeypad;
		private PictureBox Separator3;
		private PictureBox FingerAuto;
		/// <summary>
		/// Background of the Start-menu drop box. The option boxes and close button are separate
		/// picture boxes placed on top of it, so all five must be shown, hidden and brought to
		/// front together.
		/// </summary>
		private PictureBox StartMenuColumnsDropBox;
		private PictureBox StartMenuColumnsDropBox_3Columns;
		private PictureBox StartMenuColumnsDropBox_ButtonX;
		private PictureBox StartMenuColumnsDropBox_4Columns;
		private PictureBox StartMenuColumnsDropBox_5Columns;
		private PictureBox ScrollBarDropBox_ButtonX;
		private PictureBox ScrollBarDropBox_Default;
		private PictureBox ScrollBarDropBox_Gray;
		private PictureBox ScrollBarDropBox_White;
		private PictureBox ScrollBarDropBox;
		private PictureBox PhoneKeypadDropBox_ButtonX;
		private PictureBox PhoneKeypadDropBox_Default;
		private PictureBox PhoneKeypadDropBox_Gray;
		private PictureBox PhoneKeypadDropBox_Black;
		private PictureBox PhoneKeypadDropBox;
		/// <summary>
		/// Shown only while the phone-keypad drop box is open; at y 370 it sits below that box's
		/// bottom edge at 238 + 120 = 358.
		/// </summary>
		private PictureBox FingerAuto2;
		private MenuItem menuExit;
		private PictureBox ScrollMask;
		private PictureBox LandscapeSUPPORT;
		/// <summary>
		/// Dispose releases this only when it is non-null.
		/// </summary>
		private IContainer components = null;

		public GUI_Form()
		{
			  InitializeComponent();
			  // Must follow InitializeComponent, because the panel field is still null until that
			  // call creates it.
			  AutoGestureContext contextObj = AutoGestureContext.GetContext(GUI_Tweaks_Panel);
              //
              // The following values are the default setting. Change to suit your needs
              //
              contextObj.IgnorePan = false;                    // Use false for allow pan if content is larger the the control
              contextObj.IgnoreScroll  = false;                // Use false for enabling scroll if content is larger then control
              contextObj.IsHorizontallyScrollable = false;     // Use true if your control can scroll horizontaly
              contextObj.IsVerticallyScrollable = true;        // Use true if your control can scroll vertically	
		}
		
		// Formulario principal
		
		void menuBack_Click(object sender, EventArgs e)
		{
			// The new form is shown before this one closes.
			Main_Form Main = new Main_Form();
			Main.Show();
			this.Close();
			
		}
		
		void menuAbout_Click(object sender, EventArgs e)
		{
			// Shown modelessly, so this form stays open and usable underneath.
			Form about = new About();
			about.Show();
		}
		
		void menuHelp_Click(object sender, EventArgs e)
		{
			Form help = new Help();
			help.Show();
		}
		
		void menuRestart_Click(object sender, EventArgs e)
		{
			Form restart = new Restart();
			restart.Show();
		}
		
		void menuRestore_Click(object sender, EventArgs e)
		{
			// Restore does nothing beyond this message.
			MessageBox.Show("Not Available in DEMO!");
		}
		
		void menuExit_Click(object sender, EventArgs e)
		{
			// Opens Exit_Restart without closing this form.
			Form exit_restart = new Exit_Restart();
			exit_restart.Show();
		}
		
		// Formulario de GUI Tweaks

		private void GUI_Form_Load(object sender, EventArgs e)
		{
			// Defines Labels and PictureBoxes
			TitleBar_GUITweaks.Image = Resources.TitleBar_GUITweaks;
			
			// Each row uses three images: label, empty middle segment and arrow, all in their
			// inactive state until clicked.
			StartMenuColumns.Image = Resources.StartMenuColumns;
			StartMenuColumnsEMPTY.Image = Resources.DropBoxNoButton_inactive;
			StartMenuColumnsArrow.Image = Resources.DropBoxArrow_inactive;
			
			ScrollBar.Image = Resources.ScrollBar;
			ScrollBarEMPTY.Image = Resources.DropBoxNoButton_inactive;
			ScrollBarArrow.Image = Resources.DropBoxArrow_inactive;
			
			PhoneKeypad.Image = Resources.PhoneKeypad;
			PhoneKeypadEMPTY.Image = Resources.DropBoxNoButton_inactive;
			PhoneKeypadArrow.Image = Resources.DropBoxArrow_inactive;

			// The ClearType pair starts with both buttons inactive; the registry read below then
			// lights whichever one matches the stored value.
			ClearType.Image = Resources.ClearType;
			ClearTypeOFF.Image = Resources.ButtonOFF_inactive;
			ClearTypeON.Image = Resources.ButtonON_inactive;
			
			LandscapeSUPPORT.Image = Resources.LandscapeSUPPORT;
			
			Separator1.Image = Resources.LineSeparator;
			Separator2.Image = Resources.LineSeparator;
			Separator3.Image = Resources.LineSeparator;
			
			// ClearType
		    try
		    {
		        // The third argument is the default value, so a missing value returns that enum,
		        // whose text matches neither string. A missing key returns null, and ToString then
		        // throws into the empty catch. Either way both buttons stay inactive.
		        object result = Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings", "ClearType", RegistryValueKind.String);
		        if (result.ToString() == "ON") ClearTypeON.Image = Resources.ButtonON_active;
		        if (result.ToString() == "OFF") ClearTypeOFF.Image = Resources.ButtonOFF_active;
		    }
		    catch
		    {
		    }
		}

		/// <summary>
		/// Highlights the row, waits 300 ms, opens the drop box and restores the row images. The
		/// drop box spans y 116 to 236, over the ScrollBar row at 121 and the PhoneKeypad row at
		/// 182, so BringToFront is needed for it to draw above them.
		/// </summary>
		void StartMenuColumnsArrow_Click(object sender, EventArgs e)
		{
			StartMenuColumns.Image = Resources.StartMenuColumnsH;
			StartMenuColumnsEMPTY.Image = Resources.DropBoxNoButton_inactiveH;
			StartMenuColumnsArrow.Image = Resources.DropBoxArrow_activeH;
			// Refresh paints at once; without it the highlighted images would not appear before
			// Sleep blocks the thread.
			StartMenuColumns.Refresh();
			StartMenuColumnsEMPTY.Refresh();
			StartMenuColumnsArrow.Refresh();
			Thread.Sleep(300);
			StartMenuColumnsDropBox.Image = Resources.DropBox;
			StartMenuColumnsDropBox_ButtonX.Image = Resources.DropBoxButtonX_inactive;
			StartMenuColumnsDropBox_3Columns.Image = Resources.DropBox_3Columns_inactive;
			StartMenuColumnsDropBox_4Columns.Image = Resources.DropBox_4Columns_inactive;
			StartMenuColumnsDropBox_5Columns.Image = Resources.DropBox_5Columns_inactive;
			StartMenuColumnsDropBox.BringToFront();
			StartMenuColumnsDropBox_ButtonX.BringToFront();
			StartMenuColumnsDropBox_3Columns.BringToFront();
			StartMenuColumnsDropBox_4Columns.BringToFront();
			StartMenuColumnsDropBox_5Columns.BringToFront();
			StartMenuColumnsDropBox.Show();
			StartMenuColumnsDropBox_ButtonX.Show();
			StartMenuColumnsDropBox_3Columns.Show();
			StartMenuColumnsDropBox_4Columns.Show();
			StartMenuColumnsDropBox_5Columns.Show();
			StartMenuColumns.Image = Resources.StartMenuColumns;
			StartMenuColumnsEMPTY.Image = Resources.DropBoxNoButton_inactive;
			StartMenuColumnsArrow.Image = Resources.DropBoxArrow_inactive;
			StartMenuColumns.Refresh();
			StartMenuColumnsEMPTY.Refresh();
			StartMenuColumnsArrow.Refresh();
			
			// Disabling all three arrows keeps a second drop box from opening over this one. The
			// close button and each option handler set them back to true.
			ScrollBarArrow.Enabled = false;
			PhoneKeypadArrow.Enabled = false;
			StartMenuColumnsArrow.Enabled = false;
			
			// StartMenuColumns
		    try
		    {
		        // Only an exact match on "3Columns", "4Columns" or "5Columns" lights an option;
		        // any other text, or a null that throws into the catch, leaves all three inactive.
		        object result = Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings", "StartMenuColumns", RegistryValueKind.String);
		        if (result.ToString() == "3Columns")
		        {
		            StartMenuColumnsDropBox_3Columns.Image = Resources.DropBox_3Columns_active;
		        }
		        if (result.ToString() == "4Columns")
		        {
		            StartMenuColumnsDropBox_4Columns.Image = Resources.DropBox_4Columns_active;
		        }
		        if (result.ToString() == "5Columns")
		        {
		            StartMenuColumnsDropBox_5Columns.Image = Resources.DropBox_5Columns_active;
		        }
		    }
		    catch
		    {
		    }
		}
		
		/// <summary>
		/// Closes the drop box without changing any setting: the X image is pressed, shown for 300
		/// ms, then all five pieces are hidden and the arrows are enabled again.
		/// </summary>
		void StartMenuColumnsDropBox_ButtonX_Click(object sender, EventArgs e)
		{
			StartMenuColumnsDropBox_ButtonX.Image = Resources.DropBoxButtonX_active;
			StartMenuColumnsDropBox_ButtonX.Refresh();
			Thread.Sleep(300);
			StartMenuColumnsDropBox.Hide();
			StartMenuColumnsDropBox_ButtonX.Hide();
			StartMenuColumnsDropBox_3Columns.Hide();
			StartMenuColumnsDropBox_4Columns.Hide();
			StartMenuColumnsDropBox_5Columns.Hide();
			
			ScrollBarArrow.Enabled = true;
			PhoneKeypadArrow.Enabled = true;
			StartMenuColumnsArrow.Enabled = true;
		}
		
		/// <summary>
		/// Installs the three-column option. The order is: mark the choice on screen, write the CAB
		/// to the root folder, set the two Instl values, run wceload and wait, and only on success
		/// record the setting and close the box.
		/// </summary>
		void StartMenuColumnsDropBox_3Columns_Click(object sender, EventArgs e)
		{
			// Ativa e desativa as opções
			StartMenuColumnsDropBox_3Columns.Image = Resources.DropBox_3Columns_active;
			// Each option repaints at once so the active mark moves before the sleep and the
			// blocking install.
			StartMenuColumnsDropBox_3Columns.Refresh();
			StartMenuColumnsDropBox_4Columns.Image = Resources.DropBox_4Columns_inactive;
			StartMenuColumnsDropBox_4Columns.Refresh();
			StartMenuColumnsDropBox_5Columns.Image = Resources.DropBox_5Columns_inactive;
			StartMenuColumnsDropBox_5Columns.Refresh();
			Thread.Sleep(300);
			// Cria o CAB
			FileStream fsSource = new FileStream(@"\3Columns.cab", 
			                FileMode.Create);
            // FileMode.Create replaces any earlier \3Columns.cab, and the whole embedded resource
            // is written from offset 0.
            fsSource.Write(Resources._3Columns, 0, Resources._3Columns.Length);
            fsSource.Close();
            // Resolve a dependência das app se o GUI Tweaks é instalado em quietmode
			// CreateSubKey opens the key, creating it if absent, and Instl is set to 0 before
			// wceload starts. The 4Columns handler repeats these same two writes, so keep both in
			// step.
			RegistryKey rkSource1 = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Apps\Datascope PLC DataTime");
			rkSource1.SetValue("Instl", 0);
			rkSource1.Close();
			RegistryKey rkSource2 = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Apps\Microsoft SQL Mobile 2005");
			rkSource2.SetValue("Instl", 0);
			rkSource2.Close();
            // Instala o CAB
			// wceload runs the CAB silently, and WaitForExit blocks the UI thread until the
			// install ends. Nothing on the form repaints or responds in the meantime.
			Process processSource = Process.Start(@"\windows\wceload.exe", @"\3Columns.cab /silent");
			processSource.WaitForExit();
			// The registry write, hiding and CAB deletion below run only when the install ends
			// with exit code 0.
			if (processSource.ExitCode == 0)
			{
				// Aplica as definições de Registry
				Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings\", "StartMenuColumns", @"3Columns", RegistryValueKind.String);
				// Hide the DropBox
				StartMenuColumnsDropBox_3Columns.Image = Resources.DropBox_3Columns_inactive;
				// On a non-zero exit code none of this runs: the drop box stays open with 3Columns
				// marked, the arrows stay disabled, and the CAB file is left on disk.
				StartMenuColumnsDropBox.Hide();
				StartMenuColumnsDropBox_ButtonX.Hide();
				StartMenuColumnsDropBox_3Columns.Hide();
				StartMenuColumnsDropBox_4Columns.Hide();
				StartMenuColumnsDropBox_5Columns.Hide();
				ScrollBarArrow.Enabled = true;
				PhoneKeypadArrow.Enabled = true;
				StartMenuColumnsArrow.Enabled = true;
				
				// Deleta o CAB
				if (File.Exists(@"\3Columns.cab"))
				{
					// The Exists check means a CAB already removed during the install does not
					// make Delete throw.
					File.Delete (@"\3Columns.cab");
				}
			}
			// Releases the process handle on both outcomes; ExitCode has already been read above.
			processSource.Close();
		}
		
		/// <summary>
		/// Same sequence as the three-column handler with \4Columns.cab and the value "4Columns";
		/// only the 4Columns option is marked active.
		/// </summary>
		void StartMenuColumnsDropBox_4Columns_Click(object sender, EventArgs e)
		{
			// Ativa e desativa as opções
			StartMenuColumnsDropBox_3Columns.Image = Resources.DropBox_3Columns_inactive;
			StartMenuColumnsDropBox_3Columns.Refresh();
			StartMenuColumnsDropBox_4Columns.Image = Resources.DropBox_4Columns_active;
			StartMenuColumnsDropBox_4Columns.Refresh();
			StartMenuColumnsDropBox_5Columns.Image = Resources.DropBox_5Columns_inactive;
			StartMenuColumnsDropBox_5Columns.Refresh();
			Thread.Sleep(300);
			// Cria o CAB
			FileStream fsSource = new FileStream(@"\4Columns.cab", 
			                FileMode.Create);
            // The whole _4Columns resource is written; FileMode.Create overwrites any earlier
            // copy.
            fsSource.Write(Resources._4Columns, 0, Resources._4Columns.Length);
            fsSource.Close();
            // Resolve a dependência das app se o GUI Tweaks é instalado em quietmode
			RegistryKey rkSource1 = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Apps\Datascope PLC DataTime");
			rkSource1.SetValue("Instl", 0);
			rkSource1.Close();
			RegistryKey rkSource2 = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Apps\Microsoft SQL Mobile 2005");
			rkSource2.SetValue("Instl", 0);
			rkSource2.Close();
            // Instala o CAB
			Process processSource = Process.Start(@"\windows\wceload.exe", @"\4Columns.cab /silent");
			processSource.WaitForExit();
			// A failed install leaves the drop box open, the arrows disabled and the CAB on disk,
			// with no message shown.
			if (processSource.ExitCode == 0)
			{
				// Aplica as definições de Registry
				Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings\", "StartMenuColumns", @"4Columns", RegistryValueKind.String);
				// Hide the DropBox
				StartMenuColumnsDropBox_4Columns.Image = Resources.DropBox_4Columns_inactive;
				StartMenuColumnsDropBox.Hide();
				StartMenuColumnsDropBox_ButtonX.Hide();
				StartMenuColumnsDropBox_3Columns.Hide();
				StartMenuColumnsDropBox_4Columns.Hide();
				StartMenuColumnsDropBox_5Columns.Hide();
				ScrollBarArrow.Enabled = true;
				PhoneKeypadArrow.Enabled = true;
				StartMenuColumnsArrow.Enabled = true;
				
				// Deleta o CAB
				if (File.Exists(@"\4Columns.cab"))
				{
					File.Delete (@"\4Columns.cab");
				}
			}
			processSource.Close();
		}
		
		/// <summary>
		/// No CAB is installed for five columns. After the message the value "5Columns" is still
		/// written and the box closes, so the next time the drop box opens this option is marked
		/// active.
		/// </summary>
		void StartMenuColumnsDropBox_5Columns_Click(object sender, EventArgs e)
		{
			// Ativa e desativa as opções
			StartMenuColumnsDropBox_3Columns.Image = Resources.DropBox_3Columns_inactive;
			StartMenuColumnsDropBox_3Columns.Refresh();
			StartMenuColumnsDropBox_4Columns.Image = Resources.DropBox_4Columns_inactive;
			StartMenuColumnsDropBox_4Columns.Refresh();
			StartMenuColumnsDropBox_5Columns.Image = Resources.DropBox_5Columns_active;
			StartMenuColumnsDropBox_5Columns.Refresh();
			Thread.Sleep(300);
			// MessageBox.Show is modal, so the steps below run only after the user dismisses it.
			MessageBox.Show("Not Available in DEMO!");
			// Aplica as definições de Registry
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings\", "StartMenuColumns", @"5Columns", RegistryValueKind.String);
			// Hide the DropBox
			StartMenuColumnsDropBox_5Columns.Image = Resources.DropBox_5Columns_inactive;
			StartMenuColumnsDropBox.Hide();
			StartMenuColumnsDropBox_ButtonX.Hide();
			StartMenuColumnsDropBox_3Columns.Hide();
			StartMenuColumnsDropBox_4Columns.Hide();
			StartMenuColumnsDropBox_5Columns.Hide();
			ScrollBarArrow.Enabled = true;
			PhoneKeypadArrow.Enabled = true;
			StartMenuColumnsArrow.Enabled = true;
		}
		
		/// <summary>
		/// Same open sequence as the Start-menu arrow. This drop box spans y 177 to 297, over the
		/// PhoneKeypad row at 182 and the ClearType row at 243.
		/// </summary>
		void ScrollBarArrow_Click(object sender, EventArgs e)
		{
			ScrollBar.Image = Resources.ScrollBarH;
			ScrollBarEMPTY.Image = Resources.DropBoxNoButton_inactiveH;
			ScrollBarArrow.Image = Resources.DropBoxArrow_activeH;
			ScrollBar.Refresh();
			ScrollBarEMPTY.Refresh();
			ScrollBarArrow.Refresh();
			Thread.Sleep(300);
			ScrollBarDropBox.Image = Resources.DropBox;
			ScrollBarDropBox_ButtonX.Image = Resources.DropBoxButtonX_inactive;
			ScrollBarDropBox_White.Image = Resources.DropBox_White_inactive;
			ScrollBarDropBox_Gray.Image = Resources.DropBox_Gray_inactive;
			ScrollBarDropBox_Default.Image = Resources.DropBox_Default_inactive;
			ScrollBarDropBox.BringToFront();
			ScrollBarDropBox_ButtonX.BringToFront();
			ScrollBarDropBox_White.BringToFront();
			ScrollBarDropBox_Gray.BringToFront();
			ScrollBarDropBox_Default.BringToFront();
			ScrollBarDropBox.Show();
			ScrollBarDropBox_ButtonX.Show();
			ScrollBarDropBox_White.Show();
			ScrollBarDropBox_Gray.Show();
			ScrollBarDropBox_Default.Show();
			ScrollBar.Image = Resources.ScrollBar;
			ScrollBarEMPTY.Image = Resources.DropBoxNoButton_inactive;
			ScrollBarArrow.Image = Resources.DropBoxArrow_inactive;
			ScrollBar.Refresh();
			ScrollBarEMPTY.Refresh();
			ScrollBarArrow.Refresh();
			
			// All three arrows stay disabled until the close button or an option handler sets them
			// back to true.
			StartMenuColumnsArrow.Enabled = false;
			PhoneKeypadArrow.Enabled = false;
			ScrollBarArrow.Enabled = false;
			
			// ScrollBar
		    try
		    {
		        // Exact matches on "White", "Gray" or "Default" light one option; anything else
		        // leaves all three inactive.
		        object result = Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings", "ScrollBar", RegistryValueKind.String);
		        if (result.ToString() == "White") ScrollBarDropBox_White.Image = Resources.DropBox_White_active;
		        if (result.ToString() == "Gray") ScrollBarDropBox_Gray.Image = Resources.DropBox_Gray_active;
		        if (result.ToString() == "Default") ScrollBarDropBox_Default.Image = Resources.DropBox_Default_active;
		    }
		    catch
		    {
		    }
		}
		
		/// <summary>
		/// Closes the scroll-bar drop box without writing anything and re-enables the three arrows.
		/// </summary>
		void ScrollBarDropBox_ButtonX_Click(object sender, EventArgs e)
		{
			ScrollBarDropBox_ButtonX.Image = Resources.DropBoxButtonX_active;
			ScrollBarDropBox_ButtonX.Refresh();
			Thread.Sleep(300);
			ScrollBarDropBox.Hide();
			ScrollBarDropBox_ButtonX.Hide();
			ScrollBarDropBox_White.Hide();
			ScrollBarDropBox_Gray.Hide();
			ScrollBarDropBox_Default.Hide();
			
			StartMenuColumnsArrow.Enabled = true;
			PhoneKeypadArrow.Enabled = true;
			ScrollBarArrow.Enabled = true;
		}
		
		/// <summary>
		/// Shows the message, then still writes "White" and closes the box; the registry value is
		/// what the arrow handler reads to mark this option next time.
		/// </summary>
		void ScrollBarDropBox_White_Click(object sender, EventArgs e)
		{
			ScrollBarDropBox_White.Image = Resources.DropBox_White_active;
			ScrollBarDropBox_White.Refresh();
			ScrollBarDropBox_Gray.Image = Resources.DropBox_Gray_inactive;
			ScrollBarDropBox_Gray.Refresh();
			ScrollBarDropBox_Default.Image = Resources.DropBox_Default_inactive;
			ScrollBarDropBox_Default.Refresh();
			Thread.Sleep(300);
			MessageBox.Show("Not Available in DEMO!");
			// Aplica as definições de Registry
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings\", "ScrollBar", @"White", RegistryValueKind.String);
			// Hide the DropBox
			ScrollBarDropBox_White.Image = Resources.DropBox_White_inactive;
			ScrollBarDropBox.Hide();
			ScrollBarDropBox_ButtonX.Hide();
			ScrollBarDropBox_White.Hide();
			ScrollBarDropBox_Gray.Hide();
			ScrollBarDropBox_Default.Hide();
			ScrollBarArrow.Enabled = true;
			PhoneKeypadArrow.Enabled = true;
			StartMenuColumnsArrow.Enabled = true;
		}
		
		/// <summary>
		/// Same as the White handler with the value "Gray".
		/// </summary>
		void ScrollBarDropBox_Gray_Click(object sender, EventArgs e)
		{
			ScrollBarDropBox_White.Image = Resources.DropBox_White_inactive;
			ScrollBarDropBox_White.Refresh();
			ScrollBarDropBox_Gray.Image = Resources.DropBox_Gray_active;
			ScrollBarDropBox_Gray.Refresh();
			ScrollBarDropBox_Default.Image = Resources.DropBox_Default_inactive;
			ScrollBarDropBox_Default.Refresh();
			Thread.Sleep(300);
			MessageBox.Show("Not Available in DEMO!");
			// Aplica as definições de Registry
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings\", "ScrollBar", @"Gray", RegistryValueKind.String);
			// Hide the DropBox
			ScrollBarDropBox_Gray.Image = Resources.DropBox_Gray_inactive;
			ScrollBarDropBox.Hide();
			ScrollBarDropBox_ButtonX.Hide();
			ScrollBarDropBox_White.Hide();
			ScrollBarDropBox_Gray.Hide();
			ScrollBarDropBox_Default.Hide();
			ScrollBarArrow.Enabled = true;
			PhoneKeypadArrow.Enabled = true;
			StartMenuColumnsArrow.Enabled = true;
		}
		
		/// <summary>
		/// Same as the White handler with the value "Default".
		/// </summary>
		void ScrollBarDropBox_Default_Click(object sender, EventArgs e)
		{
			ScrollBarDropBox_White.Image = Resources.DropBox_White_inactive;
			ScrollBarDropBox_White.Refresh();
			ScrollBarDropBox_Gray.Image = Resources.DropBox_Gray_inactive;
			ScrollBarDropBox_Gray.Refresh();
			ScrollBarDropBox_Default.Image = Resources.DropBox_Default_active;
			ScrollBarDropBox_Default.Refresh();
			Thread.Sleep(300);
			MessageBox.Show("Not Available in DEMO!");
			// Aplica as definições de Registry
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings\", "ScrollBar", @"Default", RegistryValueKind.String);
			// Hide the DropBox
			ScrollBarDropBox_Default.Image = Resources.DropBox_Default_inactive;
			ScrollBarDropBox.Hide();
			ScrollBarDropBox_ButtonX.Hide();
			ScrollBarDropBox_White.Hide();
			ScrollBarDropBox_Gray.Hide();
			ScrollBarDropBox_Default.Hide();
			ScrollBarArrow.Enabled = true;
			PhoneKeypadArrow.Enabled = true;
			StartMenuColumnsArrow.Enabled = true;
		}
		
		/// <summary>
		/// Same open sequence as the other arrows, plus FingerAuto2. This drop box spans y 238 to
		/// 358, below the panel's 268-pixel height, so part of it is only reached by scrolling.
		/// </summary>
		void PhoneKeypadArrow_Click(object sender, EventArgs e)
		{
			PhoneKeypad.Image = Resources.PhoneKeypadH;
			PhoneKeypadEMPTY.Image = Resources.DropBoxNoButton_inactiveH;
			PhoneKeypadArrow.Image = Resources.DropBoxArrow_activeH;
			PhoneKeypad.Refresh();
			PhoneKeypadEMPTY.Refresh();
			PhoneKeypadArrow.Refresh();
			Thread.Sleep(300);
			PhoneKeypadDropBox.Image = Resources.DropBox;
			PhoneKeypadDropBox_ButtonX.Image = Resources.DropBoxButtonX_inactive;
			PhoneKeypadDropBox_Black.Image = Resources.DropBox_Black_inactive;
			PhoneKeypadDropBox_Gray.Image = Resources.DropBox_Gray_inactive;
			PhoneKeypadDropBox_Default.Image = Resources.DropBox_Default_inactive;
			PhoneKeypadDropBox.BringToFront();
			PhoneKeypadDropBox_ButtonX.BringToFront();
			PhoneKeypadDropBox_Black.BringToFront();
			PhoneKeypadDropBox_Gray.BringToFront();
			PhoneKeypadDropBox_Default.BringToFront();
			PhoneKeypadDropBox.Show();
			PhoneKeypadDropBox_ButtonX.Show();
			PhoneKeypadDropBox_Black.Show();
			PhoneKeypadDropBox_Gray.Show();
			PhoneKeypadDropBox_Default.Show();
			PhoneKeypad.Image = Resources.PhoneKeypad;
			PhoneKeypadEMPTY.Image = Resources.DropBoxNoButton_inactive;
			PhoneKeypadArrow.Image = Resources.DropBoxArrow_inactive;
			PhoneKeypad.Refresh();
			PhoneKeypadEMPTY.Refresh();
			PhoneKeypadArrow.Refresh();
			
			// Every close path of this drop box, the X and all three options, hides FingerAuto2
			// again.
			FingerAuto2.Show();
			
			StartMenuColumnsArrow.Enabled = false;
			ScrollBarArrow.Enabled = false;
			PhoneKeypadArrow.Enabled = false;
			
			// Phone Keypad
		    try
		    {
		        // Exact matches on "Black", "Gray" or "Default" light one option; anything else
		        // leaves all three inactive.
		        object result = Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings", "PhoneKeypad", RegistryValueKind.String);
		        if (result.ToString() == "Black") PhoneKeypadDropBox_Black.Image = Resources.DropBox_Black_active;
		        if (result.ToString() == "Gray") PhoneKeypadDropBox_Gray.Image = Resources.DropBox_Gray_active;
		        if (result.ToString() == "Default") PhoneKeypadDropBox_Default.Image = Resources.DropBox_Default_active;
		    }
		    catch
		    {
		    }
		}
		
		/// <summary>
		/// Closes the keypad drop box, hides FingerAuto2 and re-enables the arrows without writing
		/// anything.
		/// </summary>
		void PhoneKeypadDropBox_ButtonX_Click(object sender, EventArgs e)
		{
			PhoneKeypadDropBox_ButtonX.Image = Resources.DropBoxButtonX_active;
			PhoneKeypadDropBox_ButtonX.Refresh();
			Thread.Sleep(300);
			PhoneKeypadDropBox.Hide();
			PhoneKeypadDropBox_ButtonX.Hide();
			PhoneKeypadDropBox_Black.Hide();
			PhoneKeypadDropBox_Gray.Hide();
			PhoneKeypadDropBox_Default.Hide();
			
			FingerAuto2.Hide();
			
			StartMenuColumnsArrow.Enabled = true;
			ScrollBarArrow.Enabled = true;
			PhoneKeypadArrow.Enabled = true;
		}
		
		/// <summary>
		/// Shows the message, then writes "Black", closes the box and hides FingerAuto2.
		/// </summary>
		void PhoneKeypadDropBox_Black_Click(object sender, EventArgs e)
		{
			PhoneKeypadDropBox_Black.Image = Resources.DropBox_Black_active;
			PhoneKeypadDropBox_Black.Refresh();
			PhoneKeypadDropBox_Gray.Image = Resources.DropBox_Gray_inactive;
			PhoneKeypadDropBox_Gray.Refresh();
			PhoneKeypadDropBox_Default.Image = Resources.DropBox_Default_inactive;
			PhoneKeypadDropBox_Default.Refresh();
			Thread.Sleep(300);
			MessageBox.Show("Not Available in DEMO!");
			// Aplica as definições de Registry
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings\", "PhoneKeypad", @"Black", RegistryValueKind.String);
			// Hide the DropBox
			PhoneKeypadDropBox_Black.Image = Resources.DropBox_Black_inactive;
			PhoneKeypadDropBox.Hide();
			PhoneKeypadDropBox_ButtonX.Hide();
			PhoneKeypadDropBox_Black.Hide();
			PhoneKeypadDropBox_Gray.Hide();
			PhoneKeypadDropBox_Default.Hide();
			FingerAuto2.Hide();
			ScrollBarArrow.Enabled = true;
			PhoneKeypadArrow.Enabled = true;
			StartMenuColumnsArrow.Enabled = true;
		}
		
		/// <summary>
		/// Same as the Black handler with the value "Gray".
		/// </summary>
		void PhoneKeypadDropBox_Gray_Click(object sender, EventArgs e)
		{
			PhoneKeypadDropBox_Black.Image = Resources.DropBox_Black_inactive;
			PhoneKeypadDropBox_Black.Refresh();
			PhoneKeypadDropBox_Gray.Image = Resources.DropBox_Gray_active;
			PhoneKeypadDropBox_Gray.Refresh();
			PhoneKeypadDropBox_Default.Image = Resources.DropBox_Default_inactive;
			PhoneKeypadDropBox_Default.Refresh();
			Thread.Sleep(300);
			MessageBox.Show("Not Available in DEMO!");
			// Aplica as definições de Registry
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings\", "PhoneKeypad", @"Gray", RegistryValueKind.String);
			// Hide the DropBox
			PhoneKeypadDropBox_Gray.Image = Resources.DropBox_Gray_inactive;
			PhoneKeypadDropBox.Hide();
			PhoneKeypadDropBox_ButtonX.Hide();
			PhoneKeypadDropBox_Black.Hide();
			PhoneKeypadDropBox_Gray.Hide();
			PhoneKeypadDropBox_Default.Hide();
			FingerAuto2.Hide();
			ScrollBarArrow.Enabled = true;
			PhoneKeypadArrow.Enabled = true;
			StartMenuColumnsArrow.Enabled = true;
		}
		
		/// <summary>
		/// Same as the Black handler with the value "Default".
		/// </summary>
		void PhoneKeypadDropBox_Default_Click(object sender, EventArgs e)
		{
			PhoneKeypadDropBox_Black.Image = Resources.DropBox_Black_inactive;
			PhoneKeypadDropBox_Black.Refresh();
			PhoneKeypadDropBox_Gray.Image = Resources.DropBox_Gray_inactive;
			PhoneKeypadDropBox_Gray.Refresh();
			PhoneKeypadDropBox_Default.Image = Resources.DropBox_Default_active;
			PhoneKeypadDropBox_Default.Refresh();
			Thread.Sleep(300);
			MessageBox.Show("Not Available in DEMO!");
			// Aplica as definições de Registry
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings\", "PhoneKeypad", @"Default", RegistryValueKind.String);
			// Hide the DropBox
			PhoneKeypadDropBox_Default.Image = Resources.DropBox_Default_inactive;
			PhoneKeypadDropBox.Hide();
			PhoneKeypadDropBox_ButtonX.Hide();
			PhoneKeypadDropBox_Black.Hide();
			PhoneKeypadDropBox_Gray.Hide();
			PhoneKeypadDropBox_Default.Hide();
			FingerAuto2.Hide();
			ScrollBarArrow.Enabled = true;
			PhoneKeypadArrow.Enabled = true;
			StartMenuColumnsArrow.Enabled = true;
		}
		
		/// <summary>
		/// The registry value is written before the message, so "ON" is stored even though the
		/// message says the feature is unavailable. The form then ends with ON active and OFF
		/// inactive, the same state Load shows for a stored "ON".
		/// </summary>
		void ClearTypeON_Click(object sender, EventArgs e)
		{
			ClearType.Image = Resources.ClearTypeH;
			ClearTypeOFF.Image = Resources.ButtonOFF_inactiveH;
			ClearTypeON.Image = Resources.ButtonON_pushedH;
			ClearType.Refresh();
			ClearTypeOFF.Refresh();
			ClearTypeON.Refresh();
			// This value is what Load compares against "ON" and "OFF" to light a button when the
			// form next opens.
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings\", "ClearType", @"ON", RegistryValueKind.String);
			MessageBox.Show("Not Available in DEMO!");
			Thread.Sleep(300);
			ClearType.Image = Resources.ClearType;
			ClearTypeOFF.Image = Resources.ButtonOFF_inactive;
			ClearTypeON.Image = Resources.ButtonON_active;
			ClearType.Refresh();
			ClearTypeOFF.Refresh();
			ClearTypeON.Refresh();
		}
		
		/// <summary>
		/// Mirror of the ON handler: it stores "OFF" and ends with OFF active and ON inactive,
		/// matching what Load shows for that value.
		/// </summary>
		void ClearTypeOFF_Click(object sender, EventArgs e)
		{
			ClearType.Image = Resources.ClearTypeH;
			ClearTypeOFF.Image = Resources.ButtonOFF_pushedH;
			ClearTypeON.Image = Resources.ButtonON_inactiveH;
			ClearType.Refresh();
			ClearTypeOFF.Refresh();
			ClearTypeON.Refresh();
			Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\XTreme Tweaks\Settings\", "ClearType", @"OFF", RegistryValueKind.String);
			MessageBox.Show("Not Available in DEMO!");
			Thread.Sleep(300);
			ClearType.Image = Resources.ClearType;
			ClearTypeOFF.Image = Resources.ButtonOFF_active;
			ClearTypeON.Image = Resources.ButtonON_inactive;
			ClearType.Refresh();
			ClearTypeOFF.Refresh();
			ClearTypeON.Refresh();
		}
		
		void LandscapeSUPPORT_Click(object sender, EventArgs e)
		{
			// Keeps the width at 268 but cuts the panel height from 268 to 188. AutoScroll then
			// lets the same content scroll within the shorter panel.
			GUI_Tweaks_Panel.Size = new Size (268, 188);
		}

		/// <summary>
		/// Standard form disposal; the container is disposed only on an explicit dispose when it is
		/// non-null, then the base releases the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Rows sit at y 60, 121, 182 and 243, 61 pixels apart, with separators at 113, 174 and
		/// 235. Each row is a 157-wide label, a 38-wide middle segment and a 45-wide arrow, 240 in
		/// all. Drop box options are 25 tall and 26 apart, for example 149, 175 and 201. Every drop
		/// box piece starts hidden, and all click handlers and the Load handler are wired here.
		/// </summary>
		private void InitializeComponent()
		{
			mainMenu = new MainMenu();
			menuBack = new MenuItem();
			menuMenu = new MenuItem();
			menuAbout = new MenuItem();
			menuHelp = new MenuItem();
			menuRestore = new MenuItem();
			menuRestart = new MenuItem();
			menuExit = new MenuItem();
			GUI_Tweaks_Panel = new Panel();
			PhoneKeypadDropBox_ButtonX = new PictureBox();
			PhoneKeypadDropBox_Default = new PictureBox();
			PhoneKeypadDropBox_Gray = new PictureBox();
			PhoneKeypadDropBox_Black = new PictureBox();
			PhoneKeypadDropBox = new PictureBox();
			FingerAuto2 = new PictureBox();
			FingerAuto = new PictureBox();
			ClearTypeON = new PictureBox();
			PhoneKeypadArrow = new PictureBox();
			StartMenuColumnsArrow = new PictureBox();
			ClearTypeOFF = new PictureBox();
			PhoneKeypadEMPTY = new PictureBox();
			StartMenuColumnsEMPTY = new PictureBox();
			ClearType = new PictureBox();
			PhoneKeypad = new PictureBox();
			ScrollBar = new PictureBox();
			Separator3 = new PictureBox();
			Separator2 = new PictureBox();
			StartMenuColumns = new PictureBox();
			Separator1 = new PictureBox();
			TitleBar_GUITweaks = new PictureBox();
			ScrollBarEMPTY = new PictureBox();
			ScrollBarArrow = new PictureBox();
			StartMenuColumnsDropBox = new PictureBox();
			StartMenuColumnsDropBox_ButtonX = new PictureBox();
			StartMenuColumnsDropBox_3Columns = new PictureBox();
			StartMenuColumnsDropBox_4Columns = new PictureBox();
			StartMenuColumnsDropBox_5Columns = new PictureBox();
			ScrollBarDropBox = new PictureBox();
			ScrollBarDropBox_ButtonX = new PictureBox();
			ScrollBarDropBox_White = new PictureBox();
			ScrollBarDropBox_Gray = new PictureBox();
			ScrollBarDropBox_Default = new PictureBox();
			LandscapeSUPPORT = new PictureBox();
			ScrollMask = new PictureBox();
			GUI_Tweaks_Panel.SuspendLayout();
			SuspendLayout();
			// 
			// mainMenu
			// 
			mainMenu.MenuItems.Add(menuBack);
			mainMenu.MenuItems.Add(menuMenu);
			// 
			// menuBack
			// 
			menuBack.Text = "Back";
			menuBack.Click += new EventHandler(menuBack_Click);
			// 
			// menuMenu
			// 
			menuMenu.MenuItems.Add(menuAbout);
			menuMenu.MenuItems.Add(menuHelp);
			menuMenu.MenuItems.Add(menuRestore);
			menuMenu.MenuItems.Add(menuRestart);
			menuMenu.MenuItems.Add(menuExit);
			menuMenu.Text = "Menu";
			// 
			// menuAbout
			// 
			menuAbout.Text = "About";
			menuAbout.Click += new EventHandler(menuAbout_Click);
			// 
			// menuHelp
			// 
			menuHelp.Text = "Help";
			menuHelp.Click += new EventHandler(menuHelp_Click);
			// 
			// menuRestore
			// 
			menuRestore.Text = "Restore To Default";
			menuRestore.Click += new EventHandler(menuRestore_Click);
			// 
			// menuRestart
			// 
			menuRestart.Text = "Restart";
			menuRestart.Click += new EventHandler(menuRestart_Click);
			// 
			// menuExit
			// 
			menuExit.Text = "Exit";
			menuExit.Click += new EventHandler(menuExit_Click);
			// 
			// GUI_Tweaks_Panel
			// 
			GUI_Tweaks_Panel.AutoScroll = true;
			GUI_Tweaks_Panel.Controls.Add(PhoneKeypadDropBox_ButtonX);
			GUI_Tweaks_Panel.Controls.Add(PhoneKeypadDropBox_Default);
			GUI_Tweaks_Panel.Controls.Add(PhoneKeypadDropBox_Gray);
			GUI_Tweaks_Panel.Controls.Add(PhoneKeypadDropBox_Black);
			GUI_Tweaks_Panel.Controls.Add(PhoneKeypadDropBox);
			GUI_Tweaks_Panel.Controls.Add(FingerAuto2);
			GUI_Tweaks_Panel.Controls.Add(FingerAuto);
			GUI_Tweaks_Panel.Controls.Add(ClearTypeON);
			GUI_Tweaks_Panel.Controls.Add(PhoneKeypadArrow);
			GUI_Tweaks_Panel.Controls.Add(StartMenuColumnsArrow);
			GUI_Tweaks_Panel.Controls.Add(ClearTypeOFF);
			GUI_Tweaks_Panel.Controls.Add(PhoneKeypadEMPTY);
			GUI_Tweaks_Panel.Controls.Add(StartMenuColumnsEMPTY);
			GUI_Tweaks_Panel.Controls.Add(ClearType);
			GUI_Tweaks_Panel.Controls.Add(PhoneKeypad);
			GUI_Tweaks_Panel.Controls.Add(ScrollBar);
			GUI_Tweaks_Panel.Controls.Add(Separator3);
			GUI_Tweaks_Panel.Controls.Add(Separator2);
			GUI_Tweaks_Panel.Controls.Add(StartMenuColumns);
			GUI_Tweaks_Panel.Controls.Add(Separator1);
			GUI_Tweaks_Panel.Controls.Add(TitleBar_GUITweaks);
			GUI_Tweaks_Panel.Controls.Add(ScrollBarEMPTY);
			GUI_Tweaks_Panel.Controls.Add(ScrollBarArrow);
			GUI_Tweaks_Panel.Controls.Add(StartMenuColumnsDropBox);
			GUI_Tweaks_Panel.Controls.Add(StartMenuColumnsDropBox_ButtonX);
			GUI_Tweaks_Panel.Controls.Add(StartMenuColumnsDropBox_3Columns);
			GUI_Tweaks_Panel.Controls.Add(StartMenuColumnsDropBox_4Columns);
			GUI_Tweaks_Panel.Controls.Add(StartMenuColumnsDropBox_5Columns);
			GUI_Tweaks_Panel.Controls.Add(ScrollBarDropBox);
			GUI_Tweaks_Panel.Controls.Add(ScrollBarDropBox_ButtonX);
			GUI_Tweaks_Panel.Controls.Add(ScrollBarDropBox_White);
			GUI_Tweaks_Panel.Controls.Add(ScrollBarDropBox_Gray);
			GUI_Tweaks_Panel.Controls.Add(ScrollBarDropBox_Default);
			GUI_Tweaks_Panel.Location = new Point(0, 0);
			GUI_Tweaks_Panel.Name = "GUI_Tweaks_Panel";
			GUI_Tweaks_Panel.Size = new Size(268, 268);
			// 
			// PhoneKeypadDropBox_ButtonX
			// 
			PhoneKeypadDropBox_ButtonX.Location = new Point(210, 238);
			PhoneKeypadDropBox_ButtonX.Name = "PhoneKeypadDropBox_ButtonX";
			PhoneKeypadDropBox_ButtonX.Size = new Size(27, 24);
			PhoneKeypadDropBox_ButtonX.Visible = false;
			PhoneKeypadDropBox_ButtonX.Click += new EventHandler(PhoneKeypadDropBox_ButtonX_Click);
			// 
			// PhoneKeypadDropBox_Default
			// 
			PhoneKeypadDropBox_Default.Location = new Point(116, 323);
			PhoneKeypadDropBox_Default.Name = "PhoneKeypadDropBox_Default";
			PhoneKeypadDropBox_Default.Size = new Size(118, 25);
			PhoneKeypadDropBox_Default.Visible = false;
			PhoneKeypadDropBox_Default.Click += new EventHandler(PhoneKeypadDropBox_Default_Click);
			// 
			// PhoneKeypadDropBox_Gray
			// 
			PhoneKeypadDropBox_Gray.Location = new Point(116, 297);
			PhoneKeypadDropBox_Gray.Name = "PhoneKeypadDropBox_Gray";
			PhoneKeypadDropBox_Gray.Size = new Size(118, 25);
			PhoneKeypadDropBox_Gray.Visible = false;
			PhoneKeypadDropBox_Gray.Click += new EventHandler(PhoneKeypadDropBox_Gray_Click);
			// 
			// PhoneKeypadDropBox_Black
			// 
			PhoneKeypadDropBox_Black.Location = new Point(116, 271);
			PhoneKeypadDropBox_Black.Name = "PhoneKeypadDropBox_Black";
			PhoneKeypadDropBox_Black.Size = new Size(118, 25);
			PhoneKeypadDropBox_Black.Visible = false;
			PhoneKeypadDropBox_Black.Click += new EventHandler(PhoneKeypadDropBox_Black_Click);
			// 
			// PhoneKeypadDropBox
			// 
			PhoneKeypadDropBox.Location = new Point(112, 238);
			PhoneKeypadDropBox.Name = "PhoneKeypadDropBox";
			PhoneKeypadDropBox.Size = new Size(125, 120);
			PhoneKeypadDropBox.Visible = false;
			// 
			// FingerAuto2
			// 
			FingerAuto2.Location = new Point(147, 370);
			FingerAuto2.Name = "FingerAuto2";
			FingerAuto2.Size = new Size(25, 25);
			FingerAuto2.Visible = false;
			// 
			// FingerAuto
			// 
			FingerAuto.Location = new Point(0, 305);
			FingerAuto.Name = "FingerAuto";
			FingerAuto.Size = new Size(25, 25);
			// 
			// ClearTypeON
			// 
			ClearTypeON.Location = new Point(195, 243);
			ClearTypeON.Name = "ClearTypeON";
			ClearTypeON.Size = new Size(45, 50);
			ClearTypeON.Click += new EventHandler(ClearTypeON_Click);
			// 
			// PhoneKeypadArrow
			// 
			PhoneKeypadArrow.Location = new Point(195, 182);
			PhoneKeypadArrow.Name = "PhoneKeypadArrow";
			PhoneKeypadArrow.Size = new Size(45, 50);
			PhoneKeypadArrow.Click += new EventHandler(PhoneKeypadArrow_Click);
			// 
			// StartMenuColumnsArrow
			// 
			StartMenuColumnsArrow.Location = new Point(195, 60);
			StartMenuColumnsArrow.Name = "StartMenuColumnsArrow";
			StartMenuColumnsArrow.Size = new Size(45, 50);
			StartMenuColumnsArrow.Click += new EventHandler(StartMenuColumnsArrow_Click);
			// 
			// ClearTypeOFF
			// 
			ClearTypeOFF.Location = new Point(157, 243);
			ClearTypeOFF.Name = "ClearTypeOFF";
			ClearTypeOFF.Size = new Size(38, 50);
			ClearTypeOFF.Click += new EventHandler(ClearTypeOFF_Click);
			// 
			// PhoneKeypadEMPTY
			// 
			PhoneKeypadEMPTY.Location = new Point(157, 182);
			PhoneKeypadEMPTY.Name = "PhoneKeypadEMPTY";
			PhoneKeypadEMPTY.Size = new Size(38, 50);
			// 
			// StartMenuColumnsEMPTY
			// 
			StartMenuColumnsEMPTY.Location = new Point(157, 60);
			StartMenuColumnsEMPTY.Name = "StartMenuColumnsEMPTY";
			StartMenuColumnsEMPTY.Size = new Size(38, 50);
			// 
			// ClearType
			// 
			ClearType.Location = new Point(0, 243);
			ClearType.Name = "ClearType";
			ClearType.Size = new Size(157, 50);
			// 
			// PhoneKeypad
			// 
			PhoneKeypad.Location = new Point(0, 182);
			PhoneKeypad.Name = "PhoneKeypad";
			PhoneKeypad.Size = new Size(157, 50);
			// 
			// ScrollBar
			// 
			ScrollBar.Location = new Point(0, 121);
			ScrollBar.Name = "ScrollBar";
			ScrollBar.Size = new Size(157, 50);
			// 
			// Separator3
			// 
			Separator3.Location = new Point(0, 235);
			Separator3.Name = "Separator3";
			Separator3.Size = new Size(240, 5);
			// 
			// Separator2
			// 
			Separator2.Location = new Point(0, 174);
			Separator2.Name = "Separator2";
			Separator2.Size = new Size(240, 5);
			// 
			// StartMenuColumns
			// 
			StartMenuColumns.Location = new Point(0, 60);
			StartMenuColumns.Name = "StartMenuColumns";
			StartMenuColumns.Size = new Size(157, 50);
			// 
			// Separator1
			// 
			Separator1.Location = new Point(0, 113);
			Separator1.Name = "Separator1";
			Separator1.Size = new Size(240, 5);
			// 
			// TitleBar_GUITweaks
			// 
			TitleBar_GUITweaks.Location = new Point(0, 0);
			TitleBar_GUITweaks.Name = "TitleBar_GUITweaks";
			TitleBar_GUITweaks.Size = new Size(240, 40);
			// 
			// ScrollBarEMPTY
			// 
			ScrollBarEMPTY.Location = new Point(157, 121);
			ScrollBarEMPTY.Name = "ScrollBarEMPTY";
			ScrollBarEMPTY.Size = new Size(38, 50);
			// 
			// ScrollBarArrow
			// 
			ScrollBarArrow.Location = new Point(195, 121);
			ScrollBarArrow.Name = "ScrollBarArrow";
			ScrollBarArrow.Size = new Size(45, 50);
			ScrollBarArrow.Click += new EventHandler(ScrollBarArrow_Click);
			// 
			// StartMenuColumnsDropBox
			// 
			StartMenuColumnsDropBox.Location = new Point(112, 116);
			StartMenuColumnsDropBox.Name = "StartMenuColumnsDropBox";
			StartMenuColumnsDropBox.Size = new Size(125, 120);
			StartMenuColumnsDropBox.Visible = false;
			// 
			// StartMenuColumnsDropBox_ButtonX
			// 
			StartMenuColumnsDropBox_ButtonX.Location = new Point(210, 116);
			StartMenuColumnsDropBox_ButtonX.Name = "StartMenuColumnsDropBox_ButtonX";
			StartMenuColumnsDropBox_ButtonX.Size = new Size(27, 24);
			StartMenuColumnsDropBox_ButtonX.Visible = false;
			StartMenuColumnsDropBox_ButtonX.Click += new EventHandler(StartMenuColumnsDropBox_ButtonX_Click);
			// 
			// StartMenuColumnsDropBox_3Columns
			// 
			StartMenuColumnsDropBox_3Columns.Location = new Point(116, 149);
			StartMenuColumnsDropBox_3Columns.Name = "StartMenuColumnsDropBox_3Columns";
			StartMenuColumnsDropBox_3Columns.Size = new Size(118, 25);
			StartMenuColumnsDropBox_3Columns.Visible = false;
			StartMenuColumnsDropBox_3Columns.Click += new EventHandler(StartMenuColumnsDropBox_3Columns_Click);
			// 
			// StartMenuColumnsDropBox_4Columns
			// 
			StartMenuColumnsDropBox_4Columns.Location = new Point(116, 175);
			StartMenuColumnsDropBox_4Columns.Name = "StartMenuColumnsDropBox_4Columns";
			StartMenuColumnsDropBox_4Columns.Size = new Size(118, 25);
			StartMenuColumnsDropBox_4Columns.Visible = false;
			StartMenuColumnsDropBox_4Columns.Click += new EventHandler(StartMenuColumnsDropBox_4Columns_Click);
			// 
			// StartMenuColumnsDropBox_5Columns
			// 
			StartMenuColumnsDropBox_5Columns.Location = new Point(116, 201);
			StartMenuColumnsDropBox_5Columns.Name = "StartMenuColumnsDropBox_5Columns";
			StartMenuColumnsDropBox_5Columns.Size = new Size(118, 25);
			StartMenuColumnsDropBox_5Columns.Visible = false;
			StartMenuColumnsDropBox_5Columns.Click += new EventHandler(StartMenuColumnsDropBox_5Columns_Click);
			// 
			// ScrollBarDropBox
			// 
			ScrollBarDropBox.Location = new Point(112, 177);
			ScrollBarDropBox.Name = "ScrollBarDropBox";
			ScrollBarDropBox.Size = new Size(125, 120);
			ScrollBarDropBox.Visible = false;
			// 
			// ScrollBarDropBox_ButtonX
			// 
			ScrollBarDropBox_ButtonX.Location = new Point(210, 177);
			ScrollBarDropBox_ButtonX.Name = "ScrollBarDropBox_ButtonX";
			ScrollBarDropBox_ButtonX.Size = new Size(27, 24);
			ScrollBarDropBox_ButtonX.Visible = false;
			ScrollBarDropBox_ButtonX.Click += new EventHandler(ScrollBarDropBox_ButtonX_Click);
			// 
			// ScrollBarDropBox_White
			// 
			ScrollBarDropBox_White.Location = new Point(116, 210);
			ScrollBarDropBox_White.Name = "ScrollBarDropBox_White";
			ScrollBarDropBox_White.Size = new Size(118, 25);
			ScrollBarDropBox_White.Visible = false;
			ScrollBarDropBox_White.Click += new EventHandler(ScrollBarDropBox_White_Click);
			// 
			// ScrollBarDropBox_Gray
			// 
			ScrollBarDropBox_Gray.Location = new Point(116, 236);
			ScrollBarDropBox_Gray.Name = "ScrollBarDropBox_Gray";
			ScrollBarDropBox_Gray.Size = new Size(118, 25);
			ScrollBarDropBox_Gray.Visible = false;
			ScrollBarDropBox_Gray.Click += new EventHandler(ScrollBarDropBox_Gray_Click);
			// 
			// ScrollBarDropBox_Default
			// 
			ScrollBarDropBox_Default.Location = new Point(116, 262);
			ScrollBarDropBox_Default.Name = "ScrollBarDropBox_Default";
			ScrollBarDropBox_Default.Size = new Size(118, 25);
			ScrollBarDropBox_Default.Visible = false;
			ScrollBarDropBox_Default.Click += new EventHandler(ScrollBarDropBox_Default_Click);
			// 
			// LandscapeSUPPORT
			// 
			LandscapeSUPPORT.BackColor = Color.FromArgb(255, 128, 128);
			LandscapeSUPPORT.Location = new Point(250, 75);
			LandscapeSUPPORT.Name = "LandscapeSUPPORT";
			LandscapeSUPPORT.Size = new Size(75, 50);
			LandscapeSUPPORT.Click += new EventHandler(LandscapeSUPPORT_Click);
			// 
			// ScrollMask
			// 
			ScrollMask.Location = new Point(250, 0);
			ScrollMask.Name = "ScrollMask";
			ScrollMask.Size = new Size(25, 348);
			// 
			// GUI_Form
			// 
			AutoScaleDimensions = new SizeF(96F, 96F);
			AutoScaleMode = AutoScaleMode.Dpi;
			ClientSize = new Size(240, 268);
			Controls.Add(LandscapeSUPPORT);
			Controls.Add(ScrollMask);
			Controls.Add(GUI_Tweaks_Panel);
			Menu = mainMenu;
			Name = "GUI_Form";
			Text = "GUI Tweaks";
			Load += new EventHandler(GUI_Form_Load);
			GUI_Tweaks_Panel.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
	
}
