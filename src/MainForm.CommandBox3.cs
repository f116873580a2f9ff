using System;
using System.Windows.Forms;

namespace GV300MT
{
    public partial class MainForm : Form
    {
        private string BuildGTTMPCommand(object reserved, string mode)
        {
            return ""; // PLACEHOLDER: not built yet
        }

        private string BuildGTRMDCommand(object reserved, string mode)
        {
            return ""; // PLACEHOLDER: not built yet
        }

        private string BuildGTPEOCommand(object reserved, string mode)
        {
            return ""; // PLACEHOLDER: not built yet
        }

        private string BuildGTOUTCommand(object reserved, string mode)
        {
            return ""; // PLACEHOLDER: not built yet
        }

        private string BuildGTEPSCommand(object reserved, string mode)
        {
            return ""; // PLACEHOLDER: not built yet
        }

        private string BuildGTDISCommand(object reserved, string mode)
        {
            return ""; // PLACEHOLDER: not built yet
        }

        private string BuildGTAISCommand(object reserved, string mode)
        {
            return ""; // PLACEHOLDER: not built yet
        }

        private string BuildGTMONCommand(object reserved, string mode)
        {
            return ""; // PLACEHOLDER: not built yet
        }

        private string BuildGTHMCCommand(object reserved, string mode)
        {
            return ""; // PLACEHOLDER: not built yet
        }

        private string BuildGTRTOCommand(object reserved, string mode)
        {
            return ""; // PLACEHOLDER: not built yet
        }

        private string BuildGTURTCommand(object reserved, string mode)
        {
            return ""; // PLACEHOLDER: not built yet
        }

        private string BuildGTWLTCommand(object reserved, string mode)
        {
            return ""; // PLACEHOLDER: not built yet
        }

        private string BuildGTACJCommand(object reserved, string mode)
        {
            return ""; // PLACEHOLDER: not built yet
        }
    }
}
