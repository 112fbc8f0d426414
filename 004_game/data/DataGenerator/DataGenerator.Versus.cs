// The rows the versus jobs need to go on: the arena system their gates read, the
// arena rank and tournament rank the game server stand-in puts every player in, the price of a challenge bought.
using Tests;

static partial class DataGenerator
{
	static partial void AddVersusRows(BundleWriter writer)
	{
		writer
			// The arena's system (the world file opens it to each new player; the arena, tournament, contest and duel
			// screens' ways in ask for it): id, name, desc, version, isdefault.
			.Row("system", (byte)4, "arena", "", (byte)0, false)
			// The arena rank of every player (an opponent's panel shows its win coin): id, name, score, daily_coin,
			// week_gold, daily_chest, week_chest, win_coin, position50000 to position0.
			.Row("arena_rank", (byte)1, "", 0u, 0, 0, 0u, 0u, 0, 0, 0, 0, 0, 0, 0)
			// The tournament rank of every place from 1 on (the screen shows the player's and each opponent's):
			// id, name, count, advance_count, position_start, position_end (-1: no end).
			.Row("tournament_rank", 1u, "", 0, 0, 1, -1)
			// What a challenge bought costs, once the day's ten are taken (ArenaUI.Challenge, DuelUI.Challenge): id,
			// type, count_min, count_max (the count bought today), gold.
			.Row("buy_template", 18u, "arena_challenge", 0, 99, 20)
			.Row("buy_template", 20u, "duel_challenge", 0, 99, 20)
			// Card 0, the no-card an attack team screen's helper is made of (ArenaUI and ContestUI open the team
			// screen with npc card 0), of the starting card's model (100, its row in DataGenerator.cs).
			.CardTemplate(0u, "", 1, 0u, 100u, 0u);
	}
}
