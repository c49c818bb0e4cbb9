/*
 * Checks the two head types on their own and framed with a request body. CMsgHead encodes to
 * MSGHEADLENGTH bytes and decodes to an equivalent object. The size of an encoded CCSHead matches
 * GetCSHeadLen and grows with m_iOptLength, which Encode cuts to MAXOPTLENGTH. Head Encode and
 * Decode return 0 on success, and Decode returns -1 for a null stream or a length below the head's
 * size. The framing test writes both heads and then the body into one stream and reads them back
 * in that order.
 */
using System.IO;
using Xunit;

namespace NetProtocol.Tests
{
    public class HeadTests
    {
        /// <summary>
        /// The eight-byte timestamp has a different value in each byte, so a swapped byte order
        /// would fail the round trip.
        /// </summary>
        private static CMsgHead MakeMsgHead()
        {
            CMsgHead head = new CMsgHead();
            head.m_ullTimeStamp = 0x0102030405060708UL;
            head.m_sMagic = msgdefine.CSHEAD_MAGIC;
            head.m_sMsgID = 101;
            head.m_sMsgType = (short)MsgType.Response;
            head.m_iMsgSeq = 7;
            head.m_bSrcFE = msgdefine.FE_GAMESERVER;
            head.m_bDstFE = msgdefine.FE_CLIENT;
            head.m_sSrcID = 3;
            head.m_sDstID = 4;
            return head;
        }

        /// <summary>
        /// iOptLength is stored as given, while m_abyOption is filled across its whole length with
        /// 1, 2, 3 and so on, so a test can see how many option bytes actually travel.
        /// </summary>
        private static CCSHead MakeCSHead(int iOptLength)
        {
            CCSHead head = new CCSHead();
            head.m_nTotalLength = 1000;
            head.m_nVer = 2;
            head.m_iSeq = 5;
            head.m_nDialogID = 6;
            head.m_unUin = 123456789;
            head.m_byBodyFlag = 1;
            head.m_iOptLength = iOptLength;
            for (int i = 0; i < head.m_abyOption.Length; i++)
            {
                head.m_abyOption[i] = (byte)(i + 1);
            }
            return head;
        }

        [Fact]
        public void MsgHeadEncodesTwentyEightBytesAndDecodesEveryField()
        {
            CMsgHead head = MakeMsgHead();
            MemoryStream stream = new MemoryStream();
            int sOutLength = 0;
            // Encode returns 0 on success and leaves the written size in sOutLength.
            Assert.Equal(0, head.Encode(stream, ref sOutLength));
            Assert.Equal(msgdefine.MSGHEADLENGTH, sOutLength);
            Assert.Equal(msgdefine.MSGHEADLENGTH, stream.Length);

            stream.Position = 0;
            CMsgHead back = new CMsgHead();
            Assert.Equal(0, back.Decode(stream, msgdefine.MSGHEADLENGTH));
            // Assert.Equivalent compares the public members one by one, so every field must
            // survive the round trip.
            Assert.Equivalent(head, back);
        }

        [Fact]
        public void MsgHeadDecodeRefusesNullStreamAndShortLength()
        {
            MemoryStream stream = new MemoryStream();
            int sOutLength = 0;
            MakeMsgHead().Encode(stream, ref sOutLength);

            Assert.Equal(-1, new CMsgHead().Decode(null, msgdefine.MSGHEADLENGTH));
            stream.Position = 0;
            // One byte less than MSGHEADLENGTH is refused with -1 even though the stream holds a
            // full head.
            Assert.Equal(-1, new CMsgHead().Decode(stream, msgdefine.MSGHEADLENGTH - 1));
        }

        [Fact]
        public void CSHeadLengthMatchesEncodeAndDecodesEveryFieldByIt()
        {
            CCSHead head = MakeCSHead(3);
            MemoryStream stream = new MemoryStream();
            int sOutLength = 0;
            Assert.Equal(0, head.Encode(stream, ref sOutLength));
            // With 3 option bytes the head is 30 bytes, so 27 bytes are fixed fields and the rest
            // is option data.
            Assert.Equal(30, sOutLength);
            Assert.Equal(head.GetCSHeadLen(), sOutLength);

            stream.Position = 0;
            CCSHead back = new CCSHead();
            Assert.Equal(0, back.Decode(stream, head.GetCSHeadLen()));
            Assert.Equal(head.m_nTotalLength, back.m_nTotalLength);
            Assert.Equal(head.m_nVer, back.m_nVer);
            Assert.Equal(head.m_iSeq, back.m_iSeq);
            Assert.Equal(head.m_nDialogID, back.m_nDialogID);
            Assert.Equal(head.m_unUin, back.m_unUin);
            Assert.Equal(head.m_byBodyFlag, back.m_byBodyFlag);
            Assert.Equal(3, back.m_iOptLength);
            // Only the first 3 option bytes travel, so the fourth stays 0 in the decoded head.
            Assert.Equal(new byte[] { 1, 2, 3, 0 }, back.m_abyOption[0..4]);
        }

        [Fact]
        public void CSHeadOptionLengthAboveMaxIsCutOnEncode()
        {
            // An option length 10 past the maximum is cut to MAXOPTLENGTH on the wire, giving 27
            // plus MAXOPTLENGTH bytes.
            CCSHead head = MakeCSHead(msgdefine.MAXOPTLENGTH + 10);
            MemoryStream stream = new MemoryStream();
            int sOutLength = 0;
            Assert.Equal(0, head.Encode(stream, ref sOutLength));
            Assert.Equal(27 + msgdefine.MAXOPTLENGTH, sOutLength);

            stream.Position = 0;
            CCSHead back = new CCSHead();
            Assert.Equal(0, back.Decode(stream, sOutLength));
            // The decoded option length is the cut value, not the one set on the source head.
            Assert.Equal(msgdefine.MAXOPTLENGTH, back.m_iOptLength);
            Assert.Equal(head.m_abyOption, back.m_abyOption);
        }

        [Fact]
        public void CSHeadDecodeRefusesShortLength()
        {
            CCSHead head = MakeCSHead(3);
            MemoryStream stream = new MemoryStream();
            int sOutLength = 0;
            head.Encode(stream, ref sOutLength);

            stream.Position = 0;
            // A length one short of the encoded size is refused with -1.
            Assert.Equal(-1, new CCSHead().Decode(stream, sOutLength - 1));
        }

        [Fact]
        public void RequestPacketIsFramedAndReadBack()
        {
            CRequest request = new CRequest();
            request.buffer[0] = 0x41;
            request.buffer[1] = 0x42;
            request.length = 2;
            CCSHead csHead = MakeCSHead(0);
            // Total length is the sum of both head sizes and CountSize; with a 2-byte body,
            // CountSize is 6.
            csHead.m_nTotalLength = csHead.GetCSHeadLen() + msgdefine.MSGHEADLENGTH + request.CountSize();
            CMsgHead msgHead = MakeMsgHead();

            MemoryStream stream = new MemoryStream();
            int sOutLength = 0;
            csHead.Encode(stream, ref sOutLength);
            msgHead.Encode(stream, ref sOutLength);
            // The body's Encode treats sOutLength as the room it is allowed, so sOutLength is
            // reset to the body's size.
            sOutLength = request.CountSize();
            request.Encode(stream, ref sOutLength);
            // The stream length must equal the total length carried in the CS head, so the three
            // parts fill it exactly.
            Assert.Equal(csHead.m_nTotalLength, stream.Length);

            stream.Position = 0;
            CCSHead csHeadIn = new CCSHead();
            CMsgHead msgHeadIn = new CMsgHead();
            CRequest requestIn = new CRequest();
            // The CS head is given the whole stream length as the bytes available; the body gets
            // what is left after both heads.
            Assert.Equal(0, csHeadIn.Decode(stream, (int)stream.Length));
            Assert.Equal(0, msgHeadIn.Decode(stream, msgdefine.MSGHEADLENGTH));
            // Decode returns 6 for the body: 4 length bytes plus 2 data bytes.
            Assert.Equal(6, requestIn.Decode(stream, (int)(stream.Length - stream.Position)));
            Assert.Equal(csHead.m_nTotalLength, csHeadIn.m_nTotalLength);
            Assert.Equal(msgHead.m_sMsgID, msgHeadIn.m_sMsgID);
            Assert.Equal(new byte[] { 0x41, 0x42 }, requestIn.buffer[0..(int)requestIn.length]);
        }
    }
}
