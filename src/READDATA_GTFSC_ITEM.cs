/*
 * Describes one table of up to 11 value/percent nodes with its ID, sensor type, enable flag and
 * tank volume. ToString renders it as one AT+GTFSC command line, with the nodes flattened into a
 * comma list in the next-to-last slot.
 */
namespace GV300MT
{
    public class READDATA_GTFSC_ITEM
    {
        public struct Node
        {
            public int value;
            public int percent;
        }

        public int tableID;
        public int sensorType;
        public bool enable;
        public int numOfNode;
        public int maxTankVolume;

        /// <summary>
        /// Fixed at 11 entries, so numOfNode must stay between 0 and 11 or the loop below throws.
        /// </summary>
        public Node[] node = new Node[11];

        public override string ToString()
        {
            string str = "";

            int idx;
            // Nodes (10,20) and (30,40) with numOfNode 2 give "10,20,30,40,". The trailing comma
            // separates this list from the empty fields that follow. A numOfNode of 0 leaves the
            // slot empty.
            for(idx = 0; idx < numOfNode; idx++)
            {
                str += node[idx].value + ",";
                str += node[idx].percent + ",";
            }

            // An empty field sits between the password and tableID, and another one between
            // maxTankVolume and numOfNode.
            string strAT = "AT+GTFSC={0},,{1},{2},{3},{4},,{5},{6},,,,,,,,FFFF$";
            strAT = string.Format(strAT,
                Program.strPassword,
                tableID,
                sensorType,
                enable ? 1 : 0,
                maxTankVolume,
                numOfNode,
                str
               );

            return strAT;
        }
    }
}
