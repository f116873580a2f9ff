using System.IO;
using System.Windows.Forms;
using GV300MT;
using Xunit;

namespace GV300MT.Tests
{
    public class MainWindowTests
    {
        private static void Open(DeviceSession s, string page)
        {
            s.Get<TabControl>("TC_MainLayout").SelectedTab = s.Get<TabPage>("TP_" + page);
        }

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
            }
        }

        [Fact]
        public void AnOlderFirmwareIsWarnedAbout()
        {
            using (DeviceSession s = new DeviceSession("--password 000000 --aver 00"))
            {
                Assert.True(s.Pump(() => s.Get<ToolStripButton>("TSB_WarningCount").Text == "1"));
                Assert.Contains("it seems more lower", s.Get<NotifyIcon>("NI_Main").BalloonTipText);
            }
        }

        [Fact]
        public void APageIsWrittenAndReadBackIntoClearedFields()
        {
            using (DeviceSession s = new DeviceSession())
            {
                Open(s, "GTBSI");
                TextBox apn = s.Get<TextBox>("TB_APN_GB_GTBSI_GPRSSetting");
                TextBox backup = s.Get<TextBox>("TB_BackupUserName_GB_GTBSI_BackupGPRSSettings");
                apn.Text = "internet.test";
                backup.Text = "backupuser";
                Assert.Contains(",internet.test,", s.Get<TextBox>("TB_Command").Text);
                Execute(s);

                apn.Text = "";
                backup.Text = "";
                s.Get<Button>("btnRead").PerformClick();
                Assert.True(s.PumpIdle());
                Assert.Equal("internet.test", apn.Text);
                Assert.Equal("backupuser", backup.Text);
            }
        }

        [Fact]
        public void AWrongPasswordEndsAsPasswordError()
        {
            using (DeviceSession s = new DeviceSession())
            {
                CommandStatus last = CommandStatus.None;
                s.Form.OnExecuteATCommand += (atc, status) => last = status;
                Open(s, "GTBSI");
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
                Assert.True(s.Pump(() => s.LastMessage != ""));
                Assert.Equal("Read all settings successfully.", s.LastMessage);
            }
        }
    }
}
