/*
 * Drives the tool's device pages through a DeviceSession: the tests pick a page with Open, set its
 * controls by name and check the comma-separated command preview in TB_Command. They write with
 * btnExecuteCmd or TSSB_ExecuteAll_Click, wait on Pump for the closing message, spoil the
 * controls, then press btnRead to show the values come back. Each test builds its own session in a
 * using block.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using GV300MT;
using Xunit;

namespace GV300MT.Tests
{
    public class PageTests
    {
        /// <summary>
        /// Write field k of the preview (the password is field 0).
        /// </summary>
        private static string Field(DeviceSession s, int k)
        {
            // Splitting on commas gives fields by position, so after SendInterval is set to 77
            // field 8 reads "77".
            return s.Get<TextBox>("TB_Command").Text.Split(',')[k];
        }

        private static void Click(DeviceSession s, string button)
        {
            s.Get<Button>(button).PerformClick();
            // Waits for the work started by the click to finish; a false result fails the test
            // there.
            Assert.True(s.PumpIdle());
        }

        [Fact]
        public void ThePreviewFollowsValuesClampsMasksAndCheckAll()
        {
            using (DeviceSession s = new DeviceSession())
            {
                s.Open("GTFRI");
                s.Get<NumericUpDown>("NUD_SendInterval_GB_GTFRI_BasicSetting").Value = 77;
                Assert.Equal("77", Field(s, 8));
                NumericUpDown igf = s.Get<NumericUpDown>("NUD_IGFReportInterval_GB_GTFRI_OtherSetting");
                igf.Value = 3;
                // Setting 3 is expected to end up as 5, and field 13 must show the corrected value
                // rather than the one typed.
                Assert.Equal(5, igf.Value);
                Assert.Equal("5", Field(s, 13));

                // ItemCheck comes before the tick lands: the preview must take the pending value.
                CheckedListBox eri = s.Get<CheckedListBox>("CLB_ERIMask_GB_GTFRI_OtherSettings");
                // Every item is cleared first, so field 14 shows only bit 2, which is 1 << 2 = 4.
                for (int i = 0; i < eri.Items.Count; i++)
                    eri.SetItemChecked(i, false);
                eri.SetItemChecked(2, true);
                Assert.Equal("4", Field(s, 14));
                eri.SetItemChecked(2, false);
                Assert.Equal("0", Field(s, 14));

                s.Open("GTOWH");
                CheckBox all = s.Get<CheckBox>("CB_CheckAll_DayOfWork_GB_GTOWH_BasicSetting");
                all.Checked = false;
                // Control.OnClick is protected, so reflection raises a click in code; on an
                // unchecked box it should tick the box and set all seven day bits, 0x7F.
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(all, new object[] { EventArgs.Empty });
                Assert.True(all.Checked);
                Assert.Equal("7F", Field(s, 2));

                // The GTRTO mask has 64 items, one bit each.
                s.Open("GTRTO");
                // The sub command and mask choice are set before the box is ticked. Item 40 is bit
                // 40, 1 << 40 = 0x10000000000, which is 0000010000000000 as sixteen hex digits.
                s.Get<ComboBox>("CB_SubCommand_GB_GTRTO_BasicSetting").SelectedIndex = 2;
                s.Get<ComboBox>("CB_MaskChoice_BaseChoice").SelectedIndex = 1;
                s.Get<CheckedListBox>("CLB_Mask_GTRTO_MaskSettings").SetItemChecked(40, true);
                Assert.Equal("0000010000000000", Field(s, 2));
            }
        }

        [Fact]
        public void ABatchPageKeepsEachEntryAndWritesThemAll()
        {
            using (DeviceSession s = new DeviceSession())
            {
                // An ID Authentication batch cleared from the queue counts none of the next one.
                s.Open("GTIDA");
                // No pumping follows, so the queue is cleared before this batch can report
                // anything.
                s.Get<Button>("btnExecuteCmd").PerformClick();
                s.Call("TSMI_ClearQueue_Click", null, null);
                s.Open("GTFFC");
                ComboBox priority = s.Get<ComboBox>("CB_Priotity_GB_GTFFC_PrioritySettings");
                NumericUpDown distance = s.Get<NumericUpDown>("NUD_FRIReportDistance_GB_GTFFC_FRISettings");
                // Priority i gets distance 100 + i, so each entry has its own value to check
                // later.
                for (int i = 0; i < priority.Items.Count; i++)
                {
                    priority.SelectedIndex = i;
                    distance.Value = 100 + i;
                }
                priority.SelectedIndex = 1;
                // Going back to priority 1 must restore its own 101, not the last value typed.
                Assert.Equal(101, distance.Value);
                Assert.Equal("1", Field(s, 1));
                Assert.Equal("101", Field(s, 5));

                Click(s, "btnExecuteCmd");
                Assert.True(s.Pump(() => s.LastMessage != ""));
                Assert.Equal("Write all FFC settings successfully.", s.LastMessage);
                // A single message shows the cleared GTIDA batch added none of its own.
                Assert.Single(s.Messages);
                READDATA_GTFFC_ITEM[] entries = s.Form.READDATA_GTFFC_ITEM_LIST;
                distance.Value = 1;
                // Clearing the list in place means the checks below see only what the read put
                // back.
                Array.Clear(entries, 0, entries.Length);
                Click(s, "btnRead");
                Assert.Equal(101, distance.Value);
                for (int i = 0; i < entries.Length; i++)
                    Assert.Equal(100 + i, entries[i].FRIReportDistance);
            }
        }

        /// <summary>
        /// The read gives ten point slots: the first and last filled slot make the index range.
        /// </summary>
        [Fact]
        public void APolygonFenceReadsBackItsPointsAndTheirIndexRange()
        {
            using (DeviceSession s = new DeviceSession())
            {
                s.Open("GTPEO");
                s.Get<ComboBox>("CB_GEOID_GB_GTPEO_GeoFenceSetting").SelectedIndex = 1;
                NumericUpDown start = s.Get<NumericUpDown>("NUD_Startindex_GB_GTPEO_GeoFenceSetting");
                NumericUpDown end = s.Get<NumericUpDown>("NUD_Endindex_GB_GTPEO_GeoFenceSetting");
                // Indexed by k, so slots 0 and 1 stay unused.
                string[] written = new string[5];
                for (int k = 2; k <= 4; k++)
                {
                    s.Get<NumericUpDown>("NUD_Longitude" + k + "_GB_GTPEO_GeoFenceSetting").Value = 100 + k;
                    s.Get<NumericUpDown>("NUD_Latitude" + k + "_GB_GTPEO_GeoFenceSetting").Value = 20 + k;
                    // Keeps the text as the control formats it, so the check after the read
                    // compares like with like.
                    written[k] = s.Get<NumericUpDown>("NUD_Longitude" + k + "_GB_GTPEO_GeoFenceSetting").Text;
                }
                // The point boxes rebuild the preview when left; the index boxes on each change.
                end.Value = 4;
                // The index boxes are set after the points, so the preview they rebuild already
                // holds the new points.
                start.Value = 2;
                Click(s, "btnExecuteCmd");

                for (int k = 2; k <= 4; k++)
                    s.Get<NumericUpDown>("NUD_Longitude" + k + "_GB_GTPEO_GeoFenceSetting").Text = "";
                // Wrong indexes and empty longitudes mean only the read can make the asserts below
                // pass.
                start.Value = 1;
                end.Value = 3;
                Click(s, "btnRead");
                Assert.Equal(2, start.Value);
                Assert.Equal(4, end.Value);
                for (int k = 2; k <= 4; k++)
                    Assert.Equal(written[k], s.Get<NumericUpDown>("NUD_Longitude" + k + "_GB_GTPEO_GeoFenceSetting").Text);
            }
        }

        [Fact]
        public void ExecuteAllWritesThePagesThatReadBack()
        {
            using (DeviceSession s = new DeviceSession())
            {
                // The controls are fetched before their pages are opened, and the values are set
                // after each Open.
                NumericUpDown send = s.Get<NumericUpDown>("NUD_SendInterval_GB_GTFRI_BasicSetting");
                NumericUpDown speed = s.Get<NumericUpDown>("NUD_MaxSpeed_GB_GTSPD_BasicSetting");
                s.Open("GTFRI");
                send.Value = 66;
                s.Open("GTSPD");
                speed.Value = 155;
                // A GTIDA start index above the end index writes no phone number list.
                s.Get<NumericUpDown>("NUD_StartIndex_GB_GTIDA_MainSettings").Value = 4;
                // The start index of 4 is above the end index, so no phone number list is written.
                s.Call("TSSB_ExecuteAll_Click", null, null);
                Assert.True(s.Pump(() => s.LastMessage != ""));
                Assert.Equal("Write all settings successfully.", s.LastMessage);
                // The log shows that the GTIDA write was skipped.
                foreach (ListViewItem row in s.Get<ListView>("LV_ATLog").Items)
                    Assert.DoesNotContain("Write GTIDA", row.SubItems[1].Text);

                send.Value = 1;
                speed.Value = 1;
                // This read runs on the GTSPD page, which is still shown; GTFRI is then opened and
                // read on its own.
                Click(s, "btnRead");
                s.Open("GTFRI");
                Click(s, "btnRead");
                Assert.Equal(66, send.Value);
                Assert.Equal(155, speed.Value);

                // Again with the GTIDA page shown and a phone number list to write.
                s.Open("GTIDA");
                s.Get<NumericUpDown>("NUD_StartIndex_GB_GTIDA_MainSettings").Value = 1;
                s.Get<NumericUpDown>("NUD_EndIndex_GB_GTIDA_MainSettings").Value = 20;
                s.Get<TextBox>("TB_PhoneNumber1_GB_GTIDA_PhoneNumberListSetting").Text = "13800000001";
                // Clears the message from the first run, because otherwise Pump would stop at once
                // on the old text.
                s.LastMessage = "";
                s.Call("TSSB_ExecuteAll_Click", null, null);
                Assert.True(s.Pump(() => s.LastMessage != ""));
                Assert.Equal("Write all settings successfully.", s.LastMessage);
            }
        }
    }
}
