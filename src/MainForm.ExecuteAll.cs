/*
 * Builds the batch of device commands behind the "execute all" toolbar button, once the serial
 * port is open. Each command text goes through ExecuteCmd, and only a non-empty returned string is
 * kept. That string becomes a key in dicCommands, paired with a short label. The order is fixed:
 * an optional slow-clock close, four read commands, one or more writes per key of dicCommandList,
 * then an optional slow-clock open. If anything was recorded, the handler disables the batch
 * buttons, sets bBATExecuting and stores the number of recorded commands in
 * iTotalExecutiveCommandCounter. The shared state is dicCommands, which is cleared on every click,
 * and the MainForm_OnExecuteAllCommand subscription on OnExecuteATCommand.
 */
using System;
using System.Data;
using System.Management;
using System.Windows.Forms;

namespace GV300MT
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Click handler that fills dicCommands from the form's current settings and puts the form
        /// into its batch-running state. It returns nothing, and its whole result is left in
        /// fields: dicCommands, bBATExecuting, iTotalExecutiveCommandCounter, and the Enabled flags
        /// of three controls. Nothing is sent or recorded unless spCOM exists and reports IsOpen.
        /// </summary>
        private void TSSB_ExecuteAll_Click(object sender, EventArgs e)
        {
            // The null test comes first so that IsOpen is only read on a real port object. If
            // either condition fails, the handler leaves before dicCommands is cleared, so the
            // previous batch's contents and all button states stay as they were.
            if (spCOM == null || !spCOM.IsOpen)
            {
                // The user is warned through the tray icon's balloon rather than a dialog, so the
                // click returns at once without blocking the UI thread.
                NI_Main.BalloonTipText = "Please configure COM Settings first.";
                NI_Main.BalloonTipIcon = ToolTipIcon.Warning;
                // The argument to ShowBalloonTip is the display timeout in milliseconds, so the
                // warning is requested for five seconds.
                NI_Main.ShowBalloonTip(5000);
                return;
            }

            #region Execute All Command

            #region Execute Single Command

            #region Execute Real Command

            #region Initialise CommandList

            // The batch is rebuilt from scratch on every click. Any key left from an earlier run
            // would otherwise be counted again in iTotalExecutiveCommandCounter.
            dicCommands.Clear();

            // Removing the handler before adding it means repeated clicks do not stack extra
            // copies of MainForm_OnExecuteAllCommand. Removing a delegate that is not attached
            // does nothing, so after the first click and after every later one the pair leaves a
            // single copy added by this handler.
            OnExecuteATCommand -= new UpdateATCommand(MainForm_OnExecuteAllCommand);
            OnExecuteATCommand += new UpdateATCommand(MainForm_OnExecuteAllCommand);

            // One variable holds every ExecuteCmd result in turn. Each result is tested and stored
            // before the next call overwrites it.
            string strCmd = "";

            #region Read Version

            // With slow-clock control enabled, the batch is bracketed by AT+ESLP=0 at the start
            // and AT+ESLP=1 at the end. With it disabled, neither command is built.
            if (Program.bEnableSlowClockControl)
            {
                // This is the only place, besides AT+CSUB, that passes 3000 as the last argument.
                // It uses the five-argument overload with true, as do the four read commands that
                // follow.
                strCmd = ExecuteCmd("AT+ESLP=0", "Close SlowClock", CommandType.SingleCommand, true, 3000);

                // An empty return leaves the command out of dicCommands. This same test guards
                // every ExecuteCmd call in the handler, so a skipped command neither counts toward
                // iTotalExecutiveCommandCounter nor triggers the button changes.
                if (strCmd != "")
                {
                    // The key is the string ExecuteCmd returned, not the command text passed in.
                    // The value is the human-readable label.
                    dicCommands.Add(strCmd, "Close SlowClock");
                }
            }

            // The last argument is 3000 only when this is the first command of the batch. When
            // slow-clock control is on, AT+ESLP=0 has already gone first with 3000, so this
            // command gets 700 like every later one. For example, with the flag off this call
            // passes 3000, and with it on it passes 700.
            strCmd = ExecuteCmd("AT+CSUB", "Read Version", CommandType.SingleCommand, true, Program.bEnableSlowClockControl ? 700 : 3000);
            
            if (strCmd != "") 
            {
                // Three entries in this block share the value "Read Version". That is allowed
                // because only the keys, which are the returned strings, identify entries.
                dicCommands.Add(strCmd, "Read Version");
            }

            // From here on, every ExecuteCmd call passes 700 as its last argument.
            strCmd = ExecuteCmd("AT+EGMR=0,7", "Read IMEI", CommandType.SingleCommand, true, 700);
            
            if (strCmd != "")
            {
                dicCommands.Add(strCmd, "Read IMEI");
            }

            // Same label and overload as the AT+CSUB read, but with the shorter 700 value, since
            // it never comes first in the batch.
            strCmd = ExecuteCmd("AT+MCUCMD=1", "Read Version", CommandType.SingleCommand, true, 700);

            if (strCmd != "")
            {
                dicCommands.Add(strCmd, "Read Version");
            }

            // This is the last of the read commands, which always come before any parameter write.
            strCmd = ExecuteCmd("AT+QFCT=30", "Read Version", CommandType.SingleCommand, true, 700);

            if (strCmd != "")
            {
                dicCommands.Add(strCmd, "Read Version");
            }
            #endregion

            #region Write Parameters

            // One pass per key of dicCommandList. Each key either sends nothing, sends one command
            // per filled array slot, builds a formatted command from stored item fields or form
            // controls, or, by default, sends the key's stored value as it is.
            foreach (string strCmdKey in dicCommandList.Keys)
            {
                // The key text picks both the data source and the label scheme. Array-backed keys
                // get labels with an index suffix, such as GTIOB0, while default keys use the bare
                // key as their label.
                switch (strCmdKey)
                {
                    #region GTRTO Command 

                    // GTRTO, GTQSS, GTTAP, GTUFS and GTDAT each break at once, so in this pass
                    // their keys add nothing to dicCommands and their stored values are not sent.
                    case "GTRTO":
                        break;
                    #endregion GTRTO Command

                    #region GTQSS Command

                    case "GTQSS":
                        break;
                    #endregion GTQSS Command

                    #region GTTAP Command

                    case "GTTAP":
                        break;
                    #endregion GTTAP Command

                    #region GTUFS Command

                    case "GTUFS":
                        break;
                    #endregion GTUFS Command
                    
                    #region GTIOB Command

                    // GTIOB settings come from READDATA_GTIOB_ITEM_LIST, not from the
                    // dicCommandList value. One command is sent for each non-null slot.
                    case "GTIOB":
                        
                        // The loop runs over array positions so the label carries the slot index
                        // i. A null slot is skipped without renumbering. For example, if slot 2 is
                        // null, the labels are GTIOB0, GTIOB1, GTIOB3, and so on.
                        for (int i = 0; i < READDATA_GTIOB_ITEM_LIST.Length; i++)
                        {
                            if (READDATA_GTIOB_ITEM_LIST[i] != null)
                            {
                                // The item's ToString result is the full command text. This is the
                                // four-argument overload with no boolean, the same one every write
                                // uses.
                                strCmd = ExecuteCmd(READDATA_GTIOB_ITEM_LIST[i].ToString(), "Write " + strCmdKey + i.ToString(), CommandType.SingleCommand, 700);

                                if (strCmd != "")
                                {
                                    // The stored value is the key plus slot index, for example
                                    // "GTIOB3", while the label passed to ExecuteCmd has "Write "
                                    // in front of it.
                                    dicCommands.Add(strCmd, strCmdKey + i.ToString());
                                }
                            }

                        }
                        break;

                    #endregion GTIOB Command

                    #region GTGEO Command

                     // Same per-slot pattern as GTIOB, reading READDATA_GTGEO_ITEM_LIST. Null
                     // slots are skipped and the index suffix follows array position.
                     case "GTGEO":

                        for (int i = 0; i < READDATA_GTGEO_ITEM_LIST.Length; i++)
                        {
                            if (READDATA_GTGEO_ITEM_LIST[i] != null)
                            {
                                strCmd = ExecuteCmd(READDATA_GTGEO_ITEM_LIST[i].ToString(), "Write " + strCmdKey + i.ToString(), CommandType.SingleCommand, 700);

                                if (strCmd != "")
                                {
                                    dicCommands.Add(strCmd, strCmdKey + i.ToString());
                                }
                            }

                        }
                        break;

                    #endregion GTGEO Command

                    #region GTFFC Command

                    // Same per-slot pattern over READDATA_GTFFC_ITEM_LIST. Here the label starts
                    // with lowercase "write", and the stored value is still "GTFFC" plus the slot
                    // index.
                    case "GTFFC":

                        for (int i = 0; i < READDATA_GTFFC_ITEM_LIST.Length; i++)
                        {
                            if (READDATA_GTFFC_ITEM_LIST[i] != null)
                            {
                                strCmd = ExecuteCmd(READDATA_GTFFC_ITEM_LIST[i].ToString(), "write " + strCmdKey + i.ToString(), CommandType.SingleCommand, 700);

                                if (strCmd != "")
                                {
                                    dicCommands.Add(strCmd, strCmdKey + i.ToString());
                                }
                            }

                        }
                        break;

                    #endregion GTFFC Command

                    #region GTTMP Command

                    // Same per-slot pattern over READDATA_GTTMP_ITEM_LIST. Each non-null slot's
                    // ToString text is sent as one command.
                    case "GTTMP":

                        for (int i = 0; i < READDATA_GTTMP_ITEM_LIST.Length; i++)
                        {
                            if (READDATA_GTTMP_ITEM_LIST[i] != null)
                            {
                                strCmd = ExecuteCmd(READDATA_GTTMP_ITEM_LIST[i].ToString(), "write " + strCmdKey + i.ToString(), CommandType.SingleCommand, 700);

                                if (strCmd != "")
                                {
                                    dicCommands.Add(strCmd, strCmdKey + i.ToString());
                                }
                            }

                        }
                        break;

                    #endregion GTTMP Command

                    #region GTFSC Command

                    // Same per-slot pattern over READDATA_GTFSC_ITEM_LIST. The label suffix is the
                    // array index, so the first slot is GTFSC0.
                    case "GTFSC":

                        for (int i = 0; i < READDATA_GTFSC_ITEM_LIST.Length; i++)
                        {
                            if (READDATA_GTFSC_ITEM_LIST[i] != null)
                            {
                                strCmd = ExecuteCmd(READDATA_GTFSC_ITEM_LIST[i].ToString(), "write " + strCmdKey + i.ToString(), CommandType.SingleCommand, 700);

                                if (strCmd != "")
                                {
                                    dicCommands.Add(strCmd, strCmdKey + i.ToString());
                                }
                            }

                        }
                        break;

                    #endregion GTFSC Command

                    #region GTPEO Command

                    // Unlike the other array-backed keys, GTPEO does not use the item's ToString
                    // result. The command text is assembled here from the item's individual
                    // properties.
                    case "GTPEO":

                        for (int i = 0; i < READDATA_GTPEO_ITEM_LIST.Length; i++)
                        {
                            if (READDATA_GTPEO_ITEM_LIST[i] != null)
                            {
                                // A slot is sent only if at least one of Startindex and Endindex
                                // is non-zero. A slot with both at 0 is skipped like a null slot,
                                // and its index is left out of the label sequence.
                                if (READDATA_GTPEO_ITEM_LIST[i].Startindex != 0 || READDATA_GTPEO_ITEM_LIST[i].Endindex != 0)
                                {
                                    int startIndex = READDATA_GTPEO_ITEM_LIST[i].Startindex;
                                    int endIndex = READDATA_GTPEO_ITEM_LIST[i].Endindex;
                                    // PEOStr turns the item's index range into the point text for
                                    // field {5}. Its result is placed into the command exactly as
                                    // returned.
                                    string strPoints = PEOStr(startIndex, endIndex, READDATA_GTPEO_ITEM_LIST[i]);
                                    // The format places {5} and {6} with no comma between them, so
                                    // any separator between the point text and CheckInterval has
                                    // to come from PEOStr's own text. OutputStatus, a boolean, is
                                    // written as 1 or 0, and the fixed tail ",,,,,FFFF$" closes
                                    // every GTPEO command.
                                    string Command =
                                        string.Format(
                                            "AT+GTPEO={0},{1},{2},{3},{4},{5}{6},{7},{8},{9},{10},,,,,FFFF$",
                                            Program.strPassword,
                                            READDATA_GTPEO_ITEM_LIST[i].GEOID,
                                            READDATA_GTPEO_ITEM_LIST[i].Mode,
                                            startIndex,
                                            endIndex,
                                            strPoints,
                                            READDATA_GTPEO_ITEM_LIST[i].CheckInterval,
                                            READDATA_GTPEO_ITEM_LIST[i].OutputID,
                                            READDATA_GTPEO_ITEM_LIST[i].OutputStatus ? 1 : 0,
                                            READDATA_GTPEO_ITEM_LIST[i].Duration,
                                            READDATA_GTPEO_ITEM_LIST[i].ToggleTimes);
                                    // Here i is joined to the label with + and not with
                                    // ToString(), which gives the same digits. Slot 4, for
                                    // example, gives "Write GTPEO4" and the stored value "GTPEO4".
                                    strCmd = ExecuteCmd(Command, "Write GTPEO" + i, CommandType.SingleCommand, 700);

                                    if (strCmd != "")
                                    {
                                        dicCommands.Add(strCmd, "GTPEO" + i);
                                    }

                                }
                            }
                        }
                        break;

                    #endregion GTPEO Command
                    
                    #region GTCMD Command

                     // Same per-slot pattern as GTIOB, using the array spelled
                     // READDATA_GTCMD_ITME_LIST. Each non-null entry's ToString text is sent.
                     case "GTCMD":

                        for (int i = 0; i < READDATA_GTCMD_ITME_LIST.Length; i++)
                        {
                            if (READDATA_GTCMD_ITME_LIST[i] != null)
                            {
                                strCmd = ExecuteCmd(READDATA_GTCMD_ITME_LIST[i].ToString(), "write " + strCmdKey + i.ToString(), CommandType.SingleCommand, 700);

                                if (strCmd != "")
                                {
                                    dicCommands.Add(strCmd, strCmdKey + i.ToString());
                                }
                            }

                        }
                        break;

                    #endregion GTCMD Command
                   
                    #region GTUDF Command

                     // Same per-slot pattern over READDATA_GTUDF_ITME_LIST. The label is "write
                     // GTUDF" plus the slot index, and the stored value is "GTUDF" plus that
                     // index.
                     case "GTUDF":

                        for (int i = 0; i < READDATA_GTUDF_ITME_LIST.Length; i++)
                        {
                            if (READDATA_GTUDF_ITME_LIST[i] != null)
                            {
                                strCmd = ExecuteCmd(READDATA_GTUDF_ITME_LIST[i].ToString(), "write " + strCmdKey + i.ToString(), CommandType.SingleCommand, 700);

                                if (strCmd != "")
                                {
                                    dicCommands.Add(strCmd, strCmdKey + i.ToString());
                                }
                            }

                        }
                        break;

                    #endregion GTUDF Command

                    #region GTDAT Command

                    // GTDAT, like the other empty cases, breaks at once, so its dicCommandList
                    // value is not sent in this pass.
                    case "GTDAT":
                        break;
                    #endregion GTDAT Command

                    #region GTIDA Command

                    // GTIDA ignores both the dicCommandList value and any item array. Its commands
                    // are built from the GTIDA controls on the form, with one command per group of
                    // up to eight phone-number slots.
                    case "GTIDA":

                        // Group count, worked out below. It sets how many GTIDA commands the for
                        // loop sends.
                        int GTIDAGroupNumber = 0;

                        // This is a ceiling division of the index range into groups of 8. For
                        // example, start 1 and end 20 give 20 entries; 20 % 8 is 4, so the count
                        // is 20 / 8 + 1 = 3 groups (1–8, 9–16, 17–20). Start 1 and end 16 give
                        // exactly 2 groups. Start 5 and end 4 give 0 groups, so nothing is sent
                        // for GTIDA; so does any start above the end, whose negative count leaves
                        // a remainder below 0.
                        if (Convert.ToInt32(NUD_EndIndex_GB_GTIDA_MainSettings.Value - NUD_StartIndex_GB_GTIDA_MainSettings.Value + 1) % 8 <= 0)
                        {
                            GTIDAGroupNumber = Convert.ToInt32(NUD_EndIndex_GB_GTIDA_MainSettings.Value - NUD_StartIndex_GB_GTIDA_MainSettings.Value + 1) / 8;
                        }
                        else
                        {
                            GTIDAGroupNumber = Convert.ToInt32(NUD_EndIndex_GB_GTIDA_MainSettings.Value - NUD_StartIndex_GB_GTIDA_MainSettings.Value + 1) / 8 + 1;
                        }
                        // The start value is a cursor that lives across all groups. Each group
                        // begins where the previous one stopped, so the groups follow each other
                        // with no gap or overlap. The (int) cast truncates a decimal, while
                        // Convert.ToInt32 above rounds it; the two agree when the control holds a
                        // whole number.
                        int temStartNum = (int)NUD_StartIndex_GB_GTIDA_MainSettings.Value;
                        int temEndNum = (int)NUD_EndIndex_GB_GTIDA_MainSettings.Value;
                        // These three locals carry each group's phone-number text and its first
                        // and last index from the inner loop into the command format.
                        string GTIDAconnect = null;
                        int GTIDAStartIndex = 0;
                        int GTIDAEndIndex = 0;

                        // One command per group. Here i counts groups, not phone-number indexes,
                        // so the labels are GTIDA0, GTIDA1 and so on, whatever the start index is.
                        for (int i = 0; i < GTIDAGroupNumber; i++)
                        {
                            // Counts the numbers added to the current group, which caps each group
                            // at eight.
                            int count = 0;

                            // Records where this group begins before the inner loop moves the
                            // cursor forward.
                            GTIDAStartIndex = temStartNum;
                            // Resets the text so that one group's numbers never carry into the
                            // next command.
                            GTIDAconnect = null;
                            // A do-while runs the body at least once. Because the group count only
                            // reaches this loop when the range holds at least one index, each
                            // group holds at least one number.
                            do
                            {
                                // Maps the index to its text box, numbered 1 to 250. An index
                                // outside that range matches no case and appends nothing.
                                switch (temStartNum)
                                {
                                    // Each case appends the box's Text exactly as typed, then a
                                    // comma. A comma typed inside a box therefore becomes an extra
                                    // field separator in the command.
                                    case (1):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber1_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (2):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber2_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (3):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber3_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (4):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber4_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (5):
                                        // Cases differ only in which numbered text box they read.
                                        // Index n always reads the box whose name carries the
                                        // number n.
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber5_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (6):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber6_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (7):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber7_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (8):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber8_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (9):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber9_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (10):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber10_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (11):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber11_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (12):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber12_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (13):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber13_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (14):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber14_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (15):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber15_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (16):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber16_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (17):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber17_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (18):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber18_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (19):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber19_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (20):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber20_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (21):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber21_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    // The order of appends follows the cursor, so numbers appear
                                    // in the command in ascending index order.
                                    case (22):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber22_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (23):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber23_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (24):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber24_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (25):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber25_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (26):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber26_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (27):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber27_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (28):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber28_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (29):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber29_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (30):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber30_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (31):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber31_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (32):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber32_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (33):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber33_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (34):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber34_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (35):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber35_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (36):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber36_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (37):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber37_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (38):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber38_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (39):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber39_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (40):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber40_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (41):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber41_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (42):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber42_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (43):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber43_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (44):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber44_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (45):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber45_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (46):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber46_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (47):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber47_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (48):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber48_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (49):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber49_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (50):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber50_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (51):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber51_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (52):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber52_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (53):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber53_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (54):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber54_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (55):
                                        // An empty text box still adds a lone comma, which keeps
                                        // the field count equal to the number of indexes in the
                                        // group.
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber55_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (56):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber56_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (57):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber57_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (58):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber58_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (59):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber59_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (60):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber60_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (61):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber61_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (62):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber62_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (63):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber63_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (64):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber64_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (65):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber65_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (66):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber66_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (67):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber67_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (68):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber68_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (69):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber69_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (70):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber70_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (71):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber71_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (72):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber72_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (73):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber73_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (74):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber74_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (75):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber75_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (76):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber76_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (77):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber77_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (78):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber78_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (79):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber79_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (80):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber80_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (81):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber81_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (82):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber82_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (83):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber83_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (84):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber84_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (85):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber85_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (86):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber86_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (87):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber87_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (88):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber88_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        // Every case ends with break, so exactly one box is read
                                        // for each pass of the do-while.
                                        break;
                                    case (89):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber89_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (90):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber90_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (91):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber91_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (92):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber92_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (93):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber93_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (94):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber94_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (95):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber95_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (96):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber96_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (97):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber97_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (98):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber98_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (99):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber99_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (100):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber100_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (101):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber101_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (102):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber102_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (103):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber103_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (104):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber104_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (105):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber105_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (106):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber106_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (107):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber107_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (108):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber108_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (109):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber109_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (110):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber110_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (111):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber111_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (112):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber112_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (113):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber113_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (114):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber114_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (115):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber115_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (116):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber116_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (117):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber117_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (118):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber118_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (119):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber119_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (120):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber120_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (121):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber121_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    // Group text grows by one "text," piece per pass, up to eight
                                    // pieces before the while test stops the group.
                                    case (122):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber122_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (123):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber123_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (124):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber124_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (125):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber125_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (126):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber126_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (127):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber127_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (128):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber128_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (129):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber129_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (130):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber130_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (131):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber131_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (132):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber132_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (133):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber133_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (134):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber134_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (135):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber135_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (136):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber136_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (137):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber137_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (138):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber138_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (139):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber139_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (140):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber140_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (141):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber141_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (142):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber142_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (143):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber143_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (144):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber144_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (145):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber145_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (146):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber146_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (147):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber147_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (148):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber148_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (149):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber149_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (150):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber150_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (151):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber151_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (152):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber152_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (153):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber153_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (154):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber154_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (155):
                                        // The indexes reachable here depend only on the start and
                                        // end controls. No other state picks the box.
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber155_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (156):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber156_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (157):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber157_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (158):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber158_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (159):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber159_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (160):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber160_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (161):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber161_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (162):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber162_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (163):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber163_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (164):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber164_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (165):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber165_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (166):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber166_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (167):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber167_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (168):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber168_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (169):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber169_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (170):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber170_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (171):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber171_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (172):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber172_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (173):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber173_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (174):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber174_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (175):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber175_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (176):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber176_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (177):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber177_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (178):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber178_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (179):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber179_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (180):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber180_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (181):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber181_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (182):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber182_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (183):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber183_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (184):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber184_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (185):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber185_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (186):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber186_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (187):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber187_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (188):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber188_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        // The same append rule applies throughout. No case adds
                                        // anything besides the box text and one trailing comma.
                                        break;
                                    case (189):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber189_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (190):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber190_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (191):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber191_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (192):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber192_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (193):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber193_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (194):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber194_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (195):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber195_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (196):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber196_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (197):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber197_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (198):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber198_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (199):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber199_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (200):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber200_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (201):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber201_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (202):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber202_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (203):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber203_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (204):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber204_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (205):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber205_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (206):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber206_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (207):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber207_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (208):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber208_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (209):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber209_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (210):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber210_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (211):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber211_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (212):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber212_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (213):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber213_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (214):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber214_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (215):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber215_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (216):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber216_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (217):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber217_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (218):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber218_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (219):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber219_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (220):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber220_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (221):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber221_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    // The numbered boxes are all read from the form at the moment
                                    // of the click, so edits made later do not change this batch.
                                    case (222):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber222_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (223):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber223_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (224):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber224_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (225):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber225_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (226):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber226_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (227):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber227_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (228):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber228_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (229):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber229_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (230):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber230_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (231):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber231_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (232):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber232_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (233):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber233_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (234):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber234_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (235):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber235_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (236):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber236_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (237):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber237_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (238):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber238_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (239):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber239_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (240):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber240_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (241):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber241_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (242):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber242_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (243):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber243_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (244):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber244_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (245):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber245_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (246):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber246_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (247):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber247_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (248):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber248_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    case (249):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber249_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;
                                    // 250 is the highest index with a matching box.
                                    case (250):
                                        GTIDAconnect = GTIDAconnect + TB_PhoneNumber250_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                                        break;

                                }
                                // Advancing the cursor here both selects the next box and lets the
                                // while test detect the end of the range.
                                ++temStartNum;
                                // Counts this group's numbers so the while test can stop at eight.
                                ++count;
                            } while (count < 8 && temStartNum <= temEndNum);
                            // The cursor has already moved one past the last number added, so one
                            // is subtracted. Tracing start 1 and end 20: the first group ends with
                            // the cursor at 9, giving end index 8. The third group stops at 21,
                            // giving 20.
                            GTIDAEndIndex = temStartNum - 1;
                            // The template puts {4} and {5} next to each other. The comma ending
                            // the phone-number text is what separates the last number from the
                            // ignition-off timeout. The empty fields between {7} and {8}, and the
                            // tail ",,,,,FFFF$", are fixed.
                            string strCMD = "AT+GTIDA={0},{1},{2},{3},{4}{5},{6},{7},,,,{8},{9},{10},{11},,,,,FFFF$";
                            // Combo boxes contribute their SelectedIndex, not their text, so the
                            // number sent is the item's position in the list, and reordering a
                            // list's items changes the value written. The output-status check box
                            // is written as 1 when checked and 0 otherwise. Numeric controls
                            // contribute their decimal Value.
                            string InsCMD = string.Format(
                                                           strCMD,
                                                           Program.strPassword,
                                                           CB_Mode_GB_GTIDA_MainSettings.SelectedIndex,
                                                           GTIDAStartIndex.ToString(),
                                                           GTIDAEndIndex.ToString(),
                                                           GTIDAconnect.ToString(),
                                                           NUD_TimeoutAfterIgnitionOff_GB_GTIDA_MainSettings.Value,
                                                           CB_ReportMode_GB_GTIDA_MainSettings.SelectedIndex,
                                                           NUD_IDValidityTime_GB_GTIDA_MainSettings.Value,
                                                           CB_OutputID_GB_GTIDA_OutputSettings.SelectedIndex,
                                                           CB_OutputStatus_GB_GTIDA_OutputSettings.Checked == true ? 1 : 0,
                                                           NUD_Duration_GB_GTIDA_OutputSettings.Value,
                                                           NUD_ToggleTimes_GB_GTIDA_OutputSettings.Value);
                            // Sent through the same four-argument overload as the other writes.
                            // The label carries the group number, for example "Write GTIDA2" for
                            // the third group.
                            strCmd = ExecuteCmd(InsCMD.ToString(), "Write GTIDA" + i.ToString(), CommandType.SingleCommand, 700);
                            

                            if (strCmd != "")
                            {
                                // The stored value is "GTIDA" plus the group number. For start 9
                                // and end 24 that gives GTIDA0 for indexes 9 to 16 and GTIDA1 for
                                // 17 to 24.
                                dicCommands.Add(strCmd, strCmdKey + i.ToString());
                            }


                        }
                        break;
                    #endregion GTIDA Command

                    // Any key without its own case, including keys not listed above, sends the
                    // string stored under that key in dicCommandList as it is.
                    default:
                        // The label is "Write " followed by the bare key, with no index suffix,
                        // because each such key yields at most one command.
                        strCmd = ExecuteCmd(dicCommandList[strCmdKey], "Write " + strCmdKey, CommandType.SingleCommand, 700);

                        if (strCmd != "")
                        {
                            // The bare key is stored as the value, so it can be told apart from
                            // the indexed values of the array-backed keys.
                            dicCommands.Add(strCmd, strCmdKey);
                        }
                        break;
                }
            }
            #endregion

            // Closes the bracket opened by AT+ESLP=0. Because it comes after the foreach, it is
            // always the last command recorded when the flag is set.
            if (Program.bEnableSlowClockControl)
            {
                // Unlike the opening AT+ESLP=0, this uses the four-argument overload with no
                // boolean and 700 as the last argument.
                strCmd = ExecuteCmd("AT+ESLP=1", "Open SlowClock", CommandType.SingleCommand, 700);

                if (strCmd != "")
                {
                    dicCommands.Add(strCmd, "Open SlowClock");
                }
            }

            #endregion Initialise CommandList

            // When nothing was recorded, none of the buttons below change, and bBATExecuting and
            // the counter keep their previous values. The event subscription made above stays in
            // place either way.
            if (dicCommands.Count > 0)
            {
                // Both batch buttons are disabled so a second read-all or execute-all cannot start
                // while this batch is marked as executing. This handler never enables them again.
                TSSB_RealAll.Enabled = false;
                TSSB_ExecuteAll.Enabled = false;

                // The check compares the visible tab's Text, not the tab object. The per-tab
                // execute button is disabled only when one of the tabs titled GTGEO, GTIOB, GTFFC,
                // GTTMP or GTPEO is showing.
                if (TC_MainLayout.SelectedTab.Text == "GTGEO" || TC_MainLayout.SelectedTab.Text == "GTIOB" || TC_MainLayout.SelectedTab.Text == "GTFFC" || TC_MainLayout.SelectedTab.Text == "GTTMP" || TC_MainLayout.SelectedTab.Text == "GTPEO")
                {
                    btnExecuteCmd.Enabled = false;
                }
                
                // Marks the form as running a batch. It is set only after dicCommands is fully
                // built, so the flag always goes with a non-empty command set.
                bBATExecuting = true;

                // The total is taken after the final slow-clock command is added, so it counts
                // every recorded entry, the read and slow-clock commands included. For example,
                // two reads, three writes and both ESLP commands give 7.
                iTotalExecutiveCommandCounter = dicCommands.Count;                
            }
            #endregion Execute Real Command

            #endregion Execute Single Command

            #endregion Execute All Command
        }
    }
}
