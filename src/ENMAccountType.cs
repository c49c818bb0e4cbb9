namespace NetProtocol
{
	/********== tagEM_Account_Type 帐户类型 ==========*/
	//帐户类型
	public enum ENMAccountType
	{
		EAT_DEVICE_ID = 0,		/* 0设备码 */
		EAT_ACCOUNT_ALIAS = 1,		/* 1帐户名 */
		EAT_ACCOUNT_PHONE = 2,		/* 2账号手机号 */
		EAT_ACCOUNT_XIAOMI = 3,		/* 3小米账号 */
		EAT_END,
	}
}
