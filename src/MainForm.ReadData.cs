/*
 * Takes one parsed device reply, made of a header string and an array of string fields, and copies
 * its values into the configuration form or into per-record lists that a selection handler later
 * reads. Control runs through a single switch on the header, and each case reads fixed field
 * positions, so the field layout of every reply type is built into its case. After the switch, the
 * header goes to the command box and the first two fields go to the status display. Any exception
 * inside the switch or those follow-up calls is logged, and the rest of that reply is dropped.
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.Text;
using System.Windows.Forms;
using System.Net.Sockets;
using BSE.Windows.Forms;
using System.Net.NetworkInformation;
using System.Xml.XPath;


namespace GV300MT
{
    ///
    /// Description of MainForm.
    ///
    public partial class MainForm : Form
    {
        /// <summary>
        /// Called once per received reply. cmdHead is turned into text with ToString, and bodys
        /// must be a string array whose entries are the reply's comma-separated fields in order.
        /// Both conversions happen before the try block, so a null header or a body that is not a
        /// string array throws to the caller instead of being logged. Every later read of body
        /// indexes fixed positions and relies on the reply having at least that many fields. A
        /// shorter reply throws IndexOutOfRangeException inside the try.
        /// </summary>
        private void UpdateReadDataInner(object cmdHead, object bodys, object nouse)
        {
            // While the last-command label reads "Private Command", replies are ignored
            // completely. No control, list, command box or status field is touched, and the method
            // returns before the header is even converted. So a reply that arrives during a
            // private command leaves the form exactly as it was. It is not applied later either,
            // because nothing here stores it for a second pass.
            if (atLastCommand.Text.Equals("Private Command"))
            {
                return;
            }

            string header = cmdHead.ToString();
            // The cast does not copy the array. Every case reads the caller's array directly, and
            // no case writes back into it, so the caller's fields are left as they were after this
            // method returns.
            string[] body = (string[])bodys;
            // Shared scratch variable for the int.TryParse calls in the GTEPS and GTAIS cases.
            // Each TryParse overwrites it before it is read, and on a failed parse the value is
            // never used, so a stale number from an earlier field cannot reach a spinner.
            int threshold = 0;
            // Everything from the switch to the status update sits in one try block. A missing
            // field, a failed int.Parse or Convert call, a combo index past the item count, or a
            // spinner value outside its Minimum and Maximum all throw here. Controls assigned
            // before the failing line keep their new values and the rest keep their old ones. The
            // command box and status updates after the switch are then skipped for that reply.
            try
            {
                // Most cases start reading at index 2 or later and leave body[0] and body[1] to
                // the status update after the switch. Headers without a case do nothing here and
                // go straight on to the command box update. Assigning SelectedIndex or Checked
                // raises the control's change event, so any handler wired to these controls runs
                // in the middle of a case, before the case has finished.
                switch (header)
                {
                    case "EGMR":
                        // The identity is body[0] without its first two characters and its last
                        // one. For a 10-character field, Substring(2, 7) keeps characters 2 to 8.
                        // A 3-character field yields an empty string. A field shorter than 3
                        // characters makes the length negative, so Substring throws and the catch
                        // logs it. Program.Device_IMEI is a static field, so the new value is
                        // visible to the rest of the program at once.
                        Program.Device_IMEI = body[0].Substring(2, body[0].Length - 3);
                        // PEOIMEI is filled only while it is still exactly the empty string and
                        // the new identity is not empty. Later EGMR replies leave it alone once it
                        // holds a value, so it keeps the first identity read. A null PEOIMEI is
                        // not equal to "", so it would not be filled either.
                        if (PEOIMEI == "" && Program.Device_IMEI != "")
                            PEOIMEI = Program.Device_IMEI;
                        // Sends the new identity to the status display straight away. The general
                        // status update after the switch also runs for EGMR whenever body has two
                        // or more fields, and it passes body[1] and body[0] instead.
                        UpdateCurrentStatus(Program.Device_IMEI, "", "");
                        break;
                    case "GTBSI":
                        // Fields 2 to 4 fill the primary APN name, user and password, and fields 5
                        // to 7 fill the backup set. They are copied as plain text with no parsing,
                        // so an empty field simply clears its box and cannot throw.
                        TB_APN_GB_GTBSI_GPRSSetting.Text = body[2];
                        TB_APNUserName_GB_GTBSI_GPRSSetting.Text = body[3];
                        TB_APNPassword_GB_GTBSI_GPRSSetting.Text = body[4];
                        TB_BackupAPN_GB_GTBSI_BackupGPRSSettings.Text = body[5];
                        TB_BackupUserName_GB_GTBSI_BackupGPRSSettings.Text = body[6];
                        TB_BackupPassword_GB_GTBSI_BackupGPRSSettings.Text = body[7];
                        break;
                    case "GTSRI":
                        // Each combo box takes the raw field value as its index, so a field of 1
                        // selects the second entry. A value at or past the item count throws and
                        // stops the case. Field 3 is not read.
                        CB_ReportMode_GB_GTSRI_BasicSetting.SelectedIndex = int.Parse(body[2]);
                        CB_BufferMode_GB_GTSRI_OtherSetting.SelectedIndex = int.Parse(body[4]);
                        TB_MainServerIP_GB_GTSRI_BackendServerSetting.Text = body[5];
                        // Both port fields accept an empty string and show 0 for it. Every other
                        // numeric field in this case goes through int.Parse with no guard, so an
                        // empty heartbeat or flag field throws. Assigning an int to Value converts
                        // it to decimal, and the spinner throws if the number is outside its
                        // Minimum and Maximum.
                        NUD_MainServerPort_GB_GTSRI_BackendServerSetting.Value = (body[6] == "") ? 0 : int.Parse(body[6]);
                        IPC_BackupServerIP_GB_GTSRI_BackendServerSetting.Text = body[7];
                        NUD_BackupServerPort_GB_GTSRI_BackendServerSetting.Value = (body[8] == "") ? 0 : int.Parse(body[8]);
                        TB_SMSGateway_GB_GTSRI_OtherSetting.Text = body[9];
                        NUD_HeartbeatInterval_GB_GTSRI_OtherSetting.Value = int.Parse(body[10]);
                        CB_SACKEnable_GB_GTSRI_OtherSetting.SelectedIndex = int.Parse(body[11]);
                        CB_ProtocolFormat_GB_GTSRI_OtherSetting.SelectedIndex = int.Parse(body[12]);
                        // Any positive value checks the box, and 0 or a negative number clears it.
                        // Every check box filled in this method uses this same greater-than-zero
                        // test, so a device field of "2" reads the same as "1".
                        CB_SMSACKEnable_GB_GTSRI_OtherSettings.Checked = (int.Parse(body[13]) > 0);
                        break;
                    // This reply carries both the APN fields and the server fields, so its
                    // positions sit three fields after those in GTSRI. Report mode is field 5 here
                    // against field 2 there, buffer mode is 7 against 4, and the main server IP is
                    // 8 against 5. Field 6 here, the counterpart of GTSRI's unread field 3, is
                    // skipped.
                    case "GTQSS":
                        TB_APN_GB_GTQSS_GPRSSetting.Text = body[2];
                        TB_APNUserName_GB_GTQSS_GPRSSetting.Text = body[3];
                        TB_APNPassword_GB_GTQSS_GPRSSetting.Text = body[4];
                        CB_ReportMode_GB_GTQSS_BasicSetting.SelectedIndex = int.Parse(body[5]);
                        CB_BufferMode_GB_GTQSS_OtherSetting.SelectedIndex = int.Parse(body[7]);
                        TB_MainServerIP_GB_GTQSS_BackendServerSetting.Text = body[8];
                        // Unlike GTSRI, these port fields have no empty-string guard, so an empty
                        // port in this reply throws at int.Parse and nothing after it in this case
                        // is applied.
                        NUD_MainServerPort_GB_GTQSS_BackendServerSetting.Value = int.Parse(body[9]);
                        IPC_BackupServerIP_GB_GTQSS_BackendServerSetting.Text = body[10];
                        NUD_BackupServerPort_GB_GTQSS_BackendServerSetting.Value = int.Parse(body[11]);
                        TB_SMSGateway_GB_GTQSS_OtherSetting.Text = body[12];
                        // The heartbeat spinner is set through Text rather than Value, so the raw
                        // field goes in as typed text and this line does no parsing of its own. A
                        // non-numeric field therefore does not throw here.
                        NUD_HeartbeatInterval_GB_GTQSS_OtherSetting.Text = body[13];
                        CB_SACKEnable_GB_GTQSS_OtherSetting.SelectedIndex = int.Parse(body[14]);
                        CB_ProtocolFormat_GB_GTQSS_OtherSetting.SelectedIndex = int.Parse(body[15]);
                        break;
                    case "GTCFG":
                        // Field 2 fills the password box and field 3 the device name, both as
                        // plain text. The odometer initial mileage is parsed as decimal, so a
                        // fractional reading such as "12.5" is kept as it is. decimal.Parse
                        // follows the current culture, so the decimal separator it accepts depends
                        // on the machine's regional settings. Fields 6, 7 and 10 are not read.
                        TB_NewPassword_GB_GTCFG_OtherSetting.Text = body[2];
                        TB_DeviceName_GB_GTCFG_OtherSetting.Text = body[3];
                        CB_ODOEnable_GB_GTCFG_OdographSetting.Checked = (int.Parse(body[4]) > 0);
                        NUD_ODOInitialMileage_GB_GTCFG_OdographSetting.Value = decimal.Parse(body[5]);

                        // Field 8 is a hexadecimal mask, and Convert.ToInt32 with base 16 reads
                        // it. List item y is checked exactly when bit y is set. For example, "1A"
                        // is 26, binary 11010, so items 1, 3 and 4 are checked, items 0 and 2 are
                        // cleared, and every item from 5 up is cleared. Every mask below uses this
                        // same loop shape. A mask field that is not valid hex throws and ends the
                        // case.
                        int CLB_ReportCompositionMask_Value = System.Convert.ToInt32(body[8], 16);
                        // The loop bound comes from the list's current item count, so adding or
                        // removing items in the designer changes how many bits are read. Bits at
                        // positions beyond the item count are ignored.
                        System.Windows.Forms.CheckedListBox.ObjectCollection CLB_ReportCompositionMask_Items = CLB_ReportCompositionMask_GB_GTCFG_MaskSetting.Items;
                        for (int y = 0; y < CLB_ReportCompositionMask_Items.Count; y++)
                        {
                            CLB_ReportCompositionMask_GB_GTCFG_MaskSetting.SetItemChecked(y, ((CLB_ReportCompositionMask_Value & (1 << y)) > 0));
                        }

                        // Power saving mode is the raw field used as an index, with no offset.
                        // Field 10, between this and the event mask, is not read.
                        CB_PowerSavingEnable_GB_GTCFG_BooleanSetting.SelectedIndex = int.Parse(body[9]);

                        // The event mask in field 11 is decoded the same way. For a field of "3",
                        // items 0 and 1 are checked and all others are cleared.
                        int CLB_EventMask_Value = System.Convert.ToInt32(body[11], 16);
                        System.Windows.Forms.CheckedListBox.ObjectCollection CLB_EventMask_Items = CLB_EventMask_GB_GTCFG_MaskSetting.Items;
                        for (int y = 0; y < CLB_EventMask_Items.Count; y++)
                        {
                            CLB_EventMask_GB_GTCFG_MaskSetting.SetItemChecked(y, ((CLB_EventMask_Value & (1 << y)) > 0));
                        }

                        // Fields 12 to 16 map one-to-one onto these controls. The combo boxes take
                        // the raw value as their index, and the two boxes use the
                        // greater-than-zero test.
                        CHB_Pin15Mode_GB_GTCFG_BooleanSetting.SelectedIndex = int.Parse(body[12]);
                        CB_LEDOn_GB_GTCFG_BooleanSetting.Checked = (int.Parse(body[13]) > 0);
                        CB_InfoReportEnable_GB_GTCFG_OtherSetting.Checked = (int.Parse(body[14]) > 0);
                        NUD_InfoReportInterval_GB_GTCFG_OtherSetting.Value = int.Parse(body[15]);
                        CB_LocationByCall_CB_GTCFG_OtherFunctionSettings.SelectedIndex = int.Parse(body[16]);

                        // Echo suppression is numbered from 1 in the reply, so a field of 1
                        // selects entry 0 and 3 selects entry 2. A field of 0 gives -1, which a
                        // ComboBox accepts as "no selection". Anything below 0 throws.
                        CB_EchoSuppression_GB_GTCFG_OtherSetting.SelectedIndex = int.Parse(body[17]) - 1;
                        CB_BackupBatteryChargeMode_GB_GTCFG_BooleanSetting.SelectedIndex = int.Parse(body[18]);
                        CB_AgpsMode_GB_GTCFG_BooleanSetting.Checked = (int.Parse(body[19]) > 0);

                        // Field 20 is a second mask. Its low bits drive the check list as usual,
                        // and its two top bits are read again just below.
                        int CLB_GSMReport_Value = System.Convert.ToInt32(body[20], 16);
                        System.Windows.Forms.CheckedListBox.ObjectCollection CLB_GSMReport_Items = CLB_GSMReport_GB_GTCFG_MaskSetting.Items;
                        for (int y = 0; y < CLB_GSMReport_Items.Count; y++)
                        {
                            CLB_GSMReport_GB_GTCFG_MaskSetting.SetItemChecked(y, ((CLB_GSMReport_Value & (1 << y)) > 0));
                        }
                        // Bits 14 and 15 of the same mask pick one of four combo entries: 0x0000
                        // gives entry 0, 0x4000 entry 1, 0x8000 entry 2 and 0xC000 entry 3. For
                        // example, a field of "C00F" gives 0xC00F & 0xC000 = 0xC000, so entry 3 is
                        // chosen, while bits 0 to 3 also check the first four list items. The four
                        // cases cover every possible result of the AND, so this combo is always
                        // set.
                        switch (CLB_GSMReport_Value & 0xC000)
                        {
                            case 0:
                                CB_GSMReport_GB_GTCFG_MaskSetting.SelectedIndex = 0;
                                break;
                            case 0x4000:
                                CB_GSMReport_GB_GTCFG_MaskSetting.SelectedIndex = 1;
                                break;
                            case 0x8000:
                                CB_GSMReport_GB_GTCFG_MaskSetting.SelectedIndex = 2;
                                break;
                            case 0xC000:
                                CB_GSMReport_GB_GTCFG_MaskSetting.SelectedIndex = 3;
                                break;
                        }
                        // Field 21 is the last field this case reads. A reply with only 21 fields
                        // throws here, after every other GTCFG control has already been updated.
                        NUD_GPSLostTime_GB_GTCFG_OtherFunctionSettings.Value = int.Parse(body[21]);

                        break;
                    case "GTTOW":
                        // Fields 2 to 12 map in order onto the tow settings. The output ID is a
                        // raw combo index, and the output status uses the greater-than-zero test.
                        CB_TowEnable_GB_GTTOW_BasicSetting.Checked = (int.Parse(body[2]) > 0);
                        NUD_EngineOfftoTow_GB_GTTOW_BasicSetting.Value = int.Parse(body[3]);
                        NUD_FakeTowDelay_GB_GTTOW_BasicSetting.Value = int.Parse(body[4]);
                        NUD_TowInterval_GB_GTTOW_BasicSetting.Value = int.Parse(body[5]);
                        CB_TowOutputID_GB_GTTOW_OutputSetting.SelectedIndex = int.Parse(body[6]);
                        CB_TowOutputStatus_GB_GTTOW_OutputSetting.Checked = (int.Parse(body[7]) > 0);
                        NUD_TowOutputDuration_GB_GTTOW_OutputSetting.Value = int.Parse(body[8]);
                        NUD_TowOutputToggleTimes_GB_GTTOW_OutputSetting.Value = int.Parse(body[9]);
                        NUD_RestDuration_GB_GTTOW_OtherSetting.Value = int.Parse(body[10]);
                        NUD_MotionDuration_GB_GTTOW_OtherSetting.Value = int.Parse(body[11]);
                        // The motion threshold starts at 2 in the reply, so 2 selects entry 0 and
                        // 3 selects entry 1. A field of 1 gives -1 and clears the selection, and 0
                        // or lower throws.
                        CB_MotionThreshold_GB_GTTOW_OtherSetting.SelectedIndex = int.Parse(body[12]) - 2;
                        break;
                    case "GTOUT":
                        // The duration and toggle spinners for outputs 2 and 3 do not come from
                        // the reply. Each GTOUT reply resets them to 0 before the mask is read, so
                        // they show zero after this case whatever they showed before.
                        NUD_Duration_Output2_GB_GTOUT_MainSetting.Value = 0;
                        NUD_ToggleTimes_Output2_GB_GTOUT_MainSetting.Value = 0;
                        NUD_Duration_Output3_GB_GTOUT_MainSetting.Value = 0;
                        NUD_ToggleTimes_Output3_GB_GTOUT_MainSetting.Value = 0;

                        // Field 2 is the only value this case takes from the reply. It is a
                        // hexadecimal mask decoded bit by bit into the check list, in the same way
                        // as the GTCFG masks.
                        int CLB_DosReport_Value = System.Convert.ToInt32(body[2], 16);
                        System.Windows.Forms.CheckedListBox.ObjectCollection CLB_DosReport_Items = CLB_DosReport_GB_GTOUT_OtherSettings.Items;
                        for (int y = 0; y < CLB_DosReport_Items.Count; y++)
                        {
                            CLB_DosReport_GB_GTOUT_OtherSettings.SetItemChecked(y, ((CLB_DosReport_Value & (1 << y)) > 0));
                        }

                        // The two long-operation spinners are also reset to 0 rather than read,
                        // which matches the output spinners above.
                        NUD_LongOperation2_GB_GTOUT_OtherSetting.Value = 0;
                        NUD_LongOperation3_GB_GTOUT_OtherSetting.Value = 0;

                        break;
                    case "GTEPS":
                        // Mode is field 2 as a raw combo index. The two thresholds that follow
                        // take a different path from the other fields, because their values may
                        // fall outside the spinners' limits.
                        CB_Mode_GB_GTEPS_BasicSetting.SelectedIndex = int.Parse(body[2]);
                        // Each threshold is checked against its own spinner's Minimum and Maximum
                        // before it is assigned, because setting a NumericUpDown Value outside
                        // that range throws. A reading out of range falls back to Minimum, not to
                        // the nearer limit: with limits 0 to 100, a field of 150 shows 0. A field
                        // that is not an integer, including an empty one, leaves the spinner as it
                        // was.
                        if (int.TryParse(body[3], out threshold))
                        {
                            if (threshold >= NUD_MinThreshold_GB_GTEPS_BasicSetting.Minimum && threshold <= NUD_MinThreshold_GB_GTEPS_BasicSetting.Maximum)
                                NUD_MinThreshold_GB_GTEPS_BasicSetting.Value = threshold;
                            else
                                NUD_MinThreshold_GB_GTEPS_BasicSetting.Value = NUD_MinThreshold_GB_GTEPS_BasicSetting.Minimum;
                        }

                        // The maximum threshold uses the same check against its own limits. It
                        // also falls back to its spinner's Minimum, not Maximum, when the reading
                        // is out of range.
                        if (int.TryParse(body[4], out threshold))
                        {
                            if (threshold >= NUD_MaxThreshold_GB_GTEPS_BasicSetting.Minimum && threshold <= NUD_MaxThreshold_GB_GTEPS_BasicSetting.Maximum)
                                NUD_MaxThreshold_GB_GTEPS_BasicSetting.Value = threshold;
                            else
                                NUD_MaxThreshold_GB_GTEPS_BasicSetting.Value = NUD_MaxThreshold_GB_GTEPS_BasicSetting.Minimum;
                        }
                        // Int32.Parse is the same call as int.Parse. Unlike the thresholds above,
                        // the sample period has no range check, so an out-of-range value throws
                        // when Value is set.
                        NUD_SamplePeriod_GB_GTEPS_BasicSetting.Value = Int32.Parse(body[5]);
                        // An empty debounce field is read as 0. The sample period before it and
                        // the output fields after it have no such guard, so empty fields there
                        // throw.
                        NUD_DebounceTime_GB_GTEPS_BasicSetting.Value = int.Parse(body[6] == "" ? "0" : body[6]);
                        CB_OutputID_GB_GTEPS_OutputSetting.SelectedIndex = int.Parse(body[7]);
                        CB_OutputStatus_GB_GTEPS_OutputSetting.Checked = (int.Parse(body[8]) > 0);
                        NUD_Duration_GB_GTEPS_OutputSetting.Value = int.Parse(body[9]);
                        NUD_ToggleTimes_GB_GTEPS_OutputSetting.Value = int.Parse(body[10]);
                        CB_SyncWithFRI_GB_GTEPS_OtherSetting.Checked = (int.Parse(body[11]) > 0);
                        break;
                    case "GTDIS":
                        // This case reads a scattered set of fields: 3, 5, 7 to 9, 11 to 13, 15
                        // and 17. Fields 2, 4, 6, 10, 14 and 16 are not read. Field 17 is the last
                        // one used, so the reply needs at least 18 fields.
                        NUD_SamplePeriod_1_GB_GTDIS_InputSetting.Value = int.Parse(body[3]);
                        CB_Noignition_GB_GTDIS_DigitalInputSettings.SelectedIndex = int.Parse(body[5]);
                        CB_EnableThisInput_2_GB_GTDIS_InputSetting.Checked = (int.Parse(body[7]) > 0);
                        NUD_DebounceTime_2_GB_GTDIS_InputSetting.Value = int.Parse(body[8]);
                        NUM_ValidityTime1_GTDIS_Input1.Value = int.Parse(body[9]);
                        CB_EnableThisInput_3_GB_GTDIS_InputSetting.Checked = (int.Parse(body[11]) > 0);
                        NUD_DebounceTime_3_GB_GTDIS_InputSetting.Value = int.Parse(body[12]);
                        NUM_ValidityTime2_GTDIS_Input2.Value = int.Parse(body[13]);
                        NUD_SamplePeriod_4_GB_GTDIS_InputSetting.Value = int.Parse(body[15]);
                        COB_ValidityMode_GTDIS.SelectedIndex = int.Parse(body[17]);
                        break;
                    case "GTIOB":
                        // Four records arrive in one reply, twelve fields apart, starting at 2,
                        // 14, 26 and 38. Only the first eight fields of each block are read. Input
                        // and trigger masks are parsed as hexadecimal and the rest as decimal.
                        // Each record replaces slot 0 to 3 outright, so READDATA_GTIOB_ITEM_LIST
                        // needs at least four slots. If a later block fails to parse, the slots
                        // filled before it keep this reply's data.
                        READDATA_GTIOB_ITEM_LIST[0] = new READDATA_GTIOB_ITEM
                        {
                            IOBID = System.Convert.ToInt32(body[2]),
                            InputMask = System.Convert.ToInt32(body[3], 16),
                            TriggerMask = System.Convert.ToInt32(body[4], 16),
                            SamplePeriod = int.Parse(body[5]),
                            OutputID = int.Parse(body[6]),
                            OutputActive = int.Parse(body[7]) > 0,
                            Duration = int.Parse(body[8]),
                            ToggleTimes = int.Parse(body[9])
                        };
                        // The second block starts twelve fields after the first, so every offset
                        // here is the first block's offset plus 12. Fields 10 to 13, the tail of
                        // the first block, are skipped.
                        READDATA_GTIOB_ITEM_LIST[1] = new READDATA_GTIOB_ITEM
                        {
                            IOBID = System.Convert.ToInt32(body[14]),
                            InputMask = System.Convert.ToInt32(body[15], 16),
                            TriggerMask = System.Convert.ToInt32(body[16], 16),
                            SamplePeriod = int.Parse(body[17]),
                            OutputID = int.Parse(body[18]),
                            OutputActive = int.Parse(body[19]) > 0,
                            Duration = int.Parse(body[20]),
                            ToggleTimes = int.Parse(body[21]),
                        };
                        READDATA_GTIOB_ITEM_LIST[2] = new READDATA_GTIOB_ITEM
                        {
                            IOBID = System.Convert.ToInt32(body[26]),
                            InputMask = System.Convert.ToInt32(body[27], 16),
                            TriggerMask = System.Convert.ToInt32(body[28], 16),
                            SamplePeriod = int.Parse(body[29]),
                            OutputID = int.Parse(body[30]),
                            OutputActive = int.Parse(body[31]) > 0,
                            Duration = int.Parse(body[32]),
                            ToggleTimes = int.Parse(body[33]),
                        };
                        READDATA_GTIOB_ITEM_LIST[3] = new READDATA_GTIOB_ITEM
                        {
                            IOBID = System.Convert.ToInt32(body[38]),
                            InputMask = System.Convert.ToInt32(body[39], 16),
                            TriggerMask = System.Convert.ToInt32(body[40], 16),
                            SamplePeriod = int.Parse(body[41]),
                            OutputID = int.Parse(body[42]),
                            OutputActive = int.Parse(body[43]) > 0,
                            Duration = int.Parse(body[44]),
                            ToggleTimes = int.Parse(body[45]),
                        };
                        // The IOB ID combo's change handler is called with null sender and
                        // arguments only after all four slots are filled. So anything it reads
                        // from the list sees this reply's records. Placing the call before the
                        // assignments would expose the previous reply's records instead.
                        CB_IOBID_GB_GTIOB_InputSetting_SelectedIndexChanged(null, null);
                        break;
                    case "GTTMA":
                        // Field 2 is fixed-width: one sign character, two hour digits and two
                        // minute digits. For "-0330", the sign is not "+", so entry 1 is chosen,
                        // hours parse as 3 and minutes as 30. Any first character other than "+"
                        // selects entry 1. A string shorter than five characters makes Substring
                        // throw.
                        string TimeZoneMessage = body[2];
                        CB_Sign_GB_GTTMA_BasicSetting.SelectedIndex = (TimeZoneMessage.Substring(0, 1) == "+" ? 0 : 1);
                        NUD_HourOffset_GB_GTTMA_BasicSetting.Value = int.Parse(TimeZoneMessage.Substring(1, 2));
                        NUD_MinuteOffset_GB_GTTMA_BasicSetting.Value = int.Parse(TimeZoneMessage.Substring(3, 2));
                        CB_DaylightSaving_GB_GTTMA_BasicSetting.Checked = (int.Parse(body[3]) > 0);
                        // The UTC time box is cleared rather than filled. This case reads only the
                        // offset in field 2 and the daylight flag in field 3.
                        TB_UTCTime_GB_GTTMA_BasicSetting.Text = "";
                        break;
                    case "GTFRI":
                        // Mode is field 2 and discard-no-fix is field 3. Fields 4, 8 and 12 are
                        // never read. The remaining fields are spread between 5 and 15.
                        CB_Mode_GB_GTFRI_BasicSetting.SelectedIndex = int.Parse(body[2]);
                        CB_DiscardNoFix_GB_GTFRI_OtherSetting.Checked = (int.Parse(body[3]) > 0);

                        // The ERI mask comes from field 15, near the end of the reply, yet it is
                        // applied before fields 5 to 14. The order makes no difference here
                        // because each line sets a different control. It does mean a reply shorter
                        // than 16 fields throws before any of fields 5 to 14 are applied.
                        int ERIMask_Value = System.Convert.ToInt32(body[15], 16);
                        System.Windows.Forms.CheckedListBox.ObjectCollection ERIMask_Items = CLB_ERIMask_GB_GTFRI_OtherSettings.Items;
                        for (int y = 0; y < ERIMask_Items.Count; y++)
                        {
                            CLB_ERIMask_GB_GTFRI_OtherSettings.SetItemChecked(y, ((ERIMask_Value & (1 << y)) > 0));
                        }

                        CB_PeriodEnable_GB_GTFRI_OtherSetting.Checked = (int.Parse(body[5]) > 0);
                        // The start and end times are copied as raw text, so their format is
                        // whatever the device sends. No parsing happens, so these two lines cannot
                        // throw.
                        TB_StartTime_GB_GTFRI_BasicSetting.Text = body[6];
                        TB_EndTime_GB_GTFRI_BasicSetting.Text = body[7];
                        NUD_SendInterval_GB_GTFRI_BasicSetting.Value = int.Parse(body[9]);
                        NUD_Distance_GB_GTFRI_MileageSetting.Value = int.Parse(body[10]);
                        NUD_Mileage_GB_GTFRI_MileageSetting.Value = int.Parse(body[11]);
                        NUD_CornerReport_GB_GTFRI_OtherSetting.Value = int.Parse(body[13]);
                        NUD_IGFReportInterval_GB_GTFRI_OtherSetting.Value = int.Parse(body[14]);
                        break;
                    case "GTGEO":
                        // The first record's ID in field 2 also sets the base slot. Five records,
                        // fourteen fields apart, starting at 2, 16, 30, 44 and 58, go into slots
                        // base to base + 4. With a base of 5 they land in slots 5 to 9, so
                        // READDATA_GTGEO_ITEM_LIST must hold base + 5 entries. Each record's GEOID
                        // comes from its own block, not from the slot index.
                        int geoBase = System.Convert.ToInt32(body[2]);
                        READDATA_GTGEO_ITEM_LIST[0 + geoBase] = new READDATA_GTGEO_ITEM
                        {
                            GEOID = int.Parse(body[2]),
                            Mode = int.Parse(body[3]),
                            Longitude = decimal.Parse(body[4] == "" ? "0" : body[4]),
                            Latitude = decimal.Parse(body[5] == "" ? "0" : body[5]),
                            Radius = int.Parse(body[6]),
                            CheckInterval = int.Parse(body[7]),
                            OutputID = int.Parse(body[8]),
                            OutputStatus = int.Parse(body[9]) > 0,
                            Duration = int.Parse(body[10]),
                            ToggleTimes = int.Parse(body[11]),
                            TriggerMode = int.Parse(body[12]),
                            TriggerReport = int.Parse(body[13]),
                        };
                        READDATA_GTGEO_ITEM_LIST[1 + geoBase] = new READDATA_GTGEO_ITEM
                        {
                            GEOID = int.Parse(body[16]),
                            Mode = int.Parse(body[17]),
                            Longitude = decimal.Parse(body[18] == "" ? "0" : body[18]),
                            Latitude = decimal.Parse(body[19] == "" ? "0" : body[19]),
                            Radius = int.Parse(body[20]),
                            CheckInterval = int.Parse(body[21]),
                            OutputID = int.Parse(body[22]),
                            OutputStatus = int.Parse(body[23]) > 0,
                            Duration = int.Parse(body[24]),
                            ToggleTimes = int.Parse(body[25]),
                            TriggerMode = int.Parse(body[26]),
                            TriggerReport = int.Parse(body[27]),
                        };
                        READDATA_GTGEO_ITEM_LIST[2 + geoBase] = new READDATA_GTGEO_ITEM
                        {
                            GEOID = int.Parse(body[30]),
                            Mode = int.Parse(body[31]),
                            Longitude = decimal.Parse(body[32] == "" ? "0" : body[32]),
                            Latitude = decimal.Parse(body[33] == "" ? "0" : body[33]),
                            Radius = int.Parse(body[34]),
                            CheckInterval = int.Parse(body[35]),
                            OutputID = int.Parse(body[36]),
                            OutputStatus = int.Parse(body[37]) > 0,
                            Duration = int.Parse(body[38]),
                            ToggleTimes = int.Parse(body[39]),
                            TriggerMode = int.Parse(body[40]),
                            TriggerReport = int.Parse(body[41]),
                        };
                        READDATA_GTGEO_ITEM_LIST[3 + geoBase] = new READDATA_GTGEO_ITEM
                        {
                            GEOID = int.Parse(body[44]),
                            Mode = int.Parse(body[45]),
                            Longitude = decimal.Parse(body[46] == "" ? "0" : body[46]),
                            Latitude = decimal.Parse(body[47] == "" ? "0" : body[47]),
                            Radius = int.Parse(body[48]),
                            CheckInterval = int.Parse(body[49]),
                            OutputID = int.Parse(body[50]),
                            OutputStatus = int.Parse(body[51]) > 0,
                            Duration = int.Parse(body[52]),
                            ToggleTimes = int.Parse(body[53]),
                            TriggerMode = int.Parse(body[54]),
                            TriggerReport = int.Parse(body[55]),
                        };
                        READDATA_GTGEO_ITEM_LIST[4 + geoBase] = new READDATA_GTGEO_ITEM
                        {
                            GEOID = int.Parse(body[58]),
                            Mode = int.Parse(body[59]),
                            Longitude = decimal.Parse(body[60] == "" ? "0" : body[60]),
                            Latitude = decimal.Parse(body[61] == "" ? "0" : body[61]),
                            Radius = int.Parse(body[62]),
                            CheckInterval = int.Parse(body[63]),
                            OutputID = int.Parse(body[64]),
                            OutputStatus = int.Parse(body[65]) > 0,
                            Duration = int.Parse(body[66]),
                            ToggleTimes = int.Parse(body[67]),
                            TriggerMode = int.Parse(body[68]),
                            TriggerReport = int.Parse(body[69]),
                        };
                        // Called after all five slots are written, so the handler sees the records
                        // from this reply rather than a mix of old and new ones.
                        CB_GEOID_GB_GTGEO_GeoFenceSetting_SelectedIndexChanged(null, null);
                        break;
                    case "GTFFC":
                        // Five records, eleven fields apart, at 2, 13, 24, 35 and 46. Seven
                        // decimal fields are read from each block and its last four fields are
                        // skipped. Unlike GTGEO, the slots are always 0 to 4, whatever the field
                        // values are.
                        READDATA_GTFFC_ITEM_LIST[0] = new READDATA_GTFFC_ITEM
                        {
                            Priority = int.Parse(body[2]),
                            Mode = int.Parse(body[3]),
                            FRIMode = int.Parse(body[4]),
                            FRIIGNReportInterval = int.Parse(body[5]),
                            FRIReportDistance = int.Parse(body[6]),
                            FRIReportMileage = int.Parse(body[7]),
                            FRIIGFReportInterval = int.Parse(body[8])
                        };
                        READDATA_GTFFC_ITEM_LIST[1] = new READDATA_GTFFC_ITEM
                        {
                            Priority = int.Parse(body[13]),
                            Mode = int.Parse(body[14]),
                            FRIMode = int.Parse(body[15]),
                            FRIIGNReportInterval = int.Parse(body[16]),
                            FRIReportDistance = int.Parse(body[17]),
                            FRIReportMileage = int.Parse(body[18]),
                            FRIIGFReportInterval = int.Parse(body[19])
                        };
                        READDATA_GTFFC_ITEM_LIST[2] = new READDATA_GTFFC_ITEM
                        {
                            Priority = int.Parse(body[24]),
                            Mode = int.Parse(body[25]),
                            FRIMode = int.Parse(body[26]),
                            FRIIGNReportInterval = int.Parse(body[27]),
                            FRIReportDistance = int.Parse(body[28]),
                            FRIReportMileage = int.Parse(body[29]),
                            FRIIGFReportInterval = int.Parse(body[30])
                        };
                        READDATA_GTFFC_ITEM_LIST[3] = new READDATA_GTFFC_ITEM
                        {
                            Priority = int.Parse(body[35]),
                            Mode = int.Parse(body[36]),
                            FRIMode = int.Parse(body[37]),
                            FRIIGNReportInterval = int.Parse(body[38]),
                            FRIReportDistance = int.Parse(body[39]),
                            FRIReportMileage = int.Parse(body[40]),
                            FRIIGFReportInterval = int.Parse(body[41])
                        };
                        READDATA_GTFFC_ITEM_LIST[4] = new READDATA_GTFFC_ITEM
                        {
                            Priority = int.Parse(body[46]),
                            Mode = int.Parse(body[47]),
                            FRIMode = int.Parse(body[48]),
                            FRIIGNReportInterval = int.Parse(body[49]),
                            FRIReportDistance = int.Parse(body[50]),
                            FRIReportMileage = int.Parse(body[51]),
                            FRIIGFReportInterval = int.Parse(body[52])
                        };
                        // As in the other list-based cases, the selection handler runs only after
                        // every slot has been replaced.
                        CB_Priotity_GB_GTFFC_PrioritySettings_SelectedIndexChanged(null, null);
                        break;
                    case "GTSPD":
                        // Fields 2 to 10 map in order onto mode, speed limits, timing and output
                        // settings. The combo boxes take raw indices, and none of these fields has
                        // a guard against an empty value.
                        CB_Mode_GB_GTSPD_BasicSetting.SelectedIndex = int.Parse(body[2]);
                        NUD_MinSpeed_GB_GTSPD_BasicSetting.Value = int.Parse(body[3]);
                        NUD_MaxSpeed_GB_GTSPD_BasicSetting.Value = int.Parse(body[4]);
                        NUD_Duration_GB_GTSPD_BasicSetting.Value = int.Parse(body[5]);
                        NUD_SendInterval_GB_GTSPD_BasicSetting.Value = int.Parse(body[6]);
                        CB_OutputID_GB_GTSPD_OutputSetting.SelectedIndex = int.Parse(body[7]);
                        CB_OutputStatus_GB_GTSPD_OutputSetting.Checked = (int.Parse(body[8]) > 0);
                        NUD_Duration_GB_GTSPD_OutputSetting.Value = int.Parse(body[9]);
                        NUD_ToggleTimes_GB_GTSPD_OutputSetting.Value = int.Parse(body[10]);
                        break;
                    case "GTSOS":
                        // Fields 2 to 10 map in order onto these controls. The SOS number in field
                        // 4 is copied as text, and the microphone and speaker levels go through
                        // the spinners' range checks.
                        CB_Mode_GB_GTSOS_BasicSetting.SelectedIndex = int.Parse(body[2]);
                        CB_DigitalInputID_GB_GTSOS_BasicSetting.SelectedIndex = int.Parse(body[3]);
                        TB_SOSNumber_GB_GTSOS_BasicSetting.Text = body[4];
                        CB_OutputID_GB_GTSOS_OutputSetting.SelectedIndex = int.Parse(body[5]);
                        CB_OutputStatus_GB_GTSOS_OutputSetting.Checked = (int.Parse(body[6]) > 0);
                        NUD_Duration_GB_GTSOS_OutputSetting.Value = int.Parse(body[7]);
                        NUD_ToggleTimes_GB_GTSOS_OutputSetting.Value = int.Parse(body[8]);
                        NUD_SOSMicrophone_GB_GTSOS_OtherSetting.Value = int.Parse(body[9]);
                        NUD_SOSSpeaker_GB_GTSOS_OtherSetting.Value = int.Parse(body[10]);
                        break;
                    case "GTMON":
                        // Fields 2 to 8 map in order. The phone number is text, and both the
                        // alarm-message and output ID combos take raw indices.
                        CB_Mode_GB_GTMON_StealthySetting.SelectedIndex = int.Parse(body[2]);
                        TB_StealthyPhoneNumber_GB_GTMON_StealthySetting.Text = body[3];
                        NUD_StealthyMicrophone_GB_GTMON_StealthySetting.Value = int.Parse(body[4]);
                        NUD_StealthySpeaker_GB_GTMON_StealthySetting.Value = int.Parse(body[5]);
                        CB_SendAlarmMessage_GB_GTMON_StealthySetting.SelectedIndex = int.Parse(body[6]);
                        CB_OutputID_GB_GTIMON_OutputSetting.SelectedIndex = int.Parse(body[7]);
                        CB_OutputStatus_GB_GTMON_OutputSetting.Checked = (int.Parse(body[8]) > 0);
                        break;
                    case "GTPIN":
                        // Only two fields are read: an enable flag using the greater-than-zero
                        // test, and the PIN as raw text.
                        CB_EnableAutoUnlockPIN_GB_GTPIN_BasicSetting.Checked = (int.Parse(body[2]) > 0);
                        TB_PIN_GB_GTPIN_BasicSetting.Text = body[3];
                        break;
                    case "GTOWH":
                        // Mode is field 2. The working days come as a hexadecimal mask in field 3.
                        // For "7F", bits 0 to 6 are set, so list items 0 to 6 are checked. Any
                        // item at 7 or above is cleared.
                        CB_Mode_GB_GTOWH_BasicSetting.SelectedIndex = int.Parse(body[2]);
                        int DayOfWork_Value = System.Convert.ToInt32(body[3], 16);
                        System.Windows.Forms.CheckedListBox.ObjectCollection DayOfWork_Items = CLB_DayOfWork_GB_GTOWH_BasicSetting.Items;
                        for (int y = 0; y < DayOfWork_Items.Count; y++)
                        {
                            CLB_DayOfWork_GB_GTOWH_BasicSetting.SetItemChecked(y, ((DayOfWork_Value & (1 << y)) > 0));
                        }
                        // Two start and end windows are copied as text from fields 4 to 7. Fields
                        // 8 and 9 are skipped before the input and output settings at 10 to 14.
                        TB_WorkingHoursStart1_GB_GTOWH_BasicSetting.Text = body[4];
                        TB_WorkingHoursEnd1_GB_GTOWH_BasicSetting.Text = body[5];
                        TB_WorkingHoursStart2_GB_GTOWH_BasicSetting.Text = body[6];
                        TB_WorkingHoursEnd2_GB_GTOWH_BasicSetting.Text = body[7];
                        CB_DigitalInputID_GB_GTOWH_IOSetting.SelectedIndex = int.Parse(body[10]);
                        CB_OutputID_GB_GTOWH_IOSetting.SelectedIndex = int.Parse(body[11]);
                        CB_OutputStatus_GB_GTOWH_IOSetting.Checked = (int.Parse(body[12]) > 0);
                        NUD_Duration_GB_GTOWH_IOSetting.Value = int.Parse(body[13]);
                        NUD_ToggleTimes_GB_GTOWH_IOSetting.Value = int.Parse(body[14]);
                        break;
                    case "GTDOG":
                        // This case reads fields 2 to 5, 7, 8, 10 and 11. The time in field 5 is
                        // kept as text, and fields 6 and 9 are not read.
                        CB_Mode_GB_GTDOG_BasicSetting.SelectedIndex = int.Parse(body[2]);
                        NUD_IgnitionFrequency_GB_GTDOG_BasicSetting.Value = int.Parse(body[3]);
                        NUD_Interval_GB_GTDOG_BasicSetting.Value = int.Parse(body[4]);
                        TB_Time_GB_GTDOG_BasicSetting.Text = body[5];
                        CB_ReportBeforeReboot_GB_GTDOG_OtherSetting.Checked = (int.Parse(body[7]) > 0);
                        CB_InputID_GB_GTDOG_OtherSetting.SelectedIndex = int.Parse(body[8]);
                        NUD_GSMInterval_GB_GTDOG_OtherSettings.Value = int.Parse(body[10]);
                        NUD_PDPInterval_GB_GTDOG_OtherSettings.Value = int.Parse(body[11]);
                        break;
                    case "GTAIS":
                        // When the mode combo has exactly four entries, a reply mode of 4 is shown
                        // as entry 3, and 0 to 3 map to themselves. So with four entries, modes 3
                        // and 4 both select index 3. With any other entry count, the field is used
                        // as the index directly. Field 2 is not read.
                        if (CB_Mode_GB_GTAIS_InputSetting1.Items.Count == 4)
                        {
                            CB_Mode_GB_GTAIS_InputSetting1.SelectedIndex = int.Parse(body[3] == "4" ? "3" : body[3]);
                        }
                        else
                        {
                            CB_Mode_GB_GTAIS_InputSetting1.SelectedIndex = int.Parse(body[3]);
                        }

                        // This check works like the GTEPS thresholds. An out-of-range reading
                        // falls back to the spinner's Minimum, and text that does not parse leaves
                        // the spinner unchanged. threshold is overwritten on each call.
                        if (int.TryParse(body[4], out threshold))
                        {
                            if (threshold >= NUD_MinThreshold_GB_GTAIS_InputSetting1.Minimum && threshold <= NUD_MinThreshold_GB_GTAIS_InputSetting1.Maximum)
                                NUD_MinThreshold_GB_GTAIS_InputSetting1.Value = threshold;
                            else
                                NUD_MinThreshold_GB_GTAIS_InputSetting1.Value = NUD_MinThreshold_GB_GTAIS_InputSetting1.Minimum;
                        }
                        if (int.TryParse(body[5], out threshold))
                        {
                            if (threshold >= NUD_MaxThreshold_GB_GTAIS_InputSetting1.Minimum && threshold <= NUD_MaxThreshold_GB_GTAIS_InputSetting1.Maximum)
                                NUD_MaxThreshold_GB_GTAIS_InputSetting1.Value = threshold;
                            else
                                NUD_MaxThreshold_GB_GTAIS_InputSetting1.Value = NUD_MaxThreshold_GB_GTAIS_InputSetting1.Minimum;
                        }
                        // The sample rate in field 6 has no range check. Field 7 is skipped, and
                        // the output and sync settings follow at 8 to 12.
                        NUD_SampleRate_GB_GTAIS_InputSetting1.Value = int.Parse(body[6]);
                        CB_OutputID_GB_GTAIS_InputSetting1.SelectedIndex = int.Parse(body[8]);
                        CB_OutputActive_GB_GTAIS_InputSetting1.Checked = (int.Parse(body[9]) > 0);
                        NUD_Duration_GB_GTAIS_InputSetting1.Value = int.Parse(body[10]);
                        NUD_ToggleTimes_GB_GTAIS_InputSetting1.Value = int.Parse(body[11]);
                        CB_SyncWithFRI_GB_GTAIS_InputSetting1.Checked = (int.Parse(body[12]) > 0);


                        // The second input repeats the first input's layout thirteen fields later:
                        // mode at 16 against 3, thresholds at 17 and 18 against 4 and 5, and
                        // output fields at 21 to 24 against 8 to 11. The four-entry rule for mode
                        // 4 applies to this combo separately, based on its own item count.
                        if (CB_Mode_GB_GTAIS_InputSetting2.Items.Count == 4)
                        {
                            CB_Mode_GB_GTAIS_InputSetting2.SelectedIndex = int.Parse(body[16] == "4" ? "3" : body[16]);
                        }
                        else
                        {
                            CB_Mode_GB_GTAIS_InputSetting2.SelectedIndex = int.Parse(body[16]);
                        }

                        if (int.TryParse(body[17], out threshold))
                        {
                            if (threshold >= NUD_MinThreshold_GB_GTAIS_InputSetting2.Minimum && threshold <= NUD_MinThreshold_GB_GTAIS_InputSetting2.Maximum)
                                NUD_MinThreshold_GB_GTAIS_InputSetting2.Value = threshold;
                            else
                                NUD_MinThreshold_GB_GTAIS_InputSetting2.Value = NUD_MinThreshold_GB_GTAIS_InputSetting2.Minimum;
                        }
                        if (int.TryParse(body[18], out threshold))
                        {
                            if (threshold >= NUD_MaxThreshold_GB_GTAIS_InputSetting2.Minimum && threshold <= NUD_MaxThreshold_GB_GTAIS_InputSetting2.Maximum)
                                NUD_MaxThreshold_GB_GTAIS_InputSetting2.Value = threshold;
                            else
                                NUD_MaxThreshold_GB_GTAIS_InputSetting2.Value = NUD_MaxThreshold_GB_GTAIS_InputSetting2.Minimum;
                        }
                        NUD_SampleRate_GB_GTAIS_InputSetting2.Value = int.Parse(body[19]);
                        CB_OutputID_GB_GTAIS_InputSetting2.SelectedIndex = int.Parse(body[21]);
                        CB_OutputActive_GB_GTAIS_InputSetting2.Checked = (int.Parse(body[22]) > 0);
                        NUD_Duration_GB_GTAIS_InputSetting2.Value = int.Parse(body[23]);
                        NUD_ToggleTimes_GB_GTAIS_InputSetting2.Value = int.Parse(body[24]);
                        CB_SyncWithFRI_GB_GTAIS_InputSetting2.Checked = (int.Parse(body[25]) > 0);
                        // Fields 27 to 31 fill the fuel-related spinners and the change threshold.
                        // Field 26 is not read. A reply must have at least 32 fields for this case
                        // to finish.
                        NUD_FuelDataDebounce_GB_GTAIS_InputSetting2.Value = int.Parse(body[27]);
                        NUD_FuelSensorDelay_GB_GTAIS_InputSetting2.Value = int.Parse(body[28]);
                        NUD_FuelLostAlarm_GB_GTAIS_InputSetting2.Value = int.Parse(body[29]);
                        NUD_FuelSensorSampleCount_GTAIS_AnalogInput2Settings.Value = int.Parse(body[30]);
                        NUM_ChangeThreshold_GTAIS.Value = int.Parse(body[31]);

                        break;
                    case "GTIDL":
                        // Fields 2 to 4 and 9 to 12 are read, and fields 5 to 8 are skipped.
                        CB_Mode_GB_GTIDL_BasicSetting.SelectedIndex = int.Parse(body[2]);
                        NUD_TimeToStationary_GB_GTIDL_BasicSetting.Value = int.Parse(body[3]);
                        NUD_TimeToMovement_GB_GTIDL_BasicSetting.Value = int.Parse(body[4]);
                        CB_OutputID_GB_GTIDL_OutputSetting.SelectedIndex = int.Parse(body[9]);
                        CB_OutputStatus_GB_GTIDL_OutputSetting.Checked = (int.Parse(body[10]) > 0);
                        NUD_Duration_GB_GTIDL_OutputSetting.Value = int.Parse(body[11]);
                        NUD_ToggleTimes_GB_GTIDL_OutputSetting.Value = int.Parse(body[12]);
                        break;
                    case "GTHMC":
                        CB_HourMeterEnable_GB_GTHMC_BasicSetting.Checked = (int.Parse(body[2]) > 0);
                        // The initial hour meter count is copied as text, so no number format is
                        // imposed on it here.
                        TB_InitialHourMeterCount_GB_GTHMC_BasicSetting.Text = body[3];
                        break;
                    case "GTHBM":
                        // Three speed bands are read from separate offsets: high at 5 to 7, medium
                        // at 9 to 11 and low at 14 and 15. Fields 3, 4, 8, 12, 13 and 16 are not
                        // read. The output settings follow at 17 to 20 and the turn and
                        // acceleration thresholds at 21 to 24.
                        CB_HarshBehaviorMonitoringEnable_GB_GTHBM_BasicSetting.SelectedIndex = int.Parse(body[2]);
                        NUD_HighSpeed_GB_GTHBM_BasicSetting.Value = int.Parse(body[5]);
                        NUD_HighSpeedVhb_GB_GTHBM_BasicSetting.Value = int.Parse(body[6]);
                        NUD_HighSpeedVha_GB_GTHBM_BasicSetting.Value = int.Parse(body[7]);
                        NUD_MediumSpeed_GB_GTHBM_BasicSetting.Value = int.Parse(body[9]);
                        NUD_MediumSpeedVmb_GB_GTHBM_BasicSetting.Value = int.Parse(body[10]);
                        NUD_MediumSpeedVma_GB_GTHBM_BasicSetting.Value = int.Parse(body[11]);
                        NUD_LowSpeedVlb_GB_GTHBM_BasicSetting.Value = int.Parse(body[14]);
                        NUD_LowSpeedVla_GB_GTHBM_BasicSetting.Value = int.Parse(body[15]);
                        CB_OutputID_GB_GTHBM_OutputSetting.SelectedIndex = int.Parse(body[17]);
                        CB_OutputStatus_GB_GTHBM_OutputSetting.Checked = (int.Parse(body[18]) > 0);
                        NUD_Duration_GB_GTHBM_OutputSetting.Value = int.Parse(body[19]);
                        NUD_ToggleTimes_GB_GTHBM_OutputSetting.Value = int.Parse(body[20]);
                        NUD_TurnandBreakThreshold_GB_GTHBM_OtherSetting.Value = int.Parse(body[21]);
                        NUD_TurnandBreakDuration_GB_GTHBM_OtherSetting.Value = int.Parse(body[22]);
                        NUD_AccelerateThreshold_GB_GTHBM_OtherSetting.Value = int.Parse(body[23]);
                        NUD_AccelerateDuration_GB_GTHBM_OtherSetting.Value = int.Parse(body[24]);
                        break;
                    case "GTURT":
                        // The mode combo does not use the wire value directly. Modes 0 and 1 keep
                        // their number as the index, and higher modes are shifted down by 2, so
                        // mode 6 selects index 4. Mode 12 is then pinned to index 8 on the next
                        // line, where the shift would have given 10.
                        int Item2Index = int.Parse(body[2]) > 1 ? int.Parse(body[2]) - 2 : int.Parse(body[2]);
                        if (int.Parse(body[2]) == 12) Item2Index = 8;
                        CB_Mode_GB_GTURT_MainSetting.SelectedIndex = Item2Index;

                        // Baud rate is numbered from 1 in the reply, so a field of 1 selects entry
                        // 0. A field of 0 clears the selection, and anything lower throws. The
                        // trailing double semicolon is an empty statement.
                        CB_BaudrateIndex_GB_GTURT_MainSetting.SelectedIndex = int.Parse(body[3]) - 1; ;
                        NUD_DataBits_GB_GTURT_MainSetting.Value = int.Parse(body[4]);
                        NUD_StopBits_GB_GTURT_MainSetting.Value = int.Parse(body[5]);
                        CB_ParityBits_GB_GTURT_MainSetting.SelectedIndex = int.Parse(body[6]);
                        CB_SleepEnable_GB_GTURT_MainSetting.SelectedIndex = int.Parse(body[7]);
                        CB_InputIDOfWakeup_GB_GTURT_MainSetting.SelectedIndex = int.Parse(body[8]);
                        // Fields 9 and 10 mean different things depending on the mode, so this
                        // switch uses the raw mode from field 2, not the shifted combo index.
                        // Modes without a case here read neither field.
                        switch (int.Parse(body[2]))
                        {
                            case 6:
                                CB_Format_GTURT_OtherSettings.SelectedIndex = int.Parse(body[9]);
                                // The terminator character is hexadecimal, so a field of "1A" sets
                                // the spinner to 26.
                                NUD_TerminatorCharacter_GB_GTURT_OtherSetting.Value = System.Convert.ToInt32(body[10], 16);
                                break;
                            case 7:
                                NUD_Mode7Interval_GB_GTURT_OtherSetting.Value = int.Parse(body[9]);
                                NUD_Mode7Length_GB_GTURT_OtherSetting.Value = int.Parse(body[10]);
                                break;
                            case 8:
                                NUD_Mode8Interval_GB_GTURT_OtherSetting.Value = int.Parse(body[9]);
                                NUD_Mode8Length_GB_GTURT_OtherSetting.Value = int.Parse(body[10]);
                                break;
                            case 10:
                                CB_CANBUSDeviceType_GTURT_OtherSettings.SelectedIndex = int.Parse(body[9]);
                                break;
                        }
                        // This line runs for every mode, after the mode switch. It reads field 9
                        // again as the fuel sensor type, with empty meaning 0. In modes 6, 7, 8
                        // and 10 the same field 9 therefore sets two controls. A value at or past
                        // this combo's item count throws.
                        CB_DigitFuelSensorType_GTURT_OtherSettings.SelectedIndex = body[9] == "" ? 0 : int.Parse(body[9]);
                        break;
                    case "GTJDC":
                        // Fields 2, 3, 5 to 7 and 9 to 12 are read, and fields 4 and 8 are
                        // skipped. The jamming thresholds go through the spinners' range checks.
                        CB_Mode_GB_GTJDC_BasicSetting.SelectedIndex = int.Parse(body[2]);
                        NUD_SignalThreshold_GB_GTJDC_BasicSetting.Value = int.Parse(body[3]);
                        NUD_JammingCellNumThre_GB_GTJDC_BasicSetting.Value = int.Parse(body[5]);
                        NUD_EnterJammerTimerThre_GB_GTJDC_BasicSetting.Value = int.Parse(body[6]);
                        NUD_QuitJammingTimerThre_GB_GTJDC_BasicSetting.Value = int.Parse(body[7]);
                        CB_OutputID_GB_GTJDC_OutputSettings.SelectedIndex = int.Parse(body[9]);
                        CB_OutputStatus_GB_GTJDC_OutputSettings.Checked = (int.Parse(body[10]) > 0);
                        NUD_Duration_GB_GTJDC_OutputSettings.Value = int.Parse(body[11]);
                        NUD_ToggleTimes_GB_GTJDC_OutputSettings.Value = int.Parse(body[12]);
                        break;
                    case "GTWLT":
                        // Field 2 is the call filter index, and fields 3 to 12 fill the ten
                        // phone-number boxes in order as plain text. Empty fields clear their
                        // boxes.
                        CB_CallFilter_GB_GTWLT_MainSetting.SelectedIndex = int.Parse(body[2]);
                        TB_PhoneNumber1_GB_GTHMC_PhoneNumberListSetting.Text = body[3];
                        TB_PhoneNumber2_GB_GTHMC_PhoneNumberListSetting.Text = body[4];
                        TB_PhoneNumber3_GB_GTHMC_PhoneNumberListSetting.Text = body[5];
                        TB_PhoneNumber4_GB_GTHMC_PhoneNumberListSetting.Text = body[6];
                        TB_PhoneNumber5_GB_GTHMC_PhoneNumberListSetting.Text = body[7];
                        TB_PhoneNumber6_GB_GTHMC_PhoneNumberListSetting.Text = body[8];
                        TB_PhoneNumber7_GB_GTHMC_PhoneNumberListSetting.Text = body[9];
                        TB_PhoneNumber8_GB_GTHMC_PhoneNumberListSetting.Text = body[10];
                        TB_PhoneNumber9_GB_GTHMC_PhoneNumberListSetting.Text = body[11];
                        TB_PhoneNumber10_GB_GTHMC_PhoneNumberListSetting.Text = body[12];
                        break;
                    case "GTHRM":
                        // This case reads eight masks, in fields 4 to 11, and no other settings.
                        // Fields 2 and 3 are not read. Each mask is hexadecimal, and the first is
                        // a signed 32-bit value tested bit by bit.
                        int CLB_ACKMask_Value = System.Convert.ToInt32(body[4], 16);
                        System.Windows.Forms.CheckedListBox.ObjectCollection CLB_ACKMask_Items = CLB_ACKMask_GB_GTHRM_MaskSettings.Items;
                        for (int y = 0; y < CLB_ACKMask_Items.Count; y++)
                        {
                            CLB_ACKMask_GB_GTHRM_MaskSettings.SetItemChecked(y, ((CLB_ACKMask_Value & (1 << y)) > 0));
                        }

                        // The response and event masks are parsed as unsigned 32-bit. The uint and
                        // int operands of the AND are widened to long, so bit 31 of these two
                        // masks tests positive. For example, "80000000" checks item 31.
                        UInt32 CLB_ResponseMask_Value = System.Convert.ToUInt32(body[5], 16);
                        System.Windows.Forms.CheckedListBox.ObjectCollection CLB_ResponseMask_Items = CLB_ResponseMask_GB_GTHRM_MaskSettings.Items;
                        for (int y = 0; y < CLB_ResponseMask_Items.Count; y++)
                        {
                            CLB_ResponseMask_GB_GTHRM_MaskSettings.SetItemChecked(y, ((CLB_ResponseMask_Value & (1 << y)) > 0));
                        }

                        UInt32 CLB_HRMEventMask_Value = System.Convert.ToUInt32(body[6], 16);
                        System.Windows.Forms.CheckedListBox.ObjectCollection CLB_HRMEventMask_Items = CLB_EventMask_GB_GTHRM_MaskSettings.Items;
                        for (int y = 0; y < CLB_HRMEventMask_Items.Count; y++)
                        {
                            CLB_EventMask_GB_GTHRM_MaskSettings.SetItemChecked(y, ((CLB_HRMEventMask_Value & (1 << y)) > 0));
                        }

                        // The information mask is 64-bit, and its bits run across two check lists
                        // in a row. The first list takes bits 0 to n-1, and the expansion list
                        // continues from bit n. With 20 items in the first list and 4 in the
                        // second, bits 20 to 23 set expansion items 0 to 3. The shift uses 1L, so
                        // bits above 31 are tested correctly.
                        Int64 CLB_InformationMask_Value = System.Convert.ToInt64(body[7], 16);
                        int T_i = 0;
                        System.Windows.Forms.CheckedListBox.ObjectCollection CLB_InformationMask_Items = CLB_InformationMask_GB_GTHRM_MaskSettings.Items;
                        for (int y = 0; y < CLB_InformationMask_Items.Count + CLB_ExpandINFMask_GTHRM.Items.Count; y++)
                        {
                            if (y < CLB_InformationMask_Items.Count)
                            {
                                CLB_InformationMask_GB_GTHRM_MaskSettings.SetItemChecked(y, ((CLB_InformationMask_Value & (1L << y)) > 0));
                            }
                            else
                            {
                                // T_i counts positions in the expansion list separately from the
                                // bit number y, so expansion item 0 always matches the first bit
                                // after the main list ends.
                                CLB_ExpandINFMask_GTHRM.SetItemChecked(T_i, ((CLB_InformationMask_Value & (1L << y)) > 0));
                                T_i++;
                            }
                        }

                        // The last four masks, in fields 8 to 11, are signed 32-bit and each
                        // drives its own list. Field 11 is the last field read, so the reply needs
                        // at least 12 fields.
                        int CLB_HBDMask_Value = System.Convert.ToInt32(body[8], 16);
                        System.Windows.Forms.CheckedListBox.ObjectCollection CLB_HBDMask_Items = CLB_HBDMask_GB_GTHRM_MaskSettings.Items;
                        for (int y = 0; y < CLB_HBDMask_Items.Count; y++)
                        {
                            CLB_HBDMask_GB_GTHRM_MaskSettings.SetItemChecked(y, ((CLB_HBDMask_Value & (1 << y)) > 0));
                        }

                        int CLB_DATMask_Value = System.Convert.ToInt32(body[9], 16);
                        System.Windows.Forms.CheckedListBox.ObjectCollection CLB_DATMask_Items = CLB_DATMask_GTHRM.Items;
                        for (int y = 0; y < CLB_DATMask_Items.Count; y++)
                        {
                            CLB_DATMask_GTHRM.SetItemChecked(y, ((CLB_DATMask_Value & (1 << y)) > 0));
                        }

                        int CLB_CrashDataPacket_Value = System.Convert.ToInt32(body[10], 16);
                        System.Windows.Forms.CheckedListBox.ObjectCollection CLB_CrashDataPacket_Items = CLB_CrashDataPacket_GTHRM.Items;
                        for (int y = 0; y < CLB_CrashDataPacket_Items.Count; y++)
                        {
                            CLB_CrashDataPacket_GTHRM.SetItemChecked(y, ((CLB_CrashDataPacket_Value & (1 << y)) > 0));
                        }

                        int CLB_CAN_Value = System.Convert.ToInt32(body[11], 16);
                        System.Windows.Forms.CheckedListBox.ObjectCollection CLB_CAN_Items = CLB_CANMask_GTHRM.Items;
                        for (int y = 0; y < CLB_CAN_Items.Count; y++)
                        {
                            CLB_CANMask_GTHRM.SetItemChecked(y, ((CLB_CAN_Value & (1 << y)) > 0));
                        }
                        break;
                    case "GTSSR":
                        // Fields 2 to 6 map in order onto mode, the stop and start timers, the
                        // start speed and the long-stop time.
                        CB_Mode_GB_GTSSR_MainSetting.SelectedIndex = int.Parse(body[2]);
                        NUD_TimeToStop_GB_GTSSR_MainSettings.Value = int.Parse(body[3]);
                        NUD_TimeToStart_GB_GTSSR_MainSettings.Value = int.Parse(body[4]);
                        NUD_StartSpeed_GB_GTSSR_MainSettings.Value = int.Parse(body[5]);
                        NUM_LongStop_GTSSR.Value = int.Parse(body[6]);
                        break;
                    case "GTJBS":
                        // Field 3 is skipped, and fields 2 and 4 to 12 are read. The motion-sensor
                        // choice and the output's initial state take raw combo indices.
                        CB_Mode_GB_GTJBS_MainSettings.SelectedIndex = int.Parse(body[2]);
                        NUD_SirenUpTimer_GB_GTJBS_MainSettings.Value = int.Parse(body[4]);
                        NUD_SirenDownTimer_GB_GTJBS_MainSettings.Value = int.Parse(body[5]);
                        NUD_CutFuelTimer_GB_GTJBS_MainSettings.Value = int.Parse(body[6]);
                        CB_CheckSpeed_GB_GTJBS_MainSettings.Checked = (int.Parse(body[7]) > 0);
                        NUD_SpeedLimit_GB_GTJBS_MainSettings.Value = int.Parse(body[8]);
                        CB_Output1InitState_GB_GTJBS_MainSettings.SelectedIndex = int.Parse(body[9]);
                        COB_NeedJudgeMontionSensor_GTJBS.SelectedIndex = int.Parse(body[10]);
                        NUM_GPSTimeoutTimer_GTJBS.Value = int.Parse(body[11]);
                        CB_EnableSiren_GB_GTJBS_MainSettings.Checked = (int.Parse(body[12]) > 0);
                        break;
                    case "GTACD":
                        // Fields 2 to 7 map in order onto the timer, output and temperature
                        // controls, with no empty-field guards.
                        NUD_IButtonTimer_GB_GTACD_MainSettings.Value = int.Parse(body[2]);
                        CB_OutputID_GB_GTACD_MainSettings.SelectedIndex = int.Parse(body[3]);
                        CB_OutputStatus_GB_GTACD_OutputSettings.Checked = (int.Parse(body[4]) > 0);
                        NUD_Duration_GB_GTACD_MainSettings.Value = int.Parse(body[5]);
                        NUD_ToggleTimer_GB_GTACD_OutputSettings.Value = int.Parse(body[6]);
                        NUD_TemperatureTimer_GB_GTACD_MainSettings.Value = int.Parse(body[7]);
                        break;
                    case "GTEFS":
                        // Fields 4 to 6 and 8 to 10 are read, and fields 2, 3 and 7 are skipped.
                        // The filter factor is the only field in this case with an empty check.
                        NUD_ExFullValue_GTEFS_MainSettings.Value = int.Parse(body[4]);
                        NUD_ExFuelSensorDelay_GTEFS_MainSettings.Value = int.Parse(body[5]);
                        NUD_ExFuelLostAlarm_GB_GTEFS_MainSettings.Value = int.Parse(body[6]);
                        CB_ExUnsolicitedEnable_GB_GTEFS_MainSettings.Checked = (int.Parse(body[8]) > 0);
                        NUD_ExDetectFrequency_GB_GTEFS_MainSettings.Value = int.Parse(body[9]);
                        // An empty filter factor selects entry 0 instead of throwing at int.Parse.
                        // Any other value is used as the index directly.
                        if (body[10] == "")
                        {
                            COB_ExFilterFactor_GTEFS.SelectedIndex = 0;
                        }
                        else
                        {
                            COB_ExFilterFactor_GTEFS.SelectedIndex = int.Parse(body[10]);
                        }
                        break;
                    case "GTIDA":
                        // Phone numbers arrive in groups of ten. Field 3 holds the 1-based number
                        // of the group's first entry: 1, 11, 21 and so on up to 241. The switch
                        // sends fields 5 to 14 into the ten matching text boxes. A start value
                        // that matches no case fills no box, but its ten fields are still appended
                        // to the list below.
                        int GTIDA_Behavior = int.Parse(body[3]);
                        switch (GTIDA_Behavior)
                        {
                            case 1:
                                // Only the group starting at 1 also carries the main settings.
                                // Mode, timeouts, report mode and output settings therefore change
                                // only on that reply. Fields 18 to 20 are skipped.
                                CB_Mode_GB_GTIDA_MainSettings.SelectedIndex = int.Parse(body[2]);

                            
                                TB_PhoneNumber1_GB_GTIDA_PhoneNumberListSetting.Text = body[5];
                                TB_PhoneNumber2_GB_GTIDA_PhoneNumberListSetting.Text = body[6];
                                TB_PhoneNumber3_GB_GTIDA_PhoneNumberListSetting.Text = body[7];
                                TB_PhoneNumber4_GB_GTIDA_PhoneNumberListSetting.Text = body[8];
                                TB_PhoneNumber5_GB_GTIDA_PhoneNumberListSetting.Text = body[9];
                                TB_PhoneNumber6_GB_GTIDA_PhoneNumberListSetting.Text = body[10];
                                TB_PhoneNumber7_GB_GTIDA_PhoneNumberListSetting.Text = body[11];
                                TB_PhoneNumber8_GB_GTIDA_PhoneNumberListSetting.Text = body[12];
                                TB_PhoneNumber9_GB_GTIDA_PhoneNumberListSetting.Text = body[13];
                                TB_PhoneNumber10_GB_GTIDA_PhoneNumberListSetting.Text = body[14];

                                NUD_TimeoutAfterIgnitionOff_GB_GTIDA_MainSettings.Value = int.Parse(body[15]);
                                CB_ReportMode_GB_GTIDA_MainSettings.SelectedIndex = int.Parse(body[16]);
                                NUD_IDValidityTime_GB_GTIDA_MainSettings.Value = int.Parse(body[17]);
                                CB_OutputID_GB_GTIDA_OutputSettings.SelectedIndex = int.Parse(body[21]);
                                CB_OutputStatus_GB_GTIDA_OutputSettings.Checked = (int.Parse(body[22]) > 0);
                                NUD_Duration_GB_GTIDA_OutputSettings.Value = int.Parse(body[23]);
                                NUD_ToggleTimes_GB_GTIDA_OutputSettings.Value = int.Parse(body[24]);
                                break;
                            case 11:
                                // Every later group carries only its ten numbers, in the same
                                // fields 5 to 14. The cases differ only in which ten boxes they
                                // fill.
                                TB_PhoneNumber11_GB_GTIDA_PhoneNumberListSetting.Text = body[5];
                                TB_PhoneNumber12_GB_GTIDA_PhoneNumberListSetting.Text = body[6];
                                TB_PhoneNumber13_GB_GTIDA_PhoneNumberListSetting.Text = body[7];
                                TB_PhoneNumber14_GB_GTIDA_PhoneNumberListSetting.Text = body[8];
                                TB_PhoneNumber15_GB_GTIDA_PhoneNumberListSetting.Text = body[9];
                                TB_PhoneNumber16_GB_GTIDA_PhoneNumberListSetting.Text = body[10];
                                TB_PhoneNumber17_GB_GTIDA_PhoneNumberListSetting.Text = body[11];
                                TB_PhoneNumber18_GB_GTIDA_PhoneNumberListSetting.Text = body[12];
                                TB_PhoneNumber19_GB_GTIDA_PhoneNumberListSetting.Text = body[13];
                                TB_PhoneNumber20_GB_GTIDA_PhoneNumberListSetting.Text = body[14];
                                break;
                            case 21:
                                TB_PhoneNumber21_GB_GTIDA_PhoneNumberListSetting.Text = body[5];
                                TB_PhoneNumber22_GB_GTIDA_PhoneNumberListSetting.Text = body[6];
                                TB_PhoneNumber23_GB_GTIDA_PhoneNumberListSetting.Text = body[7];
                                TB_PhoneNumber24_GB_GTIDA_PhoneNumberListSetting.Text = body[8];
                                TB_PhoneNumber25_GB_GTIDA_PhoneNumberListSetting.Text = body[9];
                                TB_PhoneNumber26_GB_GTIDA_PhoneNumberListSetting.Text = body[10];
                                TB_PhoneNumber27_GB_GTIDA_PhoneNumberListSetting.Text = body[11];
                                TB_PhoneNumber28_GB_GTIDA_PhoneNumberListSetting.Text = body[12];
                                TB_PhoneNumber29_GB_GTIDA_PhoneNumberListSetting.Text = body[13];
                                TB_PhoneNumber30_GB_GTIDA_PhoneNumberListSetting.Text = body[14];
                                break;
                            case 31:
                                TB_PhoneNumber31_GB_GTIDA_PhoneNumberListSetting.Text = body[5];
                                TB_PhoneNumber32_GB_GTIDA_PhoneNumberListSetting.Text = body[6];
                                TB_PhoneNumber33_GB_GTIDA_PhoneNumberListSetting.Text = body[7];
                                TB_PhoneNumber34_GB_GTIDA_PhoneNumberListSetting.Text = body[8];
                                TB_PhoneNumber35_GB_GTIDA_PhoneNumberListSetting.Text = body[9];
                                TB_PhoneNumber36_GB_GTIDA_PhoneNumberListSetting.Text = body[10];
                                TB_PhoneNumber37_GB_GTIDA_PhoneNumberListSetting.Text = body[11];
                                TB_PhoneNumber38_GB_GTIDA_PhoneNumberListSetting.Text = body[12];
                                TB_PhoneNumber39_GB_GTIDA_PhoneNumberListSetting.Text = body[13];
                                TB_PhoneNumber40_GB_GTIDA_PhoneNumberListSetting.Text = body[14];
                                break;
                            case 41:
                                TB_PhoneNumber41_GB_GTIDA_PhoneNumberListSetting.Text = body[5];
                                TB_PhoneNumber42_GB_GTIDA_PhoneNumberListSetting.Text = body[6];
                                TB_PhoneNumber43_GB_GTIDA_PhoneNumberListSetting.Text = body[7];
                                TB_PhoneNumber44_GB_GTIDA_PhoneNumberListSetting.Text = body[8];
                                TB_PhoneNumber45_GB_GTIDA_PhoneNumberListSetting.Text = body[9];
                                TB_PhoneNumber46_GB_GTIDA_PhoneNumberListSetting.Text = body[10];
                                TB_PhoneNumber47_GB_GTIDA_PhoneNumberListSetting.Text = body[11];
                                TB_PhoneNumber48_GB_GTIDA_PhoneNumberListSetting.Text = body[12];
                                TB_PhoneNumber49_GB_GTIDA_PhoneNumberListSetting.Text = body[13];
                                TB_PhoneNumber50_GB_GTIDA_PhoneNumberListSetting.Text = body[14];
                                break;
                            case 51:
                                TB_PhoneNumber51_GB_GTIDA_PhoneNumberListSetting.Text = body[5];
                                TB_PhoneNumber52_GB_GTIDA_PhoneNumberListSetting.Text = body[6];
                                TB_PhoneNumber53_GB_GTIDA_PhoneNumberListSetting.Text = body[7];
                                TB_PhoneNumber54_GB_GTIDA_PhoneNumberListSetting.Text = body[8];
                                TB_PhoneNumber55_GB_GTIDA_PhoneNumberListSetting.Text = body[9];
                                TB_PhoneNumber56_GB_GTIDA_PhoneNumberListSetting.Text = body[10];
                                TB_PhoneNumber57_GB_GTIDA_PhoneNumberListSetting.Text = body[11];
                                TB_PhoneNumber58_GB_GTIDA_PhoneNumberListSetting.Text = body[12];
                                TB_PhoneNumber59_GB_GTIDA_PhoneNumberListSetting.Text = body[13];
                                TB_PhoneNumber60_GB_GTIDA_PhoneNumberListSetting.Text = body[14];
                                break;
                            case 61:
                                TB_PhoneNumber61_GB_GTIDA_PhoneNumberListSetting.Text = body[5];
                                TB_PhoneNumber62_GB_GTIDA_PhoneNumberListSetting.Text = body[6];
                                TB_PhoneNumber63_GB_GTIDA_PhoneNumberListSetting.Text = body[7];
                                TB_PhoneNumber64_GB_GTIDA_PhoneNumberListSetting.Text = body[8];
                                TB_PhoneNumber65_GB_GTIDA_PhoneNumberListSetting.Text = body[9];
                                TB_PhoneNumber66_GB_GTIDA_PhoneNumberListSetting.Text = body[10];
                                TB_PhoneNumber67_GB_GTIDA_PhoneNumberListSetting.Text = body[11];
                                TB_PhoneNumber68_GB_GTIDA_PhoneNumberListSetting.Text = body[12];
                                TB_PhoneNumber69_GB_GTIDA_PhoneNumberListSetting.Text = body[13];
                                TB_PhoneNumber70_GB_GTIDA_PhoneNumberListSetting.Text = body[14];
                                break;
                            case 71:
                                TB_PhoneNumber71_GB_GTIDA_PhoneNumberListSetting.Text = body[5];
                                TB_PhoneNumber72_GB_GTIDA_PhoneNumberListSetting.Text = body[6];
                                TB_PhoneNumber73_GB_GTIDA_PhoneNumberListSetting.Text = body[7];
                                TB_PhoneNumber74_GB_GTIDA_PhoneNumberListSetting.Text = body[8];
                                TB_PhoneNumber75_GB_GTIDA_PhoneNumberListSetting.Text = body[9];
                                TB_PhoneNumber76_GB_GTIDA_PhoneNumberListSetting.Text = body[10];
                                TB_PhoneNumber77_GB_GTIDA_PhoneNumberListSetting.Text = body[11];
                                TB_PhoneNumber78_GB_GTIDA_PhoneNumberListSetting.Text = body[12];
                                TB_PhoneNumber79_GB_GTIDA_PhoneNumberListSetting.Text = body[13];
                                TB_PhoneNumber80_GB_GTIDA_PhoneNumberListSetting.Text = body[14];
                                break;
                            case 81:
                                TB_PhoneNumber81_GB_GTIDA_PhoneNumberListSetting.Text = body[5];
                                TB_PhoneNumber82_GB_GTIDA_PhoneNumberListSetting.Text = body[6];
                                TB_PhoneNumber83_GB_GTIDA_PhoneNumberListSetting.Text = body[7];
                                TB_PhoneNumber84_GB_GTIDA_PhoneNumberListSetting.Text = body[8];
                                TB_PhoneNumber85_GB_GTIDA_PhoneNumberListSetting.Text = body[9];
                                TB_PhoneNumber86_GB_GTIDA_PhoneNumberListSetting.Text = body[10];
                                TB_PhoneNumber87_GB_GTIDA_PhoneNumberListSetting.Text = body[11];
                                TB_PhoneNumber88_GB_GTIDA_PhoneNumberListSetting.Text = body[12];
                                TB_PhoneNumber89_GB_GTIDA_PhoneNumberListSetting.Text = body[13];
                                TB_PhoneNumber90_GB_GTIDA_PhoneNumberListSetting.Text = body[14];
                                break;
                            case 91:
                                TB_PhoneNumber91_GB_GTIDA_PhoneNumberListSetting.Text = body[5];
                                TB_PhoneNumber92_GB_GTIDA_PhoneNumberListSetting.Text = body[6];
                                TB_PhoneNumber93_GB_GTIDA_PhoneNumberListSetting.Text = body[7];
                                TB_PhoneNumber94_GB_GTIDA_PhoneNumberListSetting.Text = body[8];
                                TB_PhoneNumber95_GB_GTIDA_PhoneNumberListSetting.Text = body[9];
                                TB_PhoneNumber96_GB_GTIDA_PhoneNumberListSetting.Text = body[10];
                                TB_PhoneNumber97_GB_GTIDA_PhoneNumberListSetting.Text = body[11];
                                TB_PhoneNumber98_GB_GTIDA_PhoneNumberListSetting.Text = body[12];
                                TB_PhoneNumber99_GB_GTIDA_PhoneNumberListSetting.Text = body[13];
                                TB_PhoneNumber100_GB_GTIDA_PhoneNumberListSetting.Text = body[14];
                                break;
                            case 101:
                                TB_PhoneNumber101_GB_GTIDA_PhoneNumberListSetting.Text = body[5];
                                TB_PhoneNumber102_GB_GTIDA_PhoneNumberListSetting.Text = body[6];
                                TB_PhoneNumber103_GB_GTIDA_PhoneNumberListSetting.Text = body[7];
                                TB_PhoneNumber104_GB_GTIDA_PhoneNumberListSetting.Text = body[8];
                                TB_PhoneNumber105_GB_GTIDA_PhoneNumberListSetting.Text = body[9];
                                TB_PhoneNumber106_GB_GTIDA_PhoneNumberListSetting.Text = body[10];
                                TB_PhoneNumber107_GB_GTIDA_PhoneNumberListSetting.Text = body[11];
                                TB_PhoneNumber108_GB_GTIDA_PhoneNumberListSetting.Text = body[12];
                                TB_PhoneNumber109_GB_GTIDA_PhoneNumberListSetting.Text = body[13];
                                TB_PhoneNumber110_GB_GTIDA_PhoneNumberListSetting.Text = body[14];
                                break;
                            case 111:
                                TB_PhoneNumber111_GB_GTIDA_PhoneNumberListSetting.Text = body[5];
                                TB_PhoneNumber112_GB_GTIDA_PhoneNumberListSetting.Text = body[6];
                                TB_PhoneNumber113_GB_GTIDA_PhoneNumberListSetting.Text = body[7];
                                TB_PhoneNumber114_GB_GTIDA_PhoneNumberListSetting.Text = body[8];
                                TB_PhoneNumber115_GB_GTIDA_PhoneNumberListSetting.Text = body[9];
                                TB_PhoneNumber116_GB_GTIDA_PhoneNumberListSetting.Text = body[10];
                                TB_PhoneNumber117_GB_GTIDA_PhoneNumberListSetting.Text = body[11];
                                TB_PhoneNumber118_GB_GTIDA_PhoneNumberListSetting.Text = body[12];
                                TB_PhoneNumber119_GB_GTIDA_PhoneNumberListSetting.Text = body[13];
                                TB_PhoneNumber120_GB_GTIDA_PhoneNumberListSetting.Text = body[14];
                                break;
                            case 121:
                                TB_PhoneNumber121_GB_GTIDA_PhoneNumberListSetting.Text = body[5];
                                TB_PhoneNumber122_GB_GTIDA_PhoneNumberListSetting.Text = body[6];
                                TB_PhoneNumber123_GB_GTIDA_PhoneNumberListSetting.Text = body[7];
                                TB_PhoneNumber124_GB_GTIDA_PhoneNumberListSetting.Text = body[8];
                                TB_PhoneNumber125_GB_GTIDA_PhoneNumberListSetting.Text = body[9];
                                TB_PhoneNumber126_GB_GTIDA_PhoneNumberListSetting.Text = body[10];
                                TB_PhoneNumber127_GB_GTIDA_PhoneNumberListSetting.Text = body[11];
                                TB_PhoneNumber128_GB_GTIDA_PhoneNumberListSetting.Text = body[12];
                                TB_PhoneNumber129_GB_GTIDA_PhoneNumberListSetting.Text = body[13];
                                TB_PhoneNumber130_GB_GTIDA_PhoneNumberListSetting.Text = body[14];
                                break;
                            case 131:
                                TB_PhoneNumber131_GB_GTIDA_PhoneNumberListSetting.Text = body[5];
                                TB_PhoneNumber132_GB_GTIDA_PhoneNumberListSetting.Text = body[6];
                                TB_PhoneNumber133_GB_GTIDA_PhoneNumberListSetting.Text = body[7];
                                TB_PhoneNumber134_GB_GTIDA_PhoneNumberListSetting.Text = body[8];
                                TB_PhoneNumber135_GB_GTIDA_PhoneNumberListSetting.Text = body[9];
                                TB_PhoneNumber136_GB_GTIDA_PhoneNumberListSetting.Text = body[10];
                                TB_PhoneNumber137_GB_GTIDA_PhoneNumberListSetting.Text = body[11];
                                TB_PhoneNumber138_GB_GTIDA_PhoneNumberListSetting.Text = body[12];
                                TB_PhoneNumber139_GB_GTIDA_PhoneNumberListSetting.Text = body[13];
                                TB_PhoneNumber140_GB_GTIDA_PhoneNumberListSetting.Text = body[14];
                                break;
                            case 141:
                                TB_PhoneNumber141_GB_GTIDA_PhoneNumberListSetting.Text = body[5];
                                TB_PhoneNumber142_GB_GTIDA_PhoneNumberListSetting.Text = body[6];
                                TB_PhoneNumber143_GB_GTIDA_PhoneNumberListSetting.Text = body[7];
                                TB_PhoneNumber144_GB_GTIDA_PhoneNumberListSetting.Text = body[8];
                                TB_PhoneNumber145_GB_GTIDA_PhoneNumberListSetting.Text = body[9];
                                TB_PhoneNumber146_GB_GTIDA_PhoneNumberListSetting.Text = body[10];
                                TB_PhoneNumber147_GB_GTIDA_PhoneNumberListSetting.Text = body[11];
                                TB_PhoneNumber148_GB_GTIDA_PhoneNumberListSetting.Text = body[12];
                                TB_PhoneNumber149_GB_GTIDA_PhoneNumberListSetting.Text = body[13];
                                TB_PhoneNumber150_GB_GTIDA_PhoneNumberListSetting.Text = body[14];
                                break;
                            case 151:
                                TB_PhoneNumber151_GB_GTIDA_PhoneNumberListSetting.Text = body[5];
                                TB_PhoneNumber152_GB_GTIDA_PhoneNumberListSetting.Text = body[6];
                                TB_PhoneNumber153_GB_GTIDA_PhoneNumberListSetting.Text = body[7];
                                TB_PhoneNumber154_GB_GTIDA_PhoneNumberListSetting.Text = body[8];
                                TB_PhoneNumber155_GB_GTIDA_PhoneNumberListSetting.Text = body[9];
                                TB_PhoneNumber156_GB_GTIDA_PhoneNumberListSetting.Text = body[10];
                                TB_PhoneNumber157_GB_GTIDA_PhoneNumberListSetting.Text = body[11];
                                TB_PhoneNumber158_GB_GTIDA_PhoneNumberListSetting.Text = body[12];
                                TB_PhoneNumber159_GB_GTIDA_PhoneNumberListSetting.Text = body[13];
                                TB_PhoneNumber160_GB_GTIDA_PhoneNumberListSetting.Text = body[14];
                                break;
                            case 161:
                                TB_PhoneNumber161_GB_GTIDA_PhoneNumberListSetting.Text = body[5];
                                TB_PhoneNumber162_GB_GTIDA_PhoneNumberListSetting.Text = body[6];
                                TB_PhoneNumber163_GB_GTIDA_PhoneNumberListSetting.Text = body[7];
                                TB_PhoneNumber164_GB_GTIDA_PhoneNumberListSetting.Text = body[8];
                                TB_PhoneNumber165_GB_GTIDA_PhoneNumberListSetting.Text = body[9];
                                TB_PhoneNumber166_GB_GTIDA_PhoneNumberListSetting.Text = body[10];
                                TB_PhoneNumber167_GB_GTIDA_PhoneNumberListSetting.Text = body[11];
                                TB_PhoneNumber168_GB_GTIDA_PhoneNumberListSetting.Text = body[12];
                                TB_PhoneNumber169_GB_GTIDA_PhoneNumberListSetting.Text = body[13];
                                TB_PhoneNumber170_GB_GTIDA_PhoneNumberListSetting.Text = body[14];
                                break;
                            case 171:
                                TB_PhoneNumber171_GB_GTIDA_PhoneNumberListSetting.Text = body[5];
                                TB_PhoneNumber172_GB_GTIDA_PhoneNumberListSetting.Text = body[6];
                                TB_PhoneNumber173_GB_GTIDA_PhoneNumberListSetting.Text = body[7];
                                TB_PhoneNumber174_GB_GTIDA_PhoneNumberListSetting.Text = body[8];
                                TB_PhoneNumber175_GB_GTIDA_PhoneNumberListSetting.Text = body[9];
                                TB_PhoneNumber176_GB_GTIDA_PhoneNumberListSetting.Text = body[10];
                                TB_PhoneNumber177_GB_GTIDA_PhoneNumberListSetting.Text = body[11];
                                TB_PhoneNumber178_GB_GTIDA_PhoneNumberListSetting.Text = body[12];
                                TB_PhoneNumber179_GB_GTIDA_PhoneNumberListSetting.Text = body[13];
                                TB_PhoneNumber180_GB_GTIDA_PhoneNumberListSetting.Text = body[14];
                                break;
                            case 181:
                                TB_PhoneNumber181_GB_GTIDA_PhoneNumberListSetting.Text = body[5];
                                TB_PhoneNumber182_GB_GTIDA_PhoneNumberListSetting.Text = body[6];
                                TB_PhoneNumber183_GB_GTIDA_PhoneNumberListSetting.Text = body[7];
                                TB_PhoneNumber184_GB_GTIDA_PhoneNumberListSetting.Text = body[8];
                                TB_PhoneNumber185_GB_GTIDA_PhoneNumberListSetting.Text = body[9];
                                TB_PhoneNumber186_GB_GTIDA_PhoneNumberListSetting.Text = body[10];
                                TB_PhoneNumber187_GB_GTIDA_PhoneNumberListSetting.Text = body[11];
                                TB_PhoneNumber188_GB_GTIDA_PhoneNumberListSetting.Text = body[12];
                                TB_PhoneNumber189_GB_GTIDA_PhoneNumberListSetting.Text = body[13];
                                TB_PhoneNumber190_GB_GTIDA_PhoneNumberListSetting.Text = body[14];
                                break;
                            case 191:
                                TB_PhoneNumber191_GB_GTIDA_PhoneNumberListSetting.Text = body[5];
                                TB_PhoneNumber192_GB_GTIDA_PhoneNumberListSetting.Text = body[6];
                                TB_PhoneNumber193_GB_GTIDA_PhoneNumberListSetting.Text = body[7];
                                TB_PhoneNumber194_GB_GTIDA_PhoneNumberListSetting.Text = body[8];
                                TB_PhoneNumber195_GB_GTIDA_PhoneNumberListSetting.Text = body[9];
                                TB_PhoneNumber196_GB_GTIDA_PhoneNumberListSetting.Text = body[10];
                                TB_PhoneNumber197_GB_GTIDA_PhoneNumberListSetting.Text = body[11];
                                TB_PhoneNumber198_GB_GTIDA_PhoneNumberListSetting.Text = body[12];
                                TB_PhoneNumber199_GB_GTIDA_PhoneNumberListSetting.Text = body[13];
                                TB_PhoneNumber200_GB_GTIDA_PhoneNumberListSetting.Text = body[14];
                                break;
                            case 201:
                                TB_PhoneNumber201_GB_GTIDA_PhoneNumberListSetting.Text = body[5];
                                TB_PhoneNumber202_GB_GTIDA_PhoneNumberListSetting.Text = body[6];
                                TB_PhoneNumber203_GB_GTIDA_PhoneNumberListSetting.Text = body[7];
                                TB_PhoneNumber204_GB_GTIDA_PhoneNumberListSetting.Text = body[8];
                                TB_PhoneNumber205_GB_GTIDA_PhoneNumberListSetting.Text = body[9];
                                TB_PhoneNumber206_GB_GTIDA_PhoneNumberListSetting.Text = body[10];
                                TB_PhoneNumber207_GB_GTIDA_PhoneNumberListSetting.Text = body[11];
                                TB_PhoneNumber208_GB_GTIDA_PhoneNumberListSetting.Text = body[12];
                                TB_PhoneNumber209_GB_GTIDA_PhoneNumberListSetting.Text = body[13];
                                TB_PhoneNumber210_GB_GTIDA_PhoneNumberListSetting.Text = body[14];
                                break;
                            case 211:
                                TB_PhoneNumber211_GB_GTIDA_PhoneNumberListSetting.Text = body[5];
                                TB_PhoneNumber212_GB_GTIDA_PhoneNumberListSetting.Text = body[6];
                                TB_PhoneNumber213_GB_GTIDA_PhoneNumberListSetting.Text = body[7];
                                TB_PhoneNumber214_GB_GTIDA_PhoneNumberListSetting.Text = body[8];
                                TB_PhoneNumber215_GB_GTIDA_PhoneNumberListSetting.Text = body[9];
                                TB_PhoneNumber216_GB_GTIDA_PhoneNumberListSetting.Text = body[10];
                                TB_PhoneNumber217_GB_GTIDA_PhoneNumberListSetting.Text = body[11];
                                TB_PhoneNumber218_GB_GTIDA_PhoneNumberListSetting.Text = body[12];
                                TB_PhoneNumber219_GB_GTIDA_PhoneNumberListSetting.Text = body[13];
                                TB_PhoneNumber220_GB_GTIDA_PhoneNumberListSetting.Text = body[14];
                                break;
                            case 221:
                                TB_PhoneNumber221_GB_GTIDA_PhoneNumberListSetting.Text = body[5];
                                TB_PhoneNumber222_GB_GTIDA_PhoneNumberListSetting.Text = body[6];
                                TB_PhoneNumber223_GB_GTIDA_PhoneNumberListSetting.Text = body[7];
                                TB_PhoneNumber224_GB_GTIDA_PhoneNumberListSetting.Text = body[8];
                                TB_PhoneNumber225_GB_GTIDA_PhoneNumberListSetting.Text = body[9];
                                TB_PhoneNumber226_GB_GTIDA_PhoneNumberListSetting.Text = body[10];
                                TB_PhoneNumber227_GB_GTIDA_PhoneNumberListSetting.Text = body[11];
                                TB_PhoneNumber228_GB_GTIDA_PhoneNumberListSetting.Text = body[12];
                                TB_PhoneNumber229_GB_GTIDA_PhoneNumberListSetting.Text = body[13];
                                TB_PhoneNumber230_GB_GTIDA_PhoneNumberListSetting.Text = body[14];
                                break;
                            case 231:
                                TB_PhoneNumber231_GB_GTIDA_PhoneNumberListSetting.Text = body[5];
                                TB_PhoneNumber232_GB_GTIDA_PhoneNumberListSetting.Text = body[6];
                                TB_PhoneNumber233_GB_GTIDA_PhoneNumberListSetting.Text = body[7];
                                TB_PhoneNumber234_GB_GTIDA_PhoneNumberListSetting.Text = body[8];
                                TB_PhoneNumber235_GB_GTIDA_PhoneNumberListSetting.Text = body[9];
                                TB_PhoneNumber236_GB_GTIDA_PhoneNumberListSetting.Text = body[10];
                                TB_PhoneNumber237_GB_GTIDA_PhoneNumberListSetting.Text = body[11];
                                TB_PhoneNumber238_GB_GTIDA_PhoneNumberListSetting.Text = body[12];
                                TB_PhoneNumber239_GB_GTIDA_PhoneNumberListSetting.Text = body[13];
                                TB_PhoneNumber240_GB_GTIDA_PhoneNumberListSetting.Text = body[14];
                                break;
                            // This is the last group, entries 241 to 250. Twenty-five groups of
                            // ten make 250, which is the count the list check below waits for.
                            case 241:
                                TB_PhoneNumber241_GB_GTIDA_PhoneNumberListSetting.Text = body[5];
                                TB_PhoneNumber242_GB_GTIDA_PhoneNumberListSetting.Text = body[6];
                                TB_PhoneNumber243_GB_GTIDA_PhoneNumberListSetting.Text = body[7];
                                TB_PhoneNumber244_GB_GTIDA_PhoneNumberListSetting.Text = body[8];
                                TB_PhoneNumber245_GB_GTIDA_PhoneNumberListSetting.Text = body[9];
                                TB_PhoneNumber246_GB_GTIDA_PhoneNumberListSetting.Text = body[10];
                                TB_PhoneNumber247_GB_GTIDA_PhoneNumberListSetting.Text = body[11];
                                TB_PhoneNumber248_GB_GTIDA_PhoneNumberListSetting.Text = body[12];
                                TB_PhoneNumber249_GB_GTIDA_PhoneNumberListSetting.Text = body[13];
                                TB_PhoneNumber250_GB_GTIDA_PhoneNumberListSetting.Text = body[14];
                                break;

                        }
                        // Every GTIDA reply appends its ten numbers to GTIDA_PhoneNumberList,
                        // which persists between calls. The list grows in arrival order and is not
                        // indexed by the group start. So list position m matches entry m + 1 only
                        // when the groups arrive in order 1, 11, up to 241, with none missing or
                        // repeated.
                        GTIDA_PhoneNumberList.AddRange(new string[] { body[5], body[6], body[7], body[8], body[9], body[10], body[11], body[12], body[13], body[14] });
                        // The check fires at exactly 250 entries, which is after the 25th reply
                        // since the list last cleared. Then the first and last non-empty entries
                        // give the 1-based start and end indices. Example: positions 0 to 2 empty
                        // and 3 to 119 filled gives start 4 and end 120. If all 250 entries are
                        // empty, neither spinner changes.
                        if (GTIDA_PhoneNumberList.Count == 250)
                        {
                            for (int m = 0; m < 250; m++)
                            {
                                if (GTIDA_PhoneNumberList[m] != "")
                                {
                                    // m + 1 turns the zero-based list position into the 1-based
                                    // entry number, and break keeps the first non-empty entry
                                    // found.
                                    NUD_StartIndex_GB_GTIDA_MainSettings.Value = m + 1;
                                    break;
                                }
                            }
                            // Scans back from the last position, 249, so the first hit is the
                            // highest non-empty entry.
                            for (int m = 249; m >= 0; m--)
                            {
                                if (GTIDA_PhoneNumberList[m] != "")
                                {
                                    NUD_EndIndex_GB_GTIDA_MainSettings.Value = m + 1;
                                    break;
                                }
                            }
                            // Clearing here means the next full read starts counting from zero.
                            // Without it, the count would pass 250 and the check above would never
                            // fire again.
                            GTIDA_PhoneNumberList.Clear();
                        }
                        break;
                    case "GTPDS":
                        // Mode is field 2, and field 3 is a hexadecimal mask decoded into the list
                        // bit by bit, in the same way as the other masks.
                        CB_Mode_GB_GTPDS_MainSettings.SelectedIndex = int.Parse(body[2]);
                        int CLB_PIDMask_Value = System.Convert.ToInt32(body[3], 16);
                        System.Windows.Forms.CheckedListBox.ObjectCollection CLB_PIDMask_Items = CLB_Mask_GB_GTPSD_MaskSettings.Items;
                        for (int y = 0; y < CLB_PIDMask_Items.Count; y++)
                        {
                            CLB_Mask_GB_GTPSD_MaskSettings.SetItemChecked(y, ((CLB_PIDMask_Value & (1 << y)) > 0));
                        }
                        break;
                    case "GTBZA":
                        // Field 2 selects the output entry: 2 selects entry 1, 3 selects entry 2,
                        // and any other value, including 0 and 1, selects entry 0. Four alarm
                        // groups follow, five fields apart, with status, duration and toggle count
                        // at 6 to 8, 11 to 13, 16 to 18 and 21 to 23. The two fields before each
                        // group are skipped.
                        int alarmOutputMask = int.Parse(body[2]);
                        if (alarmOutputMask == 2)
                        {
                            COB_OutputID_GTBZA.SelectedIndex = 1;
                        }
                        else if (alarmOutputMask == 3)
                        {
                            COB_OutputID_GTBZA.SelectedIndex = 2;
                        }
                        else
                        {
                            COB_OutputID_GTBZA.SelectedIndex = 0;
                        }
                        CB_Alarm1Status_GTBZA.Checked = (int.Parse(body[6]) > 0);
                        NUM_Duration1_GTBZA.Value = int.Parse(body[7]);
                        NUM_ToggleTimes1_GTBZA.Value = int.Parse(body[8]);
                        CB_Alarm2Status_GTBZA.Checked = (int.Parse(body[11]) > 0);
                        NUM_Duration2_GTBZA.Value = int.Parse(body[12]);
                        NUM_ToggleTimes2_GTBZA.Value = int.Parse(body[13]);
                        CB_Alarm3Status_GTBZA.Checked = (int.Parse(body[16]) > 0);
                        NUM_Duration3_GTBZA.Value = int.Parse(body[17]);
                        NUM_ToggleTimes3_GTBZA.Value = int.Parse(body[18]);
                        CB_Alarm4Status_GTBZA.Checked = (int.Parse(body[21]) > 0);
                        NUM_Duration4_GTBZA.Value = int.Parse(body[22]);
                        NUM_ToggleTimes4_GTBZA.Value = int.Parse(body[23]);
                        break;
                    case "GTSPA":
                        // Four speed groups sit six fields apart. The threshold is at 3, 9, 15 and
                        // 21, validity is two fields after each threshold, and alarm type is three
                        // fields after. The field right after each threshold is not read.
                        COB_Mode_GTSPA.SelectedIndex = int.Parse(body[2]);
                        NUM_SpeedThreshold1_GTSPA.Value = int.Parse(body[3]);
                        NUM_Validity1_GTSPA.Value = int.Parse(body[5]);
                        NUM_AlarmType1_GTSPA.Value = int.Parse(body[6]);
                        NUM_SpeedThreshold2_GTSPA.Value = int.Parse(body[9]);
                        NUM_Validity2_GTSPA.Value = int.Parse(body[11]);
                        NUM_AlarmType2_GTSPA.Value = int.Parse(body[12]);
                        NUM_SpeedThreshold3_GTSPA.Value = int.Parse(body[15]);
                        NUM_Validity3_GTSPA.Value = int.Parse(body[17]);
                        NUM_AlarmType3_GTSPA.Value = int.Parse(body[18]);
                        NUM_SpeedThreshold4_GTSPA.Value = int.Parse(body[21]);
                        NUM_Validity4_GTSPA.Value = int.Parse(body[23]);
                        NUM_AlarmType4_GTSPA.Value = int.Parse(body[24]);
                        break;
                    case "GTUDT":
                        // Mode is field 2, the ignition send interval is field 4 and its enable
                        // flag field 5. The event mask is in field 7 and the report mask in field
                        // 9, both hexadecimal. Fields 3, 6 and 8 are skipped.
                        CB_Mode_GB_GTUDT_MainSettings.SelectedIndex = int.Parse(body[2]);
                        NUD_IgnSendInterval_GTUDT_MainSetting.Value = int.Parse(body[4]);
                        CHB_IgnSendEnable_GTUDT_MainSetting.Checked = (int.Parse(body[5]) > 0);
                        int UDT_EventMask_Value = System.Convert.ToInt32(body[7], 16);
                        System.Windows.Forms.CheckedListBox.ObjectCollection UDT_EventMask_Items = CLB_EventMask_GB_GTUDT_MaskSettings.Items;
                        for (int y = 0; y < UDT_EventMask_Items.Count; y++)
                        {
                            CLB_EventMask_GB_GTUDT_MaskSettings.SetItemChecked(y, ((UDT_EventMask_Value & (1 << y)) > 0));
                        }
                        int UDT_ReportCompositionMask_Value = System.Convert.ToInt32(body[9], 16);
                        System.Windows.Forms.CheckedListBox.ObjectCollection UDT_ReportCompositionMask_Items = CLB_ReportCompositionMask_GB_GTUDT_MaskSettings.Items;
                        for (int y = 0; y < UDT_ReportCompositionMask_Items.Count; y++)
                        {
                            CLB_ReportCompositionMask_GB_GTUDT_MaskSettings.SetItemChecked(y, ((UDT_ReportCompositionMask_Value & (1 << y)) > 0));
                        }
                        break;
                    case "GTCMS":
                        // Convert.ToInt32 without a base parses decimal, as int.Parse does in the
                        // other cases. An empty field throws FormatException all the same.
                        CB_CameraID_GB_GTCMS_MainSettings.SelectedIndex = System.Convert.ToInt32(body[2]);
                        NUD_Number_GB_GTCMS_MainSettings.Value = System.Convert.ToInt32(body[3]); ;
                        NUD_Interval_GB_GTCMS_MainSettings.Value = System.Convert.ToInt32(body[4]); ;
                        NUD_PhotoCompressionRatio_GB_GTCMS_MainSettings.Value = System.Convert.ToInt32(body[5]);
                        NUD_PhotoResolution_GB_GTCMS_MainSettings.Value = System.Convert.ToInt32(body[6]); 
                        CB_DigitalInputID_GB_GTCMS_MainSettings.SelectedIndex = System.Convert.ToInt32(body[7]);
                        // The attribute mask in field 8 is hexadecimal. Fields 9 and 10 are
                        // skipped before the output settings at 11 to 14.
                        int GTCMS_AttributeMask_Value = System.Convert.ToInt32(body[8], 16);
                        System.Windows.Forms.CheckedListBox.ObjectCollection GTCMS_AttributeMask_Items = CLB_AttributeMask_GB_GTCMS_MaskSettings.Items;
                        for (int y = 0; y < GTCMS_AttributeMask_Items.Count; y++)
                        {
                            CLB_AttributeMask_GB_GTCMS_MaskSettings.SetItemChecked(y, ((GTCMS_AttributeMask_Value & (1 << y)) > 0));
                        }
                        CB_OutputID_GB_GTCMS_OutputSettings.SelectedIndex = System.Convert.ToInt32(body[11]);
                        CB_OutputStatus_GB_GTCMS_OutputSetting.Checked = (System.Convert.ToInt32(body[12]) > 0);
                        NUD_Duration_GB_GTCMS_OutputSettings.Value = System.Convert.ToInt32(body[13]);
                        NUD_ToggleTimes_GB_GTCMS_OutputSettings.Value = System.Convert.ToInt32(body[14]);
                        break;
                    case "GTTAP":
                        // Only the camera ID in field 2 and the resolution in field 5 are read.
                        CB_CameraID_GB_GTTAP_MainSettings.SelectedIndex = System.Convert.ToInt32(body[2]);
                        NUD_PhotoResolution_GB_GTTAP_MainSettings.Value = System.Convert.ToInt32(body[5]);
                        break;
                    case "GTMUT":
                        // Wire modes 11 and 12 become indices 2 and 3. Other values, such as 0 or
                        // 1, are used as the index directly.
                        int GTMUT_TYPE = int.Parse(body[2]);
                        if (GTMUT_TYPE == 12)
                            GTMUT_TYPE = 3;
                        else if (GTMUT_TYPE == 11)
                            GTMUT_TYPE = 2;
                        CB_Mode_GB_GTMUT_MainSettings.SelectedIndex = GTMUT_TYPE;
                        // Baud rate is numbered from 1, as in GTURT, so a field of 1 selects entry
                        // 0.
                        CB_BaudrateIndex_GB_GTMUT_MainSetting.SelectedIndex = int.Parse(body[3]) - 1; ;
                        NUD_DataBits_GB_GTMUT_MainSetting.Value = int.Parse(body[4]);
                        NUD_StopBits_GB_GTMUT_MainSetting.Value = int.Parse(body[5]);
                        CB_ParityBits_GB_GTMUT_MainSetting.SelectedIndex = int.Parse(body[6]);
                        CB_Sleep_GB_GTMUT_MainSettings.SelectedIndex = int.Parse(body[7]);
                        break;
                    case "GTRMD":
                        // The layout is: mode at field 2, a home list of 10 numbers at 7 to 16, a
                        // roam list of 100 at 19 to 118, and a black list of 20 at 121 to 140. Two
                        // masks follow at 143 and 146, and the output settings at 151 to 154. The
                        // reply needs at least 155 fields. A shorter one throws partway through,
                        // leaving the earlier boxes filled.
                        CB_GTRMD_FeatureSet_Mode.SelectedIndex = int.Parse(body[2]);
                        TB_RMD_HomeLst_1.Text = body[7];
                        TB_RMD_HomeLst_2.Text = body[8];
                        TB_RMD_HomeLst_3.Text = body[9];
                        TB_RMD_HomeLst_4.Text = body[10];
                        TB_RMD_HomeLst_5.Text = body[11];
                        TB_RMD_HomeLst_6.Text = body[12];
                        TB_RMD_HomeLst_7.Text = body[13];
                        TB_RMD_HomeLst_8.Text = body[14];
                        TB_RMD_HomeLst_9.Text = body[15];
                        TB_RMD_HomeLst_10.Text = body[16];

                        TB_RMD_RoamLst_1.Text = body[19];
                        TB_RMD_RoamLst_2.Text = body[20];
                        TB_RMD_RoamLst_3.Text = body[21];
                        TB_RMD_RoamLst_4.Text = body[22];
                        TB_RMD_RoamLst_5.Text = body[23];
                        TB_RMD_RoamLst_6.Text = body[24];
                        TB_RMD_RoamLst_7.Text = body[25];
                        TB_RMD_RoamLst_8.Text = body[26];
                        TB_RMD_RoamLst_9.Text = body[27];
                        TB_RMD_RoamLst_10.Text = body[28];
                        TB_RMD_RoamLst_11.Text = body[29];
                        TB_RMD_RoamLst_12.Text = body[30];
                        TB_RMD_RoamLst_13.Text = body[31];
                        TB_RMD_RoamLst_14.Text = body[32];
                        TB_RMD_RoamLst_15.Text = body[33];
                        TB_RMD_RoamLst_16.Text = body[34];
                        TB_RMD_RoamLst_17.Text = body[35];
                        TB_RMD_RoamLst_18.Text = body[36];
                        TB_RMD_RoamLst_19.Text = body[37];
                        TB_RMD_RoamLst_20.Text = body[38];
                        TB_RMD_RoamLst_21.Text = body[39];
                        TB_RMD_RoamLst_22.Text = body[40];
                        TB_RMD_RoamLst_23.Text = body[41];
                        TB_RMD_RoamLst_24.Text = body[42];
                        TB_RMD_RoamLst_25.Text = body[43];
                        TB_RMD_RoamLst_26.Text = body[44];
                        TB_RMD_RoamLst_27.Text = body[45];
                        TB_RMD_RoamLst_28.Text = body[46];
                        TB_RMD_RoamLst_29.Text = body[47];
                        TB_RMD_RoamLst_30.Text = body[48];
                        TB_RMD_RoamLst_31.Text = body[49];
                        TB_RMD_RoamLst_32.Text = body[50];
                        TB_RMD_RoamLst_33.Text = body[51];
                        TB_RMD_RoamLst_34.Text = body[52];
                        TB_RMD_RoamLst_35.Text = body[53];
                        TB_RMD_RoamLst_36.Text = body[54];
                        TB_RMD_RoamLst_37.Text = body[55];
                        TB_RMD_RoamLst_38.Text = body[56];
                        TB_RMD_RoamLst_39.Text = body[57];
                        TB_RMD_RoamLst_40.Text = body[58];
                        TB_RMD_RoamLst_41.Text = body[59];
                        TB_RMD_RoamLst_42.Text = body[60];
                        TB_RMD_RoamLst_43.Text = body[61];
                        TB_RMD_RoamLst_44.Text = body[62];
                        TB_RMD_RoamLst_45.Text = body[63];
                        TB_RMD_RoamLst_46.Text = body[64];
                        TB_RMD_RoamLst_47.Text = body[65];
                        TB_RMD_RoamLst_48.Text = body[66];
                        TB_RMD_RoamLst_49.Text = body[67];
                        TB_RMD_RoamLst_50.Text = body[68];
                        TB_RMD_RoamLst_51.Text = body[69];
                        TB_RMD_RoamLst_52.Text = body[70];
                        TB_RMD_RoamLst_53.Text = body[71];
                        TB_RMD_RoamLst_54.Text = body[72];
                        TB_RMD_RoamLst_55.Text = body[73];
                        TB_RMD_RoamLst_56.Text = body[74];
                        TB_RMD_RoamLst_57.Text = body[75];
                        TB_RMD_RoamLst_58.Text = body[76];
                        TB_RMD_RoamLst_59.Text = body[77];
                        TB_RMD_RoamLst_60.Text = body[78];
                        TB_RMD_RoamLst_61.Text = body[79];
                        TB_RMD_RoamLst_62.Text = body[80];
                        TB_RMD_RoamLst_63.Text = body[81];
                        TB_RMD_RoamLst_64.Text = body[82];
                        TB_RMD_RoamLst_65.Text = body[83];
                        TB_RMD_RoamLst_66.Text = body[84];
                        TB_RMD_RoamLst_67.Text = body[85];
                        TB_RMD_RoamLst_68.Text = body[86];
                        TB_RMD_RoamLst_69.Text = body[87];
                        TB_RMD_RoamLst_70.Text = body[88];
                        TB_RMD_RoamLst_71.Text = body[89];
                        TB_RMD_RoamLst_72.Text = body[90];
                        TB_RMD_RoamLst_73.Text = body[91];
                        TB_RMD_RoamLst_74.Text = body[92];
                        TB_RMD_RoamLst_75.Text = body[93];
                        TB_RMD_RoamLst_76.Text = body[94];
                        TB_RMD_RoamLst_77.Text = body[95];
                        TB_RMD_RoamLst_78.Text = body[96];
                        TB_RMD_RoamLst_79.Text = body[97];
                        TB_RMD_RoamLst_80.Text = body[98];
                        TB_RMD_RoamLst_81.Text = body[99];
                        TB_RMD_RoamLst_82.Text = body[100];
                        TB_RMD_RoamLst_83.Text = body[101];
                        TB_RMD_RoamLst_84.Text = body[102];
                        TB_RMD_RoamLst_85.Text = body[103];
                        TB_RMD_RoamLst_86.Text = body[104];
                        TB_RMD_RoamLst_87.Text = body[105];
                        TB_RMD_RoamLst_88.Text = body[106];
                        TB_RMD_RoamLst_89.Text = body[107];
                        TB_RMD_RoamLst_90.Text = body[108];
                        TB_RMD_RoamLst_91.Text = body[109];
                        TB_RMD_RoamLst_92.Text = body[110];
                        TB_RMD_RoamLst_93.Text = body[111];
                        TB_RMD_RoamLst_94.Text = body[112];
                        TB_RMD_RoamLst_95.Text = body[113];
                        TB_RMD_RoamLst_96.Text = body[114];
                        TB_RMD_RoamLst_97.Text = body[115];
                        TB_RMD_RoamLst_98.Text = body[116];
                        TB_RMD_RoamLst_99.Text = body[117];
                        TB_RMD_RoamLst_100.Text = body[118];

                        TB_RMD_BlackLst_1.Text = body[121];
                        TB_RMD_BlackLst_2.Text = body[122];
                        TB_RMD_BlackLst_3.Text = body[123];
                        TB_RMD_BlackLst_4.Text = body[124];
                        TB_RMD_BlackLst_5.Text = body[125];
                        TB_RMD_BlackLst_6.Text = body[126];
                        TB_RMD_BlackLst_7.Text = body[127];
                        TB_RMD_BlackLst_8.Text = body[128];
                        TB_RMD_BlackLst_9.Text = body[129];
                        TB_RMD_BlackLst_10.Text = body[130];
                        TB_RMD_BlackLst_11.Text = body[131];
                        TB_RMD_BlackLst_12.Text = body[132];
                        TB_RMD_BlackLst_13.Text = body[133];
                        TB_RMD_BlackLst_14.Text = body[134];
                        TB_RMD_BlackLst_15.Text = body[135];
                        TB_RMD_BlackLst_16.Text = body[136];
                        TB_RMD_BlackLst_17.Text = body[137];
                        TB_RMD_BlackLst_18.Text = body[138];
                        TB_RMD_BlackLst_19.Text = body[139];
                        TB_RMD_BlackLst_20.Text = body[140];
                        // The mask in field 143 is decoded into one check list. Fields 141 and 142
                        // are not read.
                        int MskSet_KR_Value = System.Convert.ToInt32(body[143], 16);
                        System.Windows.Forms.CheckedListBox.ObjectCollection MskSet_KR_Items = CLB_RMD_MskSet_KnR.Items;
                        for (int m = 0; m < MskSet_KR_Items.Count; m++)
                        {
                            CLB_RMD_MskSet_KnR.SetItemChecked(m, ((MskSet_KR_Value & (1 << m)) > 0));
                        }
                        // The second mask, in field 146, drives its own list. Fields 144 and 145
                        // are skipped.
                        int MskSet_UKR_Value = System.Convert.ToInt32(body[146], 16);
                        System.Windows.Forms.CheckedListBox.ObjectCollection MskSet_UKR_Items = CLB_RMD_MskSet_UnKR.Items;
                        for (int m = 0; m < MskSet_UKR_Items.Count; m++)
                        {
                            CLB_RMD_MskSet_UnKR.SetItemChecked(m, ((MskSet_UKR_Value & (1 << m)) > 0));
                        }
                        // The output settings come last, at fields 151 to 154, after fields 147 to
                        // 150 are skipped.
                        CB_GTRMD_OutputSet_ID.SelectedIndex = int.Parse(body[151]);
                        ChB_RMD_Outputset_Stat.Checked = (int.Parse(body[152]) > 0);
                        NUD_RMD_Outputset_Dur.Value = int.Parse(body[153]);
                        NUD_RMD_Outputset_Tog.Value = int.Parse(body[154]);
                        break;
                    case "GTFSC":
                        // Field 3 picks which slot of READDATA_GTFSC_ITEM_LIST is replaced. The
                        // item is rebuilt from scratch, so nothing from an earlier read of that
                        // table survives. A table ID outside the list's range throws before
                        // anything is assigned. Fields 2 and 7 are not read, and field 8 gives how
                        // many nodes follow.
                        int tableID = int.Parse(body[3]);
                        READDATA_GTFSC_ITEM_LIST[tableID] = new READDATA_GTFSC_ITEM();
                        READDATA_GTFSC_ITEM_LIST[tableID].tableID = tableID;
                        READDATA_GTFSC_ITEM_LIST[tableID].sensorType = int.Parse(body[4]);
                        READDATA_GTFSC_ITEM_LIST[tableID].enable = (int.Parse(body[5]) > 0);
                        READDATA_GTFSC_ITEM_LIST[tableID].maxTankVolume = System.Convert.ToInt32(body[6]);
                        READDATA_GTFSC_ITEM_LIST[tableID].numOfNode = int.Parse(body[8]);
                        // Node pairs take two fields each, starting at 9. Because bodyIndex grows
                        // with m, the value is at 9 + 2m and the percent at 10 + 2m. For m = 0 the
                        // pair is fields 9 and 10, and for m = 2 it is 13 and 14. With a node
                        // count of 0 no node is read. A count larger than the fields present
                        // throws after earlier nodes are already set.
                        int bodyIndex = 0;
                        for (int m = 0; m < READDATA_GTFSC_ITEM_LIST[tableID].numOfNode; m++)
                        {
                            READDATA_GTFSC_ITEM_LIST[tableID].node[m].value = int.Parse(body[9 + m + bodyIndex]);
                            READDATA_GTFSC_ITEM_LIST[tableID].node[m].percent = int.Parse(body[10 + m + bodyIndex]);
                            bodyIndex++;
                        }
                        // Called after the node loop, so the handler sees the complete new table
                        // for this ID.
                        CB_TableID_GB_GTFSC_MainSettings_SelectedIndexChanged(null, null);
                        break;

                    case "GTTMP":
                        // Four alarm records sit 21 fields apart, at 2, 23, 44 and 65. The sensor
                        // ID is kept as text. Within each block, offsets +3, +4, +7, +8, +11, +12
                        // and the last four fields are skipped. The reply needs at least 82
                        // fields.
                        READDATA_GTTMP_ITEM_LIST[0] = new READDATA_GTTMP_ITEM
                        {
                            alarmID = int.Parse(body[2]),
                            mode = int.Parse(body[3]),
                            sensorID = body[4],
                            lowTmp = int.Parse(body[7]),
                            highTmp = int.Parse(body[8]),
                            validity = int.Parse(body[11]),
                            sendInterval = int.Parse(body[12]),
                            outputID = int.Parse(body[15]),
                            outputStatus = int.Parse(body[16]) > 0,
                            duration = int.Parse(body[17]),
                            toggleTimes = int.Parse(body[18]),
                        };
                        READDATA_GTTMP_ITEM_LIST[1] = new READDATA_GTTMP_ITEM
                        {
                            alarmID = int.Parse(body[23]),
                            mode = int.Parse(body[24]),
                            sensorID = body[25],
                            lowTmp = int.Parse(body[28]),
                            highTmp = int.Parse(body[29]),
                            validity = int.Parse(body[32]),
                            sendInterval = int.Parse(body[33]),
                            outputID = int.Parse(body[36]),
                            outputStatus = int.Parse(body[37]) > 0,
                            duration = int.Parse(body[38]),
                            toggleTimes = int.Parse(body[39]),
                        };
                        READDATA_GTTMP_ITEM_LIST[2] = new READDATA_GTTMP_ITEM
                        {
                            alarmID = int.Parse(body[44]),
                            mode = int.Parse(body[45]),
                            sensorID = body[46],
                            lowTmp = int.Parse(body[49]),
                            highTmp = int.Parse(body[50]),
                            validity = int.Parse(body[53]),
                            sendInterval = int.Parse(body[54]),
                            outputID = int.Parse(body[57]),
                            outputStatus = int.Parse(body[58]) > 0,
                            duration = int.Parse(body[59]),
                            toggleTimes = int.Parse(body[60]),
                        };
                        READDATA_GTTMP_ITEM_LIST[3] = new READDATA_GTTMP_ITEM
                        {
                            alarmID = int.Parse(body[65]),
                            mode = int.Parse(body[66]),
                            sensorID = body[67],
                            lowTmp = int.Parse(body[70]),
                            highTmp = int.Parse(body[71]),
                            validity = int.Parse(body[74]),
                            sendInterval = int.Parse(body[75]),
                            outputID = int.Parse(body[78]),
                            outputStatus = int.Parse(body[79]) > 0,
                            duration = int.Parse(body[80]),
                            toggleTimes = int.Parse(body[81]),
                        };

                        // The list is complete before this handler runs, as in the other
                        // list-based cases.
                        CB_AlarmID_GB_GTTMP_MainSettings_SelectedIndexChanged(null, null);
                        break;

                    case "GTPEO":
                        // Field 2 is both the slot in READDATA_GTPEO_ITEM_LIST and the record's
                        // GEOID. The slot is replaced with a fresh item. Fields 4 to 23 hold ten
                        // longitude and latitude pairs, which are kept as strings with no parsing.
                        int GTPEO_PeoideFence = System.Convert.ToInt32(body[2]);
                        READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence] = new READDATA_GTPEO_ITEM();
                        READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence].GEOID = GTPEO_PeoideFence;
                        READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence].Mode = System.Convert.ToInt32(body[3]);
                        READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence].Longitude1 = body[4];
                        READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence].Latitude1 = body[5];
                        READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence].Longitude2 = body[6];
                        READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence].Latitude2 = body[7];
                        READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence].Longitude3 = body[8];
                        READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence].Latitude3 = body[9];
                        READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence].Longitude4 = body[10];
                        READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence].Latitude4 = body[11];
                        READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence].Longitude5 = body[12];
                        READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence].Latitude5 = body[13];
                        READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence].Longitude6 = body[14];
                        READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence].Latitude6 = body[15];
                        READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence].Longitude7 = body[16];
                        READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence].Latitude7 = body[17];
                        READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence].Longitude8 = body[18];
                        READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence].Latitude8 = body[19];
                        READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence].Longitude9 = body[20];
                        READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence].Latitude9 = body[21];
                        READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence].Longitude10 = body[22];
                        READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence].Latitude10 = body[23];
                        // The coordinates are copied into the shared point lists only to find the
                        // filled range. Longitudes and latitudes go into separate lists, so even
                        // with the interleaved call order, position k of both lists holds point k
                        // + 1. The scans rely on both lists being empty on entry, which the Clear
                        // calls below restore for the next reply.
                        LongitudePointsList.Add(READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence].Longitude1);
                        LongitudePointsList.Add(READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence].Longitude2);
                        LongitudePointsList.Add(READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence].Longitude3);
                        LongitudePointsList.Add(READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence].Longitude4);
                        LongitudePointsList.Add(READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence].Longitude5);
                        LatitudePointsList.Add(READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence].Latitude1);
                        LatitudePointsList.Add(READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence].Latitude2);
                        LatitudePointsList.Add(READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence].Latitude3);
                        LatitudePointsList.Add(READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence].Latitude4);
                        LatitudePointsList.Add(READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence].Latitude5);
                        LongitudePointsList.Add(READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence].Longitude6);
                        LongitudePointsList.Add(READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence].Longitude7);
                        LongitudePointsList.Add(READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence].Longitude8);
                        LongitudePointsList.Add(READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence].Longitude9);
                        LongitudePointsList.Add(READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence].Longitude10);
                        LatitudePointsList.Add(READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence].Latitude6);
                        LatitudePointsList.Add(READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence].Latitude7);
                        LatitudePointsList.Add(READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence].Latitude8);
                        LatitudePointsList.Add(READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence].Latitude9);
                        LatitudePointsList.Add(READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence].Latitude10);
                        // Scans from the last point backwards. The first point with either
                        // coordinate non-empty sets Endindex to its 1-based number. For example,
                        // points 2 to 6 filled gives Endindex 6.
                        for (int m = LongitudePointsList.Count; m > 0; m--)
                        {
                            if (!string.IsNullOrEmpty(LongitudePointsList[m - 1]) || !string.IsNullOrEmpty(LatitudePointsList[m - 1]))
                            {
                                READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence].Endindex = m;
                                break;
                            }
                        }
                        // Scans forwards for the first point with data. For the same points 2 to
                        // 6, Startindex becomes 2.
                        for (int m = 0; m < LongitudePointsList.Count; m++)
                        {

                            if (!string.IsNullOrEmpty(LongitudePointsList[m]) || !string.IsNullOrEmpty(LatitudePointsList[m]))
                            {
                                READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence].Startindex = m + 1;
                                break;
                            }
                        }

                        // The lists are shared fields, so they are emptied here. Otherwise the
                        // next GTPEO reply would append its points after these ones.
                        LongitudePointsList.Clear();
                        LatitudePointsList.Clear();

                        // An end index below 3 is raised to 3, so a reply with only one filled
                        // point still ends at point 3. If no point has data, neither scan assigns
                        // anything. Both indices then keep the values the new item started with
                        // before these floors apply.
                        if (READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence].Endindex < 3)
                        {
                            READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence].Endindex = 3;
                        }

                        // The start index is floored at 1, the lowest 1-based point number.
                        if (READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence].Startindex < 1)
                        {
                            READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence].Startindex = 1;
                        }

                        // The check interval and output settings follow the twenty coordinate
                        // fields, at 24 to 28.
                        READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence].CheckInterval = int.Parse(body[24]);
                        READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence].OutputID = int.Parse(body[25]);
                        READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence].OutputStatus = int.Parse(body[26]) > 0;
                        READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence].Duration = int.Parse(body[27]);
                        READDATA_GTPEO_ITEM_LIST[GTPEO_PeoideFence].ToggleTimes = int.Parse(body[28]);
                        // Runs after every field of the slot is set, including the computed start
                        // and end indices.
                        CB_GEOID_GB_GTPEO_GeoFenceSetting_SelectedIndexChanged(null, null);
                        break;

                    case "GTCRA":
                        // Fields 2 to 4 and 9 to 12 are read, and fields 5 to 8 are skipped.
                        CB_Mode_GB_GTCRA_MainSettings.SelectedIndex = int.Parse(body[2]);
                        NUD_Sensitivity_GB_GTCRA_MainSettings.Value = int.Parse(body[3]);
                        CB_ReportACC_GB_GTCRA_MainSettings.SelectedIndex = int.Parse(body[4]);
                        CB_OutputID_GB_GTCRA_OutputSettings.SelectedIndex = int.Parse(body[9]);
                        CB_OutputStatus_GB_GTCRA_OutputSettings.Checked = (int.Parse(body[10]) > 0);
                        NUD_Duration_GB_GTCRA_OutputSettings.Value = int.Parse(body[11]);
                        NUD_ToggleTimes_GB_GTCRA_OutputSettings.Value = int.Parse(body[12]);
                        break;
                    case "GTCMD":
                        StringBuilder sb;
                        sb = new StringBuilder();
                        
                        // Field 2 is the command ID and also the slot in READDATA_GTCMD_ITME_LIST.
                        // An empty field 3 stores Mode 0 with an empty command string. A non-empty
                        // one stores Mode 1 with the joined text.
                        if (body[3].Length != 0)
                        {
                            // Fields 3 up to the second-to-last are joined back into one
                            // comma-separated string, and the last field is left out. With body
                            // length 7, fields 3, 4 and 5 become "f3,f4,f5".
                            for (int m = 3; m < body.Length - 1; m++)
                            {
                                // The comma is left off only after the last joined field, so the
                                // string has no trailing comma.
                                if (m == body.Length - 2)
                                {
                                    sb.Append(body[m]);
                                }
                                else
                                {
                                    sb.Append(body[m]).Append(",");
                                }
                                
                            }
                            // The ID is parsed again for the slot and for cmdid. A non-numeric
                            // field 2 throws before anything is stored.
                            READDATA_GTCMD_ITME_LIST[int.Parse(body[2])] = new READDATA_GTCMD_ITME
                            {
                                Mode = 1,
                                cmdid = int.Parse(body[2]),
                                cmdstring = sb.ToString()
                            };
                        }
                        else
                        {
                            
                            READDATA_GTCMD_ITME_LIST[int.Parse(body[2])] = new READDATA_GTCMD_ITME
                            {
                                Mode = 0,
                                cmdid = int.Parse(body[2]),
                                cmdstring = ""
                            };
                        }
               
                        // The handler is called with null arguments after the slot is written, so
                        // it can read the new entry.
                        NUD_StoreCMDID_GB_GTCMD_MainSettings_ValueChanged(null, null);
                        break;
                    case "GTUDF":
                        // The slot and Groupid both come from field 3, and mode comes from field
                        // 2. Four masks are parsed as 64-bit hexadecimal. Field 8 is skipped, and
                        // Stocmdack is set to 0 rather than read.
                        READDATA_GTUDF_ITME_LIST[int.Parse(body[3])] = new READDATA_GTUDF_ITME
                        {
                            Mode = int.Parse(body[2]),
                            Groupid = int.Parse(body[3]),
                            InputIdMask = System.Convert.ToInt64(body[4], 16),
                            Debouncetime = int.Parse(body[5]),
                            InzizoMask = System.Convert.ToInt64(body[6], 16),
                            OutzizoMask = System.Convert.ToInt64(body[7], 16),
                            StocmdIdMask = System.Convert.ToInt64(body[9], 16),
                            Stocmdack = 0
                        };


                        // As with GTCMD, the handler runs only after the new slot is in place.
                        NUD_Groupid_GB_GTUDF_MainSettings_ValueChanged(null, null);
                        break;
                    case "GTCAN":
                        //read
                        CB_Mode_GB_GTCAN_MainSettings.SelectedIndex = int.Parse(body[2]);
                        // The two report intervals come from fields 3 and 4. Mode, in field 2, was
                        // applied on the line before.
                        NUD_CANReportInterval_GB_GTCAN_MainSetting.Value = int.Parse(body[3]);
                        NUD_CANReportIntervalIGF_GB_GTCAN_MainSetting.Value = int.Parse(body[4]);
                        // The report mask is 64-bit and tested with 1L << y, so list items past 31
                        // map to bits 32 and up. A field of "100000000" checks only item 32.
                        Int64 GTCAN_Value = System.Convert.ToInt64(body[5], 16);
                        System.Windows.Forms.CheckedListBox.ObjectCollection GTCAN_Items = CLB_CANReportMask_GB_GTCAN_MaskSettings.Items;
                        for (int y = 0; y < GTCAN_Items.Count; y++)
                        {
                            CLB_CANReportMask_GB_GTCAN_MaskSettings.SetItemChecked(y, ((GTCAN_Value & (1L << y)) > 0));
                        }
                        CB_AdditionalEvent_GB_GTCAN_MainSettings.SelectedIndex = int.Parse(body[6]);
                        break;
                }

                // After every case, and for headers with no case, the header is sent to the
                // command box. The last argument is empty when the last command was "Read IMEI &
                // Version", and "READ" otherwise. An exception inside the switch skips this step.
                if (atLastCommand.Text.Equals("Read IMEI & Version"))
                {
                    UpdateCommandBox(cmdHead.ToString(), null, "");
                }
                else
                {
                    UpdateCommandBox(cmdHead.ToString(), null, "READ");
                }


                // For every header, EGMR included, a body with at least two fields updates the
                // protocol version and the status. A non-empty body[0] is stored in PEOProtocolVer
                // and Program.Device_ProtocolVer, and an empty one leaves the previous version in
                // place. The status call always receives body[1] and body[0], even when body[0] is
                // empty.
                if (body.Length >= 2)
                {
                    if (body[0] != "")
                    {
                        PEOProtocolVer = body[0];
                        Program.Device_ProtocolVer = body[0];
                    }
                    UpdateCurrentStatus(body[1], body[0], "");
                }

            }
            catch (Exception ex)
            {
                // Failures inside the try are written to the system log and go no further. The
                // caller gets no sign that the reply was applied only in part.
                Program.WriteSystemLog(ex);
            }
        }

    }
}
