namespace NetProtocol
{
	/* 设置大开关或小开关 */
	public enum EM_RULE_INDEX
	{
		EM_RI_JueZhang,		/* 0 绝张 */
		EM_RI_HaiDi,		/* 1 海底 */
		EM_RI_JingGouDiao,	/* 2 金钩钓 */
		EM_RI_QiangGang,	/* 3 抢杠 */
		EM_RI_YiPaoDuoXiang,/* 4 一炮多响 */
		EM_RI_GangShangPaoZhuanYu,	/* 5 杠上炮转雨 */
		EM_RI_HuanSanZhang, /* 6 换三张 */
		EM_RI_DingQue,  /* 7 定缺 */
		EM_RI_Collect,
	};
}
