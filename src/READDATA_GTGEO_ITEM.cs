namespace GV300MT
{
    public class READDATA_GTGEO_ITEM
    {
        public int GEOID;
        public int Mode;
        public decimal Longitude;
        public decimal Latitude;
        public int Radius;
        public int CheckInterval;
        public int OutputID;
        public bool OutputStatus;
        public int Duration;
        public int ToggleTimes;
        public int TriggerMode;
        public int TriggerReport;

        /// <summary>
        /// One fence in the order the read gives it, longitude before latitude. The fence's two
        /// reserved fields stay empty before the FFFF$ tail.
        /// </summary>
        public override string ToString()
        {
            string strAT = "AT+GTGEO={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},,,FFFF$";
            strAT = string.Format(strAT,
                Program.strPassword,
                GEOID,
                Mode,
                Longitude,
                Latitude,
                Radius,
                CheckInterval,
                OutputID,
                OutputStatus ? 1 : 0,
                Duration,
                ToggleTimes,
                TriggerMode,
                TriggerReport);

            return strAT;
        }
    }
}
