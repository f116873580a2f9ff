using System;
using System.IO;
using System.Windows.Forms;
using GV300MT;
using QuaroLia.Properties;
using Xunit;

namespace GV300MT.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// Reads a page back the way a user would: shows the page, clicks Read, then waits until
        /// the queue is empty and nothing is executing.
        /// </summary>
        private static void Read(DeviceSession s, string page)
        {
            s.Open(page);
            s.Get<Button>("btnRead").PerformClick();
            Assert.True(s.PumpIdle());
        }

        [Fact]
        public void TheWizardsFinishWritesItsDataToTheDevice()
        {
            using (DeviceSession s = new DeviceSession())
            {
                // The wizard is modal, so its fields are set from the timer's Dialog callback;
                // Finish closes it, and PumpIdle waits for the commands it leaves queued.
                s.Dialog = f =>
                {
                    DeviceSession.Get<TextBox>(f, "TB_APN").Text = "wizard.apn";
                    DeviceSession.Get<NumericUpDown>(f, "NUD_MainServerPort").Value = 7001;
                    DeviceSession.Get<NumericUpDown>(f, "NUD_SendInterval").Value = 45;
                    DeviceSession.Get<CheckBox>(f, "CHB_SACKEnable").Checked = true;
                    DeviceSession.Get<Button>(f, "btnFinish").PerformClick();
                };
                s.Call("TSB_QuickSettingWizard_Click", null, null);
                Assert.True(s.PumpIdle());

                TextBox apn = s.Get<TextBox>("TB_APN_GB_GTQSS_GPRSSetting");
                NumericUpDown port = s.Get<NumericUpDown>("NUD_MainServerPort_GB_GTQSS_BackendServerSetting");
                ComboBox sack = s.Get<ComboBox>("CB_SACKEnable_GB_GTQSS_OtherSetting");
                NumericUpDown send = s.Get<NumericUpDown>("NUD_SendInterval_GB_GTFRI_BasicSetting");
                // These fields are cleared first, so the asserted values can only come from the
                // device's replies to the reads below.
                apn.Text = "";
                port.Value = 1;
                sack.SelectedIndex = 0;
                send.Value = 1;
                Read(s, "GTQSS");
                Read(s, "GTFRI");
                Assert.Equal("wizard.apn", apn.Text);
                Assert.Equal(7001, port.Value);
                // A checked CHB_SACKEnable in the wizard reads back as index 1 in the main
                // window's combo.
                Assert.Equal(1, sack.SelectedIndex);
                Assert.Equal(45, send.Value);
            }
        }

        [Fact]
        public void AnOptionsTimeoutReachesTheCommandTimeout()
        {
            // The stored setting and the derived tick count are both shared with later tests, so
            // the finally block restores them.
            int saved = Settings.Default.TimeoutForCommandExecuting, savedTicks = Program.COMMAND_TIMEOUT;
            try
            {
                using (DeviceSession s = new DeviceSession())
                {
                    s.Dialog = f =>
                    {
                        DeviceSession.Get<NumericUpDown>(f, "NUD_Timeout").Value = saved + 7;
                        DeviceSession.Get<Button>(f, "btnOK").PerformClick();
                    };
                    s.Call("TSMI_Options_Click", null, null);
                    // The timeout in seconds is turned into send intervals. With
                    // COMMAND_SENDINTERVAL set to 100 by DeviceSession, a saved 30 becomes 37 s,
                    // and 37 * 1000 / 100 = 370.
                    Assert.Equal((saved + 7) * 1000 / Program.COMMAND_SENDINTERVAL, Program.COMMAND_TIMEOUT);
                }
            }
            finally
            {
                Settings.Default.TimeoutForCommandExecuting = saved;
                Settings.Default.Save();
                Program.COMMAND_TIMEOUT = savedTicks;
            }
        }

        [Fact]
        public void ToolTipsLoadFromTheShippedFile()
        {
            // The tips are read from Config/MetaData under the current directory, so a wrong
            // working folder fails here with a clear message.
            Assert.True(File.Exists(Path.Combine(Environment.CurrentDirectory, "Config", "MetaData")), "runs in the output folder");
            using (DeviceSession s = new DeviceSession())
            {
                TextBox apn = s.Get<TextBox>("TB_APN_GB_GTBSI_GPRSSetting");
                // The Tag holds the key under which the control's tip was looked up.
                Assert.Equal("APN", apn.Tag);
                Assert.Equal("Bearer settings: the access point name of the mobile network used for the GPRS connection.", s.Get<ToolTip>("TT_Main").GetToolTip(apn));
                // The file's last entry: no unknown key stopped the loading on the way.
                Assert.Equal("Protocol Format", s.Get<ComboBox>("CB_ProtocolFormat_GB_GTQSS_OtherSetting").Tag);
            }
        }

        [Fact]
        public void TheRawViewShowsLinesReceivedOnTheSerialThread()
        {
            using (DeviceSession s = new DeviceSession())
            {
                s.Call("TSB_ShowRawView_Click", null, null);
                // With cross-thread checks on, touching the text box directly from the serial
                // reader thread would throw. AppendATLog's BeginInvoke avoids that.
                Control.CheckForIllegalCrossThreadCalls = true;
                try
                {
                    Read(s, "GTBSI");
                }
                finally
                {
                    // The flag is static, so it is reset even if the read fails.
                    Control.CheckForIllegalCrossThreadCalls = false;
                }
                RawComView view = s.Form.rcvForm;
                Assert.True(view.Visible);
                Assert.True(s.Pump(() => DeviceSession.Get<TextBox>(view, "TB_RawLog").Text.Contains("+GTBSI:0100,123456789012345")));
            }
        }

        /// <summary>
        /// A file from another tool asks Yes/No: No leaves the fields, Yes loads them.
        /// </summary>
        [Fact]
        public void ALoadFromAnotherToolGoesOnOnlyAfterYes()
        {
            using (DeviceSession s = new DeviceSession())
            {
                // The timer types this path into Mono's file dialog and presses Open.
                s.FilePath = Path.Combine(Path.GetTempPath(), "gv300mt-other.000000");
                // A SoftwareName other than this tool's makes the load ask Yes/No first.
                File.WriteAllText(s.FilePath, "<Commands SoftwareName=\"Other\" SoftwareVer=\"1.0\" DeviceAVer=\"01\" DeviceVVer=\"00\">"
                    + "<Command Type=\"GTBSI\" APN=\"file.apn\" APNUserName=\"\" APNPassword=\"\" BackupAPN=\"\" BackupAPNUserName=\"\" BackupAPNPassword=\"\" /></Commands>");
                TextBox apn = s.Get<TextBox>("TB_APN_GB_GTBSI_GPRSSetting");
                apn.Text = "kept";

                // Answering No records the message and must leave the field untouched; the same
                // file is then loaded with Yes.
                s.YesNo = DialogResult.No;
                s.Call("TSB_RealAllConfigurationFromFile_Click", null, null);
                Assert.Contains("is not generated by GV300MT", s.LastMessage);
                Assert.Equal("kept", apn.Text);

                s.YesNo = DialogResult.Yes;
                s.Call("TSB_RealAllConfigurationFromFile_Click", null, null);
                Assert.Equal("Loading all configuration is successful!", s.LastMessage);
                Assert.Equal("file.apn", apn.Text);
            }
        }
    }
}
