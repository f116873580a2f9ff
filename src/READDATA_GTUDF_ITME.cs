namespace GV300MT
{
    public class READDATA_GTUDF_ITME
    {
        public int Mode;
        public int Groupid;
        public long InputIdMask;
        public int Debouncetime;
        public long InzizoMask;
        public long OutzizoMask;
        public long StocmdIdMask;
        public int Stocmdack;

        /// <summary>
        /// The masks are written in hex. The field the read skips stays empty, and Stocmdack, which
        /// the read does not take, follows the last mask.
        /// </summary>
        public override string ToString()
        {
            string strAT = "AT+GTUDF={0},{1},{2},{3:X},{4},{5:X},{6:X},,{7:X},{8},,,,FFFF$";
            strAT = string.Format(strAT,
                Program.strPassword,
                Mode,
                Groupid,
                InputIdMask,
                Debouncetime,
                InzizoMask,
                OutzizoMask,
                StocmdIdMask,
                Stocmdack);

            return strAT;
        }
    }
}
