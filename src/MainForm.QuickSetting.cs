using System;
using System.Windows.Forms;

namespace GV300MT
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// False while the Shown handler runs, that is while the wizard opened at start-up is open.
        /// </summary>
        private bool bShown;

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            bShown = true;
        }

        /// <summary>
        /// Called when the quick setting wizard closes, with its data on Finish and null on Cancel.
        /// Fills the GTQSS and GTFRI pages, lets their builders build the writes and queues them.
        /// At start-up it first runs the identity read that OpenComPort left to the wizard.
        /// </summary>
        internal void QuickSettingClosed(FAST_SETTING_GUIDE_DATA data)
        {
            if (data != null)
            {
                TB_APN_GB_GTQSS_GPRSSetting.Text = data.APN;
                TB_APNUserName_GB_GTQSS_GPRSSetting.Text = data.Username;
                TB_APNPassword_GB_GTQSS_GPRSSetting.Text = data.Password;
                CB_ReportMode_GB_GTQSS_BasicSetting.SelectedIndex = data.ReportMode;
                TB_MainServerIP_GB_GTQSS_BackendServerSetting.Text = data.MainServer;
                NUD_MainServerPort_GB_GTQSS_BackendServerSetting.Value = data.MainServerPort;
                TB_SMSGateway_GB_GTQSS_OtherSetting.Text = data.SMSGateway;
                NUD_HeartbeatInterval_GB_GTQSS_OtherSetting.Value = data.HeartbeatInterval;
                CB_SACKEnable_GB_GTQSS_OtherSetting.SelectedIndex = data.SACKEnable ? 1 : 0;
                NUD_SendInterval_GB_GTFRI_BasicSetting.Value = data.SendInterval;
                CB_DiscardNoFix_GB_GTFRI_OtherSetting.Checked = data.DiscardNoFix;
            }
            if (!bShown)
                InitOpenComPort();
            if (data == null)
                return;
            // GTQSS's handlers copy its fields into GTBSI and GTSRI, so those are built again too.
            foreach (string page in new string[] { "GTBSI", "GTSRI", "GTQSS", "GTFRI" })
                UpdateCommandBoxInner(page, null, "EVENT");
            ExecuteCmd(dicCommandList["GTQSS"], "Write GTQSS", CommandType.ComplexCommand);
            ExecuteCmd(dicCommandList["GTFRI"], "Write GTFRI", CommandType.ComplexCommand);
        }
    }
}
