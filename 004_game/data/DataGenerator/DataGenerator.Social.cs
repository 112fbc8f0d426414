// The rows the social jobs need to go on: a guild's first level and the guild techs its screens read, the
// kinds of treasure a mail's attachment and a guild's cost are, the guild coins a tech's cost names, and the price of
// a guild founded with gold.
using Tests;

static partial class DataGenerator
{
	static partial void AddSocialRows(BundleWriter writer)
	{
		writer
			// A new guild's level (the main guild screen shows its member limit and exp): id, exp, member_limit, icon_frame.
			.Row("guild_level", (byte)1, 1000u, 30u, "")
			// A reel (treasure 62), the item a mail's attachment gives (the claim shows its icon): id, name, desc,
			// tooltip, type, unit_price, limit_count, is_show_count.
			.Row("treasure_type", (byte)62, "reel", "", "", (byte)0, 0, 0, true)
			// Money (treasure 2), the kind a guild's founding and donation cost names (BaseUI.ConsumeTip("money", ...)).
			.Row("treasure_type", (byte)2, "money", "", "", (byte)0, 0, 0, true)
			// The contribution (coin 6) and research points (coin 7) a tech's upgrade and research cost, which the tech
			// screen names when they are too few (GuildTech_ctrl.DetailUpgrade, DetailResearch): id, name, desc, icon,
			// price, category.
			.Row("coin_type", 6u, "contribution", "", "", 0u, (byte)0)
			.Row("coin_type", 7u, "research_point", "", "", 0u, (byte)0)
			// What founding a guild with gold costs (GuildCreate_ctrl.CreateByGold), 200 of a new player's 300 gold:
			// id, type, count_min, count_max, gold.
			.Row("buy_template", 40u, "guild_create", 1, 1, 200);
		// The guild techs 1 to 6 that Database.Guild reads by id (exp, research points, seats, rewards, time, shop),
		// none learnt yet: id, name, desc, type, max_level; and each one's level 1 (Database.GuildTech reads id * 256 +
		// level), for a guild of level 1, paid with a sign's 100 research points or a donation's 100 contribution: id,
		// idguild_tech_template, level, prev_tech, require_level, require_point, require_contribution, action, param1
		// (a percent, tech 3 seats, tech 6 a shop tier), param2, param3.
		for (uint id = 1; id <= 6; id++)
			writer.Row("guild_tech_template", id, "", "", (byte)1, 1)
				.Row("guild_tech_level", id * 256 + 1, id, 1u, 0u, 1u, 100, 100, "", 1, 0, 0);
	}
}
