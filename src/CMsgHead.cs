/*
 * Serializes a fixed 28-byte message header through the encoder helpers in big-endian order.
 * Encode and Decode visit the nine fields in declaration order, and that order is the wire layout,
 * so both methods must change together. Decode subtracts each field's size from the caller's
 * length and fails only once the header has run past it.
 */
using System;
using System.IO;


namespace NetProtocol
{
    /// <summary>
    /// CMsgHead
    /// </summary>
    public class CMsgHead
    {
        /// <summary>
        /// The constructor restores these same defaults of 0, -1 and 0xFF. The value 0xFF lies
        /// outside the msgdefine FE_ codes, which run from 0 to 30.
        /// </summary>
        public UInt64 m_ullTimeStamp = 0;
        public Int16 m_sMagic = 0;
        public Int16 m_sMsgID = -1;
        public Int16 m_sMsgType = -1; //protocol exchange, only add
        public Int32 m_iMsgSeq = -1;
        public byte m_bSrcFE = 255;
        public byte m_bDstFE = 255;
        /// <summary>
        /// These two are Int32 and take 4 bytes each on the wire, unlike the three Int16 fields
        /// above.
        /// </summary>
        public Int32 m_sSrcID = -1;
        public Int32 m_sDstID = -1;

        // 构造函数
        public CMsgHead()
        {
            m_ullTimeStamp = 0;
            m_sMagic = 0;
            m_sMsgID = -1;
            m_sMsgType = -1;
            m_iMsgSeq = -1;
            m_bSrcFE = 0xFF;
            m_bDstFE = 0xFF;
            m_sSrcID = -1;
            m_sDstID = -1;
        }

        public int Encode(MemoryStream memorystream, ref int sOutLength)
        {
            if (null == memorystream)
            {
                return -1;
            }

            int iLenOut = 0;
            // Byte count: 8 + 2 + 2 + 2 + 4 + 1 + 1 + 4 + 4 = 28 for every call on a non-null
            // stream, equal to msgdefine.MSGHEADLENGTH.
            sOutLength = 0;

            iLenOut = encoder.EncodeULongLong(memorystream, m_ullTimeStamp);
            sOutLength += iLenOut;

            iLenOut = encoder.EncodeShort(memorystream, m_sMagic);
            sOutLength += iLenOut;

            iLenOut = encoder.EncodeShort(memorystream, m_sMsgID);
            sOutLength += iLenOut;

            iLenOut = encoder.EncodeShort(memorystream, m_sMsgType);
            sOutLength += iLenOut;

            iLenOut = encoder.EncodeInt(memorystream, m_iMsgSeq);
            sOutLength += iLenOut;

            iLenOut = encoder.EncodeByte(memorystream, m_bSrcFE);
            sOutLength += iLenOut;

            iLenOut = encoder.EncodeByte(memorystream, m_bDstFE);
            sOutLength += iLenOut;

            iLenOut = encoder.EncodeInt(memorystream, m_sSrcID);
            sOutLength += iLenOut;

            iLenOut = encoder.EncodeInt(memorystream, m_sDstID);
            sOutLength += iLenOut;

            return 0;
        }

        public int Decode(MemoryStream memorystream, int sInLength)
        {
            if (null == memorystream || sInLength <= 0)
            {
                return -1;
            }

            // Each decoded field lowers this budget by its fixed size, so sInLength must be at
            // least 28 for success. For example, 20 leaves -8 and the method returns -1.
            int iLenNeedToDecode = sInLength;
            int iLenRead = 0;

            iLenRead = encoder.DecodeULongLong(memorystream, ref m_ullTimeStamp);
            iLenNeedToDecode -= iLenRead;

            iLenRead = encoder.DecodeShort(memorystream, ref m_sMagic);
            iLenNeedToDecode -= iLenRead;

            iLenRead = encoder.DecodeShort(memorystream, ref m_sMsgID);
            iLenNeedToDecode -= iLenRead;

            iLenRead = encoder.DecodeShort(memorystream, ref m_sMsgType);
            iLenNeedToDecode -= iLenRead;

            iLenRead = encoder.DecodeInt(memorystream, ref m_iMsgSeq);
            iLenNeedToDecode -= iLenRead;

            iLenRead = encoder.DecodeByte(memorystream, ref m_bSrcFE);
            iLenNeedToDecode -= iLenRead;

            iLenRead = encoder.DecodeByte(memorystream, ref m_bDstFE);
            iLenNeedToDecode -= iLenRead;

            iLenRead = encoder.DecodeInt(memorystream, ref m_sSrcID);
            iLenNeedToDecode -= iLenRead;

            iLenRead = encoder.DecodeInt(memorystream, ref m_sDstID);
            iLenNeedToDecode -= iLenRead;

            //长度校验
            if (0 > iLenNeedToDecode)
            {
                // Nothing is rolled back here: the fields already hold what was read, and the
                // stream has moved past those bytes.
                return -1;
            }
            return 0;
        }
        public void Print()
        {
            // Writes through msgbase.PRINT, which needs msgbase.DebugFileStreamWriter to be set
            // beforehand.
            msgbase.PRINT("[{0}]--------------------CMsgHead--------------------\n", msgbase.GetCurDateTimeStr());
            msgbase.PRINT("m_ullTimeStamp:{0}\n", m_ullTimeStamp);
            msgbase.PRINT("m_sMagic:{0}\n", m_sMagic);
            msgbase.PRINT("m_sMsgID:{0}\n", m_sMsgID);
            msgbase.PRINT("m_sMsgType:{0}\n", m_sMsgType);
            msgbase.PRINT("m_iMsgSeq:{0}\n", m_iMsgSeq);
            msgbase.PRINT("m_bSrcFE:{0}\n", m_bSrcFE);
            msgbase.PRINT("m_bDstFE:{0}\n", m_bDstFE);
            msgbase.PRINT("m_sSrcID:{0}\n", m_sSrcID);
            msgbase.PRINT("m_sDstID:{0}\n", m_sDstID);
            msgbase.PRINT("------------------------------------------------\n");
        }
    }//end CMsgHead
}//end namespace
