using System;
using System.IO.Ports;
using System.Windows.Forms;
using QuaroLia.Properties;

namespace GV300MT
{
    /// <summary>
    /// Chooses the port and baud rate and opens them through the main window.
    /// </summary>
    public partial class ConnectionSetting : Form
    {
        private bool bStartup;

        public ConnectionSetting(bool bStartup)
        {
            InitializeComponent();
            this.bStartup = bStartup;
            CB_BaudRate.SelectedItem = "115200";
            RefreshCOMPort();
        }

        /// <summary>
        /// Lists the ports again, keeping the chosen one (or the last opened one) selected.
        /// Called from the WMI watchers' thread, so it is passed to the window's thread.
        /// </summary>
        public void RefreshCOMPort()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(RefreshCOMPort));
                return;
            }
            string selected = CB_ComPort.SelectedItem == null ? Settings.Default.LastOpenComPort : (string)CB_ComPort.SelectedItem;
            CB_ComPort.Items.Clear();
            CB_ComPort.Items.AddRange(SerialPort.GetPortNames());
            if (CB_ComPort.Items.Contains(selected))
                CB_ComPort.SelectedItem = selected;
            else if (CB_ComPort.Items.Count > 0)
                CB_ComPort.SelectedIndex = 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form is MainForm)
                {
                    ((MainForm)form).OpenComPort(CB_ComPort.Text, CB_BaudRate.Text, bStartup);
                    break;
                }
            }
            DialogResult = DialogResult.OK;
        }
    }
}
