namespace WinProtocol.Protocols
{
    /// <summary>
    /// Collects received text in a Circular buffer and hands it out one line at a time. A line
    /// ends at CR or LF; empty lines are skipped.
    /// </summary>
    public abstract class Parser
    {
        private static readonly byte[] LINE_ENDS = { (byte)'\r', (byte)'\n' };
        private Circular m_buffer = new Circular(8192);
        private bool m_bStarted;

        protected abstract Sentence CreateSentence(byte[] arrSentence);

        protected abstract bool ValidateSentence(byte[] arrData);

        /// <summary>
        /// When false, the text before the first line end is dropped, since it may be the tail
        /// of a line whose start was missed.
        /// </summary>
        protected abstract bool NoStartPrefix { get; }

        public void Write(string strData)
        {
            m_buffer.Write(Circular.StringToByteArray(strData));
        }

        /// <summary>
        /// Returns the next complete line, or null while none has fully arrived.
        /// </summary>
        public Sentence NextSentence()
        {
            int iEnd;
            while ((iEnd = m_buffer.FindData(LINE_ENDS, true)) != -1)
            {
                byte[] arrLine = m_buffer.Read(iEnd);
                m_buffer.Seek(1);
                if (!m_bStarted && !NoStartPrefix)
                {
                    m_bStarted = true;
                    continue;
                }
                m_bStarted = true;
                if (arrLine.Length > 0 && ValidateSentence(arrLine))
                {
                    return CreateSentence(arrLine);
                }
            }
            return null;
        }
    }
}
