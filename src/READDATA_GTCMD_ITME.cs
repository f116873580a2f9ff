namespace GV300MT
{
    public class READDATA_GTCMD_ITME
    {
        public int Mode;
        public int cmdid;
        public string cmdstring;

        /// <summary>
        /// The read takes every field after the ID but the last one as the command string, and an
        /// empty string as Mode 0. So Mode 0 writes an empty string, and only FFFF$ follows it.
        /// </summary>
        public override string ToString()
        {
            string strAT = "AT+GTCMD={0},{1},{2},FFFF$";
            strAT = string.Format(strAT,
                Program.strPassword,
                cmdid,
                Mode > 0 ? cmdstring : "");

            return strAT;
        }
    }
}
