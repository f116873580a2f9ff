/*
 * Fixed-size ring buffer of bytes. Write appends at the end index; Read, ReadByte and Seek consume
 * from the start index; Peek and FindData inspect without consuming. Between resets both indices
 * only grow, and each is mapped to a slot by taking it modulo the capacity, so UsedLength is just
 * their difference. When a Read or Seek leaves the buffer empty, both indices go back to zero.
 * Offsets taken and returned by the search and peek methods count from the oldest unread byte, so
 * a FindData result can go straight to Peek, Read or Seek.
 */
using System;

namespace WinProtocol.Protocols
{
    public class Circular
    {
        private byte[] m_buffer;
        /// <summary>
        /// One past the last written byte. It is not wrapped, so it can exceed the capacity.
        /// </summary>
        private int m_iEndIndex;
        private int m_iLength;
        private int m_iStartIndex;

        public Circular(int iLength)
        {
            m_buffer = new byte[iLength];
            m_iLength = iLength;
            m_iEndIndex = 0;
            m_iStartIndex = 0;
        }

        /// <summary>
        /// Only the indices move; old bytes stay in the array until later writes overwrite them.
        /// </summary>
        public void Clear()
        {
            Reset();
        }

        /// <summary>
        /// Returns null for a null source. Otherwise it copies iLenght bytes from iStartIndex and
        /// throws if that range runs past the source.
        /// </summary>
        public static byte[] CopyArray(byte[] arrSource, int iStartIndex, int iLenght)
        {
            byte[] arrResult = null;

            if(arrSource != null)
            {
                arrResult = new byte[iLenght];
                for(int idx = 0; idx < iLenght; idx++)
                {
                    arrResult[idx] = arrSource[iStartIndex + idx];
                }
            }

            return arrResult;
        }

        public int FindData(byte bytePattern)
        {
            return FindData(bytePattern, 0);
        }

        public int FindData(byte[] arrPattern)
        {
            return FindData(arrPattern, 0);
        }

        public int FindData(byte[][] arrPatternList)
        {
            return FindData(arrPatternList, 0);
        }

        /// <summary>
        /// Returns the offset of the first full match from the oldest unread byte, or -1. Example:
        /// with start 5, end 12 and a 3-byte pattern, positions 5 to 9 are tried, and a match at 9
        /// returns 4.
        /// </summary>
        public int FindData(byte[] arrPattern, int iOffset)
        {
            int iFound = -1;

            if(arrPattern.Length <= UsedLength + iOffset)
            {
                if(arrPattern.Length == 0)
                {
                    return 0;
                }

                int iPatternLength = arrPattern.Length;
                int iMatched = 0;

                // A match ends at or before the last written byte.
                for(int iPos = m_iStartIndex + iOffset; iPos <= m_iEndIndex - iPatternLength; iPos++)
                {
                    iMatched = 0;
                    for(int iCur = iPos; iCur < iPos + iPatternLength; iCur++)
                    {
                        // The modulo lets a match straddle the physical end of the array.
                        if(m_buffer[iCur % m_iLength] != arrPattern[iMatched])
                        {
                            break;
                        }

                        iMatched++;
                        if(iMatched == iPatternLength)
                        {
                            iFound = iPos - m_iStartIndex;
                            break;
                        }
                    }

                    if(iFound != -1)
                    {
                        return iFound;
                    }
                }
            }

            return iFound;
        }

        /// <summary>
        /// Each pattern is matched as a whole sequence, because false is passed. The smallest
        /// offset wins: patterns found at 7 and 3 give 3.
        /// </summary>
        public int FindData(byte[][] arrPatternList, int iOffset)
        {
            int iFound = -1;

            for(int idx = 0; idx < arrPatternList.Length; idx++)
            {
                int iPos = FindData(arrPatternList[idx], false, iOffset);
                if(iPos != -1)
                {
                    if(iFound == -1 || iFound > iPos)
                    {
                        iFound = iPos;
                    }
                }
            }

            return iFound;
        }

        /// <summary>
        /// Scans only written bytes, from the start index plus iOffset. The result is relative to
        /// the start, or -1 if the byte is absent.
        /// </summary>
        public int FindData(byte bytePattern, int iOffset)
        {
            for(int iPos = m_iStartIndex + iOffset; iPos < m_iEndIndex; iPos++)
            {
                if(m_buffer[iPos % m_iLength] == bytePattern)
                {
                    return iPos - m_iStartIndex;
                }
            }

            return -1;
        }

        public int FindData(byte[] arrData, bool bFindAny)
        {
            return FindData(arrData, bFindAny, 0);
        }

        /// <summary>
        /// With bFindAny, the array is a set of single bytes, and the earliest position of any of
        /// them is returned. Without it, the array is one sequence to match.
        /// </summary>
        public int FindData(byte[] arrData, bool bFindAny, int iOffset)
        {
            int iFound = -1;

            if(!bFindAny)
            {
                return FindData(arrData, iOffset);
            }

            for(int idx = 0; idx < arrData.Length; idx++)
            {
                int iPos = FindData(arrData[idx], iOffset);
                if(iPos != -1)
                {
                    if(iFound == -1 || iPos < iFound)
                    {
                        iFound = iPos;
                    }
                }
            }

            return iFound;
        }

        /// <summary>
        /// Returns null, without reading, if the range goes past the unread bytes. The start index
        /// never moves.
        /// </summary>
        public byte[] Peek(int iStartIndex, int iLength)
        {
            byte[] arrResult = null;

            if(iStartIndex + iLength <= UsedLength)
            {
                arrResult = new byte[iLength];
                for(int idx = 0; idx < iLength; idx++)
                {
                    arrResult[idx] = m_buffer[(m_iStartIndex + iStartIndex + idx) % m_iLength];
                }
            }

            return arrResult;
        }

        /// <summary>
        /// Returns -1 when empty, else the oldest byte as 0 to 255.
        /// </summary>
        public int PeekByte()
        {
            int iValue = -1;

            if(UsedLength > 0)
            {
                iValue = m_buffer[m_iStartIndex % m_iLength];
            }

            return iValue;
        }

        public byte[] Read(int iLength)
        {
            return Read(iLength, false);
        }

        public byte[] Read(int iLength, bool bPeek)
        {
            // Requests larger than UsedLength are cut down, so the result may be shorter than
            // asked.
            iLength = iLength > UsedLength ? UsedLength : iLength;

            byte[] arrResult = new byte[iLength];
            for(int idx = 0; idx < iLength; idx++)
            {
                arrResult[idx] = m_buffer[(m_iStartIndex + idx) % m_iLength];
            }

            if(!bPeek)
            {
                m_iStartIndex += iLength;
            }

            // Once everything is consumed, the indices return to zero.
            if(m_iStartIndex == m_iEndIndex)
            {
                Reset();
            }

            return arrResult;
        }

        public int Read(byte[] arrData, int iOffset, int iLength)
        {
            return Read(arrData, iOffset, iLength, false);
        }

        /// <summary>
        /// arrData must have room from iOffset for the clamped count, which is returned.
        /// </summary>
        public int Read(byte[] arrData, int iOffset, int iLength, bool bPeek)
        {
            iLength = iLength > UsedLength ? UsedLength : iLength;

            for(int idx = 0; idx < iLength; idx++)
            {
                arrData[iOffset + idx] = m_buffer[(m_iStartIndex + idx) % m_iLength];
            }

            if(!bPeek)
            {
                m_iStartIndex += iLength;
            }

            if(m_iStartIndex == m_iEndIndex)
            {
                Reset();
            }

            return iLength;
        }

        public byte[] ReadAndAppend(int iLength, byte[] arrAppend)
        {
            return ReadAndAppend(iLength, arrAppend, false);
        }

        public byte[] ReadAndAppend(int iLength, byte[] arrAppend, bool bPeek)
        {
            // Sized from iLength, not from what was read. Asking for 5 with 3 unread and appending
            // one byte gives 6 bytes, with bytes 3 and 4 left zero.
            byte[] arrResult = new byte[iLength + arrAppend.Length];

            Read(arrResult, 0, iLength, bPeek);
            for(int idx = 0; idx < arrAppend.Length; idx++)
            {
                arrResult[iLength + idx] = arrAppend[idx];
            }

            return arrResult;
        }

        /// <summary>
        /// Returns -1 when empty. Unlike Read, it does not reset the indices when it drains the
        /// buffer.
        /// </summary>
        public int ReadByte()
        {
            int iValue = -1;

            if(UsedLength > 0)
            {
                iValue = m_buffer[m_iStartIndex % m_iLength];
                m_iStartIndex++;
            }

            return iValue;
        }

        public int ReadInteger(bool bBigEndian)
        {
            if(UsedLength < 4)
            {
                throw new IndexOutOfRangeException("Must be at least 4 bytes left in buffer");
            }

            byte[] arrBytes = Read(4);
            if(bBigEndian)
            {
                // Bytes 01 02 03 04 give 0x01020304. A first byte of 0x80 or more lands in the
                // sign bit and yields a negative int.
                return (arrBytes[0] << 24) + (arrBytes[1] << 16) + (arrBytes[2] << 8) + arrBytes[3];
            }

            // The same bytes read little-endian give 0x04030201.
            return (arrBytes[3] << 24) + (arrBytes[2] << 16) + (arrBytes[1] << 8) + arrBytes[0];
        }

        public int ReadShort(bool bBigEndian)
        {
            if(UsedLength < 2)
            {
                throw new IndexOutOfRangeException("Must be at least 2 bytes left in buffer");
            }

            byte[] arrBytes = Read(2);
            if(bBigEndian)
            {
                // The result is always 0 to 65535, with no sign extension.
                return (arrBytes[0] << 8) + arrBytes[1];
            }

            return (arrBytes[1] << 8) + arrBytes[0];
        }

        public void Reset()
        {
            m_iStartIndex = 0;
            m_iEndIndex = 0;
        }

        public void Seek(int iOffset)
        {
            if(iOffset < 0)
            {
                throw new IndexOutOfRangeException();
            }

            m_iStartIndex += iOffset;
            // Seeking to or past the end discards all unread data.
            if(m_iStartIndex >= m_iEndIndex)
            {
                Reset();
            }
        }

        public static byte[] StringToByteArray(string strData)
        {
            char[] arrChars = strData.ToCharArray();
            int iCount = arrChars.Length;
            byte[] arrResult = new byte[iCount];

            for(int idx = 0; idx < iCount; idx++)
            {
                // Each char keeps only its low 8 bits, so 'A' becomes 65 and chars above 255 lose
                // their high byte.
                arrResult[idx] = (byte)arrChars[idx];
            }

            return arrResult;
        }

        public override string ToString()
        {
            return string.Format("UsedLength: {0}", UsedLength);
        }

        public int Write(byte[] arrData)
        {
            return Write(arrData, 0, arrData.Length);
        }

        public int Write(byte[] arrData, int iStartIndex, int iLength)
        {
            // Only as many bytes as fit are stored. The return value tells the caller how many,
            // and the rest of arrData is dropped.
            iLength = iLength > EmptyLength ? EmptyLength : iLength;

            for(int idx = iStartIndex; idx < iLength + iStartIndex; idx++)
            {
                m_buffer[m_iEndIndex % m_iLength] = arrData[idx];
                m_iEndIndex++;
            }

            return iLength;
        }

        public int EmptyLength
        {
            get
            {
                return m_iLength - UsedLength;
            }
        }

        public int Length
        {
            get
            {
                return m_iLength;
            }
        }

        public int UsedLength
        {
            get
            {
                return m_iEndIndex - m_iStartIndex;
            }
        }
    }
}
