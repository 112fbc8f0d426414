// The rows the account jobs need to go on (achievements and talents, the rename).
using Tests;

static partial class DataGenerator
{
	static partial void AddAccountRows(BundleWriter writer)
	{
		writer
			// Gold as a kind of treasure, which the rename's check names (SysOptionImprove_Ctrl.ChangeNameOK): id, name,
			// desc, tooltip, type, unit_price, limit_count, is_show_count.
			.Row("treasure_type", (byte)1, "gold", "", "", (byte)0, 0, 0, true)
			// An achievement of the main line, open from the start: id, name, desc, type (MAIN), unlock_system,
			// prev_achievement, point, sort_id, is_activate, stage_id.
			.Row("achievement", (ushort)1, "", "", (byte)1, (byte)0, (ushort)0, 0, 1u, true, 0u)
			// Its award, 100 money: id, idachievement, treasure_type, param0, param1.
			.Row("achievement_bonus", 1u, (ushort)1, (byte)2, 0, 100)
			// The talent category TalentUI opens on, its talent and the package that spends it, and what the package
			// gives (50 money): talent_category id, name, desc; talent id, name, desc, max_count, category;
			.Row("talent_category", (byte)3, "", "")
			.Row("talent", (ushort)1, "", "", (ushort)10, (byte)3)
			// talent_package id, idtalent, name, desc, sort_id, category; talent_item id, idtalent_package, type,
			// param0, param1, weight.
			.Row("talent_package", (ushort)3, (ushort)1, "", "", (byte)0, (byte)3)
			.Row("talent_item", 1u, (ushort)3, (byte)2, 0, 50, 1);
	}
}
