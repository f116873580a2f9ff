namespace GV300MT
{
    partial class ConnectionSetting
    {
        private System.Windows.Forms.Label LB_ComPort;
        private System.Windows.Forms.Label LB_BaudRate;
        private System.Windows.Forms.ComboBox CB_ComPort;
        private System.Windows.Forms.ComboBox CB_BaudRate;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        private void InitializeComponent()
        {
            this.LB_ComPort = new System.Windows.Forms.Label();
            this.LB_BaudRate = new System.Windows.Forms.Label();
            this.CB_ComPort = new System.Windows.Forms.ComboBox();
            this.CB_BaudRate = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.LB_ComPort.Location = new System.Drawing.Point(16, 19);
            this.LB_ComPort.Size = new System.Drawing.Size(80, 20);
            this.LB_ComPort.Text = "COM Port:";
            this.LB_BaudRate.Location = new System.Drawing.Point(16, 52);
            this.LB_BaudRate.Size = new System.Drawing.Size(80, 20);
            this.LB_BaudRate.Text = "Baud Rate:";
            this.CB_ComPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_ComPort.Location = new System.Drawing.Point(100, 16);
            this.CB_ComPort.Size = new System.Drawing.Size(150, 21);
            this.CB_BaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_BaudRate.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200",
            "230400"});
            this.CB_BaudRate.Location = new System.Drawing.Point(100, 49);
            this.CB_BaudRate.Size = new System.Drawing.Size(150, 21);
            this.btnOK.Location = new System.Drawing.Point(94, 88);
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(175, 88);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(266, 124);
            this.Controls.Add(this.LB_ComPort);
            this.Controls.Add(this.LB_BaudRate);
            this.Controls.Add(this.CB_ComPort);
            this.Controls.Add(this.CB_BaudRate);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Connection Setting";
            this.ResumeLayout(false);
        }
    }
}
