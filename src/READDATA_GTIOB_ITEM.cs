namespace GV300MT
{
    public class READDATA_GTIOB_ITEM
    {
        public int IOBID;
        public int InputMask;
        public int TriggerMask;
        public int SamplePeriod;
        public int OutputID;
        public bool OutputActive;
        public int Duration;
        public int ToggleTimes;

        /// <summary>
        /// One input/output group in the order the read gives it: the masks in hex, OutputActive
        /// as 1 or 0, then the four reserved fields of the group before the FFFF$ tail.
        /// </summary>
        public override string ToString()
        {
            string strAT = "AT+GTIOB={0},{1},{2:X},{3:X},{4},{5},{6},{7},{8},,,,,FFFF$";
            strAT = string.Format(strAT,
                Program.strPassword,
                IOBID,
                InputMask,
                TriggerMask,
                SamplePeriod,
                OutputID,
                OutputActive ? 1 : 0,
                Duration,
                ToggleTimes);

            return strAT;
        }
    }
}
