/// <summary>
/// Guild texts and member classes.
/// </summary>
public class Common
{
	public enum TEXTID
	{
		kGuildTypeBegin = 1,
		kGuild_memberClass0 = 10,
		kGuild_info_kickYou = 20,
	}

	public enum GUILD_CLASS_TYPE
	{
		kChief = 1,
		kDeputy = 2,
	}
}
