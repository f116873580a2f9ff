/*
 * Sets the form's startup defaults and handles several small UI events. The "check all" handlers
 * copy one checkbox's state onto every item of a matching CheckedListBox. InitMask seeds mask
 * lists bit by bit from hex constants. InitMainFormLoad builds placeholder command strings and
 * control arrays, picks default combo entries, calls InitMask and adds each command key to
 * dicCommandList. UpdateAllCommandBox refreshes the command box for each tab, and the link
 * handlers switch tabs and set the window title.
 */
using System;
using System.Windows.Forms;
using System.Management;
namespace GV300MT;

public partial class MainForm : Form
{
	/// <summary>
	/// Runs on Click, so Checked already holds the new state when it is read. Every item is then
	/// set to that state, so one click checks or clears the whole list.
	/// </summary>
	private void CB_CheckAll_EventMask_GB_GTCFG_MaskSetting_Click(object sender, EventArgs e)
	{
		// Items.Count is read on each pass, and an empty list leaves the loop without changing
		// anything.
		for (int i = 0; i < CLB_EventMask_GB_GTCFG_MaskSetting.Items.Count; i++)
		{
			CLB_EventMask_GB_GTCFG_MaskSetting.SetItemChecked(i, CB_CheckAll_EventMask_GB_GTCFG_MaskSetting.Checked);
		}
	}

	/// <summary>
	/// Uses the same pattern as the event mask handler, but for the GTCFG report composition list.
	/// </summary>
	private void CB_CheckAll_ReportItemsMask_GB_GTCFG_MaskSetting_Click(object sender, EventArgs e)
	{
		for (int i = 0; i < CLB_ReportCompositionMask_GB_GTCFG_MaskSetting.Items.Count; i++)
		{
			CLB_ReportCompositionMask_GB_GTCFG_MaskSetting.SetItemChecked(i, CB_CheckAll_ReportItemsMask_GB_GTCFG_MaskSetting.Checked);
		}
	}

	/// <summary>
	/// Uses the same click pattern for the GTHRM response mask list.
	/// </summary>
	private void CB_CheckAllResponseMask_GB_GTHRM_MaskSettings_Click(object sender, EventArgs e)
	{
		for (int i = 0; i < CLB_ResponseMask_GB_GTHRM_MaskSettings.Items.Count; i++)
		{
			CLB_ResponseMask_GB_GTHRM_MaskSettings.SetItemChecked(i, CB_CheckAllResponseMask_GB_GTHRM_MaskSettings.Checked);
		}
	}

	/// <summary>
	/// Uses the same click pattern for the GTHRM event mask list.
	/// </summary>
	private void CB_CheckAllEventMask_GB_GTHRM_MaskSettings_Click(object sender, EventArgs e)
	{
		for (int i = 0; i < CLB_EventMask_GB_GTHRM_MaskSettings.Items.Count; i++)
		{
			CLB_EventMask_GB_GTHRM_MaskSettings.SetItemChecked(i, CB_CheckAllEventMask_GB_GTHRM_MaskSettings.Checked);
		}
	}

	/// <summary>
	/// Uses the same click pattern for the GTHRM information mask list.
	/// </summary>
	private void CB_CheckAllInformationMask_GB_GTHRM_MaskSettings_Click(object sender, EventArgs e)
	{
		for (int i = 0; i < CLB_InformationMask_GB_GTHRM_MaskSettings.Items.Count; i++)
		{
			CLB_InformationMask_GB_GTHRM_MaskSettings.SetItemChecked(i, CB_CheckAllInformationMask_GB_GTHRM_MaskSettings.Checked);
		}
	}

	/// <summary>
	/// This handler is bound to CheckedChanged, not Click. It therefore also runs when code sets
	/// the checkbox's Checked property, and then overwrites every item in the CAN mask list.
	/// </summary>
	private void CB_CheckAllCANMask_GTHRM_CheckedChanged(object sender, EventArgs e)
	{
		for (int i = 0; i < CLB_CANMask_GTHRM.Items.Count; i++)
		{
			CLB_CANMask_GTHRM.SetItemChecked(i, CB_CheckAllCANMask_GTHRM.Checked);
		}
	}

	/// <summary>
	/// Each block parses a hex default into a number and checks list item i exactly when bit i is
	/// set. Items past the highest set bit stay unchecked. The same item order must hold between a
	/// list and its bit positions, or defaults land on the wrong items.
	/// </summary>
	private void InitMask()
	{
		// 0x003F is 63, so bits 0 to 5 are set: items 0 to 5 are checked and every later item is
		// cleared.
		int cfgReportCompositionMask = Convert.ToInt32("003F", 16);
		for (int i = 0; i < CLB_ReportCompositionMask_GB_GTCFG_MaskSetting.Items.Count; i++)
		{
			// The test is greater than zero rather than not equal to zero. That works here because
			// none of the int masks reach bit 31, the sign bit.
			CLB_ReportCompositionMask_GB_GTCFG_MaskSetting.SetItemChecked(i, (cfgReportCompositionMask & (1 << i)) > 0);
		}
		// 0x3FFF sets bits 0 to 13, so the first fourteen event items are checked.
		int cfgEventMask = Convert.ToInt32("3FFF", 16);
		for (int i = 0; i < CLB_EventMask_GB_GTCFG_MaskSetting.Items.Count; i++)
		{
			CLB_EventMask_GB_GTCFG_MaskSetting.SetItemChecked(i, (cfgEventMask & (1 << i)) > 0);
		}
		// 0x1F sets bits 0 to 4, so up to five items are checked.
		int gsmReportMask = Convert.ToInt32("1F", 16);
		for (int i = 0; i < CLB_GSMReport_GB_GTCFG_MaskSetting.Items.Count; i++)
		{
			CLB_GSMReport_GB_GTCFG_MaskSetting.SetItemChecked(i, (gsmReportMask & (1 << i)) > 0);
		}
		// The day list uses the same 0x1F value, so items 0 to 4 are checked and any items at 5 or
		// higher stay cleared.
		int dayOfWorkMask = Convert.ToInt32("1F", 16);
		for (int i = 0; i < CLB_DayOfWork_GB_GTOWH_BasicSetting.Items.Count; i++)
		{
			CLB_DayOfWork_GB_GTOWH_BasicSetting.SetItemChecked(i, (dayOfWorkMask & (1 << i)) > 0);
		}
		// 0x7F sets bits 0 to 6.
		int ackMask = Convert.ToInt32("7F", 16);
		for (int i = 0; i < CLB_ACKMask_GB_GTHRM_MaskSettings.Items.Count; i++)
		{
			CLB_ACKMask_GB_GTHRM_MaskSettings.SetItemChecked(i, (ackMask & (1 << i)) > 0);
		}
		// In 0x3FEFFFF, bits 0 to 15 are set, bit 16 is clear (the hex E), and bits 17 to 25 are
		// set. So item 16 is the one unchecked item among the first 26.
		int responseMask = Convert.ToInt32("3FEFFFF", 16);
		for (int i = 0; i < CLB_ResponseMask_GB_GTHRM_MaskSettings.Items.Count; i++)
		{
			CLB_ResponseMask_GB_GTHRM_MaskSettings.SetItemChecked(i, (responseMask & (1 << i)) > 0);
		}
		// Has the same value as the response mask above, so the GTHRM event list also has item 16
		// unchecked.
		int hrmEventMask = Convert.ToInt32("3FEFFFF", 16);
		for (int i = 0; i < CLB_EventMask_GB_GTHRM_MaskSettings.Items.Count; i++)
		{
			CLB_EventMask_GB_GTHRM_MaskSettings.SetItemChecked(i, (hrmEventMask & (1 << i)) > 0);
		}
		// 0xFF7F sets bits 0 to 15 except bit 7, so item 7 is the only unchecked one among the
		// first 16.
		int informationMask = Convert.ToInt32("FF7F", 16);
		for (int i = 0; i < CLB_InformationMask_GB_GTHRM_MaskSettings.Items.Count; i++)
		{
			CLB_InformationMask_GB_GTHRM_MaskSettings.SetItemChecked(i, (informationMask & (1 << i)) > 0);
		}
		// 0xFF sets bits 0 to 7.
		int hbdMask = Convert.ToInt32("FF", 16);
		for (int i = 0; i < CLB_HBDMask_GB_GTHRM_MaskSettings.Items.Count; i++)
		{
			CLB_HBDMask_GB_GTHRM_MaskSettings.SetItemChecked(i, (hbdMask & (1 << i)) > 0);
		}
		// 0x7F sets bits 0 to 6.
		int datMask = Convert.ToInt32("7F", 16);
		for (int i = 0; i < CLB_DATMask_GTHRM.Items.Count; i++)
		{
			CLB_DATMask_GTHRM.SetItemChecked(i, (datMask & (1 << i)) > 0);
		}
		// 0x7D is binary 0111 1101. Bits 0 and 2 to 6 are set, so item 1 is left unchecked.
		int crashDataPacketMask = Convert.ToInt32("7D", 16);
		for (int i = 0; i < CLB_CrashDataPacket_GTHRM.Items.Count; i++)
		{
			CLB_CrashDataPacket_GTHRM.SetItemChecked(i, (crashDataPacketMask & (1 << i)) > 0);
		}
		// 0x7FF sets bits 0 to 10, giving eleven checked CAN items.
		int canMask = Convert.ToInt32("7FF", 16);
		for (int i = 0; i < CLB_CANMask_GTHRM.Items.Count; i++)
		{
			CLB_CANMask_GTHRM.SetItemChecked(i, (canMask & (1 << i)) > 0);
		}
		// In 0x87FFF, bits 0 to 14 are set, bits 15 to 18 are clear and bit 19 is set. Items 0 to
		// 14 and item 19 are checked.
		int udtReportCompositionMask = Convert.ToInt32("87FFF", 16);
		for (int i = 0; i < CLB_ReportCompositionMask_GB_GTUDT_MaskSettings.Items.Count; i++)
		{
			CLB_ReportCompositionMask_GB_GTUDT_MaskSettings.SetItemChecked(i, (udtReportCompositionMask & (1 << i)) > 0);
		}
		// 0x3 checks only items 0 and 1.
		int attributeMask = Convert.ToInt32("3", 16);
		for (int i = 0; i < CLB_AttributeMask_GB_GTCMS_MaskSettings.Items.Count; i++)
		{
			CLB_AttributeMask_GB_GTCMS_MaskSettings.SetItemChecked(i, (attributeMask & (1 << i)) > 0);
		}
		// Both roaming lists use 0x3FFF, which checks items 0 to 13.
		int rmdKnRMask = Convert.ToInt32("3FFF", 16);
		for (int i = 0; i < CLB_RMD_MskSet_KnR.Items.Count; i++)
		{
			CLB_RMD_MskSet_KnR.SetItemChecked(i, (rmdKnRMask & (1 << i)) > 0);
		}
		int rmdUnKRMask = Convert.ToInt32("3FFF", 16);
		for (int i = 0; i < CLB_RMD_MskSet_UnKR.Items.Count; i++)
		{
			CLB_RMD_MskSet_UnKR.SetItemChecked(i, (rmdUnKRMask & (1 << i)) > 0);
		}
		// 0x1 checks only item 0.
		int udtEventMask = Convert.ToInt32("1", 16);
		for (int i = 0; i < CLB_EventMask_GB_GTUDT_MaskSettings.Items.Count; i++)
		{
			CLB_EventMask_GB_GTUDT_MaskSettings.SetItemChecked(i, (udtEventMask & (1 << i)) > 0);
		}
		// This mask uses long and 1L because 0xC03FFFFF has bit 31 set. As an int, that bit would
		// be the sign bit, and masking with it would give a negative value that the
		// greater-than-zero test rejects. With long, bits 0 to 21 and bits 30 and 31 all test
		// positive and are checked.
		long canReportMask = Convert.ToInt64("C03FFFFF", 16);
		for (int i = 0; i < CLB_CANReportMask_GB_GTCAN_MaskSettings.Items.Count; i++)
		{
			CLB_CANReportMask_GB_GTCAN_MaskSettings.SetItemChecked(i, (canReportMask & (1L << i)) > 0);
		}
	}

	/// <summary>
	/// Builds the form's default state in a fixed order: placeholder command strings, control
	/// arrays, combo defaults, then InitMask, then the dicCommandList keys. Any
	/// SelectedIndexChanged handler fired by the combo assignments therefore runs before the masks
	/// are seeded and before dicCommandList has its keys.
	/// </summary>
	private void InitMainFormLoad()
	{
		// Adds 32 entries indexed 0 to 31, for example "+GTCMD:0,,$" through "+GTCMD:31,,$".
		// GTCMDNull is only appended to here, so calling this method again would add a further 32
		// entries.
		for (int i = 0; i < 32; i++)
		{
			GTCMDNull.Add("+GTCMD:" + i + ",,$");
		}
		// Adds 32 GTUDF lines whose third field is the loop index 0 to 31. All other fields stay
		// fixed at the values in the literal.
		for (int i = 0; i < 32; i++)
		{
			GTUDFNull.Add("AT+GTUDF=gv65L,0," + i + ",0,0,0,0,0,0,,,,,FFFF$");
		}
		// Array index k holds the textbox for phone number k+1. Code that walks this array by
		// index depends on that order.
		GTIDATextBoxPhoneList = new TextBox[20]
		{
			TB_PhoneNumber1_GB_GTIDA_PhoneNumberListSetting,
			TB_PhoneNumber2_GB_GTIDA_PhoneNumberListSetting,
			TB_PhoneNumber3_GB_GTIDA_PhoneNumberListSetting,
			TB_PhoneNumber4_GB_GTIDA_PhoneNumberListSetting,
			TB_PhoneNumber5_GB_GTIDA_PhoneNumberListSetting,
			TB_PhoneNumber6_GB_GTIDA_PhoneNumberListSetting,
			TB_PhoneNumber7_GB_GTIDA_PhoneNumberListSetting,
			TB_PhoneNumber8_GB_GTIDA_PhoneNumberListSetting,
			TB_PhoneNumber9_GB_GTIDA_PhoneNumberListSetting,
			TB_PhoneNumber10_GB_GTIDA_PhoneNumberListSetting,
			TB_PhoneNumber11_GB_GTIDA_PhoneNumberListSetting,
			TB_PhoneNumber12_GB_GTIDA_PhoneNumberListSetting,
			TB_PhoneNumber13_GB_GTIDA_PhoneNumberListSetting,
			TB_PhoneNumber14_GB_GTIDA_PhoneNumberListSetting,
			TB_PhoneNumber15_GB_GTIDA_PhoneNumberListSetting,
			TB_PhoneNumber16_GB_GTIDA_PhoneNumberListSetting,
			TB_PhoneNumber17_GB_GTIDA_PhoneNumberListSetting,
			TB_PhoneNumber18_GB_GTIDA_PhoneNumberListSetting,
			TB_PhoneNumber19_GB_GTIDA_PhoneNumberListSetting,
			TB_PhoneNumber20_GB_GTIDA_PhoneNumberListSetting
		};
		// These are index assignments, not allocations. GTFSC_GROUPBOX_LIST, GTFSC_VALUE_LIST and
		// GTFSC_PERCENT_LIST must already exist with at least 11 slots, or the assignment throws.
		// Index k in each array refers to node k+1.
		GTFSC_GROUPBOX_LIST[0] = GB_Node1_GB_GTFSC_MainSettings;
		GTFSC_GROUPBOX_LIST[1] = GB_Node2_GB_GTFSC_MainSettings;
		GTFSC_GROUPBOX_LIST[2] = GB_Node3_GB_GTFSC_MainSettings;
		GTFSC_GROUPBOX_LIST[3] = GB_Node4_GB_GTFSC_MainSettings;
		GTFSC_GROUPBOX_LIST[4] = GB_Node5_GB_GTFSC_MainSettings;
		GTFSC_GROUPBOX_LIST[5] = GB_Node6_GB_GTFSC_MainSettings;
		GTFSC_GROUPBOX_LIST[6] = GB_Node7_GB_GTFSC_MainSettings;
		GTFSC_GROUPBOX_LIST[7] = GB_Node8_GB_GTFSC_MainSettings;
		GTFSC_GROUPBOX_LIST[8] = GB_Node9_GB_GTFSC_MainSettings;
		GTFSC_GROUPBOX_LIST[9] = GB_Node10_GB_GTFSC_MainSettings;
		GTFSC_GROUPBOX_LIST[10] = GB_Node11_GB_GTFSC_MainSettings;
		// Value control k lines up with group box k above, so node, value and percent for one row
		// share an index.
		GTFSC_VALUE_LIST[0] = NUD_Value1_GB_GTFSC_MainSettings;
		GTFSC_VALUE_LIST[1] = NUD_Value2_GB_GTFSC_MainSettings;
		GTFSC_VALUE_LIST[2] = NUD_Value3_GB_GTFSC_MainSettings;
		GTFSC_VALUE_LIST[3] = NUD_Value4_GB_GTFSC_MainSettings;
		GTFSC_VALUE_LIST[4] = NUD_Value5_GB_GTFSC_MainSettings;
		GTFSC_VALUE_LIST[5] = NUD_Value6_GB_GTFSC_MainSettings;
		GTFSC_VALUE_LIST[6] = NUD_Value7_GB_GTFSC_MainSettings;
		GTFSC_VALUE_LIST[7] = NUD_Value8_GB_GTFSC_MainSettings;
		GTFSC_VALUE_LIST[8] = NUD_Value9_GB_GTFSC_MainSettings;
		GTFSC_VALUE_LIST[9] = NUD_Value10_GB_GTFSC_MainSettings;
		GTFSC_VALUE_LIST[10] = NUD_Value11_GB_GTFSC_MainSettings;
		// The percent controls follow the same 0 to 10 indexing as the value and group box arrays.
		GTFSC_PERCENT_LIST[0] = NUD_Percent1_GB_GTFSC_MainSettings;
		GTFSC_PERCENT_LIST[1] = NUD_Percent2_GB_GTFSC_MainSettings;
		GTFSC_PERCENT_LIST[2] = NUD_Percent3_GB_GTFSC_MainSettings;
		GTFSC_PERCENT_LIST[3] = NUD_Percent4_GB_GTFSC_MainSettings;
		GTFSC_PERCENT_LIST[4] = NUD_Percent5_GB_GTFSC_MainSettings;
		GTFSC_PERCENT_LIST[5] = NUD_Percent6_GB_GTFSC_MainSettings;
		GTFSC_PERCENT_LIST[6] = NUD_Percent7_GB_GTFSC_MainSettings;
		GTFSC_PERCENT_LIST[7] = NUD_Percent8_GB_GTFSC_MainSettings;
		GTFSC_PERCENT_LIST[8] = NUD_Percent9_GB_GTFSC_MainSettings;
		GTFSC_PERCENT_LIST[9] = NUD_Percent10_GB_GTFSC_MainSettings;
		GTFSC_PERCENT_LIST[10] = NUD_Percent11_GB_GTFSC_MainSettings;
		// Each SelectedIndex assignment needs the combo to hold at least that many items.
		// Assigning 0 to an empty combo throws ArgumentOutOfRangeException.
		CB_HarshBehaviorMonitoringEnable_GB_GTHBM_BasicSetting.SelectedIndex = 0;
		CB_Mode_GB_GTUDT_MainSettings.SelectedIndex = 0;
		CB_SACKEnable_GB_GTQSS_OtherSetting.SelectedIndex = 0;
		CB_SACKEnable_GB_GTSRI_OtherSetting.SelectedIndex = 0;
		CB_TableID_GB_GTFSC_MainSettings.SelectedIndex = 0;
		CB_SensorType_GB_GTFSC_MainSettings.SelectedIndex = 0;
		// Starts with zero nodes in the fuel sensor calibration table.
		NUD_NumberOfNode_GB_GTFSC_MainSettings.Value = new decimal(0);
		CB_Mode_GB_GTPEO_GeoFenceSetting.SelectedIndex = 0;
		CB_GEOID_GB_GTPEO_GeoFenceSetting.SelectedIndex = 0;
		CB_AlarmID_GB_GTTMP_MainSettings.SelectedIndex = 0;
		CB_Mode_GB_GTTMP_MainSettings.SelectedIndex = 0;
		CB_OutputID_GB_GTTMP_OutputSettings.SelectedIndex = 0;
		CB_Mode_GB_GTMUT_MainSettings.SelectedIndex = 0;
		// This combo starts at index 11 rather than 0, so its item list needs at least twelve
		// entries.
		CB_BaudrateIndex_GB_GTMUT_MainSetting.SelectedIndex = 11;
		CB_ParityBits_GB_GTMUT_MainSetting.SelectedIndex = 0;
		// The sleep combo starts at index 1, not the first item.
		CB_Sleep_GB_GTMUT_MainSettings.SelectedIndex = 1;
		CB_CameraID_GB_GTTAP_MainSettings.SelectedIndex = 0;
		CB_GTRMD_FeatureSet_Mode.SelectedIndex = 0;
		CB_GTRMD_OutputSet_ID.SelectedIndex = 0;
		CB_CameraID_GB_GTCMS_MainSettings.SelectedIndex = 0;
		CB_DigitalInputID_GB_GTCMS_MainSettings.SelectedIndex = 0;
		CB_OutputID_GB_GTCMS_OutputSettings.SelectedIndex = 0;
		CB_OutputID_GB_GTIDL_OutputSetting.SelectedIndex = 0;
		CB_Mode_GB_GTIDL_BasicSetting.SelectedIndex = 0;
		CB_Mode_GB_GTMON_StealthySetting.SelectedIndex = 0;
		CB_BackupBatteryChargeMode_GB_GTCFG_BooleanSetting.SelectedIndex = 0;
		CB_CommandType_GB_GTDAT_MainSetting.SelectedIndex = 0;
		CB_DigitalInputID_GB_GTOWH_IOSetting.SelectedIndex = 0;
		CB_DigitalInputID_GB_GTSOS_BasicSetting.SelectedIndex = 0;
		CB_EchoSuppression_GB_GTCFG_OtherSetting.SelectedIndex = 0;
		CB_GEOID_GB_GTGEO_GeoFenceSetting.SelectedIndex = 0;
		CB_InputID_GB_GTDOG_OtherSetting.SelectedIndex = 0;
		CB_IOBID_GB_GTIOB_InputSetting.SelectedIndex = 0;
		CB_Mode_GB_GTEPS_BasicSetting.SelectedIndex = 0;
		CB_Mode_GB_GTDOG_BasicSetting.SelectedIndex = 0;
		CB_Mode_GB_GTFRI_BasicSetting.SelectedIndex = 0;
		CB_Mode_GB_GTGEO_GeoFenceSetting.SelectedIndex = 0;
		CB_Mode_GB_GTAIS_InputSetting1.SelectedIndex = 0;
		CB_Mode_GB_GTAIS_InputSetting2.SelectedIndex = 0;
		CB_Mode_GB_GTOWH_BasicSetting.SelectedIndex = 0;
		CB_Mode_GB_GTSOS_BasicSetting.SelectedIndex = 0;
		CB_Mode_GB_GTSPD_BasicSetting.SelectedIndex = 0;
		CB_MotionThreshold_GB_GTTOW_OtherSetting.SelectedIndex = 0;
		CB_OutputID_GB_GTEPS_OutputSetting.SelectedIndex = 0;
		CB_OutputID_GB_GTGEO_GeoFenceSetting.SelectedIndex = 0;
		CB_OutputID_GB_GTIOB_InputSetting.SelectedIndex = 0;
		CB_OutputID_GB_GTAIS_InputSetting1.SelectedIndex = 0;
		CB_OutputID_GB_GTAIS_InputSetting2.SelectedIndex = 0;
		CB_OutputID_GB_GTOWH_IOSetting.SelectedIndex = 0;
		CB_OutputID_GB_GTSOS_OutputSetting.SelectedIndex = 0;
		CB_OutputID_GB_GTSPD_OutputSetting.SelectedIndex = 0;
		CB_ReportMode_GB_GTQSS_BasicSetting.SelectedIndex = 0;
		CB_ReportMode_GB_GTSRI_BasicSetting.SelectedIndex = 0;
		CB_Sign_GB_GTTMA_BasicSetting.SelectedIndex = 0;
		CB_SubCommand_GB_GTRTO_BasicSetting.SelectedIndex = 0;
		CB_MaskChoice_BaseChoice.SelectedIndex = 0;
		CB_TowOutputID_GB_GTTOW_OutputSetting.SelectedIndex = 0;
		CB_PowerSavingEnable_GB_GTCFG_BooleanSetting.SelectedIndex = 0;
		CB_OutputID_GB_GTHBM_OutputSetting.SelectedIndex = 0;
		CB_BufferMode_GB_GTQSS_OtherSetting.SelectedIndex = 0;
		CB_BufferMode_GB_GTSRI_OtherSetting.SelectedIndex = 0;
		CB_SendAlarmMessage_GB_GTMON_StealthySetting.SelectedIndex = 0;
		CB_OutputID_GB_GTIMON_OutputSetting.SelectedIndex = 0;
		CB_BaudrateIndex_GB_GTURT_MainSetting.SelectedIndex = 0;
		CB_Mode_GB_GTURT_MainSetting.SelectedIndex = 0;
		CB_CANBUSDeviceType_GTURT_OtherSettings.SelectedIndex = 0;
		CB_Mode_GB_GTJDC_BasicSetting.SelectedIndex = 0;
		CB_OutputID_GB_GTJDC_OutputSettings.SelectedIndex = 0;
		CB_GSMReport_GB_GTCFG_MaskSetting.SelectedIndex = 0;
		// The GTACJ command type combo starts at index 1, not 0.
		CB_CommandType_GB_GTACJ_BasicSetting.SelectedIndex = 1;
		CB_TriggerMode_GB_GTACJ_MainSetting.SelectedIndex = 0;
		CB_TimeTrigger_GB_GTACJ_MainSetting.SelectedIndex = 0;
		CB_CallFilter_GB_GTWLT_MainSetting.SelectedIndex = 0;
		CHB_Pin15Mode_GB_GTCFG_BooleanSetting.SelectedIndex = 0;
		CB_InputIDOfWakeup_GB_GTURT_MainSetting.SelectedIndex = 0;
		CB_DigitFuelSensorType_GTURT_OtherSettings.SelectedIndex = 0;
		CB_ParityBits_GB_GTURT_MainSetting.SelectedIndex = 0;
		CB_ProtocolFormat_GB_GTSRI_OtherSetting.SelectedIndex = 0;
		CB_ProtocolFormat_GB_GTQSS_OtherSetting.SelectedIndex = 0;
		CB_LocationByCall_CB_GTCFG_OtherFunctionSettings.SelectedIndex = 0;
		CB_Priotity_GB_GTFFC_PrioritySettings.SelectedIndex = 0;
		CB_Mode_GB_GTCMD_MainSettings.SelectedIndex = 0;
		CB_Stocmdack_GB_GTUDF_MainSettings.SelectedIndex = 0;
		CB_Mode_GB_GTUDF_MainSettings.SelectedIndex = 0;
		CB_Mode_GB_GTCAN_MainSettings.SelectedIndex = 0;
		CB_AdditionalEvent_GB_GTCAN_MainSettings.SelectedIndex = 0;
		CB_RetryTimes_GB_GTUFS_MainSettings.SelectedIndex = 0;
		CB_ProtocolType_GB_GTUFS_MainSettings.SelectedIndex = 0;
		CB_FRIMode_GB_GTFFC_FRISettings.SelectedIndex = 0;
		CB_Mode_GB_GTFFC_PrioritySettings.SelectedIndex = 0;
		CB_Mode_GB_GTSSR_MainSetting.SelectedIndex = 0;
		CB_Mode_GB_GTJBS_MainSettings.SelectedIndex = 0;
		CB_Output1InitState_GB_GTJBS_MainSettings.SelectedIndex = 0;
		CB_Mode_GB_GTIDA_MainSettings.SelectedIndex = 0;
		CB_ReportMode_GB_GTIDA_MainSettings.SelectedIndex = 0;
		CB_OutputID_GB_GTIDA_OutputSettings.SelectedIndex = 0;
		COB_NeedJudgeMontionSensor_GTJBS.SelectedIndex = 0;
		CB_OutputID_GB_GTACD_MainSettings.SelectedIndex = 0;
		CB_Noignition_GB_GTDIS_DigitalInputSettings.SelectedIndex = 0;
		COB_ValidityMode_GTDIS.SelectedIndex = 0;
		CB_Mode_GB_GTPDS_MainSettings.SelectedIndex = 0;
		COB_ExFilterFactor_GTEFS.SelectedIndex = 0;
		COB_OutputID_GTBZA.SelectedIndex = 0;
		COB_Mode_GTSPA.SelectedIndex = 0;
		CB_SleepEnable_GB_GTURT_MainSetting.SelectedIndex = 0;
		// The execute-all button starts disabled. Nothing in this method enables it again.
		TSSB_ExecuteAll.Enabled = false;
		CB_OutputID_GB_GTCRA_OutputSettings.SelectedIndex = 0;
		CB_Mode_GB_GTCRA_MainSettings.SelectedIndex = 0;
		CB_ReportACC_GB_GTCRA_MainSettings.SelectedIndex = 0;
		// InitMask runs after every combo default is set, so the mask lists get their values last,
		// after any side effects from those assignments.
		InitMask();
		// Each command name goes in once with an empty string as its value. Because this method is
		// the only place that adds them, a second call would insert the same keys again.
		dicCommandList.Add("GTBSI", "");
		dicCommandList.Add("GTSRI", "");
		dicCommandList.Add("GTQSS", "");
		dicCommandList.Add("GTCFG", "");
		dicCommandList.Add("GTPIN", "");
		dicCommandList.Add("GTDOG", "");
		dicCommandList.Add("GTOWH", "");
		dicCommandList.Add("GTTMA", "");
		dicCommandList.Add("GTJDC", "");
		dicCommandList.Add("GTJBS", "");
		dicCommandList.Add("GTHRM", "");
		dicCommandList.Add("GTPDS", "");
		dicCommandList.Add("GTFRI", "");
		dicCommandList.Add("GTFFC", "");
		dicCommandList.Add("GTGEO", "");
		dicCommandList.Add("GTTOW", "");
		dicCommandList.Add("GTSPD", "");
		dicCommandList.Add("GTSOS", "");
		dicCommandList.Add("GTIDL", "");
		dicCommandList.Add("GTHBM", "");
		dicCommandList.Add("GTSSR", "");
		dicCommandList.Add("GTBZA", "");
		dicCommandList.Add("GTSPA", "");
		dicCommandList.Add("GTTMP", "");
		dicCommandList.Add("GTRMD", "");
		dicCommandList.Add("GTPEO", "");
		dicCommandList.Add("GTOUT", "");
		dicCommandList.Add("GTEPS", "");
		dicCommandList.Add("GTDIS", "");
		dicCommandList.Add("GTAIS", "");
		dicCommandList.Add("GTIOB", "");
		dicCommandList.Add("GTMON", "");
		dicCommandList.Add("GTDAT", "");
		dicCommandList.Add("GTHMC", "");
		dicCommandList.Add("GTRTO", "");
		dicCommandList.Add("GTURT", "");
		dicCommandList.Add("GTWLT", "");
		dicCommandList.Add("GTACD", "");
		dicCommandList.Add("GTEFS", "");
		dicCommandList.Add("GTIDA", "");
		dicCommandList.Add("GTCRA", "");
		dicCommandList.Add("GTUDT", "");
		dicCommandList.Add("GTFSC", "");
		dicCommandList.Add("GTCMS", "");
		dicCommandList.Add("GTTAP", "");
		dicCommandList.Add("GTMUT", "");
		dicCommandList.Add("GTCMD", "");
		dicCommandList.Add("GTUDF", "");
		dicCommandList.Add("GTCAN", "");
		dicCommandList.Add("GTUFS", "");
	}

	/// <summary>
	/// First refreshes every tab's command box, passing the caller's third argument through. Then
	/// it refreshes the selected tab once more with an empty string, so the selected tab's update
	/// runs last with "" rather than the caller's value.
	/// </summary>
	private void UpdateAllCommandBox(string nouse)
	{
		// The tab's visible Text is passed as the key, so renaming a tab's caption changes what
		// UpdateCommandBoxInner receives.
		foreach (TabPage tabPage in TC_MainLayout.TabPages)
		{
			UpdateCommandBoxInner(tabPage.Text, null, nouse);
		}
		UpdateCommandBoxInner(TC_MainLayout.SelectedTab.Text, null, "");
	}

	/// <summary>
	/// Each link handler selects its tab page and then sets the window title from a fixed string.
	/// The tab selected and the title shown are paired in code, so adding a command page means
	/// writing a new handler of this shape.
	/// </summary>
	private void LL_GTPEO_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		TC_MainLayout.SelectedTab = TP_GTPEO;
		SetWindowTitle("Polygon Geo-Fence");
	}

	private void LL_GTTMP_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		TC_MainLayout.SelectedTab = TP_GTTMP;
		SetWindowTitle("Temperature Alarm");
	}

	private void LL_GTFSC_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		TC_MainLayout.SelectedTab = TP_GTFSC;
		SetWindowTitle("Fuel Sensor Calibration Table");
	}

	private void LL_GTCRA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		TC_MainLayout.SelectedTab = TP_GTCRA;
		SetWindowTitle("Crash Detection and Accelaration Report");
	}

	private void LL_GTPDS_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		TC_MainLayout.SelectedTab = TP_GTPDS;
		SetWindowTitle("Preserve special device logical state");
	}

	private void LL_GTIDA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		TC_MainLayout.SelectedTab = TP_GTIDA;
		SetWindowTitle("ID Authentication");
	}

	private void LL_GTUDT_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		TC_MainLayout.SelectedTab = TP_GTUDT;
		// The title string is passed to SetWindowTitle exactly as written here.
		SetWindowTitle("UART Date Transfer");
	}

	private void LL_GTCMS_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		TC_MainLayout.SelectedTab = TP_GTCMS;
		SetWindowTitle("Camera Setting Command");
	}

	private void LL_GTTAP_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		TC_MainLayout.SelectedTab = TP_GTTAP;
		SetWindowTitle("Take Picture Command");
	}

	private void LL_GTMUT_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		TC_MainLayout.SelectedTab = TP_GTMUT;
		SetWindowTitle("Main Serial Port Setting");
	}

	/// <summary>
	/// Opens the GTCMD page, whose command slots match the 32 GTCMDNull placeholder lines built at
	/// load.
	/// </summary>
	private void LL_GTCMD_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		TC_MainLayout.SelectedTab = TP_GTCMD;
		SetWindowTitle("Store Command String");
	}

	/// <summary>
	/// Opens the GTUDF page, which pairs with the 32 GTUDFNull placeholder lines built at load.
	/// </summary>
	private void LL_GTUDF_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		TC_MainLayout.SelectedTab = TP_GTUDF;
		SetWindowTitle("User Defined Function");
	}

	private void LL_GTCAN_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		TC_MainLayout.SelectedTab = TP_GTCAN;
		SetWindowTitle("Canbus Device Configuration");
	}

	private void LL_GTUFS_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		TC_MainLayout.SelectedTab = TP_GTUFS;
		SetWindowTitle("UFSxxx FOTA Upgrade");
	}

	/// <summary>
	/// Opens the roaming page whose two mask lists InitMask seeded with 0x3FFF.
	/// </summary>
	private void LL_GTRMD_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		TC_MainLayout.SelectedTab = TP_GTRMD;
		SetWindowTitle("Roaming Detection Configuration");
	}
}
