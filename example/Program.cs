/*
 * Builds one request packet from the command-line arguments and writes it to a memory stream as a
 * CCSHead, then a CMsgHead, then the CRequest body. It prints the bytes as hex, then decodes the
 * three parts from a new stream over the same bytes. The Decode calls must run in the same order
 * as the Encode calls, because each one reads on from where the previous one left the stream
 * position.
 */
using System;
using System.IO;
using System.Text;
using NetProtocol;

namespace NetProtocolExample
{
    /// <summary>
    /// Frames one request as the game client does (CCSHead, CMsgHead, CRequest), dumps the packet
    /// and reads it back.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Three arguments are needed; with fewer, the usage line is printed and the exit code
            // is 1.
            if (args.Length < 3)
            {
                Console.WriteLine("usage: NetProtocol.Example <uin> <msgid> <payload text>");
                return 1;
            }

            CRequest request = new CRequest();
            // The payload bytes must fit in request.buffer, or Array.Copy throws; length records
            // how many buffer bytes are in use.
            byte[] payload = Encoding.UTF8.GetBytes(args[2]);
            Array.Copy(payload, request.buffer, payload.Length);
            request.length = (uint)payload.Length;

            CCSHead csHead = new CCSHead();
            csHead.m_unUin = ulong.Parse(args[0]);
            // The total length is set before encoding so that the outer head carries the size of
            // the whole packet: both heads plus the body.
            csHead.m_nTotalLength = csHead.GetCSHeadLen() + msgdefine.MSGHEADLENGTH + request.CountSize();

            CMsgHead msgHead = new CMsgHead();
            msgHead.m_sMagic = msgdefine.CSHEAD_MAGIC;
            msgHead.m_sMsgID = short.Parse(args[1]);
            msgHead.m_sMsgType = (short)MsgType.Request;
            msgHead.m_bSrcFE = msgdefine.FE_CLIENT;
            msgHead.m_bDstFE = msgdefine.FE_GAMESERVER;

            MemoryStream output = new MemoryStream();
            int sOutLength = 0;
            csHead.Encode(output, ref sOutLength);
            msgHead.Encode(output, ref sOutLength);
            // The body's Encode reads sOutLength as the room it may use and returns -1 when that
            // is below CountSize, so sOutLength is reset after the heads.
            sOutLength = request.CountSize();
            request.Encode(output, ref sOutLength);

            // PrintBin and Print write to the static msgbase writer; AutoFlush sends each write
            // straight to standard output.
            msgbase.DebugFileStreamWriter = new StreamWriter(Console.OpenStandardOutput());
            msgbase.DebugFileStreamWriter.AutoFlush = true;
            byte[] packet = output.ToArray();
            msgbase.PrintBin(packet, packet.Length);

            MemoryStream input = new MemoryStream(packet);
            CCSHead csHeadIn = new CCSHead();
            CMsgHead msgHeadIn = new CMsgHead();
            CRequest requestIn = new CRequest();
            // Each Decode is given the bytes still available, and the body gets whatever remains
            // after both heads.
            csHeadIn.Decode(input, packet.Length);
            msgHeadIn.Decode(input, msgdefine.MSGHEADLENGTH);
            requestIn.Decode(input, (int)(input.Length - input.Position));

            csHeadIn.Print();
            msgHeadIn.Print();
            requestIn.Print();
            return 0;
        }
    }
}
