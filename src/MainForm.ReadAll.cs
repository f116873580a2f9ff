/*
 * Reads every device setting over the serial port as one batch. The click handler checks that the
 * port is open and clears dicCommands. It then queues version and IMEI queries, one query per
 * entry in dicCommandList, and optionally closes and reopens the slow clock around them, keeping
 * each returned command ID. Two handlers subscribed to OnExecuteATCommand count finished tracked
 * commands and remove those that ended OK. When the count reaches iTotalExecutiveCommandCounter,
 * they re-enable the toolbar, reset the counters and busy flag, unsubscribe and report the result.
 * The read and write handlers share the same counters and dictionary.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using System.Collections.Generic;
using System.Management;

namespace GV300MT
{
    public partial class MainForm : Form,IDisposable
    {
        /// <summary>
        /// Handles each command event for the write-all batch. Only events whose ID is tracked and
        /// whose status is not None are counted. The batch ends when the counter equals the total.
        /// </summary>
        void MainForm_OnExecuteAllCommand(ATCommand atc, CommandStatus status)
        {
            if (dicCommands.ContainsKey(atc.ID.ToString()) && status != CommandStatus.None)
            {
                iExecutiveCommandCounter++;
                if (status == CommandStatus.OK)
                {
                    // The match must sit past index 0, so "AT+GTCFG=..." (index 3) sets the flag.
                    if (atc.SingleCommand.IndexOf("GTCFG") > 0)
                    {
                        bChangePasswordByGTCFG = true;
                    }
                    // Only commands that ended OK are removed, so whatever stays in dicCommands
                    // counts as incomplete in the message below.
                    dicCommands.Remove(atc.ID.ToString());
                }
            }
            if (iExecutiveCommandCounter == iTotalExecutiveCommandCounter)
            {
                TSSB_ExecuteAll.Enabled = true;
                TSSB_RealAll.Enabled = true;
                btnExecuteCmd.Enabled = true;

                iExecutiveCommandCounter = 0;

                bBATExecuting = false;
                iTotalExecutiveCommandCounter = 0;
                // Unsubscribing here stops later single commands from reaching this batch handler.
                OnExecuteATCommand -= new UpdateATCommand(MainForm_OnExecuteAllCommand);
                if (dicCommands.Count == 0)
                {
                    GVMessageBox gvm = new GVMessageBox("Write all settings successfully.", Program.SOFTWARE_NAME, true);
                    gvm.ShowDialog();
                }
                else
                {
                    string sDetails = string.Format("Write all settings failed, there are {0} incomplete commands.\r\nFor details, please check Operation Log.",dicCommands.Count);
                    GVMessageBox gvm = new GVMessageBox(sDetails, Program.SOFTWARE_NAME, false);
                    gvm.ShowDialog();
                }
            }
        }

        private void TSB_RealAllConfiguration_Click(object sender, EventArgs e)
        {
            // Without an open port nothing is queued; a five-second balloon tip warns the user
            // instead.
            if (spCOM == null || !spCOM.IsOpen)
            {
                NI_Main.BalloonTipText = "Please configure COM Settings first.";
                NI_Main.BalloonTipIcon = ToolTipIcon.Warning;
                NI_Main.ShowBalloonTip(1000 * 5);
                return;
            }

            dicCommands.Clear();
            // Removing before adding keeps the handler attached once, even when the button is
            // clicked again before a batch ends.
            OnExecuteATCommand -= new UpdateATCommand(MainForm_OnReadAllCommand);
            OnExecuteATCommand += new UpdateATCommand(MainForm_OnReadAllCommand);

            string sID = "";

            if (Program.bEnableSlowClockControl)
            {
                //关闭 SlowClock
                sID = ExecuteCmd("AT+ESLP=0", "Close SlowClock", CommandType.SingleCommand, true);
                // An empty ID means nothing was queued, so there is nothing to track.
                if (sID != "")
                {
                    dicCommands.Add(sID, "Close SlowClock");
                }
            }

            sID = ExecuteCmd("AT+CSUB", "Read Version", CommandType.SingleCommand, true);
            if (sID != "")
            {
                dicCommands.Add(sID, "Read Version");
            }
            sID = ExecuteCmd("AT+EGMR=0,7", "Read IMEI", CommandType.SingleCommand, true);
            if (sID != "")
            {
                dicCommands.Add(sID, "Read IMEI");
            }
            sID = ExecuteCmd("AT+MCUCMD=1", "Read Version", CommandType.SingleCommand, true, 700);
            if (sID != "")
            {
                dicCommands.Add(sID, "Read Version");
            }
            sID = ExecuteCmd("AT+QFCT=30", "Read Version", CommandType.SingleCommand, true, 700);
            if (sID != "")
            {
                dicCommands.Add(sID, "Read Version");
            }

            // Each key becomes a password-qualified query; for example key GTFRI with password p
            // gives AT+GTFRI?"p".
            foreach (string sKey in dicCommandList.Keys)
            {
                // GTDAT is left out of the read batch.
                if (sKey == "GTDAT")
                {
                    continue;
                }

                sID = ExecuteCmd(string.Format("AT+{0}?\"{1}\"", sKey,Program.strPassword), "Read " + sKey, CommandType.SingleCommand);
                if (sID != "")
                {
                    dicCommands.Add(sID, sKey);
                }
            }

            // The slow clock is reopened last, after all queries have been queued.
            if (Program.bEnableSlowClockControl)
            {
                //打开 SlowClock
                sID = ExecuteCmd("AT+ESLP=1", "Open SlowClock", CommandType.SingleCommand);
                if (sID != "")
                {
                    dicCommands.Add(sID, "Open SlowClock");
                }
            }

            // The buttons are disabled and counting starts only when at least one command was
            // queued; otherwise the UI stays untouched.
            if (dicCommands.Count > 0)
            {
                TSSB_RealAll.Enabled = false;
                TSSB_ExecuteAll.Enabled = false;
                if (TC_MainLayout.SelectedTab.Text == "GTGEO" || TC_MainLayout.SelectedTab.Text == "GTIOB"
                        || TC_MainLayout.SelectedTab.Text == "GTFFC" || TC_MainLayout.SelectedTab.Text == "GTTMP"
                        || TC_MainLayout.SelectedTab.Text == "GTGEO")
                {
                    btnExecuteCmd.Enabled = false;
                }
                bBATExecuting = true;
                // The total is fixed from the number of tracked IDs, which the handler compares
                // against.
                iTotalExecutiveCommandCounter = dicCommands.Count;
            }
        }
        /// <summary>
        /// Mirrors the write-all handler but sets no GTCFG flag; tracked non-None events are
        /// counted and OK ones are removed.
        /// </summary>
        void MainForm_OnReadAllCommand(ATCommand atc, CommandStatus status)
        {
            if (dicCommands.ContainsKey(atc.ID.ToString()) && status != CommandStatus.None)
            {
                iExecutiveCommandCounter++;
                if (status == CommandStatus.OK)
                {
                    dicCommands.Remove(atc.ID.ToString());
                }
            }
            if (iExecutiveCommandCounter == iTotalExecutiveCommandCounter)
            {
                TSSB_RealAll.Enabled = true;
                TSSB_ExecuteAll.Enabled = true;
                btnExecuteCmd.Enabled = true;

                iExecutiveCommandCounter = 0;

                bBATExecuting = false;
                iTotalExecutiveCommandCounter = 0;
                OnExecuteATCommand -= new UpdateATCommand(MainForm_OnReadAllCommand);
                // Reloads the command text box with dicCommandList's entry for the tab whose title
                // matches a command key, if one exists.
                if (dicCommandList.ContainsKey(TC_MainLayout.SelectedTab.Text))
                {
                    TB_Command.Text = dicCommandList[TC_MainLayout.SelectedTab.Text];
                }
                // An empty dicCommands means every tracked read ended OK; otherwise the leftover
                // count is shown.
                if (dicCommands.Count == 0)
                {
                    GVMessageBox gvm = new GVMessageBox("Read all settings successfully.", Program.SOFTWARE_NAME, true);
                    gvm.ShowDialog();
                }
                else
                {
                    string sDetails = string.Format("Read all settings failed, there are {0} incomplete commands.\r\nFor details, please check Operation Log.", dicCommands.Count);
                    GVMessageBox gvm = new GVMessageBox(sDetails, Program.SOFTWARE_NAME, false);
                    gvm.ShowDialog();

                }
            }
        }
    }
}
