/*
 * Shared protocol constants: buffer and count limits, header sizes, and small integer codes naming
 * each server role. As const fields they are copied into callers at compile time, so changing one
 * requires rebuilding every assembly that reads it.
 */
using System;

namespace NetProtocol {
    public class msgdefine {
        public const Int32 MAX_PATH = 256;
        public const Int32 IP_LENGTH = 20;
        public const Int32 MAXTIMERCOUNT = 32;
        /// <summary>
        /// Sizes CCSHead.m_abyOption and caps its m_iOptLength in both Encode and Decode. Raising
        /// it grows the buffer of every CCSHead by the same amount.
        /// </summary>
        public const Int32 MAXOPTLENGTH = 256;
        public const Int32 TABLELOCKKEYLENGTH = 16;
        /// <summary>
        /// 28 matches the bytes CMsgHead.Encode writes: 8 + 2 + 2 + 2 + 4 + 1 + 1 + 4 + 4. Keep the
        /// two equal if a header field is added.
        /// </summary>
        public const Int32 MSGHEADLENGTH = 28;

        /// <summary>
        /// Role codes run from 0 to 30, so each fits the byte fields m_bSrcFE and m_bDstFE of
        /// CMsgHead.
        /// </summary>
        public const Int32 FE_CLIENT = 0;
        public const Int32 FE_GAMESERVER = 1;
        public const Int32 FE_ROOM = 2;
        public const Int32 FE_TABLE = 3;
        public const Int32 FE_PLAYER = 4;
        public const Int32 FE_GAMEDB = 5;
        public const Int32 FE_GAMEROOMMNG = 6;
        public const Int32 FE_INTERSERVER = 7;
        public const Int32 FE_STATSVR = 8;
        public const Int32 FE_LOGSVR = 9;
        public const Int32 FE_ADMINSVR = 10;
        public const Int32 FE_PROPERTYINFO = 11;
        public const Int32 FE_AUTHSVR = 12;
        public const Int32 FE_AUTHDB = 13;
        public const Int32 FE_ADMN = 14;
        public const Int32 FE_GMSVR = 15;
        public const Int32 FE_BULLETINMGR = 16;
        public const Int32 FE_PLAYERMGR = 17;
        public const Int32 FE_VERSIONMGR = 18;
        public const Int32 FE_MARQUEEMGR = 19;
        public const Int32 FE_TOPLISTSVR = 20;
        public const Int32 FE_THIRDACCAUTH = 21;
        public const Int32 FE_THIRDPAYAUTH = 22;
        public const Int32 FE_THIRDPHONEAUTH = 23;
        public const Int32 FE_HTTPSVR = 24;
        public const Int32 FE_MATCHSVRD = 24;
        public const Int32 FE_MATCHGAME = 25;
        public const Int32 FE_GAMEMATCH = 26;
        public const Int32 FE_MATCHTEMPLATE = 27;
        public const Int32 FE_SYSMAILMGR = 28;
        public const Int32 FE_APPMSGSVR = 29;
        public const Int32 FE_GAMESTARDATAMGR = 30;

        public const Int32 MAX_DOMAIN_NAME_LEN = 256;

        public const Int32 MAXSERVERNUMBER = 256;
        public const Int32 MAXGAMENUMBER = 256;
        public const Int32 MAXGAMESERVERNUMBER = 256;
        public const Int32 MAXROOMPERSERVER = 50;
        public const Int32 MAXPLAYERPERROOM = 384;
        public const Int32 MAXTABLEPERROOM = 96;
        public const Int32 MAXSERVERPERREQUEST = 4;
        public const Int32 MAXROOMNAMELENGTH = 42;
        public const Int32 MAXMESSAGELENGTH = 1024;
        public const Int32 MAXINVITEPLAYER = 8;
        public const Int32 MAXSKETCHPERREQUEST = 100;
        public const Int32 MAXDETAILPERREQUEST = 20;
        public const Int32 MAXDETAILTABLEPERREQUEST = 8;
        public const Int32 MAXROOMEVENTSPERPUSH = 200;
        public const Int32 MAXGAMEEVENTSPERPUSH = 4;
        public const Int32 MAXROOMMSGSPERPUSH = 4;
        public const Int32 MAXTABLEMSGSPERPUSH = 4;
        public const Int32 MAXSESSIONLENGTH = 32;
        /// <summary>
        /// The parentheses around these values have no effect; each is a plain Int32 constant.
        /// </summary>
        public const Int32 MAXGAMEDATALENGTH = (8192);
        public const Int32 MAXPLAYDATALENGTH = (512);
        public const Int32 MAXRESULTSTRLENGTH = (128);
        public const Int32 MAXPLAYERINFOLENGTH = (1024);
        public const Int32 MAXDOWNSVRNUMBER = 40;
        public const Int32 MAXITEMCOUNT = 256;
        public const Int32 MAXTRANSDATALENGTH = 512;
        public const Int32 MAXITEMPARALENGTH = 384;
        public const Int32 MAXADMINNUMBER = 10;
        public const Int32 MAXSERVERNUMPERPLAYER = 8;
        public const Int32 MAXROOMNUMBERPERPLAYER = 8;
        /// <summary>
        /// MAX_RESULT_STR_LEN (201) and MAXRESULTSTRLENGTH (128) are separate constants with
        /// different values.
        /// </summary>
        public const Int32 MAX_RESULT_STR_LEN = 201;
        public const Int32 MAXTIMELEN = 64;
        public const Int32 MAXIPLEN = 64;
        public const Int32 MAXACTIONLEN = 256;
        public const Int32 MAXTABLEADDITIONALDATA = 128;
        /// <summary>
        /// Typed Int16, the width of CMsgHead.m_sMagic, unlike the Int32 constants above.
        /// </summary>
        public const Int16 CSHEAD_MAGIC = -14163;
    }
}
