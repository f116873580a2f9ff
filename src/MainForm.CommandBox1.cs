using System;
using System.Globalization;
using System.Windows.Forms;

namespace GV300MT
{
    public partial class MainForm : Form
    {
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
        /// MainForm.2 makes the new one current. Bits 14 and 15 of the GSM report mask carry the
        /// GSM report choice.
        /// </summary>
        private string BuildGTCFGCommand(object reserved, string mode)
        {
            int iGSMReport = (CB_GSMReport_GB_GTCFG_MaskSetting.SelectedIndex << 14) | (int)CountClbCtrl(CLB_GSMReport_GB_GTCFG_MaskSetting, reserved);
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

        private string BuildGTPINCommand(object reserved, string mode)
        {
            return string.Format("AT+GTPIN={0},{1},{2},,,,,FFFF$",
                Program.strPassword,
                CB_EnableAutoUnlockPIN_GB_GTPIN_BasicSetting.Checked ? 1 : 0,
                TB_PIN_GB_GTPIN_BasicSetting.Text);
        }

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
            return string.Format("AT+GTTMA={0},{1}{2:00}{3:00},{4},{5},,,,,FFFF$",
                Program.strPassword,
                CB_Sign_GB_GTTMA_BasicSetting.SelectedIndex == 0 ? "+" : "-",
                NUD_HourOffset_GB_GTTMA_BasicSetting.Value,
                NUD_MinuteOffset_GB_GTTMA_BasicSetting.Value,
                CB_DaylightSaving_GB_GTTMA_BasicSetting.Checked ? 1 : 0,
                TB_UTCTime_GB_GTTMA_BasicSetting.Text);
        }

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
            long lInformationMask = (uint)CountClbCtrl(CLB_InformationMask_GB_GTHRM_MaskSettings, reserved)
                | ((long)(uint)CountClbCtrl(CLB_ExpandINFMask_GTHRM, reserved) << CLB_InformationMask_GB_GTHRM_MaskSettings.Items.Count);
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
    }
}
