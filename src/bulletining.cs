namespace NetProtocol
{
	//公告管理算子
	public enum ENMBulletinOps
	{
		BLT_OPS_ADD,    // 添加
		BLT_OPS_REMOVE, // 移除
		BLT_OPS_UPDATE, // 更新
		BLT_OPS_SYNC    // 同步 
	}


	//系统邮件算子
	public enum ENMSysMailOps
	{
		SYS_MAIL_OPS_ADD,       // 添加
		SYS_MAIL_OPS_REMOVE,    // 移除
		SYS_MAIL_OPS_UPDATE,    // 更新 
		SYS_MAIL_OPS_SYNC       // 同步
	}

	//邮件接收者
	public enum ENMMailReceiver
	{
		MAIL_RECEIVER_ALL = 0,  // 全体玩家
	}
}
