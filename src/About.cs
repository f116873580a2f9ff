using System.Windows.Forms;

namespace GV300MT
{
    /// <summary>
    /// The software's name and version, the firmware it is made for and the connected device's
    /// versions.
    /// </summary>
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
            LB_Software.Text = string.Format("{0} V{1}", Program.SOFTWARE_NAME, Program.SOFTWARE_VER);
            LB_Versions.Text = string.Format("Made for firmware: {0}\r\n\r\nDevice: {1}\r\nSub version: {2}\r\nIMEI: {3}\r\nProtocol version: {4}\r\nMCU version: {5}\r\nHardware version: {6}",
                Program.FIRMWARE_SubVersion, Program.Device_Name, Program.Device_SubVersion, Program.Device_IMEI, Program.Device_ProtocolVer, Program.SOFTWARE_MCURVer, Program.SOFTWARE_HWVer);
        }
    }
}
