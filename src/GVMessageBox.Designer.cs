namespace GV300MT
{
    partial class GVMessageBox
    {
        private System.Windows.Forms.PictureBox PB_Icon;
        private System.Windows.Forms.Label LB_Message;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnYes;
        private System.Windows.Forms.Button btnNo;

        private void InitializeComponent()
        {
            this.PB_Icon = new System.Windows.Forms.PictureBox();
            this.LB_Message = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnYes = new System.Windows.Forms.Button();
            this.btnNo = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.PB_Icon.Location = new System.Drawing.Point(16, 16);
            this.PB_Icon.Size = new System.Drawing.Size(32, 32);
            this.LB_Message.Location = new System.Drawing.Point(60, 16);
            this.LB_Message.Size = new System.Drawing.Size(320, 80);
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(305, 105);
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btnYes.Location = new System.Drawing.Point(224, 105);
            this.btnYes.Size = new System.Drawing.Size(75, 23);
            this.btnYes.Text = "Yes";
            this.btnYes.Visible = false;
            this.btnNo.DialogResult = System.Windows.Forms.DialogResult.No;
            this.btnNo.Location = new System.Drawing.Point(305, 105);
            this.btnNo.Size = new System.Drawing.Size(75, 23);
            this.btnNo.Text = "No";
            this.btnNo.Visible = false;
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(396, 140);
            this.Controls.Add(this.PB_Icon);
            this.Controls.Add(this.LB_Message);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnYes);
            this.Controls.Add(this.btnNo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
