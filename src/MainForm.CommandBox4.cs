using System;
using System.Windows.Forms;

namespace GV300MT
{
    public partial class MainForm : Form
    {
        private string BuildGTACDCommand(object reserved, string mode)
        {
            return ""; // PLACEHOLDER: not built yet
        }

        private string BuildGTEFSCommand(object reserved, string mode)
        {
            return ""; // PLACEHOLDER: not built yet
        }

        private string BuildGTIDACommand(object reserved, string mode)
        {
            return ""; // PLACEHOLDER: not built yet
        }

        private string BuildGTCRACommand(object reserved, string mode)
        {
            return ""; // PLACEHOLDER: not built yet
        }

        private string BuildGTUDTCommand(object reserved, string mode)
        {
            return ""; // PLACEHOLDER: not built yet
        }

        private string BuildGTFSCCommand(object reserved, string mode)
        {
            return ""; // PLACEHOLDER: not built yet
        }

        private string BuildGTCMSCommand(object reserved, string mode)
        {
            return ""; // PLACEHOLDER: not built yet
        }

        private string BuildGTTAPCommand(object reserved, string mode)
        {
            return ""; // PLACEHOLDER: not built yet
        }

        private string BuildGTMUTCommand(object reserved, string mode)
        {
            return ""; // PLACEHOLDER: not built yet
        }

        private string BuildGTCMDCommand(object reserved, string mode)
        {
            return ""; // PLACEHOLDER: not built yet
        }

        private string BuildGTUDFCommand(object reserved, string mode)
        {
            return ""; // PLACEHOLDER: not built yet
        }

        private string BuildGTCANCommand(object reserved, string mode)
        {
            return ""; // PLACEHOLDER: not built yet
        }

        private string BuildGTUFSCommand(object reserved, string mode)
        {
            return ""; // PLACEHOLDER: not built yet
        }
    }
}
