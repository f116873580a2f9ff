using System;
using System.Windows.Forms;

namespace GV300MT
{
    public partial class MainForm : Form
    {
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
            string strHome = string.Join(",", new string[]
            {
                TB_RMD_HomeLst_1.Text, TB_RMD_HomeLst_2.Text, TB_RMD_HomeLst_3.Text, TB_RMD_HomeLst_4.Text, TB_RMD_HomeLst_5.Text,
                TB_RMD_HomeLst_6.Text, TB_RMD_HomeLst_7.Text, TB_RMD_HomeLst_8.Text, TB_RMD_HomeLst_9.Text, TB_RMD_HomeLst_10.Text
            });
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
            string strBlack = string.Join(",", new string[]
            {
                TB_RMD_BlackLst_1.Text, TB_RMD_BlackLst_2.Text, TB_RMD_BlackLst_3.Text, TB_RMD_BlackLst_4.Text, TB_RMD_BlackLst_5.Text,
                TB_RMD_BlackLst_6.Text, TB_RMD_BlackLst_7.Text, TB_RMD_BlackLst_8.Text, TB_RMD_BlackLst_9.Text, TB_RMD_BlackLst_10.Text,
                TB_RMD_BlackLst_11.Text, TB_RMD_BlackLst_12.Text, TB_RMD_BlackLst_13.Text, TB_RMD_BlackLst_14.Text, TB_RMD_BlackLst_15.Text,
                TB_RMD_BlackLst_16.Text, TB_RMD_BlackLst_17.Text, TB_RMD_BlackLst_18.Text, TB_RMD_BlackLst_19.Text, TB_RMD_BlackLst_20.Text
            });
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
        /// The selected fence in the layout Execute All sends (MainForm.7): start and end index,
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
            READDATA_GTPEO_ITEM_LIST[id] = item;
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
            string[] longitudes = { item.Longitude1, item.Longitude2, item.Longitude3, item.Longitude4, item.Longitude5, item.Longitude6, item.Longitude7, item.Longitude8, item.Longitude9, item.Longitude10 };
            string[] latitudes = { item.Latitude1, item.Latitude2, item.Latitude3, item.Latitude4, item.Latitude5, item.Latitude6, item.Latitude7, item.Latitude8, item.Latitude9, item.Latitude10 };
            string str = "";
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
            return string.Format("AT+GTOUT={0},{1},{2},{3},,,,,FFFF$",
                Program.strPassword,
                CountClbCtrl(CLB_DosReport_GB_GTOUT_OtherSettings, reserved).ToString("X"),
                (int)NUD_LongOperation2_GB_GTOUT_OtherSetting.Value,
                (int)NUD_LongOperation3_GB_GTOUT_OtherSetting.Value);
        }

        private string BuildGTEPSCommand(object reserved, string mode)
        {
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
            int iMode1 = CB_Mode_GB_GTAIS_InputSetting1.SelectedIndex;
            int iMode2 = CB_Mode_GB_GTAIS_InputSetting2.SelectedIndex;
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
            int iMode = iIndex == 8 ? 12 : iIndex > 1 ? iIndex + 2 : iIndex;
            string strExtra;
            switch (iMode)
            {
                case 6:
                    strExtra = CB_Format_GTURT_OtherSettings.SelectedIndex + "," + ((int)NUD_TerminatorCharacter_GB_GTURT_OtherSetting.Value).ToString("X2");
                    break;
                case 7:
                    strExtra = (int)NUD_Mode7Interval_GB_GTURT_OtherSetting.Value + "," + (int)NUD_Mode7Length_GB_GTURT_OtherSetting.Value;
                    break;
                case 8:
                    strExtra = (int)NUD_Mode8Interval_GB_GTURT_OtherSetting.Value + "," + (int)NUD_Mode8Length_GB_GTURT_OtherSetting.Value;
                    break;
                case 12:
                    strExtra = CB_CANBUSDeviceType_GTURT_OtherSettings.SelectedIndex + ",";
                    break;
                default:
                    strExtra = CB_DigitFuelSensorType_GTURT_OtherSettings.SelectedIndex + ",";
                    break;
            }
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
    }
}
