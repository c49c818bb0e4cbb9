/*
 * Checks the debug output of msgbase.PrintBin and of the heads' Print methods. Capture points
 * msgbase.DebugFileStreamWriter at a memory stream, runs the print call, then flushes and reads
 * the text back as UTF-8. PrintBin writes numbered rows of hex bytes, and Print writes the type
 * name followed by name:value pairs.
 */
using System.IO;
using System.Text;
using Xunit;

namespace NetProtocol.Tests
{
    /// <summary>
    /// msgbase writes to one static writer, so every test that prints stays in this class.
    /// </summary>
    public class PrintTests
    {
        private static string Capture(System.Action print)
        {
            MemoryStream stream = new MemoryStream();
            // Each capture gets a fresh writer; Flush is needed because a new StreamWriter does
            // not auto-flush, so text may still sit in its buffer.
            msgbase.DebugFileStreamWriter = new StreamWriter(stream);
            print();
            msgbase.DebugFileStreamWriter.Flush();
            return Encoding.UTF8.GetString(stream.ToArray());
        }

        [Fact]
        public void PrintBinNumbersRowsFromOneAndWritesHexBytes()
        {
            byte[] buffer = new byte[17];
            for (int i = 0; i < buffer.Length; i++)
            {
                buffer[i] = (byte)(0xF0 - i);
            }
            string text = Capture(() => msgbase.PrintBin(buffer, buffer.Length));
            // The 17 bytes give a full first row of 16, counting down from F0 to E1, and a second
            // row holding only E0; each row starts on a new line and each byte is followed by a
            // space.
            Assert.Contains("\n0001>F0 EF EE ED EC EB EA E9 E8 E7 E6 E5 E4 E3 E2 E1 \n0002>E0 ", text);

            // An empty buffer prints nothing at all, not even a row number.
            Assert.Equal("", Capture(() => msgbase.PrintBin(new byte[0], 0)));
        }

        [Fact]
        public void HeadsPrintEveryField()
        {
            CCSHead csHead = new CCSHead();
            csHead.m_nTotalLength = 71;
            csHead.m_unUin = 123456789;
            csHead.m_iOptLength = 2;
            csHead.m_abyOption[0] = 0xAB;
            csHead.m_abyOption[1] = 0xCD;
            CMsgHead msgHead = new CMsgHead();
            msgHead.m_sMsgID = 101;
            msgHead.m_iMsgSeq = 4242;
            msgHead.m_sDstID = 31337;

            string text = Capture(() => { csHead.Print(); msgHead.Print(); });
            Assert.Contains("CCSHead", text);
            Assert.Contains("m_nTotalLength:71", text);
            Assert.Contains("m_unUin:123456789", text);
            Assert.Contains("m_iOptLength:2", text);
            // The option bytes are printed in PrintBin's row format, starting with AB CD.
            Assert.Contains("0001>AB CD ", text);
            Assert.Contains("CMsgHead", text);
            Assert.Contains("m_sMsgID:101", text);
            Assert.Contains("m_iMsgSeq:4242", text);
            Assert.Contains("m_sDstID:31337", text);
        }
    }
}
