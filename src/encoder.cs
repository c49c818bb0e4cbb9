/*
 * Writes and reads fixed-size integers and raw byte runs on a MemoryStream, returning the number
 * of bytes each call covered. Multi-byte values use network (big-endian) order. Signed variants
 * reuse the unsigned ones through casts that keep the bit pattern. A null stream makes every
 * method do nothing and return 0.
 */
#define DEBUG

using System;
using System.IO;
using System.Net;

namespace NetProtocol {

    /// <summary>
    /// encoder, write all types value into memorystream
    /// </summary>

    public static class encoder {

        public static int EncodeByte(MemoryStream memstream, byte ucSrc) {
            if (null == memstream) {
                return 0;
            }
            memstream.WriteByte(ucSrc);
            return 1;
        }

        public static int DecodeByte(MemoryStream memstream, ref byte pucDest) {
            if (null == memstream) {
                return 0;
            }
            // At the end of the stream ReadByte yields -1, which the cast turns into 255, while
            // the method still reports 1 byte.
            pucDest = (byte)memstream.ReadByte();
            return 1;
        }

        public static int EncodeUInt(MemoryStream memstream, UInt32 uiSrc) {
            if (null == memstream) {
                return 0;
            }

            int iLength = sizeof(UInt32);
            // HostToNetworkOrder swaps bytes only on little-endian hosts, and GetBytes emits host
            // order. So the stream always gets the most significant byte first: 0x01020304 becomes
            // 01 02 03 04.
            UInt32 uiV = (UInt32)(IPAddress.HostToNetworkOrder((int)uiSrc));
            memstream.Write(BitConverter.GetBytes(uiV), 0, iLength);
            return iLength;
        }

        public static int EncodeInt(MemoryStream memstream, Int32 iSrc) {
            // In the default unchecked context the cast keeps the bit pattern, so -1 is written as
            // FF FF FF FF.
            return (EncodeUInt(memstream, (UInt32)iSrc));
        }

        public static int EncodeShort(MemoryStream memstream, Int16 iSrc) {
            return (EncodeUShort(memstream, (UInt16)iSrc));
        }

        public static int EncodeLongLong(MemoryStream memstream, Int64 iSrc) {
            return (EncodeULongLong(memstream, (UInt64)iSrc));
        }

        public static int DecodeUInt(MemoryStream memstream, ref UInt32 uiDest) {
            if (null == memstream) {
                return 0;
            }

            byte[] memdata = new byte[sizeof(UInt32)];
            // The count that Read returns is not checked: a short stream leaves the missing bytes
            // zero, and 4 is still returned.
            memstream.Read(memdata, 0, sizeof(UInt32));

            uiDest = BitConverter.ToUInt32(memdata, 0);
            // This reverses the order applied by EncodeUInt, so a value written by EncodeUInt
            // decodes back to itself.
            uiDest = (UInt32)(IPAddress.NetworkToHostOrder((int)uiDest));

            return sizeof(UInt32);
        }

        public static int EncodeUShort(MemoryStream memstream, UInt16 usSrc) {
            if (null == memstream) {
                return 0;
            }

            int iLength = sizeof(UInt16);
            // Same scheme on 2 bytes: 0x1234 is written as 12 34.
            UInt16 val = (UInt16)(IPAddress.HostToNetworkOrder((short)usSrc));
            memstream.Write(BitConverter.GetBytes(val), 0, iLength);

            return iLength;
        }

        public static int DecodeUShort(MemoryStream memstream, ref UInt16 usDest) {
            if (null == memstream) {
                return 0;
            }

            byte[] memdata = new byte[sizeof(UInt16)];
            memstream.Read(memdata, 0, sizeof(UInt16));

            usDest = BitConverter.ToUInt16(memdata, 0);
            usDest = (UInt16)(IPAddress.NetworkToHostOrder((short)usDest));

            return sizeof(UInt16);
        }

        public static int DecodeShort(MemoryStream memstream, ref Int16 usDest) {
            UInt16 usTmp = 0;
            int iReturn = DecodeUShort(memstream, ref usTmp);
            usDest = (Int16)(usTmp);
            return iReturn;
        }

        public static int DecodeInt(MemoryStream memstream, ref Int32 iDest) {
            UInt32 uiTmp = 0;
            int iReturn = DecodeUInt(memstream, ref uiTmp);
            iDest = (Int32)(uiTmp);
            return iReturn;
        }

        public static int EncodeULongLong(MemoryStream memstream, UInt64 ullSrc) {
            if (null == memstream) {
                return 0;
            }

            int iLength = sizeof(UInt64);
            // Same scheme on 8 bytes. The Int64 cast only reinterprets the bits, so values above
            // Int64.MaxValue round-trip unchanged.
            UInt64 val = (UInt64)(IPAddress.HostToNetworkOrder((Int64)ullSrc));
            memstream.Write(BitConverter.GetBytes(val), 0, iLength);

            return iLength;
        }

        public static int DecodeULongLong(MemoryStream memstream, ref UInt64 dest) {
            if (null == memstream) {
                return 0;
            }

            byte[] memdata = new byte[sizeof(UInt64)];
            memstream.Read(memdata, 0, sizeof(UInt64));

            dest = BitConverter.ToUInt64(memdata, 0);
            dest = (UInt64)(IPAddress.NetworkToHostOrder((Int64)dest));

            return sizeof(UInt64);
        }

        public static int DecodeLongLong(MemoryStream memstream, ref Int64 dest) {
            UInt64 ull = 0;
            int iReturn = DecodeULongLong(memstream, ref ull);
            dest = (Int64)(ull);
            return iReturn;
        }

        public static int EncodeMem(MemoryStream memstream, byte[] pcSrc, int iMemSize) {
            if (null == memstream) {
                return 0;
            }
            // Copies the first iMemSize bytes of pcSrc with no length prefix. The caller writes
            // the length separately, as CCSHead does with its option bytes.
            memstream.Write(pcSrc, 0, iMemSize);
            return iMemSize;
        }

        public static int DecodeMem(MemoryStream memstream, byte[] pcDest, int iMemSize) {
            if (null == memstream) {
                return 0;
            }
            // Fills pcDest from index 0 and reports iMemSize whatever Read returned, so pcDest
            // must hold at least iMemSize bytes.
            memstream.Read(pcDest, 0, iMemSize);
            return iMemSize;
        }
    }
}
