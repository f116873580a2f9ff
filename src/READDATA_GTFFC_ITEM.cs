/*
 * Holds seven integer settings. ToString formats them into one AT+GTFFC command line: the password
 * comes first, then the fields in their declared order, then five empty fields and the FFFF$ tail.
 */
namespace GV300MT
{
    public class READDATA_GTFFC_ITEM
    {
        public int Priority = 0;
        public int Mode = 0;
        public int FRIMode = 0;
        public int FRIIGNReportInterval = 0;
        public int FRIReportDistance = 0;
        public int FRIReportMileage = 0;
        public int FRIIGFReportInterval = 0;

        public override string ToString()
        {
            // With password P and every field 0, this yields AT+GTFFC=P,0,0,0,0,0,0,0,,,,,FFFF$.
            string strAT = "AT+GTFFC={0},{1},{2},{3},{4},{5},{6},{7},,,,,FFFF$";
            strAT = string.Format(strAT,
                Program.strPassword,
                Priority,
                Mode,
                FRIMode,
                FRIIGNReportInterval,
                FRIReportDistance,
                FRIReportMileage,
                FRIIGFReportInterval);

            return strAT;
        }
    }
}
