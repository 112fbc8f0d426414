// Stands in for the game server's story and event parts (scenarios, activities and events, event boss, boss rush, tower, strategy campaign and books).
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using game.net.data.CtoS;
using game.net.data.StoC;
using Treasure = game.net.data.StoC.Treasure;

public partial class GameServer
{
	// What the story and event jobs keep of a player: the scenarios seen, the tower, the strategies and books,
	// the event boss of the running event.
	partial class Player
	{
		public List<db_character_scenario> scenarios = new List<db_character_scenario>();
		public List<db_character_activity> activitys = new List<db_character_activity>();
		public List<db_character_activity_award> activity_awards = new List<db_character_activity_award>();
		public List<db_character_activity_weapon> activity_weapons = new List<db_character_activity_weapon>();
		public db_character_tower_battle tower = new db_character_tower_battle();
		public List<db_character_tower_quest> tower_quests = new List<db_character_tower_quest>();
		public List<db_character_tower_bonus> tower_bonuses = new List<db_character_tower_bonus>();
		public List<db_character_strategy> strategys = new List<db_character_strategy>();
		public List<db_character_strategy_book> strategy_books = new List<db_character_strategy_book>();
		public List<db_character_card_strategy> card_strategys = new List<db_character_card_strategy>();
		public List<db_character_campaign_category> campaign_categorys = new List<db_character_campaign_category>();
		// The prologue (campaign 1), which the name given finishes (as the name screen does).
		public db_character_campaign prologue = new db_character_campaign { idcampaign = 1, unlocked = true };
		public List<db_character_campaign> strategy_campaigns = new List<db_character_campaign>();
		public List<db_character_strategy_setting> strategy_settings = new List<db_character_strategy_setting>();
		public CharacterEventBoss event_boss;
		public int boss_ap_want;
		public CSBossRushWantChallenge_0x170 boss_rush_want;
		public List<db_character_boss_rush_level> boss_rush_levels = new List<db_character_boss_rush_level>();
	}

	// The events running on the server (a test or the world starts them): the event boss and the points event with
	// another game; and the notices' change each login hears of.
	SCEventBoss_0x08 event_boss;
	SCPTEvent_0x22 ptevent;
	SCDataChange_0x03 notice_change;
	// The activities running (a test starts them), as push 0x04 tells them.
	readonly List<db_activity> activities = new List<db_activity>();

	partial void AddStoryAnswers()
	{
		// The world's calls (README, "The world"): activity ACCOUNT ID ACHIEVEMENT, eventboss ACCOUNT ID ICON [SCORE TYPE
		// PARAM0 PARAM1]..., strategycampaign ACCOUNT CAMPAIGN CHALLENGES, strategybook ACCOUNT BOOK TIER; ptevent NAME
		// MY_PT OTHER_PT and noticechange VERSION, on the server: each running from the start to the end of time.
		player_calls["activity"] = (accname, args) => StartActivity(accname, uint.Parse(args[0]), uint.Parse(args[1]));
		player_calls["eventboss"] = (accname, args) =>
		{
			SCEventBoss_0x08 boss = new SCEventBoss_0x08 { id = uint.Parse(args[0]), icon = args[1], start_time = 1, end_time = int.MaxValue, bonus_end_time = int.MaxValue };
			// Its score bonuses, SCORE TYPE PARAM0 PARAM1 each.
			for (int i = 2; i + 3 < args.Length; i += 4)
				boss.bonuses.Add(new EventBossBonus { score = uint.Parse(args[i]), type = uint.Parse(args[i + 1]), param0 = int.Parse(args[i + 2]), param1 = int.Parse(args[i + 3]) });
			StartEventBoss(accname, boss);
		};
		player_calls["strategycampaign"] = (accname, args) => OpenStrategyCampaign(accname, uint.Parse(args[0]), uint.Parse(args[1]));
		player_calls["strategybook"] = (accname, args) => OpenStrategyBook(accname, uint.Parse(args[0]), uint.Parse(args[1]));
		server_calls["ptevent"] = args => ptevent = new SCPTEvent_0x22 { result = 1, start_time = 1, end_time = int.MaxValue, name = args[0], my_pt = uint.Parse(args[1]), other_pt = uint.Parse(args[2]) };
		server_calls["noticechange"] = args => notice_change = new SCDataChange_0x03 { notice_version = uint.Parse(args[0]) };

		AddAnswer(0x100, (request, reply, session) =>
		{
			if (session.player == null)
				return reply;
			Player p = session.player;
			SCPlayerInfo_0x100 answer = (SCPlayerInfo_0x100)reply;
			answer.scenarios.AddRange(p.scenarios);
			answer.activitys.AddRange(p.activitys);
			answer.activity_award.AddRange(p.activity_awards);
			answer.activity_weapon.AddRange(p.activity_weapons);
			answer.strategys.AddRange(p.strategys);
			answer.strategy_books.AddRange(p.strategy_books);
			answer.card_strategys.AddRange(p.card_strategys);
			answer.campaign_categorys.AddRange(p.campaign_categorys);
			answer.campaigns.AddRange(p.strategy_campaigns);
			answer.campaigns.Add(p.prologue);
			answer.stratgy_settings.AddRange(p.strategy_settings);
			if (p.event_boss != null)
				answer.event_bosss.Add(p.event_boss);
			// After the player's data (its handler makes the player anew): the tower, the running events, the notices'
			// change.
			AfterReply(session, () =>
			{
				Push(session, 0x175, TowerOf(p));
				if (notice_change != null)
					Push(session, 0x03, notice_change);
				if (event_boss != null)
					Push(session, 0x08, event_boss);
				if (ptevent != null)
					Push(session, 0x22, ptevent);
				if (activities.Count > 0)
					Push(session, 0x04, Activities());
			});
			return reply;
		});

		// A name given finishes the prologue.
		AddAnswer(0x215, (request, reply, session) =>
		{
			if (session.player != null && ((SCRename_0x215)reply).result == 1)
				session.player.prologue.finished = true;
			return reply;
		});

		// A scenario seen is the player's.
		answers[0x116] = (request, reply, session) =>
		{
			ScenarioOf(session.player, ((CSScenarioFinish_0x116)request).idscenario).finished = true;
			return reply;
		};

		// An activity refreshed: the player's record of it is fresh, its quests are the player's (push 0x36 before
		// the reply, as the client reloads the activity's quests on it).
		answers[0x139] = (request, reply, session) =>
		{
			CSActivityRefresh_0x139 refresh = (CSActivityRefresh_0x139)request;
			SCPlayerQuest_0x36 quests = new SCPlayerQuest_0x36();
			ActivityOf(session.player, refresh.idactivity).is_refresh = false;
			foreach (Database._activity_quest q in ShippedRows("activity_quest").Values)
			{
				if (q.idactivity_template != refresh.idactivity)
					continue;
				quests.quests.Add(PlayQuest(session.player, q.idquest));
				((SCActivityRefresh_0x139)reply).idquests.Add(q.idquest);
			}
			Push(session, 0x36, quests);
			return reply;
		};
		// One more play of an activity, at the price the client agreed to.
		answers[0x13A] = (request, reply, session) =>
		{
			CSActivityBuy_0x13A buy = (CSActivityBuy_0x13A)request;
			SCActivityBuy_0x13A answer = (SCActivityBuy_0x13A)reply;
			db_character_activity activity = session.player.activitys.Find(a => a.id == buy.idactivity);
			if (activity == null)
				session.player.activitys.Add(activity = new db_character_activity { id = buy.idactivity, unlocked = true });
			activity.count++;
			activity.buy_count++;
			answer.consume = Paid(session.player, buy.consume);
			answer.count = activity.count;
			answer.buy_count = activity.buy_count;
			return reply;
		};
		// The awards of an activity's progress steps asked for, as its table gives them (a card comes as a new card), each
		// the player's taken.
		answers[0x22D] = (request, reply, session) =>
		{
			CSGetActivityAward_0x22D get = (CSGetActivityAward_0x22D)request;
			SCGetActivityAward_0x22D answer = (SCGetActivityAward_0x22D)reply;
			answer.bonuses = new Treasures();
			foreach (Database._activity_point_award award in ShippedRows("activity_point_award").Values)
			{
				if (award.idactivity_template != get.id_activity_template || !get.progress.Contains(award.progress))
					continue;
				session.player.activity_awards.Add(new db_character_activity_award { id = award.id, idactivity_template = award.idactivity_template, progress = award.progress });
				Treasure t = Reward(award.treasure_type, award.param0, award.param1);
				db_character_card card = GiveTreasure(session.player, t);
				if (card != null)
					answer.card.Add(card);
				else
					answer.bonuses.bonuses.Add(t);
			}
			return reply;
		};
		// The points event: the one running, or its end (11) when none runs.
		answers[0x22] = (request, reply, session) =>
		{
			if (ptevent == null)
				return new SCPTEvent_0x22 { result = 11 };
			return ptevent;
		};
		// The weapon of an activity page: a card holding it, made for the materials the page asks, as many times as the
		// page's limit (activity_page.limit_count, -1 none); the player's count of them.
		answers[0x22E] = (request, reply, session) =>
		{
			CSWeaponActivityExchange_0x22E exchange = (CSWeaponActivityExchange_0x22E)request;
			SCWeaponActivityExchange_0x22E answer = (SCWeaponActivityExchange_0x22E)reply;
			db_character_activity_weapon done = session.player.activity_weapons.Find(w => w.activity_page_id == exchange.activity_page_id);
			if (done == null)
				session.player.activity_weapons.Add(done = new db_character_activity_weapon { activity_page_id = exchange.activity_page_id });
			object page;
			if (ShippedRows("activity_page").TryGetValue(exchange.activity_page_id, out page) && ((Database._activity_page)page).limit_count >= 0 && done.count >= ((Database._activity_page)page).limit_count)
				return Refused(reply);
			done.count++;
			// The page's weapon is a card template (ActivityWeaponItem_Ctrl reads it so).
			answer.card = NewCard(session.player, exchange.weapon_id);
			answer.materials = new Materials();
			foreach (game.net.data.CtoS.Material m in exchange.materials)
			{
				answer.materials.material.Add(new game.net.data.StoC.Material { id = m.id, count = m.count });
				Gain(session.player, m.id, 0, -m.count);
			}
			return reply;
		};

		// The event boss.
		answers[0x140] = (request, reply, session) =>
		{
			SCEventBossRefresh_0x140 answer = (SCEventBossRefresh_0x140)reply;
			answer.event_boss = session.player.event_boss;
			// A refresh takes one stamina (BossUI asks for one).
			SpendBossAp(session.player.record, 1);
			answer.boss_ap = session.player.record.boss_ap;
			answer.boss_ap_time = session.player.record.boss_ap_time;
			return reply;
		};
		answers[0x144] = (request, reply, session) =>
		{
			CSEventBossApBuy_0x144 buy = (CSEventBossApBuy_0x144)request;
			SCEventBossApBuy_0x144 answer = (SCEventBossApBuy_0x144)reply;
			answer.consume = Paid(session.player, buy.consume);
			// One play's stamina, at the price the client agreed to.
			answer.boss_ap = ++session.player.record.boss_ap;
			answer.boss_ap_time = session.player.record.boss_ap_time;
			return reply;
		};
		answers[0x145] = (request, reply, session) =>
		{
			// The player's own boss, once killed, is no more to be fought (27).
			CharacterEventBoss boss = session.player.event_boss;
			if (((CSEventBossWantChallenge_0x145)request).idopponent == 0 && (boss == null || boss.boss.killed))
				SetResult(reply, 27);
			// The stamina the challenge asks, taken at the battle's end.
			session.player.boss_ap_want = (int)((CSEventBossWantChallenge_0x145)request).boss_ap;
			return reply;
		};
		// The boss battle: the player's team (team 0) against the boss; its end is what the client's battle computed.
		answers[0x141] = (request, reply, session) =>
		{
			SCEventBossChallenge_0x141 answer = (SCEventBossChallenge_0x141)reply;
			Battle.SetupData setup = QuestSetup(0, TeamRoles(session.player), session.player);
			// The enemy is the boss (unit type 1), whose damage the client's battle counts.
			setup.wave[0].enemy[0].unit_type = 1;
			answer.data = Bytes(setup);
			return reply;
		};
		AddAnswer(0x103, (request, reply, session) =>
		{
			CSBattleEnd_0x103 end = (CSBattleEnd_0x103)request;
			SCBattleEnd_0x103 answer = (SCBattleEnd_0x103)reply;
			CharacterEventBoss boss = session.player.event_boss;
			if (end.type == 8 && session.player.boss_rush_want != null)
				return BossRushEnd(session.player, end, answer);
			// A won play of an activity's quest is one of its plays (the client counts it down too).
			if (end.result == 1 && end.idactivity != 0 && ActivityOf(session.player, end.idactivity).count > 0)
				ActivityOf(session.player, end.idactivity).count--;
			if (end.type != 5 || boss == null)
				return reply;
			// The score is the damage the client's battle dealt; a win kills the player's own boss.
			answer.score = end.boss_hp_damage;
			answer.boss_hp = end.boss_hp;
			answer.boss_hp_max = end.boss_hp_max;
			answer.boss_hp_damage = end.boss_hp_damage;
			answer.boss_level = boss.boss.level;
			SpendBossAp(session.player.record, session.player.boss_ap_want);
			answer.consumes.Add(new game.net.data.StoC.Consume { type = 6, count = session.player.boss_ap_want });
			answer.ap = session.player.record.boss_ap;
			answer.ap_time = session.player.record.boss_ap_time;
			if (end.idopponent == 0)
			{
				boss.boss.attacked = true;
				boss.boss.killed = end.result == 1;
				boss.boss.score += (uint)end.boss_hp_damage;
			}
			return reply;
		});
		// A call for help with the player's own boss (its friends would hear of it).
		answers[0x142] = (request, reply, session) =>
		{
			if (session.player.event_boss != null)
				session.player.event_boss.boss.assist = true;
			return reply;
		};
		answers[0x143] = (request, reply, session) =>
		{
			SCEventBossBonus_0x143 answer = (SCEventBossBonus_0x143)reply;
			CharacterEventBoss boss = session.player.event_boss;
			if (boss == null)
			{
				answer.result = 0;
				return reply;
			}
			// The next of the event's score bonuses the boss's score has reached and the player has not taken: its
			// treasures are the player's, its score taken.
			answer.bonuses = new Treasures();
			if (event_boss != null)
				foreach (EventBossBonus b in event_boss.bonuses)
					if (b.score <= boss.boss.score && !boss.bonuses.Exists(x => x.score == b.score) && (answer.bonuses.bonuses.Count == 0 || b.score == answer.score))
					{
						answer.score = b.score;
						answer.bonuses.bonuses.Add(Reward(b.type, b.param0, b.param1));
						GiveTreasure(session.player, answer.bonuses.bonuses[answer.bonuses.bonuses.Count - 1]);
					}
			if (answer.bonuses.bonuses.Count == 0)
				answer.result = 0;
			else
				boss.bonuses.Add(new db_character_event_boss_bonus { idboss = boss.boss.idboss, score = answer.score });
			return reply;
		};
		// The score bonuses asked for, each the event's treasure for that score; a score taken or not reached is refused.
		answers[0x147] = (request, reply, session) =>
		{
			SCEventBossScoreBonus_0x147 answer = (SCEventBossScoreBonus_0x147)reply;
			CharacterEventBoss boss = session.player.event_boss;
			if (boss != null && answer.scores.Exists(s => s > boss.boss.score || boss.bonuses.Exists(b => b.score == s)))
				return Refused(reply);
			answer.bonuses = new Treasures();
			foreach (uint score in answer.scores)
			{
				if (session.player.event_boss != null)
					session.player.event_boss.bonuses.Add(new db_character_event_boss_bonus { idboss = session.player.event_boss.boss.idboss, score = score });
				if (event_boss != null)
					foreach (EventBossBonus b in event_boss.bonuses)
						if (b.score == score)
						{
							answer.bonuses.bonuses.Add(new Treasure { type = b.type, param0 = b.param0, param1 = b.param1 });
							GiveTreasure(session.player, answer.bonuses.bonuses[answer.bonuses.bonuses.Count - 1]);
						}
			}
			return reply;
		};
		// An item of the event's shop, for the coins the client agreed to.
		answers[0x148] = (request, reply, session) =>
		{
			CSEventBossBuyItem_0x148 buy = (CSEventBossBuyItem_0x148)request;
			SCEventBossBuyItem_0x148 answer = (SCEventBossBuyItem_0x148)reply;
			if (event_boss != null)
				foreach (EventBossItem item in event_boss.items)
					if (item.id == buy.id)
						answer.bonus = new Treasure { type = item.type, param0 = item.param0, param1 = item.param1, id = item.id };
			if (answer.bonus == null)
			{
				answer.result = 0;
				return reply;
			}
			answer.consume = Paid(session.player, buy.consume);
			GiveTreasure(session.player, answer.bonus);
			return reply;
		};

		// The boss rush.
		// The level asked for, with the player's record of it; its battle, the player's team against the level's quest.
		answers[0x170] = (request, reply, session) =>
		{
			CSBossRushWantChallenge_0x170 want = (CSBossRushWantChallenge_0x170)request;
			session.player.boss_rush_want = want;
			db_character_boss_rush_level level = BossRushLevel(session.player, want.idboss, want.level);
			SCBossRushWantChallenge_0x170 answer = (SCBossRushWantChallenge_0x170)reply;
			answer.hp = (uint)level.hp;
			answer.hp_max = (uint)level.hp_max;
			return reply;
		};
		answers[0x171] = (request, reply, session) =>
		{
			CSBossRushWantChallenge_0x170 want = session.player.boss_rush_want;
			SCBossRushChallenge_0x171 answer = (SCBossRushChallenge_0x171)reply;
			if (want == null)
			{
				answer.result = 0;
				return reply;
			}
			uint idquest = 0;
			foreach (Database._boss_rush_level l in ShippedRows("boss_rush_level").Values)
				if (l.idboss_rush == want.idboss && l.level == want.level)
					idquest = l.idquest;
			answer.level = want.level;
			answer.data = Bytes(QuestSetup(idquest, TeamRoles(session.player), session.player));
			return reply;
		};
		answers[0x174] = (request, reply, session) =>
		{
			((SCBossRushEnter_0x174)reply).levels.AddRange(session.player.boss_rush_levels);
			return reply;
		};
		answers[0x173] = (request, reply, session) =>
		{
			CSBossRushApBuy_0x173 buy = (CSBossRushApBuy_0x173)request;
			SCBossRushApBuy_0x173 answer = (SCBossRushApBuy_0x173)reply;
			answer.consume = Paid(session.player, buy.consume);
			answer.boss_rush_ap = ++session.player.record.boss_rush_ap;
			return reply;
		};
		// The rush's rank list: the player's place among the players here, by the levels they finished (more first) and
		// the time those took (less first).
		answers[0x172] = (request, reply, session) =>
		{
			SCBossRushRankList_0x172 answer = (SCBossRushRankList_0x172)reply;
			List<Player> all;
			lock (players)
				all = new List<Player>(players.Values);
			Func<Player, int> finished = p => p.boss_rush_levels.FindAll(l => l.killed).Count;
			Func<Player, uint> time = p =>
			{
				uint sum = 0;
				foreach (db_character_boss_rush_level l in p.boss_rush_levels)
					if (l.killed)
						sum += l.finish_time;
				return sum;
			};
			all.Sort((a, b) => finished(a) != finished(b) ? finished(b).CompareTo(finished(a)) : time(a).CompareTo(time(b)));
			answer.index = all.IndexOf(session.player) + 1;
			answer.battle_time = time(session.player);
			answer.player_count = (uint)all.Count;
			return reply;
		};

		// The tower's bonuses asked for are the player's (the client checks the points), as its table gives them; the
		// rank list of the players here.
		answers[0x176] = (request, reply, session) =>
		{
			SCTowerBonusGet_0x176 answer = (SCTowerBonusGet_0x176)reply;
			answer.bonus = new Treasures();
			foreach (uint id in ((CSTowerBonusGet_0x176)request).id)
			{
				db_character_tower_bonus bonus = session.player.tower_bonuses.Find(b => b.id == id);
				if (bonus == null)
					session.player.tower_bonuses.Add(bonus = new db_character_tower_bonus { id = id });
				bonus.got = true;
				object row;
				if (ShippedRows("tower_bonus").TryGetValue(id, out row))
				{
					Database._tower_bonus template = (Database._tower_bonus)row;
					answer.bonus.bonuses.Add(Reward(template.bonus_type, template.bonus_param0, template.bonus_param1));
					Gain(session.player, template.bonus_type, template.bonus_param0, template.bonus_param1);
				}
			}
			return reply;
		};
		answers[0x177] = (request, reply, session) =>
		{
			SCTowerRanklist_0x177 answer = (SCTowerRanklist_0x177)reply;
			List<Player> all;
			lock (players)
				all = new List<Player>(players.Values);
			all.Sort((a, b) => b.tower.point.CompareTo(a.tower.point));
			center.TowerRankUsers ranks = new center.TowerRankUsers();
			for (int i = 0; i < all.Count; i++)
			{
				SCTowerRanklist_0x177.TowerUser user = new SCTowerRanklist_0x177.TowerUser { id = all[i].record.id, name = all[i].record.name, level = all[i].record.level, point = all[i].tower.point, index = i + 1, floor = all[i].tower.floor, time = all[i].tower.time };
				answer.users.Add(user);
				if (all[i] == session.player)
					answer.me = user;
				ranks.rank_users.Add(new center.TowerRankUser { rank = (uint)(i + 1), iduser = all[i].record.id, name = user.name, level = (uint)user.level, point = (uint)user.point, floor = (uint)user.floor, time = user.time });
			}
			MemoryStream data = new MemoryStream();
			model.Serialize(data, ranks);
			answer.rank_users = data.ToArray();
			answer.time = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
			return reply;
		};

		// The strategy campaign and the strategy books.
		// A floor entered: its setting is the player's, for a challenge (a key when the request says so); the floor's
		// cities and team limit as its tables give them.
		answers[0x230] = (request, reply, session) =>
		{
			CSStrategyCampaignEnter_0x230 enter = (CSStrategyCampaignEnter_0x230)request;
			SCStrategyCampaignEnter_0x230 answer = (SCStrategyCampaignEnter_0x230)reply;
			db_character r = session.player.record;
			db_character_strategy_setting setting = session.player.strategy_settings.Find(x => x.idstrategy == enter.idstrategy);
			if (setting == null)
			{
				session.player.strategy_settings.Add(setting = new db_character_strategy_setting { idstrategy = enter.idstrategy });
				if (enter.is_key)
					r.strategy_campaign_key--;
				else
					r.strategy_challenge--;
			}
			answer.stratgy_setting = setting;
			object floor;
			if (ShippedRows("strategy_campaign").TryGetValue(enter.idstrategy, out floor))
				answer.team_limit = ((Database._strategy_campaign)floor).team_limit;
			foreach (Database._strategy_city city in ShippedRows("strategy_city").Values)
				if (city.idcampaign == enter.idstrategy)
					answer.strategy_citys.Add(new db_character_strategy_city { idcity = city.idcity });
			answer.strategy_challenge = r.strategy_challenge;
			return reply;
		};
		// A floor given up is the player's no more; a floor started has its teams ready.
		answers[0x232] = (request, reply, session) =>
		{
			session.player.strategy_settings.RemoveAll(x => x.idstrategy == ((CSStrategyGiveUp_0x232)request).idstrategy);
			return reply;
		};
		answers[0x233] = (request, reply, session) =>
		{
			foreach (db_character_strategy_setting setting in session.player.strategy_settings)
				if (setting.idstrategy == ((CSStrategyStart_0x233)request).idstrategy)
					setting.team_is_ready = true;
			return reply;
		};
		// A strategy quest's battle, the team the request names against the quest.
		answers[0x231] = (request, reply, session) =>
		{
			CSStrategyQuestStart_0x231 start = (CSStrategyQuestStart_0x231)request;
			((SCStrategyQuestStart_0x231)reply).data = Bytes(QuestSetup(start.idquest, TeamRoles(session.player, start.idteam), session.player));
			return reply;
		};
		answers[0x235] = (request, reply, session) =>
		{
			CSBuyStrategyChallenge_0x235 buy = (CSBuyStrategyChallenge_0x235)request;
			// The gold the client agreed to, which it sends as the count (StrategyCampaign_Ctrl.BuyStrategyChallenge).
			Gain(session.player, 1, 0, -buy.param1);
			session.player.record.strategy_challenge += (uint)buy.param1;
			((SCBuyStrategyChallenge_0x235)reply).treasure = new Treasure { type = buy.treasure_type, param0 = buy.param0, param1 = buy.param1 };
			return reply;
		};
		// A strategy, or a book's tier, for what its table says it costs (the client checked the player has it).
		answers[0x701] = (request, reply, session) =>
		{
			SCStrategyUnlock_0x701 answer = (SCStrategyUnlock_0x701)reply;
			db_character_strategy strategy = new db_character_strategy { idstrategy = ((CSStrategyUnlock_0x701)request).strategyid };
			session.player.strategys.Add(strategy);
			answer.strategy = strategy;
			foreach (Database._strategy_unlock_resource r in ShippedRows("strategy_unlock_resource").Values)
				if (r.idstrategy == strategy.idstrategy)
					answer.consumes.Add(Pay(session.player, r.treasure_type, r.param0, r.param1));
			return reply;
		};
		answers[0x702] = (request, reply, session) =>
		{
			CSStrategyBookTierUnlock_0x702 unlock = (CSStrategyBookTierUnlock_0x702)request;
			SCStrategyBookTierUnlock_0x702 answer = (SCStrategyBookTierUnlock_0x702)reply;
			answer.strategy_book = BookOf(session.player, unlock.bookid, unlock.tierid);
			foreach (Database._strategy_book_tier_unlock_resource r in ShippedRows("strategy_book_tier_unlock_resource").Values)
				if (r.book == unlock.bookid && r.tier == unlock.tierid)
					answer.consumes.Add(Pay(session.player, r.treasure_type, r.param0, r.param1));
			return reply;
		};
		answers[0x703] = (request, reply, session) =>
		{
			CSStrategyBookTierRankUp_0x703 rankup = (CSStrategyBookTierRankUp_0x703)request;
			SCStrategyBookTierRankUp_0x703 answer = (SCStrategyBookTierRankUp_0x703)reply;
			db_character_strategy_book book = BookOf(session.player, rankup.bookid, rankup.tierid);
			book.rank++;
			answer.strategy_book = book;
			foreach (Database._strategy_book_tier_rank_unlock_resource r in ShippedRows("strategy_book_tier_rank_unlock_resource").Values)
				if (r.book == rankup.bookid && r.tier == rankup.tierid && r.rank == book.rank)
					answer.consumes.Add(Pay(session.player, r.treasure_type, r.param0, r.param1));
			return reply;
		};
		answers[0x704] = (request, reply, session) =>
		{
			CSCardStrategyUnlock_0x704 unlock = (CSCardStrategyUnlock_0x704)request;
			SCCardStrategyUnlock_0x704 answer = (SCCardStrategyUnlock_0x704)reply;
			db_character_card_strategy strategy = new db_character_card_strategy { idcard = unlock.cardid, idslot = unlock.slotid };
			session.player.card_strategys.Add(strategy);
			answer.strategy = strategy;
			// The card's slot holds the strategy its table names for the card's template; its cost is that strategy's.
			db_character_card card = FindCard(session.player, unlock.cardid);
			foreach (Database._card_strategy slot in ShippedRows("card_strategy").Values)
				if (card != null && slot.card == card.idcard_template && slot.slotid == unlock.slotid)
					foreach (Database._card_strategy_unlock_resource r in ShippedRows("card_strategy_unlock_resource").Values)
						if (r.idstrategy == slot.strategy)
							answer.consumes.Add(Pay(session.player, r.treasure_type, r.param0, r.param1));
			return reply;
		};
	}

	// Runs what is given once the reply being answered has gone out (the next message sent to the player).
	static void AfterReply(Session session, Action then)
	{
		uint sent = session.player.index;
		new Thread(() =>
		{
			while (session.player.index == sent)
				Thread.Sleep(1);
			then();
		}) { IsBackground = true }.Start();
	}

	// What the player pays (the table's cost), as the reply tells the client.
	static game.net.data.StoC.Consume Pay(Player p, int type, int param0, int count)
	{
		Gain(p, (uint)type, param0, -count);
		return new game.net.data.StoC.Consume { type = (uint)type, param0 = param0, count = count };
	}

	static game.net.data.StoC.Consume Consume(game.net.data.CtoS.Consume c)
	{
		return c == null ? null : new game.net.data.StoC.Consume { type = c.type, count = c.count, have_count = c.have_count, param0 = c.param0 };
	}

	// What the player pays, at the price the client agreed to.
	static game.net.data.StoC.Consume Paid(Player p, game.net.data.CtoS.Consume c)
	{
		if (c != null)
			Gain(p, c.type, c.param0, -c.count);
		return Consume(c);
	}

	// The event boss's stamina spent, first recovered as the client counts it (one each 1800 seconds, up to 10).
	static void SpendBossAp(db_character r, int ap)
	{
		(r.boss_ap, r.boss_ap_time) = Recovered(r.boss_ap, r.boss_ap_time, 10, 1800);
		r.boss_ap -= ap;
	}

	// A stamina and the time it was last counted, recovered as the client counts it: one each `every` seconds, up to max.
	static (int, uint) Recovered(int ap, uint time, int max, uint every)
	{
		uint now = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
		if (ap >= max || time + every > now)
			return (ap, time);
		int recovered = (int)((now - time) / every);
		return (Math.Min(max, ap + recovered), ap + recovered >= max ? now : time + (uint)recovered * every);
	}

	static db_character_scenario ScenarioOf(Player p, uint id)
	{
		db_character_scenario s = p.scenarios.Find(x => x.id == id);
		if (s == null)
			p.scenarios.Add(s = new db_character_scenario { id = id });
		return s;
	}

	static db_character_activity ActivityOf(Player p, uint id)
	{
		db_character_activity a = p.activitys.Find(x => x.id == id);
		if (a == null)
			p.activitys.Add(a = new db_character_activity { id = id, unlocked = true });
		return a;
	}

	SCActivitys_0x04 Activities()
	{
		SCActivitys_0x04 push = new SCActivitys_0x04();
		lock (activities)
			push.activitys.AddRange(activities);
		return push;
	}

	static db_character_strategy_book BookOf(Player p, uint idbook, uint idtier)
	{
		db_character_strategy_book book = p.strategy_books.Find(b => b.idbook == idbook && b.idtier == idtier);
		if (book == null)
			p.strategy_books.Add(book = new db_character_strategy_book { idbook = idbook, idtier = idtier });
		return book;
	}

	// The player's record of a level of the boss rush (the rush's match from its table).
	static db_character_boss_rush_level BossRushLevel(Player p, uint idboss_rush, uint level)
	{
		db_character_boss_rush_level l = p.boss_rush_levels.Find(x => x.idboss_rush == idboss_rush && x.level == level);
		if (l == null)
		{
			object rush;
			ShippedRows("boss_rush").TryGetValue(idboss_rush, out rush);
			p.boss_rush_levels.Add(l = new db_character_boss_rush_level { idboss_rush = idboss_rush, match = rush != null ? ((Database._boss_rush)rush).match : 0, level = level });
		}
		return l;
	}

	// The end of a boss rush battle, as the client's battle computed it: a win finishes the level in the battle's time.
	static object BossRushEnd(Player p, CSBattleEnd_0x103 end, SCBattleEnd_0x103 answer)
	{
		db_character_boss_rush_level level = BossRushLevel(p, p.boss_rush_want.idboss, p.boss_rush_want.level);
		// An attack takes one of the rush's stamina (BossRushUI asks for one).
		p.record.boss_rush_ap--;
		answer.consumes.Add(new game.net.data.StoC.Consume { type = 66, count = 1 });
		level.attacked = true;
		level.attack_count++;
		level.killed = level.killed || end.result == 1;
		if (end.result == 1)
			level.finish_time = end.battle_time;
		answer.boss_level = (int)level.level;
		answer.time_spent = end.battle_time;
		answer.boss_hp = end.boss_hp;
		answer.boss_hp_max = end.boss_hp_max;
		answer.boss_hp_damage = end.boss_hp_damage;
		return answer;
	}

	// The cards of one of the player's teams (team 0 the one the client's team screen saves).
	static List<uint> TeamRoles(Player p, uint idteam = 0)
	{
		List<uint> roles = new List<uint>();
		db_character_team team;
		if (p.teams.TryGetValue(idteam, out team))
			foreach (uint role in new uint[] { team.role1, team.role2, team.role3, team.role4, team.role5 })
				if (role != 0)
					roles.Add(role);
		return roles;
	}

	static SCTowerEnter_0x175 TowerOf(Player p)
	{
		SCTowerEnter_0x175 tower = new SCTowerEnter_0x175 { result = 1, tower = p.tower };
		tower.quests.AddRange(p.tower_quests);
		tower.bonuss.AddRange(p.tower_bonuses);
		return tower;
	}

	Player PlayerOf(string accname)
	{
		lock (players)
			return players[accname];
	}

	/// <summary>A scenario opens to the player (the server tells it when the story reaches it).</summary>
	public void UnlockScenario(string accname, uint idscenario)
	{
		Player p = PlayerOf(accname);
		ScenarioOf(p, idscenario).unlocked = true;
		Push(p.session, 0x115, new SCScenarioUnlock_0x115 { idscenario = idscenario });
	}

	/// <summary>Whether the player has seen the scenario to its end.</summary>
	public bool Seen(string accname, uint idscenario)
	{
		return PlayerOf(accname).scenarios.Exists(s => s.id == idscenario && s.finished);
	}

	/// <summary>The strategy books open to the player (push 0x706, the tiers it holds and this one).</summary>
	public void OpenStrategyBook(string accname, uint idbook, uint idtier)
	{
		Player p = PlayerOf(accname);
		BookOf(p, idbook, idtier);
		SCNewStrategySystem_0x706 push = new SCNewStrategySystem_0x706 { result = 1 };
		push.strategy_books.AddRange(p.strategy_books);
		Push(p.session, 0x706, push);
	}

	/// <summary>
	/// A floor of the strategy campaign opens to the player with challenges to enter it: the floor's campaign and its
	/// category are the player's records, from its next login on.
	/// </summary>
	public void OpenStrategyCampaign(string accname, uint idcampaign, uint challenges)
	{
		Player p = PlayerOf(accname);
		Database._campaign campaign = (Database._campaign)ShippedRows("campaign")[idcampaign];
		if (!p.campaign_categorys.Exists(c => c.id == campaign.category))
			p.campaign_categorys.Add(new db_character_campaign_category { id = campaign.category, unlocked = true });
		if (!p.strategy_campaigns.Exists(c => c.idcampaign == idcampaign))
			p.strategy_campaigns.Add(new db_character_campaign { idcampaign = idcampaign, unlocked = true });
		p.strategy_settings.RemoveAll(s => s.idstrategy == idcampaign);
		p.record.strategy_challenge = challenges;
	}

	/// <summary>An event boss starts: every player has its boss at level 1; the logged-in player hears of it.</summary>
	public void StartEventBoss(string accname, SCEventBoss_0x08 boss)
	{
		event_boss = boss;
		Player p = PlayerOf(accname);
		p.event_boss = new CharacterEventBoss { boss = new db_character_event_boss { idboss = boss.id, level = 1, start_time = boss.start_time, unlocked = true } };
		Push(p.session, 0x08, boss);
		Push(p.session, 0x41, new SCPlayerEventBoss_0x41 { boss = p.event_boss, activity_coin = p.record.activity_coin });
	}

	/// <summary>The player's own event boss, as the server keeps it.</summary>
	public db_character_event_boss EventBossOf(string accname)
	{
		CharacterEventBoss boss = PlayerOf(accname).event_boss;
		return boss == null ? null : boss.boss;
	}

	/// <summary>The event boss ends: its times are past (bonus time too) as the player hears.</summary>
	public void EndEventBoss(string accname)
	{
		event_boss.end_time = event_boss.bonus_end_time = event_boss.start_time;
		Push(PlayerOf(accname).session, 0x08, event_boss);
		event_boss = null;
	}

	/// <summary>
	/// An activity starts (push 0x04), the player's record of it to be refreshed (push 0x138); the player has finished the
	/// achievement that opens the activities' system (push 0x35, as its table's unlock_system tells the client).
	/// </summary>
	public void StartActivity(string accname, uint idactivity, uint idachievement)
	{
		Player p = PlayerOf(accname);
		lock (activities)
			if (!activities.Exists(a => a.id == idactivity))
				activities.Add(new db_activity { id = idactivity, start_time = 1, end_time = int.MaxValue, limit_count = 1, isopen = true });
		db_character_activity record = ActivityOf(p, idactivity);
		record.is_refresh = true;
		// Its plays left, as many as the activity gives.
		record.count = 1;
		Push(p.session, 0x04, Activities());
		SCActivityRefreshAll_0x138 records = new SCActivityRefreshAll_0x138();
		records.character_activitys.Add(record);
		Push(p.session, 0x138, records);
		db_character_achievement achievement = p.achievements.Find(a => a.idachievement == idachievement);
		if (achievement == null)
			p.achievements.Add(achievement = new db_character_achievement { idachievement = idachievement });
		SCPlayerAchievement_0x35 push = new SCPlayerAchievement_0x35();
		push.achievements.Add(achievement);
		Push(p.session, 0x35, push);
	}

	/// <summary>A points event with another game starts (result 1 and its data as the client shows them).</summary>
	public void StartPTEvent(string accname, SCPTEvent_0x22 pt)
	{
		ptevent = pt;
		Push(PlayerOf(accname).session, 0x22, pt);
	}
}
