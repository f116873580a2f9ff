/*
 * Builds each settings page's AT write from its controls. The formatted writes all start with
 * Program.strPassword and end with the same run of empty fields and tail, and an empty slot inside
 * a format string is a position the write leaves blank. Most pages format their controls directly.
 * GTFFC, GTGEO, GTIOB and GTTMP keep one entry per selected ID and format that entry, with
 * IsEntryEdit deciding whether the controls overwrite it. GTFSC, GTCMD and GTUDF make the same
 * choice from the mode. Check-list masks come from CountClbCtrl and are written in hex.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;

namespace GV300MT
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Text boxes go in as typed: the primary APN, user name and password, then the backup set
        /// of three, followed by four empty fields.
        /// </summary>
        private string BuildGTBSICommand(object reserved, string mode)
        {
            return string.Format("AT+GTBSI={0},{1},{2},{3},{4},{5},{6},,,,,FFFF$",
                Program.strPassword,
                TB_APN_GB_GTBSI_GPRSSetting.Text,
                TB_APNUserName_GB_GTBSI_GPRSSetting.Text,
                TB_APNPassword_GB_GTBSI_GPRSSetting.Text,
                TB_BackupAPN_GB_GTBSI_BackupGPRSSettings.Text,
                TB_BackupUserName_GB_GTBSI_BackupGPRSSettings.Text,
                TB_BackupPassword_GB_GTBSI_BackupGPRSSettings.Text);
        }

        /// <summary>
        /// Field 2 stays empty between report mode and buffer mode. Combo boxes send SelectedIndex,
        /// so list order is the value order, and a box with nothing selected sends -1. Decimal
        /// values from numeric fields pass through string.Format with the current culture.
        /// </summary>
        private string BuildGTSRICommand(object reserved, string mode)
        {
            return string.Format("AT+GTSRI={0},{1},,{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},,,,,FFFF$",
                Program.strPassword,
                CB_ReportMode_GB_GTSRI_BasicSetting.SelectedIndex,
                CB_BufferMode_GB_GTSRI_OtherSetting.SelectedIndex,
                TB_MainServerIP_GB_GTSRI_BackendServerSetting.Text,
                NUD_MainServerPort_GB_GTSRI_BackendServerSetting.Value,
                IPC_BackupServerIP_GB_GTSRI_BackendServerSetting.Text,
                NUD_BackupServerPort_GB_GTSRI_BackendServerSetting.Value,
                TB_SMSGateway_GB_GTSRI_OtherSetting.Text,
                NUD_HeartbeatInterval_GB_GTSRI_OtherSetting.Value,
                CB_SACKEnable_GB_GTSRI_OtherSetting.SelectedIndex,
                CB_ProtocolFormat_GB_GTSRI_OtherSetting.SelectedIndex,
                CB_SMSACKEnable_GB_GTSRI_OtherSettings.Checked ? 1 : 0);
        }

        /// <summary>
        /// Joins GTBSI's primary APN fields with GTSRI's report, server and other settings in one
        /// write. As in GTSRI, an empty field separates report mode from buffer mode, and no SMS
        /// ACK field is sent.
        /// </summary>
        private string BuildGTQSSCommand(object reserved, string mode)
        {
            return string.Format("AT+GTQSS={0},{1},{2},{3},{4},,{5},{6},{7},{8},{9},{10},{11},{12},{13},,,,,FFFF$",
                Program.strPassword,
                TB_APN_GB_GTQSS_GPRSSetting.Text,
                TB_APNUserName_GB_GTQSS_GPRSSetting.Text,
                TB_APNPassword_GB_GTQSS_GPRSSetting.Text,
                CB_ReportMode_GB_GTQSS_BasicSetting.SelectedIndex,
                CB_BufferMode_GB_GTQSS_OtherSetting.SelectedIndex,
                TB_MainServerIP_GB_GTQSS_BackendServerSetting.Text,
                NUD_MainServerPort_GB_GTQSS_BackendServerSetting.Value,
                IPC_BackupServerIP_GB_GTQSS_BackendServerSetting.Text,
                NUD_BackupServerPort_GB_GTQSS_BackendServerSetting.Value,
                TB_SMSGateway_GB_GTQSS_OtherSetting.Text,
                NUD_HeartbeatInterval_GB_GTQSS_OtherSetting.Value,
                CB_SACKEnable_GB_GTQSS_OtherSetting.SelectedIndex,
                CB_ProtocolFormat_GB_GTQSS_OtherSetting.SelectedIndex);
        }

        /// <summary>
        /// The current password comes first and the new one is field 1; after a successful write
        /// MainForm.Connection makes the new one current. Bits 14 and 15 of the GSM report mask carry the
        /// GSM report choice.
        /// </summary>
        private string BuildGTCFGCommand(object reserved, string mode)
        {
            // The combo index is shifted into bits 14 and up and the check list fills the low
            // bits. For example, index 2 with a list value of 5 gives (2 << 14) | 5 = 0x8005,
            // written as "8005" because X4 pads to at least four hex digits.
            int iGSMReport = (CB_GSMReport_GB_GTCFG_MaskSetting.SelectedIndex << 14) | (int)CountClbCtrl(CLB_GSMReport_GB_GTCFG_MaskSetting, reserved);
            // The initial mileage is formatted with the invariant culture, so its decimal
            // separator is always a dot whatever the machine's settings. Echo suppression goes out
            // as index + 1, so the first entry sends 1. The report composition and event masks are
            // padded to four hex digits.
            return string.Format("AT+GTCFG={0},{1},{2},{3},{4},,,{5},{6},,{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},,,,,FFFF$",
                Program.strPassword,
                TB_NewPassword_GB_GTCFG_OtherSetting.Text,
                TB_DeviceName_GB_GTCFG_OtherSetting.Text,
                CB_ODOEnable_GB_GTCFG_OdographSetting.Checked ? 1 : 0,
                NUD_ODOInitialMileage_GB_GTCFG_OdographSetting.Value.ToString(CultureInfo.InvariantCulture),
                CountClbCtrl(CLB_ReportCompositionMask_GB_GTCFG_MaskSetting, reserved).ToString("X4"),
                CB_PowerSavingEnable_GB_GTCFG_BooleanSetting.SelectedIndex,
                CountClbCtrl(CLB_EventMask_GB_GTCFG_MaskSetting, reserved).ToString("X4"),
                CHB_Pin15Mode_GB_GTCFG_BooleanSetting.SelectedIndex,
                CB_LEDOn_GB_GTCFG_BooleanSetting.Checked ? 1 : 0,
                CB_InfoReportEnable_GB_GTCFG_OtherSetting.Checked ? 1 : 0,
                NUD_InfoReportInterval_GB_GTCFG_OtherSetting.Value,
                CB_LocationByCall_CB_GTCFG_OtherFunctionSettings.SelectedIndex,
                CB_EchoSuppression_GB_GTCFG_OtherSetting.SelectedIndex + 1,
                CB_BackupBatteryChargeMode_GB_GTCFG_BooleanSetting.SelectedIndex,
                CB_AgpsMode_GB_GTCFG_BooleanSetting.Checked ? 1 : 0,
                iGSMReport.ToString("X4"),
                NUD_GPSLostTime_GB_GTCFG_OtherFunctionSettings.Value);
        }

        /// <summary>
        /// Sends the auto-unlock flag as 0 or 1 and the PIN text as typed.
        /// </summary>
        private string BuildGTPINCommand(object reserved, string mode)
        {
            return string.Format("AT+GTPIN={0},{1},{2},,,,,FFFF$",
                Program.strPassword,
                CB_EnableAutoUnlockPIN_GB_GTPIN_BasicSetting.Checked ? 1 : 0,
                TB_PIN_GB_GTPIN_BasicSetting.Text);
        }

        /// <summary>
        /// The time text goes as typed; empty fields sit after the time and after the input ID,
        /// ahead of the GSM and PDP intervals.
        /// </summary>
        private string BuildGTDOGCommand(object reserved, string mode)
        {
            return string.Format("AT+GTDOG={0},{1},{2},{3},{4},,{5},{6},,{7},{8},,,,,FFFF$",
                Program.strPassword,
                CB_Mode_GB_GTDOG_BasicSetting.SelectedIndex,
                NUD_IgnitionFrequency_GB_GTDOG_BasicSetting.Value,
                NUD_Interval_GB_GTDOG_BasicSetting.Value,
                TB_Time_GB_GTDOG_BasicSetting.Text,
                CB_ReportBeforeReboot_GB_GTDOG_OtherSetting.Checked ? 1 : 0,
                CB_InputID_GB_GTDOG_OtherSetting.SelectedIndex,
                NUD_GSMInterval_GB_GTDOG_OtherSettings.Value,
                NUD_PDPInterval_GB_GTDOG_OtherSettings.Value);
        }

        /// <summary>
        /// The day-of-work mask is unpadded hex (X), unlike GTCFG's four-digit masks. The four
        /// working-hour texts go as typed, and two empty fields separate the second period's end
        /// from the input ID.
        /// </summary>
        private string BuildGTOWHCommand(object reserved, string mode)
        {
            return string.Format("AT+GTOWH={0},{1},{2},{3},{4},{5},{6},,,{7},{8},{9},{10},{11},,,,,FFFF$",
                Program.strPassword,
                CB_Mode_GB_GTOWH_BasicSetting.SelectedIndex,
                CountClbCtrl(CLB_DayOfWork_GB_GTOWH_BasicSetting, reserved).ToString("X"),
                TB_WorkingHoursStart1_GB_GTOWH_BasicSetting.Text,
                TB_WorkingHoursEnd1_GB_GTOWH_BasicSetting.Text,
                TB_WorkingHoursStart2_GB_GTOWH_BasicSetting.Text,
                TB_WorkingHoursEnd2_GB_GTOWH_BasicSetting.Text,
                CB_DigitalInputID_GB_GTOWH_IOSetting.SelectedIndex,
                CB_OutputID_GB_GTOWH_IOSetting.SelectedIndex,
                CB_OutputStatus_GB_GTOWH_IOSetting.Checked ? 1 : 0,
                NUD_Duration_GB_GTOWH_IOSetting.Value,
                NUD_ToggleTimes_GB_GTOWH_IOSetting.Value);
        }

        /// <summary>
        /// The time zone is one field, sign then two-digit hours and minutes ("+0530"). The UTC
        /// time follows the daylight saving flag; the read reply does not carry it back.
        /// </summary>
        private string BuildGTTMACommand(object reserved, string mode)
        {
            // {2:00} and {3:00} pad hours and minutes to two digits. Sign index 0 with 8 hours and
            // 0 minutes gives "+0800"; any other sign index gives "-". The daylight saving flag is
            // sent as 0 or 1.
            return string.Format("AT+GTTMA={0},{1}{2:00}{3:00},{4},{5},,,,,FFFF$",
                Program.strPassword,
                CB_Sign_GB_GTTMA_BasicSetting.SelectedIndex == 0 ? "+" : "-",
                NUD_HourOffset_GB_GTTMA_BasicSetting.Value,
                NUD_MinuteOffset_GB_GTTMA_BasicSetting.Value,
                CB_DaylightSaving_GB_GTTMA_BasicSetting.Checked ? 1 : 0,
                TB_UTCTime_GB_GTTMA_BasicSetting.Text);
        }

        /// <summary>
        /// Empty fields follow the signal threshold and the quit timer. The output block is ID,
        /// status as 0 or 1, duration and toggle count, as on most pages here.
        /// </summary>
        private string BuildGTJDCCommand(object reserved, string mode)
        {
            return string.Format("AT+GTJDC={0},{1},{2},,{3},{4},{5},,{6},{7},{8},{9},,,,,FFFF$",
                Program.strPassword,
                CB_Mode_GB_GTJDC_BasicSetting.SelectedIndex,
                NUD_SignalThreshold_GB_GTJDC_BasicSetting.Value,
                NUD_JammingCellNumThre_GB_GTJDC_BasicSetting.Value,
                NUD_EnterJammerTimerThre_GB_GTJDC_BasicSetting.Value,
                NUD_QuitJammingTimerThre_GB_GTJDC_BasicSetting.Value,
                CB_OutputID_GB_GTJDC_OutputSettings.SelectedIndex,
                CB_OutputStatus_GB_GTJDC_OutputSettings.Checked ? 1 : 0,
                NUD_Duration_GB_GTJDC_OutputSettings.Value,
                NUD_ToggleTimes_GB_GTJDC_OutputSettings.Value);
        }

        /// <summary>
        /// Field 2 after the mode stays empty. The two controls named without a group prefix take
        /// the places just before the siren flag, which closes the list.
        /// </summary>
        private string BuildGTJBSCommand(object reserved, string mode)
        {
            return string.Format("AT+GTJBS={0},{1},,{2},{3},{4},{5},{6},{7},{8},{9},{10},,,,,FFFF$",
                Program.strPassword,
                CB_Mode_GB_GTJBS_MainSettings.SelectedIndex,
                NUD_SirenUpTimer_GB_GTJBS_MainSettings.Value,
                NUD_SirenDownTimer_GB_GTJBS_MainSettings.Value,
                NUD_CutFuelTimer_GB_GTJBS_MainSettings.Value,
                CB_CheckSpeed_GB_GTJBS_MainSettings.Checked ? 1 : 0,
                NUD_SpeedLimit_GB_GTJBS_MainSettings.Value,
                CB_Output1InitState_GB_GTJBS_MainSettings.SelectedIndex,
                COB_NeedJudgeMontionSensor_GTJBS.SelectedIndex,
                NUM_GPSTimeoutTimer_GTJBS.Value,
                CB_EnableSiren_GB_GTJBS_MainSettings.Checked ? 1 : 0);
        }

        /// <summary>
        /// The expanded information mask continues the information mask: its item 0 is the bit
        /// after the information list's last item, as the read splits them.
        /// </summary>
        private string BuildGTHRMCommand(object reserved, string mode)
        {
            // Each mask is cast to uint, so only its low 32 bits count and nothing is
            // sign-extended, and the shift runs on a long so no bits are lost past bit 31. For
            // example, with 20 information items, an information value of 0x3 and an expanded
            // value of 0x1 give 0x3 | (1 << 20) = 0x100003, sent as "100003".
            long lInformationMask = (uint)CountClbCtrl(CLB_InformationMask_GB_GTHRM_MaskSettings, reserved)
                | ((long)(uint)CountClbCtrl(CLB_ExpandINFMask_GTHRM, reserved) << CLB_InformationMask_GB_GTHRM_MaskSettings.Items.Count);
            // Three empty fields follow the password. Every mask here is unpadded hex, and the
            // combined information mask takes a single field.
            return string.Format("AT+GTHRM={0},,,{1},{2},{3},{4},{5},{6},{7},{8},,,,,FFFF$",
                Program.strPassword,
                CountClbCtrl(CLB_ACKMask_GB_GTHRM_MaskSettings, reserved).ToString("X"),
                CountClbCtrl(CLB_ResponseMask_GB_GTHRM_MaskSettings, reserved).ToString("X"),
                CountClbCtrl(CLB_EventMask_GB_GTHRM_MaskSettings, reserved).ToString("X"),
                lInformationMask.ToString("X"),
                CountClbCtrl(CLB_HBDMask_GB_GTHRM_MaskSettings, reserved).ToString("X"),
                CountClbCtrl(CLB_DATMask_GTHRM, reserved).ToString("X"),
                CountClbCtrl(CLB_CrashDataPacket_GTHRM, reserved).ToString("X"),
                CountClbCtrl(CLB_CANMask_GTHRM, reserved).ToString("X"));
        }

        /// <summary>
        /// The mask list named GTPSD in the control supplies this page's mask, in unpadded hex.
        /// </summary>
        private string BuildGTPDSCommand(object reserved, string mode)
        {
            return string.Format("AT+GTPDS={0},{1},{2},,,,,FFFF$",
                Program.strPassword,
                CB_Mode_GB_GTPDS_MainSettings.SelectedIndex,
                CountClbCtrl(CLB_Mask_GB_GTPSD_MaskSettings, reserved).ToString("X"));
        }

        /// <summary>
        /// GTDAT has no read; the write carries the command type and the data as typed.
        /// </summary>
        private string BuildGTDATCommand(object reserved, string mode)
        {
            return string.Format("AT+GTDAT={0},{1},{2},,,,,FFFF$",
                Program.strPassword,
                CB_CommandType_GB_GTDAT_MainSetting.SelectedIndex,
                TB_Data_GB_GTDAT_MainSetting.Text);
        }

        /// <summary>
        /// Discard-no-fix follows the mode directly, and the period flag comes before the start and
        /// end times. Numeric values are cast to int, dropping any fraction, and the ERI mask
        /// closes the list in unpadded hex.
        /// </summary>
        private string BuildGTFRICommand(object reserved, string mode)
        {
            return string.Format("AT+GTFRI={0},{1},{2},,{3},{4},{5},,{6},{7},{8},,{9},{10},{11},,,,,FFFF$",
                Program.strPassword,
                CB_Mode_GB_GTFRI_BasicSetting.SelectedIndex,
                CB_DiscardNoFix_GB_GTFRI_OtherSetting.Checked ? 1 : 0,
                CB_PeriodEnable_GB_GTFRI_OtherSetting.Checked ? 1 : 0,
                TB_StartTime_GB_GTFRI_BasicSetting.Text,
                TB_EndTime_GB_GTFRI_BasicSetting.Text,
                (int)NUD_SendInterval_GB_GTFRI_BasicSetting.Value,
                (int)NUD_Distance_GB_GTFRI_MileageSetting.Value,
                (int)NUD_Mileage_GB_GTFRI_MileageSetting.Value,
                (int)NUD_CornerReport_GB_GTFRI_OtherSetting.Value,
                (int)NUD_IGFReportInterval_GB_GTFRI_OtherSetting.Value,
                CountClbCtrl(CLB_ERIMask_GB_GTFRI_OtherSettings, reserved).ToString("X"));
        }

        /// <summary>
        /// The batch pages keep the selected entry in their list: a control change stores the
        /// controls into it, while a read, a file load or a change of the selected ID (whose
        /// handler has just loaded the controls from the entry) leaves the entry as it is. An
        /// empty slot is filled from the controls.
        /// </summary>
        private bool IsEntryEdit(object reserved, Control idBox)
        {
            // reserved must be null or an object[] whose first element is the control that raised
            // the change. For example, a change from the mode box gives true, while a change from
            // the ID box itself, or a null reserved, gives false.
            object[] args = (object[])reserved;
            return args != null && args[0] != idBox;
        }

        private string BuildGTFFCCommand(object reserved, string mode)
        {
            // With no ID selected, the builder returns an empty command and leaves the entry list
            // untouched.
            int id = CB_Priotity_GB_GTFFC_PrioritySettings.SelectedIndex;
            if (id < 0)
            {
                return "";
            }
            // The ID box's position indexes the list, so the list needs at least as many slots as
            // the box has items.
            if (READDATA_GTFFC_ITEM_LIST[id] == null || IsEntryEdit(reserved, CB_Priotity_GB_GTFFC_PrioritySettings))
            {
                READDATA_GTFFC_ITEM_LIST[id] = new READDATA_GTFFC_ITEM
                {
                    Priority = id,
                    Mode = CB_Mode_GB_GTFFC_PrioritySettings.SelectedIndex,
                    FRIMode = CB_FRIMode_GB_GTFFC_FRISettings.SelectedIndex,
                    FRIIGNReportInterval = (int)NUD_FRIIGNReportInterval_GB_GTFFC_FRISettings.Value,
                    FRIReportDistance = (int)NUD_FRIReportDistance_GB_GTFFC_FRISettings.Value,
                    FRIReportMileage = (int)NUD_FRIReportMileage_GB_GTFFC_FRISettings.Value,
                    FRIIGFReportInterval = (int)NUD_FRIIGFReportInterval_GB_GTFFC_FRISettings.Value
                };
            }
            // The write comes from the stored entry's ToString, so it shows the entry rather than
            // the controls whenever the two differ.
            return READDATA_GTFFC_ITEM_LIST[id].ToString();
        }

        private string BuildGTGEOCommand(object reserved, string mode)
        {
            int id = CB_GEOID_GB_GTGEO_GeoFenceSetting.SelectedIndex;
            if (id < 0)
            {
                return "";
            }
            if (READDATA_GTGEO_ITEM_LIST[id] == null || IsEntryEdit(reserved, CB_GEOID_GB_GTGEO_GeoFenceSetting))
            {
                // Trigger mode index 1 is stored as 21, index 2 as 22, and every other index as 0.
                int triggerMode = COB_TriggerMode_GTGEO.SelectedIndex;
                READDATA_GTGEO_ITEM_LIST[id] = new READDATA_GTGEO_ITEM
                {
                    GEOID = id,
                    Mode = CB_Mode_GB_GTGEO_GeoFenceSetting.SelectedIndex,
                    Longitude = NUD_Longitude_GB_GTGEO_GeoFenceSetting.Value,
                    Latitude = NUD_Latitude_GB_GTGEO_GeoFenceSetting.Value,
                    Radius = (int)NUD_Radius_GB_GTGEO_GeoFenceSetting.Value,
                    CheckInterval = (int)NUD_CheckInterval_GB_GTGEO_GeoFenceSetting.Value,
                    OutputID = CB_OutputID_GB_GTGEO_GeoFenceSetting.SelectedIndex,
                    OutputStatus = CB_OutputStatus_GB_GTGEO_GeoFenceSetting.Checked,
                    Duration = (int)NUD_Duration_GB_GTGEO_GeoFenceSetting.Value,
                    ToggleTimes = (int)NUD_ToggleTimes_GB_GTGEO_GeoFenceSetting.Value,
                    TriggerMode = triggerMode == 1 ? 21 : triggerMode == 2 ? 22 : 0,
                    TriggerReport = COB_TriggerReport_GTGEO.SelectedIndex
                };
            }
            // Longitude and latitude stay decimal in the entry, and the entry's own ToString
            // formats them.
            return READDATA_GTGEO_ITEM_LIST[id].ToString();
        }

        /// <summary>
        /// Every numeric value is cast to int. The motion threshold is index + 2, so the first
        /// entry sends 2.
        /// </summary>
        private string BuildGTTOWCommand(object reserved, string mode)
        {
            return string.Format("AT+GTTOW={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},,,,,FFFF$",
                Program.strPassword,
                CB_TowEnable_GB_GTTOW_BasicSetting.Checked ? 1 : 0,
                (int)NUD_EngineOfftoTow_GB_GTTOW_BasicSetting.Value,
                (int)NUD_FakeTowDelay_GB_GTTOW_BasicSetting.Value,
                (int)NUD_TowInterval_GB_GTTOW_BasicSetting.Value,
                CB_TowOutputID_GB_GTTOW_OutputSetting.SelectedIndex,
                CB_TowOutputStatus_GB_GTTOW_OutputSetting.Checked ? 1 : 0,
                (int)NUD_TowOutputDuration_GB_GTTOW_OutputSetting.Value,
                (int)NUD_TowOutputToggleTimes_GB_GTTOW_OutputSetting.Value,
                (int)NUD_RestDuration_GB_GTTOW_OtherSetting.Value,
                (int)NUD_MotionDuration_GB_GTTOW_OtherSetting.Value,
                CB_MotionThreshold_GB_GTTOW_OtherSetting.SelectedIndex + 2);
        }

        /// <summary>
        /// Minimum and maximum speed, duration and send interval follow the mode, then the usual
        /// output block.
        /// </summary>
        private string BuildGTSPDCommand(object reserved, string mode)
        {
            return string.Format("AT+GTSPD={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},,,,,FFFF$",
                Program.strPassword,
                CB_Mode_GB_GTSPD_BasicSetting.SelectedIndex,
                (int)NUD_MinSpeed_GB_GTSPD_BasicSetting.Value,
                (int)NUD_MaxSpeed_GB_GTSPD_BasicSetting.Value,
                (int)NUD_Duration_GB_GTSPD_BasicSetting.Value,
                (int)NUD_SendInterval_GB_GTSPD_BasicSetting.Value,
                CB_OutputID_GB_GTSPD_OutputSetting.SelectedIndex,
                CB_OutputStatus_GB_GTSPD_OutputSetting.Checked ? 1 : 0,
                (int)NUD_Duration_GB_GTSPD_OutputSetting.Value,
                (int)NUD_ToggleTimes_GB_GTSPD_OutputSetting.Value);
        }

        /// <summary>
        /// The digital input ID and the SOS number text follow the mode. The microphone and speaker
        /// levels come last, after the output block.
        /// </summary>
        private string BuildGTSOSCommand(object reserved, string mode)
        {
            return string.Format("AT+GTSOS={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},,,,,FFFF$",
                Program.strPassword,
                CB_Mode_GB_GTSOS_BasicSetting.SelectedIndex,
                CB_DigitalInputID_GB_GTSOS_BasicSetting.SelectedIndex,
                TB_SOSNumber_GB_GTSOS_BasicSetting.Text,
                CB_OutputID_GB_GTSOS_OutputSetting.SelectedIndex,
                CB_OutputStatus_GB_GTSOS_OutputSetting.Checked ? 1 : 0,
                (int)NUD_Duration_GB_GTSOS_OutputSetting.Value,
                (int)NUD_ToggleTimes_GB_GTSOS_OutputSetting.Value,
                (int)NUD_SOSMicrophone_GB_GTSOS_OtherSetting.Value,
                (int)NUD_SOSSpeaker_GB_GTSOS_OtherSetting.Value);
        }

        /// <summary>
        /// Four empty fields separate the time-to-movement value from the output block.
        /// </summary>
        private string BuildGTIDLCommand(object reserved, string mode)
        {
            return string.Format("AT+GTIDL={0},{1},{2},{3},,,,,{4},{5},{6},{7},,,,,FFFF$",
                Program.strPassword,
                CB_Mode_GB_GTIDL_BasicSetting.SelectedIndex,
                (int)NUD_TimeToStationary_GB_GTIDL_BasicSetting.Value,
                (int)NUD_TimeToMovement_GB_GTIDL_BasicSetting.Value,
                CB_OutputID_GB_GTIDL_OutputSetting.SelectedIndex,
                CB_OutputStatus_GB_GTIDL_OutputSetting.Checked ? 1 : 0,
                (int)NUD_Duration_GB_GTIDL_OutputSetting.Value,
                (int)NUD_ToggleTimes_GB_GTIDL_OutputSetting.Value);
        }

        /// <summary>
        /// High and medium speed each send a speed and two values, with gaps between the groups.
        /// Low speed sends only its two values, after two empty fields. The turn, brake and
        /// acceleration thresholds and durations come last.
        /// </summary>
        private string BuildGTHBMCommand(object reserved, string mode)
        {
            return string.Format("AT+GTHBM={0},{1},,,{2},{3},{4},,{5},{6},{7},,,{8},{9},,{10},{11},{12},{13},{14},{15},{16},{17},,,,,FFFF$",
                Program.strPassword,
                CB_HarshBehaviorMonitoringEnable_GB_GTHBM_BasicSetting.SelectedIndex,
                (int)NUD_HighSpeed_GB_GTHBM_BasicSetting.Value,
                (int)NUD_HighSpeedVhb_GB_GTHBM_BasicSetting.Value,
                (int)NUD_HighSpeedVha_GB_GTHBM_BasicSetting.Value,
                (int)NUD_MediumSpeed_GB_GTHBM_BasicSetting.Value,
                (int)NUD_MediumSpeedVmb_GB_GTHBM_BasicSetting.Value,
                (int)NUD_MediumSpeedVma_GB_GTHBM_BasicSetting.Value,
                (int)NUD_LowSpeedVlb_GB_GTHBM_BasicSetting.Value,
                (int)NUD_LowSpeedVla_GB_GTHBM_BasicSetting.Value,
                CB_OutputID_GB_GTHBM_OutputSetting.SelectedIndex,
                CB_OutputStatus_GB_GTHBM_OutputSetting.Checked ? 1 : 0,
                (int)NUD_Duration_GB_GTHBM_OutputSetting.Value,
                (int)NUD_ToggleTimes_GB_GTHBM_OutputSetting.Value,
                (int)NUD_TurnandBreakThreshold_GB_GTHBM_OtherSetting.Value,
                (int)NUD_TurnandBreakDuration_GB_GTHBM_OtherSetting.Value,
                (int)NUD_AccelerateThreshold_GB_GTHBM_OtherSetting.Value,
                (int)NUD_AccelerateDuration_GB_GTHBM_OtherSetting.Value);
        }

        private string BuildGTSSRCommand(object reserved, string mode)
        {
            return string.Format("AT+GTSSR={0},{1},{2},{3},{4},{5},,,,,FFFF$",
                Program.strPassword,
                CB_Mode_GB_GTSSR_MainSetting.SelectedIndex,
                (int)NUD_TimeToStop_GB_GTSSR_MainSettings.Value,
                (int)NUD_TimeToStart_GB_GTSSR_MainSettings.Value,
                (int)NUD_StartSpeed_GB_GTSSR_MainSettings.Value,
                (int)NUM_LongStop_GTSSR.Value);
        }

        /// <summary>
        /// Output choice index 1 goes out as 2, index 2 as 3, and any other index as 0.
        /// </summary>
        private string BuildGTBZACommand(object reserved, string mode)
        {
            int outputID = COB_OutputID_GTBZA.SelectedIndex;
            // Each of the four alarm groups sends status as 0 or 1, duration and toggle count,
            // with two empty fields between groups.
            return string.Format("AT+GTBZA={0},{1},,,,{2},{3},{4},,,{5},{6},{7},,,{8},{9},{10},,,{11},{12},{13},,,,,FFFF$",
                Program.strPassword,
                outputID == 1 ? 2 : outputID == 2 ? 3 : 0,
                CB_Alarm1Status_GTBZA.Checked ? 1 : 0,
                (int)NUM_Duration1_GTBZA.Value,
                (int)NUM_ToggleTimes1_GTBZA.Value,
                CB_Alarm2Status_GTBZA.Checked ? 1 : 0,
                (int)NUM_Duration2_GTBZA.Value,
                (int)NUM_ToggleTimes2_GTBZA.Value,
                CB_Alarm3Status_GTBZA.Checked ? 1 : 0,
                (int)NUM_Duration3_GTBZA.Value,
                (int)NUM_ToggleTimes3_GTBZA.Value,
                CB_Alarm4Status_GTBZA.Checked ? 1 : 0,
                (int)NUM_Duration4_GTBZA.Value,
                (int)NUM_ToggleTimes4_GTBZA.Value);
        }

        private string BuildGTSPACommand(object reserved, string mode)
        {
            // Each of the four speed groups sends threshold, validity and alarm type in fixed
            // positions with empty fields between them; every value is cast to int.
            return string.Format("AT+GTSPA={0},{1},{2},,{3},{4},,,{5},,{6},{7},,,{8},,{9},{10},,,{11},,{12},{13},,,,,FFFF$",
                Program.strPassword,
                COB_Mode_GTSPA.SelectedIndex,
                (int)NUM_SpeedThreshold1_GTSPA.Value,
                (int)NUM_Validity1_GTSPA.Value,
                (int)NUM_AlarmType1_GTSPA.Value,
                (int)NUM_SpeedThreshold2_GTSPA.Value,
                (int)NUM_Validity2_GTSPA.Value,
                (int)NUM_AlarmType2_GTSPA.Value,
                (int)NUM_SpeedThreshold3_GTSPA.Value,
                (int)NUM_Validity3_GTSPA.Value,
                (int)NUM_AlarmType3_GTSPA.Value,
                (int)NUM_SpeedThreshold4_GTSPA.Value,
                (int)NUM_Validity4_GTSPA.Value,
                (int)NUM_AlarmType4_GTSPA.Value);
        }

        /// <summary>
        /// Follows the same selected-entry flow as GTFFC, with the input and trigger masks cast to
        /// int in the entry.
        /// </summary>
        private string BuildGTIOBCommand(object reserved, string mode)
        {
            int id = CB_IOBID_GB_GTIOB_InputSetting.SelectedIndex;
            if (id < 0)
            {
                return "";
            }
            // A change of the selected ID does not overwrite the entry, so the ID box's handler
            // can load the controls from it first.
            if (READDATA_GTIOB_ITEM_LIST[id] == null || IsEntryEdit(reserved, CB_IOBID_GB_GTIOB_InputSetting))
            {
                READDATA_GTIOB_ITEM_LIST[id] = new READDATA_GTIOB_ITEM
                {
                    IOBID = id,
                    InputMask = (int)CountClbCtrl(CLB_InputMask_GB_GTIOB_InputSetting, reserved),
                    TriggerMask = (int)CountClbCtrl(CLB_TriggerMask_GB_GTIOB_InputSetting, reserved),
                    SamplePeriod = (int)NUD_SamplePeriod_GB_GTIOB_InputSetting.Value,
                    OutputID = CB_OutputID_GB_GTIOB_InputSetting.SelectedIndex,
                    OutputActive = CB_OutputActive_GB_GTIOB_InputSetting.Checked,
                    Duration = (int)NUD_Duration_GB_GTIOB_InputSetting.Value,
                    ToggleTimes = (int)NUD_ToggleTimes_GB_GTIOB_InputSetting.Value
                };
            }
            return READDATA_GTIOB_ITEM_LIST[id].ToString();
        }

        /// <summary>
        /// The same selected-entry flow holds here; the sensor ID is stored as typed text.
        /// </summary>
        private string BuildGTTMPCommand(object reserved, string mode)
        {
            int id = CB_AlarmID_GB_GTTMP_MainSettings.SelectedIndex;
            if (id < 0)
            {
                return "";
            }
            if (READDATA_GTTMP_ITEM_LIST[id] == null || IsEntryEdit(reserved, CB_AlarmID_GB_GTTMP_MainSettings))
            {
                READDATA_GTTMP_ITEM_LIST[id] = new READDATA_GTTMP_ITEM
                {
                    alarmID = id,
                    mode = CB_Mode_GB_GTTMP_MainSettings.SelectedIndex,
                    sensorID = TB_SensorID_GB_GTTMP_MainSetting.Text,
                    lowTmp = (int)NUD_LowTmp_GTTMP_MainSetting.Value,
                    highTmp = (int)NUD_HighTmp_GTTMP_MainSetting.Value,
                    validity = (int)NUD_Validity_GTTMP_MainSetting.Value,
                    sendInterval = (int)NUD_SendInterval_GTTMP_MainSetting.Value,
                    outputID = CB_OutputID_GB_GTTMP_OutputSettings.SelectedIndex,
                    outputStatus = CHB_OutputStatus_GTTMP_OutputSetting.Checked,
                    duration = (int)NUD_Duration_GTTMP_OutputSetting.Value,
                    toggleTimes = (int)NUD_ToggleTimes_GTTMP_OutputSetting.Value
                };
            }
            return READDATA_GTTMP_ITEM_LIST[id].ToString();
        }

        /// <summary>
        /// Each list goes whole to the positions the read takes it from; its start and end index
        /// fill the two fields before it, which the read skips, as the saved file orders them.
        /// </summary>
        private string BuildGTRMDCommand(object reserved, string mode)
        {
            // All ten home boxes are joined whatever the start and end index, so the list always
            // takes ten fields. With only box 1 filled, its text is followed by nine empty fields.
            string strHome = string.Join(",", new string[]
            {
                TB_RMD_HomeLst_1.Text, TB_RMD_HomeLst_2.Text, TB_RMD_HomeLst_3.Text, TB_RMD_HomeLst_4.Text, TB_RMD_HomeLst_5.Text,
                TB_RMD_HomeLst_6.Text, TB_RMD_HomeLst_7.Text, TB_RMD_HomeLst_8.Text, TB_RMD_HomeLst_9.Text, TB_RMD_HomeLst_10.Text
            });
            // The roaming list always takes one hundred fields in the same way.
            string strRoam = string.Join(",", new string[]
            {
                TB_RMD_RoamLst_1.Text, TB_RMD_RoamLst_2.Text, TB_RMD_RoamLst_3.Text, TB_RMD_RoamLst_4.Text, TB_RMD_RoamLst_5.Text,
                TB_RMD_RoamLst_6.Text, TB_RMD_RoamLst_7.Text, TB_RMD_RoamLst_8.Text, TB_RMD_RoamLst_9.Text, TB_RMD_RoamLst_10.Text,
                TB_RMD_RoamLst_11.Text, TB_RMD_RoamLst_12.Text, TB_RMD_RoamLst_13.Text, TB_RMD_RoamLst_14.Text, TB_RMD_RoamLst_15.Text,
                TB_RMD_RoamLst_16.Text, TB_RMD_RoamLst_17.Text, TB_RMD_RoamLst_18.Text, TB_RMD_RoamLst_19.Text, TB_RMD_RoamLst_20.Text,
                TB_RMD_RoamLst_21.Text, TB_RMD_RoamLst_22.Text, TB_RMD_RoamLst_23.Text, TB_RMD_RoamLst_24.Text, TB_RMD_RoamLst_25.Text,
                TB_RMD_RoamLst_26.Text, TB_RMD_RoamLst_27.Text, TB_RMD_RoamLst_28.Text, TB_RMD_RoamLst_29.Text, TB_RMD_RoamLst_30.Text,
                TB_RMD_RoamLst_31.Text, TB_RMD_RoamLst_32.Text, TB_RMD_RoamLst_33.Text, TB_RMD_RoamLst_34.Text, TB_RMD_RoamLst_35.Text,
                TB_RMD_RoamLst_36.Text, TB_RMD_RoamLst_37.Text, TB_RMD_RoamLst_38.Text, TB_RMD_RoamLst_39.Text, TB_RMD_RoamLst_40.Text,
                TB_RMD_RoamLst_41.Text, TB_RMD_RoamLst_42.Text, TB_RMD_RoamLst_43.Text, TB_RMD_RoamLst_44.Text, TB_RMD_RoamLst_45.Text,
                TB_RMD_RoamLst_46.Text, TB_RMD_RoamLst_47.Text, TB_RMD_RoamLst_48.Text, TB_RMD_RoamLst_49.Text, TB_RMD_RoamLst_50.Text,
                TB_RMD_RoamLst_51.Text, TB_RMD_RoamLst_52.Text, TB_RMD_RoamLst_53.Text, TB_RMD_RoamLst_54.Text, TB_RMD_RoamLst_55.Text,
                TB_RMD_RoamLst_56.Text, TB_RMD_RoamLst_57.Text, TB_RMD_RoamLst_58.Text, TB_RMD_RoamLst_59.Text, TB_RMD_RoamLst_60.Text,
                TB_RMD_RoamLst_61.Text, TB_RMD_RoamLst_62.Text, TB_RMD_RoamLst_63.Text, TB_RMD_RoamLst_64.Text, TB_RMD_RoamLst_65.Text,
                TB_RMD_RoamLst_66.Text, TB_RMD_RoamLst_67.Text, TB_RMD_RoamLst_68.Text, TB_RMD_RoamLst_69.Text, TB_RMD_RoamLst_70.Text,
                TB_RMD_RoamLst_71.Text, TB_RMD_RoamLst_72.Text, TB_RMD_RoamLst_73.Text, TB_RMD_RoamLst_74.Text, TB_RMD_RoamLst_75.Text,
                TB_RMD_RoamLst_76.Text, TB_RMD_RoamLst_77.Text, TB_RMD_RoamLst_78.Text, TB_RMD_RoamLst_79.Text, TB_RMD_RoamLst_80.Text,
                TB_RMD_RoamLst_81.Text, TB_RMD_RoamLst_82.Text, TB_RMD_RoamLst_83.Text, TB_RMD_RoamLst_84.Text, TB_RMD_RoamLst_85.Text,
                TB_RMD_RoamLst_86.Text, TB_RMD_RoamLst_87.Text, TB_RMD_RoamLst_88.Text, TB_RMD_RoamLst_89.Text, TB_RMD_RoamLst_90.Text,
                TB_RMD_RoamLst_91.Text, TB_RMD_RoamLst_92.Text, TB_RMD_RoamLst_93.Text, TB_RMD_RoamLst_94.Text, TB_RMD_RoamLst_95.Text,
                TB_RMD_RoamLst_96.Text, TB_RMD_RoamLst_97.Text, TB_RMD_RoamLst_98.Text, TB_RMD_RoamLst_99.Text, TB_RMD_RoamLst_100.Text
            });
            // The black list always takes twenty fields.
            string strBlack = string.Join(",", new string[]
            {
                TB_RMD_BlackLst_1.Text, TB_RMD_BlackLst_2.Text, TB_RMD_BlackLst_3.Text, TB_RMD_BlackLst_4.Text, TB_RMD_BlackLst_5.Text,
                TB_RMD_BlackLst_6.Text, TB_RMD_BlackLst_7.Text, TB_RMD_BlackLst_8.Text, TB_RMD_BlackLst_9.Text, TB_RMD_BlackLst_10.Text,
                TB_RMD_BlackLst_11.Text, TB_RMD_BlackLst_12.Text, TB_RMD_BlackLst_13.Text, TB_RMD_BlackLst_14.Text, TB_RMD_BlackLst_15.Text,
                TB_RMD_BlackLst_16.Text, TB_RMD_BlackLst_17.Text, TB_RMD_BlackLst_18.Text, TB_RMD_BlackLst_19.Text, TB_RMD_BlackLst_20.Text
            });
            // Start and end of each list sit just before that list. The KnR and UnKR masks pad to
            // four hex digits, and the output block comes last.
            return string.Format("AT+GTRMD={0},{1},,,{2},{3},{4},{5},{6},{7},{8},{9},{10},,,{11},,,{12},,,,,{13},{14},{15},{16},,,,,FFFF$",
                Program.strPassword,
                CB_GTRMD_FeatureSet_Mode.SelectedIndex,
                (int)NUD_RMD_HomeList_Start.Value,
                (int)NUD_RMD_HomeList_End.Value,
                strHome,
                (int)NUD_RMD_RoamList_Start.Value,
                (int)NUD_RMD_RoamList_End.Value,
                strRoam,
                (int)NUD_RMD_BlackList_Start.Value,
                (int)NUD_RMD_BlackList_End.Value,
                strBlack,
                CountClbCtrl(CLB_RMD_MskSet_KnR, reserved).ToString("X4"),
                CountClbCtrl(CLB_RMD_MskSet_UnKR, reserved).ToString("X4"),
                CB_GTRMD_OutputSet_ID.SelectedIndex,
                ChB_RMD_Outputset_Stat.Checked ? 1 : 0,
                (int)NUD_RMD_Outputset_Dur.Value,
                (int)NUD_RMD_Outputset_Tog.Value);
        }

        /// <summary>
        /// The selected fence in the layout Execute All sends (MainForm.ExecuteAll): start and end index,
        /// then only the points between them. The entry is always taken from the controls: the
        /// point boxes raise no event when code fills them, so an entry stored on an earlier
        /// event while the fence was loading could still hold the previous fence's points.
        /// </summary>
        private string BuildGTPEOCommand(object reserved, string mode)
        {
            int id = CB_GEOID_GB_GTPEO_GeoFenceSetting.SelectedIndex;
            if (id < 0)
            {
                return "";
            }
            // Point boxes are read as Text, so each point goes out exactly as the box shows it,
            // not as a formatted decimal.
            READDATA_GTPEO_ITEM item = new READDATA_GTPEO_ITEM
            {
                GEOID = id,
                Mode = CB_Mode_GB_GTPEO_GeoFenceSetting.SelectedIndex,
                Startindex = (int)NUD_Startindex_GB_GTPEO_GeoFenceSetting.Value,
                Endindex = (int)NUD_Endindex_GB_GTPEO_GeoFenceSetting.Value,
                Longitude1 = NUD_Longitude1_GB_GTPEO_GeoFenceSetting.Text,
                Latitude1 = NUD_Latitude1_GB_GTPEO_GeoFenceSetting.Text,
                Longitude2 = NUD_Longitude2_GB_GTPEO_GeoFenceSetting.Text,
                Latitude2 = NUD_Latitude2_GB_GTPEO_GeoFenceSetting.Text,
                Longitude3 = NUD_Longitude3_GB_GTPEO_GeoFenceSetting.Text,
                Latitude3 = NUD_Latitude3_GB_GTPEO_GeoFenceSetting.Text,
                Longitude4 = NUD_Longitude4_GB_GTPEO_GeoFenceSetting.Text,
                Latitude4 = NUD_Latitude4_GB_GTPEO_GeoFenceSetting.Text,
                Longitude5 = NUD_Longitude5_GB_GTPEO_GeoFenceSetting.Text,
                Latitude5 = NUD_Latitude5_GB_GTPEO_GeoFenceSetting.Text,
                Longitude6 = NUD_Longitude6_GB_GTPEO_GeoFenceSetting.Text,
                Latitude6 = NUD_Latitude6_GB_GTPEO_GeoFenceSetting.Text,
                Longitude7 = NUD_Longitude7_GB_GTPEO_GeoFenceSetting.Text,
                Latitude7 = NUD_Latitude7_GB_GTPEO_GeoFenceSetting.Text,
                Longitude8 = NUD_Longitude8_GB_GTPEO_GeoFenceSetting.Text,
                Latitude8 = NUD_Latitude8_GB_GTPEO_GeoFenceSetting.Text,
                Longitude9 = NUD_Longitude9_GB_GTPEO_GeoFenceSetting.Text,
                Latitude9 = NUD_Latitude9_GB_GTPEO_GeoFenceSetting.Text,
                Longitude10 = NUD_Longitude10_GB_GTPEO_GeoFenceSetting.Text,
                Latitude10 = NUD_Latitude10_GB_GTPEO_GeoFenceSetting.Text,
                CheckInterval = (int)NUD_CheckInterval_GB_GTPEO_GeoFenceSetting.Value,
                OutputID = CB_OutputID_GB_GTPEO_GeoFenceSetting.SelectedIndex,
                OutputStatus = CB_OutputStatus_GB_GTPEO_GeoFenceSetting.Checked,
                Duration = (int)NUD_Duration_GB_GTPEO_GeoFenceSetting.Value,
                ToggleTimes = (int)NUD_ToggleTimes_GB_GTPEO_GeoFenceSetting.Value
            };
            // The rebuilt entry replaces the stored one on every call with a selected ID.
            READDATA_GTPEO_ITEM_LIST[id] = item;
            // {5}{6} has no comma between them because PEOStr ends each point with one. For
            // example, start 2 and end 3 give "…,2,3,lon2,lat2,lon3,lat3,interval,…".
            return string.Format("AT+GTPEO={0},{1},{2},{3},{4},{5}{6},{7},{8},{9},{10},,,,,FFFF$",
                Program.strPassword,
                item.GEOID,
                item.Mode,
                item.Startindex,
                item.Endindex,
                PEOStr(item.Startindex, item.Endindex, item),
                item.CheckInterval,
                item.OutputID,
                item.OutputStatus ? 1 : 0,
                item.Duration,
                item.ToggleTimes);
        }

        /// <summary>
        /// Points start to end (1-based) as "longitude,latitude," each, so the field after the
        /// list follows directly; points as stored, an empty point gives empty fields.
        /// </summary>
        private string PEOStr(int start, int end, READDATA_GTPEO_ITEM item)
        {
            // Slot k - 1 holds point k, so the fixed 10-point layout sets the upper bound below.
            string[] longitudes = { item.Longitude1, item.Longitude2, item.Longitude3, item.Longitude4, item.Longitude5, item.Longitude6, item.Longitude7, item.Longitude8, item.Longitude9, item.Longitude10 };
            string[] latitudes = { item.Latitude1, item.Latitude2, item.Latitude3, item.Latitude4, item.Latitude5, item.Latitude6, item.Latitude7, item.Latitude8, item.Latitude9, item.Latitude10 };
            string str = "";
            // The loop is clamped to points 1 to 10: start 0 with end 12 sends all ten points. A
            // start past the end sends none, leaving the check interval right after the end index.
            for (int k = Math.Max(start, 1); k <= Math.Min(end, longitudes.Length); k++)
            {
                str += longitudes[k - 1] + "," + latitudes[k - 1] + ",";
            }
            return str;
        }

        /// <summary>
        /// The read carries only the DOS report mask; the long operation times follow it as the
        /// saved file orders them. The output switches have no place in it and are not sent.
        /// </summary>
        private string BuildGTOUTCommand(object reserved, string mode)
        {
            // The DOS report mask is unpadded hex; the two long operation times are cast to int.
            return string.Format("AT+GTOUT={0},{1},{2},{3},,,,,FFFF$",
                Program.strPassword,
                CountClbCtrl(CLB_DosReport_GB_GTOUT_OtherSettings, reserved).ToString("X"),
                (int)NUD_LongOperation2_GB_GTOUT_OtherSetting.Value,
                (int)NUD_LongOperation3_GB_GTOUT_OtherSetting.Value);
        }

        private string BuildGTEPSCommand(object reserved, string mode)
        {
            // Thresholds, sample period and debounce time precede the output block; the sync flag
            // closes the list.
            return string.Format("AT+GTEPS={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},,,,,FFFF$",
                Program.strPassword,
                CB_Mode_GB_GTEPS_BasicSetting.SelectedIndex,
                (int)NUD_MinThreshold_GB_GTEPS_BasicSetting.Value,
                (int)NUD_MaxThreshold_GB_GTEPS_BasicSetting.Value,
                (int)NUD_SamplePeriod_GB_GTEPS_BasicSetting.Value,
                (int)NUD_DebounceTime_GB_GTEPS_BasicSetting.Value,
                CB_OutputID_GB_GTEPS_OutputSetting.SelectedIndex,
                CB_OutputStatus_GB_GTEPS_OutputSetting.Checked ? 1 : 0,
                (int)NUD_Duration_GB_GTEPS_OutputSetting.Value,
                (int)NUD_ToggleTimes_GB_GTEPS_OutputSetting.Value,
                CB_SyncWithFRI_GB_GTEPS_OtherSetting.Checked ? 1 : 0);
        }

        private string BuildGTDISCommand(object reserved, string mode)
        {
            // Input 1 and input 4 send only their sample periods, while inputs 2 and 3 send enable
            // and debounce. Validity times 1 and 2 follow those two debounce times, and the
            // validity mode is the last field.
            return string.Format("AT+GTDIS={0},,{1},,{2},,{3},{4},{5},,{6},{7},{8},,{9},,{10},,,,,FFFF$",
                Program.strPassword,
                (int)NUD_SamplePeriod_1_GB_GTDIS_InputSetting.Value,
                CB_Noignition_GB_GTDIS_DigitalInputSettings.SelectedIndex,
                CB_EnableThisInput_2_GB_GTDIS_InputSetting.Checked ? 1 : 0,
                (int)NUD_DebounceTime_2_GB_GTDIS_InputSetting.Value,
                (int)NUM_ValidityTime1_GTDIS_Input1.Value,
                CB_EnableThisInput_3_GB_GTDIS_InputSetting.Checked ? 1 : 0,
                (int)NUD_DebounceTime_3_GB_GTDIS_InputSetting.Value,
                (int)NUM_ValidityTime2_GTDIS_Input2.Value,
                (int)NUD_SamplePeriod_4_GB_GTDIS_InputSetting.Value,
                COB_ValidityMode_GTDIS.SelectedIndex);
        }

        /// <summary>
        /// A four-entry mode list shows device mode 4 as its last entry, as the read maps it.
        /// </summary>
        private string BuildGTAISCommand(object reserved, string mode)
        {
            // The index is mapped only when the list has exactly four entries. Index 3 of a
            // four-entry list sends 4, but index 3 of a five-entry list sends 3.
            int iMode1 = CB_Mode_GB_GTAIS_InputSetting1.SelectedIndex;
            int iMode2 = CB_Mode_GB_GTAIS_InputSetting2.SelectedIndex;
            // Each input sends mode, thresholds, sample rate, output block and sync flag. The fuel
            // settings and the change threshold follow input 2.
            return string.Format("AT+GTAIS={0},,{1},{2},{3},{4},,{5},{6},{7},{8},{9},,,,{10},{11},{12},{13},,{14},{15},{16},{17},{18},,{19},{20},{21},{22},{23},,,,,FFFF$",
                Program.strPassword,
                CB_Mode_GB_GTAIS_InputSetting1.Items.Count == 4 && iMode1 == 3 ? 4 : iMode1,
                (int)NUD_MinThreshold_GB_GTAIS_InputSetting1.Value,
                (int)NUD_MaxThreshold_GB_GTAIS_InputSetting1.Value,
                (int)NUD_SampleRate_GB_GTAIS_InputSetting1.Value,
                CB_OutputID_GB_GTAIS_InputSetting1.SelectedIndex,
                CB_OutputActive_GB_GTAIS_InputSetting1.Checked ? 1 : 0,
                (int)NUD_Duration_GB_GTAIS_InputSetting1.Value,
                (int)NUD_ToggleTimes_GB_GTAIS_InputSetting1.Value,
                CB_SyncWithFRI_GB_GTAIS_InputSetting1.Checked ? 1 : 0,
                CB_Mode_GB_GTAIS_InputSetting2.Items.Count == 4 && iMode2 == 3 ? 4 : iMode2,
                (int)NUD_MinThreshold_GB_GTAIS_InputSetting2.Value,
                (int)NUD_MaxThreshold_GB_GTAIS_InputSetting2.Value,
                (int)NUD_SampleRate_GB_GTAIS_InputSetting2.Value,
                CB_OutputID_GB_GTAIS_InputSetting2.SelectedIndex,
                CB_OutputActive_GB_GTAIS_InputSetting2.Checked ? 1 : 0,
                (int)NUD_Duration_GB_GTAIS_InputSetting2.Value,
                (int)NUD_ToggleTimes_GB_GTAIS_InputSetting2.Value,
                CB_SyncWithFRI_GB_GTAIS_InputSetting2.Checked ? 1 : 0,
                (int)NUD_FuelDataDebounce_GB_GTAIS_InputSetting2.Value,
                (int)NUD_FuelSensorDelay_GB_GTAIS_InputSetting2.Value,
                (int)NUD_FuelLostAlarm_GB_GTAIS_InputSetting2.Value,
                (int)NUD_FuelSensorSampleCount_GTAIS_AnalogInput2Settings.Value,
                (int)NUM_ChangeThreshold_GTAIS.Value);
        }

        /// <summary>
        /// The output block carries only ID and status, with no duration or toggle count.
        /// </summary>
        private string BuildGTMONCommand(object reserved, string mode)
        {
            return string.Format("AT+GTMON={0},{1},{2},{3},{4},{5},{6},{7},,,,,FFFF$",
                Program.strPassword,
                CB_Mode_GB_GTMON_StealthySetting.SelectedIndex,
                TB_StealthyPhoneNumber_GB_GTMON_StealthySetting.Text,
                (int)NUD_StealthyMicrophone_GB_GTMON_StealthySetting.Value,
                (int)NUD_StealthySpeaker_GB_GTMON_StealthySetting.Value,
                CB_SendAlarmMessage_GB_GTMON_StealthySetting.SelectedIndex,
                CB_OutputID_GB_GTIMON_OutputSetting.SelectedIndex,
                CB_OutputStatus_GB_GTMON_OutputSetting.Checked ? 1 : 0);
        }

        private string BuildGTHMCCommand(object reserved, string mode)
        {
            // The initial hour count goes as typed text.
            return string.Format("AT+GTHMC={0},{1},{2},,,,,FFFF$",
                Program.strPassword,
                CB_HourMeterEnable_GB_GTHMC_BasicSetting.Checked ? 1 : 0,
                TB_InitialHourMeterCount_GB_GTHMC_BasicSetting.Text);
        }

        /// <summary>
        /// GTRTO has no read. The sub-command is its index in hex, 15 to 17 going on as 10 to 12,
        /// and the second field is the target command or, for mask choice 1, the 16-digit mask,
        /// as the saved file writes them.
        /// </summary>
        private string BuildGTRTOCommand(object reserved, string mode)
        {
            // Indices below 15 go out in hex: index 11 gives "B", index 14 gives "E".
            int iSubCommand = CB_SubCommand_GB_GTRTO_BasicSetting.SelectedIndex;
            return string.Format("AT+GTRTO={0},{1},{2},,,,,FFFF$",
                Program.strPassword,
                iSubCommand >= 15 ? (iSubCommand - 5).ToString() : iSubCommand.ToString("X"),
                CB_MaskChoice_BaseChoice.SelectedIndex == 1
                    ? CountClbCtrl(CLB_Mask_GTRTO_MaskSettings, reserved).ToString("X16")
                    : CB_SingleATcommand_GB_GTRTO_BasicSetting.Text);
        }

        /// <summary>
        /// Mode entries 2 to 7 are device modes 4 to 9 and entry 8 is mode 12, as the saved file
        /// writes them. The two fields after the wake-up input depend on that mode as the read
        /// takes them; every other mode carries the digital fuel sensor type there.
        /// </summary>
        private string BuildGTURTCommand(object reserved, string mode)
        {
            int iIndex = CB_Mode_GB_GTURT_MainSetting.SelectedIndex;
            // Index 0 and 1 stay as they are, index 2 gives 4, index 7 gives 9 and index 8 gives
            // 12. For example, index 5 gives mode 7, which picks the mode 7 interval and length
            // below.
            int iMode = iIndex == 8 ? 12 : iIndex > 1 ? iIndex + 2 : iIndex;
            string strExtra;
            switch (iMode)
            {
                case 6:
                    // The terminator is two hex digits, so a value of 13 gives "0D".
                    strExtra = CB_Format_GTURT_OtherSettings.SelectedIndex + "," + ((int)NUD_TerminatorCharacter_GB_GTURT_OtherSetting.Value).ToString("X2");
                    break;
                case 7:
                    strExtra = (int)NUD_Mode7Interval_GB_GTURT_OtherSetting.Value + "," + (int)NUD_Mode7Length_GB_GTURT_OtherSetting.Value;
                    break;
                case 8:
                    strExtra = (int)NUD_Mode8Interval_GB_GTURT_OtherSetting.Value + "," + (int)NUD_Mode8Length_GB_GTURT_OtherSetting.Value;
                    break;
                case 12:
                    // Single-value modes add a trailing comma, so every mode fills the same two
                    // fields, the second left empty.
                    strExtra = CB_CANBUSDeviceType_GTURT_OtherSettings.SelectedIndex + ",";
                    break;
                default:
                    strExtra = CB_DigitFuelSensorType_GTURT_OtherSettings.SelectedIndex + ",";
                    break;
            }
            // The baud rate is index + 1, so the first entry sends 1. strExtra already holds two
            // fields with their comma.
            return string.Format("AT+GTURT={0},{1},{2},{3},{4},{5},{6},{7},{8},,,,,FFFF$",
                Program.strPassword,
                iMode,
                CB_BaudrateIndex_GB_GTURT_MainSetting.SelectedIndex + 1,
                (int)NUD_DataBits_GB_GTURT_MainSetting.Value,
                (int)NUD_StopBits_GB_GTURT_MainSetting.Value,
                CB_ParityBits_GB_GTURT_MainSetting.SelectedIndex,
                CB_SleepEnable_GB_GTURT_MainSetting.SelectedIndex,
                CB_InputIDOfWakeup_GB_GTURT_MainSetting.SelectedIndex,
                strExtra);
        }

        /// <summary>
        /// The read takes the ten numbers right after the call filter, so the start and end index
        /// have no place in the write.
        /// </summary>
        private string BuildGTWLTCommand(object reserved, string mode)
        {
            // The ten phone texts fill fields 2 to 11 as typed; empty boxes give empty fields.
            return string.Format("AT+GTWLT={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},,,,,FFFF$",
                Program.strPassword,
                CB_CallFilter_GB_GTWLT_MainSetting.SelectedIndex,
                TB_PhoneNumber1_GB_GTHMC_PhoneNumberListSetting.Text,
                TB_PhoneNumber2_GB_GTHMC_PhoneNumberListSetting.Text,
                TB_PhoneNumber3_GB_GTHMC_PhoneNumberListSetting.Text,
                TB_PhoneNumber4_GB_GTHMC_PhoneNumberListSetting.Text,
                TB_PhoneNumber5_GB_GTHMC_PhoneNumberListSetting.Text,
                TB_PhoneNumber6_GB_GTHMC_PhoneNumberListSetting.Text,
                TB_PhoneNumber7_GB_GTHMC_PhoneNumberListSetting.Text,
                TB_PhoneNumber8_GB_GTHMC_PhoneNumberListSetting.Text,
                TB_PhoneNumber9_GB_GTHMC_PhoneNumberListSetting.Text,
                TB_PhoneNumber10_GB_GTHMC_PhoneNumberListSetting.Text);
        }

        /// <summary>
        /// GTACJ has no read and no saved form; its controls go out in the order they are declared.
        /// </summary>
        private string BuildGTACJCommand(object reserved, string mode)
        {
            return string.Format("AT+GTACJ={0},{1},{2},{3},{4},{5},{6},{7},,,,,FFFF$",
                Program.strPassword,
                CB_CommandType_GB_GTACJ_BasicSetting.SelectedIndex,
                CB_TriggerMode_GB_GTACJ_MainSetting.SelectedIndex,
                (int)NUD_HijackButtonTimeout_GB_GTACJ_MainSetting.Value,
                (int)NUD_ValetTimeTrigger_GB_GTACJ_MainSetting.Value,
                (int)NUD_LEDSlowFlash_GB_GTACJ_MainSetting.Value,
                (int)NUD_LEDFastFlash_GB_GTACJ_MainSetting.Value,
                CB_TimeTrigger_GB_GTACJ_MainSetting.SelectedIndex);
        }

        private string BuildGTACDCommand(object reserved, string mode)
        {
            // The iButton timer comes first and the temperature timer last, around the output
            // block.
            return string.Format("AT+GTACD={0},{1},{2},{3},{4},{5},{6},,,,,FFFF$",
                Program.strPassword,
                (int)NUD_IButtonTimer_GB_GTACD_MainSettings.Value,
                CB_OutputID_GB_GTACD_MainSettings.SelectedIndex,
                CB_OutputStatus_GB_GTACD_OutputSettings.Checked ? 1 : 0,
                (int)NUD_Duration_GB_GTACD_MainSettings.Value,
                (int)NUD_ToggleTimer_GB_GTACD_OutputSettings.Value,
                (int)NUD_TemperatureTimer_GB_GTACD_MainSettings.Value);
        }

        private string BuildGTEFSCommand(object reserved, string mode)
        {
            // Two empty fields follow the password, and one follows the fuel lost alarm. The
            // filter factor is sent as an index.
            return string.Format("AT+GTEFS={0},,,{1},{2},{3},,{4},{5},{6},,,,,FFFF$",
                Program.strPassword,
                (int)NUD_ExFullValue_GTEFS_MainSettings.Value,
                (int)NUD_ExFuelSensorDelay_GTEFS_MainSettings.Value,
                (int)NUD_ExFuelLostAlarm_GB_GTEFS_MainSettings.Value,
                CB_ExUnsolicitedEnable_GB_GTEFS_MainSettings.Checked ? 1 : 0,
                (int)NUD_ExDetectFrequency_GB_GTEFS_MainSettings.Value,
                COB_ExFilterFactor_GTEFS.SelectedIndex);
        }

        /// <summary>
        /// The first batch that ExecuteGTIDAAll writes: up to eight numbers from the start index.
        /// The number boxes are looked up by field name, as GTIDATextBoxPhoneList holds only the
        /// first 20 of them.
        /// </summary>
        private string BuildGTIDACommand(object reserved, string mode)
        {
            int iStart = (int)NUD_StartIndex_GB_GTIDA_MainSettings.Value;
            // End is clamped to at most seven past start and never below it. Start 3 with end 20
            // gives 3 to 10; start 5 with end 2 gives 5 to 5.
            int iEnd = Math.Max(iStart, Math.Min(iStart + 7, (int)NUD_EndIndex_GB_GTIDA_MainSettings.Value));
            string strNumbers = "";
            for (int n = iStart; n <= iEnd; n++)
            {
                // A name with no matching field skips that number, so the list can be shorter than
                // the range. Each number found adds its text and a comma.
                FieldInfo fi = typeof(MainForm).GetField("TB_PhoneNumber" + n + "_GB_GTIDA_PhoneNumberListSetting", BindingFlags.Instance | BindingFlags.NonPublic);
                if (fi != null)
                {
                    strNumbers += ((TextBox)fi.GetValue(this)).Text + ",";
                }
            }
            // {4}{5} joins the numbers to the timeout directly, as each number ends with a comma.
            // The start and end sent are the clamped ones, not the boxes' values.
            return string.Format("AT+GTIDA={0},{1},{2},{3},{4}{5},{6},{7},,,,{8},{9},{10},{11},,,,,FFFF$",
                Program.strPassword,
                CB_Mode_GB_GTIDA_MainSettings.SelectedIndex,
                iStart,
                iEnd,
                strNumbers,
                (int)NUD_TimeoutAfterIgnitionOff_GB_GTIDA_MainSettings.Value,
                CB_ReportMode_GB_GTIDA_MainSettings.SelectedIndex,
                (int)NUD_IDValidityTime_GB_GTIDA_MainSettings.Value,
                CB_OutputID_GB_GTIDA_OutputSettings.SelectedIndex,
                CB_OutputStatus_GB_GTIDA_OutputSettings.Checked ? 1 : 0,
                (int)NUD_Duration_GB_GTIDA_OutputSettings.Value,
                (int)NUD_ToggleTimes_GB_GTIDA_OutputSettings.Value);
        }

        private string BuildGTCRACommand(object reserved, string mode)
        {
            // Four empty fields separate the ACC report choice from the output block.
            return string.Format("AT+GTCRA={0},{1},{2},{3},,,,,{4},{5},{6},{7},,,,,FFFF$",
                Program.strPassword,
                CB_Mode_GB_GTCRA_MainSettings.SelectedIndex,
                (int)NUD_Sensitivity_GB_GTCRA_MainSettings.Value,
                CB_ReportACC_GB_GTCRA_MainSettings.SelectedIndex,
                CB_OutputID_GB_GTCRA_OutputSettings.SelectedIndex,
                CB_OutputStatus_GB_GTCRA_OutputSettings.Checked ? 1 : 0,
                (int)NUD_Duration_GB_GTCRA_OutputSettings.Value,
                (int)NUD_ToggleTimes_GB_GTCRA_OutputSettings.Value);
        }

        private string BuildGTUDTCommand(object reserved, string mode)
        {
            // Empty fields follow the mode and the enable flag. Both masks are unpadded hex.
            return string.Format("AT+GTUDT={0},{1},,{2},{3},,{4},,{5},,,,,FFFF$",
                Program.strPassword,
                CB_Mode_GB_GTUDT_MainSettings.SelectedIndex,
                (int)NUD_IgnSendInterval_GTUDT_MainSetting.Value,
                CHB_IgnSendEnable_GTUDT_MainSetting.Checked ? 1 : 0,
                CountClbCtrl(CLB_EventMask_GB_GTUDT_MaskSettings, reserved).ToString("X"),
                CountClbCtrl(CLB_ReportCompositionMask_GB_GTUDT_MaskSettings, reserved).ToString("X"));
        }

        /// <summary>
        /// A control change stores the selected table from the controls; a read, a file load or a
        /// refresh shows the stored table, which the controls were loaded from.
        /// </summary>
        private string BuildGTFSCCommand(object reserved, string mode)
        {
            // Only an EVENT build that names a sender counts as an edit.
            bool bEdit = mode == "EVENT" && reserved != null;
            int tableID = CB_TableID_GB_GTFSC_MainSettings.SelectedIndex;
            // The table combo's position indexes the list directly.
            READDATA_GTFSC_ITEM item = READDATA_GTFSC_ITEM_LIST[tableID];
            if (bEdit || item == null)
            {
                int sensorType = CB_SensorType_GB_GTFSC_MainSettings.SelectedIndex;
                item = new READDATA_GTFSC_ITEM
                {
                    tableID = tableID,
                    sensorType = sensorType == 5 ? 20 : sensorType == 6 ? 21 : sensorType,
                    enable = CB_Enable_GB_GTFSC_MainSettings.Checked,
                    maxTankVolume = (int)NUD_MaxTankVolume_GB_GTFSC_MainSettings.Value,
                    numOfNode = (int)NUD_NumberOfNode_GB_GTFSC_MainSettings.Value
                };
                // The node count comes from the item, so the value and percent control lists need
                // at least that many entries.
                for (int i = 0; i < item.node.Length; i++)
                {
                    item.node[i].value = (int)GTFSC_VALUE_LIST[i].Value;
                    item.node[i].percent = (int)GTFSC_PERCENT_LIST[i].Value;
                }
                // Without an edit, a table built for an empty slot is not stored, so it is rebuilt
                // from the controls on each such call until an edit stores one.
                if (bEdit)
                {
                    READDATA_GTFSC_ITEM_LIST[tableID] = item;
                }
            }
            return item.ToString();
        }

        private string BuildGTCMSCommand(object reserved, string mode)
        {
            return string.Format("AT+GTCMS={0},{1},{2},{3},{4},{5},{6},{7},,,{8},{9},{10},{11},,,,,FFFF$",
                Program.strPassword,
                CB_CameraID_GB_GTCMS_MainSettings.SelectedIndex,
                (int)NUD_Number_GB_GTCMS_MainSettings.Value,
                (int)NUD_Interval_GB_GTCMS_MainSettings.Value,
                (int)NUD_PhotoCompressionRatio_GB_GTCMS_MainSettings.Value,
                (int)NUD_PhotoResolution_GB_GTCMS_MainSettings.Value,
                CB_DigitalInputID_GB_GTCMS_MainSettings.SelectedIndex,
                CountClbCtrl(CLB_AttributeMask_GB_GTCMS_MaskSettings, reserved).ToString("X"),
                CB_OutputID_GB_GTCMS_OutputSettings.SelectedIndex,
                CB_OutputStatus_GB_GTCMS_OutputSetting.Checked ? 1 : 0,
                (int)NUD_Duration_GB_GTCMS_OutputSettings.Value,
                (int)NUD_ToggleTimes_GB_GTCMS_OutputSettings.Value);
        }

        private string BuildGTTAPCommand(object reserved, string mode)
        {
            return string.Format("AT+GTTAP={0},{1},,,{2},,,,,FFFF$",
                Program.strPassword,
                CB_CameraID_GB_GTTAP_MainSettings.SelectedIndex,
                (int)NUD_PhotoResolution_GB_GTTAP_MainSettings.Value);
        }

        private string BuildGTMUTCommand(object reserved, string mode)
        {
            int iMode = CB_Mode_GB_GTMUT_MainSettings.SelectedIndex;
            // Mode index 2 goes out as 11, index 3 as 12, and the rest as they are. The baud rate
            // is index + 1.
            return string.Format("AT+GTMUT={0},{1},{2},{3},{4},{5},{6},,,,,FFFF$",
                Program.strPassword,
                iMode == 2 ? 11 : iMode == 3 ? 12 : iMode,
                CB_BaudrateIndex_GB_GTMUT_MainSetting.SelectedIndex + 1,
                (int)NUD_DataBits_GB_GTMUT_MainSetting.Value,
                (int)NUD_StopBits_GB_GTMUT_MainSetting.Value,
                CB_ParityBits_GB_GTMUT_MainSetting.SelectedIndex,
                CB_Sleep_GB_GTMUT_MainSettings.SelectedIndex);
        }

        /// <summary>
        /// Keeps the selected command ID's entry as BuildGTFSCCommand keeps its table.
        /// </summary>
        private string BuildGTCMDCommand(object reserved, string mode)
        {
            bool bEdit = mode == "EVENT" && reserved != null;
            // The numeric box's value, not a list position, indexes the list, so the list needs
            // slots up to the box's maximum.
            int cmdid = (int)NUD_StoreCMDID_GB_GTCMD_MainSettings.Value;
            READDATA_GTCMD_ITME item = READDATA_GTCMD_ITME_LIST[cmdid];
            if (bEdit || item == null)
            {
                item = new READDATA_GTCMD_ITME
                {
                    Mode = CB_Mode_GB_GTCMD_MainSettings.SelectedIndex,
                    cmdid = cmdid,
                    cmdstring = TB_CommandString_GB_GTCMD_MainSettings.Text
                };
                if (bEdit)
                {
                    READDATA_GTCMD_ITME_LIST[cmdid] = item;
                }
            }
            return item.ToString();
        }

        /// <summary>
        /// Keeps the selected group's entry as BuildGTFSCCommand keeps its table.
        /// </summary>
        private string BuildGTUDFCommand(object reserved, string mode)
        {
            bool bEdit = mode == "EVENT" && reserved != null;
            // The group box's value indexes the list directly, as cmdid does in GTCMD.
            int groupid = (int)NUD_Groupid_GB_GTUDF_MainSettings.Value;
            READDATA_GTUDF_ITME item = READDATA_GTUDF_ITME_LIST[groupid];
            if (bEdit || item == null)
            {
                // All four masks are cast to uint in the entry.
                item = new READDATA_GTUDF_ITME
                {
                    Mode = CB_Mode_GB_GTUDF_MainSettings.SelectedIndex,
                    Groupid = groupid,
                    InputIdMask = (uint)CountClbCtrl(CLB_InputIdMask_GB_GTUDF_MaskSettings, reserved),
                    Debouncetime = (int)NUD_Debouncetime_GB_GTUDF_MainSettings.Value,
                    InzizoMask = (uint)CountClbCtrl(CLB_InzizoMask_GB_GTUDF_MaskSettings, reserved),
                    OutzizoMask = (uint)CountClbCtrl(CLB_OutzizoMask_GB_GTUDF_MaskSettings, reserved),
                    StocmdIdMask = (uint)CountClbCtrl(CLB_StocmdIdMask_GB_GTUDF_MaskSettings, reserved),
                    Stocmdack = CB_Stocmdack_GB_GTUDF_MainSettings.SelectedIndex
                };
                if (bEdit)
                {
                    READDATA_GTUDF_ITME_LIST[groupid] = item;
                }
            }
            return item.ToString();
        }

        private string BuildGTCANCommand(object reserved, string mode)
        {
            // The report mask is unpadded hex, between the two report intervals and the additional
            // event choice.
            return string.Format("AT+GTCAN={0},{1},{2},{3},{4},{5},,,,,FFFF$",
                Program.strPassword,
                CB_Mode_GB_GTCAN_MainSettings.SelectedIndex,
                (int)NUD_CANReportInterval_GB_GTCAN_MainSetting.Value,
                (int)NUD_CANReportIntervalIGF_GB_GTCAN_MainSetting.Value,
                CountClbCtrl(CLB_CANReportMask_GB_GTCAN_MaskSettings, reserved).ToString("X"),
                CB_AdditionalEvent_GB_GTCAN_MainSettings.SelectedIndex);
        }

        private string BuildGTUFSCommand(object reserved, string mode)
        {
            // The retry count is sent as an index, and the server user name, password and URL go
            // as typed.
            return string.Format("AT+GTUFS={0},{1},{2},{3},{4},{5},{6},,,,,FFFF$",
                Program.strPassword,
                CB_RetryTimes_GB_GTUFS_MainSettings.SelectedIndex,
                (int)NUD_Timeout_GB_GTUFS_MainSettings.Value,
                CB_ProtocolType_GB_GTUFS_MainSettings.SelectedIndex,
                TB_ServerUserName_GB_GTUFS_MainSettings.Text,
                TB_ServerPassword_GB_GTUFS_MainSettings.Text,
                TB_ServerURL_GB_GTUFS_MainSettings.Text);
        }
    }
}
