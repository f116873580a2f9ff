/*
 * A Parser that builds MySentence objects from raw bytes, accepts every sentence without checking,
 * and reports that sentences have no start prefix.
 */
using System;
using WinProtocol.Protocols;

namespace GV300MT
{
    public class MyParser : Parser
    {
        protected override Sentence CreateSentence(Byte[] arrSentence)
        {
            return new MySentence(arrSentence);
        }

        protected override bool ValidateSentence(byte[] arrData)
        {
            // Every byte array passes, so nothing is rejected at this stage.
            return true;
        }

        protected override bool NoStartPrefix
        {
            get
            {
                return true;
            }
        }
    }
}
