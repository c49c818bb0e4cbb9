namespace NetProtocol
{
	//外部请求的配置类型枚举
	public enum ENMConfigType 
	{	
		CFGT_PROP = 0,	        //1、道具配置
		CFGT_GOODS,				//2、商品信息配置
		CFGT_SHOP_TAG,			//3、商城标签配置
		CFGT_BAG_TAG,			//4、背包标签配置
		CFGT_COMPOUND,			//5、合成配置
		CFGT_MASTER_LEVEL,
		CFGT_DEAL_SCORE,
		CFGT_GET_LEVEL,
		CFGT_GET_LOGINREWARD,	//9、登录奖励配置
		CFGT_BOX,				//10、箱子配置
		CFGT_COMPOUND_LABLE,	//11、合成标签配置
		CFGT_RANKING_BOARD,		//12、排行榜开关配置
		CFGT_ONLINE_STORE,		//13、在线商城配置

		CFGT_CONFIG_CNT,
	};
}
