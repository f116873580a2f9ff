using System;
using System.Reflection;
using System.Windows.Forms;

namespace GV300MT
{
    public partial class MainForm : Form
    {
        private string BuildGTACDCommand(object reserved, string mode)
        {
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
        /// The first batch that ExecuteGTIDAALL writes: up to eight numbers from the start index.
        /// The number boxes are looked up by field name, as GTIDATextBoxPhoneList holds only the
        /// first 20 of them.
        /// </summary>
        private string BuildGTIDACommand(object reserved, string mode)
        {
            int iStart = (int)NUD_StartIndex_GB_GTIDA_MainSettings.Value;
            int iEnd = Math.Max(iStart, Math.Min(iStart + 7, (int)NUD_EndIndex_GB_GTIDA_MainSettings.Value));
            string strNumbers = "";
            for (int n = iStart; n <= iEnd; n++)
            {
                FieldInfo fi = typeof(MainForm).GetField("TB_PhoneNumber" + n + "_GB_GTIDA_PhoneNumberListSetting", BindingFlags.Instance | BindingFlags.NonPublic);
                if (fi != null)
                {
                    strNumbers += ((TextBox)fi.GetValue(this)).Text + ",";
                }
            }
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
            bool bEdit = mode == "EVENT" && reserved != null;
            int tableID = CB_TableID_GB_GTFSC_MainSettings.SelectedIndex;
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
                for (int i = 0; i < item.node.Length; i++)
                {
                    item.node[i].value = (int)GTFSC_VALUE_LIST[i].Value;
                    item.node[i].percent = (int)GTFSC_PERCENT_LIST[i].Value;
                }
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
            int groupid = (int)NUD_Groupid_GB_GTUDF_MainSettings.Value;
            READDATA_GTUDF_ITME item = READDATA_GTUDF_ITME_LIST[groupid];
            if (bEdit || item == null)
            {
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
