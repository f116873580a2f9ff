/*
 * Feeds MyParser text in split pieces, the way the serial port delivers it, and checks which whole
 * lines come out. It also checks the Circular byte buffer: how it wraps past its end, what its
 * searches return, and how it handles reading, writing and seeking past its limits.
 */
using System.Collections.Generic;
using System.Text;
using GV300MT;
using WinProtocol.Protocols;
using Xunit;

namespace GV300MT.Tests
{
    public class ParserTests
    {
        /// <summary>
        /// As MainForm.Connection reads the port: Write what arrived, then take sentences until null.
        /// </summary>
        private static List<string> Receive(MyParser parser, string chunk)
        {
            List<string> lines = new List<string>();
            parser.Write(chunk);
            Sentence sentence;
            while ((sentence = parser.NextSentence()) != null)
            {
                lines.Add(sentence.ToString());
            }
            return lines;
        }

        [Fact]
        public void StreamInPiecesComesOutAsWholeLines()
        {
            MyParser parser = new MyParser();

            // With no line end yet, the partial text is held.
            Assert.Empty(Receive(parser, "AT+GTCMD?\"000"));
            // The doubled "\r" gives no empty line. "+GTC" is kept for the next piece.
            Assert.Equal(new[] { "AT+GTCMD?\"000000\"" }, Receive(parser, "000\"\r\r\n+GTC"));
            // A lone "\r" already ends the line.
            Assert.Equal(new[] { "+GTCMD:1,2,AT" }, Receive(parser, "MD:1,2,AT\r"));
            // The "\n" left over from the last piece makes no empty sentence.
            Assert.Equal(new[] { "OK", "Password error" }, Receive(parser, "\nOK\r\nPassword error\r\n"));
            Assert.Empty(Receive(parser, "\r\n"));
        }

        [Fact]
        public void CircularWrapsAroundItsEnd()
        {
            Circular buffer = new Circular(8);
            buffer.Write(Encoding.ASCII.GetBytes("abcdef"));
            Assert.Equal("abcd", Encoding.ASCII.GetString(buffer.Read(4)));

            // The two bytes left plus four new ones fill positions 4 through 9, so "i" and "j"
            // wrap to slots 0 and 1.
            Assert.Equal(4, buffer.Write(Encoding.ASCII.GetBytes("ghij")));
            // Offsets count from the read position: e, f, g, h, i puts "i" at 4, although it is
            // stored in slot 0.
            Assert.Equal(4, buffer.FindData((byte)'i'));
            Assert.Equal(2, buffer.FindData(Encoding.ASCII.GetBytes("gh")));
            Assert.Equal("efghij", Encoding.ASCII.GetString(buffer.Read(6)));
            Assert.Equal(0, buffer.UsedLength);

            // "xij" lands on the old bytes "ijcdefgh": a match may not run on past what was written.
            buffer.Write(Encoding.ASCII.GetBytes("xij"));
            Assert.Equal(-1, buffer.FindData(Encoding.ASCII.GetBytes("ijd")));
            Assert.Equal(1, buffer.FindData(Encoding.ASCII.GetBytes("ij")));
        }

        [Fact]
        public void CircularKeepsToItsLimits()
        {
            Circular buffer = new Circular(8);

            // Only 8 bytes fit, so "8" and "9" are dropped and the count of bytes taken is
            // returned.
            Assert.Equal(8, buffer.Write(Encoding.ASCII.GetBytes("0123456789")));
            Assert.Equal(0, buffer.EmptyLength);
            Assert.Equal(0, buffer.Write(Encoding.ASCII.GetBytes("x")));
            Assert.Equal("567", Encoding.ASCII.GetString(buffer.Peek(5, 3)));
            // Offset 5 plus 4 bytes goes past the 8 stored bytes, so the result is null, not a
            // short array.
            Assert.Null(buffer.Peek(5, 4));
            Assert.Equal(-1, buffer.FindData((byte)'9'));

            // A seek past the stored data empties the buffer and does not fail.
            buffer.Seek(20);
            Assert.Equal(0, buffer.UsedLength);
            // On an empty buffer PeekByte returns -1 in place of a byte.
            Assert.Equal(-1, buffer.PeekByte());
        }
    }
}
