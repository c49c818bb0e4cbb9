/*
 * Enumerates leaderboard kinds: eAll is -1, the real kinds count up from 0, and eMaxType equals
 * their count, eight.
 */
namespace NetProtocol
{
	/*========== tagEM_TopListType 排行榜类型 ==========*/
	public enum ENM_TopListType
	{
		ENM_TopListType_eAll = -1,
		ENM_TopListType_eFortune = 0,
		ENM_TopListType_eScore,
		ENM_TopListType_eExperience,
		ENM_TopListType_eWmScore,
		ENM_TopListType_eKiss,
		ENM_TopListType_eFlower,
		ENM_TopListType_eShit,
		ENM_TopListType_eSlippers,
		ENM_TopListType_eMaxType
	}
}
