namespace GV300MT
{
    partial class About
    {
        private System.Windows.Forms.Label LB_Software;
        private System.Windows.Forms.Label LB_Versions;
        private System.Windows.Forms.Button btnOK;

        private void InitializeComponent()
        {
            this.LB_Software = new System.Windows.Forms.Label();
            this.LB_Versions = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.LB_Software.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.LB_Software.Location = new System.Drawing.Point(16, 16);
            this.LB_Software.Size = new System.Drawing.Size(330, 24);
            this.LB_Versions.Location = new System.Drawing.Point(16, 50);
            this.LB_Versions.Size = new System.Drawing.Size(330, 120);
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(271, 180);
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(362, 215);
            this.Controls.Add(this.LB_Software);
            this.Controls.Add(this.LB_Versions);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);
        }
    }
}
