/*
 * Runs batches of AT commands over the serial port for IOB, FFC and GEO settings and tracks when
 * each batch ends. Each Execute…All method first checks that spCOM is open. It then clears the
 * shared dicCommands, subscribes its matching handler to OnExecuteATCommand, queues a fixed set of
 * reads plus one command per non-null list item, and locks the batch buttons. Each handler counts
 * final statuses for commands whose key is in dicCommands and drops those that end OK. When the
 * count reaches iTotalExecutiveCommandCounter, the handler restores the buttons, resets both
 * counters, unsubscribes itself and reports success or how many commands remain.
 */
using System;
using System.Management;

using System.Dynamic;

using System.IO.Ports;
using System.Xml.Serialization;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using BSE.Windows.Forms;

namespace GV300MT
{
	public partial class MainForm : Form
	{
		#region ReadData_IOB Method
		/// <summary>
		/// Completion handler for an IDA batch. Only events whose atc.ID.ToString() is a key in
		/// dicCommands are counted, and WaitingReceived is skipped because it is not a final
		/// status. A command that ends OK is removed, so whatever stays in dicCommands when the
		/// counter reaches the total are the commands that did not end OK.
		/// </summary>
		private void MainForm_OnExecuteGTIDAAllCommand(ATCommand atc, CommandStatus status)
		{
			if(dicCommands.ContainsKey(atc.ID.ToString()))
			{
				if(status != CommandStatus.WaitingReceived)
				{
					iExecutiveCommandCounter += 1;
					
					if(status == CommandStatus.OK)
					{
						dicCommands.Remove(atc.ID.ToString());
					}
				}
			}
			
			// This check runs on every event, including ones for commands outside dicCommands.
			// Example: total 9 and two commands end non-OK; on the ninth counted event the counter
			// equals 9 and two keys remain, so the failure message reports 2 incomplete commands.
			if(iExecutiveCommandCounter == iTotalExecutiveCommandCounter)
			{
				TSSB_ExecuteAll.Enabled = true;
				TSSB_RealAll.Enabled = true;
				btnExecuteCmd.Enabled = true;
				iExecutiveCommandCounter = 0;
				bBATExecuting = false;
				iTotalExecutiveCommandCounter = 0;
				
				// Unsubscribing ends this batch's tracking, so later command events no longer
				// reach this handler until it is subscribed again.
				OnExecuteATCommand -= new UpdateATCommand(MainForm_OnExecuteGTIDAAllCommand);
				if(dicCommands.Count == 0)
				{
					new GVMessageBox("Write all IDA settings successfully.", Program.SOFTWARE_NAME, true).ShowDialog();
				}
				else
				{
					new GVMessageBox(string.Format("Write all IDA settings failed, there are {0} incomplete commands.\r\nFor details, please check Operation Log.", dicCommands.Count), Program.SOFTWARE_NAME, false).ShowDialog();
				}
			}
		}
		/// <summary>
		/// Queues the IOB batch. Commands finish asynchronously, and their results arrive through
		/// MainForm_OnExecuteGTIOBAllCommand.
		/// </summary>
		private void ExecuteGTIOBAll()
		{
			// Returns before touching dicCommands or the handler when the port is missing or
			// closed, so nothing is queued and no state changes.
			if(spCOM == null ||(spCOM!=null && !spCOM.IsOpen))
			{
				NI_Main.BalloonTipText = "Please configure COM Settings first.";
				NI_Main.BalloonTipIcon = ToolTipIcon.Warning;
				NI_Main.ShowBalloonTip(5000);
				return;
			}
			
			// Clears keys left from an earlier batch so the final tally covers only this one.
			dicCommands.Clear();
			// Removing before adding leaves the handler subscribed once even if it was still
			// attached. A second subscription would make each event increment the counter twice.
			OnExecuteATCommand -= new UpdateATCommand(MainForm_OnExecuteGTIOBAllCommand);
			OnExecuteATCommand += new UpdateATCommand(MainForm_OnExecuteGTIOBAllCommand);
			
			string sCommand = "";
			// With slow clock control on, the batch is wrapped by AT+ESLP=0 first and AT+ESLP=1
			// last, adding two commands to the total.
			if (Program.bEnableSlowClockControl)
			{
				sCommand = ExecuteCmd("AT+ESLP=0", "Close SlowClock", CommandType.SingleCommand);
				// The returned string becomes the key the handler compares with atc.ID.ToString().
				// An empty return is left out of the tracked set, so it never counts toward the
				// total.
				if(sCommand != "")
				{
					dicCommands.Add(sCommand, "Close SlowClock");
				}
			}
			sCommand = ExecuteCmd("AT+CSUB", "Read Version", CommandType.SingleCommand);
			if(sCommand != "")
			{
				dicCommands.Add(sCommand, "Read Version");
			}
			sCommand = ExecuteCmd("AT+EGMR=0,7", "Read IMEI", CommandType.SingleCommand);
			if(sCommand != "")
			{
				dicCommands.Add(sCommand, "Read IMEI");
			}
			// These two reads use the ExecuteCmd overload with true and 700 as extra arguments,
			// unlike the two reads above.
			sCommand = ExecuteCmd("AT+MCUCMD=1", "Read Version", CommandType.SingleCommand, true, 700);
			if(sCommand != "")
			{
				dicCommands.Add(sCommand, "Read Version");
			}
			sCommand = ExecuteCmd("AT+QFCT=30", "Read Version", CommandType.SingleCommand, true, 700);
			if(sCommand != "")
			{
				dicCommands.Add(sCommand, "Read Version");
			}
			// Null slots are skipped but i still advances, so labels keep array positions: with
			// only slots 0 and 2 filled, the entries are GTIOB0 and GTIOB2.
			for(int i=0; i<READDATA_GTIOB_ITEM_LIST.Length; i++)
			{
				if(READDATA_GTIOB_ITEM_LIST[i] != null)
				{
					sCommand = ExecuteCmd(READDATA_GTIOB_ITEM_LIST[i].ToString(), "Write GTIOB" + i.ToString("0"), CommandType.SingleCommand);
					if(sCommand != "")
					{
						dicCommands.Add(sCommand, "GTIOB" + i.ToString("0"));
					}
				}
			}
			if (Program.bEnableSlowClockControl)
			{
				sCommand = ExecuteCmd("AT+ESLP=1", "Open SlowClock", CommandType.SingleCommand);
				if(sCommand != "")
				{
					dicCommands.Add(sCommand, "Open SlowClock");
				}
			}
			
			// The buttons are locked and the total is set only when at least one command was
			// queued. iTotalExecutiveCommandCounter is the value each handler compares its counter
			// against.
			if(dicCommands.Count > 0)
			{
				TSSB_RealAll.Enabled = false;
				TSSB_ExecuteAll.Enabled = false;
				btnExecuteCmd.Enabled = false;
				bBATExecuting = true;
				iTotalExecutiveCommandCounter = dicCommands.Count;
			}
		}
		#endregion
		
		#region GTIOB Method
		/// <summary>
		/// Same completion logic as the IDA handler, but for the IOB batch, with its own messages.
		/// </summary>
		private void MainForm_OnExecuteGTIOBAllCommand(ATCommand atc, CommandStatus status)
		{
			if(dicCommands.ContainsKey(atc.ID.ToString()))
			{
				if(status != CommandStatus.WaitingReceived)
				{
					iExecutiveCommandCounter += 1;
					
					if(status == CommandStatus.OK)
					{
						dicCommands.Remove(atc.ID.ToString());
					}
				}
			}
			
			if(iExecutiveCommandCounter == iTotalExecutiveCommandCounter)
			{
				TSSB_ExecuteAll.Enabled = true;
				TSSB_RealAll.Enabled = true;
				btnExecuteCmd.Enabled = true;
				iExecutiveCommandCounter = 0;
				bBATExecuting = false;
				iTotalExecutiveCommandCounter = 0;
				
				// Detaches only the IOB handler, so the next IOB run subscribes it fresh.
				OnExecuteATCommand -= new UpdateATCommand(MainForm_OnExecuteGTIOBAllCommand);
				if(dicCommands.Count == 0)
				{
					new GVMessageBox("Write all IOB settings successfully.", Program.SOFTWARE_NAME, true).ShowDialog();
				}
				else
				{
					new GVMessageBox(string.Format("Write all IOB settings failed, there are {0} incomplete commands.\r\nFor details, please check Operation Log.", dicCommands.Count), Program.SOFTWARE_NAME, false).ShowDialog();
				}
			}
		}
		#endregion
		
		#region ReadData_FFC Method
		/// <summary>
		/// Same sequence as ExecuteGTIOBAll, but it queues READDATA_GTFFC_ITEM_LIST and pairs with
		/// MainForm_OnExecuteGTFFCAllCommand.
		/// </summary>
		private void ExecuteGTFFCAll()
		{
			if(spCOM == null ||(spCOM!=null && !spCOM.IsOpen))
			{
				NI_Main.BalloonTipText = "Please configure COM Settings first.";
				NI_Main.BalloonTipIcon = ToolTipIcon.Warning;
				NI_Main.ShowBalloonTip(5000);
				return;
			}
			
			dicCommands.Clear();
			OnExecuteATCommand -= new UpdateATCommand(MainForm_OnExecuteGTFFCAllCommand);
			OnExecuteATCommand += new UpdateATCommand(MainForm_OnExecuteGTFFCAllCommand);
			
			string sCommand = "";
			if (Program.bEnableSlowClockControl)
			{
				sCommand = ExecuteCmd("AT+ESLP=0", "Close SlowClock", CommandType.SingleCommand);
				if(sCommand != "")
				{
					dicCommands.Add(sCommand, "Close SlowClock");
				}
			}
			sCommand = ExecuteCmd("AT+CSUB", "Read Version", CommandType.SingleCommand);
			if(sCommand != "")
			{
				dicCommands.Add(sCommand, "Read Version");
			}
			sCommand = ExecuteCmd("AT+EGMR=0,7", "Read IMEI", CommandType.SingleCommand);
			if(sCommand != "")
			{
				dicCommands.Add(sCommand, "Read IMEI");
			}
			sCommand = ExecuteCmd("AT+MCUCMD=1", "Read Version", CommandType.SingleCommand, true, 700);
			if(sCommand != "")
			{
				dicCommands.Add(sCommand, "Read Version");
			}
			sCommand = ExecuteCmd("AT+QFCT=30", "Read Version", CommandType.SingleCommand, true, 700);
			if(sCommand != "")
			{
				dicCommands.Add(sCommand, "Read Version");
			}
			for(int i=0; i<READDATA_GTFFC_ITEM_LIST.Length; i++)
			{
				if(READDATA_GTFFC_ITEM_LIST[i] != null)
				{
					// Each label is GTFFC plus the array index, for example GTFFC0 and GTFFC1.
					sCommand = ExecuteCmd(READDATA_GTFFC_ITEM_LIST[i].ToString(), "Write GTFFC" + i.ToString("0"), CommandType.SingleCommand);
					if(sCommand != "")
					{
						dicCommands.Add(sCommand, "GTFFC" + i.ToString("0"));
					}
				}
			}
			if (Program.bEnableSlowClockControl)
			{
				sCommand = ExecuteCmd("AT+ESLP=1", "Open SlowClock", CommandType.SingleCommand);
				if(sCommand != "")
				{
					dicCommands.Add(sCommand, "Open SlowClock");
				}
			}
			
			if(dicCommands.Count > 0)
			{
				TSSB_RealAll.Enabled = false;
				TSSB_ExecuteAll.Enabled = false;
				btnExecuteCmd.Enabled = false;
				bBATExecuting = true;
				iTotalExecutiveCommandCounter = dicCommands.Count;
			}
		}
		#endregion
		
		#region GTFFC Method
		/// <summary>
		/// Finishes an FFC batch the same way as the IOB handler: commands not removed by an OK
		/// status stay in dicCommands, and their number appears in the failure message.
		/// </summary>
		private void MainForm_OnExecuteGTFFCAllCommand(ATCommand atc, CommandStatus status)
		{
			if(dicCommands.ContainsKey(atc.ID.ToString()))
			{
				if(status != CommandStatus.WaitingReceived)
				{
					iExecutiveCommandCounter += 1;
					
					if(status == CommandStatus.OK)
					{
						dicCommands.Remove(atc.ID.ToString());
					}
				}
			}
			
			if(iExecutiveCommandCounter == iTotalExecutiveCommandCounter)
			{
				TSSB_ExecuteAll.Enabled = true;
				TSSB_RealAll.Enabled = true;
				btnExecuteCmd.Enabled = true;
				iExecutiveCommandCounter = 0;
				bBATExecuting = false;
				iTotalExecutiveCommandCounter = 0;
				
				OnExecuteATCommand -= new UpdateATCommand(MainForm_OnExecuteGTFFCAllCommand);
				if(dicCommands.Count == 0)
				{
					new GVMessageBox("Write all FFC settings successfully.", Program.SOFTWARE_NAME, true).ShowDialog();
				}
				else
				{
					new GVMessageBox(string.Format("Write all FFC settings failed, there are {0} incomplete commands.\r\nFor details, please check Operation Log.", dicCommands.Count), Program.SOFTWARE_NAME, false).ShowDialog();
				}
			}
		}
		#endregion
		
		#region GTGEO Method
		/// <summary>
		/// Same sequence as the IOB and FFC methods, over READDATA_GTGEO_ITEM_LIST, with
		/// MainForm_OnExecuteGTGEOAllCommand as its handler.
		/// </summary>
		private void ExecuteGTGEOAll()
		{
			if(spCOM == null ||(spCOM!=null && !spCOM.IsOpen))
			{
				NI_Main.BalloonTipText = "Please configure COM Settings first.";
				NI_Main.BalloonTipIcon = ToolTipIcon.Warning;
				NI_Main.ShowBalloonTip(5000);
				return;
			}
			
			dicCommands.Clear();
			OnExecuteATCommand -= new UpdateATCommand(MainForm_OnExecuteGTGEOAllCommand);
			OnExecuteATCommand += new UpdateATCommand(MainForm_OnExecuteGTGEOAllCommand);
			
			string sCommand = "";
			if (Program.bEnableSlowClockControl)
			{
				sCommand = ExecuteCmd("AT+ESLP=0", "Close SlowClock", CommandType.SingleCommand);
				if(sCommand != "")
				{
					dicCommands.Add(sCommand, "Close SlowClock");
				}
			}
			sCommand = ExecuteCmd("AT+CSUB", "Read Version", CommandType.SingleCommand);
			if(sCommand != "")
			{
				dicCommands.Add(sCommand, "Read Version");
			}
			sCommand = ExecuteCmd("AT+EGMR=0,7", "Read IMEI", CommandType.SingleCommand);
			if(sCommand != "")
			{
				dicCommands.Add(sCommand, "Read IMEI");
			}
			sCommand = ExecuteCmd("AT+MCUCMD=1", "Read Version", CommandType.SingleCommand, true, 700);
			if(sCommand != "")
			{
				dicCommands.Add(sCommand, "Read Version");
			}
			sCommand = ExecuteCmd("AT+QFCT=30", "Read Version", CommandType.SingleCommand, true, 700);
			if(sCommand != "")
			{
				dicCommands.Add(sCommand, "Read Version");
			}
			for(int i=0; i<READDATA_GTGEO_ITEM_LIST.Length; i++)
			{
				if(READDATA_GTGEO_ITEM_LIST[i] != null)
				{
					// Unlike the IOB and FFC loops, each GEO item goes through the ExecuteCmd
					// overload that takes 700 as its fourth argument and no boolean.
					sCommand = ExecuteCmd(READDATA_GTGEO_ITEM_LIST[i].ToString(), "Write GTGEO" + i.ToString("0"), CommandType.SingleCommand, 700);
					if(sCommand != "")
					{
						dicCommands.Add(sCommand, "GTGEO" + i.ToString("0"));
					}
				}
			}
			if (Program.bEnableSlowClockControl)
			{
				sCommand = ExecuteCmd("AT+ESLP=1", "Open SlowClock", CommandType.SingleCommand);
				if(sCommand != "")
				{
					dicCommands.Add(sCommand, "Open SlowClock");
				}
			}
			
			// Example: slow clock control on and three non-null GEO items give 2 + 4 + 3 = 9
			// commands, so the handler waits for 9 counted events.
			if(dicCommands.Count > 0)
			{
				TSSB_RealAll.Enabled = false;
				TSSB_ExecuteAll.Enabled = false;
				btnExecuteCmd.Enabled = false;
				bBATExecuting = true;
				iTotalExecutiveCommandCounter = dicCommands.Count;
			}
		}
		/// <summary>
		/// Completion handler for the GEO batch. Once its counter of final statuses reaches the
		/// total, it re-enables the buttons and unsubscribes itself.
		/// </summary>
		private void MainForm_OnExecuteGTGEOAllCommand(ATCommand atc, CommandStatus status)
		{
			if(dicCommands.ContainsKey(atc.ID.ToString()))
			{
				if(status != CommandStatus.WaitingReceived)
				{
					iExecutiveCommandCounter += 1;
					
					if(status == CommandStatus.OK)
					{
						dicCommands.Remove(atc.ID.ToString());
					}
				}
			}
			
			if(iExecutiveCommandCounter == iTotalExecutiveCommandCounter)
			{
				TSSB_ExecuteAll.Enabled = true;
				TSSB_RealAll.Enabled = true;
				btnExecuteCmd.Enabled = true;
				iExecutiveCommandCounter = 0;
				bBATExecuting = false;
				iTotalExecutiveCommandCounter = 0;
				
				OnExecuteATCommand -= new UpdateATCommand(MainForm_OnExecuteGTGEOAllCommand);
				if(dicCommands.Count == 0)
				{
					new GVMessageBox("Write all GEO settings successfully.", Program.SOFTWARE_NAME, true).ShowDialog();
				}
				else
				{
					// The number shown is the count of keys still in dicCommands, that is, tracked
					// commands of this batch that were never removed by an OK status.
					new GVMessageBox(string.Format("Write all GEO settings failed, there are {0} incomplete commands.\r\nFor details, please check Operation Log.", dicCommands.Count), Program.SOFTWARE_NAME, false).ShowDialog();
				}
			}
		}
		#endregion
	}
}
