/*
 * Holds one polygon fence: its ID and mode, two indexes, up to ten corner points and the output
 * settings.
 */
namespace GV300MT
{
    public class READDATA_GTPEO_ITEM
    {
        public int GEOID;
        public int Mode;
        public int Startindex;
        public int Endindex;
        /// <summary>
        /// Corner points are kept as text in numbered longitude and latitude pairs. Unlike the
        /// GTGEO item, the class has no ToString override, so it builds no AT command itself.
        /// </summary>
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
    }
}
