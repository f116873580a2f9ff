/*
 * Declares a three-valued send result and a status-update delegate with three untyped arguments.
 */
using System.Windows.Forms;

namespace GV300MT
{
    public partial class MainForm : Form
    {
        public enum SENDDATA_RESULT
        {
            FALSE = 0,
            TRUE = 1,
            FAILED = 2
        }

        public delegate void delegateUpdateStatus(object status, object parm, object parm2);
    }
}
