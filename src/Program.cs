using System;
using System.IO;
using System.Windows.Forms;
using QuaroLia.Properties;

namespace GV300MT
{
    static class Program
    {
        public const string SOFTWARE_NAME = "GV300MT";
        public const string SOFTWARE_VER = "1.0";

        /// <summary>
        /// The firmware this tool is made for, compared with the device's A and V versions.
        /// </summary>
        public const string FIRMWARE_AVer = "01";
        public const string FIRMWARE_VVer = "00";
        public const string FIRMWARE_SubVersion = "A" + FIRMWARE_AVer + "V" + FIRMWARE_VVer;

        /// <summary>
        /// Send timer intervals in ms: normal, and while the slow clock is being woken.
        /// </summary>
        public static int COMMAND_SENDINTERVAL = 500;
        public static int COMMAND_SENDINTERVAL_CLOCK = 1000;

        /// <summary>
        /// Command timeout in ticks of the send timer.
        /// </summary>
        public static int COMMAND_TIMEOUT = Settings.Default.TimeoutForCommandExecuting * 1000 / COMMAND_SENDINTERVAL;

        public static int iCmdIndex = 0;
        public static string strPassword = "000000";

        public static string Device_AVer = "0";
        public static string Device_VVer = "0";
        public static string Device_IMEI = "N/A";
        public static string Device_MInfo = "N/A";
        public static string Device_Name = "N/A";
        public static string Device_ProtocolVer = "N/A";
        public static string Device_SubVersion = "N/A";
        public static string SOFTWARE_HWVer = "N/A";
        public static string SOFTWARE_MCURVer = "N/A";

        public static bool bAutoShowConnectionSetting = Settings.Default.AutoShowConnectionSetting;
        public static bool bAutoShowQuickSettingWizard = Settings.Default.AutoShowQuickSettingWizard;
        public static bool bEnableSlowClockControl = Settings.Default.EnableSlowClockControl;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }

        /// <summary>
        /// Appends the exception with the time to the log file of the settings.
        /// </summary>
        public static void WriteSystemLog(Exception exc)
        {
            try
            {
                File.AppendAllText(Settings.Default.LogFilePath, string.Format("{0} {1}\r\n", DateTime.Now, exc));
            }
            catch (Exception)
            {
            }
        }
    }
}
