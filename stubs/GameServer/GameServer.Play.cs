// Stands in for the game server's answers to the play jobs (campaign map and quest battle, team, quest reports, training, dispatch, tutorials).
using System;
using System.Collections.Generic;
using System.IO;
using game.net.data.CtoS;
using game.net.data.StoC;

public partial class GameServer
{
	// The campaign the shipped tables hold (004_game/data, DataGenerator.Play.cs): campaign 2 of the main category,
	// whose starting city 1 a new player has open.
	const uint play_campaign = 2;
	const uint play_city = 1;

	// The quest's battle at a progress, from the shipped tables (null past its last).
	static Database._quest_sub QuestSub(uint idquest, uint progress)
	{
		foreach (object row in ShippedRows("quest_sub").Values)
		{
			Database._quest_sub sub = (Database._quest_sub)row;
			if (sub.idquest == idquest && sub.progress == progress)
				return sub;
		}
		return null;
	}

	// A battle's setup and report as the client's battle sent it, with who fought it: the quest reports (0x11A)
	// and the battle view (0x21) give them back.
	class PlayReport
	{
		public ulong idreport;
		public uint idquest_sub;
		public ulong iduser;
		public string name;
		public uint level;
		public uint star;
		public uint time;
		public List<uint> roles = new List<uint>();
		public byte[] setup;
		public byte[] report;
	}

	readonly List<PlayReport> play_reports = new List<PlayReport>();

	partial class Player
	{
		// A new player has the campaign's first city open, the strategy campaign's first floor (5, which the dispatch
		// screen asks for) locked, the dispatch category's side quest (3) passed with three stars, and the starting
		// card in team 0.
		public List<db_character_campaign> campaigns = new List<db_character_campaign> { new db_character_campaign { idcampaign = play_campaign, unlocked = true, isnew = true, loc_id = play_city },
			new db_character_campaign { idcampaign = 5 }, new db_character_campaign { idcampaign = 6, unlocked = true } };
		public List<db_character_city> citys = new List<db_character_city> { new db_character_city { idcity = play_city, status = 4 }, new db_character_city { idcity = 2, status = 4 } };
		public Dictionary<uint, db_character_quest> quests = new Dictionary<uint, db_character_quest> { { 3, new db_character_quest { idquest = 3, unlocked = true, passed = true, star = 3, progress = 1 } } };
		public Dictionary<uint, db_character_team> teams = new Dictionary<uint, db_character_team> { { 0, new db_character_team { id = 0, role1 = 1 } } };
		public List<db_character_training_seat> training_seats = new List<db_character_training_seat>();
		public Dictionary<uint, db_character_training> trainings = new Dictionary<uint, db_character_training>();
		public Dictionary<uint, List<uint>> training_cards = new Dictionary<uint, List<uint>>();
		public Dictionary<uint, db_character_dispatch> dispatchs = new Dictionary<uint, db_character_dispatch> { { 1, new db_character_dispatch { id = 1 } } };
		public List<db_character_teaching> teachings = new List<db_character_teaching>();
		// The quest asked for by 0x102, which 0x105 starts; the battle started and not ended yet, and its cards.
		public CSQuestBattle_0x102 quest_battle;
		public byte[] battle;
		public List<uint> battle_roles = new List<uint>();
	}

	// Makes the two players friends (as a friend request accepted does) and tells the first its friends (push 0x34).
	public void MakeFriends(ulong id, ulong other)
	{
		lock (guilds)
		{
			FindPlayer(id).buddys[other] = FindPlayer(other).buddys[id] = 6;
			Tell(FindPlayer(id), 0x34, Buddies(FindPlayer(id)));
		}
	}

	// Gives the player a training course to pick (a seat, as a refresh deals them out).
	public void GiveTrainingSeat(ulong id, uint idseat, uint idtraining)
	{
		FindPlayer(id).training_seats.Add(new db_character_training_seat { id = idseat, idtraining = idtraining });
	}

	// The player's team as the server keeps it, and whether it has the tutorial done.
	public db_character_team Team(ulong id, uint idteam)
	{
		db_character_team team;
		FindPlayer(id).teams.TryGetValue(idteam, out team);
		return team;
	}

	// Gives the player cards of the templates (push 0x31, as a card got); returns their ids.
	public List<uint> GiveCards(ulong id, params uint[] templates)
	{
		Player p = FindPlayer(id);
		SCPlayerCard_0x31 push = new SCPlayerCard_0x31();
		lock (guilds)
		{
			foreach (uint template in templates)
			{
				uint idcard = 1;
				foreach (db_character_card c in p.cards)
					idcard = Math.Max(idcard, c.id + 1);
				db_character_card card = new db_character_card { id = idcard, idcard_template = template, level = 1, get_time = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds() };
				p.cards.Add(card);
				push.cards.Add(card);
			}
			Tell(p, 0x31, push);
		}
		return push.cards.ConvertAll(c => c.id);
	}

	// The cards in the player's training at the seat (null when none), and the player's dispatch seat.
	public List<uint> TrainingCards(ulong id, uint idseat)
	{
		List<uint> cards;
		FindPlayer(id).training_cards.TryGetValue(idseat, out cards);
		return cards;
	}

	public db_character_dispatch Dispatch(ulong id, uint idseat)
	{
		return FindPlayer(id).dispatchs[idseat];
	}

	public bool TeachingDone(ulong id, uint idteaching)
	{
		return FindPlayer(id).teachings.Exists(t => t.idteaching == idteaching && t.finished);
	}

	// Another answer after the one an op has (an op several groups fill).
	void AddAnswer(ushort op, Answerer answer)
	{
		Answerer before;
		if (answers.TryGetValue(op, out before))
			answers[op] = (request, reply, session) => answer(request, before(request, reply, session), session);
		else
			answers[op] = answer;
	}

	// The battle of a quest: the player's army is the cards the request sends, one to a row; the quest's wave is one
	// enemy of the quest's level (its strength that many times a level-1 one's), in the first card's row (a unit
	// attacks forward along its row); the skill and tactics are the ones every unit uses here.
	static Battle.SetupData QuestSetup(uint idquest, IList<uint> roles, Player player, Player helper = null)
	{
		Battle.SetupData d = new Battle.SetupData { idbattle = idquest, rand_seed = (uint)roles.Count * 7919 + idquest, field_time = 90, msec_tick_interval = 100,
			field = new Battle.Field { asset_name = "battle01_01", width = 8, height = 4 },
			legion = new Battle.BattleLegion { legion_data = new Battle.LegionData() } };
		Battle.Skill melee = new Battle.Skill { id = 10, name = "melee", type = 1, hit_type = 1, target_side = 1, hit_delay = 200, attack_length = 500,
			targeting = new Battle.Skill.Targeting { range_type = 6, target_type = 1 },
			common_hit_param = new Battle.Skill.HitParam { element_type = 1, base_hit_point = 10, normal_factor = 1f, finisher_factor = 1f } };
		melee.targeting.range_param.AddRange(new int[] { 1, 1 });
		melee.targeting.target_param.Add(1);
		d.legion.legion_data.used_skill.Add(melee);
		d.legion.legion_data.used_unit.Add(new Battle.Unit { id = 2, name = "u2", model = 2, id_normal_skill = 10, id_tactic = 11, move_speed = 2000 });
		d.legion.legion_data.used_tactic.Add(new Battle.Tactic { id = 11 });
		d.legion.legion_data.used_tactic.Add(new Battle.Tactic { id = 12 });
		for (int i = 0; i < roles.Count; i++)
		{
			db_character_card card = player.cards.Find(c => c.id == roles[i]);
			if (card == null)
				continue;
			Battle.Unit unit = new Battle.Unit { id = 1, name = "u1", model = 1, id_normal_skill = 10, id_tactic = 12, move_speed = 2000 };
			d.legion.legion_data.used_unit.Add(unit);
			d.legion.player_army.Add(new Battle.PlayerArmy { status = Battle.PlayerArmy.STATUS.ACTIVE, x = 6, y = i % 4, unit = unit, idcard_template = card.idcard_template,
				attributes = new Battle.Attributes { hp = 300, max_hp = 300, attack = 40, defense = 5, level = card.level } });
		}
		// The helper picked fights behind the first card, in its row, with the card its owner lends.
		if (helper != null)
		{
			db_character_card card = FindCard(helper, helper.record.idcard_help);
			Battle.Unit unit = new Battle.Unit { id = 3, name = "u3", model = 1, id_normal_skill = 10, id_tactic = 12, move_speed = 2000 };
			d.legion.legion_data.used_unit.Add(unit);
			d.legion.player_army.Add(new Battle.PlayerArmy { status = Battle.PlayerArmy.STATUS.ACTIVE, x = 7, y = 0, unit = unit, idcard_template = card.idcard_template, is_helper = true,
				attributes = new Battle.Attributes { hp = 300, max_hp = 300, attack = 40, defense = 5, level = card.level } });
		}
		Battle.WaveData wave = new Battle.WaveData();
		object quest;
		int level = ShippedRows("quest").TryGetValue(idquest, out quest) ? (int)Math.Max(1, ((Database._quest)quest).level) : 1;
		wave.enemy.Add(new Battle.NpcArmy { x = 1, y = 0, idunit = 2, attributes = new Battle.Attributes { hp = 200 * level, max_hp = 200 * level, attack = 30 * level, defense = 5 * level, level = (uint)level }, drop_debris = -1 });
		d.wave.Add(wave);
		return d;
	}

	byte[] Bytes(object message)
	{
		FillRequired(message, 0);
		MemoryStream stream = new MemoryStream();
		model.Serialize(stream, message);
		return stream.ToArray();
	}

	db_character_quest PlayQuest(Player player, uint idquest)
	{
		db_character_quest quest;
		if (!player.quests.TryGetValue(idquest, out quest))
			player.quests[idquest] = quest = new db_character_quest { idquest = idquest, unlocked = true };
		return quest;
	}

	static Treasures PlayTreasures(List<game.net.data.CtoS.Treasure> from)
	{
		Treasures to = new Treasures();
		foreach (game.net.data.CtoS.Treasure t in from)
			to.bonuses.Add(new game.net.data.StoC.Treasure { type = t.type, param0 = t.param0, param1 = t.param1 });
		return to;
	}

	partial void AddPlayAnswers()
	{
		// The world's call: friends ACCOUNT OTHER, the player and the other account's player are friends.
		player_calls["friends"] = (accname, args) => MakeFriends(players[accname].record.id, players[args[0]].record.id);
		// quest ACCOUNT ID: the quest open to the player (as its predecessor won opens it).
		player_calls["quest"] = (accname, args) => PlayQuest(players[accname], uint.Parse(args[0]));
		// trainingseat ACCOUNT SEAT TRAINING: a training course dealt to the player's seat.
		player_calls["trainingseat"] = (accname, args) => GiveTrainingSeat(players[accname].record.id, uint.Parse(args[0]), uint.Parse(args[1]));

		// The player's campaigns, cities, quests, teams, training, dispatch seats and tutorials.
		AddAnswer(0x100, (request, reply, session) =>
		{
			SCPlayerInfo_0x100 info = (SCPlayerInfo_0x100)reply;
			Player p = session.player;
			if (p == null)
				return reply;
			info.campaigns.AddRange(p.campaigns);
			// The dispatch category the side quest's campaign is in.
			info.campaign_categorys.Add(new db_character_campaign_category { id = 5, unlocked = true });
			info.citys.AddRange(p.citys);
			foreach (db_character_quest q in p.quests.Values)
				info.quests.Add(new game.net.data.StoC.Quest { quest = q });
			info.teams.AddRange(p.teams.Values);
			info.training_seats.AddRange(p.training_seats);
			info.trainings.AddRange(p.trainings.Values);
			info.dispatchs.AddRange(p.dispatchs.Values);
			info.teachings.AddRange(p.teachings);
			info.is_battling = p.battle != null;
			return reply;
		});

		// The teams sent are the player's; cur_team is the one it fights with.
		answers[0x101] = (request, reply, session) =>
		{
			CSTeamSave_0x101 save = (CSTeamSave_0x101)request;
			session.player.record.team = save.cur_team;
			foreach (game.net.data.CtoS.Team t in save.teams)
			{
				db_character_team team = new db_character_team { id = t.idteam };
				uint[] roles = new uint[5], advisers = new uint[5], pos = new uint[5];
				t.roles.CopyTo(0, roles, 0, Math.Min(5, t.roles.Count));
				t.advisers.CopyTo(0, advisers, 0, Math.Min(5, t.advisers.Count));
				t.roles_pos.CopyTo(0, pos, 0, Math.Min(5, t.roles_pos.Count));
				Console.WriteLine("[game]    team " + t.idteam + ": roles_pos " + string.Join(",", t.roles_pos));
				team.role1 = roles[0]; team.role2 = roles[1]; team.role3 = roles[2]; team.role4 = roles[3]; team.role5 = roles[4];
				team.adviser1 = advisers[0]; team.adviser2 = advisers[1]; team.adviser3 = advisers[2]; team.adviser4 = advisers[3]; team.adviser5 = advisers[4];
				team.role1_pos = pos[0]; team.role2_pos = pos[1]; team.role3_pos = pos[2]; team.role4_pos = pos[3]; team.role5_pos = pos[4];
				session.player.teams[t.idteam] = team;
			}
			return reply;
		};

		// The quest asked for is kept for the start; the helper that comes along is the battle's own.
		answers[0x102] = (request, reply, session) =>
		{
			CSQuestBattle_0x102 battle = (CSQuestBattle_0x102)request;
			SCQuestBattle_0x102 answer = (SCQuestBattle_0x102)reply;
			Database._quest_sub sub = QuestSub(battle.idquest, battle.progress);
			if (sub == null)
			{
				answer.result = 0;
				return reply;
			}
			session.player.quest_battle = battle;
			answer.npc_unit = sub.npc_unit;
			answer.npc_name = sub.npc_name;
			answer.npc_level = sub.npc_level;
			answer.npc_card = sub.npc_card;
			// The player's friends, each with the card it lends, to pick a helper from.
			lock (guilds)
				foreach (KeyValuePair<ulong, int> buddy in session.player.buddys)
					if (buddy.Value == 6)
						answer.help_users.Add(Buddy(session.player, buddy.Key));
			return reply;
		};

		// The battle of the quest asked for, with the cards the request sends; a sweep has no battle, its end is a
		// win of the stars the quest has (0x103's), which spends a sweep energy (recovered first as the client counts
		// it: one each 7200 seconds, up to 5) where one is left, and what the client agreed to pay.
		answers[0x105] = (request, reply, session) =>
		{
			CSQuestBattleStart_0x105 start = (CSQuestBattleStart_0x105)request;
			SCQuestBattleStart_0x105 answer = (SCQuestBattleStart_0x105)reply;
			Player p = session.player;
			if (p.quest_battle == null)
			{
				answer.result = 0;
				return reply;
			}
			answer.idquest = p.quest_battle.idquest;
			answer.progress = p.quest_battle.progress;
			answer.idactivity = p.quest_battle.idactivity;
			answer.sweep_consume = Paid(p, start.sweep_consume);
			if (start.issweep)
			{
				db_character r = p.record;
				(r.sweep_ap, r.sweep_ap_time) = Recovered(r.sweep_ap, r.sweep_ap_time, 5, 7200);
				SCBattleEnd_0x103 end = (SCBattleEnd_0x103)Answer(0x103, new CSBattleEnd_0x103 { result = 1, type = 1, idquest = answer.idquest, progress = answer.progress,
					idactivity = answer.idactivity, star = PlayQuest(p, answer.idquest).star }, session);
				if (r.sweep_ap > 0)
				{
					r.sweep_ap--;
					end.consumes.Add(new game.net.data.StoC.Consume { type = 59, count = 1 });
				}
				answer.battle_end = Bytes(end);
				return reply;
			}
			// A quest's battle is against the computer (mode 0; the setup's default, 1, is a battle against a player).
			Battle.SetupData setup = QuestSetup(answer.idquest, start.roles, p, start.idhelper != 0 ? FindPlayer(start.idhelper) : null);
			setup.mode = 0;
			p.battle = answer.data = Bytes(setup);
			p.battle_roles = new List<uint>(start.roles);
			return reply;
		};

		// The end of the battle the client computed: its result and stars are the quest's, its drops the player's;
		// a win moves the quest on by one battle. The report is kept for the quest's reports and written for the report
		// service (the quest report's replay downloads it).
		answers[0x103] = (request, reply, session) =>
		{
			CSBattleEnd_0x103 end = (CSBattleEnd_0x103)request;
			SCBattleEnd_0x103 answer = (SCBattleEnd_0x103)reply;
			Player p = session.player;
			answer.status = end.result;
			if (end.type == 1 || end.type == 2 || end.type == 4)
			{
				db_character_quest quest = PlayQuest(p, end.idquest);
				if (end.result == 1)
				{
					quest.progress = end.progress + 1;
					quest.star = Math.Max(quest.star, end.star);
					quest.passed = quest.finished = QuestSub(end.idquest, quest.progress) == null;
					// A passed quest opens the systems its unlocks name.
					foreach (object row in ShippedRows("quest_unlock").Values)
					{
						Database._quest_unlock unlock = (Database._quest_unlock)row;
						if (quest.passed && unlock.idquest == end.idquest && unlock.type == 4 && !p.systems.Exists(x => x.id == unlock.idobject))
							p.systems.Add(new db_character_system { id = unlock.idobject });
					}
					answer.chest_bonus = PlayTreasures(end.chest_bonus);
					answer.debris_bonus = PlayTreasures(end.debris_bonus);
					// A sweep's end (0x105) has no battle to keep.
					if (end.report != null)
					{
						lock (play_reports)
						{
							play_reports.Add(new PlayReport { idreport = ++versus_report_id, idquest_sub = QuestSub(end.idquest, end.progress).id, iduser = p.record.id, name = p.record.name, level = (uint)p.record.level,
								star = end.star, time = end.battle_time, roles = p.battle_roles, setup = p.battle, report = end.report });
							answer.idreport = versus_report_id;
						}
						VersusReport(answer.idreport, p.battle, end.report);
					}
				}
				answer.quest = new db_character_quest { idquest = quest.idquest, unlocked = quest.unlocked, finished = quest.finished, progress = quest.progress, star = quest.star, passed = quest.passed };
				answer.idbattle = end.idquest;
			}
			p.battle = null;
			return reply;
		};

		// The battle the player left unended, started again.
		answers[0x104] = (request, reply, session) =>
		{
			SCBattleRestart_0x104 answer = (SCBattleRestart_0x104)reply;
			Player p = session.player;
			if (p.battle == null || p.quest_battle == null)
			{
				answer.result = 0;
				return reply;
			}
			answer.type = 1;
			answer.idquest = p.quest_battle.idquest;
			answer.progress = p.quest_battle.progress;
			answer.data = p.battle;
			return reply;
		};

		// A revive takes what the request says it pays.
		answers[0x149] = (request, reply, session) =>
		{
			((SCBattleRevive_0x149)reply).consume = Paid(session.player, ((CSBattleRevive_0x149)request).consume);
			return reply;
		};

		// Where the player stands on the campaign's map.
		answers[0x112] = (request, reply, session) =>
		{
			CSCampaignLocation_0x112 loc = (CSCampaignLocation_0x112)request;
			db_character_campaign campaign = session.player.campaigns.Find(c => c.idcampaign == loc.idcampaign);
			if (campaign != null)
			{
				campaign.loc_id = loc.loc_id;
				campaign.prev_loc_id = loc.prev_loc_id;
			}
			return reply;
		};

		// The reports kept of the quest's battle.
		answers[0x11A] = (request, reply, session) =>
		{
			CSQuestReportGet_0x11A get = (CSQuestReportGet_0x11A)request;
			center.QuestReports reports = new center.QuestReports();
			lock (play_reports)
			{
				foreach (PlayReport r in play_reports)
				{
					if (r.idquest_sub != get.idquest_sub)
						continue;
					center.TeamUnits team = new center.TeamUnits();
					foreach (uint id in r.roles)
					{
						db_character_card card = session.player.cards.Find(c => c.id == id);
						if (card != null)
							team.data.Add(new center.TeamUnit { idcard_template = card.idcard_template, level = card.level, star = card.star, advanced = card.advanced });
					}
					reports.reports.Add(new center.QuestReport { idquest_sub = get.idquest_sub, idreport = r.idreport, iduser = r.iduser, idserver = 1, name = r.name, level = r.level,
						star = r.star, time = r.time, team_data = Bytes(team) });
				}
			}
			((SCQuestReportGet_0x11A)reply).data = Bytes(reports);
			return reply;
		};

		// A kept battle, to be watched.
		answers[0x21] = (request, reply, session) =>
		{
			SCBattleView_0x21 answer = (SCBattleView_0x21)reply;
			PlayReport r;
			lock (play_reports)
				r = play_reports.Find(x => x.idreport == answer.idreport);
			if (r == null)
			{
				answer.result = 0;
				return reply;
			}
			answer.data = r.setup;
			answer.report = r.report;
			return reply;
		};

		// A refresh deals the seats the player has again; it takes what the request says it pays.
		answers[0x10D] = (request, reply, session) =>
		{
			CSTrainingRefresh_0x10D refresh = (CSTrainingRefresh_0x10D)request;
			SCTrainingRefresh_0x10D answer = (SCTrainingRefresh_0x10D)reply;
			answer.training_seats.AddRange(session.player.training_seats);
			if (refresh.consume != null && refresh.consume.count > 0)
				answer.consume = Paid(session.player, refresh.consume);
			return reply;
		};

		// The seat's training starts now with the cards sent.
		answers[0x10E] = (request, reply, session) =>
		{
			CSTrainingStart_0x10E start = (CSTrainingStart_0x10E)request;
			Player p = session.player;
			db_character_training training = new db_character_training { id = start.idseat, idtraining = start.idtraining, start_time = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds() };
			p.trainings[training.id] = training;
			p.training_cards[training.id] = new List<uint>(start.idcards);
			p.training_seats.RemoveAll(s => s.id == start.idseat);
			((SCTrainingStart_0x10E)reply).training = training;
			return reply;
		};

		// The training ends; its cards come back; what finishing it early costs is what the request says. A
		// training finished (not stopped) scores each phase in full, shared by its cards, so its three stars' chests
		// (training_bonus rows, the special chest 4 aside) are given.
		answers[0x10F] = (request, reply, session) =>
		{
			CSTrainingResult_0x10F result = (CSTrainingResult_0x10F)request;
			SCTrainingResult_0x10F answer = (SCTrainingResult_0x10F)reply;
			Player p = session.player;
			db_character_training training;
			List<uint> cards;
			if (!p.trainings.Remove(result.id, out training) || !p.training_cards.Remove(result.id, out cards))
			{
				answer.result = 0;
				return reply;
			}
			answer.idcards.AddRange(cards);
			if (!result.isstop)
			{
				foreach (Database._training_phase row in ShippedRows("training_phase").Values)
					if (row.idtraining == training.idtraining)
					{
						SCTrainingResult_0x10F.Phase phase = new SCTrainingResult_0x10F.Phase { phase = row.phase, score = row.score };
						foreach (uint id in cards)
							phase.cards.Add(new SCTrainingResult_0x10F.PhaseCard { id = id, base_score = row.score / (uint)cards.Count, is_success = true });
						answer.phases.Add(phase);
					}
				answer.bonuses.AddRange(Rewards("training_bonus", row => row.idtraining == training.idtraining && row.idchest < 4, p).bonuses);
			}
			if (result.consume != null && result.consume.count > 0)
				answer.consume = new game.net.data.StoC.Consume { type = result.consume.type, count = result.consume.count };
			return reply;
		};

		// One dispatch seat more.
		answers[0x23A] = (request, reply, session) =>
		{
			Player p = session.player;
			db_character_dispatch seat = new db_character_dispatch { id = (uint)p.dispatchs.Count + 1 };
			p.dispatchs[seat.id] = seat;
			((SCDispatchBuySeat_0x23A)reply).dispatch = seat;
			return reply;
		};

		// The seat's team goes out now on what the request names.
		answers[0x23B] = (request, reply, session) =>
		{
			CSDispatchStart_0x23B start = (CSDispatchStart_0x23B)request;
			SCDispatchStart_0x23B answer = (SCDispatchStart_0x23B)reply;
			db_character_dispatch seat = new db_character_dispatch { id = start.id, type = (int)start.type, iddispatch = start.id_dispatch, start_time = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds() };
			session.player.dispatchs[seat.id] = seat;
			answer.idseat = start.id;
			answer.idcards.AddRange(start.roles);
			answer.dispatch = seat;
			return reply;
		};

		// The team comes back; the seat is free again; nothing is found (a battle end without drops).
		answers[0x23C] = (request, reply, session) =>
		{
			CSDispatchResult_0x23C result = (CSDispatchResult_0x23C)request;
			SCDispatchResult_0x23C answer = (SCDispatchResult_0x23C)reply;
			db_character_dispatch seat;
			if (!session.player.dispatchs.TryGetValue(result.id, out seat))
			{
				answer.result = 0;
				return reply;
			}
			seat.type = 0;
			seat.iddispatch = seat.start_time = 0;
			answer.dispatch = seat;
			answer.idcards.AddRange(result.roles);
			if (!result.isstop)
				answer.battle_end = Bytes(new SCBattleEnd_0x103 { result = 1, type = 1, status = 1, chest_bonus = new Treasures(), debris_bonus = new Treasures() });
			return reply;
		};

		// The tutorial is done.
		answers[0x222] = (request, reply, session) =>
		{
			uint id = ((CSCompleteTeaching_0x222)request).id_teaching;
			session.player.teachings.RemoveAll(t => t.idteaching == id);
			session.player.teachings.Add(new db_character_teaching { idteaching = id, finished = true });
			return reply;
		};
	}
}
