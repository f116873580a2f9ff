// TEMPORARY shells so the whole program compiles while the real classes are written.
// Each class here is removed when its real file lands.
using System.Windows.Forms;
namespace GV300MT
{
    public class FastSettingGuide : Form { }
    public partial class MainForm
    {
    }
}
