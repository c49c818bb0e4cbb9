/*
 * Checks the body types through CMsgPara. Encoding writes a four-byte length, most significant
 * byte first, followed by the data, and CountSize is that length plus four. Encode refuses less
 * room than CountSize, lengths above msgpara.MSG_MAX_BUFFER_LEN are cut to that cap, and Decode
 * rejects a stored length over it. MakeBody works through dynamic so that one helper serves both
 * types.
 */
using System;
using System.IO;
using Xunit;

namespace NetProtocol.Tests
{
    /// <summary>
    /// CRequest and CResponse carry the same layout, so each rule runs through both.
    /// </summary>
    public class BodyTests
    {
        /// <summary>
        /// Fills buffer with 1, 2, 3 and so on, stopping at the buffer's end, but sets length to
        /// the value asked for even when it is larger; the cap test relies on this.
        /// </summary>
        private static dynamic MakeBody(Type type, uint length)
        {
            dynamic body = Activator.CreateInstance(type);
            for (int i = 0; i < length && i < body.buffer.Length; i++)
            {
                body.buffer[i] = (byte)(i + 1);
            }
            body.length = length;
            return body;
        }

        [Theory]
        [InlineData(typeof(CRequest))]
        [InlineData(typeof(CResponse))]
        public void EncodeThenDecodeGivesLengthAndBytesBack(Type type)
        {
            CMsgPara body = MakeBody(type, 10);
            MemoryStream stream = new MemoryStream();
            int sOutLength = body.CountSize();
            // For a length of 10, CountSize is 4 length bytes plus 10 data bytes, which gives 14.
            Assert.Equal(14, sOutLength);
            Assert.Equal(14, body.Encode(stream, ref sOutLength));
            // The length comes first as 0 0 0 10, then the data starting 1, 2.
            Assert.Equal(new byte[] { 0, 0, 0, 10, 1, 2 }, stream.ToArray()[0..6]);

            stream.Position = 0;
            dynamic back = Activator.CreateInstance(type);
            Assert.Equal(14, back.Decode(stream, 14));
            Assert.Equal(10u, back.length);
            // Bytes past the length are zero in both bodies, so the whole buffers compare equal.
            Assert.Equal(((dynamic)body).buffer, back.buffer);
        }

        [Theory]
        [InlineData(typeof(CRequest))]
        [InlineData(typeof(CResponse))]
        public void EncodeRefusesSpaceBelowCountSize(Type type)
        {
            CMsgPara body = MakeBody(type, 10);
            MemoryStream stream = new MemoryStream();
            // This is one byte short of the 14 that CountSize gives, so Encode returns -1 and
            // nothing reaches the stream.
            int sOutLength = 13;
            Assert.Equal(-1, body.Encode(stream, ref sOutLength));
            Assert.Equal(0, stream.Length);
        }

        [Theory]
        [InlineData(typeof(CRequest))]
        [InlineData(typeof(CResponse))]
        public void SizesAreCappedAtTheMaxBufferLength(Type type)
        {
            dynamic body = MakeBody(type, msgpara.MSG_MAX_BUFFER_LEN + 5);
            // The size is the four length bytes plus the capped length, and after CountSize,
            // length itself is expected to hold the cap.
            Assert.Equal(30724, body.CountSize());
            Assert.Equal((uint)msgpara.MSG_MAX_BUFFER_LEN, body.length);
            Assert.Equal(30724, body.CountMaxSize());
        }

        [Theory]
        [InlineData(typeof(CRequest))]
        [InlineData(typeof(CResponse))]
        public void DecodeRefusesLengthOverCapAndCountsShortInput(Type type)
        {
            dynamic body = Activator.CreateInstance(type);
            MemoryStream stream = new MemoryStream();
            // Only a four-byte length one over the cap is written, and Decode returns -1 even
            // though 100 bytes are offered.
            encoder.EncodeUInt(stream, (uint)msgpara.MSG_MAX_BUFFER_LEN + 1);
            stream.Position = 0;
            Assert.Equal(-1, body.Decode(stream, 100));

            stream = new MemoryStream(new byte[] { 0, 0, 0, 10, 7, 8, 9 });
            // The length says 10 but only 3 data bytes follow; Decode still returns the 7 bytes it
            // read and keeps length at 10.
            Assert.Equal(7, body.Decode(stream, 7));
            Assert.Equal(10u, body.length);
        }
    }
}
