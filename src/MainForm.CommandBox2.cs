using System;
using System.Windows.Forms;

namespace GV300MT
{
    public partial class MainForm : Form
    {
        private string BuildGTFRICommand(object reserved, string mode)
        {
            return ""; // PLACEHOLDER: not built yet
        }

        private string BuildGTFFCCommand(object reserved, string mode)
        {
            return ""; // PLACEHOLDER: not built yet
        }

        private string BuildGTGEOCommand(object reserved, string mode)
        {
            return ""; // PLACEHOLDER: not built yet
        }

        private string BuildGTTOWCommand(object reserved, string mode)
        {
            return ""; // PLACEHOLDER: not built yet
        }

        private string BuildGTSPDCommand(object reserved, string mode)
        {
            return ""; // PLACEHOLDER: not built yet
        }

        private string BuildGTSOSCommand(object reserved, string mode)
        {
            return ""; // PLACEHOLDER: not built yet
        }

        private string BuildGTIDLCommand(object reserved, string mode)
        {
            return ""; // PLACEHOLDER: not built yet
        }

        private string BuildGTHBMCommand(object reserved, string mode)
        {
            return ""; // PLACEHOLDER: not built yet
        }

        private string BuildGTSSRCommand(object reserved, string mode)
        {
            return ""; // PLACEHOLDER: not built yet
        }

        private string BuildGTBZACommand(object reserved, string mode)
        {
            return ""; // PLACEHOLDER: not built yet
        }

        private string BuildGTSPACommand(object reserved, string mode)
        {
            return ""; // PLACEHOLDER: not built yet
        }

        private string BuildGTIOBCommand(object reserved, string mode)
        {
            return ""; // PLACEHOLDER: not built yet
        }
    }
}
