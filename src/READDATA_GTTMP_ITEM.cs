/*
 * Holds one temperature alarm: its ID, sensor, mode, low and high limits, validity, send interval
 * and output action. ToString renders it as one AT+GTTMP command line with empty fields between
 * the groups.
 */
namespace GV300MT
{
    public class READDATA_GTTMP_ITEM
    {
        public int alarmID;
        public string sensorID;
        public int mode;
        public int lowTmp;
        public int highTmp;
        public int validity;
        public int sendInterval;
        public int outputID;
        public bool outputStatus;
        public int duration;
        public int toggleTimes;

        public override string ToString()
        {
            string strAT = "AT+GTTMP={0},{1},{2},{3},,,{4},{5},,,{6},{7},,,{8},{9},{10},{11},,,,,FFFF$";
            // The arguments are in this order so that mode is written before sensorID, even though
            // the fields are declared the other way round. The bool outputStatus becomes 1 or 0,
            // and a null sensorID gives an empty field.
            strAT = string.Format(strAT,
                Program.strPassword,
                alarmID,
                mode,
                sensorID,
                lowTmp,
                highTmp,
                validity,
                sendInterval,
                outputID,
                outputStatus ? 1 : 0,
                duration,
                toggleTimes
               );

            return strAT;
        }
    }
}
