using System.Drawing;
using System.Windows.Forms;

namespace GV300MT
{
    /// <summary>
    /// The program's message box. bSuccess picks the notice's icon and colour (success or
    /// failure); the four-argument form asks Yes/No and answers DialogResult.Yes or No.
    /// </summary>
    public partial class GVMessageBox : Form
    {
        public GVMessageBox(string text, string caption, bool bSuccess)
        {
            InitializeComponent();
            Text = caption;
            LB_Message.Text = text;
            LB_Message.ForeColor = bSuccess ? Color.DarkGreen : Color.DarkRed;
            PB_Icon.Image = (bSuccess ? SystemIcons.Information : SystemIcons.Error).ToBitmap();
        }

        /// <summary>
        /// bDefaultYes false makes No the default button.
        /// </summary>
        public GVMessageBox(string text, string caption, bool bSuccess, bool bDefaultYes) : this(text, caption, bSuccess)
        {
            btnOK.Visible = false;
            btnYes.Visible = true;
            btnNo.Visible = true;
            Button btnDefault = bDefaultYes ? btnYes : btnNo;
            AcceptButton = btnDefault;
            ActiveControl = btnDefault;
            CancelButton = btnNo;
            ControlBox = false;
        }
    }
}
