// Stands in for the game server's player-against-player parts (arena, tournament, duel, contest, battle check).
using System;
using System.Collections.Generic;
using System.IO;
using game.net.data.CtoS;
using game.net.data.StoC;

public partial class GameServer
{
	// What the versus jobs keep of a player: its records and reports of each mode (made at its first entry), the
	// setup of the battle it was last sent, the battles it fought (setup and the report its client sent) and the
	// checks its client sent of them.
	partial class Player
	{
		public db_character_arena arena;
		public List<db_character_arena_report> arena_reports = new List<db_character_arena_report>();
		public db_character_tournament tournament;
		public List<db_character_tournament_report> tournament_reports = new List<db_character_tournament_report>();
		public db_character_duel duel;
		public List<db_character_duel_crown> duel_crowns = new List<db_character_duel_crown>();
		public List<db_character_duel_report> duel_reports = new List<db_character_duel_report>();
		public db_character_contest contest;
		public List<db_character_contest_report> contest_reports = new List<db_character_contest_report>();
		// The contest opponents the player fought, by id: whether it won (killed).
		public Dictionary<ulong, bool> contest_fought = new Dictionary<ulong, bool>();
		public byte[] versus_setup;
		public List<VersusBattle> versus_battles = new List<VersusBattle>();
		public int versus_checked;
		public List<CSBattleTestResult_0x188> battle_checks = new List<CSBattleTestResult_0x188>();
	}

	/// <summary>A battle fought: the setup the player was sent and the report its client sent at the end.</summary>
	public class VersusBattle
	{
		public uint id;
		public byte[] setup;
		public byte[] report;
		public bool suspected;
	}

	// The arena ranks the shipped tables hold (004_game/data, DataGenerator.Versus.cs): every player is in rank 1.
	const uint versus_rank = 1;
	uint versus_report_id;
	// The arena open (the world's arenaopen): each player's data says so (arena_open), which the versus entries read.
	uint arena_open;
	// When the versus modes' day turns (the world's arenaday: an instant it turns at, then each day), else each
	// day's start (UTC).
	long arena_day;
	// The report service's folder (REPORTS_DIR, else run/reports), which the sign-in stand-in serves: each battle
	// the server decides (contest, duel) and each quest battle won is written there as the report the client's battle
	// view downloads.
	public string reports = Environment.GetEnvironmentVariable("REPORTS_DIR") ?? "run/reports";

	partial void AddVersusAnswers()
	{
		// The world's call: suspectedbattle ACCOUNT, a battle of the player's kept as suspected.
		player_calls["suspectedbattle"] = (accname, args) => GiveSuspectedBattle(players[accname].record.id);
		// system ACCOUNT NAME: the system of the tables named NAME is open to the player (as a quest's unlock opens
		// one), e.g. the arena the versus screens' gates read.
		player_calls["system"] = (accname, args) =>
		{
			foreach (Database._system row in ShippedRows("system").Values)
				if (row.name == args[0] && !players[accname].systems.Exists(x => x.id == row.id))
					players[accname].systems.Add(new db_character_system { id = row.id });
		};

		// arenaopen: the arena is open, as each player's data tells its client.
		server_calls["arenaopen"] = args => arena_open = 1;
		// arenaday SECONDS: the versus modes' day (their field, the client's daily refresh) turns that long after the
		// server's start, then each day.
		server_calls["arenaday"] = args => arena_day = VersusNow() + long.Parse(args[0]);

		// The arena open, and the teams of the versus modes the screens read (arena, tournament attack and defence,
		// contest, duel): a player that has not set one has its team 0 there (or its first card).
		Answerer info;
		answers.TryGetValue(0x100, out info);
		answers[0x100] = (request, reply, session) =>
		{
			if (info != null)
				reply = info(request, reply, session);
			if (session.player == null || reply == null)
				return reply;
			SCPlayerInfo_0x100 answer = (SCPlayerInfo_0x100)reply;
			answer.arena_open = arena_open;
			db_character_team team = answer.teams.Find(t => t.id == 0) ?? new db_character_team { role1 = session.player.cards[0].id };
			foreach (uint id in new uint[] { 255, 254, 253, 234, 233 })
				if (!answer.teams.Exists(t => t.id == id))
					answer.teams.Add(new db_character_team { id = id, role1 = team.role1, role2 = team.role2, role3 = team.role3, role4 = team.role4, role5 = team.role5,
						adviser1 = team.adviser1, adviser2 = team.adviser2, adviser3 = team.adviser3, adviser4 = team.adviser4, adviser5 = team.adviser5,
						role1_pos = team.role1_pos, role2_pos = team.role2_pos, role3_pos = team.role3_pos, role4_pos = team.role4_pos, role5_pos = team.role5_pos });
			return reply;
		};

		// The arena.
		answers[0x120] = (request, reply, session) =>
		{
			Player p = session.player;
			SCArenaEnter_0x120 answer = (SCArenaEnter_0x120)reply;
			if (p.arena == null)
				p.arena = new db_character_arena { challenge_count = 10 };
			answer.arena = p.arena;
			answer.opponents_data = Bytes(VersusArenaPlayers(p));
			answer.reports = new ArenaReports();
			answer.reports.reports.AddRange(p.arena_reports);
			answer.rank = versus_rank;
			answer.index = VersusIndex(p);
			answer.battle_rank = versus_rank;
			answer.start_time = p.record.register_time;
			answer.next_daily_time = VersusNextDay();
			return reply;
		};
		answers[0x121] = (request, reply, session) =>
		{
			SCArenaRefreshOpponents_0x121 answer = (SCArenaRefreshOpponents_0x121)reply;
			answer.consume = VersusConsume(((CSArenaRefreshOpponents_0x121)request).consume);
			answer.opponents_data = Bytes(VersusArenaPlayers(session.player));
			answer.battle_rank = versus_rank;
			answer.last_refresh_time = session.player.arena.last_refresh_time = VersusNow();
			return reply;
		};
		answers[0x122] = (request, reply, session) =>
		{
			CSArenaChallenge_0x122 challenge = (CSArenaChallenge_0x122)request;
			SCArenaChallenge_0x122 answer = (SCArenaChallenge_0x122)reply;
			answer.consume = VersusConsume(challenge.consume);
			db_character_arena arena = session.player.arena;
			if (challenge.consume != null && challenge.consume.type == 0)
			{
				// A free challenge is one of the day's ten, which come back an hour each from the first taken
				// (Database.Arena.recover).
				if (arena.challenge_count == 10)
					arena.last_challenge_time = VersusNow();
				arena.challenge_count--;
			}
			answer.data = session.player.versus_setup = VersusSetup(session.player, VersusPlayer(challenge.idopponent, session.player));
			return reply;
		};
		answers[0x124] = (request, reply, session) =>
		{
			SCArenaRankList_0x124 answer = (SCArenaRankList_0x124)reply;
			cross.ArenaRankItems items = new cross.ArenaRankItems { time = VersusNextDay() - 86400 };
			List<Player> all = VersusPlayers();
			for (int i = 0; i < all.Count; i++)
				items.items.Add(new cross.ArenaRankItem { iduser = all[i].record.id, name = all[i].record.name, rank = versus_rank, level = (uint)all[i].record.level, index = i });
			answer.data = Bytes(items);
			answer.next_daily_time = VersusNextDay();
			return reply;
		};
		answers[0x125] = (request, reply, session) =>
		{
			// The opponent of the report, to be challenged again.
			db_character_arena_report report = session.player.arena_reports.Find(r => r.idreport == ((CSArenaWantRevenge_0x125)request).idreport);
			cross.ArenaPlayers players = new cross.ArenaPlayers();
			if (report != null)
				players.players.Add(VersusArenaPlayer(VersusPlayer(report.idopponent, session.player)));
			((SCArenaWantRevenge_0x125)reply).opponents_data = Bytes(players);
			return reply;
		};
		// The reports the player has seen are no longer new (no reply).
		answers[0x126] = (request, reply, session) =>
		{
			foreach (db_character_arena_report report in session.player.arena_reports)
				if (((CSArenaReportsNew_0x126)request).idreports.Contains(report.idreport))
					report.isnew = false;
			return null;
		};
		answers[0x127] = (request, reply, session) =>
		{
			((SCArenaRefresh_0x127)reply).next_daily_time = VersusNextDay();
			return reply;
		};
		answers[0x128] = (request, reply, session) =>
		{
			((SCArenaChallengeBuy_0x128)reply).consume = Paid(session.player, ((CSArenaChallengeBuy_0x128)request).consume);
			session.player.arena.challenge_count++;
			return reply;
		};

		// The end of a battle the player was sent: its report is kept (for the battle check), and an arena battle's end is the
		// result the client sent, recorded in the reports of both sides.
		Answerer end;
		answers.TryGetValue(0x103, out end);
		answers[0x103] = (request, reply, session) =>
		{
			if (end != null)
				reply = end(request, reply, session);
			CSBattleEnd_0x103 battle = (CSBattleEnd_0x103)request;
			Player p = session.player;
			if (p.versus_setup != null && battle.report != null)
				p.versus_battles.Add(new VersusBattle { id = (uint)p.versus_battles.Count + 1, setup = p.versus_setup, report = battle.report });
			p.versus_setup = null;
			if (battle.type != 3 || reply == null)
				return reply;
			Player opponent = VersusPlayer(battle.idopponent, p);
			SCBattleEnd_0x103 answer = (SCBattleEnd_0x103)reply;
			answer.status = battle.result;
			answer.opponent_name = opponent.record.name;
			answer.arena_rank = versus_rank;
			answer.arena_index = VersusIndex(p);
			uint now = VersusNow();
			// A revenge won is the revenged report's (its revenge button goes).
			db_character_arena_report revenged = p.arena_reports.Find(r => r.idreport == battle.idreport);
			if (revenged != null && battle.result == 1)
				revenged.isrevenge = true;
			// Each side's report is new to it until its reports page shows it (0x126); the player's goes to its client
			// (0x123), the opponent's comes with its next entry.
			ArenaReports mine = new ArenaReports();
			mine.reports.Add(new db_character_arena_report { idreport = ++versus_report_id, idopponent = opponent.record.id, name = opponent.record.name, level = (int)opponent.record.level, time = now, isattack = true, iswin = battle.result == 1, isnew = true, revenge_battle = battle.idreport != 0 });
			p.arena_reports.AddRange(mine.reports);
			Push(session, 0x123, new SCArenaReports_0x123 { reports = mine });
			if (opponent != p && opponent.arena != null)
				opponent.arena_reports.Add(new db_character_arena_report { idreport = ++versus_report_id, idopponent = p.record.id, name = p.record.name, level = (int)p.record.level, time = now, iswin = battle.result != 1, isnew = true });
			return reply;
		};

		// The tournament; each player's place is its place among the players here.
		answers[0x160] = (request, reply, session) =>
		{
			SCTournamentEnter_0x160 answer = (SCTournamentEnter_0x160)reply;
			answer.tournament = VersusTournament(session.player);
			answer.opponents = VersusTournamentOpponents(session.player);
			answer.reports = new TournamentReports();
			answer.reports.reports.AddRange(session.player.tournament_reports);
			return reply;
		};
		answers[0x161] = (request, reply, session) =>
		{
			SCTournamentRefreshOpponents_0x161 answer = (SCTournamentRefreshOpponents_0x161)reply;
			answer.opponents = VersusTournamentOpponents(session.player);
			answer.last_refresh_time = VersusTournament(session.player).last_refresh_time = VersusNow();
			return reply;
		};
		// The battle's setup; the client only views it (no end comes back), so the challenge is recorded as made
		// and its report carries no winner. Both go to the player with the reply (0x3E, 0x3F).
		answers[0x162] = (request, reply, session) =>
		{
			CSTournamentChallenge_0x162 challenge = (CSTournamentChallenge_0x162)request;
			SCTournamentChallenge_0x162 answer = (SCTournamentChallenge_0x162)reply;
			Player p = session.player, opponent = VersusPlayer(challenge.idopponent, p);
			db_character_tournament tournament = VersusTournament(p);
			answer.consume = VersusConsume(challenge.consume);
			answer.data = VersusSetup(p, opponent);
			if (challenge.consume != null && challenge.consume.type == 0)
				tournament.challenge_count--;
			tournament.weekly_challenge_count++;
			db_character_tournament_report report = new db_character_tournament_report { id = (uint)p.tournament_reports.Count + 1, idreport = ++versus_report_id, time = VersusNow(), opponent_id = opponent.record.id, isattack = true, name = opponent.record.name, level = (int)opponent.record.level, position = VersusTournament(opponent).position, my_position = tournament.position };
			p.tournament_reports.Add(report);
			Push(session, 0x3E, new SCPlayerTournament_0x3E { tournament = tournament });
			Push(session, 0x3F, new SCPlayerTournamentReport_0x3F { report = report });
			return reply;
		};
		answers[0x164] = (request, reply, session) =>
		{
			SCTournamentRankList_0x164 answer = (SCTournamentRankList_0x164)reply;
			answer.items = new TournamentRankItems();
			foreach (Player q in VersusPlayers())
				answer.items.items.Add(new TournamentRankItem { id = q.record.id, name = q.record.name, index = VersusTournament(q).position, level = (int)q.record.level });
			return reply;
		};
		// A bonus taken is marked taken; the amounts are the tables' (the stand-in holds none, so it gives none).
		answers[0x166] = (request, reply, session) =>
		{
			CSTournamentBonus_0x166 bonus = (CSTournamentBonus_0x166)request;
			db_character_tournament tournament = VersusTournament(session.player);
			if (bonus.type == 2)
				tournament.career_bonus_got |= 1UL << (int)bonus.id;
			else if (bonus.type == 3)
				tournament.daily_bonus = 0;
			else if (bonus.type == 4)
				tournament.weekly_bonus |= 1u << (int)bonus.id;
			SCTournamentBonus_0x166 answer = (SCTournamentBonus_0x166)reply;
			answer.last_coin_time = tournament.last_coin_time;
			answer.time_coin = tournament.time_coin;
			return reply;
		};
		answers[0x167] = (request, reply, session) =>
		{
			((SCTournamentClearCD_0x167)reply).consume = VersusConsume(((CSTournamentClearCD_0x167)request).consume);
			VersusTournament(session.player).next_challenge_time = 0;
			return reply;
		};
		answers[0x168] = (request, reply, session) =>
		{
			foreach (db_character_card card in VersusPlayer(((CSTournamentWantChallenge_0x168)request).idopponent, session.player).cards)
				((SCTournamentWantChallenge_0x168)reply).cards.Add(new TournamentCard { idcard_template = card.idcard_template, level = card.level });
			return reply;
		};

		// The duel. Its request names no opponent: the player's own team is the mirror it meets. The battle is
		// the server's to run and end; the stand-in runs none, so its report and end carry no winner.
		answers[0x1A0] = (request, reply, session) =>
		{
			Player p = session.player;
			SCDuelEnter_0x1A0 answer = (SCDuelEnter_0x1A0)reply;
			if (p.duel == null)
				p.duel = new db_character_duel { challenge_count = 10 };
			answer.duel = p.duel;
			answer.duel_crowns.AddRange(p.duel_crowns);
			answer.reports = new DuelReports();
			answer.reports.reports.AddRange(p.duel_reports);
			answer.rank = versus_rank;
			answer.index = VersusIndex(p);
			answer.battle_rank = versus_rank;
			answer.start_time = p.record.register_time;
			answer.next_daily_time = VersusNextDay();
			return reply;
		};
		answers[0x1A1] = (request, reply, session) =>
		{
			Player p = session.player;
			SCDuelChallenge_0x1A1 answer = (SCDuelChallenge_0x1A1)reply;
			game.net.data.CtoS.Consume consume = ((CSDuelChallenge_0x1A1)request).consume;
			answer.consume = VersusConsume(consume);
			// A free challenge is one of the day's ten, as the arena's (Database.Duel.recover).
			if (consume != null && consume.type == 0)
			{
				if (p.duel.challenge_count == 10)
					p.duel.last_challenge_time = VersusNow();
				p.duel.challenge_count--;
			}
			answer.data = VersusSetup(p, p);
			answer.battle_end = Bytes(new SCBattleEnd_0x103 { result = 1, type = 13, arena_rank = versus_rank, arena_index = VersusIndex(p), opponent_name = p.record.name });
			cross.DuelCards cards = new cross.DuelCards { idcard_show = p.record.idcard_show, level = (uint)p.record.level };
			foreach (db_character_card card in p.cards)
				cards.cards.Add(new cross.DuelCard { idcard_template = card.idcard_template, level = card.level, star = card.star, advanced = card.advanced });
			answer.opponent_card = Bytes(cards);
			answer.opponent_index = (uint)VersusIndex(p);
			answer.opponent_name = p.record.name;
			VersusReport(++versus_report_id, answer.data);
			// New to the player until its reports page shows it (0x1A4); it goes to its client (0x1A2).
			DuelReports mine = new DuelReports();
			mine.reports.Add(new db_character_duel_report { idreport = versus_report_id, idopponent = p.record.id, name = p.record.name, level = (int)p.record.level, time = VersusNow(), isattack = true, isnew = true });
			p.duel_reports.AddRange(mine.reports);
			Push(session, 0x1A2, new SCDuelReports_0x1A2 { reports = mine });
			return reply;
		};
		answers[0x1A3] = (request, reply, session) =>
		{
			SCDuelRankList_0x1A3 answer = (SCDuelRankList_0x1A3)reply;
			cross.DuelRankItems items = new cross.DuelRankItems { time = VersusNextDay() - 86400 };
			List<Player> all = VersusPlayers();
			for (int i = 0; i < all.Count; i++)
				items.items.Add(new cross.DuelRankItem { iduser = all[i].record.id, name = all[i].record.name, rank = versus_rank, level = (uint)all[i].record.level, index = i });
			answer.data = Bytes(items);
			answer.next_daily_time = VersusNextDay();
			return reply;
		};
		answers[0x1A4] = (request, reply, session) =>
		{
			foreach (db_character_duel_report report in session.player.duel_reports)
				if (((CSDuelReportsNew_0x1A4)request).idreports.Contains(report.idreport))
					report.isnew = false;
			return null;
		};
		answers[0x1A5] = (request, reply, session) =>
		{
			((SCDuelRefresh_0x1A5)reply).next_daily_time = VersusNextDay();
			return reply;
		};
		answers[0x1A6] = (request, reply, session) =>
		{
			((SCDuelChallengeBuy_0x1A6)reply).consume = Paid(session.player, ((CSDuelChallengeBuy_0x1A6)request).consume);
			session.player.duel.challenge_count++;
			return reply;
		};
		// The cards the players here hold, each with the count of players holding it.
		answers[0x1A7] = (request, reply, session) =>
		{
			cross.DuelCardItems items = new cross.DuelCardItems();
			foreach (Player q in VersusPlayers())
			{
				foreach (db_character_card card in q.cards)
				{
					cross.DuelCardItem item = items.items.Find(i => i.idcard_template == card.idcard_template);
					if (item == null)
						items.items.Add(item = new cross.DuelCardItem { idcard_template = card.idcard_template });
					item.count++;
					items.card_count++;
				}
			}
			((SCDuelCardItems_0x1A7)reply).data = Bytes(items);
			return reply;
		};
		// A crown taken is the player's: its count goes up, and it is the treasure given (type 78, as the client
		// shows a crown).
		answers[0x1A8] = (request, reply, session) =>
		{
			uint id = ((CSDuelCrownGet_0x1A8)request).idcrown;
			db_character_duel_crown crown = session.player.duel_crowns.Find(c => c.id == id);
			if (crown == null)
				session.player.duel_crowns.Add(crown = new db_character_duel_crown { id = id });
			crown.count++;
			((SCDuelCrownGet_0x1A8)reply).bonus = new game.net.data.StoC.Treasure { type = 78, param0 = (int)id, param1 = 1 };
			return reply;
		};

		// The contest, ten challenges a day (Contest.recover); its battles are the server's, as the duel's.
		answers[0x180] = (request, reply, session) =>
		{
			Player p = session.player;
			SCContestEnter_0x180 answer = (SCContestEnter_0x180)reply;
			answer.contest = VersusContest(p);
			answer.opponents_data = Bytes(VersusContestPlayers(p));
			answer.reports = new ContestReports();
			answer.reports.reports.AddRange(p.contest_reports);
			answer.index = VersusIndex(p);
			answer.start_time = p.record.register_time;
			answer.next_daily_time = VersusNextDay();
			return reply;
		};
		// A refresh draws new opponents, not yet fought: the players here, unmarked again.
		answers[0x181] = (request, reply, session) =>
		{
			SCContestRefreshOpponents_0x181 answer = (SCContestRefreshOpponents_0x181)reply;
			session.player.contest_fought.Clear();
			answer.opponents_data = Bytes(VersusContestPlayers(session.player));
			answer.last_refresh_time = VersusContest(session.player).last_refresh_time = VersusNow();
			return reply;
		};
		answers[0x182] = (request, reply, session) =>
		{
			Player p = session.player, opponent = VersusPlayer(((CSContestChallenge_0x182)request).idopponent, p);
			db_character_contest contest = VersusContest(p);
			SCContestChallenge_0x182 answer = (SCContestChallenge_0x182)reply;
			contest.challenge_count--;
			answer.idreport = ++versus_report_id;
			answer.setup_data = VersusSetup(p, opponent);
			SCBattleEnd_0x103 end = new SCBattleEnd_0x103 { result = 1, type = 9, idopponent = opponent.record.id, opponent_name = opponent.record.name };
			answer.battle_end = Bytes(end);
			// The opponent fought is attacked, and killed where the end says it was won.
			p.contest_fought[opponent.record.id] = end.status == 1;
			VersusReport(answer.idreport, answer.setup_data);
			// The report goes to the player's client too (0x183).
			ContestReports mine = new ContestReports();
			mine.reports.Add(new db_character_contest_report { idreport = answer.idreport, idopponent = opponent.record.id, name = opponent.record.name, level = (int)opponent.record.level, time = VersusNow(), isattack = true });
			p.contest_reports.AddRange(mine.reports);
			Push(session, 0x183, new SCContestReports_0x183 { reports = mine });
			return reply;
		};
		answers[0x184] = (request, reply, session) =>
		{
			SCContestScoreList_0x184 answer = (SCContestScoreList_0x184)reply;
			List<Player> all = VersusPlayers();
			if (answer.command == 10 || answer.command == 11)
			{
				cross.ContestScoreItems items = new cross.ContestScoreItems { time = VersusNextDay() - 86400 };
				for (int i = 0; i < all.Count; i++)
					items.items.Add(new cross.ContestScoreItem { iduser = all[i].record.id, name = all[i].record.name, level = (uint)all[i].record.level, index = i });
				items.item_me = items.items.Find(i => i.iduser == session.player.record.id);
				answer.data = Bytes(items);
			}
			else
			{
				cross.ContestCoinItems items = new cross.ContestCoinItems { time = VersusNextDay() - 86400 };
				for (int i = 0; i < all.Count; i++)
					items.items.Add(new cross.ContestCoinItem { iduser = all[i].record.id, name = all[i].record.name, level = (uint)all[i].record.level, index = i });
				items.item_me = items.items.Find(i => i.iduser == session.player.record.id);
				answer.data = Bytes(items);
			}
			return reply;
		};
		answers[0x185] = (request, reply, session) =>
		{
			((SCContestRefresh_0x185)reply).next_daily_time = VersusNextDay();
			return reply;
		};

		// The battles the player fought are checked again one by one (0x187: type 2 all of them, type 3 the
		// suspected ones, which the stand-in has no rule to find: a test names them), their check reported
		// (0x188, kept), or one viewed by its id (0x189). After the last, result 0 ends the run.
		answers[0x187] = (request, reply, session) =>
		{
			Player p = session.player;
			SCBattleAutoTest_0x187 answer = (SCBattleAutoTest_0x187)reply;
			List<VersusBattle> battles = answer.type == 3 ? p.versus_battles.FindAll(b => b.suspected) : p.versus_battles;
			if (p.versus_checked >= battles.Count)
			{
				p.versus_checked = 0;
				answer.result = 0;
				return reply;
			}
			VersusBattle battle = battles[p.versus_checked++];
			answer.setup_data = battle.setup;
			answer.report = battle.report;
			// The server keeps no full report of the battle: an empty one.
			answer.full_report = new byte[0];
			return reply;
		};
		// The check has no reply: its answer keeps it and sends nothing.
		answers[0x188] = (request, reply, session) =>
		{
			session.player.battle_checks.Add((CSBattleTestResult_0x188)request);
			return null;
		};
		answers[0x189] = (request, reply, session) =>
		{
			SCLoadSuspectedBattle_0x189 answer = (SCLoadSuspectedBattle_0x189)reply;
			VersusBattle battle = session.player.versus_battles.Find(b => b.id == ((CSLoadSuspectedBattle_0x189)request).id);
			if (battle == null)
			{
				answer.result = 0;
				return reply;
			}
			answer.setup_data = battle.setup;
			answer.report = battle.report;
			return reply;
		};
	}

	/// <summary>A battle of the player against its own team, kept as suspected (no report): its client's recheck replays it.</summary>
	public void GiveSuspectedBattle(ulong iduser)
	{
		Player p = VersusPlayers().Find(q => q.record.id == iduser);
		p.versus_battles.Add(new VersusBattle { id = (uint)p.versus_battles.Count + 1, setup = VersusSetup(p, p), report = new byte[0], suspected = true });
	}

	/// <summary>The battles the player fought, and the checks its client sent of them.</summary>
	public List<VersusBattle> BattlesOf(ulong iduser, out List<CSBattleTestResult_0x188> checks)
	{
		Player p = VersusPlayers().Find(q => q.record.id == iduser);
		checks = p.battle_checks;
		return p.versus_battles;
	}

	// The players here, in the order they were made.
	List<Player> VersusPlayers()
	{
		lock (players)
			return new List<Player>(players.Values);
	}

	// A player's place among the players here (0 the first).
	int VersusIndex(Player p)
	{
		return VersusPlayers().IndexOf(p);
	}

	// The player with the id, or the one asking (its own team as the mirror) when there is none.
	Player VersusPlayer(ulong id, Player self)
	{
		return VersusPlayers().Find(q => q.record.id == id) ?? self;
	}

	// The opponents: the other players here, or the player itself when it is alone.
	List<Player> VersusOpponents(Player self)
	{
		List<Player> others = VersusPlayers().FindAll(q => q != self);
		return others.Count > 0 ? others : new List<Player> { self };
	}

	cross.ArenaPlayer VersusArenaPlayer(Player q)
	{
		return new cross.ArenaPlayer { iduser = q.record.id, name = q.record.name, level = (uint)q.record.level, rank = versus_rank, index = VersusIndex(q), id = q.record.idcard_show, card_count = (uint)q.cards.Count };
	}

	cross.ArenaPlayers VersusArenaPlayers(Player self)
	{
		cross.ArenaPlayers players = new cross.ArenaPlayers();
		foreach (Player q in VersusOpponents(self))
			players.players.Add(VersusArenaPlayer(q));
		return players;
	}

	cross.ContestPlayers VersusContestPlayers(Player self)
	{
		cross.ContestPlayers players = new cross.ContestPlayers();
		foreach (Player q in VersusOpponents(self))
			players.players.Add(new cross.ContestPlayer { iduser = q.record.id, name = q.record.name, level = (uint)q.record.level, id = q.record.idcard_show, idcard_template = VersusShowCard(q).idcard_template, card_count = (uint)q.cards.Count,
				attacked = self.contest_fought.ContainsKey(q.record.id), killed = self.contest_fought.GetValueOrDefault(q.record.id) });
		return players;
	}

	TournamentOpponents VersusTournamentOpponents(Player self)
	{
		TournamentOpponents opponents = new TournamentOpponents();
		foreach (Player q in VersusOpponents(self))
		{
			db_character_card card = VersusShowCard(q);
			opponents.opponents.Add(new TournamentOpponent { id = q.record.id, name = q.record.name, index = VersusTournament(q).position, level = (int)q.record.level, card = new TournamentCard { idcard_template = card.idcard_template, level = card.level } });
		}
		return opponents;
	}

	// The card a player shows (its first when it shows none).
	static db_character_card VersusShowCard(Player q)
	{
		return q.cards.Find(c => c.id == q.record.idcard_show) ?? q.cards[0];
	}

	// A player's tournament record, made at its first need: its place among the players here, ten challenges
	// (the count the client shows against).
	db_character_tournament VersusTournament(Player p)
	{
		if (p.tournament == null)
			p.tournament = new db_character_tournament { position = VersusIndex(p) + 1, challenge_count = 10, last_coin_time = VersusNow() };
		return p.tournament;
	}

	db_character_contest VersusContest(Player p)
	{
		if (p.contest == null)
			p.contest = new db_character_contest { challenge_count = 10, last_challenge_time = VersusNow() };
		return p.contest;
	}

	// The setup of a player-against-player battle (mode 1) between two players' cards, all on the field from the
	// start, the opponent's as the enemy's wave. The stand-in knows no card's attributes or skills: each unit has the card's template and level.
	byte[] VersusSetup(Player player, Player opponent)
	{
		Battle.SetupData setup = new Battle.SetupData { rand_seed = (uint)player.versus_battles.Count + 1, field_time = 90, msec_tick_interval = 100, mode = (uint)1,
			field = new Battle.Field { asset_name = "battle01_01", width = 8, height = 4 }, legion = new Battle.BattleLegion { legion_data = new Battle.LegionData() } };
		Battle.WaveData wave = new Battle.WaveData();
		setup.wave.Add(wave);
		for (int i = 0; i < player.cards.Count && i < 4; i++)
		{
			db_character_card card = player.cards[i];
			setup.legion.player_army.Add(new Battle.PlayerArmy { x = 6, y = i, status = Battle.PlayerArmy.STATUS.ACTIVE, idcard = card.id, idcard_template = card.idcard_template,
				unit = VersusUnit(setup, card), attributes = new Battle.Attributes { level = card.level } });
		}
		for (int i = 0; i < opponent.cards.Count && i < 4; i++)
		{
			db_character_card card = opponent.cards[i];
			wave.enemy.Add(new Battle.NpcArmy { x = 1, y = i, idunit = VersusUnit(setup, card).id, idcard_template = card.idcard_template, drop_debris = -1,
				attributes = new Battle.Attributes { level = card.level } });
		}
		return Bytes(setup);
	}

	static Battle.Unit VersusUnit(Battle.SetupData setup, db_character_card card)
	{
		Battle.Unit unit = setup.legion.legion_data.used_unit.Find(u => u.id == card.idcard_template);
		if (unit == null)
			setup.legion.legion_data.used_unit.Add(unit = new Battle.Unit { id = card.idcard_template, name = string.Empty, model = card.idcard_template });
		return unit;
	}

	static game.net.data.StoC.Consume VersusConsume(game.net.data.CtoS.Consume c)
	{
		return c == null ? null : new game.net.data.StoC.Consume { type = c.type, count = c.count, have_count = c.have_count, param0 = c.param0 };
	}

	// A battle as the report service gives it: its setup and its report; one the server decides has a report of no
	// orders (the stand-in runs no battle), which the client's view replays with both sides driven by its AI.
	void VersusReport(ulong idreport, byte[] setup, byte[] report = null)
	{
		Directory.CreateDirectory(reports);
		File.WriteAllBytes(Path.Combine(reports, idreport.ToString()), Bytes(new Battle.BattleReport { setup_data = setup, report = report ?? new byte[0] }));
	}

	static uint VersusNow()
	{
		return (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
	}

	// When the versus modes' day next turns (arena_day, each day), when the daily records turn.
	uint VersusNextDay()
	{
		long now = VersusNow(), since = ((now - arena_day) % 86400 + 86400) % 86400;
		return (uint)(now - since + 86400);
	}
}
