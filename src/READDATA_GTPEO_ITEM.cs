namespace GV300MT
{
    public class READDATA_GTPEO_ITEM
    {
        public int GEOID;
        public int Mode;
        public int Startindex;
        public int Endindex;
        public string Longitude1;
        public string Latitude1;
        public string Longitude2;
        public string Latitude2;
        public string Longitude3;
        public string Latitude3;
        public string Longitude4;
        public string Latitude4;
        public string Longitude5;
        public string Latitude5;
        public string Longitude6;
        public string Latitude6;
        public string Longitude7;
        public string Latitude7;
        public string Longitude8;
        public string Latitude8;
        public string Longitude9;
        public string Latitude9;
        public string Longitude10;
        public string Latitude10;
        public int CheckInterval;
        public int OutputID;
        public bool OutputStatus;
        public int Duration;
        public int ToggleTimes;

        /// <summary>
        /// All ten points as longitude/latitude pairs in the order the read gives them (empty
        /// points stay empty); Startindex and Endindex are not part of it.
        /// </summary>
        public override string ToString()
        {
            string strAT = "AT+GTPEO={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},{18},{19},{20},{21},{22},{23},{24},{25},{26},{27},,,,,FFFF$";
            strAT = string.Format(strAT,
                Program.strPassword,
                GEOID,
                Mode,
                Longitude1, Latitude1,
                Longitude2, Latitude2,
                Longitude3, Latitude3,
                Longitude4, Latitude4,
                Longitude5, Latitude5,
                Longitude6, Latitude6,
                Longitude7, Latitude7,
                Longitude8, Latitude8,
                Longitude9, Latitude9,
                Longitude10, Latitude10,
                CheckInterval,
                OutputID,
                OutputStatus ? 1 : 0,
                Duration,
                ToggleTimes);

            return strAT;
        }
    }
}
