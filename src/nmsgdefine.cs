namespace NetProtocol
{
	/*========== tagEM_MsgType 消息类型(服务类型) ==========*/
	public enum ENM_MsgType /* 消息类型(服务类型) */
	{
		ENM_MsgType_Common = 0,
		ENM_MsgType_Private = 1,
		ENM_MsgType_Both = 2,
	}

	public enum ENM_Logout_reason
	{
		ENM_Client_logout = 0,						//0: 客户端正常退出
		ENM_Server_Player_Offline_Not_Ingame = 1,	//1: 系统离线下线或者系统被踢,玩家不在游戏：标记为待下线
		ENM_Server_Player_Offline_Ingame = 2,		//2: 系统离线下线或者系统被踢,玩家在游戏：开始下线过程
		ENM_Server_Process_Offline_Fail = 3,		//3: 系统离线下线或者系统被踢,无法正常下线，强制下线
		ENM_Server_Enter_Room_Fail = 4,				//4: 玩家进入房间失败
		ENM_Server_UpdateDB_Offline_Timeout = 5,	//5: 玩家退出时，回写DB 超时
		ENM_Server_UpdateDB_Offline_Fail = 6,		//6: 玩家退出时，回写DB 失败
		ENM_Server_LoginDB_Res_Fail = 7,			//7: 玩家登陆时，LoginDB回包结果不是SUCC
		ENM_Server_GetGame_Fail = 8,				//8: 找到gameid 失败
		ENM_Server_Offline_Reconnect_Fail = 9,		//9: 掉线重连失败，对局不存在
		ENM_Server_Offline_Reconnect_GetTable_Fail = 10,//10: 掉线重连时获取对局失败
		ENM_Server_MultiLogin = 11,					//11: 异地登陆，玩家被踢下线
		ENM_Server_RegisterDB_Res_Fail = 12,		//12: 注册新帐户失败
		ENM_Server_Pull_GameInfo_Timeout = 13,		//13: 玩家游戏中，向match拉取游戏信息时，超时
		ENM_Server_Pull_GameInfo_Fail = 14,			//14: 玩家游戏中，向match拉取游戏信息时，回包失败
		ENM_Server_ForceLeave_Reconnect_GetTable_Fail = 15,//15: 玩家强制离开对局，但是后续重连时去获取对局信息失败
		ENM_Server_Account_Freezed = 16,			//16: 账户被冻结
		ENM_Server_UpdateDB_Match_Fail = 17,		//17: 比赛，比赛前后经历过 updatedb 失败
		ENM_Server_Match_Player_Switch_Server = 18, //18: 玩家比赛中切换服务器了
		ENM_Server_Invalid_Match = 19,	//19: 无效比赛
		ENM_Server_Match_End = 20, //20 比赛结束
		ENM_Server_Be_To_Upgrade = 21,//21 需要强制更新，不再允许进入游戏
	}
}
