/*
 * Abstract contract for message bodies: each subclass resets, encodes, decodes, prints, and
 * reports its current and maximum encoded size.
 */
using System.IO;

namespace NetProtocol {
    public abstract class CMsgPara {
        /// <summary>
        /// Static, so shared by every subclass.
        /// </summary>
        public static ulong ulCreateTimes;
        public static ulong ulDestroyTimes;

        public abstract void Reset();
        public abstract int Encode(MemoryStream memorystream, ref int sOutLength);
        public abstract int Decode(MemoryStream memorystream, int sInLength);
        public abstract void Print();
        public abstract int CountSize();
        abstract public int CountMaxSize();
    }//end CMsgPara
} //end namespace
