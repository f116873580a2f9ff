namespace GV300MT
{
    partial class Options
    {
        private System.Windows.Forms.CheckBox CHB_AutoShowConnectionSetting;
        private System.Windows.Forms.CheckBox CHB_AutoShowQuickSettingWizard;
        private System.Windows.Forms.CheckBox CHB_EnableSlowClockControl;
        private System.Windows.Forms.CheckBox CHB_HiddenPromptAfterFinished;
        private System.Windows.Forms.Label LB_Timeout;
        private System.Windows.Forms.NumericUpDown NUD_Timeout;
        private System.Windows.Forms.Label LB_LogFilePath;
        private System.Windows.Forms.TextBox TB_LogFilePath;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        private void InitializeComponent()
        {
            this.CHB_AutoShowConnectionSetting = new System.Windows.Forms.CheckBox();
            this.CHB_AutoShowQuickSettingWizard = new System.Windows.Forms.CheckBox();
            this.CHB_EnableSlowClockControl = new System.Windows.Forms.CheckBox();
            this.CHB_HiddenPromptAfterFinished = new System.Windows.Forms.CheckBox();
            this.LB_Timeout = new System.Windows.Forms.Label();
            this.NUD_Timeout = new System.Windows.Forms.NumericUpDown();
            this.LB_LogFilePath = new System.Windows.Forms.Label();
            this.TB_LogFilePath = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_Timeout)).BeginInit();
            this.SuspendLayout();
            this.CHB_AutoShowConnectionSetting.Location = new System.Drawing.Point(16, 12);
            this.CHB_AutoShowConnectionSetting.Size = new System.Drawing.Size(360, 24);
            this.CHB_AutoShowConnectionSetting.Text = "Show the connection setting at start";
            this.CHB_AutoShowQuickSettingWizard.Location = new System.Drawing.Point(16, 38);
            this.CHB_AutoShowQuickSettingWizard.Size = new System.Drawing.Size(360, 24);
            this.CHB_AutoShowQuickSettingWizard.Text = "Show the quick setting wizard at start";
            this.CHB_EnableSlowClockControl.Location = new System.Drawing.Point(16, 64);
            this.CHB_EnableSlowClockControl.Size = new System.Drawing.Size(360, 24);
            this.CHB_EnableSlowClockControl.Text = "Enable slow clock control";
            this.CHB_HiddenPromptAfterFinished.Location = new System.Drawing.Point(16, 90);
            this.CHB_HiddenPromptAfterFinished.Size = new System.Drawing.Size(360, 24);
            this.CHB_HiddenPromptAfterFinished.Text = "Hide the prompt after a command finishes";
            this.LB_Timeout.Location = new System.Drawing.Point(16, 125);
            this.LB_Timeout.Size = new System.Drawing.Size(200, 20);
            this.LB_Timeout.Text = "Command timeout (seconds):";
            this.NUD_Timeout.Location = new System.Drawing.Point(220, 122);
            this.NUD_Timeout.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.NUD_Timeout.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_Timeout.Size = new System.Drawing.Size(80, 20);
            this.LB_LogFilePath.Location = new System.Drawing.Point(16, 156);
            this.LB_LogFilePath.Size = new System.Drawing.Size(200, 20);
            this.LB_LogFilePath.Text = "Log file:";
            this.TB_LogFilePath.Location = new System.Drawing.Point(16, 178);
            this.TB_LogFilePath.Size = new System.Drawing.Size(360, 20);
            this.btnOK.Location = new System.Drawing.Point(220, 214);
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(301, 214);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(392, 250);
            this.Controls.Add(this.CHB_AutoShowConnectionSetting);
            this.Controls.Add(this.CHB_AutoShowQuickSettingWizard);
            this.Controls.Add(this.CHB_EnableSlowClockControl);
            this.Controls.Add(this.CHB_HiddenPromptAfterFinished);
            this.Controls.Add(this.LB_Timeout);
            this.Controls.Add(this.NUD_Timeout);
            this.Controls.Add(this.LB_LogFilePath);
            this.Controls.Add(this.TB_LogFilePath);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            ((System.ComponentModel.ISupportInitialize)(this.NUD_Timeout)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
