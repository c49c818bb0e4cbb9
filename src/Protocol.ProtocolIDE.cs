#pragma warning disable 1591

namespace NetProtocol {

    #region Enums

    /// <summary>
    /// Client and server exchange these as integers, so existing values must never be renumbered.
    /// Append new guide types at the end. Type 0 is left unhandled by the guide feature.
    /// </summary>
    public enum ENUM_TaskGuideType
    {
        ENUM_TaskGuideTypeUnknown = 0,	//未知类型，引导功能不会处理
        ENUM_DDZ_ContinueMatch = 1,		//继续比赛
        ENUM_DDZ_WeekMatch = 2,			//周赛广告
        ENUM_DDZ_HuanLeRoom = 3,		//欢乐场广告
        ENUM_DDZ_Match = 4,				//人满即开
        ENUM_DDZ_No_Match = 5,			// 人满即开(无当前比赛类型)
        ENUM_DDZ_AnyRoom = 6,			//任意匹配
        ENUM_PlayerInfoUI = 7,			//个人信息界面
        ENUM_Rechange = 8,				//充值
        ENUM_Inventory = 9,				//背包
        ENUM_BindingAccount = 10,		//绑定手机账号
        ENUM_TaskGuidType_Novice = 11,	//新手场
        ENUM_TaskGuidType_Normal = 12,	//初级场
        ENUM_TaskGuidType_Advanced = 13,//中级场
        ENUM_TaskGuidType_Senior = 14,	//高级场
        ENUM_TaskGuidType_Shop = 15,	//商城
        /// <summary>
        /// Implicitly 16, one past ENUM_TaskGuidType_Shop. Inserting an entry above this line
        /// without an explicit value would shift it.
        /// </summary>
        ENUM_Position,					// 定位
    };

    /// <summary>
    /// Starts at 1000, so these codes share numbers with EResult codes 1000 and 1001. The message
    /// context decides which enum a value belongs to.
    /// </summary>
    public enum ENUM_TaskQuickFinishResultID
    {
        ENUM_TaskQuickFinish_NotEnoughProps	= 1000,	//道具数小于该任务的快速完成消耗数	
        ENUM_TaskQuickFinish_InvalidTask	= 1001,	//任务无效
    };

    /// <summary>
    /// Values run implicitly from 0 to 4 in lifecycle order: off, started, award ready, award
    /// taken. Reordering the names changes the numbers on the wire.
    /// </summary>
    public enum ENUM_TaskStatus
    {
        ENUM_TaskStatusUnknown = 0,//（无效）
        ENUM_TurnOff,//任务未开启
        ENUM_TurnOn,//任务已开始，未达到领取条件
        ENUM_HaveAward,//任务达到领取条件，未领取
        ENUM_HadFinished,//任务已领取，任务已结束
    };

    /// <summary>
    /// Every point up to 50 has an explicit value, so new points can be added before ENUM_MaxPoint
    /// without disturbing existing ones.
    /// </summary>
    public enum ENUM_TaskTriggerAndFinshPoint
    {
        ENUM_TaskTriggerUnknown = 0,

        ENUM_DDZ_HLChangFinishGame = 1,			//欢乐场完成一局
        ENUM_GameVectory = 2,					//开启新一轮游戏
        ENUM_CXSFinishGame = 3,					//比赛场完成一局
        ENUM_DDZ_UseBomb = 4,						//使用炸弹
        ENUM_DDZ_MatchFinishGame = 5,				//人满斗地主完成一局双人对战
        ENUM_DDZ_SingleGameMultiple = 6,			//单局游戏积分达到
        ENUM_DDZ_HLChangMpStartGame = 7,			//欢乐场开始一局

        ENUM_BindAccount = 8,                   //绑定账号，所有类型 绑定成功一次，都通知服务器

        ENUM_FinishGame = 9,						//完成一局
        ENUM_GameScore = 10,						//获得分数
        ENUM_GameLose = 11,						//游戏输
        ENUM_GameEscape = 12,						//逃跑
        ENUM_GameOffLine = 13,						//断线

        ENUM_BaseExp = 14,						//基础经验值
        ENUM_BaseCoin = 15,						//基础游戏币
        ENUM_BaseXMMoney = 16,					//基础游戏米
        ENUM_BaseCoupon = 17,						//基础游戏券

        ENUM_BaseCharm = 18,						//基础魅力值
        ENUM_BasePraiseNum = 19,					//基础赞数
        ENUM_BaseScore = 20,						//基础赢分

        ENUM_BaseVipFlag = 21,					//获取vip状态

        ENUM_Trigger_NewFieldVectory = 22,				//新手场游戏游戏胜利
        ENUM_Trigger_NewFieldFinishGame = 23,			//新手场游戏完成
        ENUM_Trigger_NormalVectory = 24,				//初级场游戏游戏胜利
        ENUM_Trigger_NormalFinishGame = 25,			//初级场游戏游戏完成
        ENUM_Trigger_AdvancedVectory = 26,				//中级场游戏游戏胜利
        ENUM_Trigger_AdvancedFinishGame = 27,			//中级场游戏游戏完成
        ENUM_Trigger_SeniorVectory = 28,				//高级场游戏游戏胜利
        ENUM_Trigger_SeniorFinishGame = 29,			//高级场游戏游戏完成
        ENUM_Trigger_MatchRank = 30,					//比赛结算
        ENUM_Trigger_CheckBackPack = 31,				//查看背包
        ENUM_Trigger_BuyCoin = 32,						//购买游戏币
        ENUM_Trigger_Exchange_Material = 33,			//兑换实物
        ENUM_Trigger_BuyProp = 34,						//充值中心买道具
        ENUM_Trigger_FinishTask = 35,					//完成任意任务
        ENUM_Trigger_BinWeChat = 36,					//绑定微信
        ENUM_Trigger_BinPhone = 37,					//绑定手机
        ENUM_Trigger_BinXiaoMiAcc = 38,				//绑定小米通行证
        /// <summary>
        /// Value 39 is named Recharge, but its comment describes phone binding. Go by the value,
        /// not the name, when matching server data.
        /// </summary>
        ENUM_Trigger_Recharge	 = 39,				//绑定手机（触发手机号开通vip）
        ENUM_Trigger_ModifyNickName = 40,    //修改昵称

        ENUM_Trigger_Fortune = 41,		// 触发当前财富级别下一目标
        ENUM_Trigger_Score = 42,		// 触发当前分数下一目标
        ENUM_Trigger_Experience = 43,	// 触发当前经验值下一目标
        ENUM_Trigger_WmScore = 44,		// 触发当前比赛场下一目标
        ENUM_Trigger_Kiss = 45,			// 触发点赞数下一目标
        ENUM_Trigger_Flower = 46,		// 触发当前送花数下一目标 
        ENUM_Trigger_Shit = 47,			// 触发当前送大便数下一目标
        ENUM_Trigger_Slippers = 48,		// 触发当前送拖鞋数下一目标 
        ENUM_Trigger_BuyXIMICoin = 49,	// 玩家购买游戏米	
        ENUM_Trigger_YuanBaoExchange = 50,	// 玩家在游戏玩伴上面兑换物品

        /// <summary>
        /// Implicitly 51, one past the last real point. It can serve as a count or an upper bound,
        /// so new points must stay above it.
        /// </summary>
        ENUM_MaxPoint	// 最大告知类型
    }

    public enum ENUM_TaskTypeDefaultStatus
    {
        ENUM_NotChoose = 0,	// 未选中
        ENUM_Choose = 1,	// 选中
    };

    /// <summary>
    /// These values are explicit and contiguous from 0 to 7. Each one names a reason a player's
    /// balance changed during a mahjong settlement.
    /// </summary>
    public enum EN_AccountChangeReason
    {
        EN_ACR_HU = 0,				// 胡了 
        EN_ACR_GUA_FENG = 1,			// 刮风
        EN_ACR_XIA_YU = 2,			// 下雨
        EN_ACR_CHA_HUA_ZHU = 3,		// 查花猪
        EN_ACR_CHA_JIAO = 4,			// 查叫
        EN_ACR_ZHUAN_YU = 5,			// 转雨
        EN_ACR_TUI_GANG_QIAN = 6,		// 退银杠钱
        EN_ACR_ZI_MO = 7				// 自摸				
    };

    /// <summary>
    /// No member has an explicit value, so each config kind is its position from 0. For example,
    /// EN_CONFIG_TASKBASE is 14 and EN_CONFIG_EXCHANGEGOODS_PHONE is 16. Add new kinds only at the
    /// end.
    /// </summary>
    public enum EN_CONFIG_TYPE
    {
        EN_CONFIG_ACTIVITY, // 活动
        EN_CONFIG_ANNOUNCEMENT, // 公告
        EN_CONFIG_HELP, // 帮助
        EN_CONFIG_SERVICE, // 服务
        EN_CONFIG_RANKING, // 排行榜
        EN_CONFIG_ONLINESTORE, // 在线商店
        EN_CONFIG_DAILYSIGNIN, // 每日签到
        EN_CONFIG_MILESTONESIGNIN, // 里程碑签到
        EN_CONFIG_PROPINFO, // 道具信息
        EN_CONFIG_EXCHANGEGOODS, //兑换物品
        EN_CONFIG_MATCHCFG, //比赛场配置
        EN_CONFIG_MATCHREWARD, //比赛场奖励配置
        EN_CONFIG_REWARD, //游戏奖励
        EN_CONFIG_SLOTMACHINE, //老虎机
        EN_CONFIG_TASKBASE, //任务基础表
        EN_CONFIG_ONLINESTORE2, //在线商店2
        EN_CONFIG_EXCHANGEGOODS_PHONE, //手机版本兑换物品
    };

    /// <summary>
    /// Suits start at 1, so 0 is not a valid card type.
    /// </summary>
    public enum EN_CardType
    {
        EN_CT_WanZi = 1,		// 万子
        EN_CT_TongZi = 2,		// 筒子
        EN_CT_TiaoZi = 3,		// 条子
        EN_CT_Feng = 4,			// 风牌
        EN_CT_Jian = 5,			// 箭牌
        EN_CT_Hua = 6,			// 花牌
    };

    /// <summary>
    /// Zero is a valid value here (concealed kong), so a zeroed field does not mean "no meld".
    /// </summary>
    public enum EN_GPC_Type
    {
        EN_An_Gang = 0,		// 暗杠
        EN_Zhi_Gang = 1,	// 直杠
        EN_Wan_Gang = 2,	// 碰杠
        EN_GPC_Peng = 3,	// 碰
        EN_GPC_Chi = 4,		// 吃
    };

    /// <summary>
    /// The values are not contiguous. 2 and 4 are reserved, and 11 is the room-rental mode. Range
    /// checks like value &lt;= 4 would miss 11.
    /// </summary>
    public enum EN_Game_Server_Type
    {
        EN_GS_NORMAL = 0,	// 普通类型
        EN_GS_MATCH = 1,	// 比赛场类型
        EN_GS_RESERVED1 = 2,	// 保留类型1
        EN_GS_RESERVED2 = 4,	// 保留类型2
        EN_GS_ZFBGame = 11, // 租房间玩法
    };

    /// <summary>
    /// Each value is a single bit, so several win ways can be combined with OR. For example,
    /// DIANPAO | QIANGGANG = 0x0005. There is no [Flags] attribute, so ToString on a combined value
    /// prints the number, not the names. EN_HT_NULL (0) means no bit is set.
    /// </summary>
    public enum EN_HU_TYPE
    {
        EN_HT_NULL = 0x0000,	// 不能胡
        EN_HT_DIANPAO = 0x0001,	// 点炮
        EN_HT_ZIMO = 0x0002,	// 自摸
        EN_HT_QIANGGANG = 0x0004, // 抢杠
        EN_HT_YIPAODUOXIANG = 0x0008, // 一炮多响(三混两张)
    }

    /// <summary>
    /// Steps of a hand are numbered from 1 in the order they finish, from dice roll to waiting for
    /// a discard.
    /// </summary>
    public enum EN_HandleNum
    {
        EN_Roll_Dice_End = 1, //掷色子
        EN_Deal_End = 2, //发牌
        EN_Gang_End = 3, //补杠
        EN_HuanSanZhang_End = 4, //换三张
        EN_DingQue_End = 5, //定缺
        EN_Hu_End = 6, //抢胡
        EN_End_Check = 7, //结算牌检查
        EN_ChuPai_End = 8, //等待出牌
    };

    /// <summary>
    /// Implicitly numbered from 0, so Success is 0 and any non-zero value is a failure reason.
    /// </summary>
    public enum EN_MatchSignOut_ErrorType
    {
        ENM_MatchSignOut_Success,	// 成功
        ENM_MatchSignOut_MatchHadStart,	// 比赛已开始，退赛失败
        ENM_MatchSignOut_SystemError,	// 系统错误
        ENM_MatchSignOut_SignOutedMatch,	// 已退赛
    };

    /// <summary>
    /// Success is 0. The failures run implicitly from 1 to 8, so new reasons must be appended after
    /// UnfinishedCommonRoom.
    /// </summary>
    public enum EN_MatchSignUp_ErrorType
    {
        ENM_MatchSignUp_Success,	// 成功
        ENM_MatchSignUp_ExpiredMatch,	// 比赛已结束，报名失败
        ENM_MatchSignUp_SystemError,	// 系统错误
        ENM_MatchSignUp_NotMeetCondition,	// 不满足条件
        ENM_MatchSignUp_SignUpedMatch,	// 已报名
        ENM_MatchSignUp_MatchMutex,		// 比赛冲突
        ENM_MatchSignUp_MatchHadStarted, // 比赛已开始，报名失败
        ENM_MatchSignUp_MatchPlayerFull, // 人数已满，暂时不能报名
        ENM_MatchSignUp_UnfinishedCommonRoom,	// 匹配场有未完成的牌局
    };

    public enum EN_Match_Reminder_Type
    {
        ENM_No_Quit,	// 你未退出比赛
        ENM_Quit,	// 退出比赛
        ENM_Join,	// 进入比赛
    };

    /// <summary>
    /// Explicit values 1 and 2. Zero is not a defined rule type.
    /// </summary>
    public enum EN_Match_Rule_Type
    {
        ENM_DLCJ = 1,
        ENM_DJJF = 2,
    };

    public enum EN_Match_State
    {
        ENM_Begin,	// 开赛
        ENM_End,	// 比赛结束
    };

    public enum EN_OperType
    {
        EN_OT_HU = 1,	// 胡
        EN_OT_GANG = 2,	// 杠
        EN_OT_PENG = 3,	// 碰
        EN_OT_CHI = 4,	// 吃
        EN_OT_PASS = 5,	// 过
        EN_OT_TING = 6,	// 听
    }

    /// <summary>
    /// Zero means self-drawn win, not "unset". Default-initialised fields will read as EN_FS_ZIMO.
    /// </summary>
    public enum EN_PLAYER_FINAL_STATE
    {
        EN_FS_ZIMO = 0,		// 自摸
        EN_FS_HUPAI = 1,	// 胡牌
        EN_FS_TINGPAI = 2,	// 听牌
        EN_FS_WEITING = 3,	// 未听牌
        EN_FS_HUAZHU = 4,	// 花猪
        EN_FS_POCHAN = 5,	// 破产
    }

    /// <summary>
    /// EN_PDT_END is implicitly 5, one past the last data kind. It can serve as a count of kinds.
    /// </summary>
    public enum EN_PRIVATE_DATA_TYPE
    {
        EN_PDT_BASE_INFO = 0,	// 基础数据
        EN_PDT_APP_INFO = 1,	// 应用数据
        EN_PDT_STATUS_INFO = 2, // 状态数据
        EN_PDT_OFFLINE_INFO = 3, // 临线托管数据
        EN_PDT_ORDER_INFO = 4,	// 订单信息
        EN_PDT_END,
    };

    public enum EN_PRIVATE_GAME_EVENT_TYPE
    {
        ENM_PGET_CHARGE = 1,	// 计费
    };

    /// <summary>
    /// Implicit positions from 0 are the field indices. The comment on EN_RBFT_EXP says game coin,
    /// so go by the value, not the name.
    /// </summary>
    public enum EN_RANING_BOARD_FIELD_TYPE
    {
        EN_RBFT_EXP,		// 游戏币
        EN_RBFT_MONEY,		// 游戏米
        EN_RBFT_NICKNAME,	// 昵称
        EN_RBFT_LEVEL,		// 等级
        EN_RBFT_WIN_RATIO,	// 胜率
        EN_RBFT_MONEY_INC,	// 游戏币增量
        EN_RBFT_ICON,	// 玩家头像索引
    };

    public enum EN_Switch_Server_Reason
    {
        ENM_Join_Match,		// 加入比赛/匹配
        ENM_Quit_Match,		// 退出比赛/匹配
    };

    /// <summary>
    /// Negative values are fatal or meaningless errors, 0 is success, and positive values are
    /// specific failures. Values are explicit and have gaps: 16, 43, 65, 73 to 74, 87 to 88, 173 to
    /// 186 and 2010 are unused. Callers should not assume the range is contiguous.
    /// </summary>
    public enum EResult
    {
        Err_System = -2,				//系统发生致命错误
        Err_Unknow = -1,				//无意义的错误类型
        Succeed = 0,					//操作成功
        Err_InvalidDestFE = 1,			//无效的目的FE服务器
        Err_InvalidSrcFE = 2,			//无效的源FE服务器
        Err_MultiLogin = 3,				//同一帐号在一FE上重复登录
        Err_InvalidUin = 4,				//无效帐号
        Err_ServerFull = 5,				//服务器溢出
        Err_NoInfo = 6,					//无系统消息
        Err_InvalidServerID = 7,		//无效服务器ID
        Err_InvalidRoomID = 8,			//无效房间ID
        Err_InvalidTableID = 9,			//无效桌号
        Err_InvalidPlayerID = 10,		//无效玩家ID
        Err_ServersOverFlow = 11,		//服务器太多
        Err_PlayersOverFlow = 12,		//玩家太多了
        Err_InvalidCfg = 13,			//无效配置
        Err_StoreCfgFailed = 14,		//存储配置失败
        Err_InvalidSeat = 15,			//无效座号
        Err_InvalidTableKey = 17,		//无效table key
        Err_RefuseJoin_OffRate = 18,	//房间成员逃跑率过高禁止加入
        Err_RefuseJoin_NetSpeed = 19,	//房间成员网速不够禁止加入
        Err_RefuseJoin_Point = 20,		//房间成员累计分差过大禁止加入
        Err_RefuseJoin_PointGap = 21,	//房间成员单局播报1分差过大禁止加入
        Err_RefuseJoin_SameIP = 22,		//房间成员IP地址重复禁止加入
        Err_StopJoin_OffRate = 23,		//房间成员逃跑率过高停止加入
        Err_StopJoin_NetSpeed = 24,		//房间成员网速不够停止加入
        Err_StopJoin_Point = 25,		//房间成员累计分差过大停止加入
        Err_StopJoin_PointGap = 26,		//房间成员单局播报1分差过大停止加入
        Err_StopJoin_SameIP = 27,		//房间成员IP地址重复停止加入
        Err_PlayRefused = 28,			//未达到base Coin门槛
        Err_InvalidAction = 29,			//操作不能在当前状态下执行
        Err_PermissionDeny = 30,		//操作被不允许
        Err_RoomFull = 31,				//房间已满了
        Err_TableFull = 32,				//座位满了
        Err_PlayerNotOnLine = 33,		//此玩家不在线
        Err_NoFreeTable = 34,			//没有空闲桌子了
        Err_TooManyOpenRoom = 35,		//开的房间太多了
        Err_TooManyOpenGame = 36,		//同时游戏的人太多了
        Err_RuleWords = 37,			//不符合规则的字符
        Err_CodeFailed = 38,			//Code失败
        Err_LockFailed = 39,			//锁定失败
        Err_UnlockFailed = 40,			//解锁失败
        Err_ResouceLack = 41,			//没有空间资源了
        Err_TimeOut = 42,				//超时
        Err_NotAdmin = 44,		// 非管理员
        Err_InvalidSysMsg = 45,		// 非法系统消息
        Err_InvalidQQClientID = 46,		// 非法终端
        Err_GetFriendInfo = 47,		// 获取好友信息失败
        Err_Uin = 48,		// 非法报文
        Err_InvalidDlg = 49,		// 非法对话框
        Err_GetPlayerGameInfo = 50,		// 获取玩家游戏信息失败
        Err_CannotFindEmptyTable = 51,		// 房间内找不到空桌子
        Err_NotTableOwner = 52,		// 非创建者
        Err_CanNotCreateChatTable = 53,		// 获取14w游戏被拦截,不能创建聊天桌子
        Err_RepeateCreateChatTable = 54,		// 重复创建聊天桌子
        Err_CanNotConfigChatTable = 55,		// 不能配置聊天桌子
        Err_EnterNotInGameChatTable = 56,		// 进入的不是游戏聊天桌子
        Err_TooManyUsersOnChatTable = 57,		// 玩家数量超过聊天桌子玩家数量阈值
        Err_SetTooManyUsersOnTable = 58,		// 设置桌子人数过多
        Err_SetSoFewUsersOnTable = 59,		// 设置桌子人数过少
        Err_CanNotEnterChatTable = 60,		// 无权进入聊天桌子
        Err_CanNotCancelCreateChatTable = 61,		// 不能取消创建聊天桌子
        Err_GetTableInfo = 62,		// 获取桌子信息错误
        Err_NotInGame = 63,		// 不在游戏中
        Err_NoViewer = 64,		// 不能观战
        Err_InvalidGameType = 66,		// 非法的游戏类型
        Err_InvalidRoomInfo = 67,		// 非法的房间信息
        Err_InBlackList = 68,		// 已经是黑名单中的一员
        Err_GetHideUin = 69,
        Err_InvalidCCCodeVer = 70,
        Err_InvalidHallStamp = 71,
        Err_CheckHallTimeOut = 72,
        /// <summary>
        /// These three use 1000 to 1002 even though they sit among the 70s. Declaration order does
        /// not match numeric order, so sorting by name position gives the wrong ranges.
        /// </summary>
        Err_ClearIntradayLimitOnly = 1000, // 只能清空当日限制
        Err_ExceedSystemUplimit = 1001, // 超出系统限制
        Err_ExceedPlayerUplimit = 1002, // 超出玩家限制
        Err_RefuseJoin_InBlackList = 75,	//房间成员 在黑名单不准加入
        Err_RefuseLogin_LimitedQQNo = 76,	//限制登陆
        Err_AntiBot_Internal = 77,	// 外挂玩家或服务内部错误(也是有很多原因,5轮比五轮的回合数少,或是服务内部错误出错了)；
        Err_WaitingAssignSeatInDFRomm = 78,	// 已分配好座位，等待确认进入游戏
        Err_Standup_InGame = 79,	//游戏中起立
        Err_SitDown_InGame = 80,	//游戏中请求坐下
        Err_Invalid_failed = 81,
        Err_SitDown_Table_InGame = 82,	//玩家尝试坐下被选桌子里正在游戏中
        Err_SitDown_Table_AlreadyHaveUser = 83,	//玩家尝试坐下被选桌子里已有用户
        Err_AlreadyEnterSameGame = 84,	//已经进入这个游戏
        Err_AlreadyEnterSameServer = 85,	//已经进入这个服务器
        Err_Again = 86,					//再次请求操作
        Err_RecommendToUpgrade = 89,//推荐升级
        Err_HaveToUpgrade = 90,//强制升级
        Err_SwtichToAnotherServer = 91,	//切换牌桌，当在游戏内桌子无效时，客户端传gameserverID，觉察出转换桌子的需求时（只能专变到与客户端发的gameserverID同类型的）可切换牌桌。已断线玩家在反向托管时可切。
        Err_OffLineReconnectAccepted = 92,	//投降断线重连，分配牌桌成功
        Err_GameObjOfflineResumeFail = 93,	//OBJ托管失败被T出，服务器需清除托管信息，避免反复重连。根据错误类型，客户端做不同处理：
                                          //		Request响应中设此值，牌桌Request重连时不用迁牌桌，直接退赛回Hall。
                                          //		Noti中设此值，牌桌Noti迁牌桌后，迁牌桌Response中的ErrorID值是此。CMD为FE_ReconnError.。从业务设计上FEResume失败是不存在的，用发生会加以记录，核查什么原因造成的。

        Err_OfflineResumeFail = 94,	//投降断线重连失败，移除游戏对象，请求下次重连时分配新牌桌。
        Err_SelectRoomFail = 95,	//可用于玩家连接断开时失败：选处指定房间失败。（当Res和Noti中都选房/选桌成功而用户又意外断开连接，touchinfo没写库，FE落地为临时记录，下次重连FE依次取临时记录中的RoomID和TableKey）
                                 //有BUG：若是由于牌桌Ack发送失败而导致用户后台选座成功会导致｀踢人｀这个行为（数据引擎在部分牌桌ack之前，把用户写到牌桌的tinKTableInfo里了）。因此要在牌桌Ack的callback中加判断，用forceLeaveTable()判断是否是组包失败
        Err_DBRecordNotExist = 96,	//因为玩家把数据清空了所以先找旧号之后，找不到对应记录
        Err_DeviceInfoUnmatch = 97,	//若更换设备，则出现此错误，设备绑定关系清除
        Err_UidExistOnDevice = 98,	//同一设备上出现不同Uid，换号
        Err_InsertDBFail = 99,		//更新数据库失败
        Err_LeaveReconnectAccepted = 100,	//弃牌牌桌断线重连，分配牌桌成功
        Err_LeaveReconnectFail = 101,	//弃牌牌桌断线重连，分配牌桌失败
        Err_GameForceLeaveResumeFail = 102,	//弃牌牌桌断线重连，OBJ托管失败被T出，服务器需清除托管信息，避免反复重连。
        Err_LeaveReconnectDiffRoom = 103,	//弃牌牌桌断线重连，OBJ托管成功，但回桌子所在房间不是配桌所在房间，返回Hall。
        Err_NotQualifyMatchEntry = 104,	//不符合比赛入口
        Err_MatchKick = 105,	//比赛或者匹配中的牌桌会踢人，牌桌向FE发包，FE去问PMS，pms发现错误，Err_MatchKick会传到FE->TableManager->Client.
        Err_MatchLoginAccepted = 106,	//牌桌报错117和104，FE向pms问是否允许登录，pms返回ok。Err_MatchLoginAccepted是服务器问PMS是否允许登录入赛的返回值，告诉客户端允许尝试重连
        Err_RefuseJoin_Coin = 107,	//配桌前金币检测玩家不够金币, 不允许加入
        Err_AutoSwitchTable = 108,	//自动迁桌
        Err_FCodeDoesntExist = 109,	//F码不存在
        Err_FCodeConsumed = 110,		//F码已被消费
        Err_FCodeTypeConsumed = 111,		//F码type已被消费
        Err_FCodeIllegal = 112,		//F码不合法
        Err_FCodeForbidden = 113,		//此type不能用于此项服务，或者此用户已经用过相应type的F码，无法再次使用
        Err_GwNotifyMsg = 114,		//GW发送的激励信息广播
        Err_TimeFormat = 115,		//时间解析错误
        Err_AccountFreezed = 116,		//账号冻结
        Err_LackMoney = 117,		//应用服务器玩家缺少相应的资源（游戏币，游戏米）
        Err_NoThisGoods = 118,		//购买的物品没有
        Err_NotInSellTime = 119,		//不在出售时间
        Err_NoThisProp = 120,		//购买的物品没有
        Err_NoEnoughProp = 121,		//玩家不够国庆币纪念品
        Err_No_Such_Match_Instance = 122,	//不存在这个比赛实例，可能是已经解散。
        Err_Create_Match_Ins_fail = 123,	//新创建比赛失败，请重试
        Err_MatchKickOff_few_Player = 124,	//比赛退赛，因为玩家数目少于两个
        Err_WBListCheckFailed = 125,	//黑，白名单检测失败
        Err_AccBindNone = 126,	//没有绑定此类型账号
        Err_AccBindAlready = 127,	//已经绑定此类账号
        Err_3rdAccUnbind = 128,	//3rd帐号没有绑定任何账号
        Err_3rdAccUsedAlready = 129,	//3rd账号被他人绑定
        Err_AccBindInvalidVerifyCode = 130,	//绑定的session错误
        Err_AccBindExpiredVerifyCode = 131,	//绑定的session过期
        Err_LoginInvalidPasswd = 132,	//密码错误
        Err_NoThisCommonMail = 133,	//没有触发某种邮件事件
        Err_Match_Rest_Reconn_Acc = 134,	//比赛场剩余时间少于两分钟，玩家断开连接后，不再允许重连
        Err_Match_Player_Eliminate = 135,	//玩家比赛失败，已被淘汰
        Err_Try_Again = 136,	//重试登陆游戏状态，超过一次
        Err_Match_Already_Exist = 137,	//比赛实例已经存在
        Err_RefuseJoin_Coin_Up = 138,	//配桌前金币检测玩家金币过多, 不允许加入
        Err_ComMatch_Match_Mutex = 139,	//机器人不能参加两个互斥比赛
        Err_Match_TimeOut = 140,	//比赛超时
        Err_ReconnectReturnHall = 141,	//比赛断线
        Err_Deldevid_Err = 142,	//玩家试图删除当前设备
        Err_InvalidTPLType = 143,	//无效TPL类型
        Err_TPLNotExists = 144,	//未命中在线商店表
        Err_TPLCfgUpdate = 145,	//表更新
        Err_TPLNotExistsPlayer = 146,	//未找到任何角色(此时也需要回复数据，但数据为空)
        Err_TPLGTLTimeOut = 147,	//发往交易服务器超时
        Err_OnlineStoreCfgUpdate = 148,	//在线商店配置信息过期
        Err_Previous_Game_Already_End = 149,	//本局游戏已经结束
        Err_Invalid_NickName = 150,   //玩家昵称非法
        Err_Invalid_Signature = 151,   //玩家个性签名非法
        Err_TPLInvalidReq = 152,	//非法请求
        Err_ParseFromArray = 153,	//ParseFromArray错误
        Err_SerializeToArray = 154,	//SerializeToArray错误
        Err_Wrong_State = 155,	//玩家状态错误（不在大厅中）
                             //以下添加与签到模块 feature-501
        Err_SignIn_twice = 156,	// 玩家当天已签到
        Err_invalid_SignIn_Info = 157,	// 非法签到请求,签到物品与签到表配置信息不符
        /// <summary>
        /// No explicit value, so this follows 157 and is 158. ResetLogin below is explicitly 159,
        /// so reordering these lines would create a clash.
        /// </summary>
        Err_Req_Refused_for_Svr_Upgrade,//业务服务器正在升级，请求被拒绝
        Err_ResetLogin = 159,	//重复发起登录请求，要求重新登录
        Err_PreExchReqNotFinished = 160,
        Err_MaxUnSentExchOrderReached = 161,	//未发送请求达到上限

        Err_Acc_Already_Exist = 162,	//账号已存在
        Err_Acc_Not_Exist = 163,	//账号不存在
        Err_Acc_Pass_Invalid = 164,	//账号无效
        Err_Acc_Name_Invalid = 165,	//账号名无效
        Err_Acc_Type_Invalid = 166,	//账号类型无效
        Err_Phone_Num_Invalid = 167,	//手机号无效

        Err_Match_Time_Conflict = 168,	//比赛和匹配冲突导致的报错
        Err_Match_State_Invalid = 169,	//比赛状态无效
        Err_Match_Already_started = 170,	//比赛已经开始
        Err_Match_Signup_Player_Full = 171,	//满

        Err_Prop_Expired = 172, 			//道具过期

        /// <summary>
        /// This jumps from 172 to 187. The numbers in between are not defined here.
        /// </summary>
        Err_No_BaseInfo_Change_Cnt = 187,	//没有BaseInfo修改的次数可以使用

        /// <summary>
        /// The 2000 range holds private-room and level or coin checks. 2010 is skipped.
        /// </summary>
        Err_Level_Not_Enough = 2001,    //等级不够
        Err_Coin_Not_Enough = 2002,    //游戏币不够
        Err_Room_Name_Repeat = 2003,    //房间名重复
        Err_Prisvr_Timeout = 2004,    //私人场后台无响应
        Err_Private_Name_illeagal = 2005,    //私人场房间名非法
        Err_Private_Not_Exist = 2006,    //该私人场房间不存在
        Err_Private_Full_Player = 2007,    //玩家已满
        Err_Private_Kicked_Player = 2008,    //玩家被踢
        Err_Not_Allowed_For_Ingame = 2009,    //游戏中不允许玩家加入

        Err_FCodeChannelInvalid = 2011,    //F码渠道非法
        Err_FCodeRegesiterTimeInvalid = 2012,    //F码适用用户非法
    };

    /// <summary>
    /// Values are sequential, not bit flags. 0x03 is off-line hosting, not active plus time-out.
    /// Compare with ==, not with bitwise tests.
    /// </summary>
    public enum EnTuoGuanType
    {
        EN_TGT_NULL = 0x00,	//没有托管
        EN_TGT_ACTIVE = 0x01,	//主动托管
        EN_TGT_TIME_OUT = 0x02,	//超时托管
        EN_TGT_OFF_LINE = 0x03	//临线托管
    };

    /// <summary>
    /// These are the message kinds in the header. MAX_FE (5) is one past the last real kind and
    /// marks the upper bound.
    /// </summary>
    public enum MsgType
    {
        Request = 0x0,
        Response = 0x1,
        Notify = 0x2,
        Ack = 0x3,
        Internal = 0x4,
        MAX_FE = 0x5,
    };

    /// <summary>
    /// Implicit indices from 0 into the per-hand result list. RII_END (11) is the length of that
    /// list, so new patterns go before it.
    /// </summary>
    public enum ResultInfoIdx
    {
        RII_PING_HU,
        RII_DA_DUI,
        RII_QING_YI_SE,
        RII_DAI_YAO_JIU,
        RII_QI_DUI,
        RII_QING_DA_DUI,
        RII_JIANG_DUI,
        RII_LONG_QI_DUI,
        RII_QING_QI_DUI,
        RII_QING_YAO_JIU,
        RII_QING_LONG_QI_DUI,
        RII_END,
    };

    /// <summary>
    /// Robot is 0, so a default-initialised flag reads as a robot, not as a real player.
    /// </summary>
    public enum USER_FLAG
    {
        ENUM_ROBOT_PLAYER = 0,            // 机器人玩家
        ENUM_REAL_PLAYER = 1,				// 真实玩家
    };

    /// <summary>
    /// Values after sOffLineResume (9) are implicit: sDeposit is 10, sLogining 11, sStandby 12,
    /// sRest 13 and sInGame 14. New states belong at the end.
    /// </summary>
    public enum USER_STATUS
    {
        sGetOut = 0x00,//退出
        sFree = 0x01,//空闲
        sSit = 0x02,//坐下
        sReady = 0x03,//准备
        sPlaying = 0x04,//游戏中
        sOffLine = 0x05,//离线
        sLookOn = 0x06,//旁观
        sWebOnline = 0x07,		//网页版上线
        sWebOffline = 0x08,		//网页版离线
        sOffLineResume = 0x09,	//正在断线重连
        sDeposit,					//托管
        sLogining,				//登入中
        sStandby,			// 备用状态（牌桌上玩家服务器可能出的状态）
        sRest,				// 暂离
        sInGame,
    };

    /// <summary>
    /// The range comments next to each type give the message ID bands the client uses to route that
    /// game's traffic.
    /// </summary>
    public enum enmGameTypes
    {
        EGT_ALL = 0,      // 所有游戏类型
        EGT_HALL = 1,		//0000-1000 准备去大厅
        EGT_DDZ = 101,		//1000-1200 斗地主游戏
        EGT_MJ = 102,		//1200-2000 麻将游戏
    };

    /// <summary>
    /// -1 is unknown and 0 means all rooms. 5 is unused, and match types start again at 20, so room
    /// and match kinds share this one number space.
    /// </summary>
    public enum enmRoomTypes
    {
        ERT_UNKNOWN = -1,
        ERT_ALL = 0,
        ERT_XUELCH = 1,		//学习场
        ERT_NORMAL = 2,		//初级场
        ERT_ADVANCED = 3,		//中级场
        ERT_TWOPEOPLE = 4,//对战场
        ERT_CONTINUE_MATCH = 6,//连续赛
        ENUM_MatchType_Unknown = 20,				// 未知	
        ENUM_MatchType_Immediate_Continuous = 21,	// 即时赛-自由场，连续赛	
        ENUM_MatchType_Immediate_FullPeople = 22,	// 即时赛-人满开，含 2团赛，3团赛，双人比赛
        ENUM_MatchType_FixedTime_EveryHour = 23,	// 定时赛-毎小时
        ENUM_MatchType_FixedTime_Everyday = 24,	// 定时赛-每天
        ENUM_MatchType_FixedTime_EveryWeek = 25,	// 定时赛-每周
        ENUM_MatchType_FixedTime_EveryMonth = 26,	// 定时赛-每月	
        ENUM_MatchType_FixedTime_TimePoint = 27,	// 定时赛-固定某个时间点
        ENUM_MatchType_MulFixedTime_TimePoint = 28,	// 定时赛-多个固定时间点
    };

    #endregion // Enums

}

#pragma warning restore 1591
