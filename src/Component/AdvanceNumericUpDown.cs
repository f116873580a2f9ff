using System.Windows.Forms;

namespace GV200MT.Component
{
    /// <summary>
    /// The program's numeric field; the code uses only the members of NumericUpDown.
    /// </summary>
    public class AdvanceNumericUpDown : NumericUpDown
    {
    }
}
