using System;
using System.Windows.Forms;

namespace GV300MT
{
    public partial class MainForm : Form
    {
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
            object[] args = (object[])reserved;
            return args != null && args[0] != idBox;
        }

        private string BuildGTFFCCommand(object reserved, string mode)
        {
            int id = CB_Priotity_GB_GTFFC_PrioritySettings.SelectedIndex;
            if (id < 0)
            {
                return "";
            }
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
            return READDATA_GTGEO_ITEM_LIST[id].ToString();
        }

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

        private string BuildGTBZACommand(object reserved, string mode)
        {
            int outputID = COB_OutputID_GTBZA.SelectedIndex;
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

        private string BuildGTIOBCommand(object reserved, string mode)
        {
            int id = CB_IOBID_GB_GTIOB_InputSetting.SelectedIndex;
            if (id < 0)
            {
                return "";
            }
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
    }
}
