/*
 * Declares the numeric codes for shop tabs, currencies, discount and tag kinds, special currency
 * props, exchange rules, and prop effect, time-limit, update and use types. Most enums end with a
 * sentinel whose value equals the count of real members, so it can size arrays or bound range
 * checks.
 */
namespace NetProtocol
{
	/*========== tagEM_Merchandise_Type 商品类型 ==========*/
	public enum ENUM_MERCHANDISE_TAB_TYPE // 道具类型，向服务器请求列表时用
	{
		EN_MTAB_MONEY = 0,          //金钱
		EN_MTAB_HANDS = 1,          //牌
		EN_MTAB_SPECIAL_EFFECT = 2, //特效
		/// <summary>
		/// The sentinel is 3, the number of tab kinds above it.
		/// </summary>
		EN_MTAB_END = 3,
	}
	/*========== tagEM_Currency_Type 币种类型 ==========*/
	public enum ENUM_CURRENCY_TYPE
	{
		EN_CT_RMB = 0,// 人民币
		EN_CT_USD = 1,
		EN_CT_END = 2,
	}
	/*========== tagEM_Merchandise_Discount_Type 商品折扣类型 ==========*/
	public enum ENUM_MERCHANDISE_DISCOUNT_TYPE
	{
		EN_MDT_ADDITION = 0,//增加赠送
		EN_MDT_REDUCTION = 1,//减价折扣
		EN_MDT_DISCOUNT = 2,//比例折扣
		EN_MDT_END = 3,
	}
	/*========== tagEM_Merchandise_Tag_Type 商品标签类型 ==========*/
	public enum ENUM_MERCHANDISE_TAG_TYPE
	{
		EN_MTT_HOT = 0,			//热销
		EN_MTT_PROMOTION = 1,	//促销
		EN_MTT_NEW_ARRIVAL = 2,	//新品
		EN_MTT_NORMAL = 3,		//无
		EN_MTT_FIRST_RECHARGE = 4, //首充
		EN_MTT_ZHUANYUN = 5,		//赚运
		EN_MTT_END = 6,
	}

	/*========== tagEM_SpecialPropType 数值类型 ==========*/
	public enum ENMSpecialPropID
	{
		SPID_BelrotorCoin = 101,   // 玩家的Ximi币
		SPID_GameCoin = 102,   // 玩家的欢乐币
		SPID_YuanBao = 103,   // 玩家的元宝
		/// <summary>
		/// One past the last special ID, so the valid IDs are 101, 102 and 103.
		/// </summary>
		SPID_MAX = 104,
	}

	/*========== 货币兑换规则 ==========*/
	public enum ENM_MoneyExchangeRule
	{
		ENM_RMB2BelrotorCoin = 0,
		ENM_BelrotorCoin2GameCoin = 1,
		ENM_BelrotorCoin2YuanBao = 2,
		/// <summary>
		/// Equals the number of exchange rules, 3.
		/// </summary>
		ENM_MAXExchangeRule = 3,
	}

	/*========== 道具效果类型 ==========*/
	public enum ENMPropEffectType
	{
		PEffT_None = 0,
		PEffT_Throw_In_Game = 1,
		PEffT_Money = 2,
		PEffT_Double_Exp = 3,
		PEffT_Box = 4,
		PEffT_Compound = 5,
		PEffT_Ticket = 6,
	}

	/*========== 道具时限类型 ==========*/
	public enum ENMPropTimeLimitType
	{
		PTLT_NO_LIMIT = 0,
		PTLT_CONTINUE_TIME = 1,
		PTLT_END_TIME = 2,
	}

	/*========== 道具更新类型 ==========*/
	public enum ENMPropUpdateType
	{
		/// <summary>
		/// These share the PUT_ prefix with ENMPropUseType below but belong to a different enum, so
		/// each value must be qualified by its type.
		/// </summary>
		PUT_ADD = 0,
		PUT_UPDATE = 1,
		PUT_REMOVE = 2,
	}

	/*========== 道具使用类型 ==========*/
	public enum ENMPropUseType
	{
		PUT_IN_GAME = 0,
		PUT_OUT_GAME = 1,
		PUT_ALL = 2,
		PUT_NONE = 3,
	}
}
