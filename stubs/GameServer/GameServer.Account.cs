// The account jobs' answers (achievements, talents and sharing, profile and options, GM tools), from the
// request, the player's records and the shipped tables (db_template1.bytes).
using System;
using System.Collections.Generic;
using game.net.data.CtoS;
using game.net.data.StoC;

public partial class GameServer
{
	// The achievements the player has finished (got: its award taken), the talents it holds, and the next item of
	// each talent package a use gives.
	partial class Player
	{
		public List<db_character_achievement> achievements = new List<db_character_achievement>();
		public List<db_character_talent> talents = new List<db_character_talent>();
		public Dictionary<uint, int> next_talent_item = new Dictionary<uint, int>();
	}

	Player AccountPlayer(string accname)
	{
		lock (players)
			return players[accname];
	}

	static db_character_talent TalentOf(Player player, uint id)
	{
		db_character_talent t = player.talents.Find(x => x.id == id);
		if (t == null)
			player.talents.Add(t = new db_character_talent { id = id });
		return t;
	}

	// A card given reaches the client (push SCPlayerCard_0x31) before the reply that names it.
	db_character_card NewCardPush(Session session, db_character_card card)
	{
		SCPlayerCard_0x31 push = new SCPlayerCard_0x31();
		push.cards.Add(card);
		push.isnews.Add(true);
		Push(session, 0x31, push);
		return card;
	}

	/// <summary>The player of the account is a GM (db_character.gm, what the client checks), from its next login on.</summary>
	public void MakeGM(string accname)
	{
		AccountPlayer(accname).record.gm = true;
	}

	/// <summary>The player of the account finishes an achievement; its client hears of it (push SCPlayerAchievement_0x35).</summary>
	public void FinishAchievement(string accname, uint idachievement)
	{
		Player player = AccountPlayer(accname);
		db_character_achievement a = new db_character_achievement { idachievement = idachievement };
		player.achievements.Add(a);
		SCPlayerAchievement_0x35 push = new SCPlayerAchievement_0x35();
		push.achievements.Add(a);
		Push(player.session, 0x35, push);
	}

	/// <summary>The server asks the player of the account to review the game in its store (push SCAppReview_0x45).</summary>
	public void AskAppReview(string accname)
	{
		Push(AccountPlayer(accname).session, 0x45, new SCAppReview_0x45());
	}

	partial void AddAccountAnswers()
	{
		// The world's calls (README, "The world"): gm ACCOUNT, achievement ACCOUNT ID (finished, its award not taken).
		player_calls["gm"] = (accname, args) => MakeGM(accname);
		player_calls["achievement"] = (accname, args) => FinishAchievement(accname, uint.Parse(args[0]));

		// The player's achievements and talents come with the player.
		Answerer info;
		answers.TryGetValue(0x100, out info);
		answers[0x100] = (request, reply, session) =>
		{
			reply = info != null ? info(request, reply, session) : reply;
			if (session.player != null)
			{
				((SCPlayerInfo_0x100)reply).achievements.AddRange(session.player.achievements);
				((SCPlayerInfo_0x100)reply).talents.AddRange(session.player.talents);
			}
			return reply;
		};

		// An achievement finished and not yet taken gives its award (the table's bonuses); any other is refused.
		answers[0x203] = (request, reply, session) =>
		{
			SCAchievementGetAward_0x203 answer = (SCAchievementGetAward_0x203)reply;
			answer.idachievement = ((CSAchievementGetAward_0x203)request).id;
			db_character_achievement a = session.player.achievements.Find(x => x.idachievement == answer.idachievement);
			if (a == null || a.got)
			{
				answer.result = 0;
				return reply;
			}
			a.got = true;
			answer.treasure = Rewards("achievement_bonus", row => row.idachievement == answer.idachievement, session.player);
			return reply;
		};
		// A talent package used gives its items in the table's order, one a use (the next after the player's
		// last use of it), and spends the package's talent, which must be full (its max_count).
		answers[0x110] = (request, reply, session) =>
		{
			SCTalentUse_0x110 answer = (SCTalentUse_0x110)reply;
			object package, talent = null;
			if (ShippedRows("talent_package").TryGetValue(answer.id, out package))
				ShippedRows("talent").TryGetValue(((Database._talent_package)package).idtalent, out talent);
			List<Database._talent_item> items = new List<Database._talent_item>();
			foreach (Database._talent_item item in ShippedRows("talent_item").Values)
				if (item.idtalent_package == answer.id)
					items.Add(item);
			if (talent == null || items.Count == 0 || TalentOf(session.player, ((Database._talent)talent).id).count < ((Database._talent)talent).max_count)
			{
				answer.result = 0;
				return reply;
			}
			int n;
			session.player.next_talent_item.TryGetValue(answer.id, out n);
			session.player.next_talent_item[answer.id] = n + 1;
			Database._talent_item given = items[n % items.Count];
			answer.idtalent_item = given.id;
			answer.bonus = Reward(given.type, given.param0, given.param1);
			db_character_card card = GiveTreasure(session.player, answer.bonus);
			if (card != null)
				answer.bonus.id = NewCardPush(session, card).id;
			answer.count = TalentOf(session.player, ((Database._talent_package)package).idtalent).count = 0;
			return reply;
		};

		// The introduction, the review asked for, an item sold at the price the client shows.
		answers[0x11C] = (request, reply, session) =>
		{
			session.player.record.intro = ((CSSelfIntroduction_0x11C)request).intro;
			return reply;
		};
		answers[0x45] = (request, reply, session) =>
		{
			session.player.record.appreview_time = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
			return null;
		};
		answers[0x216] = (request, reply, session) =>
		{
			CSSellItem_0x216 sell = (CSSellItem_0x216)request;
			((SCSellItem_0x216)reply).bonuses = Reward(sell.treasure_type, sell.param0, sell.count);
			Gain(session.player, sell.treasure_type, sell.param0, -sell.count);
			Gain(session.player, 2, 0, (int)sell.money);
			return reply;
		};

		// The GM's commands that give the player something (a treasure, the cards and systems of the tables it
		// lacks) or set its records (a card, the strategy challenge); the game reset takes the player away.
		answers[0x84] = (request, reply, session) =>
		{
			CSDebugTreasureAdd_0x84 add = (CSDebugTreasureAdd_0x84)request;
			SCDebugTreasureAdd_0x84 answer = (SCDebugTreasureAdd_0x84)reply;
			answer.treasure = Reward(add.treasure_type, add.param0, add.param1);
			db_character_card card = GiveTreasure(session.player, answer.treasure);
			if (card != null)
				NewCardPush(session, card);
			return reply;
		};
		answers[0x85] = (request, reply, session) =>
		{
			foreach (Database._card_template row in ShippedRows("card_template").Values)
				if (!session.player.cards.Exists(c => c.idcard_template == row.id))
					((SCDebugCardAll_0x85)reply).cards.Add(NewCard(session.player, row.id));
			return reply;
		};
		answers[0x87] = (request, reply, session) =>
		{
			lock (players)
				players.Remove(session.accname);
			session.player = null;
			return reply;
		};
		answers[0x8A] = (request, reply, session) =>
		{
			foreach (Database._system row in ShippedRows("system").Values)
				if (!session.player.systems.Exists(x => x.id == row.id))
					session.player.systems.Add(new db_character_system { id = row.id });
			return reply;
		};
		answers[0x91] = (request, reply, session) =>
		{
			CSDebugCardSet_0x91 set = (CSDebugCardSet_0x91)request;
			db_character_card card = FindCard(session.player, set.id);
			if (card == null)
			{
				((SCDebugCardSet_0x91)reply).result = 0;
				return reply;
			}
			card.level = set.level;
			card.advanced = set.advanced;
			card.rank = set.rank;
			card.star = set.star;
			return reply;
		};
		answers[0x234] = (request, reply, session) =>
		{
			session.player.record.strategy_challenge = ((CSDebugSetStrategyChallenge_0x234)request).challenge;
			return reply;
		};
	}
}
