/*
 * Edits the user settings in a dialog: the constructor copies Settings.Default into the controls,
 * and OK writes them back, saves them, refreshes the Program statics that were read at start-up
 * and closes with OK. Cancel, bound in the designer, closes without touching the settings.
 */
using System;
using System.Windows.Forms;
using QuaroLia.Properties;

namespace GV300MT
{
    /// <summary>
    /// Edits the user settings; OK saves them and updates the Program values read from them.
    /// </summary>
    public partial class Options : Form
    {
        public Options()
        {
            InitializeComponent();
            CHB_AutoShowConnectionSetting.Checked = Settings.Default.AutoShowConnectionSetting;
            CHB_AutoShowQuickSettingWizard.Checked = Settings.Default.AutoShowQuickSettingWizard;
            CHB_EnableSlowClockControl.Checked = Settings.Default.EnableSlowClockControl;
            CHB_HiddenPromptAfterFinished.Checked = Settings.Default.HiddenPromptAfterFinished;
            // The stored timeout must lie within the designer's range of 1 to 600, since
            // NumericUpDown.Value throws outside Minimum and Maximum.
            NUD_Timeout.Value = Settings.Default.TimeoutForCommandExecuting;
            TB_LogFilePath.Text = Settings.Default.LogFilePath;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Settings.Default.AutoShowConnectionSetting = CHB_AutoShowConnectionSetting.Checked;
            Settings.Default.AutoShowQuickSettingWizard = CHB_AutoShowQuickSettingWizard.Checked;
            Settings.Default.EnableSlowClockControl = CHB_EnableSlowClockControl.Checked;
            Settings.Default.HiddenPromptAfterFinished = CHB_HiddenPromptAfterFinished.Checked;
            Settings.Default.TimeoutForCommandExecuting = (int)NUD_Timeout.Value;
            Settings.Default.LogFilePath = TB_LogFilePath.Text;
            Settings.Default.Save();
            Program.bAutoShowConnectionSetting = Settings.Default.AutoShowConnectionSetting;
            Program.bAutoShowQuickSettingWizard = Settings.Default.AutoShowQuickSettingWizard;
            Program.bEnableSlowClockControl = Settings.Default.EnableSlowClockControl;
            // Seconds become send timer ticks: 30 s gives 30 * 1000 / 500 = 60 ticks at the normal
            // interval. HiddenPromptAfterFinished and LogFilePath get no Program copy here.
            Program.COMMAND_TIMEOUT = Settings.Default.TimeoutForCommandExecuting * 1000 / Program.COMMAND_SENDINTERVAL;
            DialogResult = DialogResult.OK;
        }
    }
}
