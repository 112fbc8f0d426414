/// <summary>
/// Treasure types and the guild coin ids (param0 of the coin type) that Database.Guild reads from
/// the guild command bonuses. kGuild and kContribution are the contribution balance that Guild_ctrl
/// shows (treasure 64, 6), kResearchPoint the coin GuildTech_ctrl names for research points (coin_type 7);
/// the numbers of kExpCard, kGuildExp and kMaterial are not shown by the code and are free values of their kind.
/// </summary>
public class bonus
{
	public enum TYPE
	{
		kNull = 0,
		kExpCard = 10,
		kGuild = 64,
	}

	public enum GUILD_TYPE
	{
		kGuildExp = 5,
		kContribution = 6,
		kResearchPoint = 7,
		kMaterial = 8,
	}
}
