using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GV300MT;
using Xunit;

namespace GV300MT.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// Sends the command built for the shown page, then waits until the queue is empty and
        /// nothing executes.
        /// </summary>
        private static void Execute(DeviceSession s)
        {
            s.Get<Button>("btnExecuteCmd").PerformClick();
            Assert.True(s.PumpIdle());
        }

        [Fact]
        public void ConnectingReadsTheIdentityIntoTheStatusBar()
        {
            using (DeviceSession s = new DeviceSession())
            {
                string status = s.Get<ToolStripStatusLabel>("TSSB_CurrentStatus").Text;
                Assert.Contains(DeviceSession.PORT + " is Opened, IMEI is 123456789012345", status);
                Assert.Contains("Software Version is A01V00", status);
                Assert.False(s.Get<ToolStripButton>("TSB_WarningCount").Visible);

                // A using block disposes the window through IDisposable: the form goes as well.
                ((System.IDisposable)s.Form).Dispose();
                Assert.True(s.Form.IsDisposed);
            }
        }

        [Fact]
        public void AnOlderFirmwareIsWarnedAbout()
        {
            using (DeviceSession s = new DeviceSession("--password 000000 --aver 00"))
            {
                // The warning can come after the session's identity wait, so the count is polled.
                Assert.True(s.Pump(() => s.Get<ToolStripButton>("TSB_WarningCount").Text == "1"));
                Assert.Contains("it seems more lower", s.Get<NotifyIcon>("NI_Main").BalloonTipText);
            }
        }

        [Fact]
        public void APageIsWrittenAndReadBackIntoClearedFields()
        {
            using (DeviceSession s = new DeviceSession())
            {
                s.Open("GTBSI");
                TextBox apn = s.Get<TextBox>("TB_APN_GB_GTBSI_GPRSSetting");
                TextBox backup = s.Get<TextBox>("TB_BackupUserName_GB_GTBSI_BackupGPRSSettings");
                apn.Text = "internet.test";
                backup.Text = "backupuser";
                // TB_Command already holds the APN as a field between commas before anything is
                // sent.
                Assert.Contains(",internet.test,", s.Get<TextBox>("TB_Command").Text);
                Execute(s);

                // The fields are cleared so that only the read-back can fill them again.
                apn.Text = "";
                backup.Text = "";
                s.Get<Button>("btnRead").PerformClick();
                Assert.True(s.PumpIdle());
                Assert.Equal("internet.test", apn.Text);
                Assert.Equal("backupuser", backup.Text);

                // A CAN report mask from the device with bit 32 set leaves item 31 clear.
                s.Form.ExecuteCmd("AT+GTCAN=000000,0,10,10,100000001,0,,,,,FFFF$", "Write GTCAN", CommandType.ComplexCommand);
                Assert.True(s.PumpIdle());
                s.Open("GTCAN");
                s.Get<Button>("btnRead").PerformClick();
                Assert.True(s.PumpIdle());
                CheckedListBox can = s.Get<CheckedListBox>("CLB_CANReportMask_GB_GTCAN_MaskSettings");
                // Hex 100000001 has bits 0 and 32 set, and bit 0 checks item 0.
                Assert.True(can.GetItemChecked(0));
                Assert.False(can.GetItemChecked(31));
            }
        }

        [Fact]
        public void ReExecuteSendsALoggedWriteAgainWithSlowClockControl()
        {
            using (DeviceSession s = new DeviceSession())
            {
                Program.bEnableSlowClockControl = true;
                s.Open("GTBSI");
                TextBox apn = s.Get<TextBox>("TB_APN_GB_GTBSI_GPRSSetting");
                ListView log = s.Get<ListView>("LV_ATLog");
                apn.Text = "first.apn";
                Execute(s);
                ListViewItem first = log.Items[log.Items.Count - 1];
                apn.Text = "second.apn";
                Execute(s);

                // Only the first write's row is selected, so only that write is sent again.
                foreach (ListViewItem item in log.Items)
                    item.Selected = item == first;
                int rows = log.Items.Count;
                s.Call("TSMI_ReExecute_Click", null, null);
                Assert.True(s.PumpIdle());
                // Re-executing updates the selected row instead of adding one, so the count stays
                // the same and that row's status reads OK.
                Assert.Equal(rows, log.Items.Count);
                Assert.Equal("OK", first.SubItems[3].Text);
                apn.Text = "";
                s.Get<Button>("btnRead").PerformClick();
                Assert.True(s.PumpIdle());
                // The read returns first.apn, so the older logged write was the last one stored.
                Assert.Equal("first.apn", apn.Text);
            }
        }

        [Fact]
        public void AWrongPasswordEndsAsPasswordError()
        {
            using (DeviceSession s = new DeviceSession())
            {
                CommandStatus last = CommandStatus.None;
                s.Form.OnExecuteATCommand += (atc, status) => last = status;
                s.Open("GTBSI");
                Program.strPassword = "111111";
                s.Get<TextBox>("TB_APN_GB_GTBSI_GPRSSetting").Text = "x";
                Execute(s);
                Assert.Equal(CommandStatus.PasswordError, last);
            }
        }

        [Fact]
        public void ReadAllEndsWithItsNotice()
        {
            using (DeviceSession s = new DeviceSession())
            {
                s.Call("TSB_RealAllConfiguration_Click", null, null);
                // Read all ends with a message box, whose text the timer records.
                Assert.True(s.Pump(() => s.LastMessage != ""));
                Assert.Equal("Read all settings successfully.", s.LastMessage);
            }
        }
    
        [Fact]
        public void SavedConfigurationLoadsBackIntoChangedFields()
        {
            using (DeviceSession s = new DeviceSession())
            {
                TextBox apn = s.Get<TextBox>("TB_APN_GB_GTBSI_GPRSSetting");
                NumericUpDown port = s.Get<NumericUpDown>("NUD_MainServerPort_GB_GTSRI_BackendServerSetting");
                // XML special characters must be escaped in the file and come back unchanged on
                // load.
                apn.Text = "saved & <\"apn\">";
                port.Value = 6001;
                ComboBox realTime = s.Get<ComboBox>("CB_SubCommand_GB_GTRTO_BasicSetting");
                realTime.SelectedIndex = 17;
                s.FilePath = Path.Combine(Path.GetTempPath(), "gv300mt-test.000000");
                File.Delete(s.FilePath);
                s.Call("TSB_SaveAllConfiguration_Click", null, null);
                Assert.Equal("Saving all configuration is successful!", s.LastMessage);
                Assert.Contains("APN=\"saved &amp; &lt;&quot;apn&quot;&gt;\"", File.ReadAllText(s.FilePath));
                // Masks with bit 32 set, as a file may hold them, leave item 31 clear.
                string text = Regex.Replace(File.ReadAllText(s.FilePath), "CANReportMask=\"[0-9A-F]*\"", "CANReportMask=\"100000000\"");
                // The UDF input mask is edited in the file as well, to check the same bit 32
                // handling on load.
                File.WriteAllText(s.FilePath, text.Replace("InputIdMask0=\"0\"", "InputIdMask0=\"100000000\""));

                apn.Text = "changed";
                port.Value = 1;
                realTime.SelectedIndex = 0;
                s.Call("TSB_RealAllConfigurationFromFile_Click", null, null);
                Assert.Equal("Loading all configuration is successful!", s.LastMessage);
                Assert.Equal("saved & <\"apn\">", apn.Text);
                Assert.Equal(6001, port.Value);
                Assert.Equal(17, realTime.SelectedIndex);
                Assert.False(s.Get<CheckedListBox>("CLB_CANReportMask_GB_GTCAN_MaskSettings").GetItemChecked(31));
                CheckedListBox input = s.Get<CheckedListBox>("CLB_InputIdMask_GB_GTUDF_MaskSettings");
                Assert.False(input.GetItemChecked(31));
                NumericUpDown group = s.Get<NumericUpDown>("NUD_Groupid_GB_GTUDF_MainSettings");
                // Switching the group away and back must not bring the bit back into item 31
                // either.
                group.Value = 1;
                group.Value = 0;
                Assert.False(input.GetItemChecked(31));
            }
        }

        [Fact]
        public void TheOperationLogIsExported()
        {
            using (DeviceSession s = new DeviceSession())
            {
                s.FilePath = Path.Combine(Path.GetTempPath(), "gv300mt-log.txt");
                File.Delete(s.FilePath);
                // Waits for the connection's identity command, so the log holds exactly that one
                // command when it is exported.
                Assert.True(s.PumpIdle());
                s.Call("TSMI_ExportAll_Click", null, null);
                Assert.Equal("Export successfully, total is 1 commands", s.LastMessage);
                string[] lines = File.ReadAllLines(s.FilePath);
                // The first line is a tab-separated header matching the log's columns.
                Assert.Equal("ID\tText\tCommand\tStatus\tResult\tDateTime", lines[0]);
                // Command IDs go on from the sessions before this one.
                Assert.Matches("^[0-9]+\tRead IMEI & Version\tAT\tOK\t", lines[1]);
            }
        }
    }
}
