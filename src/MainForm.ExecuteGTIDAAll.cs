/*
 * Builds the device's ID-list configuration from the form and hands it to ExecuteCmd as AT
 * commands. It first checks that the serial port is open. It then passes a fixed set of
 * preparatory commands, splits the chosen index range into batches of at most eight, reads the
 * matching phone number text boxes, and produces one AT+GTIDA command per batch. Each command for
 * which ExecuteCmd returns a non-empty key is recorded in dicCommands with a short label. When
 * slow clock control is enabled, a close command comes first and an open command comes last. When
 * at least one command was recorded, the run controls are disabled and the busy flag and total
 * counter are set alongside the handler attached at the start.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO.Ports;

using BSE.Windows.Forms;
using System.Management;
using System.Drawing.Imaging;

using System.Runtime.Serialization.Formatters.Binary;

namespace GV300MT
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Reads every setting straight from the GTIDA controls when it is called, so the values
        /// sent are whatever the boxes hold at that moment. It returns nothing. Its results are the
        /// entries left in dicCommands, the subscription to OnExecuteATCommand, and the flags and
        /// counter set at the end. It reads and changes WinForms controls directly, so it has to be
        /// called on the thread that owns the form.
        /// </summary>
        private void ExecuteGTIDAAll()
        {
            // Number of AT+GTIDA batches, derived from the inclusive index range. A value of zero
            // or below means the batch loop never runs and no GTIDA command is produced.
            int icount;
            // Zero-based batch number. It is also appended to each batch's description and
            // dicCommands label, so three batches are labelled GTIDA0, GTIDA1 and GTIDA2.
            int idevide;
            // Holds the filled command text for the current batch. It is rebuilt from the template
            // on every batch, so nothing carries over between batches.
            string cmd;
            // Template layout: {0} password, {1} mode index, {2} and {3} the batch's first and
            // last index, {4}{5} the phone list followed by the ignition-off timeout, {6} report
            // mode, {7} ID validity time. Three empty fields follow, then {8} to {11}: output ID,
            // output status, duration and toggle times. Four more empty fields, the literal FFFF
            // and the closing $ end the command.
            string cmdstring;
            // Starts at the first selected index and is advanced by the inner loop. It is not
            // reset between batches, so each batch picks up exactly where the previous one
            // stopped.
            int iStartIndex;
            // Last index to include. The inner loop stops as soon as iStartIndex moves past it,
            // which is what shortens the final batch.
            int iEndIndex;
            // When the port object is missing or closed, nothing is passed to ExecuteCmd and
            // dicCommands is left untouched. Because the null test comes first and ||
            // short-circuits, IsOpen is never read on a null reference.
            if (spCOM == null || (!spCOM.IsOpen))
            {
                // The warning goes to the notification-area icon rather than a modal dialog, so
                // the form stays usable while the message shows.
                NI_Main.BalloonTipText = "Please configure COM Settings first.";
                // ShowBalloonTip takes its timeout in milliseconds, so 5000 asks for five seconds.
                // The text and icon are set before that call because the tip displays whatever
                // they hold at that moment.
                NI_Main.BalloonTipIcon = ToolTipIcon.Warning;
                //触发显示  
                NI_Main.ShowBalloonTip(5000);
                // Returning here, before dicCommands.Clear and the event subscription, leaves a
                // previous run's command map, flags and counter exactly as they were.
                return;
            }

            // Emptying the map first makes its keys and its final Count describe this run only.
            // Count is later copied into iTotalExecutiveCommandCounter, so leftovers from an
            // earlier run would inflate that total.
            dicCommands.Clear();
            // Removing before adding keeps exactly one MainForm_OnExecuteGTIDAAllCommand
            // subscription, however many times this method runs. Removing a handler that is not
            // attached does nothing for a C# event. Adding alone would stack duplicates, and the
            // handler would then run once per earlier call for every raised event.
            OnExecuteATCommand -= MainForm_OnExecuteGTIDAAllCommand;
            // Attached before any command is passed to ExecuteCmd, so the handler is already in
            // place by the time the first command could raise OnExecuteATCommand.
            OnExecuteATCommand += MainForm_OnExecuteGTIDAAllCommand;
            // Receives the key returned by each ExecuteCmd call. An empty string marks a command
            // that produced no key. Such a command is left out of dicCommands and therefore out of
            // the total count set at the end.
            string sKey = "";
            // The same flag gates both slow clock commands, here and near the end. Within one call
            // they are either both issued or both skipped, as long as the flag does not change
            // while the method runs.
            if (Program.bEnableSlowClockControl)
            {
                // Passed before every other command, so the reads and all GTIDA batches reach
                // ExecuteCmd after it. The matching AT+ESLP=1 is passed last.
                sKey = ExecuteCmd("AT+ESLP=0", "Close SlowClock", CommandType.SingleCommand);
                // Every ExecuteCmd call in this method is followed by this guard: add to
                // dicCommands only when a key came back, storing a label beside it.
                if (sKey != "") dicCommands.Add(sKey, "Close SlowClock");
            }

            // First of three commands labelled "Read Version". Because the labels repeat, the
            // values in dicCommands are not unique; only the returned keys tell these entries
            // apart.
            sKey = ExecuteCmd("AT+CSUB", "Read Version", CommandType.SingleCommand);
            // Recorded under the same label as the two later version commands. Code that looks
            // entries up by label rather than by key cannot distinguish the three.
            if (sKey != "") dicCommands.Add(sKey, "Read Version");

            // Labelled "Read IMEI". Like the other preparatory commands, its text is fixed and
            // does not depend on any form control.
            sKey = ExecuteCmd("AT+EGMR=0,7", "Read IMEI", CommandType.SingleCommand);
            // Recorded only when ExecuteCmd returned a key, so a missing IMEI entry in dicCommands
            // means this call produced none.
            if (sKey != "") dicCommands.Add(sKey, "Read IMEI");

            // Unlike the other calls in this method, this one and AT+QFCT=30 pass two extra
            // arguments, true and 700, to ExecuteCmd. Their effect is decided inside ExecuteCmd.
            sKey = ExecuteCmd("AT+MCUCMD=1", "Read Version", CommandType.SingleCommand, true, 700);
            // Second "Read Version" entry. The order of these calls is the order in which the
            // commands reach ExecuteCmd.
            if (sKey != "") dicCommands.Add(sKey, "Read Version");

            // Last fixed command before the GTIDA batches. It uses the same extra arguments as
            // AT+MCUCMD=1.
            sKey = ExecuteCmd("AT+QFCT=30", "Read Version", CommandType.SingleCommand, true, 700);
            // After this line dicCommands holds up to five fixed entries when the slow clock flag
            // is on, or four when it is off, before any batch is added.
            if (sKey != "") dicCommands.Add(sKey, "Read Version");


            // The batch count is the size of the inclusive index range divided by eight, rounded
            // up. Example: start 1 and end 20 give 20 indices; 20 % 8 is 4, so the count is 20 / 8
            // + 1 = 3 batches (1-8, 9-16, 17-20). Start 1 and end 16 give exactly 2. A start above
            // the end gives none: its negative count leaves a remainder of 0 or below.
            if (Convert.ToInt32(NUD_EndIndex_GB_GTIDA_MainSettings.Value + 1 - NUD_StartIndex_GB_GTIDA_MainSettings.Value) % 8 <= 0)
            {
                // An exact multiple of eight lands here. For example, start 9 and end 24 give 16
                // indices; 16 % 8 is 0, so icount is 2. A start one above the end also lands here:
                // the range is 0, and 0 / 8 gives no batches.
                icount = Convert.ToInt32(NUD_EndIndex_GB_GTIDA_MainSettings.Value + 1 - NUD_StartIndex_GB_GTIDA_MainSettings.Value) / 8;
            }
            else
            {
                // Partial last batch. Start 3 and end 3 give one index; 1 % 8 is 1, so icount is 0
                // + 1 = 1, and that batch holds index 3 alone.
                icount = Convert.ToInt32(NUD_EndIndex_GB_GTIDA_MainSettings.Value + 1 - NUD_StartIndex_GB_GTIDA_MainSettings.Value) / 8 + 1;
            }


            // The (int) cast truncates the control's decimal value. From here on the loops work on
            // these integer copies instead of reading the controls again.
            iStartIndex = (int)NUD_StartIndex_GB_GTIDA_MainSettings.Value;
            // Fixed for the whole run. Only iStartIndex moves, so the end test in the inner loop
            // always compares against this value.
            iEndIndex = (int)NUD_EndIndex_GB_GTIDA_MainSettings.Value;

            // Accumulates one batch's numbers as "a,b,c,", with a comma after every entry. C#
            // string concatenation treats null as empty, so the first += after a reset yields just
            // the first box's text and its comma.
            string strPhoneNumberAdd = null;
            // First index of the current batch, sent in the start field of AT+GTIDA. With start 1
            // and end 20 the batches start at 1, 9 and 17.
            int iBatchStartIndex = 0;
            // Last index of the current batch, sent in the end field. With start 1 and end 20 the
            // batches end at 8, 16 and 20.
            int iBatchEndIndex = 0;
            // One AT+GTIDA command per batch, produced in ascending index order, so the batches
            // reach ExecuteCmd from the lowest range to the highest.
            for (idevide = 0; idevide < icount; idevide++)
            {
                // Reset for each batch so every batch can take up to eight indices, no matter how
                // many the previous batch used.
                int iCountInBatch = 0;
                // Captured before the inner loop advances iStartIndex. Afterwards iStartIndex no
                // longer holds this batch's first index.
                iBatchStartIndex = iStartIndex;
                // Without this reset, the previous batch's numbers would be carried into the next
                // command's list.
                strPhoneNumberAdd = null;
                // A do-while runs its body at least once. That is sound here because a batch is
                // entered only while indices remain: icount is the rounded-up range divided by
                // eight, so every batch but the last consumes exactly eight and the last has at
                // least one.
                do
                {
                    #region PhoneNumber1-250
                    // Maps the current index to text box TB_PhoneNumber1 through TB_PhoneNumber250
                    // and appends its Text plus a comma. An empty box still contributes an empty
                    // field. An index outside 1 to 250 matches no case and appends nothing, yet
                    // still counts toward the batch and its range.
                    switch (iStartIndex)
                    {
                        // Index 1 reads the first box. If a batch covers 1 to 2 and the boxes hold
                        // "111" and "222", the list becomes "111,222,".
                        case 1:
                            strPhoneNumberAdd += TB_PhoneNumber1_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 2:
                            strPhoneNumberAdd += TB_PhoneNumber2_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 3:
                            strPhoneNumberAdd += TB_PhoneNumber3_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 4:
                            strPhoneNumberAdd += TB_PhoneNumber4_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 5:
                            strPhoneNumberAdd += TB_PhoneNumber5_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 6:
                            strPhoneNumberAdd += TB_PhoneNumber6_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 7:
                            strPhoneNumberAdd += TB_PhoneNumber7_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 8:
                            strPhoneNumberAdd += TB_PhoneNumber8_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        // With a start of 1, index 9 is the first index of the second batch. When
                        // this case runs first in that batch, iBatchStartIndex is 9 and the list
                        // starts fresh from null.
                        case 9:
                            strPhoneNumberAdd += TB_PhoneNumber9_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 10:
                            strPhoneNumberAdd += TB_PhoneNumber10_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 11:
                            strPhoneNumberAdd += TB_PhoneNumber11_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 12:
                            strPhoneNumberAdd += TB_PhoneNumber12_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 13:
                            strPhoneNumberAdd += TB_PhoneNumber13_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 14:
                            strPhoneNumberAdd += TB_PhoneNumber14_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 15:
                            strPhoneNumberAdd += TB_PhoneNumber15_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 16:
                            strPhoneNumberAdd += TB_PhoneNumber16_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        // With a start of 1 and an end of 20, index 17 opens the third and final
                        // batch. That batch then reads boxes 17 to 20 and stops on the end test
                        // after four passes.
                        case 17:
                            strPhoneNumberAdd += TB_PhoneNumber17_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 18:
                            strPhoneNumberAdd += TB_PhoneNumber18_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 19:
                            strPhoneNumberAdd += TB_PhoneNumber19_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 20:
                            strPhoneNumberAdd += TB_PhoneNumber20_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 21:
                            strPhoneNumberAdd += TB_PhoneNumber21_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 22:
                            strPhoneNumberAdd += TB_PhoneNumber22_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 23:
                            strPhoneNumberAdd += TB_PhoneNumber23_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 24:
                            strPhoneNumberAdd += TB_PhoneNumber24_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 25:
                            strPhoneNumberAdd += TB_PhoneNumber25_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 26:
                            strPhoneNumberAdd += TB_PhoneNumber26_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 27:
                            strPhoneNumberAdd += TB_PhoneNumber27_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 28:
                            strPhoneNumberAdd += TB_PhoneNumber28_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 29:
                            strPhoneNumberAdd += TB_PhoneNumber29_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 30:
                            strPhoneNumberAdd += TB_PhoneNumber30_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 31:
                            strPhoneNumberAdd += TB_PhoneNumber31_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 32:
                            strPhoneNumberAdd += TB_PhoneNumber32_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 33:
                            strPhoneNumberAdd += TB_PhoneNumber33_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 34:
                            strPhoneNumberAdd += TB_PhoneNumber34_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 35:
                            strPhoneNumberAdd += TB_PhoneNumber35_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 36:
                            strPhoneNumberAdd += TB_PhoneNumber36_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 37:
                            strPhoneNumberAdd += TB_PhoneNumber37_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 38:
                            strPhoneNumberAdd += TB_PhoneNumber38_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 39:
                            strPhoneNumberAdd += TB_PhoneNumber39_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 40:
                            strPhoneNumberAdd += TB_PhoneNumber40_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 41:
                            strPhoneNumberAdd += TB_PhoneNumber41_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 42:
                            strPhoneNumberAdd += TB_PhoneNumber42_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 43:
                            strPhoneNumberAdd += TB_PhoneNumber43_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 44:
                            strPhoneNumberAdd += TB_PhoneNumber44_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 45:
                            strPhoneNumberAdd += TB_PhoneNumber45_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 46:
                            strPhoneNumberAdd += TB_PhoneNumber46_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 47:
                            strPhoneNumberAdd += TB_PhoneNumber47_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 48:
                            strPhoneNumberAdd += TB_PhoneNumber48_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 49:
                            strPhoneNumberAdd += TB_PhoneNumber49_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 50:
                            strPhoneNumberAdd += TB_PhoneNumber50_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 51:
                            strPhoneNumberAdd += TB_PhoneNumber51_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 52:
                            strPhoneNumberAdd += TB_PhoneNumber52_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 53:
                            strPhoneNumberAdd += TB_PhoneNumber53_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 54:
                            strPhoneNumberAdd += TB_PhoneNumber54_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 55:
                            strPhoneNumberAdd += TB_PhoneNumber55_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 56:
                            strPhoneNumberAdd += TB_PhoneNumber56_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 57:
                            strPhoneNumberAdd += TB_PhoneNumber57_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 58:
                            strPhoneNumberAdd += TB_PhoneNumber58_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 59:
                            strPhoneNumberAdd += TB_PhoneNumber59_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 60:
                            strPhoneNumberAdd += TB_PhoneNumber60_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 61:
                            strPhoneNumberAdd += TB_PhoneNumber61_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 62:
                            strPhoneNumberAdd += TB_PhoneNumber62_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 63:
                            strPhoneNumberAdd += TB_PhoneNumber63_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 64:
                            strPhoneNumberAdd += TB_PhoneNumber64_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 65:
                            strPhoneNumberAdd += TB_PhoneNumber65_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 66:
                            strPhoneNumberAdd += TB_PhoneNumber66_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 67:
                            strPhoneNumberAdd += TB_PhoneNumber67_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 68:
                            strPhoneNumberAdd += TB_PhoneNumber68_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 69:
                            strPhoneNumberAdd += TB_PhoneNumber69_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 70:
                            strPhoneNumberAdd += TB_PhoneNumber70_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 71:
                            strPhoneNumberAdd += TB_PhoneNumber71_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 72:
                            strPhoneNumberAdd += TB_PhoneNumber72_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 73:
                            strPhoneNumberAdd += TB_PhoneNumber73_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 74:
                            strPhoneNumberAdd += TB_PhoneNumber74_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 75:
                            strPhoneNumberAdd += TB_PhoneNumber75_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 76:
                            strPhoneNumberAdd += TB_PhoneNumber76_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 77:
                            strPhoneNumberAdd += TB_PhoneNumber77_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 78:
                            strPhoneNumberAdd += TB_PhoneNumber78_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 79:
                            strPhoneNumberAdd += TB_PhoneNumber79_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 80:
                            strPhoneNumberAdd += TB_PhoneNumber80_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 81:
                            strPhoneNumberAdd += TB_PhoneNumber81_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 82:
                            strPhoneNumberAdd += TB_PhoneNumber82_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 83:
                            strPhoneNumberAdd += TB_PhoneNumber83_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 84:
                            strPhoneNumberAdd += TB_PhoneNumber84_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 85:
                            strPhoneNumberAdd += TB_PhoneNumber85_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 86:
                            strPhoneNumberAdd += TB_PhoneNumber86_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 87:
                            strPhoneNumberAdd += TB_PhoneNumber87_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 88:
                            strPhoneNumberAdd += TB_PhoneNumber88_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 89:
                            strPhoneNumberAdd += TB_PhoneNumber89_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 90:
                            strPhoneNumberAdd += TB_PhoneNumber90_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 91:
                            strPhoneNumberAdd += TB_PhoneNumber91_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 92:
                            strPhoneNumberAdd += TB_PhoneNumber92_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 93:
                            strPhoneNumberAdd += TB_PhoneNumber93_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 94:
                            strPhoneNumberAdd += TB_PhoneNumber94_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 95:
                            strPhoneNumberAdd += TB_PhoneNumber95_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 96:
                            strPhoneNumberAdd += TB_PhoneNumber96_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 97:
                            strPhoneNumberAdd += TB_PhoneNumber97_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 98:
                            strPhoneNumberAdd += TB_PhoneNumber98_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 99:
                            strPhoneNumberAdd += TB_PhoneNumber99_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 100:
                            strPhoneNumberAdd += TB_PhoneNumber100_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 101:
                            strPhoneNumberAdd += TB_PhoneNumber101_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 102:
                            strPhoneNumberAdd += TB_PhoneNumber102_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 103:
                            strPhoneNumberAdd += TB_PhoneNumber103_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 104:
                            strPhoneNumberAdd += TB_PhoneNumber104_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 105:
                            strPhoneNumberAdd += TB_PhoneNumber105_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 106:
                            strPhoneNumberAdd += TB_PhoneNumber106_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 107:
                            strPhoneNumberAdd += TB_PhoneNumber107_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 108:
                            strPhoneNumberAdd += TB_PhoneNumber108_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 109:
                            strPhoneNumberAdd += TB_PhoneNumber109_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 110:
                            strPhoneNumberAdd += TB_PhoneNumber110_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 111:
                            strPhoneNumberAdd += TB_PhoneNumber111_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 112:
                            strPhoneNumberAdd += TB_PhoneNumber112_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 113:
                            strPhoneNumberAdd += TB_PhoneNumber113_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 114:
                            strPhoneNumberAdd += TB_PhoneNumber114_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 115:
                            strPhoneNumberAdd += TB_PhoneNumber115_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 116:
                            strPhoneNumberAdd += TB_PhoneNumber116_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 117:
                            strPhoneNumberAdd += TB_PhoneNumber117_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 118:
                            strPhoneNumberAdd += TB_PhoneNumber118_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 119:
                            strPhoneNumberAdd += TB_PhoneNumber119_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 120:
                            strPhoneNumberAdd += TB_PhoneNumber120_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 121:
                            strPhoneNumberAdd += TB_PhoneNumber121_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 122:
                            strPhoneNumberAdd += TB_PhoneNumber122_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 123:
                            strPhoneNumberAdd += TB_PhoneNumber123_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 124:
                            strPhoneNumberAdd += TB_PhoneNumber124_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 125:
                            strPhoneNumberAdd += TB_PhoneNumber125_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 126:
                            strPhoneNumberAdd += TB_PhoneNumber126_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 127:
                            strPhoneNumberAdd += TB_PhoneNumber127_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 128:
                            strPhoneNumberAdd += TB_PhoneNumber128_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 129:
                            strPhoneNumberAdd += TB_PhoneNumber129_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 130:
                            strPhoneNumberAdd += TB_PhoneNumber130_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 131:
                            strPhoneNumberAdd += TB_PhoneNumber131_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 132:
                            strPhoneNumberAdd += TB_PhoneNumber132_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 133:
                            strPhoneNumberAdd += TB_PhoneNumber133_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 134:
                            strPhoneNumberAdd += TB_PhoneNumber134_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 135:
                            strPhoneNumberAdd += TB_PhoneNumber135_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 136:
                            strPhoneNumberAdd += TB_PhoneNumber136_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 137:
                            strPhoneNumberAdd += TB_PhoneNumber137_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 138:
                            strPhoneNumberAdd += TB_PhoneNumber138_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 139:
                            strPhoneNumberAdd += TB_PhoneNumber139_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 140:
                            strPhoneNumberAdd += TB_PhoneNumber140_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 141:
                            strPhoneNumberAdd += TB_PhoneNumber141_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 142:
                            strPhoneNumberAdd += TB_PhoneNumber142_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 143:
                            strPhoneNumberAdd += TB_PhoneNumber143_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 144:
                            strPhoneNumberAdd += TB_PhoneNumber144_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 145:
                            strPhoneNumberAdd += TB_PhoneNumber145_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 146:
                            strPhoneNumberAdd += TB_PhoneNumber146_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 147:
                            strPhoneNumberAdd += TB_PhoneNumber147_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 148:
                            strPhoneNumberAdd += TB_PhoneNumber148_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 149:
                            strPhoneNumberAdd += TB_PhoneNumber149_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 150:
                            strPhoneNumberAdd += TB_PhoneNumber150_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 151:
                            strPhoneNumberAdd += TB_PhoneNumber151_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 152:
                            strPhoneNumberAdd += TB_PhoneNumber152_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 153:
                            strPhoneNumberAdd += TB_PhoneNumber153_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 154:
                            strPhoneNumberAdd += TB_PhoneNumber154_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 155:
                            strPhoneNumberAdd += TB_PhoneNumber155_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 156:
                            strPhoneNumberAdd += TB_PhoneNumber156_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 157:
                            strPhoneNumberAdd += TB_PhoneNumber157_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 158:
                            strPhoneNumberAdd += TB_PhoneNumber158_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 159:
                            strPhoneNumberAdd += TB_PhoneNumber159_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 160:
                            strPhoneNumberAdd += TB_PhoneNumber160_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 161:
                            strPhoneNumberAdd += TB_PhoneNumber161_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 162:
                            strPhoneNumberAdd += TB_PhoneNumber162_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 163:
                            strPhoneNumberAdd += TB_PhoneNumber163_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 164:
                            strPhoneNumberAdd += TB_PhoneNumber164_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 165:
                            strPhoneNumberAdd += TB_PhoneNumber165_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 166:
                            strPhoneNumberAdd += TB_PhoneNumber166_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 167:
                            strPhoneNumberAdd += TB_PhoneNumber167_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 168:
                            strPhoneNumberAdd += TB_PhoneNumber168_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 169:
                            strPhoneNumberAdd += TB_PhoneNumber169_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 170:
                            strPhoneNumberAdd += TB_PhoneNumber170_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 171:
                            strPhoneNumberAdd += TB_PhoneNumber171_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 172:
                            strPhoneNumberAdd += TB_PhoneNumber172_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 173:
                            strPhoneNumberAdd += TB_PhoneNumber173_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 174:
                            strPhoneNumberAdd += TB_PhoneNumber174_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 175:
                            strPhoneNumberAdd += TB_PhoneNumber175_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 176:
                            strPhoneNumberAdd += TB_PhoneNumber176_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 177:
                            strPhoneNumberAdd += TB_PhoneNumber177_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 178:
                            strPhoneNumberAdd += TB_PhoneNumber178_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 179:
                            strPhoneNumberAdd += TB_PhoneNumber179_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 180:
                            strPhoneNumberAdd += TB_PhoneNumber180_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 181:
                            strPhoneNumberAdd += TB_PhoneNumber181_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 182:
                            strPhoneNumberAdd += TB_PhoneNumber182_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 183:
                            strPhoneNumberAdd += TB_PhoneNumber183_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 184:
                            strPhoneNumberAdd += TB_PhoneNumber184_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 185:
                            strPhoneNumberAdd += TB_PhoneNumber185_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 186:
                            strPhoneNumberAdd += TB_PhoneNumber186_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 187:
                            strPhoneNumberAdd += TB_PhoneNumber187_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 188:
                            strPhoneNumberAdd += TB_PhoneNumber188_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 189:
                            strPhoneNumberAdd += TB_PhoneNumber189_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 190:
                            strPhoneNumberAdd += TB_PhoneNumber190_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 191:
                            strPhoneNumberAdd += TB_PhoneNumber191_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 192:
                            strPhoneNumberAdd += TB_PhoneNumber192_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 193:
                            strPhoneNumberAdd += TB_PhoneNumber193_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 194:
                            strPhoneNumberAdd += TB_PhoneNumber194_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 195:
                            strPhoneNumberAdd += TB_PhoneNumber195_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 196:
                            strPhoneNumberAdd += TB_PhoneNumber196_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 197:
                            strPhoneNumberAdd += TB_PhoneNumber197_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 198:
                            strPhoneNumberAdd += TB_PhoneNumber198_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 199:
                            strPhoneNumberAdd += TB_PhoneNumber199_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 200:
                            strPhoneNumberAdd += TB_PhoneNumber200_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 201:
                            strPhoneNumberAdd += TB_PhoneNumber201_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 202:
                            strPhoneNumberAdd += TB_PhoneNumber202_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 203:
                            strPhoneNumberAdd += TB_PhoneNumber203_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 204:
                            strPhoneNumberAdd += TB_PhoneNumber204_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 205:
                            strPhoneNumberAdd += TB_PhoneNumber205_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 206:
                            strPhoneNumberAdd += TB_PhoneNumber206_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 207:
                            strPhoneNumberAdd += TB_PhoneNumber207_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 208:
                            strPhoneNumberAdd += TB_PhoneNumber208_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 209:
                            strPhoneNumberAdd += TB_PhoneNumber209_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 210:
                            strPhoneNumberAdd += TB_PhoneNumber210_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 211:
                            strPhoneNumberAdd += TB_PhoneNumber211_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 212:
                            strPhoneNumberAdd += TB_PhoneNumber212_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 213:
                            strPhoneNumberAdd += TB_PhoneNumber213_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 214:
                            strPhoneNumberAdd += TB_PhoneNumber214_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 215:
                            strPhoneNumberAdd += TB_PhoneNumber215_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 216:
                            strPhoneNumberAdd += TB_PhoneNumber216_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 217:
                            strPhoneNumberAdd += TB_PhoneNumber217_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 218:
                            strPhoneNumberAdd += TB_PhoneNumber218_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 219:
                            strPhoneNumberAdd += TB_PhoneNumber219_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 220:
                            strPhoneNumberAdd += TB_PhoneNumber220_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 221:
                            strPhoneNumberAdd += TB_PhoneNumber221_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 222:
                            strPhoneNumberAdd += TB_PhoneNumber222_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 223:
                            strPhoneNumberAdd += TB_PhoneNumber223_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 224:
                            strPhoneNumberAdd += TB_PhoneNumber224_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 225:
                            strPhoneNumberAdd += TB_PhoneNumber225_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 226:
                            strPhoneNumberAdd += TB_PhoneNumber226_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 227:
                            strPhoneNumberAdd += TB_PhoneNumber227_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 228:
                            strPhoneNumberAdd += TB_PhoneNumber228_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 229:
                            strPhoneNumberAdd += TB_PhoneNumber229_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 230:
                            strPhoneNumberAdd += TB_PhoneNumber230_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 231:
                            strPhoneNumberAdd += TB_PhoneNumber231_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 232:
                            strPhoneNumberAdd += TB_PhoneNumber232_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 233:
                            strPhoneNumberAdd += TB_PhoneNumber233_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 234:
                            strPhoneNumberAdd += TB_PhoneNumber234_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 235:
                            strPhoneNumberAdd += TB_PhoneNumber235_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 236:
                            strPhoneNumberAdd += TB_PhoneNumber236_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 237:
                            strPhoneNumberAdd += TB_PhoneNumber237_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 238:
                            strPhoneNumberAdd += TB_PhoneNumber238_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 239:
                            strPhoneNumberAdd += TB_PhoneNumber239_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 240:
                            strPhoneNumberAdd += TB_PhoneNumber240_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 241:
                            strPhoneNumberAdd += TB_PhoneNumber241_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 242:
                            strPhoneNumberAdd += TB_PhoneNumber242_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 243:
                            strPhoneNumberAdd += TB_PhoneNumber243_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 244:
                            strPhoneNumberAdd += TB_PhoneNumber244_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 245:
                            strPhoneNumberAdd += TB_PhoneNumber245_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 246:
                            strPhoneNumberAdd += TB_PhoneNumber246_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 247:
                            strPhoneNumberAdd += TB_PhoneNumber247_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 248:
                            strPhoneNumberAdd += TB_PhoneNumber248_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        case 249:
                            strPhoneNumberAdd += TB_PhoneNumber249_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                        // 250 is the highest index with a text box. A start of 243 and an end of
                        // 250 give one full batch of eight, whose last pass appends this box.
                        case 250:
                            strPhoneNumberAdd += TB_PhoneNumber250_GB_GTIDA_PhoneNumberListSetting.Text + ",";
                            break;
                    }
                    #endregion

                    // Advancing here, after the switch, moves the index for both the next pass and
                    // the next batch. The batch end below is derived from it.
                    iStartIndex++;
                    // iCountInBatch counts indices in this batch only and caps it at eight.
                    iCountInBatch++;
                } 
                while (iCountInBatch < 8 && iStartIndex <= iEndIndex);
                // The loop leaves iStartIndex one past the last index it used, so subtracting one
                // gives the batch end. A batch starting at 17 with end 20 stops after four passes
                // with iStartIndex at 21, giving 20. A full batch from 9 stops at 17, giving 16.
                iBatchEndIndex = iStartIndex - 1;
                //AT+GTIDA=<psw>,<work_mode>,<start_index>,<end_index>,

                #region 合并GTIDA命令
 
                    cmdstring = "AT+GTIDA={0},{1},{2},{3},{4}{5},{6},{7},,,,{8},{9},{10},{11},,,,,FFFF$";
                    // No comma separates {4} and {5} in the template; the trailing comma left on
                    // the list is what separates the last number from the ignition-off timeout.
                    // For example, the list "111,222," with timeout 30 gives "...,111,222,30,...".
                    // Building the list without that trailing comma would merge "222" and "30".
                    // Combo boxes contribute SelectedIndex, the item's position rather than its
                    // text, which is -1 when nothing is selected. The checkbox becomes 1 or 0.
                    cmd = string.Format(cmdstring,
                        Program.strPassword,
                        CB_Mode_GB_GTIDA_MainSettings.SelectedIndex,
                        iBatchStartIndex.ToString(),
                        iBatchEndIndex.ToString(),
                        strPhoneNumberAdd.ToString(),
                        NUD_TimeoutAfterIgnitionOff_GB_GTIDA_MainSettings.Value,
                        CB_ReportMode_GB_GTIDA_MainSettings.SelectedIndex,
                        NUD_IDValidityTime_GB_GTIDA_MainSettings.Value,
                        CB_OutputID_GB_GTIDA_OutputSettings.SelectedIndex,
                        (CB_OutputStatus_GB_GTIDA_OutputSettings.Checked == true) ? 1 : 0,
                        NUD_Duration_GB_GTIDA_OutputSettings.Value,
                        NUD_ToggleTimes_GB_GTIDA_OutputSettings.Value);
                    // The description is "Write GTIDA" plus the zero-based batch number, so three
                    // batches are described as Write GTIDA0, Write GTIDA1 and Write GTIDA2.
                    sKey = ExecuteCmd(cmd.ToString(), "Write GTIDA" + (idevide).ToString(), CommandType.SingleCommand);
                    // The label stored in dicCommands drops the "Write " prefix used in the
                    // description. Each batch adds at most one entry, and only when a key came
                    // back.
                    if (sKey != "") dicCommands.Add(sKey, "GTIDA" + (idevide).ToString());

                #endregion
            }


            // Second half of the slow clock pair. It sits after the batch loop, so it is passed
            // after every GTIDA command.
            if (Program.bEnableSlowClockControl)
            {
                // Recorded like every other command, so when the flag is on it adds one more entry
                // to the total count set just below.
                sKey = ExecuteCmd("AT+ESLP=1", "Open SlowClock", CommandType.SingleCommand);
                if (sKey != "") dicCommands.Add(sKey, "Open SlowClock");
            }
            // A count of zero means no call returned a key. In that case the controls stay enabled
            // and neither the busy flag nor the counter is changed.
            if (dicCommands.Count > 0)
            {
                // Disabling these two toolbar items and the execute button stops another run from
                // being started from them. Nothing in this method enables them again.
                TSSB_RealAll.Enabled = false;
                TSSB_ExecuteAll.Enabled = false;
                btnExecuteCmd.Enabled = false;
                // Set only after every command has been recorded, so the flag is raised once the
                // full set of keys is in dicCommands.
                bBATExecuting = true;
                // The total counts every recorded entry, including the slow clock and read
                // commands, not only the GTIDA batches. With the flag on, indices 1 to 20 and a
                // key from every call, that is 2 + 4 + 3 = 9.
                iTotalExecutiveCommandCounter = dicCommands.Count;      //设置总执行命令计数器. start the counter.
            }            
        }
    }
}
