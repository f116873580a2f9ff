using System.Windows.Forms;

namespace GV300MT
{
    /// <summary>
    /// The raw COM window: every line received from the port. Closing it only hides it, as the
    /// main window keeps and reuses the one instance.
    /// </summary>
    public partial class RawComView : Form
    {
        private delegate void delegateAppendATLog(string line);

        public RawComView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Appends a received line; called from the serial port's thread, so it is passed to the
        /// window's thread without waiting.
        /// </summary>
        public void AppendATLog(string line)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new delegateAppendATLog(AppendATLog), line);
                return;
            }
            TB_RawLog.AppendText(line + "\r\n");
        }

        private void RawComView_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
