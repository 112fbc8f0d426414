// The rows the versus jobs need to go on (J18-J21): the arena rank and tournament rank the game server stand-in puts every player in.
using Tests;

static partial class DataGenerator
{
	static partial void AddVersusRows(BundleWriter writer)
	{
		writer
			// The arena rank of every player (an opponent's panel shows its win coin): id, name, score, daily_coin,
			// week_gold, daily_chest, week_chest, win_coin, position50000 to position0.
			.Row("arena_rank", (byte)1, "", 0u, 0, 0, 0u, 0u, 0, 0, 0, 0, 0, 0, 0)
			// The tournament rank of every place from 1 on (the screen shows the player's and each opponent's):
			// id, name, count, advance_count, position_start, position_end (-1: no end).
			.Row("tournament_rank", 1u, "", 0, 0, 1, -1)
			// Card 0, the no-card an attack team screen's helper is made of (ArenaUI and ContestUI open the team
			// screen with npc card 0), of the starting card's model (100, its row in DataGenerator.cs): id, name, alias, simple_desc, desc, designer, chinese_cv, japanese_cv, icon,
			.Row("card_template", 0u, "", "", "", "", "", "", "", "",
				// type (ROLE), sex, star, function, profession, faction, cost, weapon_type, score,
				(byte)1, (byte)1, (byte)1, (byte)0, (byte)0, (byte)0, (byte)0, (byte)0, 0u,
				// exp_template, rank_template, skill, melee_skill, nirvana, spec1 to spec6,
				(ushort)0, (ushort)0, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u, 0u,
				// model, money, shard, weapon, adapt, spec_default, rankup_type, iscompeleted,
				100u, 0u, 0u, 0u, (byte)0, (byte)0, (ushort)0, false,
				// training_spec1 to training_spec5, idobject, id_pose_anim, id_pose_stage,
				(ushort)0, (ushort)0, (ushort)0, (ushort)0, (ushort)0, 0u, 0u, 0u,
				// cutin_color0 to cutin_color3, cutin_id, two_star_up to five_star_up,
				(ushort)0, (ushort)0, (ushort)0, (ushort)0, (byte)0, (ushort)0, (ushort)0, (ushort)0, (ushort)0,
				// force_weapon_model, open_time, recycle_template, hiragana
				0u, 0u, (ushort)0, "");
	}
}
