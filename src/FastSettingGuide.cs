/*
 * Collects the quick setting values in one FAST_SETTING_GUIDE_DATA. The constructor fills the
 * controls from that object's starting values, and Finish copies the controls back into the same
 * object and sets OK. However the dialog closes, FormClosed hands the object, or null when the
 * result is not OK, to the first open MainForm's QuickSettingClosed.
 */
using System;
using System.Windows.Forms;

namespace GV300MT
{
    /// <summary>
    /// The quick setting wizard: collects a FAST_SETTING_GUIDE_DATA and hands it to the main
    /// window on Finish (null on Cancel), which queues the writes of the pages it belongs to.
    /// </summary>
    public partial class FastSettingGuide : Form
    {
        /// <summary>
        /// A single instance lives as long as the dialog, so the values Finish stores are the ones
        /// the close handler passes on.
        /// </summary>
        private FAST_SETTING_GUIDE_DATA data = new FAST_SETTING_GUIDE_DATA();

        public FastSettingGuide()
        {
            InitializeComponent();
            TB_APN.Text = data.APN;
            TB_UserName.Text = data.Username;
            TB_Password.Text = data.Password;
            CB_ReportMode.SelectedIndex = data.ReportMode;
            TB_MainServer.Text = data.MainServer;
            NUD_MainServerPort.Value = data.MainServerPort;
            TB_SMSGateway.Text = data.SMSGateway;
            NUD_SendInterval.Value = data.SendInterval;
            NUD_HeartbeatInterval.Value = data.HeartbeatInterval;
            CHB_DiscardNoFix.Checked = data.DiscardNoFix;
            CHB_SACKEnable.Checked = data.SACKEnable;
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            data.APN = TB_APN.Text;
            data.Username = TB_UserName.Text;
            data.Password = TB_Password.Text;
            data.ReportMode = CB_ReportMode.SelectedIndex;
            data.MainServer = TB_MainServer.Text;
            data.MainServerPort = (int)NUD_MainServerPort.Value;
            data.SMSGateway = TB_SMSGateway.Text;
            data.SendInterval = (int)NUD_SendInterval.Value;
            data.HeartbeatInterval = (int)NUD_HeartbeatInterval.Value;
            data.DiscardNoFix = CHB_DiscardNoFix.Checked;
            data.SACKEnable = CHB_SACKEnable.Checked;
            // The close handler reads this value: only OK passes the data, and every other close
            // passes null.
            DialogResult = DialogResult.OK;
        }

        private void FastSettingGuide_FormClosed(object sender, FormClosedEventArgs e)
        {
            // If no MainForm is open, the close is reported to no one and the collected data is
            // dropped.
            foreach (Form form in Application.OpenForms)
            {
                if (form is MainForm)
                {
                    ((MainForm)form).QuickSettingClosed(DialogResult == DialogResult.OK ? data : null);
                    break;
                }
            }
        }
    }
}
