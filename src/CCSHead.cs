/*
 * Serializes a fixed client/server packet header to and from a MemoryStream through the encoder
 * helpers, so every integer goes out big-endian. Encode and Decode walk the same field order:
 * total length, version, sequence, dialog id, uin, body flag, option length, then option bytes.
 * That order is not the declaration order, so a change to one method must be mirrored in the
 * other. The option buffer is allocated once at construction, and both directions clamp
 * m_iOptLength to its size before touching it.
 */
using System.IO;

namespace NetProtocol {
	/// <summary>
	/// CCSHead
	/// </summary>
    public sealed class CCSHead {
        /// <summary>
        /// Written as an unsigned 32-bit value and read back as a signed int. Nothing in this class
        /// computes it, so the caller must set it before Encode.
        /// </summary>
        public int m_nTotalLength = 0;

        public short m_nVer = 0;
        public int m_nDialogID = 0;//session用
        public int m_iSeq = 0;//sequence，每次+1
        public ulong m_unUin = 0;

        public byte m_byBodyFlag = 0;
        public int m_iOptLength = 0;
        public byte[] m_abyOption = null;

        //////////////////////////////////////////////////////
        //m_byBodyFlag用来描述本消息包body是否压缩，是否加密
        private enum ENMBodyFlag {
            /// <summary>
            /// Each flag is a single bit, so flags combine in m_byBodyFlag: 0x01 | 0x02 gives 0x03,
            /// with both of the first two bits set.
            /// </summary>
            BF_CRYPT = 0x01,		// 表明需要解密
            BF_COMPRESS = 0x02,		// 表明需要解压缩
            BF_XXX = 0x04,		// .
        };

        //////////////////////////
        // option段, array

        // 构造函数
        public CCSHead() {
            // Sized once to MAXOPTLENGTH (256 bytes). The clamps in Encode and Decode keep
            // m_iOptLength from running past it.
            m_abyOption = new byte[msgdefine.MAXOPTLENGTH];
        }

        // 获取消息包头的总长
        public int GetCSHeadLen() {
            // 27 is the fixed part that Encode writes: 4 + 2 + 4 + 4 + 8 + 1 + 4 bytes. With 10
            // option bytes the header is 37 bytes.
            return (27 + m_iOptLength);
        }

        /////////////////////////////
        /// 封包
        public int Encode(MemoryStream memorystream, ref int sOutLength) {
            if (null == memorystream) {
                return -1;
            }

            int iLenOut = 0;
            // On a non-null stream Encode returns 0 whatever it wrote; the byte count comes back
            // only through sOutLength.
            sOutLength = 0;

            iLenOut = encoder.EncodeUInt(memorystream, (System.UInt32)m_nTotalLength);
            sOutLength += iLenOut;

            iLenOut = encoder.EncodeShort(memorystream, m_nVer);
            sOutLength += iLenOut;

            iLenOut = encoder.EncodeInt(memorystream, m_iSeq);
            sOutLength += iLenOut;

            iLenOut = encoder.EncodeInt(memorystream, m_nDialogID);
            sOutLength += iLenOut;

            iLenOut = encoder.EncodeULongLong(memorystream, m_unUin);
            sOutLength += iLenOut;

            iLenOut = encoder.EncodeByte(memorystream, m_byBodyFlag);
            sOutLength += iLenOut;

            if (msgdefine.MAXOPTLENGTH < m_iOptLength)
            {
                // Clamping changes the field itself, so a later GetCSHeadLen or Print also sees
                // the capped value. A zero or negative length writes the length field but no
                // option bytes.
                m_iOptLength = msgdefine.MAXOPTLENGTH; //不好说

            }
            iLenOut = encoder.EncodeInt(memorystream, m_iOptLength);
            sOutLength += iLenOut;

            if (0 < m_iOptLength)
            {
                iLenOut = encoder.EncodeMem(memorystream, m_abyOption, m_iOptLength);
                sOutLength += iLenOut;
            }

            return 0;
        }
        /////////////////////////////
        /// 解包
        public int Decode(MemoryStream memorystream, int sInLength) {
            if (null == memorystream || sInLength <= 0) {
                return -1;
            }
            // Each field's size is subtracted from the caller's budget. The check runs only after
            // all fields are read, so on failure the stream has already moved on and the fields
            // keep the decoded values. For example, sInLength 27 with 4 option bytes consumes 31
            // and returns -1.
            int iLenNeedToDecode = sInLength;
            int iLenRead = 0;

            iLenRead = encoder.DecodeInt(memorystream, ref m_nTotalLength);
            iLenNeedToDecode -= iLenRead;

            iLenRead = encoder.DecodeShort(memorystream, ref m_nVer);
            iLenNeedToDecode -= iLenRead;

            iLenRead = encoder.DecodeInt(memorystream, ref m_iSeq);
            iLenNeedToDecode -= iLenRead;

            iLenRead = encoder.DecodeInt(memorystream, ref m_nDialogID);
            iLenNeedToDecode -= iLenRead;

            iLenRead = encoder.DecodeULongLong(memorystream, ref m_unUin);
            iLenNeedToDecode -= iLenRead;

            iLenRead = encoder.DecodeByte(memorystream, ref m_byBodyFlag);
            iLenNeedToDecode -= iLenRead;

            iLenRead = encoder.DecodeInt(memorystream, ref m_iOptLength);
            iLenNeedToDecode -= iLenRead;

            if (msgdefine.MAXOPTLENGTH < m_iOptLength)//防止越界
            {
                m_iOptLength = msgdefine.MAXOPTLENGTH;
            }

            if (0 < m_iOptLength)
            {
                iLenRead = encoder.DecodeMem(memorystream, m_abyOption, m_iOptLength);
                iLenNeedToDecode -= iLenRead;
            }

            //长度校验
            if (0 > iLenNeedToDecode) {
                return -1;
            }
            return 0;
        }

        public void Print() {
            msgbase.PRINT("[{0}]--------------------CCSHead--------------------\n", msgbase.GetCurDateTimeStr());
            msgbase.PRINT("m_nTotalLength:{0}\n", m_nTotalLength);
            msgbase.PRINT("m_nVer:{0}\n", m_nVer);
            msgbase.PRINT("m_iSeq:{0}\n", m_iSeq);
            msgbase.PRINT("m_nDialogID:{0}\n", m_nDialogID);
            msgbase.PRINT("m_unUin:{0}\n", m_unUin);
            msgbase.PRINT("m_byBodyFlag:{0}\n", m_byBodyFlag);
            msgbase.PRINT("m_iOptLength:{0}\n", m_iOptLength);
            msgbase.PrintBin(m_abyOption, m_iOptLength);
            msgbase.PRINT("------------------------------------------------\n");
        }
    }//end CCSHead
} //end namespace
