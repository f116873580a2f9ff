/*
 * Event handlers of the main form that keep its editing controls in step with stored command
 * entries. There are three kinds of handler. Check-all boxes copy their own Checked state onto
 * every item of a checked list. Link labels switch the main tab control and set the window title.
 * Selector handlers take the chosen id, look up the entry at that position in a per-command
 * READDATA list, and either load its fields into the controls or reset the controls to fixed
 * defaults when the entry is null; they then call CommandInput_TextChanged. Bit masks are stored
 * as integers in which bit i ticks list item i. The handlers only read the READDATA lists and
 * never write them.
 */
using System;
using System.Windows.Forms;

namespace GV300MT
{
    public partial class MainForm : System.Windows.Forms.Form
	{     
		/// <summary>
		/// Reads the box's Checked value once per item and applies it to every index, so the whole
		/// list ends up all ticked or all cleared. An empty list leaves the loop with nothing to
		/// do. The sync is one-way: ticking items by hand never updates this box.
		/// </summary>
		private void CB_CheckAll_GTRTO_MaskSettings_Click(object sender, EventArgs e)
		{
			//全選択
			int iListCount = CLB_Mask_GTRTO_MaskSettings.Items.Count;
			for (int i = 0; i < iListCount; i++)
			{
				CLB_Mask_GTRTO_MaskSettings.SetItemChecked(i, CB_CheckAll_GTRTO_MaskSettings.Checked);
			}
		}
        /// <summary>
        /// Same one-way check-all for the expanded INF mask list of the GTHRM page; only the list
        /// whose count is read is touched.
        /// </summary>
        private void CB_CheckAllExpandINFMask_GTHRM_Click(object sender, EventArgs e)
        {
            //全選択
            int iListCount = CLB_ExpandINFMask_GTHRM.Items.Count;
            for (int i = 0; i < iListCount; i++)
            {
                CLB_ExpandINFMask_GTHRM.SetItemChecked(i, CB_CheckAllExpandINFMask_GTHRM.Checked);
            }
        }
        /// <summary>
        /// Check-all for the KnR mask list; each item takes the box's current Checked value.
        /// </summary>
        private void CB_RMD_MskSet_KnR_All_Click(object sender, EventArgs e)
        {
            //全選択
            int iListCount = CLB_RMD_MskSet_KnR.Items.Count;
            for (int i = 0; i < iListCount; i++)
            {
                CLB_RMD_MskSet_KnR.SetItemChecked(i, CB_RMD_MskSet_KnR_All.Checked);
            }
        }

        /// <summary>
        /// Check-all for the UnKR mask list, mirroring the KnR handler above but bound to its own
        /// box and list.
        /// </summary>
        private void CB_RMD_MskSet_UnKR_All_Click(object sender, EventArgs e)
        {
            //全選択
            int iListCount = CLB_RMD_MskSet_UnKR.Items.Count;
            for (int i = 0; i < iListCount; i++)
            {
                CLB_RMD_MskSet_UnKR.SetItemChecked(i, CB_RMD_MskSet_UnKR_All.Checked);
            }
        }
        /// <summary>
        /// This list and the three GTUDF lists below are the same ones the group-id handler fills
        /// from stored masks. A check-all here therefore overrides the loaded bits until another
        /// group id is chosen.
        /// </summary>
        private void CB_CheckAllInputIdMask_GB_GTUDF_MaskSettings_Click(object sender, EventArgs e)
        {
            //全選択
            int iListCount = CLB_InputIdMask_GB_GTUDF_MaskSettings.Items.Count;
            for (int i = 0; i < iListCount; i++)
            {
                CLB_InputIdMask_GB_GTUDF_MaskSettings.SetItemChecked(i, CB_CheckAllInputIdMask_GB_GTUDF_MaskSettings.Checked);
            }
        }

        /// <summary>
        /// Check-all for the GTUDF Inzizo mask list, another of the lists that the group-id handler
        /// reloads.
        /// </summary>
        private void CB_CheckAllInzizoMask_GB_GTUDF_MaskSettings_Click(object sender, EventArgs e)
        {
            //全選択
            int iListCount = CLB_InzizoMask_GB_GTUDF_MaskSettings.Items.Count;
            for (int i = 0; i < iListCount; i++)
            {
                CLB_InzizoMask_GB_GTUDF_MaskSettings.SetItemChecked(i, CB_CheckAllInzizoMask_GB_GTUDF_MaskSettings.Checked);
            }
        }
        /// <summary>
        /// Check-all for the GTUDF Outzizo mask list; later loading of a group id overwrites what
        /// is set here.
        /// </summary>
        private void CB_CheckAllOutzizoMask_GB_GTUDF_MaskSettings_Click(object sender, EventArgs e)
        {
            //全選択
            int iListCount = CLB_OutzizoMask_GB_GTUDF_MaskSettings.Items.Count;
            for (int i = 0; i < iListCount; i++)
            {
                CLB_OutzizoMask_GB_GTUDF_MaskSettings.SetItemChecked(i, CB_CheckAllOutzizoMask_GB_GTUDF_MaskSettings.Checked);
            }
        }
        /// <summary>
        /// Check-all for the GTUDF stored-command id mask list.
        /// </summary>
        private void CB_CheckAllStocmdIdMask_GB_GTUDF_MaskSettings_Click(object sender, EventArgs e)
        {
            //全選択
            int iListCount = CLB_StocmdIdMask_GB_GTUDF_MaskSettings.Items.Count;
            for (int i = 0; i < iListCount; i++)
            {
                CLB_StocmdIdMask_GB_GTUDF_MaskSettings.SetItemChecked(i, CB_CheckAllStocmdIdMask_GB_GTUDF_MaskSettings.Checked);
            }
        }

        /// <summary>
        /// Check-all for the GTCAN report mask list; the box and the list share the same name stem.
        /// </summary>
        private void CB_CheckAllCANReportMask_GB_GTCAN_MaskSettings_Click(object sender, EventArgs e)
        {
            //全選択
            int iListCount = CLB_CANReportMask_GB_GTCAN_MaskSettings.Items.Count;
            for (int i = 0; i < iListCount; i++)
            {
                CLB_CANReportMask_GB_GTCAN_MaskSettings.SetItemChecked(i, CB_CheckAllCANReportMask_GB_GTCAN_MaskSettings.Checked);
            }
        }
        /// <summary>
        /// Check-all for the GTHRM crash data packet list.
        /// </summary>
        private void CB_CheckAllCrashDataPacket_GTHRM_Click(object sender, EventArgs e)
        {
            //全選択
            int iListCount = CLB_CrashDataPacket_GTHRM.Items.Count;
            for (int i = 0; i < iListCount; i++)
            {
                CLB_CrashDataPacket_GTHRM.SetItemChecked(i, CB_CheckAllCrashDataPacket_GTHRM.Checked);
            }
        }

        /// <summary>
        /// Check-all for the GTHRM DAT mask list.
        /// </summary>
        private void CB_CheckAllDATMask_GTHRM_Click(object sender, EventArgs e)
        {
            //全選択
            int iListCount = CLB_DATMask_GTHRM.Items.Count;
            for (int i = 0; i < iListCount; i++)
            {
                CLB_DATMask_GTHRM.SetItemChecked(i, CB_CheckAllDATMask_GTHRM.Checked);
            }
        }
        /// <summary>
        /// The box is named ReportMask but drives the ReportCompositionMask list, so a rename of
        /// either control has to keep this pairing.
        /// </summary>
        private void CB_CheckAll_ReportMask_GB_GTUDT_MaskSetting_Click(object sender, EventArgs e)
        {
            //全選択
            int iListCount = CLB_ReportCompositionMask_GB_GTUDT_MaskSettings.Items.Count;
            for (int i = 0; i < iListCount; i++)
            {
                CLB_ReportCompositionMask_GB_GTUDT_MaskSettings.SetItemChecked(i, CB_CheckAll_ReportMask_GB_GTUDT_MaskSetting.Checked);
            }
        }

        /// <summary>
        /// Jumps to the GTSPA tab page and sets the window title to match; selecting the tab and
        /// setting the title are separate steps, so the tab change alone does not set this title
        /// here.
        /// </summary>
        private void LL_GTSPA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            TC_MainLayout.SelectedTab = TP_GTSPA;
            SetWindowTitle("Over Speed Alarm");
        }
        /// <summary>
        /// Same link pattern for the GTBZA tab page, with its own title text.
        /// </summary>
        private void LL_GTBZA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            TC_MainLayout.SelectedTab = TP_GTBZA;
            SetWindowTitle("Buzzer Alarm Definition");
        }

        /// <summary>
        /// Loads the stored GTCMD entry whose position equals the chosen command id into the mode,
        /// id and command-string controls. A null entry means nothing is stored for that id, and
        /// the controls go back to defaults.
        /// </summary>
        private void NUD_StoreCMDID_GB_GTCMD_MainSettings_ValueChanged(object sender, EventArgs e)
        {
            // The spinner value is a decimal, so it is converted to an int to use as the list
            // position; id 3 reads the entry at position 3.
            int cmdid = Convert.ToInt32(NUD_StoreCMDID_GB_GTCMD_MainSettings.Value);
            READDATA_GTCMD_ITME indata = READDATA_GTCMD_ITME_LIST[cmdid];
            if (indata != null)
            {
                CB_Mode_GB_GTCMD_MainSettings.SelectedIndex = (indata.Mode);
                // This writes the handler's own spinner. NumericUpDown raises ValueChanged only
                // when the value actually changes, so a stored cmdid equal to the chosen id does
                // not re-enter; a different cmdid would run this handler again with that id.
                NUD_StoreCMDID_GB_GTCMD_MainSettings.Value = indata.cmdid;
                TB_CommandString_GB_GTCMD_MainSettings.Text = indata.cmdstring;
            }
            else {
                // Defaults when nothing is stored: mode goes to the first item and the command
                // string is cleared, while the id the user chose stays.
                CB_Mode_GB_GTCMD_MainSettings.SelectedIndex = 0;
                TB_CommandString_GB_GTCMD_MainSettings.Text = "";
            }

            // The spinner is passed as sender and the event args as null, so
            // CommandInput_TextChanged gets no EventArgs from this path.
            CommandInput_TextChanged(NUD_StoreCMDID_GB_GTCMD_MainSettings,null);
        }
        /// <summary>
        /// Loads the stored GTUDF entry for the chosen group id, covering mode, the four bit masks,
        /// debounce time and ack. With no entry it clears every mask list and zeroes the rest.
        /// </summary>
        private void NUD_Groupid_GB_GTUDF_MainSettings_ValueChanged(object sender, EventArgs e)
        {
            int Groupid = Convert.ToInt32(NUD_Groupid_GB_GTUDF_MainSettings.Value);
            READDATA_GTUDF_ITME indata = READDATA_GTUDF_ITME_LIST[Groupid];
            if (indata != null)
            {
                CB_Mode_GB_GTUDF_MainSettings.SelectedIndex = (indata.Mode);
                // The 1L keeps each shift in 64 bits. An int 1 << i would wrap for i of 32 and
                // above, because C# uses only the low five bits of an int shift count.
                long InputIdMask = indata.InputIdMask;
                for (int i = 0; i < CLB_InputIdMask_GB_GTUDF_MaskSettings.Items.Count; i++)
                {
                    // Bit i of the stored mask ticks list item i, with item 0 as the lowest bit.
                    // For example, a mask of 5 ticks items 0 and 2.
                    CLB_InputIdMask_GB_GTUDF_MaskSettings.SetItemChecked(i, ((InputIdMask & 1L << i) > 0));
                }

                // Same bit-to-item mapping as the input mask: a stored Inzizo mask of 3 ticks
                // items 0 and 1.
                long InzizoMask = indata.InzizoMask;
                for (int i = 0; i < CLB_InzizoMask_GB_GTUDF_MaskSettings.Items.Count; i++)
                {
                    CLB_InzizoMask_GB_GTUDF_MaskSettings.SetItemChecked(i, ((InzizoMask & 1L << i) > 0));
                }

                // Outzizo mask decoded the same way; items beyond the bits that are set end up
                // unticked, not left as they were.
                long OutzizoMask = indata.OutzizoMask;
                for (int i = 0; i < CLB_OutzizoMask_GB_GTUDF_MaskSettings.Items.Count; i++)
                {
                    CLB_OutzizoMask_GB_GTUDF_MaskSettings.SetItemChecked(i, ((OutzizoMask & 1L << i) > 0));
                }

                // Stored-command id mask decoded the same way. The lists may differ in length, so
                // each loop runs to its own list's count.
                long StocmdIdMask = indata.StocmdIdMask;
                for (int i = 0; i < CLB_StocmdIdMask_GB_GTUDF_MaskSettings.Items.Count; i++)
                {
                    CLB_StocmdIdMask_GB_GTUDF_MaskSettings.SetItemChecked(i, ((StocmdIdMask & 1L << i) > 0));
                }
                // Debounce time goes straight into the spinner, and the ack choice is used
                // directly as a combo index.
                NUD_Debouncetime_GB_GTUDF_MainSettings.Value = indata.Debouncetime;
                CB_Stocmdack_GB_GTUDF_MainSettings.SelectedIndex = indata.Stocmdack;
                // Writing the group id back into this handler's own spinner raises ValueChanged
                // again only if the stored Groupid differs from the chosen one.
                NUD_Groupid_GB_GTUDF_MainSettings.Value = indata.Groupid;

            }

            else
            {
                CB_Mode_GB_GTUDF_MainSettings.SelectedIndex = 0;

                // With every mask zero, each bit test is false, so all items in all four lists
                // come out unticked whatever the shift width.
                long InputIdMask = 0;
                for (int i = 0; i < CLB_InputIdMask_GB_GTUDF_MaskSettings.Items.Count; i++)
                {
                    CLB_InputIdMask_GB_GTUDF_MaskSettings.SetItemChecked(i, ((InputIdMask & 1 << i) > 0));
                }

                long InzizoMask = 0;
                for (int i = 0; i < CLB_InzizoMask_GB_GTUDF_MaskSettings.Items.Count; i++)
                {
                    CLB_InzizoMask_GB_GTUDF_MaskSettings.SetItemChecked(i, ((InzizoMask & 1 << i) > 0));
                }

                long OutzizoMask = 0;
                for (int i = 0; i < CLB_OutzizoMask_GB_GTUDF_MaskSettings.Items.Count; i++)
                {
                    CLB_OutzizoMask_GB_GTUDF_MaskSettings.SetItemChecked(i, ((OutzizoMask & 1 << i) > 0));
                }

                long StocmdIdMask = 0;
                for (int i = 0; i < CLB_StocmdIdMask_GB_GTUDF_MaskSettings.Items.Count; i++)
                {
                    CLB_StocmdIdMask_GB_GTUDF_MaskSettings.SetItemChecked(i, ((StocmdIdMask & 1 << i) > 0));
                }
                // Debounce and ack reset to zero and the first item; the group id spinner keeps
                // the user's choice.
                NUD_Debouncetime_GB_GTUDF_MainSettings.Value = 0;
                CB_Stocmdack_GB_GTUDF_MainSettings.SelectedIndex = 0;
            }
            // The ack combo is passed as sender with null args, unlike the GTCMD handler, which
            // passes its id spinner.
            CommandInput_TextChanged(CB_Stocmdack_GB_GTUDF_MainSettings, null);
        }
        /// <summary>
        /// Loads the stored GTIOB entry for the chosen IOB id, covering input and trigger masks,
        /// sample period and output action, or resets them to zero when no entry exists.
        /// </summary>
        private void CB_IOBID_GB_GTIOB_InputSetting_SelectedIndexChanged(object sender, EventArgs e)
        {
            int iobid = CB_IOBID_GB_GTIOB_InputSetting.SelectedIndex;
            READDATA_GTIOB_ITEM indata = READDATA_GTIOB_ITEM_LIST[iobid];
            if (indata != null)
            {
                // Sets this combo from the stored IOBID. ComboBox raises SelectedIndexChanged only
                // on a real change, so an IOBID equal to the selected index does not run this
                // handler again.
                CB_IOBID_GB_GTIOB_InputSetting.SelectedIndex = indata.IOBID;
                // Masks here are int. For example, an InputMask of 6 (binary 110) ticks items 1
                // and 2 and leaves item 0 clear.
                int InputMask = indata.InputMask;
                for (int i = 0; i < CLB_InputMask_GB_GTIOB_InputSetting.Items.Count; i++)
                {
                    CLB_InputMask_GB_GTIOB_InputSetting.SetItemChecked(i, ((InputMask & 1 << i) > 0));
                }

                // Trigger mask follows the same bit order, with item 0 taking the lowest bit.
                int TriggerMask = indata.TriggerMask;
                for (int i = 0; i < CLB_TriggerMask_GB_GTIOB_InputSetting.Items.Count; i++)
                {
                    CLB_TriggerMask_GB_GTIOB_InputSetting.SetItemChecked(i, ((TriggerMask & 1 << i) > 0));
                }
                // The output id is used directly as a combo index, and the active flag maps
                // straight onto the check box.
                NUD_SamplePeriod_GB_GTIOB_InputSetting.Value = indata.SamplePeriod;
                CB_OutputID_GB_GTIOB_InputSetting.SelectedIndex = (indata.OutputID);
                CB_OutputActive_GB_GTIOB_InputSetting.Checked = indata.OutputActive;
                NUD_Duration_GB_GTIOB_InputSetting.Value = indata.Duration;
                NUD_ToggleTimes_GB_GTIOB_InputSetting.Value = indata.ToggleTimes;
            }
            else
            {

                // With nothing stored, both mask lists are cleared, since a zero mask has no bits
                // set.
                int InputMask = 0;
                for (int i = 0; i < CLB_InputMask_GB_GTIOB_InputSetting.Items.Count; i++)
                {
                    CLB_InputMask_GB_GTIOB_InputSetting.SetItemChecked(i, ((InputMask & 1 << i) > 0));
                }
                int TriggerMask = 0;
                for (int i = 0; i < CLB_TriggerMask_GB_GTIOB_InputSetting.Items.Count; i++)
                {
                    CLB_TriggerMask_GB_GTIOB_InputSetting.SetItemChecked(i, ((TriggerMask & 1 << i) > 0));
                }
                // Remaining output fields reset to zero, the first output id and inactive.
                NUD_SamplePeriod_GB_GTIOB_InputSetting.Value = 0;
                CB_OutputID_GB_GTIOB_InputSetting.SelectedIndex = 0;
                CB_OutputActive_GB_GTIOB_InputSetting.Checked = false;
                NUD_Duration_GB_GTIOB_InputSetting.Value = 0;
                NUD_ToggleTimes_GB_GTIOB_InputSetting.Value = 0;

            }
            // The IOB id combo is passed as sender with null args.
            CommandInput_TextChanged(CB_IOBID_GB_GTIOB_InputSetting, null);
        }
        /// <summary>
        /// Loads the stored GTFFC entry for the chosen priority into the mode and the FRI settings,
        /// or falls back to fixed defaults.
        /// </summary>
        private void CB_Priotity_GB_GTFFC_PrioritySettings_SelectedIndexChanged(object sender, EventArgs e)
        {
            int priotity = CB_Priotity_GB_GTFFC_PrioritySettings.SelectedIndex;
            READDATA_GTFFC_ITEM indata = READDATA_GTFFC_ITEM_LIST[priotity];
            if (indata != null)
            {
                CB_Priotity_GB_GTFFC_PrioritySettings.SelectedIndex = (indata.Priority);
                CB_Mode_GB_GTFFC_PrioritySettings.SelectedIndex = (indata.Mode);
                // FRI mode is used directly as a combo index; the four numbers that follow go
                // straight into spinners.
                CB_FRIMode_GB_GTFFC_FRISettings.SelectedIndex = (indata.FRIMode);
                NUD_FRIIGNReportInterval_GB_GTFFC_FRISettings.Value = indata.FRIIGNReportInterval;
                NUD_FRIReportDistance_GB_GTFFC_FRISettings.Value = indata.FRIReportDistance;
                NUD_FRIReportMileage_GB_GTFFC_FRISettings.Value = indata.FRIReportMileage;
                NUD_FRIIGFReportInterval_GB_GTFFC_FRISettings.Value = indata.FRIIGFReportInterval;
            }

            else
            {
                // Defaults differ from zero here: the two intervals become 30 and 300 and distance
                // and mileage become 500, while the priority selection is kept.
                CB_Mode_GB_GTFFC_PrioritySettings.SelectedIndex = 0;
                CB_FRIMode_GB_GTFFC_FRISettings.SelectedIndex = 0;
                NUD_FRIIGNReportInterval_GB_GTFFC_FRISettings.Value = 30;
                NUD_FRIReportDistance_GB_GTFFC_FRISettings.Value = 500;
                NUD_FRIReportMileage_GB_GTFFC_FRISettings.Value = 500;
                NUD_FRIIGFReportInterval_GB_GTFFC_FRISettings.Value = 300;

            }
            // The priority combo is passed as sender with null args.
            CommandInput_TextChanged(CB_Priotity_GB_GTFFC_PrioritySettings, null);
        }
        /// <summary>
        /// Loads the stored GTPEO entry for the chosen fence id, covering mode, index range, up to
        /// ten longitude and latitude pairs, check interval and output action, or clears them when
        /// no entry exists.
        /// </summary>
        private void CB_GEOID_GB_GTPEO_GeoFenceSetting_SelectedIndexChanged(object sender, EventArgs e)
        {
            int geoid = CB_GEOID_GB_GTPEO_GeoFenceSetting.SelectedIndex;
            READDATA_GTPEO_ITEM indata = READDATA_GTPEO_ITEM_LIST[geoid];
            if (indata != null)
            {
                CB_GEOID_GB_GTPEO_GeoFenceSetting.SelectedIndex = (indata.GEOID);
                CB_Mode_GB_GTPEO_GeoFenceSetting.SelectedIndex = (indata.Mode);
                NUD_Startindex_GB_GTPEO_GeoFenceSetting.Value = indata.Startindex;
                NUD_Endindex_GB_GTPEO_GeoFenceSetting.Value = indata.Endindex;
                // Coordinates are stored and shown as strings even though the controls carry an
                // NUD prefix, so each value is copied as text with no numeric conversion.
                NUD_Longitude1_GB_GTPEO_GeoFenceSetting.Text = indata.Longitude1;
                NUD_Latitude1_GB_GTPEO_GeoFenceSetting.Text = indata.Latitude1;
                NUD_Longitude2_GB_GTPEO_GeoFenceSetting.Text = indata.Longitude2;
                NUD_Latitude2_GB_GTPEO_GeoFenceSetting.Text = indata.Latitude2;
                NUD_Longitude3_GB_GTPEO_GeoFenceSetting.Text = indata.Longitude3;
                NUD_Latitude3_GB_GTPEO_GeoFenceSetting.Text = indata.Latitude3;
                NUD_Longitude4_GB_GTPEO_GeoFenceSetting.Text = indata.Longitude4;
                NUD_Latitude4_GB_GTPEO_GeoFenceSetting.Text = indata.Latitude4;
                NUD_Longitude5_GB_GTPEO_GeoFenceSetting.Text = indata.Longitude5;
                NUD_Latitude5_GB_GTPEO_GeoFenceSetting.Text = indata.Latitude5;
                NUD_Longitude6_GB_GTPEO_GeoFenceSetting.Text = indata.Longitude6;
                NUD_Latitude6_GB_GTPEO_GeoFenceSetting.Text = indata.Latitude6;
                NUD_Longitude7_GB_GTPEO_GeoFenceSetting.Text = indata.Longitude7;
                NUD_Latitude7_GB_GTPEO_GeoFenceSetting.Text = indata.Latitude7;
                NUD_Longitude8_GB_GTPEO_GeoFenceSetting.Text = indata.Longitude8;
                NUD_Latitude8_GB_GTPEO_GeoFenceSetting.Text = indata.Latitude8;
                NUD_Longitude9_GB_GTPEO_GeoFenceSetting.Text = indata.Longitude9;
                NUD_Latitude9_GB_GTPEO_GeoFenceSetting.Text = indata.Latitude9;
                NUD_Longitude10_GB_GTPEO_GeoFenceSetting.Text = indata.Longitude10;
                NUD_Latitude10_GB_GTPEO_GeoFenceSetting.Text = indata.Latitude10;
                NUD_CheckInterval_GB_GTPEO_GeoFenceSetting.Value = indata.CheckInterval;
                CB_OutputID_GB_GTPEO_GeoFenceSetting.SelectedIndex = (indata.OutputID);
                CB_OutputStatus_GB_GTPEO_GeoFenceSetting.Checked = indata.OutputStatus;
                NUD_Duration_GB_GTPEO_GeoFenceSetting.Value = indata.Duration;
                NUD_ToggleTimes_GB_GTPEO_GeoFenceSetting.Value = indata.ToggleTimes;
            }
            else
            {
                CB_Mode_GB_GTPEO_GeoFenceSetting.SelectedIndex = 0;
                // Defaults set the index range to 1 through 3; the end index is assigned before
                // the start index.
                NUD_Endindex_GB_GTPEO_GeoFenceSetting.Value = 3;
                NUD_Startindex_GB_GTPEO_GeoFenceSetting.Value = 1;
                // All ten coordinate pairs are set to the empty string, not to zero.
                NUD_Longitude1_GB_GTPEO_GeoFenceSetting.Text = "";
                NUD_Latitude1_GB_GTPEO_GeoFenceSetting.Text = "";
                NUD_Longitude2_GB_GTPEO_GeoFenceSetting.Text = "";
                NUD_Latitude2_GB_GTPEO_GeoFenceSetting.Text = "";
                NUD_Longitude3_GB_GTPEO_GeoFenceSetting.Text = "";
                NUD_Latitude3_GB_GTPEO_GeoFenceSetting.Text = "";
                NUD_Longitude4_GB_GTPEO_GeoFenceSetting.Text = "";
                NUD_Latitude4_GB_GTPEO_GeoFenceSetting.Text = "";
                NUD_Longitude5_GB_GTPEO_GeoFenceSetting.Text = "";
                NUD_Latitude5_GB_GTPEO_GeoFenceSetting.Text = "";
                NUD_Longitude6_GB_GTPEO_GeoFenceSetting.Text = "";
                NUD_Latitude6_GB_GTPEO_GeoFenceSetting.Text = "";
                NUD_Longitude7_GB_GTPEO_GeoFenceSetting.Text = "";
                NUD_Latitude7_GB_GTPEO_GeoFenceSetting.Text = "";
                NUD_Longitude8_GB_GTPEO_GeoFenceSetting.Text = "";
                NUD_Latitude8_GB_GTPEO_GeoFenceSetting.Text = "";
                NUD_Longitude9_GB_GTPEO_GeoFenceSetting.Text = "";
                NUD_Latitude9_GB_GTPEO_GeoFenceSetting.Text = "";
                NUD_Longitude10_GB_GTPEO_GeoFenceSetting.Text = "";
                NUD_Latitude10_GB_GTPEO_GeoFenceSetting.Text = "";
                NUD_CheckInterval_GB_GTPEO_GeoFenceSetting.Value = 0;
                CB_OutputID_GB_GTPEO_GeoFenceSetting.SelectedIndex = 0;
                CB_OutputStatus_GB_GTPEO_GeoFenceSetting.Checked = false;
                NUD_Duration_GB_GTPEO_GeoFenceSetting.Value = 0;
                NUD_ToggleTimes_GB_GTPEO_GeoFenceSetting.Value = 0;
            }
            // The fence id combo is passed as sender with null args.
            CommandInput_TextChanged(CB_GEOID_GB_GTPEO_GeoFenceSetting, null);
        }
        /// <summary>
        /// Loads the stored GTGEO entry for the chosen fence id, covering centre, radius, check
        /// interval, output action and trigger settings, or resets them when no entry exists.
        /// </summary>
        private void CB_GEOID_GB_GTGEO_GeoFenceSetting_SelectedIndexChanged(object sender, EventArgs e)
        {
            int geoid = CB_GEOID_GB_GTGEO_GeoFenceSetting.SelectedIndex;
            READDATA_GTGEO_ITEM indata = READDATA_GTGEO_ITEM_LIST[geoid];
            if (indata != null)
            {
                CB_GEOID_GB_GTGEO_GeoFenceSetting.SelectedIndex = (indata.GEOID);
                CB_Mode_GB_GTGEO_GeoFenceSetting.SelectedIndex = (indata.Mode);
                // Longitude and latitude are numeric here, unlike the text coordinates of the
                // GTPEO page.
                NUD_Longitude_GB_GTGEO_GeoFenceSetting.Value = indata.Longitude;
                NUD_Latitude_GB_GTGEO_GeoFenceSetting.Value = indata.Latitude;
                NUD_Radius_GB_GTGEO_GeoFenceSetting.Value = indata.Radius;
                NUD_CheckInterval_GB_GTGEO_GeoFenceSetting.Value = indata.CheckInterval;
                CB_OutputID_GB_GTGEO_GeoFenceSetting.SelectedIndex = (indata.OutputID);
                CB_OutputStatus_GB_GTGEO_GeoFenceSetting.Checked = indata.OutputStatus;
                NUD_Duration_GB_GTGEO_GeoFenceSetting.Value = indata.Duration;
                NUD_ToggleTimes_GB_GTGEO_GeoFenceSetting.Value = indata.ToggleTimes;
                // The stored trigger mode is not a combo index. Value 21 shows item 1 and 22 shows
                // item 2, and any other value, for example 0 or 5, falls to item 0.
                switch (indata.TriggerMode)
                {
                    case 21:
                        COB_TriggerMode_GTGEO.SelectedIndex = 1;
                        break;
                    case 22:
                        COB_TriggerMode_GTGEO.SelectedIndex = 2;
                        break;

                    default:
                        COB_TriggerMode_GTGEO.SelectedIndex = 0;
                        break;
                }
                // The trigger report value, by contrast, is used directly as the index.
                COB_TriggerReport_GTGEO.SelectedIndex = indata.TriggerReport;
            }
            else
            {
                CB_Mode_GB_GTGEO_GeoFenceSetting.SelectedIndex = 0;
                NUD_Longitude_GB_GTGEO_GeoFenceSetting.Value = 0;
                NUD_Latitude_GB_GTGEO_GeoFenceSetting.Value = 0;
                // The default radius is 50 while the other numbers reset to zero.
                NUD_Radius_GB_GTGEO_GeoFenceSetting.Value = 50;
                NUD_CheckInterval_GB_GTGEO_GeoFenceSetting.Value = 0;
                CB_OutputID_GB_GTGEO_GeoFenceSetting.SelectedIndex = 0;
                CB_OutputStatus_GB_GTGEO_GeoFenceSetting.Checked = false;
                NUD_Duration_GB_GTGEO_GeoFenceSetting.Value = 0;
                NUD_ToggleTimes_GB_GTGEO_GeoFenceSetting.Value = 0;
                COB_TriggerMode_GTGEO.SelectedIndex = 0;
                COB_TriggerReport_GTGEO.SelectedIndex = 0;
            }
            // The fence id combo is passed as sender with null args.
            CommandInput_TextChanged(CB_GEOID_GB_GTGEO_GeoFenceSetting, null);

        }
        /// <summary>
        /// Loads the stored GTFSC table for the chosen table id, covering sensor type, enable flag,
        /// tank volume, node count and the value and percent pairs of each node, or resets them
        /// when no table exists.
        /// </summary>
        private void CB_TableID_GB_GTFSC_MainSettings_SelectedIndexChanged(object sender, EventArgs e)
        {
            int tableID = CB_TableID_GB_GTFSC_MainSettings.SelectedIndex;
            READDATA_GTFSC_ITEM indata = READDATA_GTFSC_ITEM_LIST[tableID];

            if (indata != null)
            {
                CB_TableID_GB_GTFSC_MainSettings.SelectedIndex = indata.tableID;

                // Sensor types 20 and 21 are shown as combo items 5 and 6, and any other type is
                // used as the index directly. A stored type of 21 therefore selects item 6, while
                // type 3 selects item 3.
                if (indata.sensorType == 20)
                {
                    CB_SensorType_GB_GTFSC_MainSettings.SelectedIndex = 5;
                }
                else if (indata.sensorType == 21)
                {
                    CB_SensorType_GB_GTFSC_MainSettings.SelectedIndex = 6;
                }
                else
                {
                    CB_SensorType_GB_GTFSC_MainSettings.SelectedIndex = indata.sensorType;
                }

               
                CB_Enable_GB_GTFSC_MainSettings.Checked = indata.enable;
                NUD_MaxTankVolume_GB_GTFSC_MainSettings.Value = indata.maxTankVolume;
                NUD_NumberOfNode_GB_GTFSC_MainSettings.Value = indata.numOfNode;

                // Only as many node rows as the stored array holds are written. If it holds fewer
                // than the node controls, the remaining rows keep whatever values they showed
                // before.
                for (int i = 0; i < indata.node.Length; i++)
                {
                    // Node value and percent are cast to decimal because NumericUpDown.Value is
                    // decimal.
                    GTFSC_VALUE_LIST[i].Value = (decimal)indata.node[i].value;
                    GTFSC_PERCENT_LIST[i].Value = (decimal)indata.node[i].percent;
                }
            }

            else
            {
                // The default sensor item 5 is the same item a stored type of 20 maps to.
                CB_SensorType_GB_GTFSC_MainSettings.SelectedIndex = 5;
                CB_Enable_GB_GTFSC_MainSettings.Checked = false;
                NUD_MaxTankVolume_GB_GTFSC_MainSettings.Value = 100;
                NUD_NumberOfNode_GB_GTFSC_MainSettings.Value = 0;
                // The reset clears all 11 value and percent rows, not just the rows of a previous
                // table.
                for (int i = 0; i < (11); i++)
                {
                    GTFSC_VALUE_LIST[i].Value = 0;
                    GTFSC_PERCENT_LIST[i].Value = 0;
                }
            }
            // The table id combo is passed as sender with null args.
            CommandInput_TextChanged(CB_TableID_GB_GTFSC_MainSettings, null);

        }
        /// <summary>
        /// Loads the stored GTTMP entry for the chosen alarm id, covering mode, sensor id,
        /// temperature band, validity, send interval and output action, or falls back to defaults
        /// when no entry exists.
        /// </summary>
        private void CB_AlarmID_GB_GTTMP_MainSettings_SelectedIndexChanged(object sender, EventArgs e)
        {
            int alarmID = CB_AlarmID_GB_GTTMP_MainSettings.SelectedIndex;
            READDATA_GTTMP_ITEM indata = READDATA_GTTMP_ITEM_LIST[alarmID];
            if (indata != null)
            {
                CB_Mode_GB_GTTMP_MainSettings.SelectedIndex = indata.mode;
                // The sensor id is text, so it is copied as a string.
                TB_SensorID_GB_GTTMP_MainSetting.Text = indata.sensorID;
                NUD_LowTmp_GTTMP_MainSetting.Value = indata.lowTmp;
                NUD_HighTmp_GTTMP_MainSetting.Value = indata.highTmp;
                NUD_Validity_GTTMP_MainSetting.Value = indata.validity;
                NUD_SendInterval_GTTMP_MainSetting.Value = indata.sendInterval;
                CB_OutputID_GB_GTTMP_OutputSettings.SelectedIndex = indata.outputID;
                CHB_OutputStatus_GTTMP_OutputSetting.Checked = indata.outputStatus;
                NUD_Duration_GTTMP_OutputSetting.Value = indata.duration;
                NUD_ToggleTimes_GTTMP_OutputSetting.Value = indata.toggleTimes;
            }
            else
            {
                // Defaults: validity is 2 and the send interval is 10, while the temperature
                // limits, duration and toggles reset to zero and the sensor id is cleared.
                CB_Mode_GB_GTTMP_MainSettings.SelectedIndex = 0;
                TB_SensorID_GB_GTTMP_MainSetting.Text = "";
                NUD_LowTmp_GTTMP_MainSetting.Value = 0;
                NUD_HighTmp_GTTMP_MainSetting.Value = 0;
                NUD_Validity_GTTMP_MainSetting.Value = 2;
                NUD_SendInterval_GTTMP_MainSetting.Value = 10;
                CB_OutputID_GB_GTTMP_OutputSettings.SelectedIndex = 0;
                CHB_OutputStatus_GTTMP_OutputSetting.Checked=false;
                NUD_Duration_GTTMP_OutputSetting.Value = 0;
                NUD_ToggleTimes_GTTMP_OutputSetting.Value = 0;
            }
            // The alarm id combo is passed as sender with null args.
            CommandInput_TextChanged(CB_AlarmID_GB_GTTMP_MainSettings, null);
        }
        /// <summary>
        /// Turns the chosen combo item into a mode number and shows only the group box that belongs
        /// to that mode. Some modes also preset a related combo.
        /// </summary>
        private void CB_Mode_GB_GTURT_MainSetting_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Items 0 and 1 keep their index as the mode, and later items add 2, so modes 2 and 3
            // can't be chosen. Item 2 gives mode 4, item 4 gives mode 6 and item 8 gives mode 10.
            int mode = CB_Mode_GB_GTURT_MainSetting.SelectedIndex > 1 ? CB_Mode_GB_GTURT_MainSetting.SelectedIndex + 2 : CB_Mode_GB_GTURT_MainSetting.SelectedIndex;
            switch (mode)
            {
                case 4:
                    GB_GTURT_Mode4_OtherSettings.Visible = true;
                    GB_GTURT_Mode6_OtherSettings.Visible = false;
                    GB_GTURT_Mode7_OtherSettings.Visible = false;
                    GB_GTURT_Mode8_OtherSettings.Visible = false;
                    GB_GTURT_Mode12_OtherSettings.Visible = false;
                    break;
                case 6:
                    GB_GTURT_Mode4_OtherSettings.Visible = false;
                    GB_GTURT_Mode6_OtherSettings.Visible = true;
                    GB_GTURT_Mode7_OtherSettings.Visible = false;
                    GB_GTURT_Mode8_OtherSettings.Visible = false;
                    GB_GTURT_Mode12_OtherSettings.Visible = false;
                    // Choosing mode 6 also resets its format combo to the first item each time.
                    CB_Format_GTURT_OtherSettings.SelectedIndex = 0;
                    break;
                case 7:
                    GB_GTURT_Mode4_OtherSettings.Visible = false;
                    GB_GTURT_Mode6_OtherSettings.Visible = false;
                    GB_GTURT_Mode7_OtherSettings.Visible = true;
                    GB_GTURT_Mode8_OtherSettings.Visible = false;
                    GB_GTURT_Mode12_OtherSettings.Visible = false;
                    break;
                case 8:
                    GB_GTURT_Mode4_OtherSettings.Visible = false;
                    GB_GTURT_Mode6_OtherSettings.Visible = false;
                    GB_GTURT_Mode7_OtherSettings.Visible = false;
                    GB_GTURT_Mode8_OtherSettings.Visible = true;
                    GB_GTURT_Mode12_OtherSettings.Visible = false;
                    break;
                // Mode 10 shows the group box named Mode12, following the names as they stand.
                case 10:
                    GB_GTURT_Mode4_OtherSettings.Visible = false;
                    GB_GTURT_Mode6_OtherSettings.Visible = false;
                    GB_GTURT_Mode7_OtherSettings.Visible = false;
                    GB_GTURT_Mode8_OtherSettings.Visible = false;
                    GB_GTURT_Mode12_OtherSettings.Visible = true;
                    // Mode 10 also forces the baud rate combo to item 4.
                    CB_BaudrateIndex_GB_GTURT_MainSetting.SelectedIndex = 4;
                    break;
                // Any other mode, including 0, 1 and 5, hides all five extra group boxes.
                default:
                    GB_GTURT_Mode4_OtherSettings.Visible = false;
                    GB_GTURT_Mode6_OtherSettings.Visible = false;
                    GB_GTURT_Mode7_OtherSettings.Visible = false;
                    GB_GTURT_Mode8_OtherSettings.Visible = false;
                    GB_GTURT_Mode12_OtherSettings.Visible = false;
                    break;
            }
            // Unlike the loader handlers, this one passes its own sender and event args through.
            CommandInput_TextChanged(sender, e);
        }
        /// <summary>
        /// Check-all for the GTOWH day-of-work list, copying the box state onto every day item in
        /// the same one-way fashion as the mask lists.
        /// </summary>
        private void CB_CheckAll_DayOfWork_GB_GTOWH_BasicSetting_Click(object sender, EventArgs e)
        {
            //全選択
            int iListCount = CLB_DayOfWork_GB_GTOWH_BasicSetting.Items.Count;
            for (int i = 0; i < iListCount; i++)
            {
                CLB_DayOfWork_GB_GTOWH_BasicSetting.SetItemChecked(i, CB_CheckAll_DayOfWork_GB_GTOWH_BasicSetting.Checked);
            }
        }
    }

}
