// TEMPORARY shells so the whole program compiles while the real classes are written.
// Each class here is removed when its real file lands.
using System.Windows.Forms;
namespace GV200MT.Component { public class AdvanceNumericUpDown : NumericUpDown { } }
namespace BSE.Windows.Forms { public class XPanderPanelList : Panel { } public class XPanderPanel : Panel { } }
namespace GV300MT
{
    public class CollapsableGroup : GroupBox { }
    public class GVMessageBox : Form { public GVMessageBox(string a, string b, bool c) { } public GVMessageBox(string a, string b, bool c, bool d) { } }
    public class RawComView : Form { public void AppendATLog(string s) { } }
    public class ConnectionSetting : Form { public ConnectionSetting(bool b) { } public void RefreshCOMPort() { } }
    public class Options : Form { }
    public class About : Form { }
    public class FastSettingGuide : Form { }
    public class READDATA_GTIOB_ITEM { public dynamic Duration; public dynamic IOBID; public dynamic InputMask; public dynamic OutputActive; public dynamic OutputID; public dynamic SamplePeriod; public dynamic ToggleTimes; public dynamic TriggerMask; }
    public class READDATA_GTGEO_ITEM { public dynamic CheckInterval; public dynamic Duration; public dynamic GEOID; public dynamic Latitude; public dynamic Longitude; public dynamic Mode; public dynamic OutputID; public dynamic OutputStatus; public dynamic Radius; public dynamic ToggleTimes; public dynamic TriggerMode; public dynamic TriggerReport; }
    public class READDATA_GTCMD_ITME { public dynamic Mode; public dynamic cmdid; public dynamic cmdstring; }
    public class READDATA_GTUDF_ITME { public dynamic Debouncetime; public dynamic Groupid; public dynamic InputIdMask; public dynamic InzizoMask; public dynamic Mode; public dynamic OutzizoMask; public dynamic StocmdIdMask; public dynamic Stocmdack; }
    public class READDATA_GTPEO_ITEM { public dynamic CheckInterval; public dynamic Duration; public dynamic Endindex; public dynamic GEOID; public dynamic Latitude1; public dynamic Latitude10; public dynamic Latitude2; public dynamic Latitude3; public dynamic Latitude4; public dynamic Latitude5; public dynamic Latitude6; public dynamic Latitude7; public dynamic Latitude8; public dynamic Latitude9; public dynamic Longitude1; public dynamic Longitude10; public dynamic Longitude2; public dynamic Longitude3; public dynamic Longitude4; public dynamic Longitude5; public dynamic Longitude6; public dynamic Longitude7; public dynamic Longitude8; public dynamic Longitude9; public dynamic Mode; public dynamic OutputID; public dynamic OutputStatus; public dynamic Startindex; public dynamic ToggleTimes; }
    public partial class MainForm
    {
        private void InitializeComponent() { }
        private string PEOStr(int start, int end, READDATA_GTPEO_ITEM item) { return ""; }
    }
}
