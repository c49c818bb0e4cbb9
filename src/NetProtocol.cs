/*
 * Defines the protocol's shared size limits, message ID numbering and status-update bit flags,
 * plus two length-prefixed byte messages, CRequest and CResponse. Message IDs are built as a
 * per-service base plus a small offset, so each service owns a contiguous numeric range. Both
 * message classes keep a uint length and a fixed buffer of MSG_MAX_BUFFER_LEN bytes. A caller
 * first learns the needed space from CountSize or CountMaxSize and passes it to Encode, which
 * writes the length through encoder and then each payload byte. Decode reads them back in the same
 * order.
 */
using System.IO;

namespace NetProtocol
{
  /// <summary>
  /// Holds compile-time constants only: size caps for buffers and strings, message ID bases with
  /// their offsets, and bit flags. It has no fields or methods, so nothing here carries state.
  /// </summary>
  public class msgpara
  {
	/// <summary>
	/// Inter-server IDs start at 10001, above every client range defined below, the highest of
	/// which is 2002.
	/// </summary>
	public const int ID_INTERSERVERS_BASEMSGID = 10001;
	public const int MAX_FILE_BUF_LEN = 5120;
	public const int MAX_CONFIG_BUF_LEN = 5120;
	public const int MAX_SIGBUFFER_LEN = 65;
	public const int MAX_URL_LEN = 256;
	public const int MAX_NICK_LEN = 64;
	public const int MAX_BIRTHDAY_LEN = 64;
	public const int MAX_PROPERTY_BUFFER_LEN = 512;
	public const int MAX_HALLINFO_BUFFER_LEN = 512;
	public const int MAXSEATSPERTABLE = 8;
	public const int MAX_FILE_NAME_LEN = 64;
	public const int MAX_CFG_FILE_NUM = 2;
	public const int MAX_GW_NOTIFY_MSG_LEN = 256;
	public const int MAX_4_LEN = 4;
	public const int MAX_8_LEN = 8;
	public const int MAX_16_LEN = 16;
	public const int MAX_32_LEN = 32;
	public const int MAX_64_LEN = 64;
	public const int MAX_128_LEN = 128;
	public const int MAX_256_LEN = 256;
	public const int MAX_512_LEN = 512;
	public const int MAX_1024_LEN = 1024;
	public const int MAX_NUM_OF_GIFT = 16;
	public const int MAX_TOP_PLAYER_CNT = 3;
	public const int MAX_CONTINUE_MATCH_REWARD_CNT = 10;
	public const int MAX_OPEN_BOX_PROP_COUNT = 5;
	public const int MAX_CLIENTREQINFO_LENGTH = 10;
	public const int MAX_URL_LENGTH = 1024;
	/// <summary>
	/// Derived from MAX_8_LEN: 12 × 8 = 96.
	/// </summary>
	public const int MAX_LENGTH_OF_REC_CONTEXT = 12*MAX_8_LEN;
	public const int MAX_LENGTH_OF_VALUE_BUFF = 128;
	public const int MAX_LENGTH_OF_NAMING = 64;
	public const int MAX_REC_FOR_CLIENT = 10;
	/// <summary>
	/// Ten times the client cap: 10 × 10 = 100.
	/// </summary>
	public const int MAX_REC_FOR_SERVER = 10*MAX_REC_FOR_CLIENT;
	public const int MAX_LENGTH_OF_BIND_INFO = 128;
	public const int MAX_PROP_LIST_COUNT_PER = 100;
	/// <summary>
	/// 100 per list × 10 = 1000.
	/// </summary>
	public const int MAX_PROP_BAG_COUNT = MAX_PROP_LIST_COUNT_PER*10;
	public const int MAX_LEN_OF_BILL_ID = 128;
	public const int MAX_OPTION_PER_EXC_TYPE = 16;
	public const int MAX_COUNTRY_LEN = 8;
	public const int MAX_PROVINCE_LEN = 16;
	public const int MAX_CITY_LEN = 36;
	public const int MAX_OFFLINE_INFO_LENGTH = 1;
	public const int MAX_MATCH_1_LEN = 1;
	public const int MAX_MATCH_2_LEN = 2;
	public const int MAX_MATCH_4_LEN = 4;
	public const int MAX_MATCH_8_LEN = 8;
	public const int MAX_MATCH_16_LEN = 16;
	public const int MAX_MATCH_32_LEN = 32;
	public const int MAX_MATCH_64_LEN = 64;
	public const int MAX_MATCH_128_LEN = 128;
	public const int MAX_MATCH_256_LEN = 256;
	public const int MAX_ROBOT_UID = 1000000;
	public const int SYS_BULETING_BUTON_QUIK_ENTER_ROOM = 1;
	public const int SYS_BULETING_BUTON_QUIK_ENTER_SHOP = 2;
	public const int MAX_ADDRESS_LEN = MAX_64_LEN;
	public const int MAX_SIGNATURE_LEN = MAX_128_LEN;
	public const int MAX_MAC_LEN = 20;
	public const int MAX_DEVICE_TYPE_LEN = 20;
	public const int MAX_APP_DATA_LEN = 255;
	public const int MAX_APP_NUM = 512;
	public const int ONE_ARRAY_NUM = 1;
	public const int MAX_DEVICE_ID_LEN = 128;
	public const int MAX_PKG_NAME_LEN = 128;
	public const int MAX_MAC_ADDR_LEN = 128;
	public const int MAX_DEVICE_NAME_LEN = 128;
	public const int MAX_SIM_PROVIDER_LEN = 128;
	public const int MAX_SIM_CARD_ID_LEN = 128;
	public const int MAX_IMEI_LEN = 128;
	public const int MAX_RESOLUTION_LEN = 16;
	public const int MAX_OS_NAME_LEN = 16;
	public const int MAX_OS_VERSION_LEN = 32;
	public const int MAX_ACCESS_TYPE_LEN = 32;
	public const int MAX_UID_LIST_LEN = 3;
	public const int MAX_BAND_LEN = 16;
	public const int MAX_MODEL_LEN = 16;
	public const int MAX_MEM_LEN = 32;
	public const int MAX_THIRD_TYPE_LEN = 32;
	public const int MAX_THIRD_UNAME_LEN = 64;
	public const int MAX_RSA_TOKEN_LEN = 256;
	/// <summary>
	/// This and the next two caps share one size, 512 × 4 = 2048.
	/// </summary>
	public const int MAX_COMMON_TOKEN_LEN = MAX_512_LEN*4;
	public const int MAX_SYSMSG_LEN = MAX_512_LEN*4;
	public const int MAX_OPSPARA_LEN = MAX_512_LEN*4;
	public const int MAX_BULLETIN_NUM = 64;
	public const int MAX_BULLETIN_NUM_FOR_CLI = 128;
	/// <summary>
	/// 512 × 8 = 4096, eight times the format cap on the next line.
	/// </summary>
	public const int MAX_MARQUEE_LEN = MAX_512_LEN*8;
	public const int MAX_MARQUEE_FORMAT_LEN = MAX_512_LEN;
	public const int MAX_MARQUEE_PARAM_LEN = MAX_256_LEN;
	public const int MAX_MARQUEE_PARAM_NUM = 8;
	public const int MAX_AUTH_SESSION_ID_LEN = 128;
	public const int MAX_3RD_ACC_UID_LEN = 128;
	public const int MAX_ORDER_ID_LEN = 128;
	public const int MAX_PAY_TIME_LEN = 64;
	public const int MAX_PRODUCT_NAME_LEN = 128;
	/// <summary>
	/// 256 × 4 = 1024.
	/// </summary>
	public const int MAX_PAYAUTH_RESP_LEN = MAX_256_LEN*MAX_MATCH_4_LEN;
	public const int MAX_FCODE_LEN = 32;
	public const int MAX_FCODE_INFO_LEN = MAX_256_LEN;
	public const int MAX_PRODUCT_INFO_NUM = MAX_16_LEN;
	public const int MAX_GUIDEINFO_PARA_LEN = 512;
	public const int MAX_ONLINE_REWARD_COUNT = 10;
	public const int MAX_LEN_OF_ACCOUNT_NAME = MAX_128_LEN;
	public const int MAX_LEN_OF_ACCOUNT_PASSWORD = MAX_32_LEN;
	public const int MAX_LEN_OF_PHONE_NUM = MAX_32_LEN;
	public const int MAX_LEN_OF_VERIFY_CODE = MAX_32_LEN;
	public const int MAX_SHARE_INFO_LEN = MAX_16_LEN;
	public const int MAX_AWARD_CONTENT_LEN = MAX_256_LEN;
	public const int MAX_COMPOUND_PROP_CNT = 3;
	public const int MAX_PRIVATE_GAME_NAME_LEN = MAX_64_LEN;
	public const int MAX_PRIVATE_GAME_PLAYER_NUM = MAX_4_LEN;
	public const int MAX_PRIVATE_VIEW_ROUND_NUM = 10;
	public const int MAX_SPREAD_CODE_LEN = 128;

    public const int TCHT_DEFAULT_ID = 3;

    /// <summary>
    /// Generic message kinds are numbered from base 0, so request, response, notify and internal
    /// are 1, 2, 3 and 4.
    /// </summary>
    public const int ID_CLIENT_BASE_BASEMSGID = 0;
    public const int CMSG_ID_REQUEST  = (ID_CLIENT_BASE_BASEMSGID+1);
	public const int CMSG_ID_RESPONSE = (ID_CLIENT_BASE_BASEMSGID+2);
	public const int CMSG_ID_NOTIFY   = (ID_CLIENT_BASE_BASEMSGID+3);
	public const int CMSG_ID_INTERNAL = (ID_CLIENT_BASE_BASEMSGID+4);
	
	/// <summary>
	/// 30 × 1024 = 30720 bytes. CRequest and CResponse allocate exactly this many bytes, clamp
	/// length to it when sizing or encoding, and reject a larger decoded length.
	/// </summary>
	public const int MSG_MAX_BUFFER_LEN		= 30*1024;

	/// <summary>
	/// Game-server messages are base 100 plus an offset, so ID_CMS_LOGIN is 101 and
	/// ID_CMS_CHANGE_PLAYER_BASEINFO_NEW is 170. CMS and SMC names draw offsets from the same
	/// sequence, which here runs from 1 to 70 with no repeats, so a new ID needs an offset not yet
	/// taken.
	/// </summary>
	public const int ID_CLIENT_GAMESVRD_BASEMSGID = 100;

	public const int ID_CMS_LOGIN						= (ID_CLIENT_GAMESVRD_BASEMSGID+1);	    // 请求登录
	public const int ID_CMS_LOGOUT						= (ID_CLIENT_GAMESVRD_BASEMSGID+2);		// 请求退出
	public const int ID_CMS_ENTERROOM					= (ID_CLIENT_GAMESVRD_BASEMSGID+3);		// 请求进入房间
	public const int ID_CMS_LEAVEROOM					= (ID_CLIENT_GAMESVRD_BASEMSGID+4);		// 请求离开房间
	public const int ID_CMS_PLAY						= (ID_CLIENT_GAMESVRD_BASEMSGID+5);		// 玩家出牌
	public const int ID_CMS_SITDOWN						= (ID_CLIENT_GAMESVRD_BASEMSGID+6);		// 玩家坐下
	public const int ID_CMS_STANDUP						= (ID_CLIENT_GAMESVRD_BASEMSGID+7);		// 玩家站起
	public const int ID_CMS_STARTGAME					= (ID_CLIENT_GAMESVRD_BASEMSGID+8);		// 玩家开局

	public const int ID_SMC_PUSHGAMEEVENTS				= (ID_CLIENT_GAMESVRD_BASEMSGID+9);		// 服务器推送一组数据
	public const int ID_CMS_HELLO						= (ID_CLIENT_GAMESVRD_BASEMSGID+10);
	public const int ID_SMC_SITDOWN						= (ID_CLIENT_GAMESVRD_BASEMSGID+11);		// 服务器通知某人坐下
	public const int ID_SMC_STANDUP						= (ID_CLIENT_GAMESVRD_BASEMSGID+12);		// 服务器通知某人站起
	public const int ID_SMC_NOTIFY_STARTGAME			= (ID_CLIENT_GAMESVRD_BASEMSGID+13);		// 服务器通知客户端可以开局
	public const int ID_SMC_BASE_VALUE_CHANGE			= (ID_CLIENT_GAMESVRD_BASEMSGID+14);		// 服务器通知游戏基本参数变化
	public const int ID_SMC_APP_VALUE_CHANGE			= (ID_CLIENT_GAMESVRD_BASEMSGID+15);		// 服务器通知应用参数变化
	public const int ID_SMC_GAMEOVER					= (ID_CLIENT_GAMESVRD_BASEMSGID+16);		// 服务器通知本局游戏结束

	public const int ID_CMS_QUICKENTERROOM			    = (ID_CLIENT_GAMESVRD_BASEMSGID+17);        //玩家快速进入房间
	public const int ID_CMS_GETPLAYERBASEINFO           = (ID_CLIENT_GAMESVRD_BASEMSGID+18);        //获取玩家基本信息
	public const int ID_CMS_UPDPLAYERBASEINFO           = (ID_CLIENT_GAMESVRD_BASEMSGID+19);        //更新玩家基本信息
	public const int ID_SMC_NOTIFYBASEINFO              = (ID_CLIENT_GAMESVRD_BASEMSGID+20);        //玩家基本信息更新通知
	public const int ID_CMS_PULL_MATCH_LIST             = (ID_CLIENT_GAMESVRD_BASEMSGID+21);		//拉取比赛列表
	public const int ID_CMS_GET_PAYING_BILL             = (ID_CLIENT_GAMESVRD_BASEMSGID+22);				//玩家检查具体账单
	public const int ID_CMS_DEBUG_GM					= (ID_CLIENT_GAMESVRD_BASEMSGID+23);
	public const int ID_CMS_REQ_DIBAO					= (ID_CLIENT_GAMESVRD_BASEMSGID+24);		//请求领取低保
	public const int ID_CMS_REQ_NO_COIN				   	= (ID_CLIENT_GAMESVRD_BASEMSGID+25);		//玩家金币不足请求
	public const int ID_CMS_NOTIFY_NO_COIN			   	= (ID_CLIENT_GAMESVRD_BASEMSGID+26);		//服务器通知玩家金币不足
	public const int ID_CMS_NOTIFY_NOT_IN_ROOM_RANGE   	= (ID_CLIENT_GAMESVRD_BASEMSGID+27);		//服务器通知不在房间范围
	public const int ID_SMC_NOTIFY_PAY_RESULT			= (ID_CLIENT_GAMESVRD_BASEMSGID+28);		//服务器通知充值结果

    public const int ID_CMS_BACK_TO_PREVIOUS_GAME       = (ID_CLIENT_GAMESVRD_BASEMSGID+29);        //返回之前所属游戏

    public const int ID_CMS_REQ_RANKING_BOARD			= (ID_CLIENT_GAMESVRD_BASEMSGID+30);		//请求排行榜列表

    public const int ID_CMS_CHECK_CONFIG_VERSION		= (ID_CLIENT_GAMESVRD_BASEMSGID+31);		//检查配置是否已经更新
    public const int ID_CMS_REQ_SIGN_IN_REWARD			= (ID_CLIENT_GAMESVRD_BASEMSGID+32);		//请求领取签到礼包
    public const int ID_CMS_REQ_GOODS_EXCHANGE			= (ID_CLIENT_GAMESVRD_BASEMSGID+33);		//兑换商品请求
    public const int ID_CMS_QUERY_EXCHANGE_LIST			= (ID_CLIENT_GAMESVRD_BASEMSGID+34);		//查询兑换列表
    public const int ID_CMS_COLLECT_CARDS               = (ID_CLIENT_GAMESVRD_BASEMSGID+35);		//福卡集集乐,领取牌信息
    public const int ID_CMS_COLLECT_REWARD              = (ID_CLIENT_GAMESVRD_BASEMSGID+36);		//福卡集集乐，领取奖励
    public const int ID_SMC_NOTIFY_EXCH_STATUS_CHANGED  = (ID_CLIENT_GAMESVRD_BASEMSGID+37);		//兑换领奖接口状态发生变化
    public const int ID_CMS_REQ_EXCHANGE_CODE           = (ID_CLIENT_GAMESVRD_BASEMSGID+38);		//请求取得验证码
    public const int ID_CMS_NOTIFY_MARQUEE_MSG          = (ID_CLIENT_GAMESVRD_BASEMSGID+39);		//服务器通知跑马灯消息
    
    public const int ID_CMS_GEN_PHONE_VERIFI_CODE       = (ID_CLIENT_GAMESVRD_BASEMSGID+40);            // 请求获取手机验证码
    public const int ID_CMS_BIND_THIRD_ACCOUNT          = (ID_CLIENT_GAMESVRD_BASEMSGID+41);            // 请求绑定账号
    public const int ID_CMS_CHECK_IS_IN_GAME            = (ID_CLIENT_GAMESVRD_BASEMSGID+42);            // 检查玩家是否在游戏
    public const int ID_CMS_LEAVE_GAME                  = (ID_CLIENT_GAMESVRD_BASEMSGID+43);            // 请求离开游戏
    public const int ID_CMS_SWITCH_TO_BACK              = (ID_CLIENT_GAMESVRD_BASEMSGID+44);            // 切后台
    public const int ID_CMS_QUERY_PROPLIST              = (ID_CLIENT_GAMESVRD_BASEMSGID+45);            // 请求查询道具列表
    public const int ID_CMS_USE_PROP                    = (ID_CLIENT_GAMESVRD_BASEMSGID+46);            // 请求使用道具
    public const int ID_SMC_PROP_CHANGE                 = (ID_CLIENT_GAMESVRD_BASEMSGID+47);            // 玩家道具变更通知
    
    public const int ID_CMS_TASK_INFO                   = (ID_CLIENT_GAMESVRD_BASEMSGID+48);      //获取任务信息

    public const int ID_CMS_TASK_REWARD                 = (ID_CLIENT_GAMESVRD_BASEMSGID+49);      //领取任务奖励
    public const int ID_SMC_NOTIFY_TASK_INFO            = (ID_CLIENT_GAMESVRD_BASEMSGID+50);            //服务器主动通知任务信息

    public const int ID_CMS_GET_SLOT_MACHINE_INO        = (ID_CLIENT_GAMESVRD_BASEMSGID+51);            // 请求获取老虎机信息
    public const int ID_CMS_PLAY_SLOT_MACHINE           = (ID_CLIENT_GAMESVRD_BASEMSGID+52);            // 请求操作老虎机
    public const int ID_CMS_SET_PROPS_CHANGED_FLAG      = (ID_CLIENT_GAMESVRD_BASEMSGID+53);            // 设置道具变更标记
    public const int ID_CMS_LUA_TEST                    = (ID_CLIENT_GAMESVRD_BASEMSGID+54);            // lua 测试
    public const int ID_CMS_REQ_GOODS_EXCHANGE_PHONE    = (ID_CLIENT_GAMESVRD_BASEMSGID+55);            //兑换手机话费充值包请求
    public const int ID_CMS_SYNC_SLOT_MACHINE_INO       = (ID_CLIENT_GAMESVRD_BASEMSGID+56);            // 同步拉霸游戏信息请求
    public const int ID_CMS_LITTLE_GAME_SVR_INFO        = (ID_CLIENT_GAMESVRD_BASEMSGID+57);            //小游戏服务器信息
    public const int ID_CMS_LIMITED_GIFT_BAG_INFO       = (ID_CLIENT_GAMESVRD_BASEMSGID+58);            //获取限时礼包信息
    public const int ID_SMC_NOTIFY_GIFT_BAG_INFO        = (ID_CLIENT_GAMESVRD_BASEMSGID+59);            //通知玩家限次礼包信息

    public const int ID_CMS_GET_RECHARGE_GIFT_BAG       = (ID_CLIENT_GAMESVRD_BASEMSGID+60);            // 获取充值礼包信息

    public const int ID_CMS_SPEAKER                     = (ID_CLIENT_GAMESVRD_BASEMSGID+61);            //发送喇叭

    public const int ID_CMS_GET_LUCKY_TURNTABLE_INFO    = (ID_CLIENT_GAMESVRD_BASEMSGID+62);            //获取幸运转盘信息
    public const int ID_CMS_PLAY_LUCKY_TURNTABLE        = (ID_CLIENT_GAMESVRD_BASEMSGID+63);            //幸运转盘转动

    public const int ID_SMC_NOTIFY_NEW_MAIL             = (ID_CLIENT_GAMESVRD_BASEMSGID+64);            //玩家有新邮件
    public const int ID_CMS_MAIL_LIST                   = (ID_CLIENT_GAMESVRD_BASEMSGID+65);
    public const int ID_CMS_READ_MAIL                   = (ID_CLIENT_GAMESVRD_BASEMSGID+66);
    public const int ID_CMS_MAIL_REWARD                 = (ID_CLIENT_GAMESVRD_BASEMSGID+67);

    public const int ID_CMS_GET_LIMITED_EXCH_INFO       = (ID_CLIENT_GAMESVRD_BASEMSGID+68);            //获取限时兑换次数

    public const int ID_SMC_VIP_LEVEL_CHANGED           = (ID_CLIENT_GAMESVRD_BASEMSGID+69);            //VIP等级变化

    public const int ID_CMS_CHANGE_PLAYER_BASEINFO_NEW  = (ID_CLIENT_GAMESVRD_BASEMSGID+70);            //更改玩家昵称、性别等 
    
    /// <summary>
    /// Private-room messages use base 200, so offsets 1 to 23 give IDs 201 to 223.
    /// </summary>
    public const int ID_CLIENTSERVER_PRIVATE_MSGID				= 200;

    public const int ID_CMS_APPLY_PRIVATE_GAME					= (ID_CLIENTSERVER_PRIVATE_MSGID+ 1);			// 申请私人代开房间
    public const int ID_CMS_APPLY_JOIN_PRIVATE_GAME				= (ID_CLIENTSERVER_PRIVATE_MSGID+ 2);			// 申请加入私人房间
    public const int ID_CMS_CANCEL_PRIVATE_GAME					= (ID_CLIENTSERVER_PRIVATE_MSGID+ 3);			// 取消私人房间
    public const int ID_CMS_CREATE_PRIVATE_GAME					= (ID_CLIENTSERVER_PRIVATE_MSGID+ 4);			// 请求创建私人房间
    public const int ID_CMS_JOIN_PRIVATE_GAME					= (ID_CLIENTSERVER_PRIVATE_MSGID+ 5);			// 请求加入私人房间
    public const int ID_CMS_QUIT_PRIVATE_GAME					= (ID_CLIENTSERVER_PRIVATE_MSGID+ 6);			// 请求退出私人房间
    public const int ID_CMS_STOP_PRIVATE_GAME					= (ID_CLIENTSERVER_PRIVATE_MSGID+ 7);			// 请求解散私人房间
    public const int ID_CMS_CONT_PRIVATE_GAME					= (ID_CLIENTSERVER_PRIVATE_MSGID+ 8);			// 请求继续私人房间
    public const int ID_CMS_QIEFU_IN_PRIVATE_GAME				= (ID_CLIENTSERVER_PRIVATE_MSGID+ 9);
    public const int ID_SMC_NOTIFY_HOST_PRIVATE_GAME			= (ID_CLIENTSERVER_PRIVATE_MSGID+10);			// 服务器通知私人房间房主变更
    public const int ID_SMC_EVENT_PRIVATE_GAME					= (ID_CLIENTSERVER_PRIVATE_MSGID+11);			// 服务器通知私人房间状态发生变化
    public const int ID_CMS_CANCEL_READY						= (ID_CLIENTSERVER_PRIVATE_MSGID+12);			// 请求取消准备状态
    public const int ID_CMS_VIEW_TOTAL_RESULT_PRIVATE_GAME		= (ID_CLIENTSERVER_PRIVATE_MSGID+13);			// 请求查看私人房间总战绩
    public const int ID_CMS_KICK_PRIVATE_GAME					= (ID_CLIENTSERVER_PRIVATE_MSGID+14);			// 请求房主踢人
    public const int ID_SMC_NOTIFY_KICK_PRIVATE_GAME			= (ID_CLIENTSERVER_PRIVATE_MSGID+15);			// 服务器通知玩家被踢出私人房间
    public const int ID_CMS_READY_PRIVATE_GAME					= (ID_CLIENTSERVER_PRIVATE_MSGID+16);			// 客户端请求准备
    public const int ID_SMC_READY_PRIVATE_GAME					= (ID_CLIENTSERVER_PRIVATE_MSGID+17);			// 服务器通知玩家准备
    public const int ID_CMS_EDIT_RULE_PRIVATE_GAME				= (ID_CLIENTSERVER_PRIVATE_MSGID+18);			// 请求修改私人房间规则
    public const int ID_SMC_NOTIFY_JOIN_PRIVATE_GAME			= (ID_CLIENTSERVER_PRIVATE_MSGID+19);			// 服务器通知玩家可以继续进入私人房间
    public const int ID_SMC_RULE_CHANGE_PRIVATE_GAME			= (ID_CLIENTSERVER_PRIVATE_MSGID+20);           // 服务器通知房间规则变更
    public const int ID_SMC_RECONNECT_PRIVATE_GAME				= (ID_CLIENTSERVER_PRIVATE_MSGID+21);			// 服务器私人房间的断线重连
    public const int ID_SMC_NOTFY_RESULT_PRIVATE_GAME		    = (ID_CLIENTSERVER_PRIVATE_MSGID+22);			// 服务器通知有新的总战绩
    public const int ID_SMC_NOTFY_PRIVATE_ROOM_CHARGE		    = (ID_CLIENTSERVER_PRIVATE_MSGID+23);			// 服务器通知实时费用计算结果


    /// <summary>
    /// Match messages use base 300, giving IDs 301 to 307.
    /// </summary>
    public const int ID_CLIENTSERVER_MATCH_MSGID				= 300;

	public const int ID_CMS_MATCH_LIST							= (ID_CLIENTSERVER_MATCH_MSGID+ 1);				// 请求比赛列表信息
	public const int ID_CMS_SIGH_IN								= (ID_CLIENTSERVER_MATCH_MSGID+ 2);				// 请求报名
	public const int ID_CMS_SIGH_OUT							= (ID_CLIENTSERVER_MATCH_MSGID+ 3);				// 请求退赛
	public const int ID_CMS_MATCH_STATUS						= (ID_CLIENTSERVER_MATCH_MSGID+ 4);				// 请求查询比赛状态
	public const int ID_CMS_NOTIFY_MATCH_RESULT					= (ID_CLIENTSERVER_MATCH_MSGID+ 5);				// 服务器通知比赛结果给客户端
	public const int ID_CMS_NOTIFY_MATCH_PROGRESS				= (ID_CLIENTSERVER_MATCH_MSGID+ 6);				// 服务器通知比赛进阶情况
	public const int ID_CMS_NOTIFY_NEXT_PROGRESS				= (ID_CLIENTSERVER_MATCH_MSGID+ 7);				// 服务器通知下一轮进阶情况

    /// <summary>
    /// Base 400; the offsets below run 1 to 17 and then 19, so ID_CMS_ZFB_PLAYER_INFO is 419.
    /// </summary>
    public const int ID_CLIENTSERVER_ZFB_GAME_MSGID             = 400;

    public const int ID_SMC_ZFB_GAME_INFO                       = (ID_CLIENTSERVER_ZFB_GAME_MSGID+1);                   // 庄分宝游戏实时信息
    public const int ID_SMC_ZFB_IN_BANK_RESULT                  = (ID_CLIENTSERVER_ZFB_GAME_MSGID+2);                   // 上庄通知
    public const int ID_SMC_ZFB_NEW_BANKER                      = (ID_CLIENTSERVER_ZFB_GAME_MSGID+3);                   // 新庄家通知
    public const int ID_SMC_ZFB_START                           = (ID_CLIENTSERVER_ZFB_GAME_MSGID+4);                   // 游戏开始通知
    public const int ID_CMS_ZFB_BET                             = (ID_CLIENTSERVER_ZFB_GAME_MSGID+5);                   // 玩家下注请求
    public const int ID_SMC_ZFB_BET_INFO                        = (ID_CLIENTSERVER_ZFB_GAME_MSGID+6);                   // 下注金额信息
    public const int ID_SMC_ZFB_OPEN_CARD                       = (ID_CLIENTSERVER_ZFB_GAME_MSGID+7);                   // 开牌动作
    public const int ID_SMC_ZFB_BET_PROP_CHANGE                 = (ID_CLIENTSERVER_ZFB_GAME_MSGID+8);                   // 投注金额变更通知
    public const int ID_SMC_ZFB_CAN_OUT_BANK                    = (ID_CLIENTSERVER_ZFB_GAME_MSGID+9);                   // 庄家可以主动下庄
    public const int ID_CMS_ZFB_OUT_BANK                        = (ID_CLIENTSERVER_ZFB_GAME_MSGID+10);                  // 庄家主动下庄
    public const int ID_CMS_ZFB_ADD_BANKER                      = (ID_CLIENTSERVER_ZFB_GAME_MSGID+11);                  // 玩家想上庄
    public const int ID_CMS_ZFB_DELETE_BANKER                   = (ID_CLIENTSERVER_ZFB_GAME_MSGID+12);                  // 玩家想下庄
    public const int ID_SMC_ZFB_BANKER_LIST                     = (ID_CLIENTSERVER_ZFB_GAME_MSGID+13);                  // 庄家列表
    public const int ID_SMC_ZFB_READY                           = (ID_CLIENTSERVER_ZFB_GAME_MSGID+14);                  // 准备下一局
    public const int ID_CMS_ZFB_PLAYER_LIST                     = (ID_CLIENTSERVER_ZFB_GAME_MSGID+15);                  // 玩家列表请求
    public const int ID_CMS_ZFB_CHAT                            = (ID_CLIENTSERVER_ZFB_GAME_MSGID+16);                  // 聊天请求
    public const int ID_SMC_ZFB_CHAT                            = (ID_CLIENTSERVER_ZFB_GAME_MSGID+17);                  // 聊天广播消息
    public const int ID_CMS_ZFB_PLAYER_INFO                     = (ID_CLIENTSERVER_ZFB_GAME_MSGID+19);                  // 获取玩家信息
    /// <summary>
    /// Account-service messages use base 1000, so device login is 1001 and account login is 1008.
    /// </summary>
    public const int ID_CLIENT_AUTHSVRD_BASEMSGID				= 1000;

	public const int ID_CMS_DEVICE_LOGIN				        = (ID_CLIENT_AUTHSVRD_BASEMSGID+1);		// 设备登录
	public const int ID_CMS_CREATE_ACCOUNT				        = (ID_CLIENT_AUTHSVRD_BASEMSGID+2);		// 帐号申请
	public const int ID_CMS_AUTHORIZATION				        = (ID_CLIENT_AUTHSVRD_BASEMSGID+3);		// 帐号授权
	public const int ID_CMS_3RD_AUTHORIZATION			        = (ID_CLIENT_AUTHSVRD_BASEMSGID+4);       // 第三方平台验证
	public const int ID_CMS_MODIFY_PASSWORD				        = (ID_CLIENT_AUTHSVRD_BASEMSGID+5);       // 修改密码
    public const int ID_CMS_BIND_ACCOUNT				        = (ID_CLIENT_AUTHSVRD_BASEMSGID+6);       // 绑定账户
    public const int ID_CMS_CHECK_ACCOUNT_VALIDITY		        = (ID_CLIENT_AUTHSVRD_BASEMSGID+7);       // 检查账户合法性
    public const int ID_CMS_ACCOUNT_LOGIN				        = (ID_CLIENT_AUTHSVRD_BASEMSGID+8);       // 账户登录

	/// <summary>
	/// Gateway messages use base 2000: version check is 2001 and room info is 2002.
	/// </summary>
	public const int ID_CLIENT_GWSVRD_BASEMSGID				= 2000;

	public const int ID_CMS_CHECK_VERSION				= (ID_CLIENT_GWSVRD_BASEMSGID+1);		// 版本检验
	public const int ID_CMS_GETSERVERROOMINFO			= (ID_CLIENT_GWSVRD_BASEMSGID+2);		// 获取房间信息
	

	//玩家status表字段更新标志位
	public const int PS_UPDATE_FLAG_STATUS				= 0x1;			//玩家状态
	/// <summary>
	/// Each update flag is a distinct power of two, from 0x1 up to 0x200, so several can be OR-ed
	/// into one mask and tested with AND; STATUS | LAST_IP gives 0x11.
	/// </summary>
	public const int PS_UPDATE_FLAG_PERIOD				= 0x2;			//玩家期号
	public const int PS_UPDATE_FLAG_LAST_LOGIN_TIME		= 0x4;			//玩家最后登录时间
	public const int PS_UPDATE_FLAG_LAST_ONLINE_TIME	= 0x8;			//玩家最后在线时间
	public const int PS_UPDATE_FLAG_LAST_IP				= 0x10;			//玩家最后登录IP
	public const int PS_UPDATE_FLAG_FCODE_BITS			= 0x20;			//玩家首充到账标记
	public const int PS_UPDATE_FLAG_TOTAL_FEE			= 0x40;			//玩家历史消费
	public const int PS_UPDATE_FLAG_VERIFY_CODE			= 0x80;		    //玩家验证码
	public const int PS_UPDATE_FLAG_VC_EXPIRE_TIME		= 0x100;		//玩家验证码过期时间
	public const int PS_UPDATE_FLAG_LOGIN_DAY			= 0x200;		//玩家登录天数
	
  }
		
  
  /// <summary>
  /// A length-prefixed byte payload. Only the first length bytes of buffer are live: sizing,
  /// encoding and printing all stop at length, and the rest of the fixed-size array is ignored.
  /// </summary>
  public class CRequest : CMsgPara
  {
	  //请求体
	  public /*unsigned*/ uint length;
	  /// <summary>
	  /// Reset replaces this with a new array of MSG_MAX_BUFFER_LEN bytes, so any index below that
	  /// cap is in range.
	  /// </summary>
	  public byte[]/*char[MSG_MAX_BUFFER_LEN]*/ buffer;

	  /// <summary>
	  /// Clears the message by zeroing length and allocating a new buffer. The constructor calls
	  /// it, so buffer is non-null from construction on.
	  /// </summary>
	  public override void Reset()
	  {
		  length = 0;
		  buffer = new byte[msgpara.MSG_MAX_BUFFER_LEN];
	  }

	  public CRequest()
	  {
		  Reset();
	  }


	  /// <summary>
	  /// Gives the encoded size as 4 bytes for the length plus one per payload byte, so length 10
	  /// gives 14. It first clamps length to MSG_MAX_BUFFER_LEN, which changes the field itself,
	  /// not just the result.
	  /// </summary>
	  public override int CountSize()
	  {
		  int sTotalOut = 0;
		  int i =0;
		  if (length>msgpara.MSG_MAX_BUFFER_LEN)
		  {
			  length = (uint)msgpara.MSG_MAX_BUFFER_LEN;	
		  }

		  // Room reserved for the uint length prefix.
		  sTotalOut += msgpara.MAX_4_LEN;
		  i = 0;
		  // Adds one per payload byte, so the loop leaves the total at 4 + length.
		  while(i < length) 
		  {
			  sTotalOut += 1;//buffer[i]

			  i++;
		  }

		  return sTotalOut;
	  }


	  /// <summary>
	  /// Writes the length and then length bytes of buffer through encoder, and returns the total
	  /// bytes written, also stored in sOutLength. On entry sOutLength is the caller's capacity: if
	  /// it is below CountSize, -1 comes back and nothing is written.
	  /// </summary>
	  public override int Encode(MemoryStream memorystream, ref int sOutLength)
	  {
		  if(null == memorystream)
		  {
			  return -1;
		  }

		  // The capacity check runs before any write, so a -1 from here leaves the stream
		  // untouched.
		  if (sOutLength < CountSize())
		  {
			  return -1;
		  }

		  int s = 0;

		  // From here on sOutLength stops meaning capacity and becomes the running total of bytes
		  // written.
		  sOutLength = 0;

		  if (length>msgpara.MSG_MAX_BUFFER_LEN)
		  {
			  length = (uint)msgpara.MSG_MAX_BUFFER_LEN;	
		  }

		  // The length goes first so that Decode knows how many payload bytes to read before it
		  // reads any.
		  s = encoder.EncodeUInt(memorystream, length);
		  sOutLength += s;

		  int i = 0; 
		  while(i < length) 
		  {
			  s = encoder.EncodeByte(memorystream, buffer[i]);
			  sOutLength += s;

			  i++;
		  }

		  return sOutLength;
	  }


	  /// <summary>
	  /// Reads a length and then that many bytes into the existing buffer, and returns the number
	  /// of input bytes consumed. It returns -1 for a null stream, a non-positive sInLength, or a
	  /// decoded length above MSG_MAX_BUFFER_LEN. sInLength works as a budget of remaining input
	  /// bytes that each read lowers.
	  /// </summary>
	  public override int Decode(MemoryStream memorystream, int sInLength)
	  {
		  if ((memorystream == null) || (sInLength <= 0))
		  {
			  return -1;
		  }

		  int i = 0;
		  int s = 0;

		  int sTotalIn = 0;

		  // The length is read only when at least four input bytes remain; otherwise the length
		  // field keeps whatever value it already held.
		  if(sInLength>=msgpara.MAX_4_LEN)
		  {
			  s = encoder.DecodeUInt(memorystream, ref length);
			  sInLength -= s;
			  sTotalIn += s;
		  }

		  // Rejecting an oversized length here keeps the loop below within the bounds of buffer.
		  if (length > msgpara.MSG_MAX_BUFFER_LEN)
		  {
			  return -1;
		  }

		  for (i = 0; i < length; i++) 
		  {
			  // A byte is read only while the budget has at least one byte left, so sTotalIn
			  // counts only bytes actually consumed.
			  if(sInLength>=1)
			  {
				  s = encoder.DecodeByte(memorystream, ref buffer[i]);
				  sInLength -= s;
				  sTotalIn += s;
			  }

		  }

		  return (sTotalIn);
	  }



	  /// <summary>
	  /// Logs a timestamped header and the length, then dumps the first length bytes of buffer
	  /// through msgbase.PrintBin.
	  /// </summary>
	  public override void Print()
	  {
		  msgbase.PRINT("[{0}]--------------------CRequest--------------------\n", msgbase.GetCurDateTimeStr());
		  msgbase.PRINT("length:{0}\n", length);
		  msgbase.PrintBin(buffer, (int)length);
		  msgbase.PRINT("------------------------------------------------\n");
		  return;
	  }

	  /// <summary>
	  /// Worst-case encoded size, whatever the current length: 4 + 30720 = 30724 bytes.
	  /// </summary>
	  public override int CountMaxSize()
	  {
		  int sTotalOut = 0;
		  int i=0;
		  sTotalOut += msgpara.MAX_4_LEN;
		  i = 0;
		  // Counts one byte for each of the MSG_MAX_BUFFER_LEN slots.
		  while(i < msgpara.MSG_MAX_BUFFER_LEN)
		  {
			  sTotalOut += 1;//buffer[i]

			  i++;
		  }

		  return sTotalOut;
	  }


  };
	

  /// <summary>
  /// Same layout and rules as CRequest: a uint length followed by that many bytes from a fixed
  /// MSG_MAX_BUFFER_LEN buffer. The two classes encode and decode the same way and differ only in
  /// the header their Print writes.
  /// </summary>
  public class CResponse : CMsgPara
  {
	  //请求体
	  public /*unsigned*/ uint length;
	  public byte[]/*char[MSG_MAX_BUFFER_LEN]*/ buffer;

	  /// <summary>
	  /// Zeroes length and allocates a new full-size buffer; the constructor calls this, so buffer
	  /// is non-null after construction.
	  /// </summary>
	  public override void Reset()
	  {
		  length = 0;
		  buffer = new byte[msgpara.MSG_MAX_BUFFER_LEN];
	  }

	  public CResponse()
	  {
		  Reset();
	  }

	  /// <summary>
	  /// 4 bytes for the length plus one per payload byte, after clamping length to
	  /// MSG_MAX_BUFFER_LEN in place; length 0 gives 4.
	  /// </summary>
	  public override int CountSize()
	  {
		  int sTotalOut = 0;
		  int i=0;
		  if (length > msgpara.MSG_MAX_BUFFER_LEN)
		  {
			  length = (uint)msgpara.MSG_MAX_BUFFER_LEN;
		  }

		  sTotalOut += msgpara.MAX_4_LEN;
		  i = 0;
		  while(i < length)
		  {
			  sTotalOut += 1;//buffer[i]

			  i++;
		  }

		  return sTotalOut;
	  }

	  /// <summary>
	  /// Needs sOutLength to hold the caller's capacity, at least CountSize, or it returns -1
	  /// before writing. It then overwrites sOutLength with the bytes written and returns the same
	  /// total.
	  /// </summary>
	  public override int Encode(MemoryStream memorystream, ref int sOutLength)
	  {
		  if(null == memorystream)
		  {
			  return -1;
		  }

		  if (sOutLength < CountSize())
		  {			
			  return -1;
		  }

		  int s = 0;

		  sOutLength = 0;

		  if (length > msgpara.MSG_MAX_BUFFER_LEN)
		  {
			  length = (uint)msgpara.MSG_MAX_BUFFER_LEN;
		  }

		  // The length comes before the payload, matching the order in which Decode reads them.
		  s = encoder.EncodeUInt(memorystream, length);
		  sOutLength += s;


		  int i = 0; 
		  while(i < length)
		  {
			  s = encoder.EncodeByte(memorystream, buffer[i]);
			  sOutLength += s;

			  i++;
		  }

		  return sOutLength;
	  }

	  /// <summary>
	  /// Returns bytes consumed, or -1 when the stream is null, sInLength is not positive, or the
	  /// decoded length exceeds the buffer. Bytes land in the existing buffer; no new array is
	  /// allocated.
	  /// </summary>
	  public override int Decode(MemoryStream memorystream, int sInLength)
	  {
		  if ((memorystream == null) || (sInLength <= 0))
		  {	
			  return -1;
		  }

		  int i = 0;
		  int s = 0;		

		  int sTotalIn = 0;

		  // With fewer than four bytes available, the length read is skipped and the current field
		  // value drives the loop.
		  if(sInLength>=msgpara.MAX_4_LEN)
		  {
			  s = encoder.DecodeUInt(memorystream, ref length);
			  sInLength -= s;
			  sTotalIn += s;
		  }

		  // Guards the buffer index used in the loop below.
		  if (length > msgpara.MSG_MAX_BUFFER_LEN)
		  {
			  return -1;
		  }

		  i = 0;			
		  while(i < length)
		  {
			  // Stops consuming once the sInLength budget is spent, even though the loop still
			  // counts i up to length.
			  if(sInLength>=1)
			  {
				  s = encoder.DecodeByte(memorystream, ref buffer[i]);
				  sInLength -= s;
				  sTotalIn += s;
			  }

			  i++;
		  }

		  return (sTotalIn);
	  }

	  /// <summary>
	  /// Timestamped dump of length and the live part of buffer.
	  /// </summary>
	  public override void Print()
	  {
		  msgbase.PRINT("[{0}]--------------------CResponse--------------------\n", msgbase.GetCurDateTimeStr());
		  msgbase.PRINT("length:{0}\n", length);
		  msgbase.PrintBin(buffer, (int)length);
		  msgbase.PRINT("-------------------------------------------------\n");
		  return;
	  }


	  /// <summary>
	  /// Fixed upper bound, 4 + 30720 = 30724, so a stream can be sized before the payload length
	  /// is known.
	  /// </summary>
	  public override int CountMaxSize()
	  {
		  int sTotalOut = 0;
		  int i=0;

		  sTotalOut += msgpara.MAX_4_LEN;
		  i = 0;
		  while(i < msgpara.MSG_MAX_BUFFER_LEN)
		  {
			  sTotalOut += 1;//buffer[i]

			  i++;
		  }

		  return sTotalOut;
	  }

  };
}
