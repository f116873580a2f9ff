/*
 * Interprets edits made in the form's command input controls and keeps related controls
 * consistent, then refreshes the command preview. The EventArgs overload of
 * CommandInput_TextChanged is shared by many controls and finds the sender with one long else-if
 * chain. A matching branch may raise a small nonzero interval to a floor, copy a QSS field onto
 * its SRI or BSI twin, or resize and show parts of a group box. Whichever branch runs, or none,
 * control then reaches a single UpdateCommandBox call with the selected tab's text. The
 * ItemCheckEventArgs overload does the same for checked list boxes, and two further handlers keep
 * the GTPEO start and end indexes ordered.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Management;
using System.Timers;
using System.Windows.Forms;

namespace GV300MT
{
	public partial class MainForm : Form, IDisposable
	{
		#region SetLinkageEvents
		/// <summary>
		/// Each branch compares the sender by reference, and only the first match runs. Every path,
		/// including a sender that matches nothing, falls through to the UpdateCommandBox call at
		/// the end, so the preview follows any edit.
		/// </summary>
		private void CommandInput_TextChanged(object sender, EventArgs e)
		{
			if (sender.Equals(this.NUD_HeartbeatInterval_GB_GTQSS_OtherSetting))
			{
				// Only values strictly between 0 and 5 are raised. For example 3 becomes 5, while
				// 0 and anything from 5 upward are kept. Zero therefore stays a valid setting.
				if (this.NUD_HeartbeatInterval_GB_GTQSS_OtherSetting.Value > 0M && this.NUD_HeartbeatInterval_GB_GTQSS_OtherSetting.Value < 5M)
				{
					this.NUD_HeartbeatInterval_GB_GTQSS_OtherSetting.Value = 5M;
				}
				// The copy runs after the floor is applied, so the SRI heartbeat box gets the
				// raised value. For example, 3 typed into QSS shows as 5 in both boxes.
				this.NUD_HeartbeatInterval_GB_GTSRI_OtherSetting.Value = this.NUD_HeartbeatInterval_GB_GTQSS_OtherSetting.Value;
			}
			else if (sender.Equals(this.NUD_FRIIGFReportInterval_GB_GTFFC_FRISettings))
			{
				// Same rule as the heartbeat: 1 to 4 becomes 5, and 0 is kept.
				if (this.NUD_FRIIGFReportInterval_GB_GTFFC_FRISettings.Value > 0M && this.NUD_FRIIGFReportInterval_GB_GTFFC_FRISettings.Value < 5M)
				{
					this.NUD_FRIIGFReportInterval_GB_GTFFC_FRISettings.Value = 5M;
				}
			}
			else if (sender.Equals(this.NUD_IGFReportInterval_GB_GTFRI_OtherSetting))
			{
				if (this.NUD_IGFReportInterval_GB_GTFRI_OtherSetting.Value > 0M && this.NUD_IGFReportInterval_GB_GTFRI_OtherSetting.Value < 5M)
				{
					this.NUD_IGFReportInterval_GB_GTFRI_OtherSetting.Value = 5M;
				}
			}
			else if (sender.Equals(this.NUD_GSMInterval_GB_GTDOG_OtherSettings))
			{
				// The GSM and PDP intervals each get the same floor of 5 on their own. One value
				// never affects the other.
				if (this.NUD_GSMInterval_GB_GTDOG_OtherSettings.Value > 0M && this.NUD_GSMInterval_GB_GTDOG_OtherSettings.Value < 5M)
				{
					this.NUD_GSMInterval_GB_GTDOG_OtherSettings.Value = 5M;
				}
			}
			else if (sender.Equals(this.NUD_PDPInterval_GB_GTDOG_OtherSettings))
			{
				if (this.NUD_PDPInterval_GB_GTDOG_OtherSettings.Value > 0M && this.NUD_PDPInterval_GB_GTDOG_OtherSettings.Value < 5M)
				{
					this.NUD_PDPInterval_GB_GTDOG_OtherSettings.Value = 5M;
				}
			}
			else if (sender.Equals(this.NUD_HeartbeatInterval_GB_GTSRI_OtherSetting))
			{
				// A direct edit to the SRI heartbeat is also floored at 5. Unlike the QSS box, it
				// is not copied back, so the mirroring only goes one way.
				if (this.NUD_HeartbeatInterval_GB_GTSRI_OtherSetting.Value > 0M && this.NUD_HeartbeatInterval_GB_GTSRI_OtherSetting.Value < 5M)
				{
					this.NUD_HeartbeatInterval_GB_GTSRI_OtherSetting.Value = 5M;
				}
			}
			else if (sender.Equals(this.NUD_CheckInterval_GB_GTGEO_GeoFenceSetting))
			{
				if (this.NUD_CheckInterval_GB_GTGEO_GeoFenceSetting.Value > 0M && this.NUD_CheckInterval_GB_GTGEO_GeoFenceSetting.Value < 5M)
				{
					this.NUD_CheckInterval_GB_GTGEO_GeoFenceSetting.Value = 5M;
				}
			}
			else if (sender.Equals(this.NUD_CANReportInterval_GB_GTCAN_MainSetting))
			{
				if (this.NUD_CANReportInterval_GB_GTCAN_MainSetting.Value > 0M && this.NUD_CANReportInterval_GB_GTCAN_MainSetting.Value < 5M)
				{
					this.NUD_CANReportInterval_GB_GTCAN_MainSetting.Value = 5M;
				}
			}
			else if (sender.Equals(this.NUD_CANReportIntervalIGF_GB_GTCAN_MainSetting))
			{
				if (this.NUD_CANReportIntervalIGF_GB_GTCAN_MainSetting.Value > 0M && this.NUD_CANReportIntervalIGF_GB_GTCAN_MainSetting.Value < 5M)
				{
					this.NUD_CANReportIntervalIGF_GB_GTCAN_MainSetting.Value = 5M;
				}
			}
			else if (sender.Equals(this.CB_ReportMode_GB_GTQSS_BasicSetting))
			{
				// The report mode index selects the layout. Index 3 and index 4 each set their own
				// tooltip text and grow the group to 127. Any other index, including -1 for no
				// selection, shrinks the group to 69.
				int reportMode = this.CB_ReportMode_GB_GTQSS_BasicSetting.SelectedIndex;
				if (reportMode != 3)
				{
					if (reportMode != 4)
					{
						// Only the height changes here. The tooltip label keeps whatever text it
						// had last.
						this.GB_GTQSS_BasicSetting.Height = 69;
					}
					else
					{
						this.LB_ToolTip_GB_GTQSS_BasicSetting.Text = "It is suggest to enable SACK in UDP mode. If there are enable, the backend server should respond SACK reports to unit.";
						this.GB_GTQSS_BasicSetting.Height = 127;
					}
				}
				else
				{
					this.LB_ToolTip_GB_GTQSS_BasicSetting.Text = "It is suggest to set heartbeat interval in TCP long-connection mode. And the backend server should respond heartbeat data(+SACK:GTHBD) to unit.";
					this.GB_GTQSS_BasicSetting.Height = 127;
				}
				// The SRI combo is given the same index after the layout is set. The layout of the
				// SRI group is handled by the separate SRI branch below, not here.
				this.CB_ReportMode_GB_GTSRI_BasicSetting.SelectedIndex = this.CB_ReportMode_GB_GTQSS_BasicSetting.SelectedIndex;
			}
			else if (sender.Equals(this.CB_ReportMode_GB_GTSRI_BasicSetting))
			{
				// Uses the same 3 / 4 / other layout rule as the QSS combo, but nothing is copied
				// back to QSS.
				switch (this.CB_ReportMode_GB_GTSRI_BasicSetting.SelectedIndex)
				{
					case 3:
						this.LB_ToolTip_GB_GTSRI_BasicSetting.Text = "It is suggest to set heartbeat interval in TCP long-connection mode. And the backend server should respond heartbeat data(+SACK:GTHBD) to unit.";
						this.GB_GTSRI_BasicSetting.Height = 127;
						break;
					case 4:
						this.LB_ToolTip_GB_GTSRI_BasicSetting.Text = "It is suggest to enable SACK in UDP mode. If there are enable, the backend server should respond SACK reports to unit.";
						this.GB_GTSRI_BasicSetting.Height = 127;
						break;
					default:
						this.GB_GTSRI_BasicSetting.Height = 69;
						break;
				}
			}
			else if (sender.Equals(this.NUD_TimeoutAfterIgnitionOff_GB_GTIDA_MainSettings))
			{
				// The floor here is 15 rather than 5. For example 10 becomes 15, and 0 is kept.
				if (this.NUD_TimeoutAfterIgnitionOff_GB_GTIDA_MainSettings.Value > 0M && this.NUD_TimeoutAfterIgnitionOff_GB_GTIDA_MainSettings.Value < 15M)
				{
					this.NUD_TimeoutAfterIgnitionOff_GB_GTIDA_MainSettings.Value = 15M;
				}
			}
			else if (sender.Equals(this.TB_APN_GB_GTQSS_GPRSSetting))
			{
				// APN name, user name and password are copied from QSS to BSI one field at a time.
				// Edits made on the BSI side are not copied back.
				this.TB_APN_GB_GTBSI_GPRSSetting.Text = this.TB_APN_GB_GTQSS_GPRSSetting.Text;
			}
			else if (sender.Equals(this.TB_APNUserName_GB_GTQSS_GPRSSetting))
			{
				this.TB_APNUserName_GB_GTBSI_GPRSSetting.Text = this.TB_APNUserName_GB_GTQSS_GPRSSetting.Text;
			}
			else if (sender.Equals(this.TB_APNPassword_GB_GTQSS_GPRSSetting))
			{
				this.TB_APNPassword_GB_GTBSI_GPRSSetting.Text = this.TB_APNPassword_GB_GTQSS_GPRSSetting.Text;
			}
			else if (sender.Equals(this.CB_BufferMode_GB_GTQSS_OtherSetting))
			{
				// This and the following branches copy buffer mode, server addresses and ports,
				// SMS gateway and SACK setting from QSS to the matching SRI control.
				this.CB_BufferMode_GB_GTSRI_OtherSetting.SelectedIndex = this.CB_BufferMode_GB_GTQSS_OtherSetting.SelectedIndex;
			}
			else if (sender.Equals(this.TB_MainServerIP_GB_GTQSS_BackendServerSetting))
			{
				this.TB_MainServerIP_GB_GTSRI_BackendServerSetting.Text = this.TB_MainServerIP_GB_GTQSS_BackendServerSetting.Text;
			}
			else if (sender.Equals(this.NUD_MainServerPort_GB_GTQSS_BackendServerSetting))
			{
				this.NUD_MainServerPort_GB_GTSRI_BackendServerSetting.Value = this.NUD_MainServerPort_GB_GTQSS_BackendServerSetting.Value;
			}
			else if (sender.Equals(this.IPC_BackupServerIP_GB_GTQSS_BackendServerSetting))
			{
				this.IPC_BackupServerIP_GB_GTSRI_BackendServerSetting.Text = this.IPC_BackupServerIP_GB_GTQSS_BackendServerSetting.Text;
			}
			else if (sender.Equals(this.NUD_BackupServerPort_GB_GTQSS_BackendServerSetting))
			{
				this.NUD_BackupServerPort_GB_GTSRI_BackendServerSetting.Value = this.NUD_BackupServerPort_GB_GTQSS_BackendServerSetting.Value;
			}
			else if (sender.Equals(this.TB_SMSGateway_GB_GTQSS_OtherSetting))
			{
				this.TB_SMSGateway_GB_GTSRI_OtherSetting.Text = this.TB_SMSGateway_GB_GTQSS_OtherSetting.Text;
			}
			else if (sender.Equals(this.CB_SACKEnable_GB_GTQSS_OtherSetting))
			{
				this.CB_SACKEnable_GB_GTSRI_OtherSetting.SelectedIndex = this.CB_SACKEnable_GB_GTQSS_OtherSetting.SelectedIndex;
			}
			else if (sender.Equals(this.CB_Mode_GB_GTJBS_MainSettings))
			{
				// Index 2 hides the whole main settings group, and every other index shows it
				// again.
				if (this.CB_Mode_GB_GTJBS_MainSettings.SelectedIndex == 2)
				{
					this.GB_GTJBS_MainSettings.Visible = false;
				}
				else
				{
					this.GB_GTJBS_MainSettings.Visible = true;
				}
			}
			else if (sender.Equals(this.CB_Mode_GB_GTPDS_MainSettings))
			{
				// Indexes 0 and 1, and -1 when nothing is selected, show the mask group. Index 2
				// and above hide it.
				if (this.CB_Mode_GB_GTPDS_MainSettings.SelectedIndex <= 1)
				{
					this.GB_GTPSD_MaskSettings.Visible = true;
				}
				else
				{
					this.GB_GTPSD_MaskSettings.Visible = false;
				}
			}
			else if (sender.Equals(this.CB_SubCommand_GB_GTRTO_BasicSetting))
			{
				// Any subcommand other than 2 and 4 clears the single-command text and disables
				// the mask controls. Every mask item is unchecked, so no mask left over from an
				// earlier choice stays selected.
				if (this.CB_SubCommand_GB_GTRTO_BasicSetting.SelectedIndex != 2 && this.CB_SubCommand_GB_GTRTO_BasicSetting.SelectedIndex != 4)
				{
					this.CB_SingleATcommand_GB_GTRTO_BasicSetting.Text = null;
					this.CB_MaskChoice_BaseChoice.Enabled = false;
					this.CB_SingleATcommand_GB_GTRTO_BasicSetting.Enabled = false;
					for (int i = 0; i < this.CLB_Mask_GTRTO_MaskSettings.Items.Count; i++)
					{
						this.CLB_Mask_GTRTO_MaskSettings.SetItemCheckState(i, CheckState.Unchecked);
					}
					this.CLB_Mask_GTRTO_MaskSettings.Enabled = false;
					this.CB_CheckAll_GTRTO_MaskSettings.Enabled = false;
				}
				// Index 2 enables the mask choice, the single-command box, the mask list and
				// check-all. It then fills the box with 43 command names.
				if (this.CB_SubCommand_GB_GTRTO_BasicSetting.SelectedIndex == 2)
				{
					this.CB_MaskChoice_BaseChoice.Enabled = true;
					this.CB_SingleATcommand_GB_GTRTO_BasicSetting.Enabled = true;
					this.CLB_Mask_GTRTO_MaskSettings.Enabled = true;
					this.CB_CheckAll_GTRTO_MaskSettings.Enabled = true;
					// Clearing first means picking the same subcommand again replaces the list
					// instead of adding a second copy of each name.
					this.CB_SingleATcommand_GB_GTRTO_BasicSetting.Items.Clear();
					this.CB_SingleATcommand_GB_GTRTO_BasicSetting.Items.AddRange(new object[]
					{
						"BSI",
						"SRI",
						"CFG",
						"TOW",
						"EPS",
						"DIS",
						"OUT",
						"IOB",
						"TMZ",
						"FRI",
						"GEO",
						"SPD",
						"SOS",
						"MON",
						"PIN",
						"OWH",
						"DOG",
						"AIS",
						"IDL",
						"HMC",
						"HBM",
						"URT",
						"JDC",
						"WLT",
						"HRM",
						"CRA",
						"FFC",
						"JBS",
						"SSR",
						"EFS",
						"IDA",
						"ACD",
						"PDS",
						"BZA",
						"SPA",
						"MUT",
						"UDT",
						"TMP",
						"FSC",
						"RMD",
						"PEO",
						"CMS",
						"CAN"
					});
				}
				// Index 4 uses a 39-name list: it adds BUF and drops BSI, SRI, CFG, TMZ and PIN
				// from the index-2 list. It also pins the mask choice to 0 and widens the warning
				// panel to fit a longer warning.
				if (this.CB_SubCommand_GB_GTRTO_BasicSetting.SelectedIndex == 4)
				{
					this.CB_SingleATcommand_GB_GTRTO_BasicSetting.Items.Clear();
					this.CB_SingleATcommand_GB_GTRTO_BasicSetting.Items.AddRange(new object[]
					{
						"BUF",
						"TOW",
						"EPS",
						"DIS",
						"OUT",
						"IOB",
						"FRI",
						"GEO",
						"SPD",
						"SOS",
						"MON",
						"OWH",
						"DOG",
						"AIS",
						"IDL",
						"HMC",
						"HBM",
						"URT",
						"JDC",
						"WLT",
						"HRM",
						"CRA",
						"FFC",
						"JBS",
						"SSR",
						"EFS",
						"IDA",
						"ACD",
						"PDS",
						"BZA",
						"SPA",
						"MUT",
						"UDT",
						"TMP",
						"FSC",
						"RMD",
						"PEO",
						"CMS",
						"CAN"
					});
					this.CB_MaskChoice_BaseChoice.Enabled = false;
					// Pinning the mask choice to 0 and disabling it keeps index 4 on the
					// single-command layout. The user cannot switch it to the mask list.
					this.CB_MaskChoice_BaseChoice.SelectedIndex = 0;
					this.CB_SingleATcommand_GB_GTRTO_BasicSetting.Enabled = true;
					this.CLB_Mask_GTRTO_MaskSettings.Enabled = true;
					this.CB_CheckAll_GTRTO_MaskSettings.Enabled = true;
					this.PL_WaringPanel_GB_GTRTO_BasicSetting.Size = new Size(486, 27);
					this.LB_Waring_GB_GTRTO_BasicSetting.Text = "You need clearing this text,if you want to reset all parameters to factory setting.";
				}
				else
				{
					// This branch applies to every index other than 4, including 2 and the
					// disabled ones. It restores the narrower panel and the shorter warning.
					this.PL_WaringPanel_GB_GTRTO_BasicSetting.Size = new Size(394, 27);
					this.LB_Waring_GB_GTRTO_BasicSetting.Text = "You need clearing this text,if you want to get the all configuration.";
				}
			}
			else if (sender.Equals(this.CB_MaskChoice_BaseChoice))
			{
				// Index 0 shows the single-command label, box and warning panel at height 141 and
				// hides the mask list. Any other index swaps them and grows the group to 275 to
				// make room for the list and check-all.
				if (this.CB_MaskChoice_BaseChoice.SelectedIndex == 0)
				{
					this.LB_SingleATcommand_GB_GTRTO_BasicSetting.Visible = true;
					this.CB_SingleATcommand_GB_GTRTO_BasicSetting.Visible = true;
					this.PL_WaringPanel_GB_GTRTO_BasicSetting.Visible = true;
					this.GB_GTRTO_BasicSetting.Height = 141;
					this.CB_CheckAll_GTRTO_MaskSettings.Visible = false;
					this.label482.Visible = false;
					this.CLB_Mask_GTRTO_MaskSettings.Visible = false;
				}
				else
				{
					this.LB_SingleATcommand_GB_GTRTO_BasicSetting.Visible = false;
					this.CB_SingleATcommand_GB_GTRTO_BasicSetting.Visible = false;
					this.PL_WaringPanel_GB_GTRTO_BasicSetting.Visible = false;
					this.GB_GTRTO_BasicSetting.Height = 275;
					this.CB_CheckAll_GTRTO_MaskSettings.Visible = true;
					this.label482.Visible = true;
					this.CLB_Mask_GTRTO_MaskSettings.Visible = true;
				}
			}
			else if (sender.Equals(this.CB_Mode_GB_GTMUT_MainSettings))
			{
				// Modes 2 and 3 each show the warning panel with their own text, and every other
				// mode hides it. The label text is not cleared when the panel is hidden.
				if (this.CB_Mode_GB_GTMUT_MainSettings.SelectedIndex == 2)
				{
					this.panel90.Visible = true;
					this.LB_WorkingMode_Ex_GB_GTMUT_MainSettings.Text = "Please attention: If the serial port is set as AC200, the device cannot be configured by the serial port any more!";
				}
				else
				{
					if (this.CB_Mode_GB_GTMUT_MainSettings.SelectedIndex == 3)
					{
						this.panel90.Visible = true;
						this.LB_WorkingMode_Ex_GB_GTMUT_MainSettings.Text = "Please attention: In this mode, the baudrate must be set to 9600";
					}
					else
					{
						this.panel90.Visible = false;
					}
				}
			}
			else if (sender.Equals(this.NUD_EndIndex_GB_GTIDA_MainSettings))
			{
				// The start index's maximum follows the end index, so start cannot be set above
				// end. Lowering end below the current start also pulls start down, because a
				// NumericUpDown clamps its Value when Maximum drops beneath it.
				this.NUD_StartIndex_GB_GTIDA_MainSettings.Maximum = this.NUD_EndIndex_GB_GTIDA_MainSettings.Value;
			}
			else if (sender.Equals(this.NUD_TemperatureTimer_GB_GTACD_MainSettings))
			{
				// Floor of 10: for example 4 becomes 10, and 0 is kept.
				if (this.NUD_TemperatureTimer_GB_GTACD_MainSettings.Value > 0M && this.NUD_TemperatureTimer_GB_GTACD_MainSettings.Value < 10M)
				{
					this.NUD_TemperatureTimer_GB_GTACD_MainSettings.Value = 10M;
				}
			}
			else if (sender.Equals(this.NUD_IgnSendInterval_GTUDT_MainSetting))
			{
				if (this.NUD_IgnSendInterval_GTUDT_MainSetting.Value > 0M && this.NUD_IgnSendInterval_GTUDT_MainSetting.Value < 5M)
				{
					this.NUD_IgnSendInterval_GTUDT_MainSetting.Value = 5M;
				}
			}
			else if (sender.Equals(this.NUD_CheckInterval_GB_GTPEO_GeoFenceSetting))
			{
				if (this.NUD_CheckInterval_GB_GTPEO_GeoFenceSetting.Value > 0M && this.NUD_CheckInterval_GB_GTPEO_GeoFenceSetting.Value < 5M)
				{
					this.NUD_CheckInterval_GB_GTPEO_GeoFenceSetting.Value = 5M;
				}
			}
			else if (sender.Equals(this.NUD_NumberOfNode_GB_GTFSC_MainSettings))
			{
				// The node count floor is 2, so 1 becomes 2 and 0 is kept. The loop indexes all
				// three lists by the same j, so the value and percent lists must be at least as
				// long as the group box list.
				if (this.NUD_NumberOfNode_GB_GTFSC_MainSettings.Value > 0M && this.NUD_NumberOfNode_GB_GTFSC_MainSettings.Value < 2M)
				{
					this.NUD_NumberOfNode_GB_GTFSC_MainSettings.Value = 2M;
				}
				for (int j = 0; j < this.GTFSC_GROUPBOX_LIST.Length; j++)
				{
					// For example, with a node count of 3, entries 0 to 2 are shown. Entries 3
					// onward are hidden and their value and percent are set to 0, so hidden nodes
					// carry no stale numbers. A count of 0 hides and zeroes every entry.
					if (j < NUD_NumberOfNode_GB_GTFSC_MainSettings.Value)
					{
						GTFSC_GROUPBOX_LIST[j].Visible = true;
					}
					else
					{
						GTFSC_GROUPBOX_LIST[j].Visible = false;
						GTFSC_VALUE_LIST[j].Value = 0M;
						GTFSC_PERCENT_LIST[j].Value = 0M;
					}
				}
			}
			else if (sender.Equals(this.NUD_Endindex_GB_GTPEO_GeoFenceSetting))
			{
				// End index floor of 3: 1 or 2 becomes 3, and 0 is kept.
				if (this.NUD_Endindex_GB_GTPEO_GeoFenceSetting.Value > 0M && this.NUD_Endindex_GB_GTPEO_GeoFenceSetting.Value < 3M)
				{
					this.NUD_Endindex_GB_GTPEO_GeoFenceSetting.Value = 3M;
				}
			}
			// A point box at zero rebuilds the preview on each change too. Removing the handler
			// first keeps it attached once, however often the box is left at zero.
			else if (sender.Equals(this.NUD_Latitude1_GB_GTPEO_GeoFenceSetting))
			{
				// The zero test compares the displayed text, not Value. It matches an empty box or
				// exactly the six-decimal form "0.000000".
				if (NUD_Latitude1_GB_GTPEO_GeoFenceSetting.Text == "" || NUD_Latitude1_GB_GTPEO_GeoFenceSetting.Text == "0.000000")
				{
					this.NUD_Latitude1_GB_GTPEO_GeoFenceSetting.ValueChanged -= CommandInput_TextChanged;
					this.NUD_Latitude1_GB_GTPEO_GeoFenceSetting.ValueChanged += CommandInput_TextChanged;
				}
			}
			else if (sender.Equals(this.NUD_Latitude2_GB_GTPEO_GeoFenceSetting))
			{
				if (NUD_Latitude2_GB_GTPEO_GeoFenceSetting.Text == "" || NUD_Latitude2_GB_GTPEO_GeoFenceSetting.Text == "0.000000")
				{
					this.NUD_Latitude2_GB_GTPEO_GeoFenceSetting.ValueChanged -= CommandInput_TextChanged;
					this.NUD_Latitude2_GB_GTPEO_GeoFenceSetting.ValueChanged += CommandInput_TextChanged;
				}
			}
			else if (sender.Equals(this.NUD_Latitude3_GB_GTPEO_GeoFenceSetting))
			{
				if (NUD_Latitude3_GB_GTPEO_GeoFenceSetting.Text == "" || NUD_Latitude3_GB_GTPEO_GeoFenceSetting.Text == "0.000000")
				{
					this.NUD_Latitude3_GB_GTPEO_GeoFenceSetting.ValueChanged -= CommandInput_TextChanged;
					this.NUD_Latitude3_GB_GTPEO_GeoFenceSetting.ValueChanged += CommandInput_TextChanged;
				}
			}
			else if (sender.Equals(this.NUD_Latitude4_GB_GTPEO_GeoFenceSetting))
			{
				if (NUD_Latitude4_GB_GTPEO_GeoFenceSetting.Text == "" || NUD_Latitude4_GB_GTPEO_GeoFenceSetting.Text == "0.000000")
				{
					this.NUD_Latitude4_GB_GTPEO_GeoFenceSetting.ValueChanged -= CommandInput_TextChanged;
					this.NUD_Latitude4_GB_GTPEO_GeoFenceSetting.ValueChanged += CommandInput_TextChanged;
				}
			}
			else if (sender.Equals(this.NUD_Latitude5_GB_GTPEO_GeoFenceSetting))
			{
				if (NUD_Latitude5_GB_GTPEO_GeoFenceSetting.Text == "" || NUD_Latitude5_GB_GTPEO_GeoFenceSetting.Text == "0.000000")
				{
					this.NUD_Latitude5_GB_GTPEO_GeoFenceSetting.ValueChanged -= CommandInput_TextChanged;
					this.NUD_Latitude5_GB_GTPEO_GeoFenceSetting.ValueChanged += CommandInput_TextChanged;
				}
			}
			else if (sender.Equals(this.NUD_Latitude6_GB_GTPEO_GeoFenceSetting))
			{
				if (NUD_Latitude6_GB_GTPEO_GeoFenceSetting.Text == "" || NUD_Latitude6_GB_GTPEO_GeoFenceSetting.Text == "0.000000")
				{
					this.NUD_Latitude6_GB_GTPEO_GeoFenceSetting.ValueChanged -= CommandInput_TextChanged;
					this.NUD_Latitude6_GB_GTPEO_GeoFenceSetting.ValueChanged += CommandInput_TextChanged;
				}
			}
			else if (sender.Equals(this.NUD_Latitude7_GB_GTPEO_GeoFenceSetting))
			{
				if (NUD_Latitude7_GB_GTPEO_GeoFenceSetting.Text == "" || NUD_Latitude7_GB_GTPEO_GeoFenceSetting.Text == "0.000000")
				{
					this.NUD_Latitude7_GB_GTPEO_GeoFenceSetting.ValueChanged -= CommandInput_TextChanged;
					this.NUD_Latitude7_GB_GTPEO_GeoFenceSetting.ValueChanged += CommandInput_TextChanged;
				}
			}
			else if (sender.Equals(this.NUD_Latitude8_GB_GTPEO_GeoFenceSetting))
			{
				if (NUD_Latitude8_GB_GTPEO_GeoFenceSetting.Text == "" || NUD_Latitude8_GB_GTPEO_GeoFenceSetting.Text == "0.000000")
				{
					this.NUD_Latitude8_GB_GTPEO_GeoFenceSetting.ValueChanged -= CommandInput_TextChanged;
					this.NUD_Latitude8_GB_GTPEO_GeoFenceSetting.ValueChanged += CommandInput_TextChanged;
				}
			}
			else if (sender.Equals(this.NUD_Latitude9_GB_GTPEO_GeoFenceSetting))
			{
				if (NUD_Latitude9_GB_GTPEO_GeoFenceSetting.Text == "" || NUD_Latitude9_GB_GTPEO_GeoFenceSetting.Text == "0.000000")
				{
					this.NUD_Latitude9_GB_GTPEO_GeoFenceSetting.ValueChanged -= CommandInput_TextChanged;
					this.NUD_Latitude9_GB_GTPEO_GeoFenceSetting.ValueChanged += CommandInput_TextChanged;
				}
			}
			else if (sender.Equals(this.NUD_Latitude10_GB_GTPEO_GeoFenceSetting))
			{
				if (NUD_Latitude10_GB_GTPEO_GeoFenceSetting.Text == "" || NUD_Latitude10_GB_GTPEO_GeoFenceSetting.Text == "0.000000")
				{
					this.NUD_Latitude10_GB_GTPEO_GeoFenceSetting.ValueChanged -= CommandInput_TextChanged;
					this.NUD_Latitude10_GB_GTPEO_GeoFenceSetting.ValueChanged += CommandInput_TextChanged;
				}
			}
			else if (sender.Equals(this.NUD_Longitude1_GB_GTPEO_GeoFenceSetting))
			{
				if (NUD_Longitude1_GB_GTPEO_GeoFenceSetting.Text == "" || NUD_Longitude1_GB_GTPEO_GeoFenceSetting.Text == "0.000000")
				{
					this.NUD_Longitude1_GB_GTPEO_GeoFenceSetting.ValueChanged -= CommandInput_TextChanged;
					this.NUD_Longitude1_GB_GTPEO_GeoFenceSetting.ValueChanged += CommandInput_TextChanged;
				}
			}
			else if (sender.Equals(this.NUD_Longitude2_GB_GTPEO_GeoFenceSetting))
			{
				if (NUD_Longitude2_GB_GTPEO_GeoFenceSetting.Text == "" || NUD_Longitude2_GB_GTPEO_GeoFenceSetting.Text == "0.000000")
				{
					this.NUD_Longitude2_GB_GTPEO_GeoFenceSetting.ValueChanged -= CommandInput_TextChanged;
					this.NUD_Longitude2_GB_GTPEO_GeoFenceSetting.ValueChanged += CommandInput_TextChanged;
				}
			}
			else if (sender.Equals(this.NUD_Longitude3_GB_GTPEO_GeoFenceSetting))
			{
				if (NUD_Longitude3_GB_GTPEO_GeoFenceSetting.Text == "" || NUD_Longitude3_GB_GTPEO_GeoFenceSetting.Text == "0.000000")
				{
					this.NUD_Longitude3_GB_GTPEO_GeoFenceSetting.ValueChanged -= CommandInput_TextChanged;
					this.NUD_Longitude3_GB_GTPEO_GeoFenceSetting.ValueChanged += CommandInput_TextChanged;
				}
			}
			else if (sender.Equals(this.NUD_Longitude4_GB_GTPEO_GeoFenceSetting))
			{
				if (NUD_Longitude4_GB_GTPEO_GeoFenceSetting.Text == "" || NUD_Longitude4_GB_GTPEO_GeoFenceSetting.Text == "0.000000")
				{
					this.NUD_Longitude4_GB_GTPEO_GeoFenceSetting.ValueChanged -= CommandInput_TextChanged;
					this.NUD_Longitude4_GB_GTPEO_GeoFenceSetting.ValueChanged += CommandInput_TextChanged;
				}
			}
			else if (sender.Equals(this.NUD_Longitude5_GB_GTPEO_GeoFenceSetting))
			{
				if (NUD_Longitude5_GB_GTPEO_GeoFenceSetting.Text == "" || NUD_Longitude5_GB_GTPEO_GeoFenceSetting.Text == "0.000000")
				{
					this.NUD_Longitude5_GB_GTPEO_GeoFenceSetting.ValueChanged -= CommandInput_TextChanged;
					this.NUD_Longitude5_GB_GTPEO_GeoFenceSetting.ValueChanged += CommandInput_TextChanged;
				}
			}
			else if (sender.Equals(this.NUD_Longitude6_GB_GTPEO_GeoFenceSetting))
			{
				if (NUD_Longitude6_GB_GTPEO_GeoFenceSetting.Text == "" || NUD_Longitude6_GB_GTPEO_GeoFenceSetting.Text == "0.000000")
				{
					this.NUD_Longitude6_GB_GTPEO_GeoFenceSetting.ValueChanged -= CommandInput_TextChanged;
					this.NUD_Longitude6_GB_GTPEO_GeoFenceSetting.ValueChanged += CommandInput_TextChanged;
				}
			}
			else if (sender.Equals(this.NUD_Longitude7_GB_GTPEO_GeoFenceSetting))
			{
				if (NUD_Longitude7_GB_GTPEO_GeoFenceSetting.Text == "" || NUD_Longitude7_GB_GTPEO_GeoFenceSetting.Text == "0.000000")
				{
					this.NUD_Longitude7_GB_GTPEO_GeoFenceSetting.ValueChanged -= CommandInput_TextChanged;
					this.NUD_Longitude7_GB_GTPEO_GeoFenceSetting.ValueChanged += CommandInput_TextChanged;
				}
			}
			else if (sender.Equals(this.NUD_Longitude8_GB_GTPEO_GeoFenceSetting))
			{
				if (NUD_Longitude8_GB_GTPEO_GeoFenceSetting.Text == "" || NUD_Longitude8_GB_GTPEO_GeoFenceSetting.Text == "0.000000")
				{
					this.NUD_Longitude8_GB_GTPEO_GeoFenceSetting.ValueChanged -= CommandInput_TextChanged;
					this.NUD_Longitude8_GB_GTPEO_GeoFenceSetting.ValueChanged += CommandInput_TextChanged;
				}
			}
			else if (sender.Equals(this.NUD_Longitude9_GB_GTPEO_GeoFenceSetting))
			{
				if (NUD_Longitude9_GB_GTPEO_GeoFenceSetting.Text == "" || NUD_Longitude9_GB_GTPEO_GeoFenceSetting.Text == "0.000000")
				{
					this.NUD_Longitude9_GB_GTPEO_GeoFenceSetting.ValueChanged -= CommandInput_TextChanged;
					this.NUD_Longitude9_GB_GTPEO_GeoFenceSetting.ValueChanged += CommandInput_TextChanged;
				}
			}
			else if (sender.Equals(this.NUD_Longitude10_GB_GTPEO_GeoFenceSetting) && (NUD_Longitude10_GB_GTPEO_GeoFenceSetting.Text == "" || NUD_Longitude10_GB_GTPEO_GeoFenceSetting.Text == "0.000000"))
			{
				this.NUD_Longitude10_GB_GTPEO_GeoFenceSetting.ValueChanged -= CommandInput_TextChanged;
				this.NUD_Longitude10_GB_GTPEO_GeoFenceSetting.ValueChanged += CommandInput_TextChanged;
			}
			// The selected tab's text is handed to UpdateCommandBox so it rebuilds the command
			// shown for that tab.
			string selectedCommand = TC_MainLayout.SelectedTab.Text;
			object[] eventArgs = new object[]
			{
				sender,
				e
			};
			// The sender and event arguments are packed into an object array, and "EVENT" is
			// passed as the third argument.
			UpdateCommandBox(selectedCommand, eventArgs, "EVENT");
		}

		/// <summary>
		/// Overload for ItemCheck events from checked list boxes. It runs before the item's state
		/// changes, so e.CurrentValue is the state before the click and e.NewValue is the state
		/// about to be applied.
		/// </summary>
		private void CommandInput_TextChanged(object sender, ItemCheckEventArgs e)
		{
			if (sender.Equals(this.CLB_InformationMask_GB_GTHRM_MaskSettings))
			{
				// Item 7 of the information mask controls the expanded mask group. For example,
				// clicking a checked item 7 disables the group, unchecks every expanded item and
				// sets NewValue to Unchecked.
				if (e.Index == 7)
				{
					if (e.CurrentValue == CheckState.Checked)
					{
						this.GroupExpandINFMask_GTHRM.Enabled = false;
						for (int i = 0; i < this.CLB_ExpandINFMask_GTHRM.Items.Count; i++)
						{
							this.CLB_ExpandINFMask_GTHRM.SetItemCheckState(i, CheckState.Unchecked);
						}
						e.NewValue = CheckState.Unchecked;
					}
					else
					{
						// Any current state other than Checked, including Indeterminate, leads
						// here. The expanded group is enabled and item 7 becomes Checked.
						this.GroupExpandINFMask_GTHRM.Enabled = true;
						e.NewValue = CheckState.Checked;
					}
				}
			}
			// ItemCheck is raised before the list's own state is updated, so e is the only place
			// the pending NewValue is available. It is passed on together with the sender.
			string selectedTab = TC_MainLayout.SelectedTab.Text;
			object[] eventArgs = new object[]
			{
				sender,
				e
			};
			UpdateCommandBox(selectedTab, eventArgs, "EVENT");
		}

		/// <summary>
		/// A nonzero start index above the end index pushes the end index up to match. For example,
		/// start 5 with end 3 makes end 5. A start of 0 changes nothing.
		/// </summary>
		private void NUD_Startindex_GB_GTPEO_GeoFenceSetting_ValueChanged(object sender, EventArgs e)
		{
			if (this.NUD_Startindex_GB_GTPEO_GeoFenceSetting.Value != 0M && this.NUD_Startindex_GB_GTPEO_GeoFenceSetting.Value > this.NUD_Endindex_GB_GTPEO_GeoFenceSetting.Value)
			{
				this.NUD_Endindex_GB_GTPEO_GeoFenceSetting.Value = this.NUD_Startindex_GB_GTPEO_GeoFenceSetting.Value;
			}
		}

		/// <summary>
		/// Only a nonzero end index is checked. If it was lowered below start it is put back, so
		/// start 4 with end 2 gives end 4. A start of 0 is then raised to 1, so start 0 with end 3
		/// gives start 1. An end of 0 leaves both unchanged.
		/// </summary>
		private void NUD_Endindex_GB_GTPEO_GeoFenceSetting_ValueChanged(object sender, EventArgs e)
		{
			if (this.NUD_Endindex_GB_GTPEO_GeoFenceSetting.Value != 0M)
			{
				if (this.NUD_Startindex_GB_GTPEO_GeoFenceSetting.Value > this.NUD_Endindex_GB_GTPEO_GeoFenceSetting.Value)
				{
					this.NUD_Endindex_GB_GTPEO_GeoFenceSetting.Value = this.NUD_Startindex_GB_GTPEO_GeoFenceSetting.Value;
				}
				if (this.NUD_Startindex_GB_GTPEO_GeoFenceSetting.Value == 0M)
				{
					this.NUD_Startindex_GB_GTPEO_GeoFenceSetting.Value = 1M;
				}
			}
		}
		#endregion
	}
}
