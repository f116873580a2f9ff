using System.Text;

namespace WinProtocol.Protocols
{
    /// <summary>
    /// One received line, without its line end.
    /// </summary>
    public class Sentence
    {
        protected byte[] m_arrData;

        public Sentence(byte[] arrData)
        {
            m_arrData = arrData;
        }

        public override string ToString()
        {
            return Encoding.ASCII.GetString(m_arrData);
        }
    }
}
