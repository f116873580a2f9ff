/*
 * Runs AT commands over the serial port one at a time from a queue, and keeps a list view log of
 * them. ExecuteCmd and the re-execute menu put ATCommand objects into Queue_ATCs. When nothing is
 * executing, TIMER_SendMessage_Tick takes one command per tick, sets its starting step, sends it
 * and picks the next tick interval. While bExecuting is set, that same tick counts iCommandTimeout
 * down, marks a timeout at zero, and in slow clock mode resends the current step. Between
 * commands, TIMER_MessageHangup pauses the send timer, and TSMI_ClearQueue_Click resets the queue,
 * handlers and execution flags these methods share.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Collections;
using System.Diagnostics;
using Microsoft.Win32;

namespace GV300MT
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Execute AT-Command
        /// </summary>
        #region Execute AT-Command

        public string ExecuteCmd(string cmd, string text, CommandType type, bool bForce, int iHangupTime)
        {
            // Without an open port nothing is queued: the user gets a tray balloon for 5000 ms and
            // the empty string in place of a command ID.
            if (spCOM == null || !spCOM.IsOpen)
            {
                NI_Main.BalloonTipText = "Please configure COM Settings first.";
                NI_Main.BalloonTipIcon = ToolTipIcon.Warning;
                NI_Main.ShowBalloonTip(5000);
                return "";
            }

            // An empty command or display text is dropped silently with the same empty result, so
            // callers must read "" as "not queued".
            if (cmd == "" || text == "")
            {
                return "";
            }

            ATCommand atc = new ATCommand(cmd, text, type);
            atc.bForceResendUntilSucceed = bForce;
            atc.iMessageHangup = iHangupTime;
            // This row is only attached to the command. The log row is rebuilt and added when the
            // command is first dequeued.
            ListViewItem item = new ListViewItem(new string[] { atc.ID.ToString(), atc.Text, atc.SendTime, atc.Result });
            // Tag and Obj link row and command both ways. The log menu handlers read the command
            // from a row's Tag, and the send and clear code reaches the row through the command's
            // Obj.
            item.Tag = atc;
            atc.Obj = item;

            // The command only waits here until TIMER_SendMessage_Tick sends it, so the returned
            // ID names a queued command, not a finished one.
            Queue_ATCs.Enqueue(atc);
            return atc.ID.ToString();
        }

        #endregion



        /// <summary>
        /// Update Operation Queue status
        /// </summary>
        #region Update Operation Queue status

        private void TIMER_System_Tick(object sender, EventArgs e)
        {
            // Shows the last dequeued command's text only while its status is Executing, else
            // "N/A", plus the waiting count. An example is "Executing: Read IMEI & Version,
            // Waiting: 2 commands".
            TSSL_SystemStatus.Text = string.Format("Executing: {0}, Waiting: {1} commands",
                atLastCommand != null && atLastCommand.Status == CommandStatus.Executing ? atLastCommand.Text : "N/A"
                , Queue_ATCs.Count);
        }

        #endregion


        /// <summary>
        /// Switch between different AT-Commands intelligently
        /// </summary>
        #region Switch between different AT-Commands intelligently

        private void TIMER_SendMessage_Tick(object sender, EventArgs e)
        {
            // Monitor the executive thread.
            if (bExecuting)
            {
                // iCommandTimeout drops by one per tick below, so the timeout fires after as many
                // ticks as it held. This branch does not return, so the same tick goes on to start
                // the next queued command.
                if (iCommandTimeout <= 0 && atLastCommand.Status == CommandStatus.Executing)
                {
                    UpdateExecutiveStatus("Execution timeout", CommandStatus.Timeout, "");
                }
                else
                {
                    // In slow clock mode the running step is sent again on every tick. That is
                    // Command[0] during ReadIMEI, and during ExecuteCommand either the single
                    // command or Command[3].
                    if (Program.bEnableSlowClockControl && atLastCommand.Status == CommandStatus.Executing)
                    {
                        if (atLastCommand.Step == CommandStep.ReadIMEI)
                        {
                            SendData(atLastCommand.Command[0]);
                        }
                        else if(atLastCommand.Step == CommandStep.ExecuteCommand)
                        {
                            if (atLastCommand.Type == CommandType.SingleCommand)
                            {
                                SendData(atLastCommand.SingleCommand);
                            }
                            else
                            {
                                SendData(atLastCommand.Command[3]);
                            }
                        }
                    }

                    // Returning here means no new command starts while bExecuting stays set.
                    iCommandTimeout--;
                    return;
                }
            }

            if (Queue_ATCs.Count == 0)
            {
                return;
            }

            if (atLastCommand != null)
            {
                // From the second command on, sending stops and TIMER_MessageHangup starts with
                // the previous command's iMessageHangup. The next send tick therefore waits for
                // TIMER_MessageHangup_Tick, while this tick still dequeues below.
                MessageHangupRequest(atLastCommand);
            }


            // SendTime is stamped at dequeue, so a command queued again gets its new send time.
            ATCommand atc = Queue_ATCs.Dequeue();
            atc.SendTime = DateTime.Now.ToString();
            ListViewItem item = new ListViewItem(new string[] { atc.ID.ToString(), atc.Text, atc.SendTime, atc.Result });
            item.Tag = atc;
            // A command queued again keeps the row it already has in the log.
            if (!LV_ATLog.Items.Contains((ListViewItem)atc.Obj))
            {
                atc.Obj = item;
                LV_ATLog.Items.Add((ListViewItem)atc.Obj);
            }
            atLastCommand = atc;

            SENDDATA_RESULT sr = SENDDATA_RESULT.FALSE;
            // Complex commands hold several strings in Command, picked by step. Single commands go
            // straight to the ExecuteCommand step with SingleCommand.
            if (atc.Type == CommandType.ComplexCommand)
            {
                // Slow clock mode starts at StopSlowClock with Command[0], also for a command
                // queued again. Otherwise the command starts at ReadVersion with Command[1].
                if (Program.bEnableSlowClockControl)
                {
                    atc.Step = CommandStep.StopSlowClock;
                    sr = SendData(atc.Command[0]);
                    TIMER_SendMessage.Interval = Program.COMMAND_SENDINTERVAL_CLOCK;
                }
                else
                {
                    atc.Step = CommandStep.ReadVersion;
                    sr = SendData(atc.Command[1]);
                    TIMER_SendMessage.Interval = Program.COMMAND_SENDINTERVAL;
                }
            }
            else
            {
                atc.Step = CommandStep.ExecuteCommand;
                sr = SendData(atc.SingleCommand);
                // Commands flagged to resend until they succeed tick at
                // COMMAND_SENDINTERVAL_CLOCK, the same interval as slow clock mode. All others use
                // COMMAND_SENDINTERVAL.
                if (atc.bForceResendUntilSucceed)
                {
                    TIMER_SendMessage.Interval = Program.COMMAND_SENDINTERVAL_CLOCK;
                }
                else
                {
                    TIMER_SendMessage.Interval = Program.COMMAND_SENDINTERVAL;
                }
            }

            // Only a TRUE result marks the command as executing. On FALSE nothing more happens
            // here, and the command stays as atLastCommand with its earlier status.
            if (sr == SENDDATA_RESULT.TRUE)
            {
                if (atc.Text.IndexOf("Write GTRTO") >= 0)
                {
                    // ToString("X") gives "4" only for SelectedIndex 4, so this runs only for that
                    // combo box's fifth item. Sending then pauses 2000 ms, replacing the hangup
                    // interval set above by MessageHangupRequest.
                    if (CB_SubCommand_GB_GTRTO_BasicSetting.SelectedIndex.ToString("X") == "4")
                    {
                        TIMER_SendMessage.Enabled = false;
                        TIMER_MessageHangup.Interval = 2000;
                        TIMER_MessageHangup.Enabled = true;
                    }
                }
                UpdateExecutiveStatus("Executing", CommandStatus.Executing, "");
            }
            else if (sr == SENDDATA_RESULT.FAILED)
            {
                // A COM failure empties the whole queue through the clear-queue handler before the
                // user is told, so no further sends go to the failing port.
                TSMI_ClearQueue_Click(null, null);
                new GVMessageBox("COM IO exception we got, the rest of commands in queue can't be sent, so we clear them all, please check your COM wire or port.", Program.SOFTWARE_NAME, false).ShowDialog();
            }
            
            return;
        }


        /// <summary>
        /// One-shot: turns sending back on and itself off, ending the pause started by
        /// MessageHangupRequest or the GTRTO branch.
        /// </summary>
        private void TIMER_MessageHangup_Tick(object sender, EventArgs e)
        {
            TIMER_SendMessage.Enabled = true;
            TIMER_MessageHangup.Enabled = false;
        }



        /// <summary>
        /// One-shot partner of TSB_SwitchConnection_Click. The connection button stays disabled
        /// until this first tick, so the port cannot be toggled again at once.
        /// </summary>
        private void TIMER_COMHangup_Tick(object sender, EventArgs e)
        {
            TSB_SwitchConnection.Enabled = true;
            TIMER_COMHangup.Enabled = false;
        }


        /// <summary>
        /// Delay
        /// </summary>
        /// <param name="atc"></param>
        private void MessageHangupRequest(ATCommand atc)
        {
            // Pauses the queue: sending stops now and resumes when TIMER_MessageHangup fires after
            // atc.iMessageHangup milliseconds. A Windows Forms timer rejects an interval below 1,
            // so that hangup time must be positive.
            TIMER_SendMessage.Enabled = false;
            TIMER_MessageHangup.Interval = atc.iMessageHangup;
            TIMER_MessageHangup.Enabled = true;
        }

        #endregion


        
        private void btnRead_Click(object sender, EventArgs e)
        {
            // Builds a query of the form AT+<tab caption>?"<Program.strPassword>" and labels it
            // "Read " plus the caption.
            ExecuteCmd(string.Format("AT+{0}?\"{1}\"",TC_MainLayout.SelectedTab.Text,Program.strPassword), "Read " + TC_MainLayout.SelectedTab.Text, CommandType.ComplexCommand);
        }

        /// <summary>
        /// About
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TTSMI_About_Click(object sender, EventArgs e)
        {
            About about = new About();
            about.ShowDialog();
        }


        #region ContextMenu->FileMenu

        private void TSMI_Delete_Click(object sender, EventArgs e)
        {
            ListView.SelectedListViewItemCollection items = LV_ATLog.SelectedItems;
            // The i++ and i-- cancel, so i stays 0. Each Remove takes the row out of
            // SelectedItems, making index 0 always the next selected row, and the loop ends when
            // none is left. With 3 selected rows, index 0 is removed three times.
            for (int i = 0; i < items.Count; i++, i--)
            {
                items[i].Remove();
            }
        }


        /// <summary>
        /// ContextMenu->FileMenu based on selected item
        /// </summary>
        private void TSMI_DeleteAll_Click(object sender, EventArgs e)
        {
            // Clearing the log resets Program.iCmdIndex to 0. Clearing the queue instead sets it
            // to the number of rows left.
            LV_ATLog.Items.Clear();
            Program.iCmdIndex = 0;
        }

        private void TSMI_ReExecute_Click(object sender, EventArgs e)
        {
            ListView.SelectedListViewItemCollection items = LV_ATLog.SelectedItems;
            for (int i = 0; i < items.Count; i++)
            {
                // Tag holds the ATCommand attached when the row was made, and that same object is
                // queued again.
                ATCommand atc = (ATCommand)items[i].Tag;
                // The status becomes Executing while the command still waits. The fourth column,
                // filled with Result when the row was made, now shows this status text.
                atc.Status = CommandStatus.Executing;
                atc.bReExecute = true;

                // Obj is the row already in the log, so TIMER_SendMessage_Tick keeps it instead of
                // adding a new one.
                ListViewItem lvi = (ListViewItem)atc.Obj;
                lvi.SubItems[3].Text = atc.Status.ToString();

                Queue_ATCs.Enqueue(atc);
            }
        }

        #endregion


        #region Tray-Icon Menu

        /// <summary>
        /// Close the serial port if it is open, otherwise open it.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TSB_SwitchConnection_Click(object sender, EventArgs e)
        {
            // The button stays off until TIMER_COMHangup ticks once.
            TSB_SwitchConnection.Enabled = false;
            // Open or close is chosen by whether spCOM is null, not by IsOpen.
            if (spCOM != null)
            {
                DisposeComPort();
            }
            else
            {
                OpenComPort("", "",false);
            }

            TIMER_COMHangup.Enabled = true;
        }


        /// <summary>
        /// Left double mouse click the notification system tray icon and restore this form.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NI_Main_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.WindowState = FormWindowState.Normal;
            }
        }


        /// <summary>
        /// Export current operation log into a local file.
        /// </summary>
        /// <param name="bAll">All</param>
        private void ExportOperationLog(bool bAll)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Text File|*.txt";
            sfd.FilterIndex = 0;
            sfd.RestoreDirectory = true;
            sfd.AddExtension = true;
            sfd.CheckPathExists = true;
            sfd.InitialDirectory = System.Environment.CurrentDirectory;
            // A cancelled dialog writes nothing and shows no message.
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // With append false, an existing file of that name is overwritten; text is written
                // as UTF-8.
                System.IO.StreamWriter sw = new System.IO.StreamWriter(sfd.FileName, false, System.Text.Encoding.UTF8);

                int iCounter = 0;
                if (bAll)
                {
                    ListView.ListViewItemCollection items = LV_ATLog.Items;
                    iCounter = items.Count;
                    // The output is tab-separated with a header. Each row gives ID, text, command,
                    // status, result and send time in that order.
                    sw.WriteLine("ID\tText\tCommand\tStatus\tResult\tDateTime");
                    for (int i = 0; i < items.Count; i++)
                    {
                        ATCommand atc = (ATCommand)items[i].Tag;
                        string strCmdText = atc.SingleCommand;

                        // For complex commands the exported command string is Command[5], not
                        // SingleCommand.
                        if (atc.Type == CommandType.ComplexCommand)
                        {
                            strCmdText = atc.Command[5];
                        }

                        sw.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}\t{5}", 
                            atc.ID, atc.Text, strCmdText, atc.Status, atc.Result, atc.SendTime);
                    }
                }
                else
                {
                    ListView.SelectedListViewItemCollection items = LV_ATLog.SelectedItems;
                    // Same format, but only selected rows; iCounter gives the number reported in
                    // the closing message.
                    iCounter = items.Count;
                    sw.WriteLine("ID\tText\tCommand\tStatus\tResult\tDateTime");
                    for (int i = 0; i < items.Count; i++)
                    {
                        ATCommand atc = (ATCommand)items[i].Tag;
                        string strCmdText = atc.SingleCommand;

                        if (atc.Type == CommandType.ComplexCommand)
                        {
                            strCmdText = atc.Command[5];
                        }

                        sw.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}\t{5}",
                            atc.ID, atc.Text, strCmdText, atc.Status, atc.Result, atc.SendTime);
                    }
                }

                sw.Close();

                new GVMessageBox(string.Format("Export successfully, total is {0} commands", iCounter), Program.SOFTWARE_NAME, true).ShowDialog();
            }
        }


        /// <summary>
        /// Export the logs which selected to an local text file.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TSMI_Export_Click(object sender, EventArgs e)
        {
            ExportOperationLog(false);
        }


        /// <summary>
        /// Export all operation log into an local file.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TSMI_ExportAll_Click(object sender, EventArgs e)
        {
            ExportOperationLog(true);
        }

        #endregion


        /// <summary>
        /// Open context menu based on selected listview item
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CMS_ATLog_Opening(object sender, CancelEventArgs e)
        {
            // Only the three row-dependent items follow the selection; the other menu items are
            // left as they are.
            if (LV_ATLog.SelectedItems.Count > 0)
            {
                TSMI_ReExecute.Enabled = true;
                TSMI_Delete.Enabled = true;
                TSMI_Export.Enabled = true;
            }
            else
            {
                TSMI_ReExecute.Enabled = false;
                TSMI_Delete.Enabled = false;
                TSMI_Export.Enabled = false;
            }
        }

        /// <summary>
        /// Raw data view window
        /// </summary>
        #region Raw data view window

        private void TSB_ShowRawView_Click(object sender, EventArgs e)
        {
            rcvForm.Opacity = 1;
            rcvForm.Show();
            rcvForm.Focus();
        }

        #endregion


        /// <summary>
        /// Break the execution of current processing commands and remove them from the waiting queue.
        /// </summary>
        #region Break the execution

        private void TSMI_ClearQueue_Click(object sender, EventArgs e)
        {
            // Everything a running batch relies on is reset here: the counter, dicCommands and the
            // six batch handlers.
            iExecutiveCommandCounter = 0;
            dicCommands.Clear();
            // Removing a handler that is not subscribed does nothing, so all six can be removed
            // no matter which ones were attached.
            OnExecuteATCommand -= MainForm_OnReadAllCommand;
            OnExecuteATCommand -= MainForm_OnExecuteAllCommand;
            OnExecuteATCommand -= MainForm_OnExecuteGTGEOAllCommand;
            OnExecuteATCommand -= MainForm_OnExecuteGTIOBAllCommand;
            OnExecuteATCommand -= MainForm_OnExecuteGTFFCAllCommand;
            OnExecuteATCommand -= MainForm_OnExecuteGTIDAAllCommand;
            // The waiting queue is emptied; the command already sent is dealt with below.
            Queue_ATCs.Clear();
            if (LVI_lastVisible != null)
            {
                LVI_lastVisible.Selected = false;
                LVI_lastVisible = null;
            }

            // Only a last command still marked Executing loses its log row and is forgotten. A
            // finished or timed-out one keeps its row and stays as atLastCommand.
            if (atLastCommand != null && atLastCommand.Status == CommandStatus.Executing)
            {
                LV_ATLog.Items.Remove((ListViewItem)atLastCommand.Obj);
                atLastCommand = null;
            }

            // Reset
            iCommandTimeout = Program.COMMAND_TIMEOUT;
            // Set after the removal above, so it equals the number of rows left.
            Program.iCmdIndex = LV_ATLog.Items.Count;
            // Clearing bExecuting lets TIMER_SendMessage_Tick start a new command on its next
            // tick. The read-all and execute buttons are re-enabled whatever tab is shown.
            bExecuting = false;
            TSSB_RealAll.Enabled = true;
            btnExecuteCmd.Enabled = true;
            bBATExecuting = false;
            iWarningCount = 0;
            TSB_WarningCount.Text = "0";
            TSB_WarningCount.Visible = false;
        }

        #endregion


        /// <summary>
        /// Switch the command panel, queue the IMEI and version read after the port is opened.
        /// </summary>
        #region Switch the Operation History panel

        private void InitOpenComPort()
        {
            // Queued first after opening, so this IMEI and version read is sent before any command
            // queued later.
            ExecuteCmd("AT", "Read IMEI & Version", CommandType.ComplexCommand);

            // Every tab's command box is updated with "EVENT", then the selected tab's once more
            // with an empty third argument.
            foreach (TabPage tp in TC_MainLayout.TabPages)
            {
                UpdateCommandBoxInner(tp.Text, null, "EVENT");
            }

            UpdateCommandBoxInner(TC_MainLayout.SelectedTab.Text, null, "");

        }


        // Switch the tab items
        private void TC_MainLayout_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tab 0 hides the command panel and returns early, leaving the read and execute
            // buttons as they were.
            if (TC_MainLayout.SelectedIndex == 0)
            {
                PL_CommandRegion.Visible = false;
                return;
            }

            // These four tabs get no read button.
            if (TC_MainLayout.SelectedTab == TP_GTRTO
                || TC_MainLayout.SelectedTab == TP_GTDAT
                || TC_MainLayout.SelectedTab == TP_GTTAP
                || TC_MainLayout.SelectedTab == TP_GTUFS)
            {
                btnRead.Enabled = false;
            }
            else
            {
                btnRead.Enabled = true;
            }

            if (TC_MainLayout.SelectedTab == TP_GTGEO
                || TC_MainLayout.SelectedTab == TP_GTIOB
                || TC_MainLayout.SelectedTab == TP_GTFFC
                || TC_MainLayout.SelectedTab == TP_GTPEO)
            {
                // On these four tabs the execute button follows bBATExecuting; on every other tab
                // it is enabled.
                if (bBATExecuting)
                {
                    btnExecuteCmd.Enabled = false;
                }
                else
                {
                    btnExecuteCmd.Enabled = true;
                }
            }
            else
            {
                btnExecuteCmd.Enabled = true;
            }

            PL_CommandRegion.Visible = true;


            // The command box is refreshed last, after the panel has been made visible.
            UpdateCommandBoxInner(TC_MainLayout.SelectedTab.Text, null, "");

        }

        #endregion

    }
}
