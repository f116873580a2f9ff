/*
 * Holds the values for a quick setup of APN, server, intervals and reporting flags. Three
 * intervals start at 180, 30 and 15.
 */
namespace GV300MT
{
    public class FAST_SETTING_GUIDE_DATA
    {
        public string APN = "";
        public string Username;
        public string Password;

        public int ReportMode;
        public string MainServer = "";
        public int MainServerPort;

        public int CheckInterval = 180;
        public int SendInterval = 30;
        public int HeartbeatInterval = 15;

        public string SMSGateway;

        public bool DiscardNoFix;
        public bool SACKEnable;
    }
}
