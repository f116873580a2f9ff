using System.Windows.Forms;

namespace GV300MT
{
    /// <summary>
    /// The program's group box; the code uses only the members of GroupBox.
    /// </summary>
    public class CollapsableGroup : GroupBox
    {
    }
}
