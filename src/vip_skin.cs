namespace NetProtocol
{
	/*========== tagEM_Skin_Params 皮肤参数 ==========*/
	enum ENMSkinParamsKey
	{
		ESPK_Wear_Postion = 1,
		ESPK_Puton_or_Putoff = 2,
		ESPK_End = 3,
	}
	//皮肤类型Pos的枚举
	public enum ENMSkinPosition
	{
		ESP_Thumb = 1,  //拇指
		ESP_Index_Finger = 2,  //食指
		ESP_Middle_Finger = 3,  //中指
		ESP_Ring_Finger = 4,  //无名指
		ESP_Little_Finger = 5,  //小指
		ESP_Nail = 6,  //指甲
		ESP_Wrist = 7,  //腕
		ESP_Arm = 8,  //手臂
		ESP_Suit = 9,  //套装
		ESP_Table = 10,  //桌子
		ESP_Card_Back = 11,  //牌背
		ESP_Any_Finger = 12,   //任意手指
		ESP_End = 13,
	}
}
