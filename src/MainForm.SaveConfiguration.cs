/*
 * Gathers the settings shown on the main form and writes them to one user-chosen file as an XML
 * document. The document has a Commands root whose attributes hold the password and the program
 * and device version values, followed by Command elements tagged with a Type code such as GTBSI,
 * GTCFG or GTRMD. A single click handler drives the whole path: save dialog, UTF-8 writer,
 * elements in a fixed order, closing tag, remembered folder, then a confirmation box. Combo boxes
 * give their selected index, check boxes 1 or 0, numeric controls their value, text boxes escaped
 * text, and checked lists hex bit masks.
 */
using System;
using System.IO;
using System.Security;
using System.Threading;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using BSE.Windows.Forms;

using QuaroLia.Properties;

namespace GV300MT
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		#region 保存配置文件为一份xml
		/// <summary>
		/// Runs the whole save on the UI thread when the toolbar button is clicked, reading every
		/// control at that moment, so the file reflects the form as it stands, including fields the
		/// user never touched. Element order and attribute names come only from the format strings
		/// below, so editing one changes the file layout. If any step throws, the exception leaves
		/// the handler: the file keeps the lines already written, the remembered folder is not
		/// updated and no success message appears.
		/// </summary>
		private void TSB_SaveAllConfiguration_Click(object sender, EventArgs e)
		{
			// A new dialog is built on each click, so every option is set again here rather than
			// carried over from the previous save; only the folder survives between saves, through
			// the LastSavePath setting.
			SaveFileDialog dlg = new SaveFileDialog();
			// The filter string holds two display/pattern pairs separated by '|': a config entry
			// whose extension pattern is built from Program.strPassword, the same value written
			// later as the root's Password attribute, and a catch-all *.* entry. With AddExtension
			// set, a file name typed without an extension receives the extension of the active
			// filter.
			dlg.Filter = "Config File|*." + Program.strPassword + "|Other File (*.*)|*.*";
			dlg.FilterIndex = 0;
			// RestoreDirectory puts the process working directory back after the dialog closes, so
			// browsing to another folder does not move Environment.CurrentDirectory, which is the
			// fallback start folder used just below.
			dlg.RestoreDirectory = true;
			dlg.AddExtension = true;
			// With CheckPathExists the dialog refuses a path whose folder does not exist, so the
			// StreamWriter below is always handed a directory that existed when the user confirmed
			// the dialog.
			dlg.CheckPathExists = true;
			// LastSavePath holds the folder of the last successful save, written at the end of
			// this handler. A non-empty value reopens the dialog there; an empty value falls back
			// to the process working directory.
			if (!Settings.Default.LastSavePath.Equals(""))
			{
				dlg.InitialDirectory = Settings.Default.LastSavePath;
			}
			else
			{
				dlg.InitialDirectory = Environment.CurrentDirectory;
			}
			// Everything below runs only when the user confirms with OK. Cancelling or closing the
			// dialog leaves the method without creating a file, touching the settings or showing
			// any message.
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				// The append flag is false, so an existing file with the chosen name is
				// overwritten. The XML declaration below says utf-8 to match this writer's
				// encoding. The using closes the file also when a line below throws.
				using StreamWriter m_streamWriter = new StreamWriter(dlg.FileName, false, Encoding.UTF8);
				m_streamWriter.WriteLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
				// The root element stays open until the closing tag written at the end of the
				// handler, so every Command element in between becomes its child. Its attributes
				// copy static values from Program, mostly version strings for the software,
				// firmware, device, MCU and hardware plus the device IMEI, so a saved file records
				// which program and device state it came from.
				m_streamWriter.WriteLine(string.Format("<Commands Password=\"{0}\" SoftwareName=\"{1}\" SoftwareVer=\"{2}\" FirmwareSubVersion=\"{3}\" DeviceSubVersion=\"{4}\" DeviceAVer=\"{5}\" DeviceVVer=\"{6}\" DeviceIMEI=\"{7}\" McuVersion=\"{8}\" HardwareVersion=\"{9}\">",
					SecurityElement.Escape(Program.strPassword), Program.SOFTWARE_NAME, Program.SOFTWARE_VER, Program.FIRMWARE_SubVersion, Program.Device_SubVersion, Program.Device_AVer, Program.Device_VVer, Program.Device_IMEI, Program.SOFTWARE_MCURVer, Program.SOFTWARE_HWVer));
				//基本设置
				//GPRS网络配置
				m_streamWriter.WriteLine(string.Format("<Command Type=\"GTBSI\" APN=\"{0}\" APNUserName=\"{1}\" APNPassword=\"{2}\"  BackupAPN=\"{3}\"  BackupAPNUserName=\"{4}\" BackupAPNPassword=\"{5}\" />",
					SecurityElement.Escape(TB_APN_GB_GTBSI_GPRSSetting.Text), SecurityElement.Escape(TB_APNUserName_GB_GTBSI_GPRSSetting.Text), SecurityElement.Escape(TB_APNPassword_GB_GTBSI_GPRSSetting.Text), SecurityElement.Escape(TB_BackupAPN_GB_GTBSI_BackupGPRSSettings.Text), SecurityElement.Escape(TB_BackupUserName_GB_GTBSI_BackupGPRSSettings.Text), SecurityElement.Escape(TB_BackupPassword_GB_GTBSI_BackupGPRSSettings.Text)));

				//TCP/UDP下的服务器设置
				m_streamWriter.WriteLine(string.Format("<Command Type=\"GTSRI\" ReportMode=\"{0}\" BufferMode=\"{1}\" MainServerIP=\"{2}\" MainServerPort=\"{3}\"  BackupServerIP=\"{4}\" BackupServerPort=\"{5}\"   SMSGateway=\"{6}\" HeartbeatInterval=\"{7}\" SACKEnable=\"{8}\" ProtocolFormat=\"{9}\" SMSACKEnable=\"{10}\"/>",
					CB_ReportMode_GB_GTSRI_BasicSetting.SelectedIndex, CB_BufferMode_GB_GTSRI_OtherSetting.SelectedIndex,
					SecurityElement.Escape(TB_MainServerIP_GB_GTSRI_BackendServerSetting.Text), NUD_MainServerPort_GB_GTSRI_BackendServerSetting.Value,
					SecurityElement.Escape(IPC_BackupServerIP_GB_GTSRI_BackendServerSetting.Text), NUD_BackupServerPort_GB_GTSRI_BackendServerSetting.Value,
					SecurityElement.Escape(TB_SMSGateway_GB_GTSRI_OtherSetting.Text), NUD_HeartbeatInterval_GB_GTSRI_OtherSetting.Value,
					CB_SACKEnable_GB_GTSRI_OtherSetting.SelectedIndex, CB_ProtocolFormat_GB_GTSRI_OtherSetting.SelectedIndex,
					CB_SMSACKEnable_GB_GTSRI_OtherSettings.Checked ? 1 : 0));
				//快速设置命令
				m_streamWriter.WriteLine(string.Format("<Command Type=\"GTQSS\" APN=\"{0}\" APNUserName=\"{1}\" APNPassword=\"{2}\" ReportMode=\"{3}\" BufferMode=\"{4}\" MainServerIP=\"{5}\" MainServerPort=\"{6}\" BackupServerIP=\"{7}\" BackupServerPort=\"{8}\"  SMSGateway=\"{9}\" HeartbeatInterval=\"{10}\" SACKEnable=\"{11}\" ProtocolFormat=\"{12}\" />",
					SecurityElement.Escape(TB_APN_GB_GTQSS_GPRSSetting.Text), SecurityElement.Escape(TB_APNUserName_GB_GTQSS_GPRSSetting.Text), SecurityElement.Escape(TB_APNPassword_GB_GTQSS_GPRSSetting.Text), CB_ReportMode_GB_GTQSS_BasicSetting.SelectedIndex, CB_BufferMode_GB_GTQSS_OtherSetting.SelectedIndex,
					SecurityElement.Escape(TB_MainServerIP_GB_GTQSS_BackendServerSetting.Text), NUD_MainServerPort_GB_GTQSS_BackendServerSetting.Value, SecurityElement.Escape(IPC_BackupServerIP_GB_GTQSS_BackendServerSetting.Text), NUD_BackupServerPort_GB_GTQSS_BackendServerSetting.Value,
					SecurityElement.Escape(TB_SMSGateway_GB_GTQSS_OtherSetting.Text), NUD_HeartbeatInterval_GB_GTQSS_OtherSetting.Value, CB_SACKEnable_GB_GTQSS_OtherSetting.SelectedIndex, CB_ProtocolFormat_GB_GTQSS_OtherSetting.SelectedIndex));
				// iGTCFGValue accumulates the report-composition mask: item i of the checked list
				// maps to bit i. For example, with items 0, 2 and 5 checked the loop gives 1 + 4 +
				// 32 = 37, which ToString("X") in the GTCFG element writes as "25", uppercase hex
				// with no leading zeros and no 0x prefix. With no item checked the attribute is
				// "0".
				int iGTCFGValue = 0, bitValue = 0;
				iGTCFGValue = 0;
				bitValue = 0;
				// Items is used only for its Count; whether an item is checked comes from
				// GetItemChecked on the control, which reports the check box state at position i
				// rather than anything stored in the item objects.
				CheckedListBox.ObjectCollection t_ReportCompositionMask_Items = CLB_ReportCompositionMask_GB_GTCFG_MaskSetting.Items;
				for (int i = 0; i < t_ReportCompositionMask_Items.Count; i++)
				{
					// bitValue is not reset when an item is unchecked, so the line below ORs
					// the last set bit in again. That has no effect on the mask.
					if (CLB_ReportCompositionMask_GB_GTCFG_MaskSetting.GetItemChecked(i))
						bitValue = 1 << i;
					iGTCFGValue |= bitValue;
				}
				int t_EventMask = 0;
				// Clearing bitValue before the event loop matters because that loop ORs bitValue
				// on every pass, checked or not. Without it, if report-composition item 3 were the
				// last checked item, an event list with nothing checked would still produce 0x8
				// instead of 0.
				bitValue = 0;
				CheckedListBox.ObjectCollection t_EventMask_Items = CLB_EventMask_GB_GTCFG_MaskSetting.Items;
				for (int i = 0; i < t_EventMask_Items.Count; i++)
				{
					if (CLB_EventMask_GB_GTCFG_MaskSetting.GetItemChecked(i))
						bitValue = 1 << i;
					t_EventMask |= bitValue;
				}
				#region GSM上报掩码

				int iGSMReport = 0;
				// The combo index chooses the top two bits of a 16-bit value: index 0 gives
				// 0x0000, 1 gives 0x4000, 2 gives 0x8000 and 3 gives 0xC000. Any other index,
				// including -1 when nothing is selected, matches no case and leaves iGSMReport at
				// 0. The checked list below supplies the low bits, which are ORed in when GTCFG is
				// written.
				switch (CB_GSMReport_GB_GTCFG_MaskSetting.SelectedIndex)
				{
					case 0:
						iGSMReport = 0x0000;
						break;
					case 1:
						iGSMReport = 0x4000;
						break;
					case 2:
						iGSMReport = 0x8000;
						break;
					case 3:
						iGSMReport = 0xC000;
						break;
				}
				// Low bits of the GSM report value, one bit per checked item, packed the same way
				// as the other masks. At the GTCFG write the two parts are combined as iGSMReport
				// | t_GSMReportMask; for example combo index 2 with items 0 and 1 checked gives
				// 0x8000 | 0x3 = 0x8003, written as "8003".
				int t_GSMReportMask = 0;
				bitValue = 0;
				CheckedListBox.ObjectCollection t_GSMReport_Items = CLB_GSMReport_GB_GTCFG_MaskSetting.Items;
				for (int i = 0; i < t_GSMReport_Items.Count; i++)
				{
					if (CLB_GSMReport_GB_GTCFG_MaskSetting.GetItemChecked(i))
						bitValue = 1 << i;
					t_GSMReportMask |= bitValue;
				}
				#endregion

				// Format items 0 to 16 fill the GTCFG attributes in the order listed, so an
				// argument added or removed must keep that order. The three masks are written in
				// hex, check boxes as 1 or 0 and combos as their selected index, except
				// EchoSuppression, which is the index plus 1: the first entry is written as 1 and
				// an empty selection as 0. GSMReport is the combined value traced above.
				m_streamWriter.WriteLine(string.Format("<Command Type=\"GTCFG\" NewPassword=\"{0}\" DeviceName=\"{1}\" ODOEnable=\"{2}\" ODOInitialMileage=\"{3}\"  ReportCompositionMask=\"{4}\" PowerSavingEnable=\"{5}\" EventMask=\"{6}\" Pin15Mode=\"{7}\" LEDOn=\"{8}\" InfoReportEnable=\"{9}\" InfoReportInterval=\"{10}\" LocationByCall=\"{11}\" EchoSuppression=\"{12}\" BackupBatteryChargeMode=\"{13}\" AgpsMode=\"{14}\" GSMReport=\"{15}\" GPSLostTime=\"{16}\"/>",
					SecurityElement.Escape(TB_NewPassword_GB_GTCFG_OtherSetting.Text), SecurityElement.Escape(TB_DeviceName_GB_GTCFG_OtherSetting.Text), CB_ODOEnable_GB_GTCFG_OdographSetting.Checked ? 1 : 0, NUD_ODOInitialMileage_GB_GTCFG_OdographSetting.Value, iGTCFGValue.ToString("X"),
					CB_PowerSavingEnable_GB_GTCFG_BooleanSetting.SelectedIndex, t_EventMask.ToString("X"), CHB_Pin15Mode_GB_GTCFG_BooleanSetting.SelectedIndex, CB_LEDOn_GB_GTCFG_BooleanSetting.Checked ? 1 : 0,
					CB_InfoReportEnable_GB_GTCFG_OtherSetting.Checked ? 1 : 0, NUD_InfoReportInterval_GB_GTCFG_OtherSetting.Value, CB_LocationByCall_CB_GTCFG_OtherFunctionSettings.SelectedIndex,
					CB_EchoSuppression_GB_GTCFG_OtherSetting.SelectedIndex + 1, CB_BackupBatteryChargeMode_GB_GTCFG_BooleanSetting.SelectedIndex,CB_AgpsMode_GB_GTCFG_BooleanSetting.Checked ? 1 : 0,(iGSMReport | t_GSMReportMask).ToString("X"),NUD_GPSLostTime_GB_GTCFG_OtherFunctionSettings.Value));

				//拖车报警器
				m_streamWriter.WriteLine(string.Format("<Command Type=\"GTTOW\" TowEnable=\"{0}\" EngineOfftoTow=\"{1}\" FakeTowDelay=\"{2}\" TowInterval=\"{3}\" TowOutputID=\"{4}\" TowOutputStatus=\"{5}\" TowOutputDuration=\"{6}\" TowOutputToggleTimes=\"{7}\" RestDuration=\"{8}\" MotionDuration=\"{9}\" MotionThreshold=\"{10}\"/>",
					CB_TowEnable_GB_GTTOW_BasicSetting.Checked ? 1 : 0, NUD_EngineOfftoTow_GB_GTTOW_BasicSetting.Value, NUD_FakeTowDelay_GB_GTTOW_BasicSetting.Value, NUD_TowInterval_GB_GTTOW_BasicSetting.Value,
					CB_TowOutputID_GB_GTTOW_OutputSetting.SelectedIndex, CB_TowOutputStatus_GB_GTTOW_OutputSetting.Checked ? 1 : 0, NUD_TowOutputDuration_GB_GTTOW_OutputSetting.Value, NUD_TowOutputToggleTimes_GB_GTTOW_OutputSetting.Value,
					NUD_RestDuration_GB_GTTOW_OtherSetting.Value, NUD_MotionDuration_GB_GTTOW_OtherSetting.Value, CB_MotionThreshold_GB_GTTOW_OtherSetting.SelectedItem.ToString()));

				//输出设置
				m_streamWriter.WriteLine(string.Format("<Command Type=\"GTOUT\" Enable_Output1=\"{0}\" Enable_Output2=\"{1}\" Duration_Output2=\"{2}\" ToggleTimes_Output2=\"{3}\" Enable_Output3=\"{4}\" Duration_Output3=\"{5}\" ToggleTimes_Output3=\"{6}\" DosReport=\"{7}\" LongOperation2=\"{8}\" LongOperation3=\"{9}\" />",
					CB_Enable_Output1_GB_GTOUT_MainSetting.Checked ? 1 : 0, CB_Enable_Output2_GB_GTOUT_MainSetting.Checked ? 1 : 0, NUD_Duration_Output2_GB_GTOUT_MainSetting.Value, NUD_ToggleTimes_Output2_GB_GTOUT_MainSetting.Value,
					CB_Enable_Output3_GB_GTOUT_MainSetting.Checked ? 1 : 0, NUD_Duration_Output3_GB_GTOUT_MainSetting.Value, NUD_ToggleTimes_Output3_GB_GTOUT_MainSetting.Value, CountClbCtrl(CLB_DosReport_GB_GTOUT_OtherSettings, null).ToString("X"), NUD_LongOperation2_GB_GTOUT_OtherSetting.Value, NUD_LongOperation3_GB_GTOUT_OtherSetting.Value));

				//外接电源保护
				m_streamWriter.WriteLine(string.Format("<Command Type=\"GTEPS\" Mode=\"{0}\" MinThreshold=\"{1}\" MaxThreshold=\"{2}\" SamplePeriod=\"{3}\" DebounceTime=\"{4}\" OutputID=\"{5}\" OutputStatus=\"{6}\" Duration=\"{7}\" ToggleTimes=\"{8}\" SyncWithFRI=\"{9}\" />",
					CB_Mode_GB_GTEPS_BasicSetting.SelectedIndex, NUD_MinThreshold_GB_GTEPS_BasicSetting.Value, NUD_MaxThreshold_GB_GTEPS_BasicSetting.Value, NUD_SamplePeriod_GB_GTEPS_BasicSetting.Value, NUD_DebounceTime_GB_GTEPS_BasicSetting.Value,
					CB_OutputID_GB_GTEPS_OutputSetting.SelectedIndex, CB_OutputStatus_GB_GTEPS_OutputSetting.Checked ? 1 : 0, NUD_Duration_GB_GTEPS_OutputSetting.Value, NUD_ToggleTimes_GB_GTEPS_OutputSetting.Value, CB_SyncWithFRI_GB_GTEPS_OtherSetting.Checked ? 1 : 0));

				//数字输入口设定
				m_streamWriter.WriteLine(string.Format("<Command Type=\"GTDIS\" SamplePeriod_1=\"{0}\" EnableThisInput_2=\"{1}\" DebounceTime_2=\"{2}\" EnableThisInput_3=\"{3}\" DebounceTime_3=\"{4}\" SamplePeriod_4=\"{5}\" NoIgnition=\"{6}\" ValidityTime1 =\"{7}\" ValidityTime2 =\"{8}\" ValidityMode =\"{9}\" />",
					NUD_SamplePeriod_1_GB_GTDIS_InputSetting.Value, CB_EnableThisInput_2_GB_GTDIS_InputSetting.Checked ? 1 : 0, NUD_DebounceTime_2_GB_GTDIS_InputSetting.Value, CB_EnableThisInput_3_GB_GTDIS_InputSetting.Checked ? 1 : 0, NUD_DebounceTime_3_GB_GTDIS_InputSetting.Value, NUD_SamplePeriod_4_GB_GTDIS_InputSetting.Value,
					CB_Noignition_GB_GTDIS_DigitalInputSettings.SelectedIndex, NUM_ValidityTime1_GTDIS_Input1.Value, NUM_ValidityTime2_GTDIS_Input2.Value, COB_ValidityMode_GTDIS.SelectedIndex));

				//输入输出设置
				//因为IOB的组别是不连续的所以這裡要寫全一些並且組裝這個字符串
				string inOutSetting = "";
				// Builds a single GTIOB element whose attributes cover every slot of
				// READDATA_GTIOB_ITEM_LIST. Each attribute name carries the slot index as a
				// suffix, so slot 3 yields IOBID3, InputMask3 and so on. Because names depend only
				// on the slot index and null slots are filled too, the element always carries
				// eight attributes per slot, whatever the slots contain.
				for (int inOutIndex = 0; inOutIndex < READDATA_GTIOB_ITEM_LIST.Length; inOutIndex++)
				{
					READDATA_GTIOB_ITEM t_item = READDATA_GTIOB_ITEM_LIST[inOutIndex];
					// A null slot has no data for that group; it still gets a full entry, with
					// IOBID equal to the slot index and every other field 0, so each suffix from 0
					// to Length − 1 is present in the saved file.
					if (t_item != null)
					{
						// The attribute suffix comes from the slot index while the IOBID value
						// comes from the item itself. InputMask and TriggerMask are written in
						// uppercase hex without padding, OutputActive as 1 or 0, and the remaining
						// fields through their default string formatting.
						inOutSetting += string.Format(" IOBID{0}=\"{1}\" InputMask{0}=\"{2}\" TriggerMask{0}=\"{3}\" SamplePeriod{0}=\"{4}\" OutputID{0}=\"{5}\" OutputActive{0}=\"{6}\" Duration{0}=\"{7}\" ToggleTimes{0}=\"{8}\" ", inOutIndex, t_item.IOBID, t_item.InputMask.ToString("X"), t_item.TriggerMask.ToString("X"), t_item.SamplePeriod, t_item.OutputID, t_item.OutputActive ? 1 : 0, t_item.Duration, t_item.ToggleTimes);
					}
					else
					{
						inOutSetting += string.Format(" IOBID{0}=\"{1}\" InputMask{0}=\"{2}\" TriggerMask{0}=\"{3}\" SamplePeriod{0}=\"{4}\" OutputID{0}=\"{5}\" OutputActive{0}=\"{6}\" Duration{0}=\"{7}\" ToggleTimes{0}=\"{8}\" ", inOutIndex, inOutIndex, 0, 0, 0, 0, 0, 0, 0);
					}
				}
				// Every fragment begins and ends with a space, so plain concatenation keeps the
				// attributes apart and the finished string drops straight in between the Type
				// attribute and the self-closing tag. An empty slot array leaves an element with
				// only the Type attribute.
				m_streamWriter.WriteLine(string.Format("<Command Type=\"GTIOB\" {0} />", inOutSetting));

				//时区修改
				m_streamWriter.WriteLine(string.Format("<Command Type=\"GTTMA\" Sign=\"{0}\" HourOffset=\"{1}\" MinuteOffset=\"{2}\" DaylightSaving=\"{3}\" UTCTime=\"{4}\"/>",
					CB_Sign_GB_GTTMA_BasicSetting.SelectedIndex == 0 ? "+" : "-", NUD_HourOffset_GB_GTTMA_BasicSetting.Value, NUD_MinuteOffset_GB_GTTMA_BasicSetting.Value, CB_DaylightSaving_GB_GTTMA_BasicSetting.Checked ? 1 : 0,SecurityElement.Escape(TB_UTCTime_GB_GTTMA_BasicSetting.Text)));

				//定时追踪
				int t_ERIMask = 0;
				// The ERI mask uses the same index-to-bit packing as the other checked lists and
				// is reset first, so nothing carries over from earlier loops. It becomes the last
				// GTFRI attribute, written in hex; with items 1 and 3 checked it is 2 + 8 = 10,
				// written "A".
				bitValue = 0;
				CheckedListBox.ObjectCollection t_ERIMask_Items = CLB_ERIMask_GB_GTFRI_OtherSettings.Items;
				for (int i = 0; i < t_ERIMask_Items.Count; i++)
				{
					if (CLB_ERIMask_GB_GTFRI_OtherSettings.GetItemChecked(i))
						bitValue = 1 << i;
					t_ERIMask |= bitValue;
				}
				// Mode is the combo index and the two flags are 1 or 0. StartTime and EndTime are
				// the text boxes' contents after escaping, with no format check at this point. The
				// interval, distance, mileage, corner and IGF values come straight from numeric
				// controls.
				m_streamWriter.WriteLine(string.Format("<Command Type=\"GTFRI\" Mode=\"{0}\" DiscardNoFix=\"{1}\" PeriodEnable=\"{2}\" StartTime=\"{3}\" EndTime=\"{4}\"  SendInterval=\"{5}\" Distance=\"{6}\" Mileage=\"{7}\" CornerReport=\"{8}\" IGFReportInterval=\"{9}\" ERIMask=\"{10}\"/>",
					CB_Mode_GB_GTFRI_BasicSetting.SelectedIndex, CB_DiscardNoFix_GB_GTFRI_OtherSetting.Checked ? 1 : 0, CB_PeriodEnable_GB_GTFRI_OtherSetting.Checked ? 1 : 0, SecurityElement.Escape(TB_StartTime_GB_GTFRI_BasicSetting.Text), SecurityElement.Escape(TB_EndTime_GB_GTFRI_BasicSetting.Text), NUD_SendInterval_GB_GTFRI_BasicSetting.Value,
					NUD_Distance_GB_GTFRI_MileageSetting.Value, NUD_Mileage_GB_GTFRI_MileageSetting.Value, NUD_CornerReport_GB_GTFRI_OtherSetting.Value, NUD_IGFReportInterval_GB_GTFRI_OtherSetting.Value, t_ERIMask.ToString("X")));

				//围栏信息
				//因为幾何圍欄的组别是不连续的所以這裡要寫全一些並且組裝這個字符串
				string t_GeoSetting = "";
				// Geofence slots are flattened into one GTGEO element in the same way as the IO
				// groups: twelve attributes per slot, each suffixed with the slot index, so slot 0
				// gives GEOID0 to TriggerReport0 and every slot up to Length − 1 is present.
				for (int t_geoId = 0; t_geoId < READDATA_GTGEO_ITEM_LIST.Length; t_geoId++)
				{
					READDATA_GTGEO_ITEM t_item = READDATA_GTGEO_ITEM_LIST[t_geoId];
					if (t_item != null)
					{
						// Latitude and Longitude are rounded to six decimal places with
						// Math.Round, whose default midpoint rule rounds to even; 22.5432199
						// becomes 22.54322. OutputStatus becomes 1 or 0 and the other fields are
						// written from the item as they are, with GEOID taken from the item rather
						// than the slot index.
						t_GeoSetting += string.Format(" GEOID{0}=\"{1}\" Mode{0}=\"{2}\" Latitude{0}=\"{3}\" Longitude{0}=\"{4}\" Radius{0}=\"{5}\" CheckInterval{0}=\"{6}\" OutputID{0}=\"{7}\" OutputStatus{0}=\"{8}\" Duration{0}=\"{9}\" ToggleTimes{0}=\"{10}\" TriggerMode{0}=\"{11}\" TriggerReport{0}=\"{12}\" ", t_geoId, t_item.GEOID, t_item.Mode, Math.Round(t_item.Latitude, 6), Math.Round(t_item.Longitude, 6), t_item.Radius
							, t_item.CheckInterval, t_item.OutputID, t_item.OutputStatus ? 1 : 0, t_item.Duration, t_item.ToggleTimes, t_item.TriggerMode, t_item.TriggerReport);
					}
					else
					{
						// A null slot is written with GEOID equal to the slot index, coordinates 0
						// and Radius 50. Every other field is 0, so 50 is the only non-zero
						// default apart from the id.
						t_GeoSetting += string.Format(" GEOID{0}=\"{1}\" Mode{0}=\"{2}\" Latitude{0}=\"{3}\" Longitude{0}=\"{4}\" Radius{0}=\"{5}\" CheckInterval{0}=\"{6}\" OutputID{0}=\"{7}\" OutputStatus{0}=\"{8}\" Duration{0}=\"{9}\" ToggleTimes{0}=\"{10}\" TriggerMode{0}=\"{11}\" TriggerReport{0}=\"{12}\" ", t_geoId, t_geoId, 0, 0, 0, 50, 0, 0, 0, 0, 0, 0, 0);
					}
				}
				m_streamWriter.WriteLine(string.Format("<Command Type=\"GTGEO\" {0}/>", t_GeoSetting));

				//特定时区特征状态控制
				string t_FFCSetting = null;
				// t_FFCSetting starts as null. Appending to null in C# yields the appended text, and
				// if the list is empty the null is formatted into the element as an empty string.
				for (int t_FFCId = 0; t_FFCId < READDATA_GTFFC_ITEM_LIST.Length; t_FFCId++)
				{
					READDATA_GTFFC_ITEM t_item = READDATA_GTFFC_ITEM_LIST[t_FFCId];
					if (t_item != null)
					{
						// Seven attributes per slot, each suffixed with the slot index; Priority
						// is taken from the item, so a filled slot's Priority need not match its
						// suffix.
						t_FFCSetting += string.Format(" Priority{0}=\"{1}\" Mode{0}=\"{2}\" FRIMode{0}=\"{3}\" FRIIGNReportInterval{0}=\"{4}\" FRIReportDistance{0}=\"{5}\" FRIReportMileage{0}=\"{6}\" FRIIGFReportInterval{0}=\"{7}\" ", t_FFCId, t_item.Priority, t_item.Mode, t_item.FRIMode, t_item.FRIIGNReportInterval, t_item.FRIReportDistance, t_item.FRIReportMileage, t_item.FRIIGFReportInterval);
					}
					else
					{
						// The default for a null slot sets Priority to the slot index, Mode and
						// FRIMode to 0, FRIIGNReportInterval to 30, FRIReportDistance and
						// FRIReportMileage to 500, and FRIIGFReportInterval to 300.
						t_FFCSetting += string.Format(" Priority{0}=\"{1}\" Mode{0}=\"{2}\" FRIMode{0}=\"{3}\" FRIIGNReportInterval{0}=\"{4}\" FRIReportDistance{0}=\"{5}\" FRIReportMileage{0}=\"{6}\" FRIIGFReportInterval{0}=\"{7}\" ", t_FFCId, t_FFCId, 0, 0, 30, 500, 500, 300);
					}
				}
				// The joined fragments go between the Type attribute and the closing "/>". Each
				// fragment starts with a space, so the first attribute is separated from Type
				// without extra handling.
				m_streamWriter.WriteLine(string.Format("<Command Type=\"GTFFC\" {0}/>", t_FFCSetting));

				//超速报警
				m_streamWriter.WriteLine(string.Format("<Command Type=\"GTSPD\" Mode=\"{0}\" MinSpeed=\"{1}\" MaxSpeed=\"{2}\" Validity=\"{3}\" SendInterval=\"{4}\" OutputID=\"{5}\" OutputStatus=\"{6}\" DurationOutput=\"{7}\" ToggleTimes=\"{8}\"/>",
					CB_Mode_GB_GTSPD_BasicSetting.SelectedIndex, NUD_MinSpeed_GB_GTSPD_BasicSetting.Value, NUD_MaxSpeed_GB_GTSPD_BasicSetting.Value, NUD_Duration_GB_GTSPD_BasicSetting.Value, NUD_SendInterval_GB_GTSPD_BasicSetting.Value,
					CB_OutputID_GB_GTSPD_OutputSetting.SelectedIndex, CB_OutputStatus_GB_GTSPD_OutputSetting.Checked ? 1 : 0, NUD_Duration_GB_GTSPD_OutputSetting.Value, NUD_ToggleTimes_GB_GTSPD_OutputSetting.Value));

				//求助报警
				m_streamWriter.WriteLine(string.Format("<Command Type=\"GTSOS\" Mode=\"{0}\" DigitalInputID=\"{1}\" SOSNumber=\"{2}\" OutputID=\"{3}\" OutputStatus=\"{4}\" Duration=\"{5}\" ToggleTimes=\"{6}\" SOSMicrophone=\"{7}\" SOSSpeaker=\"{8}\"/>",
					CB_Mode_GB_GTSOS_BasicSetting.SelectedIndex, CB_DigitalInputID_GB_GTSOS_BasicSetting.SelectedItem.ToString(), SecurityElement.Escape(TB_SOSNumber_GB_GTSOS_BasicSetting.Text),
					CB_OutputID_GB_GTSOS_OutputSetting.SelectedIndex, CB_OutputStatus_GB_GTSOS_OutputSetting.Checked ? 1 : 0, NUD_Duration_GB_GTSOS_OutputSetting.Value, NUD_ToggleTimes_GB_GTSOS_OutputSetting.Value,
					NUD_SOSMicrophone_GB_GTSOS_OtherSetting.Value, NUD_SOSSpeaker_GB_GTSOS_OtherSetting.Value));

				//暗访监听设置
				m_streamWriter.WriteLine(string.Format("<Command Type=\"GTMON\" Mode=\"{0}\" StealthyPhoneNumber=\"{1}\" StealthyMicrophone=\"{2}\" StealthySpeaker=\"{3}\" SendAlarmMessage=\"{4}\" OutputID=\"{5}\" OutputStatus=\"{6}\"  />",
						CB_Mode_GB_GTMON_StealthySetting.SelectedIndex, SecurityElement.Escape(TB_StealthyPhoneNumber_GB_GTMON_StealthySetting.Text), NUD_StealthyMicrophone_GB_GTMON_StealthySetting.Value,
						NUD_StealthySpeaker_GB_GTMON_StealthySetting.Value, CB_SendAlarmMessage_GB_GTMON_StealthySetting.SelectedIndex, CB_OutputID_GB_GTIMON_OutputSetting.SelectedIndex,
						CB_OutputStatus_GB_GTMON_OutputSetting.Checked ? 1 : 0));

				////远程方位拓展
				int t_SubCommand_Value = CB_SubCommand_GB_GTRTO_BasicSetting.SelectedIndex;
				// The subcommand is the combo index written in hex, so index 10 becomes "A" and
				// index 14 "E". The switch replaces three indices: 15, 16 and 17 are written as
				// "10", "11" and "12", where plain hex would give "F", "10" and "11". Every other
				// index, including -1 when nothing is selected, keeps the hex form.
				string t_SubCommand = t_SubCommand_Value.ToString("X");
				switch (CB_SubCommand_GB_GTRTO_BasicSetting.SelectedIndex)
				{
					case 15:
						t_SubCommand = "10";
						break;
					case 16:
						t_SubCommand = "11";
						break;
					case 17:
						t_SubCommand = "12";
						break;
					default:
						break;
				}
				UInt64 t_MaskValue = 0;
				// When the mask-choice combo is at index 1, the SingleATCommand attribute carries
				// a 64-bit mask built from the checked items instead of command text; any other
				// index, including no selection, writes the AT command combo's text. Both branches
				// write exactly one GTRTO element.
				if (CB_MaskChoice_BaseChoice.SelectedIndex == 0x01)
				{
					CheckedListBox.ObjectCollection t_Mask_Items = CLB_Mask_GTRTO_MaskSettings.Items;
					// The mask is a UInt64 and each checked item ORs in its own bit directly, with
					// no shared bitValue, so unchecked items add nothing and items 0 to 63 each
					// map to a distinct bit.
					for (int i = 0; i < t_Mask_Items.Count; i++)
					{
						if (CLB_Mask_GTRTO_MaskSettings.GetItemChecked(i))
							t_MaskValue |= (((UInt64)0x01) << i);
					}
					string maskStr = t_MaskValue.ToString("X");
					// Left-pads the hex string with zeros to 16 digits (0x10), the width of a
					// 64-bit value. With items 0 and 4 checked the mask is 0x11, ToString("X")
					// gives "11", and the loop turns that into "0000000000000011". A string
					// already 16 digits long is left unchanged.
					for (int i = maskStr.Length; i < 0x10; i++)
					{
						maskStr = "0" + maskStr;
					}
					m_streamWriter.WriteLine(string.Format("<Command Type=\"GTRTO\" SubCommand=\"{0}\" SingleATCommand=\"{1}\" />", t_SubCommand, maskStr));
				}
				else
				{
					// Here SingleATCommand is the combo's current text, which can be typed in as
					// well as picked; it is escaped so quotes or angle brackets in a command
					// cannot break the attribute.
					m_streamWriter.WriteLine(string.Format("<Command Type=\"GTRTO\" SubCommand=\"{0}\" SingleATCommand=\"{1}\" />", t_SubCommand, SecurityElement.Escape(CB_SingleATcommand_GB_GTRTO_BasicSetting.Text)));
				}

				//SIM卡PIN码解锁
				m_streamWriter.WriteLine(string.Format("<Command Type=\"GTPIN\" EnableAutoUnlockPIN=\"{0}\" PIN=\"{1}\" />", CB_EnableAutoUnlockPIN_GB_GTPIN_BasicSetting.Checked ? 1 : 0, SecurityElement.Escape(TB_PIN_GB_GTPIN_BasicSetting.Text)));

				//透明数据传输控制命令
				m_streamWriter.WriteLine(string.Format("<Command Type=\"GTDAT\" CommandType=\"{0}\" Data=\"{1}\"/>", CB_CommandType_GB_GTDAT_MainSetting.SelectedIndex, SecurityElement.Escape(TB_Data_GB_GTDAT_MainSetting.Text)));

				//上班时间特征状态控制
				int t_DayOfWork = 0;
				// Working days are packed like the other checked lists: item i sets bit i. With
				// the first five items checked the mask is 0x1F, written as "1F" in the DayOfWork
				// attribute.
				bitValue = 0;
				CheckedListBox.ObjectCollection t_DayOfWork_Items = CLB_DayOfWork_GB_GTOWH_BasicSetting.Items;
				for (int i = 0; i < t_DayOfWork_Items.Count; i++)
				{
					if (CLB_DayOfWork_GB_GTOWH_BasicSetting.GetItemChecked(i))
						bitValue = 1 << i;
					t_DayOfWork |= bitValue;
				}
				// The four working-hour bounds are the text boxes' contents, escaped but not
				// parsed. DigitalInputID is the selected item's text rather than its index, while
				// OutputID uses the index, so the two id attributes follow different rules.
				m_streamWriter.WriteLine(string.Format("<Command Type=\"GTOWH\" Mode=\"{0}\" DayOfWork=\"{1}\" WorkingHoursStart1=\"{2}\" WorkingHoursEnd1=\"{3}\" WorkingHoursStart2=\"{4}\" WorkingHoursEnd2=\"{5}\" DigitalInputID=\"{6}\" OutputID=\"{7}\" OutputStatus=\"{8}\" Duration=\"{9}\" ToggleTimes=\"{10}\"/>",
					CB_Mode_GB_GTOWH_BasicSetting.SelectedIndex, t_DayOfWork.ToString("X"), SecurityElement.Escape(TB_WorkingHoursStart1_GB_GTOWH_BasicSetting.Text), SecurityElement.Escape(TB_WorkingHoursEnd1_GB_GTOWH_BasicSetting.Text), SecurityElement.Escape(TB_WorkingHoursStart2_GB_GTOWH_BasicSetting.Text), SecurityElement.Escape(TB_WorkingHoursEnd2_GB_GTOWH_BasicSetting.Text),
					CB_DigitalInputID_GB_GTOWH_IOSetting.SelectedItem.ToString(), CB_OutputID_GB_GTOWH_IOSetting.SelectedIndex, CB_OutputStatus_GB_GTOWH_IOSetting.Checked ? 1 : 0, NUD_Duration_GB_GTOWH_IOSetting.Value, NUD_ToggleTimes_GB_GTOWH_IOSetting.Value));

				//看门狗功能
				m_streamWriter.WriteLine(string.Format("<Command Type=\"GTDOG\" Mode=\"{0}\" IgnitionFrequency=\"{1}\" Interval=\"{2}\" Time=\"{3}\" ReportBeforeReboot=\"{4}\" InputID=\"{5}\" GSMInterval=\"{6}\" PDPInterval=\"{7}\" />",
					CB_Mode_GB_GTDOG_BasicSetting.SelectedIndex, NUD_IgnitionFrequency_GB_GTDOG_BasicSetting.Value, NUD_Interval_GB_GTDOG_BasicSetting.Value, SecurityElement.Escape(TB_Time_GB_GTDOG_BasicSetting.Text), CB_ReportBeforeReboot_GB_GTDOG_OtherSetting.Checked ? 1 : 0, CB_InputID_GB_GTDOG_OtherSetting.SelectedItem.ToString(), NUD_GSMInterval_GB_GTDOG_OtherSettings.Value, NUD_PDPInterval_GB_GTDOG_OtherSettings.Value));

				//模拟输入设置
				m_streamWriter.WriteLine(string.Format("<Command Type=\"GTAIS\" Mode1=\"{0}\" MinThreshold1=\"{1}\" MaxThreshold1=\"{2}\" SampleRate1=\"{3}\" OutputID1=\"{4}\" OutputActive1=\"{5}\" Duration1=\"{6}\" ToggleTimes1=\"{7}\"  SyncWithFRI1=\"{16}\" "
						+ "Mode2=\"{8}\" MinThreshold2=\"{9}\" MaxThreshold2=\"{10}\" SampleRate2=\"{11}\" OutputID2=\"{12}\" OutputActive2=\"{13}\" Duration2=\"{14}\" ToggleTimes2=\"{15}\" SyncWithFRI2=\"{17}\"  FuelDataDebounce=\"{18}\" FuelSensorDelay=\"{19}\" FuelLostAlarm=\"{20}\" FuelSensorSampleCount=\"{21}\" ChangeThreshold=\"{22}\" />",
						CB_Mode_GB_GTAIS_InputSetting1.SelectedIndex, NUD_MinThreshold_GB_GTAIS_InputSetting1.Value, NUD_MaxThreshold_GB_GTAIS_InputSetting1.Value, NUD_SampleRate_GB_GTAIS_InputSetting1.Value, CB_OutputID_GB_GTAIS_InputSetting1.SelectedIndex, CB_OutputActive_GB_GTAIS_InputSetting1.Checked ? 1 : 0, NUD_Duration_GB_GTAIS_InputSetting1.Value, NUD_ToggleTimes_GB_GTAIS_InputSetting1.Value,
						CB_Mode_GB_GTAIS_InputSetting2.SelectedIndex, NUD_MinThreshold_GB_GTAIS_InputSetting2.Value, NUD_MaxThreshold_GB_GTAIS_InputSetting2.Value, NUD_SampleRate_GB_GTAIS_InputSetting2.Value, CB_OutputID_GB_GTAIS_InputSetting2.SelectedIndex, CB_OutputActive_GB_GTAIS_InputSetting2.Checked ? 1 : 0, NUD_Duration_GB_GTAIS_InputSetting2.Value, NUD_ToggleTimes_GB_GTAIS_InputSetting2.Value,
						CB_SyncWithFRI_GB_GTAIS_InputSetting1.Checked ? 1 : 0, CB_SyncWithFRI_GB_GTAIS_InputSetting2.Checked ? 1 : 0, NUD_FuelDataDebounce_GB_GTAIS_InputSetting2.Value, NUD_FuelSensorDelay_GB_GTAIS_InputSetting2.Value, NUD_FuelLostAlarm_GB_GTAIS_InputSetting2.Value, NUD_FuelSensorSampleCount_GTAIS_AnalogInput2Settings.Value, NUM_ChangeThreshold_GTAIS.Value));



				//静止不动检查
				m_streamWriter.WriteLine(string.Format("<Command Type=\"GTIDL\" Mode=\"{0}\" TimeToStationary=\"{1}\" TimeToMovement=\"{2}\" OutputID=\"{3}\" OutputStatus=\"{4}\" Duration=\"{5}\" ToggleTimes=\"{6}\"/>",
					CB_Mode_GB_GTIDL_BasicSetting.SelectedIndex, NUD_TimeToStationary_GB_GTIDL_BasicSetting.Value,NUD_TimeToMovement_GB_GTIDL_BasicSetting.Value,
					CB_OutputID_GB_GTIDL_OutputSetting.SelectedIndex, CB_OutputStatus_GB_GTIDL_OutputSetting.Checked ? 1 : 0, NUD_Duration_GB_GTIDL_OutputSetting.Value, NUD_ToggleTimes_GB_GTIDL_OutputSetting.Value));

				//发动机运行时间计数
				m_streamWriter.WriteLine(string.Format("<Command Type=\"GTHMC\" HourMeterEnable=\"{0}\" InitialHourMeterCount=\"{1}\" />", CB_HourMeterEnable_GB_GTHMC_BasicSetting.Checked ? 1 : 0, SecurityElement.Escape(TB_InitialHourMeterCount_GB_GTHMC_BasicSetting.Text)));

				//急刹车和急加速
				m_streamWriter.WriteLine(string.Format("<Command Type=\"GTHBM\" Enable=\"{0}\" HighSpeed=\"{1}\" HighSpeedVhb=\"{2}\" HighSpeedVha=\"{3}\" MediumSpeed=\"{4}\" MediumSpeedVhb=\"{5}\" MediumSpeedVha=\"{6}\" NormalSpeedVhb=\"{7}\" NormalSpeedVha=\"{8}\" OutputID=\"{9}\" OutputStatus=\"{10}\" Duration=\"{11}\" ToggleTimes=\"{12}\" TurnandBreakThreshold=\"{13}\" TurnandBreakDuration=\"{14}\" AccelerateThreshold=\"{15}\" AccelerateDuration=\"{16}\" />",
					CB_HarshBehaviorMonitoringEnable_GB_GTHBM_BasicSetting.SelectedIndex, NUD_HighSpeed_GB_GTHBM_BasicSetting.Value, NUD_HighSpeedVhb_GB_GTHBM_BasicSetting.Value, NUD_HighSpeedVha_GB_GTHBM_BasicSetting.Value,
					NUD_MediumSpeed_GB_GTHBM_BasicSetting.Value, NUD_MediumSpeedVmb_GB_GTHBM_BasicSetting.Value, NUD_MediumSpeedVma_GB_GTHBM_BasicSetting.Value, NUD_LowSpeedVlb_GB_GTHBM_BasicSetting.Value, NUD_LowSpeedVla_GB_GTHBM_BasicSetting.Value,
					CB_OutputID_GB_GTHBM_OutputSetting.SelectedIndex, CB_OutputStatus_GB_GTHBM_OutputSetting.Checked ? 1 : 0, NUD_Duration_GB_GTHBM_OutputSetting.Value, NUD_ToggleTimes_GB_GTHBM_OutputSetting.Value,
					NUD_TurnandBreakThreshold_GB_GTHBM_OtherSetting.Value, NUD_TurnandBreakDuration_GB_GTHBM_OtherSetting.Value, NUD_AccelerateThreshold_GB_GTHBM_OtherSetting.Value, NUD_AccelerateDuration_GB_GTHBM_OtherSetting.Value));

				//ULG3.0透传指令
				//先找到Uart工作方式对应的命令数值
				int t_GB_GTURT_Mode = 0;
				// Maps the UART mode combo index to the written Mode value. Index 8 becomes 12;
				// indices above 1 are shifted up by 2, so 2 becomes 4 and 7 becomes 9; indices 0
				// and 1, and -1 with no selection, are written unchanged. Values 2 and 3 therefore
				// never come out of this mapping.
				if (CB_Mode_GB_GTURT_MainSetting.SelectedIndex == 8)
				{
					t_GB_GTURT_Mode = 12;
				}
				else
				{
					t_GB_GTURT_Mode = CB_Mode_GB_GTURT_MainSetting.SelectedIndex > 1 ? CB_Mode_GB_GTURT_MainSetting.SelectedIndex + 2 : CB_Mode_GB_GTURT_MainSetting.SelectedIndex;
				}
				// BaudrateIndex is the combo index plus 1, so the first baud-rate entry is written
				// as 1. Data and stop bits come from numeric controls, parity and the remaining
				// choices from combo indices, and TerminatorCharacter is the numeric control's
				// value rather than a character.
				m_streamWriter.WriteLine(string.Format("<Command Type=\"GTURT\" Mode=\"{0}\" BaudrateIndex=\"{1}\" DataBits=\"{2}\" StopBits=\"{3}\" ParityBits=\"{4}\" SleepEnable=\"{5}\" InputIDOfWakeup=\"{6}\" DigitFuelSensorType=\"{7}\" Format=\"{8}\" TerminatorCharacter=\"{9}\" Mode7Interval=\"{10}\"  Mode7Length=\"{11}\" Mode8Interval=\"{12}\" Mode8Length=\"{13}\" CANBUSDeviceType=\"{14}\" />",
					 t_GB_GTURT_Mode, CB_BaudrateIndex_GB_GTURT_MainSetting.SelectedIndex + 1, NUD_DataBits_GB_GTURT_MainSetting.Value, NUD_StopBits_GB_GTURT_MainSetting.Value, CB_ParityBits_GB_GTURT_MainSetting.SelectedIndex,
					CB_SleepEnable_GB_GTURT_MainSetting.SelectedIndex, CB_InputIDOfWakeup_GB_GTURT_MainSetting.SelectedIndex, CB_DigitFuelSensorType_GTURT_OtherSettings.SelectedIndex, CB_Format_GTURT_OtherSettings.SelectedIndex, NUD_TerminatorCharacter_GB_GTURT_OtherSetting.Value, NUD_Mode7Interval_GB_GTURT_OtherSetting.Value, NUD_Mode7Length_GB_GTURT_OtherSetting.Value, NUD_Mode8Interval_GB_GTURT_OtherSetting.Value, NUD_Mode8Length_GB_GTURT_OtherSetting.Value, CB_CANBUSDeviceType_GTURT_OtherSettings.SelectedIndex));

				//拒止干扰检测
				m_streamWriter.WriteLine(string.Format("<Command Type=\"GTJDC\" Mode=\"{0}\" SignalThreshold=\"{1}\"  JammingCellNumberThreshold=\"{2}\" EnterJammingTimerThreshold=\"{3}\" QuitJammingTimerThreshold=\"{4}\" OutputID=\"{5}\" OutputStatus=\"{6}\" Duration=\"{7}\" ToggleTimes=\"{8}\"/>",
					CB_Mode_GB_GTJDC_BasicSetting.SelectedIndex, NUD_SignalThreshold_GB_GTJDC_BasicSetting.Value, NUD_JammingCellNumThre_GB_GTJDC_BasicSetting.Value,
					NUD_EnterJammerTimerThre_GB_GTJDC_BasicSetting.Value, NUD_QuitJammingTimerThre_GB_GTJDC_BasicSetting.Value,
					CB_OutputID_GB_GTJDC_OutputSettings.SelectedIndex, CB_OutputStatus_GB_GTJDC_OutputSettings.Checked ? 1 : 0, NUD_Duration_GB_GTJDC_OutputSettings.Value, NUD_ToggleTimes_GB_GTJDC_OutputSettings.Value));

				//白名单
				m_streamWriter.WriteLine(string.Format("<Command Type=\"GTWLT\" CallFilter=\"{0}\" StartIndex=\"{1}\" EndIndex=\"{2}\"  PhoneNumberList1=\"{3}\" PhoneNumberList2=\"{4}\" PhoneNumberList3=\"{5}\" PhoneNumberList4=\"{6}\"  PhoneNumberList5=\"{7}\" PhoneNumberList6=\"{8}\" PhoneNumberList7=\"{9}\" PhoneNumberList8=\"{10}\" PhoneNumberList9=\"{11}\" PhoneNumberList10=\"{12}\"/>",
					CB_CallFilter_GB_GTWLT_MainSetting.SelectedIndex, NUD_StartIndex_GB_GTWLT_MainSetting.Value, NUD_EndIndex_GB_GTWLT_MainSetting.Value,
					SecurityElement.Escape(TB_PhoneNumber1_GB_GTHMC_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber2_GB_GTHMC_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber3_GB_GTHMC_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber4_GB_GTHMC_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber5_GB_GTHMC_PhoneNumberListSetting.Text),
					SecurityElement.Escape(TB_PhoneNumber6_GB_GTHMC_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber7_GB_GTHMC_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber8_GB_GTHMC_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber9_GB_GTHMC_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber10_GB_GTHMC_PhoneNumberListSetting.Text)));


				//RFID车辆识别设置
				m_streamWriter.WriteLine(string.Format(
					"<Command Type=\"GTIDA\" Mode=\"{0}\" StartIndex=\"{1}\" EndIndex=\"{2}\" IDNumber1=\"{3}\" IDNumber2=\"{4}\" IDNumber3=\"{5}\" IDNumber4=\"{6}\" IDNumber5=\"{7}\" IDNumber6=\"{8}\" IDNumber7=\"{9}\" IDNumber8=\"{10}\" IDNumber9=\"{11}\" IDNumber10=\"{12}\" IDNumber11=\"{13}\" IDNumber12=\"{14}\" IDNumber13=\"{15}\" IDNumber14=\"{16}\" IDNumber15=\"{17}\" IDNumber16=\"{18}\" IDNumber17=\"{19}\" IDNumber18=\"{20}\" IDNumber19=\"{21}\" IDNumber20=\"{22}\" IDNumber21=\"{23}\" IDNumber22=\"{24}\" IDNumber23=\"{25}\" IDNumber24=\"{26}\" IDNumber25=\"{27}\" IDNumber26=\"{28}\" IDNumber27=\"{29}\" IDNumber28=\"{30}\" IDNumber29=\"{31}\" IDNumber30=\"{32}\" IDNumber31=\"{33}\" IDNumber32=\"{34}\" IDNumber33=\"{35}\" IDNumber34=\"{36}\" IDNumber35=\"{37}\" IDNumber36=\"{38}\" IDNumber37=\"{39}\" IDNumber38=\"{40}\" IDNumber39=\"{41}\" IDNumber40=\"{42}\" IDNumber41=\"{43}\" IDNumber42=\"{44}\" IDNumber43=\"{45}\" IDNumber44=\"{46}\" IDNumber45=\"{47}\" IDNumber46=\"{48}\" IDNumber47=\"{49}\" IDNumber48=\"{50}\" IDNumber49=\"{51}\" IDNumber50=\"{52}\" IDNumber51=\"{53}\" IDNumber52=\"{54}\" IDNumber53=\"{55}\" IDNumber54=\"{56}\" IDNumber55=\"{57}\" IDNumber56=\"{58}\" IDNumber57=\"{59}\" IDNumber58=\"{60}\" IDNumber59=\"{61}\" IDNumber60=\"{62}\" IDNumber61=\"{63}\" IDNumber62=\"{64}\" IDNumber63=\"{65}\" IDNumber64=\"{66}\" IDNumber65=\"{67}\" IDNumber66=\"{68}\" IDNumber67=\"{69}\" IDNumber68=\"{70}\" IDNumber69=\"{71}\" IDNumber70=\"{72}\" IDNumber71=\"{73}\" IDNumber72=\"{74}\" IDNumber73=\"{75}\" IDNumber74=\"{76}\" IDNumber75=\"{77}\" IDNumber76=\"{78}\" IDNumber77=\"{79}\" IDNumber78=\"{80}\" IDNumber79=\"{81}\" IDNumber80=\"{82}\" IDNumber81=\"{83}\" IDNumber82=\"{84}\" IDNumber83=\"{85}\" IDNumber84=\"{86}\" IDNumber85=\"{87}\" IDNumber86=\"{88}\" IDNumber87=\"{89}\" IDNumber88=\"{90}\" IDNumber89=\"{91}\" IDNumber90=\"{92}\" IDNumber91=\"{93}\" IDNumber92=\"{94}\" IDNumber93=\"{95}\" IDNumber94=\"{96}\" IDNumber95=\"{97}\" IDNumber96=\"{98}\" IDNumber97=\"{99}\" IDNumber98=\"{100}\" IDNumber99=\"{101}\" IDNumber100=\"{102}\" IDNumber101=\"{103}\" IDNumber102=\"{104}\" IDNumber103=\"{105}\" IDNumber104=\"{106}\" IDNumber105=\"{107}\" IDNumber106=\"{108}\" IDNumber107=\"{109}\" IDNumber108=\"{110}\" IDNumber109=\"{111}\" IDNumber110=\"{112}\" IDNumber111=\"{113}\" IDNumber112=\"{114}\" IDNumber113=\"{115}\" IDNumber114=\"{116}\" IDNumber115=\"{117}\" IDNumber116=\"{118}\" IDNumber117=\"{119}\" IDNumber118=\"{120}\" IDNumber119=\"{121}\" IDNumber120=\"{122}\" IDNumber121=\"{123}\" IDNumber122=\"{124}\" IDNumber123=\"{125}\" IDNumber124=\"{126}\" IDNumber125=\"{127}\" IDNumber126=\"{128}\" IDNumber127=\"{129}\" IDNumber128=\"{130}\" IDNumber129=\"{131}\" IDNumber130=\"{132}\" IDNumber131=\"{133}\" IDNumber132=\"{134}\" IDNumber133=\"{135}\" IDNumber134=\"{136}\" IDNumber135=\"{137}\" IDNumber136=\"{138}\" IDNumber137=\"{139}\" IDNumber138=\"{140}\" IDNumber139=\"{141}\" IDNumber140=\"{142}\" IDNumber141=\"{143}\" IDNumber142=\"{144}\" IDNumber143=\"{145}\" IDNumber144=\"{146}\" IDNumber145=\"{147}\" IDNumber146=\"{148}\" IDNumber147=\"{149}\" IDNumber148=\"{150}\" IDNumber149=\"{151}\" IDNumber150=\"{152}\" IDNumber151=\"{153}\" IDNumber152=\"{154}\" IDNumber153=\"{155}\" IDNumber154=\"{156}\" IDNumber155=\"{157}\" IDNumber156=\"{158}\" IDNumber157=\"{159}\" IDNumber158=\"{160}\" IDNumber159=\"{161}\" IDNumber160=\"{162}\" IDNumber161=\"{163}\" IDNumber162=\"{164}\" IDNumber163=\"{165}\" IDNumber164=\"{166}\" IDNumber165=\"{167}\" IDNumber166=\"{168}\" IDNumber167=\"{169}\" IDNumber168=\"{170}\" IDNumber169=\"{171}\" IDNumber170=\"{172}\" IDNumber171=\"{173}\" IDNumber172=\"{174}\" IDNumber173=\"{175}\" IDNumber174=\"{176}\" IDNumber175=\"{177}\" IDNumber176=\"{178}\" IDNumber177=\"{179}\" IDNumber178=\"{180}\" IDNumber179=\"{181}\" IDNumber180=\"{182}\" IDNumber181=\"{183}\" IDNumber182=\"{184}\" IDNumber183=\"{185}\" IDNumber184=\"{186}\" IDNumber185=\"{187}\" IDNumber186=\"{188}\" IDNumber187=\"{189}\" IDNumber188=\"{190}\" IDNumber189=\"{191}\" IDNumber190=\"{192}\" IDNumber191=\"{193}\" IDNumber192=\"{194}\" IDNumber193=\"{195}\" IDNumber194=\"{196}\" IDNumber195=\"{197}\" IDNumber196=\"{198}\" IDNumber197=\"{199}\" IDNumber198=\"{200}\" IDNumber199=\"{201}\" IDNumber200=\"{202}\" IDNumber201=\"{203}\" IDNumber202=\"{204}\" IDNumber203=\"{205}\" IDNumber204=\"{206}\" IDNumber205=\"{207}\" IDNumber206=\"{208}\" IDNumber207=\"{209}\" IDNumber208=\"{210}\" IDNumber209=\"{211}\" IDNumber210=\"{212}\" IDNumber211=\"{213}\" IDNumber212=\"{214}\" IDNumber213=\"{215}\" IDNumber214=\"{216}\" IDNumber215=\"{217}\" IDNumber216=\"{218}\" IDNumber217=\"{219}\" IDNumber218=\"{220}\" IDNumber219=\"{221}\" IDNumber220=\"{222}\" IDNumber221=\"{223}\" IDNumber222=\"{224}\" IDNumber223=\"{225}\" IDNumber224=\"{226}\" IDNumber225=\"{227}\" IDNumber226=\"{228}\" IDNumber227=\"{229}\" IDNumber228=\"{230}\" IDNumber229=\"{231}\" IDNumber230=\"{232}\" IDNumber231=\"{233}\" IDNumber232=\"{234}\" IDNumber233=\"{235}\" IDNumber234=\"{236}\" IDNumber235=\"{237}\" IDNumber236=\"{238}\" IDNumber237=\"{239}\" IDNumber238=\"{240}\" IDNumber239=\"{241}\" IDNumber240=\"{242}\" IDNumber241=\"{243}\" IDNumber242=\"{244}\" IDNumber243=\"{245}\" IDNumber244=\"{246}\" IDNumber245=\"{247}\" IDNumber246=\"{248}\" IDNumber247=\"{249}\" IDNumber248=\"{250}\" IDNumber249=\"{251}\" IDNumber250=\"{252}\" TimeoutAfterIgnitionOff=\"{253}\" ReportMode=\"{254}\" IDValidityTime=\"{255}\"   OutputID=\"{256}\" OutputStatus=\"{257}\" Duration=\"{258}\" ToggleTimes=\"{259}\"/>", 
					CB_Mode_GB_GTIDA_MainSettings.SelectedIndex, NUD_StartIndex_GB_GTIDA_MainSettings.Value, NUD_EndIndex_GB_GTIDA_MainSettings.Value,
					SecurityElement.Escape(TB_PhoneNumber1_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber2_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber3_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber4_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber5_GB_GTIDA_PhoneNumberListSetting.Text),
					SecurityElement.Escape(TB_PhoneNumber6_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber7_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber8_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber9_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber10_GB_GTIDA_PhoneNumberListSetting.Text),
					SecurityElement.Escape(TB_PhoneNumber11_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber12_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber13_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber14_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber15_GB_GTIDA_PhoneNumberListSetting.Text),
					SecurityElement.Escape(TB_PhoneNumber16_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber17_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber18_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber19_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber20_GB_GTIDA_PhoneNumberListSetting.Text),
					SecurityElement.Escape(TB_PhoneNumber21_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber22_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber23_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber24_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber25_GB_GTIDA_PhoneNumberListSetting.Text),
					SecurityElement.Escape(TB_PhoneNumber26_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber27_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber28_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber29_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber30_GB_GTIDA_PhoneNumberListSetting.Text),
					SecurityElement.Escape(TB_PhoneNumber31_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber32_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber33_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber34_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber35_GB_GTIDA_PhoneNumberListSetting.Text),
					SecurityElement.Escape(TB_PhoneNumber36_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber37_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber38_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber39_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber40_GB_GTIDA_PhoneNumberListSetting.Text),
					SecurityElement.Escape(TB_PhoneNumber41_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber42_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber43_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber44_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber45_GB_GTIDA_PhoneNumberListSetting.Text),
					SecurityElement.Escape(TB_PhoneNumber46_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber47_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber48_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber49_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber50_GB_GTIDA_PhoneNumberListSetting.Text),
					SecurityElement.Escape(TB_PhoneNumber51_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber52_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber53_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber54_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber55_GB_GTIDA_PhoneNumberListSetting.Text),
					SecurityElement.Escape(TB_PhoneNumber56_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber57_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber58_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber59_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber60_GB_GTIDA_PhoneNumberListSetting.Text),
					SecurityElement.Escape(TB_PhoneNumber61_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber62_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber63_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber64_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber65_GB_GTIDA_PhoneNumberListSetting.Text),
					SecurityElement.Escape(TB_PhoneNumber66_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber67_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber68_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber69_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber70_GB_GTIDA_PhoneNumberListSetting.Text),
					SecurityElement.Escape(TB_PhoneNumber71_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber72_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber73_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber74_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber75_GB_GTIDA_PhoneNumberListSetting.Text),
					SecurityElement.Escape(TB_PhoneNumber76_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber77_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber78_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber79_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber80_GB_GTIDA_PhoneNumberListSetting.Text),
					SecurityElement.Escape(TB_PhoneNumber81_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber82_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber83_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber84_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber85_GB_GTIDA_PhoneNumberListSetting.Text),
					SecurityElement.Escape(TB_PhoneNumber86_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber87_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber88_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber89_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber90_GB_GTIDA_PhoneNumberListSetting.Text),
					SecurityElement.Escape(TB_PhoneNumber91_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber92_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber93_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber94_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber95_GB_GTIDA_PhoneNumberListSetting.Text),
					SecurityElement.Escape(TB_PhoneNumber96_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber97_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber98_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber99_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber100_GB_GTIDA_PhoneNumberListSetting.Text),
					SecurityElement.Escape(TB_PhoneNumber101_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber102_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber103_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber104_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber105_GB_GTIDA_PhoneNumberListSetting.Text),
					SecurityElement.Escape(TB_PhoneNumber106_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber107_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber108_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber109_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber110_GB_GTIDA_PhoneNumberListSetting.Text),
					SecurityElement.Escape(TB_PhoneNumber111_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber112_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber113_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber114_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber115_GB_GTIDA_PhoneNumberListSetting.Text),
					SecurityElement.Escape(TB_PhoneNumber116_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber117_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber118_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber119_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber120_GB_GTIDA_PhoneNumberListSetting.Text),
					SecurityElement.Escape(TB_PhoneNumber121_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber122_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber123_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber124_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber125_GB_GTIDA_PhoneNumberListSetting.Text),
					SecurityElement.Escape(TB_PhoneNumber126_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber127_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber128_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber129_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber130_GB_GTIDA_PhoneNumberListSetting.Text),
					SecurityElement.Escape(TB_PhoneNumber131_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber132_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber133_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber134_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber135_GB_GTIDA_PhoneNumberListSetting.Text),
					SecurityElement.Escape(TB_PhoneNumber136_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber137_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber138_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber139_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber140_GB_GTIDA_PhoneNumberListSetting.Text),
					SecurityElement.Escape(TB_PhoneNumber141_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber142_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber143_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber144_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber145_GB_GTIDA_PhoneNumberListSetting.Text),
					SecurityElement.Escape(TB_PhoneNumber146_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber147_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber148_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber149_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber150_GB_GTIDA_PhoneNumberListSetting.Text),
					SecurityElement.Escape(TB_PhoneNumber151_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber152_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber153_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber154_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber155_GB_GTIDA_PhoneNumberListSetting.Text),
					SecurityElement.Escape(TB_PhoneNumber156_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber157_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber158_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber159_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber160_GB_GTIDA_PhoneNumberListSetting.Text),
					SecurityElement.Escape(TB_PhoneNumber161_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber162_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber163_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber164_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber165_GB_GTIDA_PhoneNumberListSetting.Text),
					SecurityElement.Escape(TB_PhoneNumber166_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber167_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber168_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber169_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber170_GB_GTIDA_PhoneNumberListSetting.Text),
					SecurityElement.Escape(TB_PhoneNumber171_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber172_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber173_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber174_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber175_GB_GTIDA_PhoneNumberListSetting.Text),
					SecurityElement.Escape(TB_PhoneNumber176_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber177_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber178_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber179_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber180_GB_GTIDA_PhoneNumberListSetting.Text),
					SecurityElement.Escape(TB_PhoneNumber181_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber182_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber183_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber184_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber185_GB_GTIDA_PhoneNumberListSetting.Text),
					SecurityElement.Escape(TB_PhoneNumber186_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber187_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber188_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber189_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber190_GB_GTIDA_PhoneNumberListSetting.Text),
					SecurityElement.Escape(TB_PhoneNumber191_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber192_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber193_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber194_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber195_GB_GTIDA_PhoneNumberListSetting.Text),
					SecurityElement.Escape(TB_PhoneNumber196_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber197_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber198_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber199_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber200_GB_GTIDA_PhoneNumberListSetting.Text),
					SecurityElement.Escape(TB_PhoneNumber201_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber202_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber203_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber204_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber205_GB_GTIDA_PhoneNumberListSetting.Text),
					SecurityElement.Escape(TB_PhoneNumber206_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber207_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber208_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber209_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber210_GB_GTIDA_PhoneNumberListSetting.Text),
					SecurityElement.Escape(TB_PhoneNumber211_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber212_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber213_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber214_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber215_GB_GTIDA_PhoneNumberListSetting.Text),
					SecurityElement.Escape(TB_PhoneNumber216_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber217_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber218_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber219_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber220_GB_GTIDA_PhoneNumberListSetting.Text),
					SecurityElement.Escape(TB_PhoneNumber221_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber222_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber223_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber224_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber225_GB_GTIDA_PhoneNumberListSetting.Text),
					SecurityElement.Escape(TB_PhoneNumber226_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber227_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber228_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber229_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber230_GB_GTIDA_PhoneNumberListSetting.Text),
					SecurityElement.Escape(TB_PhoneNumber231_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber232_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber233_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber234_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber235_GB_GTIDA_PhoneNumberListSetting.Text),
					SecurityElement.Escape(TB_PhoneNumber236_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber237_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber238_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber239_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber240_GB_GTIDA_PhoneNumberListSetting.Text),
					SecurityElement.Escape(TB_PhoneNumber241_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber242_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber243_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber244_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber245_GB_GTIDA_PhoneNumberListSetting.Text),
					SecurityElement.Escape(TB_PhoneNumber246_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber247_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber248_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber249_GB_GTIDA_PhoneNumberListSetting.Text), SecurityElement.Escape(TB_PhoneNumber250_GB_GTIDA_PhoneNumberListSetting.Text),
					NUD_TimeoutAfterIgnitionOff_GB_GTIDA_MainSettings.Value, CB_ReportMode_GB_GTIDA_MainSettings.SelectedIndex, NUD_IDValidityTime_GB_GTIDA_MainSettings.Value, CB_OutputID_GB_GTIDA_OutputSettings.SelectedIndex, CB_OutputStatus_GB_GTIDA_OutputSettings.Checked ? 1 : 0,
					NUD_Duration_GB_GTIDA_OutputSettings.Value, NUD_ToggleTimes_GB_GTIDA_OutputSettings.Value));

				//硬件相关
					int t_GB_GTHRM_ACKMask = 0;
					// Each GTHRM mask below uses the same bit-per-checked-item loop. Each mask
					// resets its own accumulator and bitValue first, so a bit from one list
					// cannot leak into the next.
					bitValue = 0;
					CheckedListBox.ObjectCollection t_GB_GTHRM_ACKMask_Items = CLB_ACKMask_GB_GTHRM_MaskSettings.Items;
					for (int i = 0; i < t_GB_GTHRM_ACKMask_Items.Count; i++)
					{
						if (CLB_ACKMask_GB_GTHRM_MaskSettings.GetItemChecked(i))
							bitValue = 1 << i;
						t_GB_GTHRM_ACKMask |= bitValue;
					}
					int t_GB_GTHRM_ResponseMask = 0;
					bitValue = 0;
					CheckedListBox.ObjectCollection t_GB_GTHRM_ResponseMask_Items = CLB_ResponseMask_GB_GTHRM_MaskSettings.Items;
					for (int i = 0; i < t_GB_GTHRM_ResponseMask_Items.Count; i++)
					{
						if (CLB_ResponseMask_GB_GTHRM_MaskSettings.GetItemChecked(i))
							bitValue = 1 << i;
						t_GB_GTHRM_ResponseMask |= bitValue;
					}
					int t_GB_GTHRM_EventMask = 0;
					bitValue = 0;
					CheckedListBox.ObjectCollection t_GB_GTHRM_EventMask_Items = CLB_EventMask_GB_GTHRM_MaskSettings.Items;
					for (int i = 0; i < t_GB_GTHRM_EventMask_Items.Count; i++)
					{
						if (CLB_EventMask_GB_GTHRM_MaskSettings.GetItemChecked(i))
							bitValue = 1 << i;
						t_GB_GTHRM_EventMask |= bitValue;
					}
					int t_GB_GTHRM_InformationMask = 0;
					bitValue = 0;
					CheckedListBox.ObjectCollection t_GB_GTHRM_InformationMask_Items = CLB_InformationMask_GB_GTHRM_MaskSettings.Items;
					for (int i = 0; i < t_GB_GTHRM_InformationMask_Items.Count; i++)
					{
						if (CLB_InformationMask_GB_GTHRM_MaskSettings.GetItemChecked(i))
							bitValue = 1 << i;
						t_GB_GTHRM_InformationMask |= bitValue;
					}
					int t_GB_GTHRM_HBDMask = 0;
					bitValue = 0;
					CheckedListBox.ObjectCollection t_GB_GTHRM_HBDMask_Items = CLB_HBDMask_GB_GTHRM_MaskSettings.Items;
					for (int i = 0; i < t_GB_GTHRM_HBDMask_Items.Count; i++)
					{
						if (CLB_HBDMask_GB_GTHRM_MaskSettings.GetItemChecked(i))
							bitValue = 1 << i;
						t_GB_GTHRM_HBDMask |= bitValue;
					}
					int t_GB_GTHRM_ExpandINFMask = 0;
					bitValue = 0;
					CheckedListBox.ObjectCollection t_GB_GTHRM_ExpandINFMask_Items = CLB_ExpandINFMask_GTHRM.Items;
					for (int i = 0; i < t_GB_GTHRM_ExpandINFMask_Items.Count; i++)
					{
						if (CLB_ExpandINFMask_GTHRM.GetItemChecked(i))
							bitValue = 1 << i;
						t_GB_GTHRM_ExpandINFMask |= bitValue;
					}
					int t_GB_GTHRM_DATMask = 0;
					bitValue = 0;
					CheckedListBox.ObjectCollection t_GB_GTHRM_DATMask_Items = CLB_DATMask_GTHRM.Items;
					for (int i = 0; i < t_GB_GTHRM_DATMask_Items.Count; i++)
					{
						if (CLB_DATMask_GTHRM.GetItemChecked(i))
							bitValue = 1 << i;
						t_GB_GTHRM_DATMask |= bitValue;
					}
					int t_GB_GTHRM_CrashDataPacket = 0;
					bitValue = 0;
					CheckedListBox.ObjectCollection t_GB_GTHRM_CrashDataPacket_Items = CLB_CrashDataPacket_GTHRM.Items;
					for (int i = 0; i < t_GB_GTHRM_CrashDataPacket_Items.Count; i++)
					{
						if (CLB_CrashDataPacket_GTHRM.GetItemChecked(i))
							bitValue = 1 << i;
						t_GB_GTHRM_CrashDataPacket |= bitValue;
					}
					int t_GB_GTHRM_CANMask = 0;
					bitValue = 0;
					CheckedListBox.ObjectCollection t_GB_GTHRM_CANMask_Items = CLB_CANMask_GTHRM.Items;
					for (int i = 0; i < t_GB_GTHRM_CANMask_Items.Count; i++)
					{
						if (CLB_CANMask_GTHRM.GetItemChecked(i))
							bitValue = 1 << i;
						t_GB_GTHRM_CANMask |= bitValue;
					}


					// GTHRM gathers the nine masks built above, each written in uppercase hex
					// without padding; a list with nothing checked, or no items at all, yields
					// "0". Attribute order here matches the format placeholders 0 to 8.
					m_streamWriter.WriteLine(string.Format("<Command Type=\"GTHRM\" ACKMask=\"{0}\" ResponseMask=\"{1}\" EventMask=\"{2}\" InformationMask=\"{3}\" HBDMask=\"{4}\" ExpandINFMask=\"{5}\" DATMask=\"{6}\" CrashDataPacket=\"{7}\" CANMask=\"{8}\" />",
						t_GB_GTHRM_ACKMask.ToString("X"), t_GB_GTHRM_ResponseMask.ToString("X"), t_GB_GTHRM_EventMask.ToString("X"), t_GB_GTHRM_InformationMask.ToString("X"),
						t_GB_GTHRM_HBDMask.ToString("X"), t_GB_GTHRM_ExpandINFMask.ToString("X"), t_GB_GTHRM_DATMask.ToString("X"), t_GB_GTHRM_CrashDataPacket.ToString("X"), t_GB_GTHRM_CANMask.ToString("X")));

					// A single GTSSR element: the mode is a combo index and the four timing and
					// speed values come from numeric controls, LongStop included.
					m_streamWriter.WriteLine(string.Format("<Command Type=\"GTSSR\" Mode=\"{0}\" TimeToStop=\"{1}\" TimeToStart=\"{2}\" StartSpeed=\"{3}\" LongStop=\"{4}\" />",
						CB_Mode_GB_GTSSR_MainSetting.SelectedIndex, NUD_TimeToStop_GB_GTSSR_MainSettings.Value, NUD_TimeToStart_GB_GTSSR_MainSettings.Value, NUD_StartSpeed_GB_GTSSR_MainSettings.Value, this.NUM_LongStop_GTSSR.Value));

					// GTJBS mixes types: Mode, Output1InitState and NeedJudgeMontionSensor are
					// combo indices, CheckSpeed and EnableSiren are 1 or 0, and the timers and
					// speed limit are numeric control values. Placeholders 0 to 9 follow the
					// argument order.
					m_streamWriter.WriteLine(string.Format("<Command Type=\"GTJBS\" Mode=\"{0}\" SirenUpTimer=\"{1}\" SirenDownTimer=\"{2}\" CutFuelTimer=\"{3}\" CheckSpeed=\"{4}\" SpeedLimit=\"{5}\" Output1InitState=\"{6}\" NeedJudgeMontionSensor=\"{7}\" GPSTimeoutTimer=\"{8}\" EnableSiren=\"{9}\" />",
						CB_Mode_GB_GTJBS_MainSettings.SelectedIndex, NUD_SirenUpTimer_GB_GTJBS_MainSettings.Value, NUD_SirenDownTimer_GB_GTJBS_MainSettings.Value, NUD_CutFuelTimer_GB_GTJBS_MainSettings.Value,
						CB_CheckSpeed_GB_GTJBS_MainSettings.Checked ? 1 : 0, NUD_SpeedLimit_GB_GTJBS_MainSettings.Value, CB_Output1InitState_GB_GTJBS_MainSettings.SelectedIndex, COB_NeedJudgeMontionSensor_GTJBS.SelectedIndex, NUM_GPSTimeoutTimer_GTJBS.Value, CB_EnableSiren_GB_GTJBS_MainSettings.Checked ? 1 : 0));

					// The attribute names written here are OutStatus and Toggle, not the
					// OutputStatus and ToggleTimes names used by other elements, so anything
					// matching names across elements has to treat GTACD separately.
					m_streamWriter.WriteLine(string.Format("<Command Type=\"GTACD\" IButtonTimer=\"{0}\" OutputID=\"{1}\" OutStatus=\"{2}\" Duration=\"{3}\" Toggle=\"{4}\" TemperatureTimer=\"{5}\"/>",
						NUD_IButtonTimer_GB_GTACD_MainSettings.Value, CB_OutputID_GB_GTACD_MainSettings.SelectedIndex, CB_OutputStatus_GB_GTACD_OutputSettings.Checked ? 1 : 0, NUD_Duration_GB_GTACD_MainSettings.Value, NUD_ToggleTimer_GB_GTACD_OutputSettings.Value, NUD_TemperatureTimer_GB_GTACD_MainSettings.Value));

					// ExUnsolicitedEnable is 1 or 0 and ExFilterFactor is a combo index; the other
					// four values come straight from numeric controls.
					m_streamWriter.WriteLine(string.Format("<Command Type=\"GTEFS\" ExFullValue=\"{0}\" ExFuelSensorDelay=\"{1}\" ExFuelLostAlarm=\"{2}\" ExUnsolicitedEnable=\"{3}\" ExDetectFrequency=\"{4}\" ExFilterFactor =\"{5}\" />",
						NUD_ExFullValue_GTEFS_MainSettings.Value, NUD_ExFuelSensorDelay_GTEFS_MainSettings.Value, NUD_ExFuelLostAlarm_GB_GTEFS_MainSettings.Value, CB_ExUnsolicitedEnable_GB_GTEFS_MainSettings.Checked ? 1 : 0, NUD_ExDetectFrequency_GB_GTEFS_MainSettings.Value, COB_ExFilterFactor_GTEFS.SelectedIndex));
					// Packs the checked items of the GTPSD list into a mask, item i to bit i,
					// after resetting bitValue; the result is written in hex as the Mask attribute
					// of the element that follows.
					int t_GB_GTPSD_Mask = 0;
					bitValue = 0;
					CheckedListBox.ObjectCollection t_GB_GTPSD_Mask_Items = CLB_Mask_GB_GTPSD_MaskSettings.Items;
					for (int i = 0; i < t_GB_GTPSD_Mask_Items.Count; i++)
					{
						if (CLB_Mask_GB_GTPSD_MaskSettings.GetItemChecked(i))
							bitValue = 1 << i;
						t_GB_GTPSD_Mask |= bitValue;
					}
					m_streamWriter.WriteLine(string.Format("<Command Type=\"GTPDS\" Mode=\"{0}\" Mask=\"{1}\"/>", CB_Mode_GB_GTPDS_MainSettings.SelectedIndex, t_GB_GTPSD_Mask.ToString("X")));

					#region 报警激活指令

					// The output combo index is mapped to the written OutputID: index 1 becomes 2
					// and index 2 becomes 3. Index 0, no selection and any higher index all give
					// 0, so 1 is never written.
					int outputID = 0;
					if (COB_OutputID_GTBZA.SelectedIndex == 1)
						outputID = 2;
					else if (COB_OutputID_GTBZA.SelectedIndex == 2)
						outputID = 3;
					else
						outputID = 0;

					// Four alarm groups share one element; each contributes a status as 1 or 0
					// plus a duration and a toggle count, with the group number as the attribute
					// suffix and placeholders 1 to 12 taken three per group.
					m_streamWriter.WriteLine(string.Format("<Command Type=\"GTBZA\" OutputID=\"{0}\" Alarm1Status=\"{1}\" Duration1=\"{2}\" ToggleTimes1=\"{3}\" Alarm2Status=\"{4}\" Duration2=\"{5}\" ToggleTimes2=\"{6}\" Alarm3Status=\"{7}\" Duration3=\"{8}\" ToggleTimes3=\"{9}\" Alarm4Status=\"{10}\" Duration4=\"{11}\" ToggleTimes4=\"{12}\" />",
						outputID,
						CB_Alarm1Status_GTBZA.Checked ? 1 : 0, NUM_Duration1_GTBZA.Value, NUM_ToggleTimes1_GTBZA.Value,
						CB_Alarm2Status_GTBZA.Checked ? 1 : 0, NUM_Duration2_GTBZA.Value, NUM_ToggleTimes2_GTBZA.Value,
						CB_Alarm3Status_GTBZA.Checked ? 1 : 0, NUM_Duration3_GTBZA.Value, NUM_ToggleTimes3_GTBZA.Value,
						CB_Alarm4Status_GTBZA.Checked ? 1 : 0, NUM_Duration4_GTBZA.Value, NUM_ToggleTimes4_GTBZA.Value));
					#endregion end报警激活指令

					// GTSPA writes a mode index and four threshold groups. Each group has a speed
					// threshold, validity and alarm type, all read from numeric controls, so
					// AlarmType is a number rather than a combo index.
					m_streamWriter.WriteLine(string.Format("<Command Type=\"GTSPA\" Mode=\"{0}\" SpeedThreshold1=\"{1}\" Validity1=\"{2}\" AlarmType1=\"{3}\" SpeedThreshold2=\"{4}\" Validity2=\"{5}\" AlarmType2=\"{6}\" SpeedThreshold3=\"{7}\" Validity3=\"{8}\" AlarmType3=\"{9}\" SpeedThreshold4=\"{10}\" Validity4=\"{11}\" AlarmType4=\"{12}\" />",
						COB_Mode_GTSPA.SelectedIndex, NUM_SpeedThreshold1_GTSPA.Value, NUM_Validity1_GTSPA.Value, NUM_AlarmType1_GTSPA.Value,
						NUM_SpeedThreshold2_GTSPA.Value, NUM_Validity2_GTSPA.Value, NUM_AlarmType2_GTSPA.Value, NUM_SpeedThreshold3_GTSPA.Value, NUM_Validity3_GTSPA.Value, NUM_AlarmType3_GTSPA.Value, NUM_SpeedThreshold4_GTSPA.Value, NUM_Validity4_GTSPA.Value, NUM_AlarmType4_GTSPA.Value));
					// The GTUDT event mask and report-composition mask below are each built from
					// their own checked list with a fresh accumulator and a reset bitValue, and
					// are written in hex.
					int t_GB_GTUDT_EventMask = 0;
					bitValue = 0;
					CheckedListBox.ObjectCollection t_GB_GTUDT_EventMask_Items = CLB_EventMask_GB_GTUDT_MaskSettings.Items;
					for (int i = 0; i < t_GB_GTUDT_EventMask_Items.Count; i++)
					{
						if (CLB_EventMask_GB_GTUDT_MaskSettings.GetItemChecked(i))
							bitValue = 1 << i;
						t_GB_GTUDT_EventMask |= bitValue;
					}
					int t_GB_GTUDT_ReportComposition = 0;
					bitValue = 0;
					CheckedListBox.ObjectCollection t_GB_GTUDT_ReportComposition_Items = CLB_ReportCompositionMask_GB_GTUDT_MaskSettings.Items;
					for (int i = 0; i < t_GB_GTUDT_ReportComposition_Items.Count; i++)
					{
						if (CLB_ReportCompositionMask_GB_GTUDT_MaskSettings.GetItemChecked(i))
							bitValue = 1 << i;
						t_GB_GTUDT_ReportComposition |= bitValue;
					}
					// IGFSendEnable is the state of a check box written as 1 or 0, and
					// IGNSendInterval the numeric value; both masks are the hex strings built just
					// above.
					m_streamWriter.WriteLine(string.Format("<Command Type=\"GTUDT\" Mode=\"{0}\" IGNSendInterval=\"{1}\" IGFSendEnable=\"{2}\" EventMask=\"{3}\" ReportComposition=\"{4}\" />",
						CB_Mode_GB_GTUDT_MainSettings.SelectedIndex, NUD_IgnSendInterval_GTUDT_MainSetting.Value, CHB_IgnSendEnable_GTUDT_MainSetting.Checked ? 1 : 0, t_GB_GTUDT_EventMask.ToString("X"), t_GB_GTUDT_ReportComposition.ToString("X")));

					//温度传感器参数配置
					string t_GB_GTTMP_SensorSetting = null;
					// Temperature sensor slots are flattened into one GTTMP element, as with
					// geofences. The accumulator starts as null; the first += yields the formatted
					// text, and if the array is empty the element is written with only its Type
					// attribute.
					for (int t_TMPId = 0; t_TMPId < READDATA_GTTMP_ITEM_LIST.Length; t_TMPId++)
					{
						READDATA_GTTMP_ITEM t_item = READDATA_GTTMP_ITEM_LIST[t_TMPId];
						if (t_item != null)
						{
							// These fragments start with a space but have no trailing one, which
							// is enough to keep consecutive slots separated. Ten attributes per
							// slot carry the slot index as a suffix; OutputStatus is written as 1
							// or 0.
							t_GB_GTTMP_SensorSetting += string.Format(" Mode{0}=\"{1}\" SensorID{0}=\"{2}\" LowTmp{0}=\"{3}\" HighTmp{0}=\"{4}\" Validity{0}=\"{5}\" SendInterval{0}=\"{6}\" OutputID{0}=\"{7}\" OutputStatus{0}=\"{8}\" Duration{0}=\"{9}\" ToggleTimes{0}=\"{10}\""
								, t_TMPId, t_item.mode, t_item.sensorID, t_item.lowTmp, t_item.highTmp, t_item.validity, t_item.sendInterval, t_item.outputID, t_item.outputStatus ? 1 : 0, t_item.duration, t_item.toggleTimes);
						}
						else
						{
							// A null slot writes Mode 0, an empty SensorID, both temperature
							// limits 0, Validity 2, SendInterval 10 and every output field 0.
							t_GB_GTTMP_SensorSetting += string.Format(" Mode{0}=\"{1}\" SensorID{0}=\"{2}\" LowTmp{0}=\"{3}\" HighTmp{0}=\"{4}\" Validity{0}=\"{5}\" SendInterval{0}=\"{6}\" OutputID{0}=\"{7}\" OutputStatus{0}=\"{8}\" Duration{0}=\"{9}\" ToggleTimes{0}=\"{10}\""
								, t_TMPId, 0, "", 0, 0, 2, 10, 0, 0, 0, 0);
						}
					}
					m_streamWriter.WriteLine(string.Format("<Command Type=\"GTTMP\" {0}/>", t_GB_GTTMP_SensorSetting));

					//油位传感器校准
					string t_GB_GTFSC_Setting = null;
					// Fuel calibration tables are flattened into one GTFSC element, but unlike the
					// other slot lists the attribute count per table varies: five fixed attributes
					// followed by one Value and one Percent pair for each node.
					for (int t_FSCId = 0; t_FSCId < READDATA_GTFSC_ITEM_LIST.Length; t_FSCId++)
					{
						READDATA_GTFSC_ITEM t_item = READDATA_GTFSC_ITEM_LIST[t_FSCId];
						if (t_item != null)
						{
							t_GB_GTFSC_Setting += string.Format(" TableID{0}=\"{1}\" SensorType{0}=\"{2}\" Enable{0}=\"{3}\" MaxTankVolume{0}=\"{4}\" NumOfNode{0}=\"{5}\" ", t_FSCId, t_item.tableID, t_item.sensorType, t_item.enable ? 1 : 0, t_item.maxTankVolume, t_item.numOfNode);
							// The loop reads node[0] to node[numOfNode − 1], so an item's node
							// array must hold at least numOfNode entries; with numOfNode 0 no pair
							// is written.
							for (int i = 0; i < t_item.numOfNode; i++)
							{
								// Node attribute names join the table index and the node index
								// with no separator, so table 1, node 2 gives Value12 and
								// Percent12.
								t_GB_GTFSC_Setting += string.Format("Value{0}{1}=\"{2}\" Percent{0}{1}=\"{3}\" ", t_FSCId, i, t_item.node[i].value, t_item.node[i].percent);
							}
						}
						else
						{
							// A null slot writes TableID equal to the slot index, SensorType 20,
							// Enable 0, MaxTankVolume 100 and NumOfNode 0, so no Value or Percent
							// pairs follow it.
							t_GB_GTFSC_Setting += string.Format(" TableID{0}=\"{1}\" SensorType{0}=\"{2}\" Enable{0}=\"{3}\" MaxTankVolume{0}=\"{4}\" NumOfNode{0}=\"{5}\" ", t_FSCId, t_FSCId, 20, 0, 100, 0);
						}
					}
					m_streamWriter.WriteLine(string.Format("<Command Type=\"GTFSC\" {0}/>", t_GB_GTFSC_Setting));

					//云台设置
					int t_GB_GTCMS_MaskSettings = 0;
					// Camera attribute mask, packed item i to bit i like the other lists and
					// written in hex as AttributeMask.
					bitValue = 0;
					CheckedListBox.ObjectCollection t_GB_GTCMS_MaskSettings_items = CLB_AttributeMask_GB_GTCMS_MaskSettings.Items;
					for (int i = 0; i < t_GB_GTCMS_MaskSettings_items.Count; i++)
					{
						if (CLB_AttributeMask_GB_GTCMS_MaskSettings.GetItemChecked(i))
							bitValue = 1 << i;
						t_GB_GTCMS_MaskSettings |= bitValue;
					}

					// CameraID and DigitalInputID are combo indices here, unlike GTOWH and GTDOG,
					// which write the selected item's text for their input id. Photo count,
					// interval, compression and resolution come from numeric controls.
					m_streamWriter.WriteLine(string.Format("<Command Type=\"GTCMS\" CameraID=\"{0}\"  Number=\"{1}\" Interval=\"{2}\" PhotoCompressionRatio=\"{3}\" PhotoResolution=\"{4}\"  DigitalInputID=\"{5}\"  AttributeMask=\"{6}\"  OutputID=\"{7}\"  OutputStatus=\"{8}\"  Duration=\"{9}\"  ToggleTimes=\"{10}\" />",
						this.CB_CameraID_GB_GTCMS_MainSettings.SelectedIndex, this.NUD_Number_GB_GTCMS_MainSettings.Value, this.NUD_Interval_GB_GTCMS_MainSettings.Value, this.NUD_PhotoCompressionRatio_GB_GTCMS_MainSettings.Value, this.NUD_PhotoResolution_GB_GTCMS_MainSettings.Value,
						this.CB_DigitalInputID_GB_GTCMS_MainSettings.SelectedIndex, t_GB_GTCMS_MaskSettings.ToString("X"), this.CB_OutputID_GB_GTCMS_OutputSettings.SelectedIndex, this.CB_OutputStatus_GB_GTCMS_OutputSetting.Checked ? 1 : 0, this.NUD_Duration_GB_GTCMS_OutputSettings.Value, this.NUD_ToggleTimes_GB_GTCMS_OutputSettings.Value));

					// GTTAP carries only the camera index and a photo resolution, read from its
					// own pair of controls, separate from the GTCMS ones.
					m_streamWriter.WriteLine(string.Format("<Command Type=\"GTTAP\" CameraID=\"{0}\"  PhotoResolution=\"{1}\" />", this.CB_CameraID_GB_GTTAP_MainSettings.SelectedIndex, this.NUD_PhotoResolution_GB_GTTAP_MainSettings.Value));

					//GTMUT

					int t_mode_value = this.CB_Mode_GB_GTMUT_MainSettings.SelectedIndex;
					// Maps the mode combo index to the written Mode: index 2 becomes 11 and 3
					// becomes 12, while 0, 1, -1 and any higher index are written unchanged.
					if (t_mode_value == 2)
					{
						t_mode_value = 11;
					}
					else if (t_mode_value == 3)
					{
						t_mode_value = 12;
					}
					// As with GTURT, the baud-rate combo index is written plus 1, so the first
					// entry is 1; parity and sleep control are combo indices.
					m_streamWriter.WriteLine(string.Format("<Command Type=\"GTMUT\" Mode=\"{0}\" BaudRate=\"{1}\" DataBits=\"{2}\" StopBits=\"{3}\" ParityBits=\"{4}\" SleepControl=\"{5}\" />",
							t_mode_value, this.CB_BaudrateIndex_GB_GTMUT_MainSetting.SelectedIndex + 1, this.NUD_DataBits_GB_GTMUT_MainSetting.Value, this.NUD_StopBits_GB_GTMUT_MainSetting.Value, this.CB_ParityBits_GB_GTMUT_MainSetting.SelectedIndex, this.CB_Sleep_GB_GTMUT_MainSettings.SelectedIndex));

					// A single GTCRA element: mode and ReportACC are combo indices, sensitivity
					// and the output duration and toggles are numeric values, and OutputStatus is
					// 1 or 0.
					m_streamWriter.WriteLine(string.Format("<Command Type=\"GTCRA\" Mode=\"{0}\" Sensitivity=\"{1}\" ReportACC=\"{2}\" OutputID=\"{3}\" OutputStatus=\"{4}\" Duration=\"{5}\"  ToggleTimes=\"{6}\" />", this.CB_Mode_GB_GTCRA_MainSettings.SelectedIndex, this.NUD_Sensitivity_GB_GTCRA_MainSettings.Value,
							this.CB_ReportACC_GB_GTCRA_MainSettings.SelectedIndex,this.CB_OutputID_GB_GTCRA_OutputSettings.SelectedIndex, this.CB_OutputStatus_GB_GTCRA_OutputSettings.Checked ? 1 : 0, this.NUD_Duration_GB_GTCRA_OutputSettings.Value, this.NUD_ToggleTimes_GB_GTCRA_OutputSettings.Value));

					//人员定位
					for (int sectionIndex = 0; sectionIndex < READDATA_GTPEO_ITEM_LIST.Length; sectionIndex++)
					{
						// Unlike the earlier slot lists, GTPEO writes one Command element per slot
						// instead of flattening all slots into one element. GEOID is the slot
						// index and not a value from the item, and each element carries ten
						// longitude and latitude pairs.
						READDATA_GTPEO_ITEM t_item = READDATA_GTPEO_ITEM_LIST[sectionIndex];
						if (t_item!=null)
						{
							m_streamWriter.WriteLine(string.Format("<Command Type=\"GTPEO\" GEOID=\"{0}\" Mode=\"{1}\" Startindex=\"{2}\" Endindex=\"{3}\" Longitude1=\"{4}\" Latitude1=\"{5}\" Longitude2=\"{6}\" Latitude2=\"{7}\" Longitude3=\"{8}\" Latitude3=\"{9}\" Longitude4=\"{10}\" Latitude4=\"{11}\" Longitude5=\"{12}\" Latitude5=\"{13}\" Longitude6=\"{14}\" Latitude6=\"{15}\" Longitude7=\"{16}\" Latitude7=\"{17}\" Longitude8=\"{18}\" Latitude8=\"{19}\" Longitude9=\"{20}\" Latitude9=\"{21}\" Longitude10=\"{22}\" Latitude10=\"{23}\" CheckInterval=\"{24}\"  OutputID=\"{25}\" OutputStatus=\"{26}\" Duration=\"{27}\" ToggleTimes=\"{28}\" />",
                        sectionIndex, t_item.Mode, t_item.Startindex, t_item.Endindex, t_item.Longitude1, t_item.Latitude1, t_item.Longitude2, t_item.Latitude2, t_item.Longitude3, t_item.Latitude3, t_item.Longitude4, t_item.Latitude4, t_item.Longitude5, t_item.Latitude5, t_item.Longitude6, t_item.Latitude6, t_item.Longitude7, t_item.Latitude7, t_item.Longitude8, t_item.Latitude8, t_item.Longitude9, t_item.Latitude9, t_item.Longitude10, t_item.Latitude10, t_item.CheckInterval, t_item.OutputID, t_item.OutputStatus ? 1 : 0, t_item.Duration, t_item.ToggleTimes));
						}
						else
						{
							// A null slot still produces an element, with Mode 0, Startindex 1,
							// Endindex 3, all twenty coordinates empty and every output field 0,
							// so the file holds exactly one GTPEO element per slot.
							m_streamWriter.WriteLine(string.Format("<Command Type=\"GTPEO\" GEOID=\"{0}\" Mode=\"{1}\" Startindex=\"{2}\" Endindex=\"{3}\" Longitude1=\"{4}\" Latitude1=\"{5}\" Longitude2=\"{6}\" Latitude2=\"{7}\" Longitude3=\"{8}\" Latitude3=\"{9}\" Longitude4=\"{10}\" Latitude4=\"{11}\" Longitude5=\"{12}\" Latitude5=\"{13}\" Longitude6=\"{14}\" Latitude6=\"{15}\" Longitude7=\"{16}\" Latitude7=\"{17}\" Longitude8=\"{18}\" Latitude8=\"{19}\" Longitude9=\"{20}\" Latitude9=\"{21}\" Longitude10=\"{22}\" Latitude10=\"{23}\" CheckInterval=\"{24}\"  OutputID=\"{25}\" OutputStatus=\"{26}\" Duration=\"{27}\" ToggleTimes=\"{28}\" />",
                        sectionIndex,0,1,3, "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", 0, 0, 0, 0, 0));
						}
					}
					// Stored commands are collected with a StringBuilder into one GTCMD element.
					// The format uses argument 1, the slot index, both as the attribute suffix and
					// as the StoreCmdId value, and argument 0 for the mode; slot 2 with mode 1
					// gives Mode2="1" StoreCmdId2="2".
					StringBuilder t_GTCMD_gp = new StringBuilder();
					for (int i = 0; i < READDATA_GTCMD_ITME_LIST.Length; i++)
					{
						READDATA_GTCMD_ITME t_item = READDATA_GTCMD_ITME_LIST[i];
						if (t_item != null)
						{
							// The command string is escaped because it is free text and may
							// contain quotes or angle brackets that would otherwise end the
							// attribute early.
							t_GTCMD_gp.Append(string.Format(" Mode{1}=\"{0}\" StoreCmdId{1}=\"{1}\" CommandString{1}=\"{2}\" ", t_item.Mode,i,SecurityElement.Escape(t_item.cmdstring)));
						}
						else {
							// A null slot is written with Mode 0 and an empty CommandString,
							// keeping its StoreCmdId equal to the slot index like filled slots.
							t_GTCMD_gp.Append(string.Format(" Mode{1}=\"{0}\" StoreCmdId{1}=\"{1}\" CommandString{1}=\"{2}\" ", 0, i, ""));
							
						}
					}
					m_streamWriter.WriteLine(string.Format("<Command Type=\"GTCMD\" {0}/>",t_GTCMD_gp.ToString()));

					StringBuilder t_GTUDF_gp = new StringBuilder();
					for (int i = 0; i < READDATA_GTUDF_ITME_LIST.Length; i++)
					{
						READDATA_GTUDF_ITME t_item = READDATA_GTUDF_ITME_LIST[i];
						if (t_item!=null)
						{
							// GroupId is always the slot index, and the masks are written in hex.
							t_GTUDF_gp.Append(string.Format(" Mode{0}=\"{2}\" GroupId{0}=\"{3}\" InputIdMask{0}=\"{4}\" DebounceTime{0}=\"{5}\"  InzizoMask{0}=\"{6}\" OutzizoMask{0}=\"{7}\" StocmdIdMask{0}=\"{8}\" Stocmdack{0}=\"{9}\" ", i,i, t_item.Mode, i, t_item.InputIdMask.ToString("X"), t_item.Debouncetime, t_item.InzizoMask.ToString("X"), t_item.OutzizoMask.ToString("X"), t_item.StocmdIdMask.ToString("X"), t_item.Stocmdack));
						}
						else {
							// A null slot writes Mode 0 and every mask 0, with DebounceTime 1 as
							// the only non-zero default besides the ids.
							t_GTUDF_gp.Append(string.Format(" Mode{0}=\"{2}\" GroupId{0}=\"{3}\" InputIdMask{0}=\"{4}\" DebounceTime{0}=\"{5}\"  InzizoMask{0}=\"{6}\" OutzizoMask{0}=\"{7}\" StocmdIdMask{0}=\"{8}\" Stocmdack{0}=\"{9}\" ", i, i, 0, i,0, 1, 0, 0, 0, 0));							
						}
					}
					m_streamWriter.WriteLine(string.Format("<Command Type=\"GTUDF\" {0}/>", t_GTUDF_gp.ToString()));

					// The CAN report mask is a UInt64, so up to 64 checked items each get their
					// own bit. Unlike the GTRTO mask it is not padded: items 0 and 33 give
					// 0x200000001, written "200000001".
					UInt64 t_GTCAN_Report = 0x000000000000;
					CheckedListBox.ObjectCollection t_CANReportMask_Items = CLB_CANReportMask_GB_GTCAN_MaskSettings.Items;
					for (int i = 0; i < t_CANReportMask_Items.Count; i++)
					{
						if (CLB_CANReportMask_GB_GTCAN_MaskSettings.GetItemChecked(i))
							t_GTCAN_Report |= (((UInt64)0x01) << i);
					}
					m_streamWriter.WriteLine(string.Format("<Command Type=\"GTCAN\" Mode=\"{0}\" CANReportInterval=\"{1}\" CANReportIntervalIGF=\"{2}\" CANReportMask=\"{3}\" AdditionalEvent=\"{4}\" />",
							this.CB_Mode_GB_GTCAN_MainSettings.SelectedIndex, this.NUD_CANReportInterval_GB_GTCAN_MainSetting.Value,this.NUD_CANReportIntervalIGF_GB_GTCAN_MainSetting.Value, t_GTCAN_Report.ToString("X"), this.CB_AdditionalEvent_GB_GTCAN_MainSettings.SelectedIndex));

					// RetryTimes and ProtocolType are combo indices and Timeout a numeric value;
					// the server user name, password and URL are escaped text.
					m_streamWriter.WriteLine(string.Format("<Command Type=\"GTUFS\" RetryTimes=\"{0}\"  Timeout=\"{1}\" ProtocolType=\"{2}\" ServerUserName=\"{3}\" ServerPassword=\"{4}\" ServerURL=\"{5}\" />",
							this.CB_RetryTimes_GB_GTUFS_MainSettings.SelectedIndex, this.NUD_Timeout_GB_GTUFS_MainSettings.Value, this.CB_ProtocolType_GB_GTUFS_MainSettings.SelectedIndex, SecurityElement.Escape(this.TB_ServerUserName_GB_GTUFS_MainSettings.Text), SecurityElement.Escape(this.TB_ServerPassword_GB_GTUFS_MainSettings.Text), SecurityElement.Escape(this.TB_ServerURL_GB_GTUFS_MainSettings.Text)));


					// The known-roaming and unknown-roaming event masks are built separately, each
					// from its own checked list with bitValue reset, and written in hex near the
					// end of GTRMD.
					int knroammask = 0;
					bitValue = 0;
					CheckedListBox.ObjectCollection t_GTRMD_knroammask_Items = CLB_RMD_MskSet_KnR.Items;
					for (int i = 0; i < t_GTRMD_knroammask_Items.Count; i++)
					{
						if (CLB_RMD_MskSet_KnR.GetItemChecked(i))
							bitValue = 1 << i;
						knroammask |= bitValue;
					}
					int unknroammask = 0;
					bitValue = 0;
					CheckedListBox.ObjectCollection t_GTRMD_unknroammask_Items = CLB_RMD_MskSet_UnKR.Items;
					for (int i = 0; i < t_GTRMD_unknroammask_Items.Count; i++)
					{
						if (CLB_RMD_MskSet_UnKR.GetItemChecked(i))
							bitValue = 1 << i;
						unknroammask |= bitValue;
					}

					// The format has placeholders 0 to 142 and the argument list must follow the
					// same order: mode, home list bounds and ten home codes, roam bounds and a
					// hundred roam codes, black list bounds and twenty black codes, the two
					// roaming masks, then the output fields. Every code is escaped text; the
					// bounds come from numeric controls.
					m_streamWriter.WriteLine(string.Format("<Command Type=\"GTRMD\" Mode=\"{0}\" HomeStartIndex=\"{1}\" HomeEndIndex=\"{2}\" HomeListCode1=\"{3}\" HomeListCode2=\"{4}\" HomeListCode3=\"{5}\" HomeListCode4=\"{6}\" HomeListCode5=\"{7}\" HomeListCode6=\"{8}\" HomeListCode7=\"{9}\" HomeListCode8=\"{10}\" HomeListCode9=\"{11}\" HomeListCode10=\"{12}\" RoamStartIndex=\"{13}\" RoamEndIndex=\"{14}\" RoamListCode1=\"{15}\" RoamListCode2=\"{16}\" RoamListCode3=\"{17}\" RoamListCode4=\"{18}\" RoamListCode5=\"{19}\" RoamListCode6=\"{20}\" RoamListCode7=\"{21}\" RoamListCode8=\"{22}\" RoamListCode9=\"{23}\" RoamListCode10=\"{24}\" RoamListCode11=\"{25}\" RoamListCode12=\"{26}\" RoamListCode13=\"{27}\" RoamListCode14=\"{28}\" RoamListCode15=\"{29}\" RoamListCode16=\"{30}\" RoamListCode17=\"{31}\" RoamListCode18=\"{32}\" RoamListCode19=\"{33}\" RoamListCode20=\"{34}\" RoamListCode21=\"{35}\" RoamListCode22=\"{36}\" RoamListCode23=\"{37}\" RoamListCode24=\"{38}\" RoamListCode25=\"{39}\" RoamListCode26=\"{40}\" RoamListCode27=\"{41}\" RoamListCode28=\"{42}\" RoamListCode29=\"{43}\" RoamListCode30=\"{44}\" RoamListCode31=\"{45}\" RoamListCode32=\"{46}\" RoamListCode33=\"{47}\" RoamListCode34=\"{48}\" RoamListCode35=\"{49}\" RoamListCode36=\"{50}\" RoamListCode37=\"{51}\" RoamListCode38=\"{52}\" RoamListCode39=\"{53}\" RoamListCode40=\"{54}\" RoamListCode41=\"{55}\" RoamListCode42=\"{56}\" RoamListCode43=\"{57}\" RoamListCode44=\"{58}\" RoamListCode45=\"{59}\" RoamListCode46=\"{60}\" RoamListCode47=\"{61}\" RoamListCode48=\"{62}\" RoamListCode49=\"{63}\" RoamListCode50=\"{64}\" RoamListCode51=\"{65}\" RoamListCode52=\"{66}\" RoamListCode53=\"{67}\" RoamListCode54=\"{68}\" RoamListCode55=\"{69}\" RoamListCode56=\"{70}\" RoamListCode57=\"{71}\" RoamListCode58=\"{72}\" RoamListCode59=\"{73}\" RoamListCode60=\"{74}\" RoamListCode61=\"{75}\" RoamListCode62=\"{76}\" RoamListCode63=\"{77}\" RoamListCode64=\"{78}\" RoamListCode65=\"{79}\" RoamListCode66=\"{80}\" RoamListCode67=\"{81}\" RoamListCode68=\"{82}\" RoamListCode69=\"{83}\" RoamListCode70=\"{84}\" RoamListCode71=\"{85}\" RoamListCode72=\"{86}\" RoamListCode73=\"{87}\" RoamListCode74=\"{88}\" RoamListCode75=\"{89}\" RoamListCode76=\"{90}\" RoamListCode77=\"{91}\" RoamListCode78=\"{92}\" RoamListCode79=\"{93}\" RoamListCode80=\"{94}\" RoamListCode81=\"{95}\" RoamListCode82=\"{96}\" RoamListCode83=\"{97}\" RoamListCode84=\"{98}\" RoamListCode85=\"{99}\" RoamListCode86=\"{100}\" RoamListCode87=\"{101}\" RoamListCode88=\"{102}\" RoamListCode89=\"{103}\" RoamListCode90=\"{104}\" RoamListCode91=\"{105}\" RoamListCode92=\"{106}\" RoamListCode93=\"{107}\" RoamListCode94=\"{108}\" RoamListCode95=\"{109}\" RoamListCode96=\"{110}\" RoamListCode97=\"{111}\" RoamListCode98=\"{112}\" RoamListCode99=\"{113}\" RoamListCode100=\"{114}\" BlackStartIndex=\"{115}\" BlackEndIndex=\"{116}\" BlackListCode1=\"{117}\" BlackListCode2=\"{118}\" BlackListCode3=\"{119}\" BlackListCode4=\"{120}\" BlackListCode5=\"{121}\" BlackListCode6=\"{122}\" BlackListCode7=\"{123}\" BlackListCode8=\"{124}\" BlackListCode9=\"{125}\" BlackListCode10=\"{126}\" BlackListCode11=\"{127}\" BlackListCode12=\"{128}\" BlackListCode13=\"{129}\" BlackListCode14=\"{130}\" BlackListCode15=\"{131}\" BlackListCode16=\"{132}\" BlackListCode17=\"{133}\" BlackListCode18=\"{134}\" BlackListCode19=\"{135}\" BlackListCode20=\"{136}\" KnRoamEventMask=\"{137}\" UnKRoamEventMask=\"{138}\" OutputID=\"{139}\" OutputStatus=\"{140}\" DurationOutput=\"{141}\" ToggleTimes=\"{142}\"/>",
						this.CB_GTRMD_FeatureSet_Mode.SelectedIndex, this.NUD_RMD_HomeList_Start.Value, this.NUD_RMD_HomeList_End.Value,
						SecurityElement.Escape(this.TB_RMD_HomeLst_1.Text), SecurityElement.Escape(this.TB_RMD_HomeLst_2.Text), SecurityElement.Escape(this.TB_RMD_HomeLst_3.Text), SecurityElement.Escape(this.TB_RMD_HomeLst_4.Text), SecurityElement.Escape(this.TB_RMD_HomeLst_5.Text), SecurityElement.Escape(this.TB_RMD_HomeLst_6.Text), SecurityElement.Escape(this.TB_RMD_HomeLst_7.Text), SecurityElement.Escape(this.TB_RMD_HomeLst_8.Text), SecurityElement.Escape(this.TB_RMD_HomeLst_9.Text), SecurityElement.Escape(this.TB_RMD_HomeLst_10.Text),
						this.NUD_RMD_RoamList_Start.Value, this.NUD_RMD_RoamList_End.Value,
						SecurityElement.Escape(this.TB_RMD_RoamLst_1.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_2.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_3.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_4.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_5.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_6.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_7.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_8.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_9.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_10.Text),
						SecurityElement.Escape(this.TB_RMD_RoamLst_11.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_12.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_13.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_14.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_15.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_16.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_17.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_18.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_19.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_20.Text),
						SecurityElement.Escape(this.TB_RMD_RoamLst_21.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_22.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_23.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_24.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_25.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_26.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_27.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_28.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_29.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_30.Text),
						SecurityElement.Escape(this.TB_RMD_RoamLst_31.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_32.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_33.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_34.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_35.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_36.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_37.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_38.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_39.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_40.Text),
						SecurityElement.Escape(this.TB_RMD_RoamLst_41.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_42.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_43.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_44.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_45.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_46.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_47.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_48.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_49.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_50.Text),
						SecurityElement.Escape(this.TB_RMD_RoamLst_51.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_52.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_53.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_54.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_55.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_56.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_57.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_58.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_59.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_60.Text),
						SecurityElement.Escape(this.TB_RMD_RoamLst_61.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_62.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_63.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_64.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_65.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_66.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_67.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_68.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_69.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_70.Text),
						SecurityElement.Escape(this.TB_RMD_RoamLst_71.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_72.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_73.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_74.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_75.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_76.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_77.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_78.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_79.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_80.Text),
						SecurityElement.Escape(this.TB_RMD_RoamLst_81.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_82.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_83.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_84.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_85.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_86.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_87.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_88.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_89.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_90.Text),
						SecurityElement.Escape(this.TB_RMD_RoamLst_91.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_92.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_93.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_94.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_95.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_96.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_97.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_98.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_99.Text), SecurityElement.Escape(this.TB_RMD_RoamLst_100.Text),
						this.NUD_RMD_BlackList_Start.Value, this.NUD_RMD_BlackList_End.Value,
						SecurityElement.Escape(this.TB_RMD_BlackLst_1.Text), SecurityElement.Escape(this.TB_RMD_BlackLst_2.Text), SecurityElement.Escape(this.TB_RMD_BlackLst_3.Text), SecurityElement.Escape(this.TB_RMD_BlackLst_4.Text), SecurityElement.Escape(this.TB_RMD_BlackLst_5.Text), SecurityElement.Escape(this.TB_RMD_BlackLst_6.Text), SecurityElement.Escape(this.TB_RMD_BlackLst_7.Text), SecurityElement.Escape(this.TB_RMD_BlackLst_8.Text), SecurityElement.Escape(this.TB_RMD_BlackLst_9.Text), SecurityElement.Escape(this.TB_RMD_BlackLst_10.Text),
						SecurityElement.Escape(this.TB_RMD_BlackLst_11.Text), SecurityElement.Escape(this.TB_RMD_BlackLst_12.Text), SecurityElement.Escape(this.TB_RMD_BlackLst_13.Text), SecurityElement.Escape(this.TB_RMD_BlackLst_14.Text), SecurityElement.Escape(this.TB_RMD_BlackLst_15.Text), SecurityElement.Escape(this.TB_RMD_BlackLst_16.Text), SecurityElement.Escape(this.TB_RMD_BlackLst_17.Text), SecurityElement.Escape(this.TB_RMD_BlackLst_18.Text), SecurityElement.Escape(this.TB_RMD_BlackLst_19.Text), SecurityElement.Escape(this.TB_RMD_BlackLst_20.Text),
						knroammask.ToString("X"), unknroammask.ToString("X"),
						this.CB_GTRMD_OutputSet_ID.SelectedIndex,ChB_RMD_Outputset_Stat.Checked?1:0, this.NUD_RMD_Outputset_Dur.Value,this.NUD_RMD_Outputset_Tog.Value));
					// Closes the root opened at the top; it has to be the last line written so
					// that every Command element above ends up inside Commands.
					m_streamWriter.WriteLine("</Commands>");
				// Close flushes the buffered text and releases the file before the folder is
				// remembered and the message shown; the using declaration's later dispose then has
				// nothing left to release.
				m_streamWriter.Close();
				// Keeps only the folder part of the chosen path, so the next save dialog opens in
				// the same directory regardless of the file name.
				Settings.Default.LastSavePath = Path.GetDirectoryName(dlg.FileName);
				// Persists the updated setting so the remembered folder also survives a restart.
				// It runs only after the file has been fully written and closed.
				Settings.Default.Save();
				// The confirmation appears only after every element, the closing tag and the
				// settings update have completed without an exception.
				new GVMessageBox("Saving all configuration is successful!", Program.SOFTWARE_NAME, true).ShowDialog();
			}
		}
        #endregion

    }
}
