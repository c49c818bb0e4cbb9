/*
 * Checks the static encoder helpers at each width. Each Encode writes the value most significant
 * byte first and returns its byte count, and each Decode reads the value back into a ref argument
 * and returns the same count. EncodeMem and DecodeMem move only the count they are given. A null
 * stream makes each call tried return 0, and the signed decoders read all-ones bytes as -1.
 */
using System.IO;
using Xunit;

namespace NetProtocol.Tests
{
    public class EncoderTests
    {
        [Fact]
        public void EachWidthIsWrittenMostSignificantByteFirstAndReadBack()
        {
            MemoryStream stream = new MemoryStream();
            Assert.Equal(1, encoder.EncodeByte(stream, 0x7F));
            Assert.Equal(2, encoder.EncodeUShort(stream, 0x0102));
            Assert.Equal(4, encoder.EncodeUInt(stream, 0x01020304));
            Assert.Equal(8, encoder.EncodeULongLong(stream, 0x0102030405060708UL));
            // Only the first 3 of the 4 bytes are written, so 12 never reaches the stream.
            Assert.Equal(3, encoder.EncodeMem(stream, new byte[] { 9, 10, 11, 12 }, 3));
            // The expected bytes are 0x7F, then 01 02, then 01 to 04, then 01 to 08, then 9 10 11,
            // eighteen in all.
            Assert.Equal(new byte[] { 0x7F, 1, 2, 1, 2, 3, 4, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11 }, stream.ToArray());

            // Rewinding lets the decoders read the same bytes back in the order they were written.
            stream.Position = 0;
            byte b = 0;
            ushort us = 0;
            uint ui = 0;
            ulong ull = 0;
            byte[] mem = new byte[3];
            Assert.Equal(1, encoder.DecodeByte(stream, ref b));
            Assert.Equal(2, encoder.DecodeUShort(stream, ref us));
            Assert.Equal(4, encoder.DecodeUInt(stream, ref ui));
            Assert.Equal(8, encoder.DecodeULongLong(stream, ref ull));
            Assert.Equal(3, encoder.DecodeMem(stream, mem, 3));
            Assert.Equal(0x7F, b);
            Assert.Equal(0x0102, us);
            Assert.Equal(0x01020304u, ui);
            Assert.Equal(0x0102030405060708UL, ull);
            Assert.Equal(new byte[] { 9, 10, 11 }, mem);
        }

        [Fact]
        public void NullStreamGivesZero()
        {
            byte b = 0;
            short s = 0;
            int i = 0;
            long ll = 0;
            // With a null stream each call returns 0 instead of throwing, for the signed variants
            // as well as EncodeMem and DecodeMem.
            Assert.Equal(0, encoder.EncodeByte(null, 1));
            Assert.Equal(0, encoder.EncodeShort(null, 1));
            Assert.Equal(0, encoder.EncodeInt(null, 1));
            Assert.Equal(0, encoder.EncodeLongLong(null, 1));
            Assert.Equal(0, encoder.EncodeMem(null, new byte[1], 1));
            Assert.Equal(0, encoder.DecodeByte(null, ref b));
            Assert.Equal(0, encoder.DecodeShort(null, ref s));
            Assert.Equal(0, encoder.DecodeInt(null, ref i));
            Assert.Equal(0, encoder.DecodeLongLong(null, ref ll));
            Assert.Equal(0, encoder.DecodeMem(null, new byte[1], 1));
        }

        [Fact]
        public void SignedDecodersReinterpretTheBits()
        {
            // Fourteen 0xFF bytes cover exactly a short, an int and a long read in turn: 2 plus 4
            // plus 8.
            MemoryStream stream = new MemoryStream(new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF,
                                                                0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF });
            short s = 0;
            int i = 0;
            long ll = 0;
            Assert.Equal(2, encoder.DecodeShort(stream, ref s));
            Assert.Equal(4, encoder.DecodeInt(stream, ref i));
            Assert.Equal(8, encoder.DecodeLongLong(stream, ref ll));
            // All-ones bits read as two's complement give -1 at every width.
            Assert.Equal(-1, s);
            Assert.Equal(-1, i);
            Assert.Equal(-1L, ll);
        }
    }
}
