// The social jobs' answers (friends, chat, guild, mail), from the requests and the players the run
// created (a test's second player plays through Ask, without a connection).
using System;
using System.Collections.Generic;
using System.IO;
using game.net.data.CtoS;
using game.net.data.GtoC;
using game.net.data.StoC;
using COMMAND = center.GuildCommand.COMMAND;
using Treasure = game.net.data.StoC.Treasure;
using Treasures = game.net.data.StoC.Treasures;

public partial class GameServer
{
	// The guilds, by id: each kept as a command that holds the guild, its members, requests, messages and techs.
	readonly Dictionary<uint, center.GuildCommand> guilds = new Dictionary<uint, center.GuildCommand>();
	uint last_guild;
	// The sessions of the players a test plays without a connection, by account name.
	readonly Dictionary<string, Session> offline = new Dictionary<string, Session>();
	// The lines the world's accounts said in the chat (the public channel, 3).
	readonly List<SCChat_0x20> said = new List<SCChat_0x20>();

	partial class Player
	{
		// Friends and friend requests, by the other player's id, as db_character_buddy.STATUS: 3 asked, 4 asked
		// by the other, 6 friends.
		public Dictionary<ulong, int> buddys = new Dictionary<ulong, int>();
		public List<db_character_mail> mails = new List<db_character_mail>();
		public List<db_character_mail_attachment> attachments = new List<db_character_mail_attachment>();
		public uint last_mail;
		public uint idguild;
	}

	/// <summary>
	/// A request of a player that has no connection (a test's second player: first 0xF002 and 0xF004 as a client
	/// logs in), answered as if it had sent it; returns the reply. What is pushed to it is lost.
	/// </summary>
	public object Ask(string accname, ushort op, object request)
	{
		Session session;
		lock (offline)
		{
			if (!offline.TryGetValue(accname, out session))
				offline[accname] = session = new Session { stream = Stream.Null };
		}
		return Answer(op, request, session);
	}

	/// <summary>
	/// Sends the player of the id a system mail with the attachments (treasure type, param0, param1) and tells its
	/// client the count of unread mails (push SCMailCount_0x134); returns the mail's id.
	/// </summary>
	public uint GiveMail(ulong iduser, string title, string content, params Treasure[] attachments)
	{
		Player player = FindPlayer(iduser);
		SCMailCount_0x134 count = new SCMailCount_0x134();
		lock (guilds)
		{
			db_character_mail mail = new db_character_mail { idmail = ++player.last_mail, type = (int)db_character_mail.TYPE.SYSTEM, title = title, content = content, timestamp = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds(), attach = attachments.Length > 0 };
			player.mails.Add(mail);
			foreach (Treasure t in attachments)
				player.attachments.Add(new db_character_mail_attachment { idmail = mail.idmail, idtreasure_type = t.type, param0 = t.param0, param1 = t.param1 });
			count.count = Unread(player);
		}
		Tell(player, 0x134, count);
		return player.last_mail;
	}

	Player FindPlayer(ulong id)
	{
		lock (players)
		{
			foreach (Player p in players.Values)
				if (p.record.id == id)
					return p;
		}
		return null;
	}

	// A push to the player's connection, if it has one (one to a connection closed since is lost).
	void Tell(Player player, ushort op, object message)
	{
		if (player == null || player.session == null)
			return;
		try
		{
			Push(player.session, op, message);
		}
		catch (Exception e) when (e is IOException || e is ObjectDisposedException)
		{
		}
	}

	byte[] Pack(object message)
	{
		MemoryStream m = new MemoryStream();
		model.Serialize(m, message);
		return m.ToArray();
	}

	// The friend as the owner's list shows it: its name, level and the card it lends (legion, a cross.BuddyData).
	db_character_buddy Buddy(Player owner, ulong id)
	{
		Player other = FindPlayer(id);
		db_character_card card = FindCard(other, other.record.idcard_help);
		cross.BuddyData data = new cross.BuddyData { card = new cross.BuddyCard { idcard_template = card.idcard_template, level = card.level, star = card.star, rank = card.rank, advanced = card.advanced } };
		FillRequired(data, 0);
		return new db_character_buddy { idbuddy = id, name = other.record.name, level = (uint)other.record.level, login_time = other.record.last_login, intro = other.record.intro, isbuddy = owner.buddys[id] == 6, status = owner.buddys[id], legion = Pack(data) };
	}

	SCPlayerBuddy_0x34 Buddies(Player owner)
	{
		SCPlayerBuddy_0x34 list = new SCPlayerBuddy_0x34();
		foreach (ulong id in owner.buddys.Keys)
			list.buddys.Add(Buddy(owner, id));
		return list;
	}

	static uint Unread(Player player)
	{
		return (uint)player.mails.FindAll(m => !m.read).Count;
	}

	// The member the player is in a guild: its name, level, shown card's template and class (1 chief, 3 member).
	static center.GuildMember Member(Player player, uint class_type)
	{
		return new center.GuildMember { iduser = player.record.id, name = player.record.name, level = player.record.level, idcard_show = FindCard(player, player.record.idcard_show).idcard_template, class_type = class_type, login_time = player.record.last_login };
	}

	// The guilds whose name holds the text, each with the time the player asked to join it (0: not asked).
	center.Guilds GuildList(Player player, string find)
	{
		center.Guilds list = new center.Guilds();
		foreach (center.GuildCommand g in guilds.Values)
		{
			if (!g.guild.name.Contains(find ?? string.Empty))
				continue;
			center.GuildMember asked = g.requests.Find(m => m.iduser == player.record.id);
			center.Guild copy = (center.Guild)model.DeepClone(g.guild);
			copy.request_time = asked != null ? asked.request_time : 0;
			list.guilds.Add(copy);
		}
		return list;
	}

	// Tells the guild's other members (and the player the command is about) of a command, which their clients
	// apply (push 0x1B3).
	void Broadcast(center.GuildCommand guild, Player player, uint command, center.GuildCommand cmd, ulong about)
	{
		SCGuildCommandBroadcast_0x1B3 push = new SCGuildCommandBroadcast_0x1B3 { result = 1, command = command, cmd_msg = Pack(cmd) };
		foreach (center.GuildMember m in guild.members)
			if (m.iduser != player.record.id && m.iduser != about)
				Tell(FindPlayer(m.iduser), 0x1B3, push);
		if (about != 0 && about != player.record.id)
			Tell(FindPlayer(about), 0x1B3, push);
	}

	// A guild command of the player: changes the guild from what the command carries and makes cmd the answer's
	// payload; the result (2: no such guild, member or request).
	uint GuildCommand(Player player, uint command, center.GuildCommand cmd)
	{
		uint now = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
		center.GuildCommand guild;
		guilds.TryGetValue(command == (uint)COMMAND.REQUEST || command == (uint)COMMAND.REQUEST_CANCEL ? cmd.guild.id : player.idguild, out guild);
		if (guild == null && command != (uint)COMMAND.CREATE)
			return 2;
		center.GuildMember me = guild != null ? guild.members.Find(m => m.iduser == player.record.id) : null;
		// Every answer carries its time, so that its payload is never empty (the client reads none then).
		cmd.time = now;
		center.GuildMember other = null;
		ulong about = 0;
		if (cmd.members.Count > 0)
		{
			about = cmd.members[0].iduser;
			other = (command == (uint)COMMAND.REQUEST_AGREE || command == (uint)COMMAND.REQUEST_REFUSE ? guild.requests : guild.members).Find(m => m.iduser == about);
			if (other == null)
				return 2;
		}
		// One sign and one donation a day: another the same day is refused (0).
		if ((command == (uint)COMMAND.SIGN ? me.sign_time : command == (uint)COMMAND.DONATE ? me.donate_time : 0) >= NextDay(now) - 86400)
			return 0;
		// What founding, a donation, a build or a material costs is paid from the player's gold (1) or money (2), as the
		// request names it; refused (0) when the player has too little.
		if (cmd.consume_param1 > 0 && (command == (uint)COMMAND.CREATE || command == (uint)COMMAND.DONATE || command == (uint)COMMAND.BUILD || command == (uint)COMMAND.MATERIAL))
		{
			db_character r = player.record;
			if ((cmd.consume_type == 1 ? r.gold + r.gold_bind : cmd.consume_type == 2 ? r.money : 0) < cmd.consume_param1)
				return 0;
			Gain(player, cmd.consume_type, cmd.consume_param0, -cmd.consume_param1);
		}
		switch ((COMMAND)command)
		{
		case COMMAND.CREATE:
			guild = new center.GuildCommand { guild = cmd.guild };
			cmd.guild.id = player.idguild = ++last_guild;
			cmd.guild.level = 1;
			cmd.guild.member_count = 1;
			cmd.guild.idowner = player.record.id;
			guild.members.Add(Member(player, 1));
			guilds[cmd.guild.id] = guild;
			cmd.members.Add(guild.members[0]);
			return 1;
		case COMMAND.QUIT:
			guild.members.Remove(me);
			guild.guild.member_count--;
			player.idguild = 0;
			cmd.members.Add(me);
			Broadcast(guild, player, (uint)COMMAND.KICK, cmd, 0);
			return 1;
		case COMMAND.DISMISS:
			guilds.Remove(guild.guild.id);
			foreach (center.GuildMember m in guild.members)
				FindPlayer(m.iduser).idguild = 0;
			Broadcast(guild, player, command, cmd, 0);
			return 1;
		case COMMAND.REQUEST:
			// A guild that approves by itself takes the player at once (request_time 0: the client asks for its info).
			center.GuildMember asking = Member(player, 3);
			asking.request_time = guild.guild.auto_approve ? 0 : now;
			cmd.guild = (center.Guild)model.DeepClone(guild.guild);
			cmd.guild.request_time = asking.request_time;
			if (!guild.guild.auto_approve)
			{
				guild.requests.Add(asking);
				return 1;
			}
			guild.members.Add(asking);
			guild.guild.member_count++;
			player.idguild = guild.guild.id;
			cmd.members.Add(asking);
			Broadcast(guild, player, (uint)COMMAND.REQUEST_AGREE, cmd, 0);
			return 1;
		case COMMAND.REQUEST_CANCEL:
			guild.requests.RemoveAll(m => m.iduser == player.record.id);
			cmd.guild = guild.guild;
			return 1;
		case COMMAND.REQUEST_AGREE:
			guild.requests.Remove(other);
			guild.members.Add(other);
			guild.guild.member_count++;
			FindPlayer(about).idguild = guild.guild.id;
			cmd.members[0] = other;
			Broadcast(guild, player, command, cmd, about);
			return 1;
		case COMMAND.REQUEST_REFUSE:
			guild.requests.Remove(other);
			cmd.members[0] = other;
			return 1;
		case COMMAND.KICK:
			guild.members.Remove(other);
			guild.guild.member_count--;
			FindPlayer(about).idguild = 0;
			cmd.members[0] = other;
			Broadcast(guild, player, command, cmd, about);
			Tell(FindPlayer(about), 0x1B5, new SCGuildQuit_0x1B5());
			return 1;
		case COMMAND.PROMOTE:
			// One chief: the chief who makes another chief steps down to deputy (2), as the client does.
			if (cmd.members[0].class_type == 1)
			{
				me.class_type = 2;
				guild.guild.idowner = about;
			}
			other.class_type = cmd.members[0].class_type;
			cmd.members[0] = other;
			Broadcast(guild, player, command, cmd, 0);
			return 1;
		case COMMAND.NAME:
		case COMMAND.BADGE:
		case COMMAND.DESC:
		case COMMAND.NOTICE:
		case COMMAND.TAG:
		case COMMAND.CONDITION:
			if (command == (uint)COMMAND.NAME)
				guild.guild.name = cmd.guild.name;
			else if (command == (uint)COMMAND.BADGE)
			{
				guild.guild.badge = cmd.guild.badge;
				guild.guild.badge_frame = cmd.guild.badge_frame;
			}
			else if (command == (uint)COMMAND.DESC)
				guild.guild.desc = cmd.guild.desc;
			else if (command == (uint)COMMAND.NOTICE)
				guild.guild.notice = cmd.guild.notice;
			else if (command == (uint)COMMAND.TAG)
				guild.guild.tag = cmd.guild.tag;
			else
			{
				guild.guild.require_level = cmd.guild.require_level;
				guild.guild.auto_approve = cmd.guild.auto_approve;
			}
			cmd.guild = guild.guild;
			Broadcast(guild, player, command, cmd, 0);
			return 1;
		case COMMAND.MESSAGE:
			center.GuildMessage msg = cmd.msgs[0];
			msg.id = (uint)guild.msgs.Count + 1;
			msg.iduser = player.record.id;
			msg.name = player.record.name;
			msg.idcard_show = me.idcard_show;
			msg.class_type = me.class_type;
			msg.time = now;
			guild.msgs.Add(msg);
			Broadcast(guild, player, command, cmd, 0);
			return 1;
		case COMMAND.SIGN:
		case COMMAND.DONATE:
		case COMMAND.BUILD:
		case COMMAND.MATERIAL:
			// The time of the day's sign or donation, each giving what the screen shows (GuildMain_ctrl.InitDonate, no
			// tech learnt): the guild 100 research points and 500 exp, the member as much contribution as the points; the
			// cost (paid above) sent back.
			if (command == (uint)COMMAND.SIGN)
				me.sign_time = now;
			else if (command == (uint)COMMAND.DONATE)
				me.donate_time = now;
			if (command == (uint)COMMAND.SIGN || command == (uint)COMMAND.DONATE)
			{
				guild.guild.research_point += cmd.bonus_tech_point = cmd.bonus_contribution = 100;
				guild.guild.exp += 500;
				me.total_contribution += 100;
				Gain(player, 64, 6, 100);
			}
			cmd.guild = guild.guild;
			cmd.members.Add(me);
			Broadcast(guild, player, command, cmd, 0);
			return 1;
		case COMMAND.MEMBER_LIST:
			cmd.members.AddRange(guild.members);
			return 1;
		case COMMAND.REQUEST_LIST:
			cmd.requests.AddRange(guild.requests);
			cmd.request_time = now;
			return 1;
		case COMMAND.MESSAGE_LIST:
			// The 20 before the oldest the client holds.
			uint oldest = cmd.msgs[0].id;
			cmd.msgs.Clear();
			foreach (center.GuildMessage m in guild.msgs)
				if (m.id < oldest && m.id + 20 >= oldest)
					cmd.msgs.Add(m);
			return 1;
		case COMMAND.TECH_RESEARCH:
			// The level asked for, paid with the guild's research points the request names.
			guild.techs.RemoveAll(t => t.id == cmd.techs[0].id);
			guild.techs.Add(cmd.techs[0]);
			guild.guild.research_point -= cmd.consume_param1;
			Broadcast(guild, player, command, cmd, 0);
			return 1;
		case COMMAND.TECH_LIST:
			cmd.techs.AddRange(guild.techs);
			return 1;
		case COMMAND.PRACTICE_LIST:
			cmd.practices.AddRange(guild.practices);
			return 1;
		}
		// The rest (a tech learnt, a practice started, stopped or finished, a shop buy) as the request says.
		return 1;
	}

	partial void AddSocialAnswers()
	{
		// The world's calls: mail ACCOUNT TITLE CONTENT TYPE PARAM0 PARAM1, a system mail with an attachment (a
		// treasure) waiting for the player; guild ACCOUNT NAME, a guild the player founded that takes whoever
		// asks; chat NAME TEXT, a line the account's player said in the chat, which each player hears when
		// it gets its data; friendrequest ACCOUNT OTHER, the other account's player has asked the player to be
		// friends.
		player_calls["mail"] = (accname, args) => GiveMail(players[accname].record.id, args[0], args[1], new Treasure { type = uint.Parse(args[2]), param0 = int.Parse(args[3]), param1 = int.Parse(args[4]) });
		player_calls["guild"] = (accname, args) =>
		{
			lock (guilds)
				GuildCommand(players[accname], (uint)COMMAND.CREATE, new center.GuildCommand { guild = new center.Guild { name = args[0], badge = 1, badge_frame = 1, tag = 1, auto_approve = true } });
		};
		player_calls["friendrequest"] = (accname, args) =>
		{
			Player player = players[accname], other = players[args[0]];
			lock (guilds)
			{
				player.buddys[other.record.id] = 4;
				other.buddys[player.record.id] = 3;
			}
		};
		server_calls["chat"] = args =>
		{
			Player p = players[args[0]];
			said.Add(new SCChat_0x20 { channel = 3, content = args[1], sender = p.record.name, sender_id = p.record.id, sender_cardid = FindCard(p, p.record.idcard_show).idcard_template });
		};

		// The player's friends and friend requests come with the player; the lines said reach it after them (0x20).
		Answerer info;
		answers.TryGetValue(0x100, out info);
		answers[0x100] = (request, reply, session) =>
		{
			reply = info != null ? info(request, reply, session) : reply;
			if (session.player == null)
				return reply;
			lock (guilds)
				((SCPlayerInfo_0x100)reply).buddys.AddRange(Buddies(session.player).buddys);
			// After the player's data, as the other pushes: one before it would let those go out first too.
			AfterReply(session, () =>
			{
				foreach (SCChat_0x20 line in said)
					Tell(session.player, 0x20, line);
			});
			return reply;
		};

		// Friends: a request marks both players (3 asked, 4 asked by the other) and tells the other (push 0x34);
		// accepting one makes both friends; removing takes the other off both lists and tells the other (0x108).
		answers[0x106] = (request, reply, session) =>
		{
			SCBuddyRequest_0x106 answer = (SCBuddyRequest_0x106)reply;
			Player player = session.player;
			Player other = FindPlayer(answer.idbuddy);
			if (other == null)
			{
				answer.result = 2;
				return reply;
			}
			lock (guilds)
			{
				if (!player.buddys.ContainsKey(answer.idbuddy) || player.buddys[answer.idbuddy] != 6)
				{
					player.buddys[answer.idbuddy] = 3;
					other.buddys[player.record.id] = 4;
				}
				answer.buddy = Buddy(player, answer.idbuddy);
				SCPlayerBuddy_0x34 push = new SCPlayerBuddy_0x34();
				push.buddys.Add(Buddy(other, player.record.id));
				Tell(other, 0x34, push);
			}
			return reply;
		};
		answers[0x107] = (request, reply, session) =>
		{
			SCBuddyAccept_0x107 answer = (SCBuddyAccept_0x107)reply;
			Player player = session.player;
			Player other = FindPlayer(answer.idbuddy);
			lock (guilds)
			{
				if (other == null || !player.buddys.ContainsKey(answer.idbuddy))
				{
					answer.result = 2;
					return reply;
				}
				player.buddys[answer.idbuddy] = 6;
				other.buddys[player.record.id] = 6;
				answer.buddy = Buddy(player, answer.idbuddy);
				SCPlayerBuddy_0x34 push = new SCPlayerBuddy_0x34();
				push.buddys.Add(Buddy(other, player.record.id));
				Tell(other, 0x34, push);
			}
			return reply;
		};
		answers[0x108] = (request, reply, session) =>
		{
			SCBuddyRemove_0x108 answer = (SCBuddyRemove_0x108)reply;
			Player other = FindPlayer(answer.idbuddy);
			lock (guilds)
			{
				session.player.buddys.Remove(answer.idbuddy);
				if (other != null && other.buddys.Remove(session.player.record.id))
					Tell(other, 0x108, new SCBuddyRemove_0x108 { result = 1, idbuddy = session.player.record.id });
			}
			return reply;
		};
		answers[0x10A] = (request, reply, session) =>
		{
			session.player.record.idcard_help = ((SCBuddyCard_0x10A)reply).idcard;
			return reply;
		};
		answers[0x11B] = (request, reply, session) =>
		{
			session.player.record.idcard_show = ((SCShowCard_0x11B)reply).idcard;
			return reply;
		};
		answers[0x16A] = (request, reply, session) =>
		{
			lock (guilds)
				((SCBuddyEnter_0x16A)reply).buddys.AddRange(Buddies(session.player).buddys);
			return reply;
		};
		// 0x113 has no reply of its own: the friends come again as a push (0x34).
		answers[0x113] = (request, reply, session) =>
		{
			lock (guilds)
				Tell(session.player, 0x34, Buddies(session.player));
			return null;
		};

		// Chat: a line goes to every other player connected, with the sender's name and shown card; not back to
		// the sender, whose client shows its own line at once.
		answers[0x20] = (request, reply, session) =>
		{
			SCChat_0x20 chat = (SCChat_0x20)reply;
			Player player = session.player;
			chat.sender = player.record.name;
			chat.sender_id = player.record.id;
			chat.sender_cardid = FindCard(player, player.record.idcard_show).idcard_template;
			List<Player> all;
			lock (players)
				all = new List<Player>(players.Values);
			foreach (Player p in all)
				if (p != player)
					Tell(p, 0x20, chat);
			return null;
		};

		// Guild: the player's guild (the command of info), else the guilds it may join; the commands as above.
		answers[0x1B1] = (request, reply, session) =>
		{
			SCGuildInfo_0x1B1 answer = (SCGuildInfo_0x1B1)reply;
			center.GuildCommand guild;
			lock (guilds)
			{
				if (guilds.TryGetValue(session.player.idguild, out guild))
				{
					guild.time = guild.request_time = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
					answer.cmd_msg = Pack(guild);
				}
				else
					answer.guild_list = Pack(GuildList(session.player, string.Empty));
			}
			return reply;
		};
		answers[0x1B0] = (request, reply, session) =>
		{
			lock (guilds)
				((SCGuildList_0x1B0)reply).data = Pack(GuildList(session.player, ((CSGuildList_0x1B0)request).find_name));
			return reply;
		};
		answers[0x1B2] = (request, reply, session) =>
		{
			SCGuildCommand_0x1B2 answer = (SCGuildCommand_0x1B2)reply;
			center.GuildCommand cmd = (center.GuildCommand)model.Deserialize(new MemoryStream(answer.cmd_msg ?? new byte[0]), null, typeof(center.GuildCommand));
			lock (guilds)
				answer.result = GuildCommand(session.player, answer.command, cmd);
			answer.cmd_msg = Pack(cmd);
			// A guild shop buy gives the goods of the shop's row.
			if (answer.result == 1 && answer.command == (uint)COMMAND.SHOP)
			{
				Database._shop_item item = (Database._shop_item)ShippedRows("shop_item")[cmd.shop_item_id];
				answer.bonus = new Treasure { type = item.type, param0 = item.param0, param1 = item.param1 };
			}
			return reply;
		};

		// Mail: the mails since the client's last look (all the first time) with their attachments; reading,
		// deleting, and taking the attachments (the player's records gain them, the reply carries them, the client adds
		// them), each with the count of unread mails.
		answers[0x130] = (request, reply, session) =>
		{
			SCMailEnter_0x130 answer = (SCMailEnter_0x130)reply;
			uint since = answer.time;
			answer.time = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
			lock (guilds)
			{
				foreach (db_character_mail m in session.player.mails)
				{
					if (m.timestamp < since)
						continue;
					answer.mails.Add(m);
					answer.attachments.AddRange(session.player.attachments.FindAll(a => a.idmail == m.idmail));
				}
			}
			return reply;
		};
		answers[0x131] = (request, reply, session) =>
		{
			lock (guilds)
				session.player.mails.FindAll(m => m.idmail == ((SCMailRead_0x131)reply).idmail).ForEach(m => m.read = true);
			return reply;
		};
		answers[0x132] = (request, reply, session) =>
		{
			SCMailDelete_0x132 answer = (SCMailDelete_0x132)reply;
			lock (guilds)
			{
				session.player.mails.RemoveAll(m => answer.idmails.Contains(m.idmail));
				session.player.attachments.RemoveAll(a => answer.idmails.Contains(a.idmail));
				answer.count = Unread(session.player);
			}
			return reply;
		};
		answers[0x133] = (request, reply, session) =>
		{
			SCMailAttachmentsGet_0x133 answer = (SCMailAttachmentsGet_0x133)reply;
			Treasures bonuses = new Treasures();
			lock (guilds)
			{
				foreach (db_character_mail m in session.player.mails)
				{
					if (!answer.idmails.Contains(m.idmail) || m.taken)
						continue;
					m.taken = m.read = true;
					foreach (db_character_mail_attachment a in session.player.attachments.FindAll(a => a.idmail == m.idmail))
					{
						bonuses.bonuses.Add(new Treasure { type = a.idtreasure_type, param0 = a.param0, param1 = a.param1 });
						Gain(session.player, a.idtreasure_type, a.param0, a.param1);
					}
				}
				answer.count = Unread(session.player);
			}
			if (bonuses.bonuses.Count > 0)
				answer.bonuses = bonuses;
			return reply;
		};
	}
}
