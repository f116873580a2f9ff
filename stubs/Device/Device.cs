// Stands in for the tracker device on the serial line. It reads commands (ending with CR) on
// stdin and writes replies (ending with CRLF) on stdout; run.sh puts it behind a virtual serial
// port. It echoes each command line, answers the identity reads, and stores each AT+GTxxx write
// so that a read answers it back: a command never written reads back with no item, GTPEO and
// GTIDA read back in the layout the tool reads (ten point slots; pages of ten numbers), and a
// GTCFG write with a new password makes it the password. It keeps no other rule of the device.
// Options: --password P (default 000000), --imei I (15 digits), --protocol V, --aver NN, --vver NN.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace DeviceStandIn
{
    static class Program
    {
        static string strPassword = "000000";
        static string strIMEI = "123456789012345";
        static string strProtocolVer = "0100";
        static string strAVer = "01";
        static string strVVer = "00";

        /// <summary>
        /// Stored fields after the password, per command and entry id.
        /// </summary>
        static Dictionary<string, SortedDictionary<int, string>> dicStored = new Dictionary<string, SortedDictionary<int, string>>();

        /// <summary>
        /// Pages with several entries: which write field holds the entry id, and how many entries
        /// one read line carries (as UpdateReadDataInner in MainForm.ReadData reads them).
        /// </summary>
        static Dictionary<string, int[]> dicEntries = new Dictionary<string, int[]>
        {
            { "GTIOB", new[] { 0, 4 } }, { "GTGEO", new[] { 0, 5 } }, { "GTFFC", new[] { 0, 5 } },
            { "GTTMP", new[] { 0, 4 } }, { "GTPEO", new[] { 0, 1 } }, { "GTCMD", new[] { 0, 1 } },
            { "GTFSC", new[] { 1, 1 } }, { "GTUDF", new[] { 1, 1 } },
        };

        /// <summary>
        /// GTIDA: phone numbers 1..250 by index.
        /// </summary>
        static string[] arrIDANumbers = Enumerable.Repeat("", 250).ToArray();

        static Stream output = Console.OpenStandardOutput();

        static void Main(string[] args)
        {
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--password": strPassword = args[i + 1]; break;
                    case "--imei": strIMEI = args[i + 1]; break;
                    case "--protocol": strProtocolVer = args[i + 1]; break;
                    case "--aver": strAVer = args[i + 1]; break;
                    case "--vver": strVVer = args[i + 1]; break;
                }
            }
            Stream input = Console.OpenStandardInput();
            StringBuilder sbLine = new StringBuilder();
            int b;
            while ((b = input.ReadByte()) != -1)
            {
                if (b == '\r')
                {
                    if (sbLine.Length > 0)
                        Answer(sbLine.ToString());
                    sbLine.Clear();
                }
                else if (b != '\n')
                    sbLine.Append((char)b);
            }
        }

        static void Reply(string line)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(line + "\r\n");
            output.Write(bytes, 0, bytes.Length);
            output.Flush();
        }

        static void Answer(string cmd)
        {
            Reply(cmd);
            Match write = Regex.Match(cmd, "^AT\\+(GT[A-Z]{3})=(.*)$");
            Match read = Regex.Match(cmd, "^AT\\+(GT[A-Z]{3})\\?\"(.*)\"$");
            if (cmd == "AT+CSUB")
                Reply(string.Format("SubEdition:StandInA{0}V{1}R00", strAVer, strVVer));
            else if (cmd == "AT+EGMR=0,7")
                Reply(string.Format("+EGMR: \"{0}\"", strIMEI));
            else if (cmd == "AT+MCUCMD=1")
                Reply("GV300N_McuV0100");
            else if (cmd == "AT+QFCT=30")
                Reply("GV300Nhw0100");
            else if (write.Success)
            {
                List<string> fields = write.Groups[2].Value.Split(',').ToList();
                if (fields[0] != strPassword)
                {
                    Reply("Password error");
                    return;
                }
                fields.RemoveAt(0);
                if (fields.Count > 0 && fields[fields.Count - 1] == "FFFF$")
                    fields.RemoveAt(fields.Count - 1);
                string head = write.Groups[1].Value;
                if (head == "GTCFG" && fields.Count > 0 && fields[0] != "")
                    strPassword = fields[0];
                if (head == "GTPEO")
                    fields = PEOReadLayout(fields);
                int id = 0;
                if (dicEntries.ContainsKey(head) && dicEntries[head][0] < fields.Count)
                    int.TryParse(fields[dicEntries[head][0]], out id);
                if (!dicStored.ContainsKey(head))
                    dicStored[head] = new SortedDictionary<int, string>();
                if (head == "GTIDA")
                    StoreIDA(fields, dicStored[head]);
                else
                    dicStored[head][id] = string.Join(",", fields);
            }
            else if (read.Success)
            {
                if (read.Groups[2].Value != strPassword)
                {
                    Reply("Password error");
                    return;
                }
                string head = read.Groups[1].Value;
                List<string> entries = dicStored.ContainsKey(head) ? dicStored[head].Values.ToList() : new List<string>();
                int perLine = dicEntries.ContainsKey(head) ? dicEntries[head][1] : 1;
                if (entries.Count == 0)
                    Reply(string.Format("+{0}:{1},{2}", head, strProtocolVer, strIMEI));
                for (int i = 0; i < entries.Count; i += perLine)
                {
                    // The line ends with the write's tail item, which the GTCMD read leaves out.
                    IEnumerable<string> items = new[] { strProtocolVer, strIMEI }.Concat(entries.Skip(i).Take(perLine)).Concat(new[] { "FFFF$" });
                    Reply(string.Format("+{0}:{1}", head, string.Join(",", items)));
                }
            }
            else if (cmd != "AT" && !cmd.StartsWith("AT+ESLP="))
            {
                Reply("ERROR");
                return;
            }
            Reply("OK");
        }

        /// <summary>
        /// GTPEO write fields (id, mode, start, end, the points start..end, the rest) as the read
        /// gives them: id, mode, ten longitude,latitude slots with the points in start..end, the rest.
        /// </summary>
        static List<string> PEOReadLayout(List<string> fields)
        {
            int start = int.Parse(fields[2]), end = int.Parse(fields[3]);
            List<string> line = fields.Take(2).ToList();
            for (int k = 1; k <= 10; k++)
            {
                bool written = k >= start && k <= end;
                line.Add(written ? fields[4 + 2 * (k - start)] : "");
                line.Add(written ? fields[5 + 2 * (k - start)] : "");
            }
            return line.Concat(fields.Skip(4 + 2 * (end - start + 1))).ToList();
        }

        /// <summary>
        /// GTIDA write fields (mode, start, end, the numbers start..end, the rest): the numbers take
        /// their indexes, and the read's 25 pages of ten are built with this write's other fields.
        /// </summary>
        static void StoreIDA(List<string> fields, SortedDictionary<int, string> pages)
        {
            int start = int.Parse(fields[1]), end = int.Parse(fields[2]);
            for (int n = start; n <= end; n++)
                arrIDANumbers[n - 1] = fields[3 + n - start];
            IEnumerable<string> rest = fields.Skip(3 + end - start + 1);
            for (int page = 0; page < 25; page++)
                pages[page] = string.Join(",", new[] { fields[0], (page * 10 + 1).ToString(), (page * 10 + 10).ToString() }
                    .Concat(arrIDANumbers.Skip(page * 10).Take(10)).Concat(rest));
        }
    }
}
