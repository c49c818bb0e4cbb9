namespace NetProtocol
{
	//=====比赛事件枚举类型定义，不能随便增删修改=========//
	public enum ENMMatchEventType
	{
		ENMME_BEGIN = 0,//开始
		ENMME_BYE = 1,//是否轮空
		ENMME_NEXT = 2,//下一轮
		ENMME_PROMOTE = 3,//晋级
		ENMME_UNDETER = 4,//未定
		ENMME_ELIMINATE = 5,//淘汰
		ENMME_END = 6,//比赛结束
	}
	//=====比赛事件枚举类型定义，不能随便增删修改=========//
	//
	//=====玩家最新信息拥有的项目枚举定义，不能随便增删修改=========//
	public enum ENMMatchEventDataType
	{
		ENMEDT_PRE_NUM = 0,//开局人数
		ENMEDT_ADD_NUM = 1,//添加人数
		ENMEDT_FINALX_NUM = 2,
		ENMEDT_FINALY_NUM = 3,
		ENMEDT_GAMING_NUM = 4,
		ENMEDT_MM_INDEX = 5,
	}
	//=====玩家最新信息拥有的项目枚举定义，不能随便增删修改=========//
}
