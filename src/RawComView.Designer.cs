namespace GV300MT
{
    partial class RawComView
    {
        private System.Windows.Forms.TextBox TB_RawLog;

        private void InitializeComponent()
        {
            this.TB_RawLog = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.TB_RawLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TB_RawLog.Font = new System.Drawing.Font("Courier New", 9F);
            this.TB_RawLog.Multiline = true;
            this.TB_RawLog.ReadOnly = true;
            this.TB_RawLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ClientSize = new System.Drawing.Size(560, 400);
            this.Controls.Add(this.TB_RawLog);
            this.ShowInTaskbar = false;
            this.Text = "Raw COM View";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RawComView_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
