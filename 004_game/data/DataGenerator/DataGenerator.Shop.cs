// The rows the shop jobs need to go on: a charge, the gold mystery shop's items, a stamina potion, a gold
// shop item, the achievement whose go opens the mystery shop, the daily rewards' packages, the seven targets and the
// sign-in days.
using Tests;

static partial class DataGenerator
{
	static partial void AddShopRows(BundleWriter writer)
	{
		writer
			// The first charge of the charge screen (Charge_ctrl.Charge1): id, cny, gold, name, desc, type, desc_detail.
			.Row("gold_charge", 1u, 6, 60, "", "", "", "")
			// The gold mystery shop's items, each a stamina potion for 10 gold: id, treasure_type, param0, param1, weight,
			// cardpackage_id, cost_treasure_type, cost_param0, cost_param1.
			.Row("gold_mystery_shop_item", 1u, (byte)58, 1, 1, 0, 0u, (byte)1, 0, 10)
			.Row("gold_mystery_shop_item", 2u, (byte)58, 1, 1, 0, 0u, (byte)1, 0, 10)
			// The stamina potion as a kind of treasure, sold back for 10 money (the model adds it up to limit_count, 0:
			// no limit): id, name, desc, tooltip, type, unit_price, limit_count, is_show_count.
			.Row("treasure_type", (byte)58, "ap_potion", "", "", (byte)0, 10, 0, true)
			// The potion: id, name, desc, ap.
			.Row("ap_potion", (byte)1, "", "", 50)
			// The gold shop's item (ShardShopUI's first page, idshop 8), a stamina potion for 10 gold, no limit (-1): id,
			// idshop, type, param0, param1, cost_type, cost_param0, cost_param1, buy_limit, sort_id, weight, refresh_type
			// (NONE).
			.Row("shop_item", 1u, 8u, (byte)58, 1, 1, (byte)1, 0, 10, -1, 1u, 0u, (byte)1)
			// An achievement of the main line whose go opens the mystery shop picker (condition type 53, once), its
			// condition and the condition type's text, as DataGenerator.Play.cs's.
			.Row("achievement", (ushort)53, "", "", (byte)1, (byte)0, (ushort)0, 0, 3u, true, 0u)
			.Row("achievement_condition", 53u, (ushort)53, (byte)53, 0, 1, 0, "")
			.Row("achievement_type", (byte)53, "", "", "{0}", "", "", "", "", "", "");
		// The weekly login's seven days (packages 2 to 8, GameEvent_ctrl.LoginBonus) and the seven targets' reward
		// (package 62, SevenTargetUI), each money: id, name, desc, type, param0, icon; and its bonus: id, idpackage,
		// treasure_type, param0, param1, sort_id.
		foreach (uint package in new uint[] { 2, 3, 4, 5, 6, 7, 8, 62 })
			writer.Row("package", package, "", "", "", 0, "").Row("package_bonus", package, package, (byte)2, 0, 1000, 1u);
		// The seven targets' first day, 2000 money, and its one item, the level 1 (condition type 6, as the achievements'),
		// 500 money: id, bonus_type, bonus_param0, bonus_param1; id, idseven_target, type, param0, param1, param2,
		// bonus_type, bonus_param0, bonus_param1, sort_id, desc.
		writer.Row("seven_target", (byte)1, (byte)2, 0, 2000)
			.Row("seven_target_item", (byte)1, (byte)1, (byte)6, 0, 1, 0, (byte)2, 0, 500, 1, "");
		// A phase of the sign-in calendar (Signin_ctrl shows 30 days), each day's money: id, treasure_type, param0, param1.
		for (uint day = 1; day <= 30; day++)
			writer.Row("signin", day, (byte)2, 0, 1000);
	}
}
