/*
 * Holds constants for a four-player mahjong protocol: counts and buffer sizes, bit flags for how a
 * card is played, and numeric message ids starting at 900. Being const, each value is compiled
 * into every assembly that uses it, so a change needs all users rebuilt.
 */
namespace NetProtocol {

    public class mjmsgpara {
        public const int MJ_INIT_CARD_CNT = 14;		    //初始牌数
        public const int MJ_MAX_DINGQUE_NUM = 3;		//定缺张数
        public const int MJ_MAX_MSGBUFFER_LEN = 2048;	//消息的最大Buffer长度
        public const int MJ_MAX_OPER_NUM = 4;			//操作的最大类型数
        public const int MJ_MAX_FAN_XING = 20;          //牌型最大个数
        public const int MAX_MJ_USER_NUM_4 = 4;			//一般的为4人麻将游戏
        public const int MJ_MAX_GAME_DETAIL_NUM = 32;
        public const int MJ_OFFSET_ADD_FAN_XING = 1000; //番型偏移量
        public const int BASE_FAN_XING_LEN = 11;        //牌型结构基本预留的长度
        public const int ADD_FAN_XING_LEN = 10;         //后续预留的牌型结构的长度
        /// <summary>
        /// This value (64) and msgdefine.MAXROOMNAMELENGTH (42) are separate constants with
        /// different values, and neither refers to the other.
        /// </summary>
        public const int MAX_ROOM_NAME_LEN = 64;        //房间名的最大长度

        /// <summary>
        /// MJ_PUT_CARD_NORMAL is 0, the value with none of the bits set. The values 0x01 to 0x08
        /// are distinct single bits, so they combine by OR: GANG with PENG is 0x02 | 0x04 = 0x06,
        /// and each can be tested with a bitwise AND.
        /// </summary>
        public const int MJ_PUT_CARD_NORMAL = 0x00;    // 出牌的方式
        public const int MJ_PUT_CARD_TING = 0x01;
        public const int MJ_PUT_CARD_GANG = 0x02;
        public const int MJ_PUT_CARD_PENG = 0x04;
        public const int MJ_PUT_CARD_CHI = 0x08;
        public const int MJ_PUT_CARD_DIAN_PAO = 0x10;
        public const int MJ_PUT_CARD_QIANG_GANG = 0x10;

        //麻将协议从MJ_NOTIFY_GAME_START开始定义
        public const int MJ_NOTIFY_GAME_START = 900;         //游戏开始
        /// <summary>
        /// Every id in this block, from 900 upward, is distinct and lies between 900 and 949, small
        /// enough for an Int16. A new id must avoid the values already taken.
        /// </summary>
        public const int MJ_NOTIFY_ROLL_DICE = 901;          //掷骰子
        /// <summary>
        /// REQUEST and NOTIFY names share one interleaved numbering, so a message's direction
        /// cannot be told from its value range.
        /// </summary>
        public const int MJ_REQUEST_HANDLE_END = 902;        //结束本次动作
        public const int MJ_NOTIFY_DEAL = 903;               //发牌
        public const int MJ_NOTIFY_HUANSANZHANG = 905;       //换三张通知
        public const int MJ_REQUEST_HUANSANZHANG = 906;      //换三张请求
        public const int MJ_NOTIFY_HUANSANZHANG_RESULT = 907;    //换三张结果
        public const int MJ_NOTIFY_DINGQUE = 908;            //定缺通知
        public const int MJ_REQUEST_DINGQUE = 909;           //定缺请求
        public const int MJ_NOTIFY_DINGQUE_RESULT = 910;     //定缺结果
        public const int MJ_NOTIFY_MOPAI = 911;              //摸牌
        public const int MJ_NOTIFY_MOPAI_ANA = 912;          //摸牌广播
        public const int MJ_REQUEST_OPERATION = 913;         //请求操作
        public const int MJ_NOTIFY_OPERATION_INFO = 914;     //广播操作信息
        public const int MJ_NOTIFY_GANG = 915;               //杠
        public const int MJ_NOTIFY_PENG = 916;               //碰
        public const int MJ_NOTIFY_CHI = 917;                //吃
        public const int MJ_NOTIFY_HU = 918;                 //胡
        public const int MJ_NOTIFY_XUANPAI_ANA = 919;        //玩家选牌广播
        public const int MJ_REQUEST_CHUPAI = 920;            //出牌请求
        public const int MJ_NOTIFY_CHUPAI = 921;             //出牌通知
        public const int MJ_NOTIFY_CHUPAI_ANA = 922;         //玩家出牌广播
        public const int MJ_NOTIFY_GAME_RESULT = 925;        //游戏结果
        public const int MJ_NOTIFY_END_CHECK = 926;          //结束检查
        public const int MJ_NOTIFY_QIANG_GANG_ANA = 927;     //抢杠广播
        public const int MJ_NOTIFY_OPERATION_ACK = 929;	   //支持的操作
        public const int MJ_REQUEST_TUOGUAN = 931;			 //玩家自动托管
        public const int MJ_NOTIFY_TUOGUAN = 932;            //托管广播
        public const int MJ_NOTIFY_YIPAODUOXIANG = 933;      //一炮多响的广播
        public const int MJ_NOTIFY_RESUME =936;              //断线重连回复

        public const int MJ_REQUEST_HUANZHUO = 937;          //请求换桌
        public const int MJ_NOTIFY_HUANZHUO_ACK = 938;       //换桌结果回复
        public const int MJ_NOTIFY_REPLACE_PLAYERID = 939;   //一换桌通知
        public const int MJ_NOTIFY_ROBOT_CONFIG = 940;       //机器人配置 
        public const int MJ_NOTIFY_PLAYER_HUANZHUO = 942;    //通知有人换桌
        public const int MJ_NOTIFY_COMMON_TIMEOUT = 943; //玩家超时，无需客户端返回的超时
        public const int MJ_NOTIFY_TIMEOUT = 944;            //玩家超时
        public const int MJ_REQUEST_VOICE = 945;             //请求语音
        public const int MJ_NOTIFY_VOICE = 946;              //语音广播
        public const int MJ_NOTIFY_MAY_QIANG_GANG = 947;     //通知可能抢杠
        public const int MJ_NOTIFY_DINGQUE_READY = 948;      //定缺环节准备完毕
        /// <summary>
        /// 949 is the highest id here, so the first free value above the block is 950.
        /// </summary>
        public const int MJ_NOTIFY_HUANSANZHANG_READY = 949; //换三章环节准备完毕
    }
}
