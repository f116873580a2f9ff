/*
 * Manages the serial link to the device: it opens and closes the port, watches WMI for USB devices
 * being added or removed, turns incoming text into sentences and acts on them, and moves a
 * multi-step command through its steps as OK or ERROR replies arrive. Bytes arrive on the serial
 * port's worker thread in spCOM_DataReceived and go to myParser. Each complete sentence then goes
 * to UpdateReadData, UpdateExecutiveStatus or UpdateCurrentStatus, and each of these runs its work
 * on the window's thread through Invoke. spCOM, strPortName and the Program.Device_* fields are
 * shared by all of these methods, and DisposeComPort resets them. MainForm_Load sets up the
 * watchers and the tooltips first, then shows the connection dialog, and only then turns on the
 * timers.
 */
using System;
using System.Text;
using System.IO;
using System.Drawing;
using System.IO.Ports;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System.Management;
using BSE.Windows.Forms;
using QuaroLia.Properties;

namespace GV300MT
{
	public partial class MainForm : Form, IDisposable
    {
		/// <summary>
		/// Subscriptions go into executeATCommandHandlers. While any handler is attached,
		/// UpdateExecutiveStatusInner calls the handlers and shows none of its own success or
		/// failure message boxes.
		/// </summary>
		public event UpdateATCommand OnExecuteATCommand
		{
			add { executeATCommandHandlers += value; }
			remove { executeATCommandHandlers -= value; }
		}

		/// <summary>
		/// An empty value means no port has been chosen, and OpenComPort does nothing while it
		/// stays empty. The value is saved to settings when the form closes or is disposed.
		/// </summary>
		public string strPortName = "";
		/// <summary>
		/// Kept as text and turned into a number with Int32.Parse when the SerialPort is built.
		/// </summary>
		public string strBaudRate = "115200";
		private int iDataBits = 8;
		private StopBits stopBits = StopBits.One;
		/// <summary>
		/// Collects raw chunks of text so that a line split across several DataReceived events
		/// still comes out of NextSentence as one sentence.
		/// </summary>
		private MyParser myParser = new MyParser();
		private Dictionary<string, string> dicCommandList = new Dictionary<string, string>();
		public Dictionary<string, Control> dictControlToolTips = new Dictionary<string, Control>();
		private Queue<ATCommand> Queue_ATCs = new Queue<ATCommand>();
		/// <summary>
		/// Set back to Program.COMMAND_TIMEOUT whenever a reply moves the command on, resends a
		/// step or ends it.
		/// </summary>
		private int iCommandTimeout = Program.COMMAND_TIMEOUT;
		private Dictionary<string, string> dicCommands = new Dictionary<string, string>();
		private List<string> GTIDA_PhoneNumberList = new List<string>();
		/// <summary>
		/// Each entry is handled like a "+HEAD:body" reply: the first character is dropped, the
		/// text before ':' is the head, and the rest is split on commas. The entries are replayed
		/// only when an OK directly follows an AT+GTCMD? echo.
		/// </summary>
		private List<string> GTCMDNull = new List<string>();
		private List<string> GTUDFNull = new List<string>();
		private List<string> LongitudePointsList = new List<string>();
		private List<string> LatitudePointsList = new List<string>();
		/// <summary>
		/// When this or PEOIMEI is not empty, it replaces the protocol version or the IMEI that the
		/// status bar would otherwise show.
		/// </summary>
		private string PEOProtocolVer = "";
		private string PEOIMEI = "";
		/// <summary>
		/// Holds an AT+GTCMD? echo until the next sentence arrives; any sentence other than OK or
		/// another echo clears it.
		/// </summary>
		private string lastGTCMDStr = "";
		/// <summary>
		/// The lengths here set the index range for each kind of read-back entry, for example 0 to
		/// 31 for the GTCMD and GTUDF lists.
		/// </summary>
		public READDATA_GTIOB_ITEM[] READDATA_GTIOB_ITEM_LIST = new READDATA_GTIOB_ITEM[4];
		public READDATA_GTGEO_ITEM[] READDATA_GTGEO_ITEM_LIST = new READDATA_GTGEO_ITEM[20];
		public READDATA_GTFFC_ITEM[] READDATA_GTFFC_ITEM_LIST = new READDATA_GTFFC_ITEM[5];
		public READDATA_GTTMP_ITEM[] READDATA_GTTMP_ITEM_LIST = new READDATA_GTTMP_ITEM[4];
		public READDATA_GTFSC_ITEM[] READDATA_GTFSC_ITEM_LIST = new READDATA_GTFSC_ITEM[5];
		/// <summary>
		/// Three parallel arrays of 11 controls each; the same index refers to the group box, the
		/// value box and the percent box of one entry.
		/// </summary>
		public GroupBox[] GTFSC_GROUPBOX_LIST = new GroupBox[11];
		public NumericUpDown[] GTFSC_VALUE_LIST = new NumericUpDown[11];
		public NumericUpDown[] GTFSC_PERCENT_LIST = new NumericUpDown[11];
		public READDATA_GTCMD_ITME[] READDATA_GTCMD_ITME_LIST = new READDATA_GTCMD_ITME[32];
		public READDATA_GTUDF_ITME[] READDATA_GTUDF_ITME_LIST = new READDATA_GTUDF_ITME[32];
		public READDATA_GTPEO_ITEM[] READDATA_GTPEO_ITEM_LIST = new READDATA_GTPEO_ITEM[20];

		public MainForm()
		{
			// InitMainForm runs right after the designer code and before any handler here is
			// attached, so no tab-change event fires while it runs.
			InitializeComponent();
			InitMainForm();
			TC_MainLayout.SelectedIndexChanged += new EventHandler(TC_MainLayout_SelectedIndexChanged);
			Size = new Size(1050, 618);

			Load += new EventHandler(MainForm_Load);
			FormClosing += new FormClosingEventHandler(MainForm_FormClosing);
		}
		private void MainForm_Load(object sender, EventArgs e)
		{
			// The send interval is set here, but the timer only starts at the end of Load, after
			// the connection dialog has closed.
			TIMER_SendMessage.Interval = Program.COMMAND_SENDINTERVAL;
			//Watch for COM ports
			try{
				// Asks WMI for new Win32_USBControllerDevice instances every 500 ms. The events
				// arrive on a worker thread. If WMI cannot be used, the error is logged and the
				// form runs without device watching.
				WqlEventQuery wqlCreation = new WqlEventQuery();
				wqlCreation.EventClassName = "__InstanceCreationEvent";
				wqlCreation.Condition = "TargetInstance ISA 'Win32_USBControllerDevice'";
				wqlCreation.WithinInterval = new TimeSpan(0, 0, 0, 0, 500);
				MEW_WatchCreation = new ManagementEventWatcher(wqlCreation);
				MEW_WatchCreation.EventArrived+= new EventArrivedEventHandler(MEW_WatchCreation_EventArrived);
				MEW_WatchCreation.Start();

				WqlEventQuery wqlDeletion = new WqlEventQuery();
				wqlDeletion.EventClassName = "__InstanceDeletionEvent";
				wqlDeletion.Condition = "TargetInstance ISA 'Win32_USBControllerDevice'";
				wqlDeletion.WithinInterval = new TimeSpan(0, 0, 0, 0, 500);
				MEW_WatchDeletion = new ManagementEventWatcher(wqlDeletion);
				MEW_WatchDeletion.EventArrived += new EventArrivedEventHandler(MEW_WatchDeletion_EventArrived);
				MEW_WatchDeletion.Start();
			}catch(Exception exc) { Program.WriteSystemLog(exc); }

			// An item height of 1 hides the tab headers, so pages change only from code.
			TC_MainLayout.ItemSize = new Size(0, 1);
			SetATLog(false);
			InitMainFormLoad();
			Text = string.Format("Welcome - {0} V{1}", Program.SOFTWARE_NAME, Program.SOFTWARE_VER);
			NI_Main.BalloonTipTitle = Program.SOFTWARE_NAME;
			if(Settings.Default.LogFilePath=="")
			{
				// Gives a default log path in the current directory the first time, and saves it
				// so this happens only once.
				Settings.Default.LogFilePath= System.Environment.CurrentDirectory+"\\"+ Program.SOFTWARE_NAME+" Logfile.txt";
				Settings.Default.Save();
			}

			// Show followed by Hide creates the raw log window while keeping it invisible. The
			// Ctrl+L hot key later makes it visible by setting Opacity to 1.
			rcvForm = new RawComView(); rcvForm.Opacity = 0.0; rcvForm.Show(); rcvForm.Hide();
			strPortName = Settings.Default.LastOpenComPort;

			if(System.IO.File.Exists(System.Environment.CurrentDirectory+ "\\Config\\MetaData"))
			{
				string key = "";
				try
				{
					XmlDocument xmlDoc = new XmlDocument();
					// With no resolver, references to outside DTDs or entities in the metadata
					// file are not loaded.
					xmlDoc.XmlResolver = null;
					xmlDoc.Load(System.Environment.CurrentDirectory + "\\Config\\MetaData");
					XmlElement rootNode = xmlDoc.DocumentElement;
					XmlNodeList nodeList = rootNode.SelectNodes("/ManageTool/ToolTips/ToolTip");
					foreach (XmlNode node in nodeList)
					{
						// The lookup key is "Command_ControlID". A key missing from
						// dictControlToolTips throws, and the catch below logs it, which also
						// stops the rest of the nodes from being applied.
						key = string.Format("{0}_{1}", node.Attributes["Command"].Value, node.Attributes["ControlID"].Value);
						Control c = dictControlToolTips[key];
						c.Tag = node.Attributes["Caption"].Value;
Console.WriteLine(key);
						c.AccessibleName = node.Attributes["Caption"].Value;
						// A two-character "\n" sequence in the file's text becomes a real line
						// break in the tooltip.
						TT_Main.SetToolTip(c, node.Attributes["Text"].Value.Replace("\\n", "\r\n"));
					}
				}
				catch (Exception exc) { Program.WriteSystemLog(exc); }
			}

			bInitComplete = true;
			// At startup, cancelling this dialog closes the form. The timers below are turned on
			// only after the dialog returns.
			OpenConnectionSetting(true);

			TIMER_SendMessage.Enabled = true; TIMER_System.Enabled = true;
		}
		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The port is closed before the watchers stop, and the chosen port name is stored so
			// the next start can reopen it.
			DisposeComPort();
			if (MEW_WatchCreation != null) { MEW_WatchCreation.Stop(); MEW_WatchCreation = null; }
			if (MEW_WatchDeletion != null) { MEW_WatchDeletion.Stop(); MEW_WatchDeletion = null; }
			if (rcvForm != null) { rcvForm.Dispose(); rcvForm = null; }

			Settings.Default.LastOpenComPort = strPortName;
			Settings.Default.Save();
		}
		private void MainForm_Activated(object sender, EventArgs e)
		{
			// Hot key id 100 (Ctrl+L) is registered whenever the form is activated and
			// unregistered when it loses focus. WndProc matches on that same id.
			HotKey.RegisterHotKey(this.Handle, 100, HotKey.KeyModifiers.Ctrl, Keys.L);
		}
		private void MainForm_Leave(object sender, EventArgs e)
		{
			HotKey.UnregisterHotKey(this.Handle, 100);
		}
		protected override void WndProc(ref Message m)
		{
			// WM_HOTKEY carries the registered id in WParam. Every message still goes on to
			// base.WndProc, including the handled hot key.
			const int WM_HOTKEY = 0x0312;
			switch (m.Msg)
			{
				case WM_HOTKEY:
					{
						int id = m.WParam.ToInt32();
						switch (id)
						{
							case 100:
								rcvForm.Opacity = 1.0;
								rcvForm.Show();
								break;
						}
					}
					break;
			}
			base.WndProc(ref m);
		}
		public void OpenConnectionSetting(bool bStartup)
		{
			// At startup, the dialog opens only if the setting that shows it automatically is on;
			// menu and toolbar calls always open it.
			if(bStartup && Program.bAutoShowConnectionSetting==false)
				return;

			// FormCS is set only while the dialog is open, so the WMI handlers can refresh its
			// port list during that time.
			FormCS = new ConnectionSetting(bStartup);
			switch (FormCS.ShowDialog())
			{
				case DialogResult.OK:
					break;
				case DialogResult.Cancel:
					if (bStartup)
						Close();
					break;
			}
			FormCS = null;
		}
		public void OpenQuickSettingWizard(bool bStartup)
		{
			if(bStartup && Program.bAutoShowQuickSettingWizard==false)
				return;
			// The wizard needs an open port. Without one, the tray icon shows a warning for 5
			// seconds and the wizard does not open.
			if(spCOM==null || spCOM.IsOpen==false)
			{
				NI_Main.BalloonTipText = "Please configure COM Settings first.";
				NI_Main.BalloonTipIcon = ToolTipIcon.Warning;
				NI_Main.ShowBalloonTip(5000);
				return;
			}
			FastSettingGuide fsg = new FastSettingGuide();
			fsg.ShowDialog();
		}
		public void DisposeComPort()
		{
			// Does nothing when no port exists. Otherwise the buffers are discarded before Close,
			// and any error during closing is logged and ignored.
			if (spCOM != null)
			{
				if (spCOM.IsOpen)
				{
					try
					{
						spCOM.DiscardInBuffer();
						spCOM.DiscardOutBuffer();
						spCOM.Close();
					}
					catch (Exception exc) { Program.WriteSystemLog(exc); }
				}
				spCOM = null;
				// Device details are reset to "N/A". The A and V versions are set to "0" because
				// the status bar puts an A or V in front of each.
				Program.Device_MInfo = string.Format("N/A");
				Program.Device_Name = string.Format("N/A");
				Program.Device_IMEI = string.Format("N/A");
				Program.Device_ProtocolVer = string.Format("N/A");
				Program.Device_AVer = string.Format("0");
				Program.Device_VVer = string.Format("0");
				Program.Device_SubVersion = string.Format("N/A");
				Program.SOFTWARE_MCURVer = string.Format("N/A");
				Program.SOFTWARE_HWVer = string.Format("N/A");
				TSB_SwitchConnection.Text = "Connect to COM";
				UpdateCurrentStatus("", "", "");
				// Also clears the pending command queue, so no command waits for a port that has
				// gone.
				TSMI_ClearQueue_Click(null, null);
			}
		}
		public void OpenComPort(string portName, string baudRate, bool bStartup)
		{
			// Always closes the current port first. An empty argument keeps the previous value, so
			// OpenComPort("", "", false) reopens the last port at the last baud rate.
			DisposeComPort();
			if (portName != "")
				strPortName = portName;
			if (baudRate != "")
				strBaudRate = baudRate;
			if (strPortName == "" || strBaudRate == "")
				return;

			spCOM = new SerialPort(strPortName, Int32.Parse(strBaudRate), parityMode, iDataBits, stopBits);
			spCOM.Encoding = Encoding.ASCII;
			// A threshold of 1 raises DataReceived as soon as any byte arrives. NewLine "\r" makes
			// WriteLine end every command with a carriage return.
			spCOM.ReceivedBytesThreshold = 1;
			spCOM.NewLine = "\r";
			spCOM.RtsEnable = true;
			spCOM.DtrEnable = true;
			spCOM.DataReceived += new SerialDataReceivedEventHandler(spCOM_DataReceived);

			try
			{
				// Cleared before Open so that spCOM_DataReceived handles incoming data instead of
				// returning early.
				m_IsTryToClosePort = false;
				spCOM.Open();
				if (!spCOM.IsOpen)
				{
					spCOM = null;
					NI_Main.BalloonTipText = "Current COM is not available or being used, so you have to configure the com setting again.";
					NI_Main.BalloonTipIcon = ToolTipIcon.Warning;
					NI_Main.ShowBalloonTip(5000);
					return;
				}
				TSB_SwitchConnection.Text = "Disconnect to COM";
				// At startup, when the quick setting wizard is about to open on its own,
				// InitOpenComPort is skipped.
				if (bStartup && Program.bAutoShowQuickSettingWizard)
					return;
				InitOpenComPort();
			}
			catch (Exception e)
			{
				// On failure the half-built port is dropped and the device fields are reset before
				// the error is logged and shown.
				DisposeComPort();
				Program.WriteSystemLog(e);
				new GVMessageBox(string.Format("Sorry, there are some issues with {0}, it can't be opened\r\n{1}", strPortName, e.Message), Program.SOFTWARE_NAME, false).ShowDialog();
			}
		}
		public SENDDATA_RESULT SendData(string command)
		{
			// Returns TRUE once the line is written, FAILED if the write throws, and FALSE if
			// there is no open port or the command is empty.
			if (spCOM != null && command != "" && spCOM.IsOpen)
			{
				try
				{
					spCOM.WriteLine(command);
					return SENDDATA_RESULT.TRUE;
				}
				catch (Exception e)
				{
					Program.WriteSystemLog(e);
					return SENDDATA_RESULT.FAILED;
				}
			}
			return SENDDATA_RESULT.FALSE;
		}
		private void MEW_WatchDeletion_EventArrived(object sender, EventArrivedEventArgs e)
		{
			// WMI raises this on a worker thread: the port and the controls are handled on the
			// window's thread.
			if (InvokeRequired) { BeginInvoke(new EventArrivedEventHandler(MEW_WatchDeletion_EventArrived), sender, e); return; }
			if (FormCS != null)
				FormCS.RefreshCOMPort();
			// If the port in use is no longer among the system's port names, the removed device is
			// treated as the connected one and the link is closed.
			string[] portNames = SerialPort.GetPortNames();
			bool findDeleted = true;
			foreach (string port in portNames)
			{
				if (port == strPortName) { findDeleted = false; break; }
			}
			if (findDeleted)
			{
				DisposeComPort();
				UpdateCurrentStatus("", "", "");
				NI_Main.BalloonTipText = "The USB wire is pulled out, we lost the connection";
				NI_Main.BalloonTipIcon = ToolTipIcon.Error;
				NI_Main.ShowBalloonTip(5000);
			}
		}
		private void MEW_WatchCreation_EventArrived(object sender, EventArrivedEventArgs e)
		{
			// Runs again on the window's thread for the same reason as the removal handler. Every
			// new USB controller device shows the balloon, whether or not it adds a COM port.
			if (InvokeRequired) { BeginInvoke(new EventArrivedEventHandler(MEW_WatchCreation_EventArrived), sender, e); return; }
			if (FormCS != null)
				FormCS.RefreshCOMPort();
			NI_Main.BalloonTipText = "We have found new COM ports available";
			NI_Main.BalloonTipIcon = ToolTipIcon.Info;
			NI_Main.ShowBalloonTip(5000);
		}
		private void spCOM_DataReceived(object sender, SerialDataReceivedEventArgs e)
		{
			// Returns at once while m_IsTryToClosePort is set. Only character events are read;
			// other event types are ignored.
			if (m_IsTryToClosePort)
				return;
			string sOut = "";
			if (e.EventType == SerialData.Chars)
			{
				try
				{
					// ReadExisting may return part of a line; the parser keeps it until the rest
					// arrives.
					sOut = spCOM.ReadExisting();
					myParser.Write(sOut);
					WinProtocol.Protocols.Sentence parserResult = null;
					while ((parserResult = myParser.NextSentence()) != null)
					{
						string orgStr = parserResult.ToString();
						if(rcvForm!=null)
							rcvForm.AppendATLog(orgStr);

						//分解
						string cmdHead = "";
						string cmdBody = "";
						// With CR and LF removed, the checks below compare the bare text, so
						// "OK\r\n" matches "OK".
						orgStr = orgStr.Replace("\r", "").Replace("\n", "");
						if(orgStr.StartsWith("AT+GTCMD?"))
								lastGTCMDStr = orgStr;
						// Keeps the echo only when the next sentence is OK or another echo. So the
						// GTCMDNull entries are replayed only when OK directly follows an
						// AT+GTCMD? echo.
						if (lastGTCMDStr.StartsWith("AT+GTCMD"))
						{
							if( orgStr != "OK" && orgStr.StartsWith("AT+GTCMD?") == false)
								lastGTCMDStr = "";
						}
						if (lastGTCMDStr.StartsWith("AT+GTCMD"))
						{
							if ( orgStr == "OK")
							{
								lastGTCMDStr = "";
								foreach (string GTCMDItems in GTCMDNull)
								{
									int index = GTCMDItems.IndexOf(":");
									// Uses the same head and body split as the "+" branch below.
									string strCmd = GTCMDItems.Substring(1, index - 1);
									string strBody = GTCMDItems.Substring(index + 1);
									string[] cmdBodys = strBody.Split(new char[] { ',' }, 200);
									UpdateReadData(strCmd, cmdBodys, "");
								}
							}
						}
						// Example: "+ABC:1,,3" gives the head "ABC" and the fields "1", "", "3".
						// The split keeps empty fields and returns at most 200, with the last one
						// holding the rest. A "+" line with no ':' makes Substring throw; the
						// catch below logs it and this pass over the sentences ends.
						if (orgStr.StartsWith("+"))
						{
							int index = orgStr.IndexOf(":");
							cmdHead = orgStr.Substring(1, index - 1);
							cmdBody = orgStr.Substring(index + 1);
							string[] cmdBodys = cmdBody.Split(new char[] { ',' }, 200);
							UpdateReadData(cmdHead, cmdBodys, "");
						}
						else if (orgStr == "Password error")
							UpdateExecutiveStatus(orgStr, CommandStatus.PasswordError, "");
						else if (orgStr == "OK" || orgStr == "ERROR")
							UpdateExecutiveStatus(orgStr, orgStr == "OK" ? CommandStatus.OK : CommandStatus.ERROR, "");
						else if (orgStr.StartsWith("SubEdition"))
						{
							// The whole text after the first ':' is kept as the sub-version,
							// whether or not the pattern below matches.
							Program.Device_SubVersion = orgStr.Substring(orgStr.IndexOf(":") + 1);
							// The first group is greedy, so it uses the last "A" plus two digits
							// plus "V" plus two digits that still has at least one character after
							// it. Example: "SubEdition:XYZA01V02R" gives name "XYZ", A "01", V
							// "02" and the rest "R".
							Regex reg = new Regex("SubEdition:(.+)A(\\d{2})V(\\d{2})(.+)");
							Match match = reg.Match(orgStr);//也可直接Match(str)，以整个str作为目标字符串
							if (match.Success)
							{
								Program.Device_Name = match.Groups[1].Value;
								Program.Device_AVer = match.Groups[2].Value;
								Program.Device_VVer = match.Groups[3].Value;
								Program.Device_MInfo = match.Groups[4].Value;
								UpdateCurrentStatus("", "", Program.Device_SubVersion);
							}
						}
						else if (orgStr.StartsWith("GV300N_McuV"))
						{
							Program.SOFTWARE_MCURVer = orgStr;
							UpdateCurrentStatus("", "", "");
						}
						else if (orgStr.StartsWith("GV300N_Mcuv"))
						{
							Program.SOFTWARE_MCURVer = orgStr;
							UpdateCurrentStatus("", "", "");
						}
						else if (orgStr.StartsWith("GV300Nhw"))
						{
							Program.SOFTWARE_HWVer = orgStr;
							UpdateCurrentStatus("", "", "");
						}
					}
				}
				catch (Exception exc){
					Program.WriteSystemLog(exc);
				}
			}
		}
		public void SetWindowTitle(string title)
		{
			this.Text = string.Format("{0} - {1} V{2}", title, Program.SOFTWARE_NAME, Program.SOFTWARE_VER);
		}
		public void SetATLog(bool bvisible)
		{
			// Hiding the log panel also locks the splitter, so it cannot be dragged while the
			// panel is collapsed.
			SC_Top.Panel2Collapsed = !bvisible;
			SC_Top.IsSplitterFixed = !bvisible;
		}
		private void TT_Main_Popup(object sender, PopupEventArgs e)
		{
			// The title comes from the control's Tag, which is the Caption set from the metadata
			// at load. If that is empty it comes from the parent's Tag, and otherwise it is "Mini
			// Help".
			if (e.AssociatedControl.Tag != null)
			{
				TT_Main.ToolTipTitle = e.AssociatedControl.Tag as string;
			}
			else if (e.AssociatedControl.Parent.Tag != null)
			{
				TT_Main.ToolTipTitle = e.AssociatedControl.Parent.Tag as string;
			}
			else
			{
				TT_Main.ToolTipTitle = "Mini Help";
			}
		}

		private void TSMI_ConnectionSetting_Click(object sender, EventArgs e)
		{
			OpenConnectionSetting(false);
		}
		private void TSMI_Options_Click(object sender, EventArgs e)
		{
			Options op = new Options();
			op.ShowDialog();
		}
		private void TTSMI_ATLog_Click(object sender, EventArgs e)
		{
			TTSMI_ATLog.Checked = !TTSMI_ATLog.Checked;
			SetATLog(TTSMI_ATLog.Checked);
		}
		private void TSMI_FastSettingGuide_Click(object sender, EventArgs e)
		{
			OpenQuickSettingWizard(false);
		}
		private void MainForm_Shown(object sender, EventArgs e)
		{
			// Shown fires after Load, so the startup wizard check runs once the connection dialog
			// is done.
			OpenQuickSettingWizard(true);
		}
		private void TSB_Connection_Click(object sender, EventArgs e)
		{
			OpenConnectionSetting(false);
		}
		private void TSB_ATCommandLog_Click(object sender, EventArgs e)
		{
			// Reuses the menu handler, so the menu check mark and the panel stay in step.
			TTSMI_ATLog_Click(null, null);
		}
		private void TSB_QuickSettingWizard_Click(object sender, EventArgs e)
		{
			OpenQuickSettingWizard(false);
		}
		/// <summary>
		/// This repeats the FormClosing cleanup, so disposing without closing still saves the last
		/// port, and then disposes the form itself.
		/// </summary>
		void IDisposable.Dispose()
		{
			DisposeComPort();
			if (MEW_WatchCreation != null) { MEW_WatchCreation.Stop(); MEW_WatchCreation = null; }
			if (MEW_WatchDeletion != null) { MEW_WatchDeletion.Stop(); MEW_WatchDeletion = null; }
			if (rcvForm != null) { rcvForm.Dispose(); rcvForm = null; }
			myParser = null;
			Settings.Default.LastOpenComPort = strPortName;
			Settings.Default.Save();
			base.Dispose();
		}

		private void UpdateExecutiveStatus(string status, CommandStatus parm, object nouse)
		{
			// Invoke is synchronous, so the serial thread waits until the inner method returns,
			// including any modal message box it opens.
			delegateUpdateStatus du = new delegateUpdateStatus(UpdateExecutiveStatusInner);
			object[] p = { status, parm, nouse };
			Invoke(du, p);
		}
		/// <summary>
		/// Acts only while atLastCommand is Executing. A Timeout skips the step logic, but the list
		/// row, the final status and the handlers are still updated below.
		/// </summary>
		private void UpdateExecutiveStatusInner(object status, object parm, object nouse)
		{
			CommandStatus newStatus = (CommandStatus)parm;
			if (atLastCommand != null)
			{
				if (atLastCommand.Status == CommandStatus.Executing)
				{
					if (newStatus != CommandStatus.Timeout)
					{
						switch (atLastCommand.Step)
						{
							// Each step follows the same pattern: OK moves to the next step and
							// sends the next Command entry, and ERROR resends the current entry.
							// Example: at ReadVersion, OK sends Command[2] and the step becomes
							// ReadIMEI, while ERROR sends Command[1] again. The return skips the
							// end-of-command code below, so the status stays Executing.
							case CommandStep.StopSlowClock:
								if (newStatus == CommandStatus.OK)
								{
									atLastCommand.Step = CommandStep.ReadVersion;
									iCommandTimeout = Program.COMMAND_TIMEOUT;
									TIMER_SendMessage.Interval = Program.COMMAND_SENDINTERVAL;
									SendData(atLastCommand.Command[1]);
									return;
								}
								else if (newStatus == CommandStatus.ERROR)
								{
									iCommandTimeout = Program.COMMAND_TIMEOUT;
									SendData(atLastCommand.Command[0]);
									return;
								}
								break;
							case CommandStep.ReadVersion:
								if (newStatus == CommandStatus.OK)
								{
									atLastCommand.Step = CommandStep.ReadIMEI;
									iCommandTimeout = Program.COMMAND_TIMEOUT;
									SendData(atLastCommand.Command[2]);
									return;
								}
								else if (newStatus == CommandStatus.ERROR)
								{
									iCommandTimeout = Program.COMMAND_TIMEOUT;
									SendData(atLastCommand.Command[1]);
									return;
								}
								break;
							case CommandStep.ReadIMEI:
								if (newStatus == CommandStatus.OK)
								{
									atLastCommand.Step = CommandStep.ReadMcuVersion;
									iCommandTimeout = Program.COMMAND_TIMEOUT;
									SendData(atLastCommand.Command[3]);
									return;
								}
								else if (newStatus == CommandStatus.ERROR)
								{
									iCommandTimeout = Program.COMMAND_TIMEOUT;
									SendData(atLastCommand.Command[2]);
									return;
								}
								break;
							case CommandStep.ReadMcuVersion:
								if (newStatus == CommandStatus.OK)
								{
									atLastCommand.Step = CommandStep.ReadHwVersion;
									iCommandTimeout = Program.COMMAND_TIMEOUT;
									SendData(atLastCommand.Command[4]);
									return;
								}
								else if (newStatus == CommandStatus.ERROR)
								{
									iCommandTimeout = Program.COMMAND_TIMEOUT;
									SendData(atLastCommand.Command[3]);
									return;
								}
								break;
							case CommandStep.ReadHwVersion:
								if (newStatus == CommandStatus.OK)
								{
									atLastCommand.Step = CommandStep.ExecuteCommand;
									iCommandTimeout = Program.COMMAND_TIMEOUT;
									SendData(atLastCommand.Command[5]);
									return;
								}
								else if (newStatus == CommandStatus.ERROR)
								{
									iCommandTimeout = Program.COMMAND_TIMEOUT;
									SendData(atLastCommand.Command[4]);
									return;
								}
								break;
							// Command[5] is the main command. A complex command, with slow clock
							// control on, sends Command[6] after OK. Any other reply, or slow
							// clock control being off, ends the command here.
							case CommandStep.ExecuteCommand:
								if (atLastCommand.Type == CommandType.ComplexCommand)
								{
									if (Program.bEnableSlowClockControl)
									{
										if (newStatus == CommandStatus.OK)
										{
											atLastCommand.Step = CommandStep.OpenSlowClock;
											iCommandTimeout = Program.COMMAND_TIMEOUT;
											SendData(atLastCommand.Command[6]);
											return;
										}
									}
									else
									{
										atLastCommand.Status = newStatus; atLastCommand.Step = CommandStep.OpenSlowClock;
									}
								}
								else
								{
									// With forced resend on, every ERROR sends SingleCommand
									// again, and the command does not finish until a reply other
									// than ERROR arrives.
									if (newStatus == CommandStatus.ERROR && atLastCommand.bForceResendUntilSucceed)
									{
										iCommandTimeout = Program.COMMAND_TIMEOUT;
										SendData(atLastCommand.SingleCommand);
										return;
									}
									else
									{
										TIMER_SendMessage.Interval = Program.COMMAND_SENDINTERVAL;
										atLastCommand.Status = newStatus;
									}
								}
								break;
							case CommandStep.OpenSlowClock:
								// Only an OK here is stored in CmdStatus; the code below sets the
								// overall status either way.
								if(newStatus== CommandStatus.OK)
									atLastCommand.CmdStatus = newStatus;
								break;
						}
					}

					if (atLastCommand.Obj != null)
					{
						// Column 3 of the command's list row shows the raw reply text, and only
						// the latest row stays selected.
						if (LVI_lastVisible != null) LVI_lastVisible.Selected = false;
						ListViewItem item = (ListViewItem)atLastCommand.Obj;
						item.SubItems[3].Text = status.ToString(); item.EnsureVisible(); item.Selected = true;
						LVI_lastVisible = item;
					}
					// Any status other than Executing ends the command and resets the timeout for
					// the next one.
					if (newStatus != CommandStatus.Executing)
					{
						iCommandTimeout = Program.COMMAND_TIMEOUT;
						atLastCommand.Status = newStatus;
					}
					// The message boxes appear only if the setting does not hide them, no handler
					// is subscribed, the main command is not just "AT", the text is not "Private
					// Command" and this is not a re-execution. "Read" in the command's text
					// decides between the read and the save wording.
					if (!Settings.Default.HiddenPromptAfterFinished)
						if (executeATCommandHandlers == null)
							if (atLastCommand.Command[5].Equals("AT") == false)
								if (atLastCommand.Text.Equals("Private Command") == false && atLastCommand.bReExecute == false)
								{
									switch (newStatus)
									{
										case CommandStatus.OK:
											if (atLastCommand.Text.IndexOf("Read") >= 0)
												new GVMessageBox("Read settings successfully", Program.SOFTWARE_NAME, true).ShowDialog();
											else
											{
												new GVMessageBox("Save settings successfully", Program.SOFTWARE_NAME, true).ShowDialog();
												// The check uses > 0, so GTCFG counts only when it
												// appears after the first character. A saved GTCFG
												// takes the new password from the text box and
												// refreshes every command box.
												if (atLastCommand.Command[5].IndexOf("GTCFG") > 0)
												{
													Program.strPassword = TB_NewPassword_GB_GTCFG_OtherSetting.Text;
													UpdateAllCommandBox("EVENT");
												}
											}
											break;
										case CommandStatus.ERROR:
										case CommandStatus.Timeout:
										case CommandStatus.PasswordError:
											new GVMessageBox(string.Format("{0} settings failed. The reason is {1}", atLastCommand.Text.IndexOf("Read") >= 0 ? "Read" : "Save", newStatus.ToString()), Program.SOFTWARE_NAME, false).ShowDialog();
											break;
									}
								}
					if (executeATCommandHandlers != null) executeATCommandHandlers(atLastCommand, newStatus);
					// Any final status clears bExecuting.
					bExecuting = (newStatus == CommandStatus.Executing);
				}
			}
		}

		private void UpdateCurrentStatus(string imei, string ver, string subVersion)
		{
			// Blocks the calling thread through Invoke, like the other wrappers here.
			delegateUpdateStatus du = new delegateUpdateStatus(UpdateCurrentStatusInner);
			object[] p = { imei, ver, subVersion };
			Invoke(du, p);
		}
		private void UpdateCurrentStatusInner(object imei, object ver, object subVersion)
		{
			string port = "Nothing";
			string status = "Opened";
			// The PEO values win over the arguments. An empty IMEI or version then falls back to
			// the Program.Device_* value.
			if (PEOProtocolVer != "") ver = PEOProtocolVer;
			if (PEOIMEI != "") imei = PEOIMEI;
			if (spCOM != null) { port = spCOM.PortName; status = spCOM.IsOpen ? "Opened" : "Closed"; }
			TSSB_CurrentStatus.Text = string.Format("{0} is {1}, IMEI is {2}, Protocol Version is {3}, Software Version is {4}{5}",
				port, status, imei.ToString() == "" ? Program.Device_IMEI : imei, ver.ToString() == "" ? Program.Device_ProtocolVer : ver,
				Program.Device_AVer == "" ? "" : "A" + Program.Device_AVer, Program.Device_VVer == "" ? "" : "V" + Program.Device_VVer);
			if (spCOM != null)
			{
				if(spCOM.IsOpen)
				{
					// The firmware is checked only when a sub-version is passed, which happens
					// right after a SubEdition reply has been parsed.
					if (subVersion.ToString() != "")
					{
						bool bIsMore;
						// bIsMore is true when the device is newer than the firmware this program
						// expects. Example: expected A01 V05 and device A01 V07 give equal A
						// values, and 5 > 7 is false, so the message says "higher".
						if(!Program.Device_AVer.Equals(Program.FIRMWARE_AVer) || !Program.Device_VVer.Equals(Program.FIRMWARE_VVer))
						{
							bIsMore = false;
							if (int.Parse(Program.FIRMWARE_AVer) > int.Parse(Program.Device_AVer))
							{
								bIsMore = false;
							}
							else if (int.Parse(Program.FIRMWARE_AVer) == int.Parse(Program.Device_AVer))
							{
								if (int.Parse(Program.FIRMWARE_VVer) > int.Parse(Program.Device_VVer))
								{
									bIsMore = false;
								}
								else
								{
									bIsMore = true;
								}
							}
							else
							{
								bIsMore = true;
							}

							// The balloon shows only on the first mismatch; after that, only the
							// count on the toolbar button goes up. A matching version resets the
							// count and hides the button.
							iWarningCount++;
							if (iWarningCount <= 1)
							{
								NI_Main.BalloonTipText = string.Format("Sorry, current firmware version of your unit might be not suitable to work with this version of {0}, {1}.\r\nFor more details, please check 'Help->About'.",
									Program.SOFTWARE_NAME, bIsMore ? "it seems more higher" : "it seems more lower");
								NI_Main.BalloonTipIcon = ToolTipIcon.Warning;
								NI_Main.ShowBalloonTip(5000);
							}
							if (iWarningCount > 0)
							{
								TSB_WarningCount.Text = iWarningCount.ToString();
								TSB_WarningCount.ToolTipText = string.Format("Mismatch version warning", iWarningCount);
								TSB_WarningCount.Visible = true;
							}
						}
						else
						{
							iWarningCount = 0;
							TSB_WarningCount.Text = "0";
							TSB_WarningCount.Visible = false;
						}
					}
				}
			}
		}

		private void UpdateCommandBox(string cmdHead,object reserved,object nouse)
		{
			// Blocks the caller until UpdateCommandBoxInner has run on the window's thread.
			delegateUpdateStatus du = new delegateUpdateStatus(UpdateCommandBoxInner);
			object[] p = { cmdHead, reserved, nouse };
			Invoke(du, p);
		}

		private void UpdateReadData(string cmdHead,string[] bodys,object nouse)
		{
			// The field array is passed as one object inside the Invoke arguments, so
			// UpdateReadDataInner receives the array itself.
			delegateUpdateStatus du = new delegateUpdateStatus(UpdateReadDataInner);
			object[] p = { cmdHead, bodys, nouse };
			Invoke(du, p);
		}

		public string ExecuteCmd(string cmd, string text, CommandType type)
		{
			// These overloads fill in the defaults: no forced resend, and a hang-up time of 200.
			return ExecuteCmd(cmd, text, type, false, 200);
		}
		public string ExecuteCmd(string cmd, string text, CommandType type, bool bForce)
		{
			return ExecuteCmd(cmd, text, type, bForce, 200);
		}
		public string ExecuteCmd(string cmd, string text, CommandType type, int iHangupTime)
		{
			return ExecuteCmd(cmd, text, type, false, iHangupTime);
		}
	}
}
