using System;
using System.Windows.Forms;

namespace GV300MT
{
    public partial class MainForm : Form
    {
        private string BuildGTBSICommand(object reserved, string mode)
        {
            return ""; // PLACEHOLDER: not built yet
        }

        private string BuildGTSRICommand(object reserved, string mode)
        {
            return ""; // PLACEHOLDER: not built yet
        }

        private string BuildGTQSSCommand(object reserved, string mode)
        {
            return ""; // PLACEHOLDER: not built yet
        }

        private string BuildGTCFGCommand(object reserved, string mode)
        {
            return ""; // PLACEHOLDER: not built yet
        }

        private string BuildGTPINCommand(object reserved, string mode)
        {
            return ""; // PLACEHOLDER: not built yet
        }

        private string BuildGTDOGCommand(object reserved, string mode)
        {
            return ""; // PLACEHOLDER: not built yet
        }

        private string BuildGTOWHCommand(object reserved, string mode)
        {
            return ""; // PLACEHOLDER: not built yet
        }

        private string BuildGTTMACommand(object reserved, string mode)
        {
            return ""; // PLACEHOLDER: not built yet
        }

        private string BuildGTJDCCommand(object reserved, string mode)
        {
            return ""; // PLACEHOLDER: not built yet
        }

        private string BuildGTJBSCommand(object reserved, string mode)
        {
            return ""; // PLACEHOLDER: not built yet
        }

        private string BuildGTHRMCommand(object reserved, string mode)
        {
            return ""; // PLACEHOLDER: not built yet
        }

        private string BuildGTPDSCommand(object reserved, string mode)
        {
            return ""; // PLACEHOLDER: not built yet
        }

        private string BuildGTDATCommand(object reserved, string mode)
        {
            return ""; // PLACEHOLDER: not built yet
        }
    }
}
