using WinProtocol.Protocols;

namespace GV300MT
{
    /// <summary>
    /// A line received from the device.
    /// </summary>
    public class MySentence : Sentence
    {
        public MySentence(byte[] arrSentence) : base(arrSentence)
        {
        }
    }
}
