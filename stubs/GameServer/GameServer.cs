// Stands in for the game server (TCP on 127.0.0.1) that the client logs in to: reads its frames, answers each request with the reply of its op, and keeps the players it created at login.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using game.net.data.CtoS;
using game.net.data.GtoC;
using game.net.data.StoC;
using ProtoBuf;

public partial class GameServer
{
	// Store orders (charge, month card, life card, purchase): no store pays here, so they are answered unpaid
	// (only a test may take an op out to have it answered paid).
	public readonly HashSet<ushort> unpaid = new HashSet<ushort> { 0x14A, 0x14C, 0x152, 0x157 };
	// A failure result the login (0xF002) is answered with instead of the player's own (only a test sets one, e.g.
	// 4: the account is closed).
	public uint refuse_login;

	// A new player's starting card: template 1, the card the shipped tables hold (004_game/data).
	const uint starting_card_template = 1;
	// A new player's card storage (db_character.card_max): the client draws only while there is room.
	const uint starting_card_max = 100;
	// A new player's systems: the tables' default one, the main screen (system 1, "main").
	const uint main_system = 1;
	// A rename's price in gold (SysOptionImprove_Ctrl.ChangeNameOK checks for it).
	const int rename_gold = 300;

	// A player: what SCPlayerInfo sends (the record, the cards, the systems), and the index of the last message sent to it.
	partial class Player
	{
		public db_character record;
		public List<db_character_card> cards = new List<db_character_card>();
		public List<db_character_system> systems = new List<db_character_system>();
		public uint index;
	}

	partial class Session
	{
		public TcpClient client;
		public Stream stream;
		public string accname = string.Empty;
		public ulong userid;
		public Player player;
	}

	readonly PBSerializer1 model = new PBSerializer1();
	readonly Dictionary<ushort, Type> requests = new Dictionary<ushort, Type>();
	readonly Dictionary<ushort, Type> replies = new Dictionary<ushort, Type>();
	// The players, by account name, and the connections open.
	readonly Dictionary<string, Player> players = new Dictionary<string, Player>();
	readonly List<Session> sessions = new List<Session>();
	readonly TcpListener listener;

	// The answers of a job's requests, by op: each fills the reply of the general rule from the request and the
	// player's records (or gives another reply, or null for none); one file a group of jobs adds its own.
	delegate object Answerer(object request, object reply, Session session);
	readonly Dictionary<ushort, Answerer> answers = new Dictionary<ushort, Answerer>();
	partial void AddPlayAnswers();
	partial void AddStoryAnswers();
	partial void AddVersusAnswers();
	partial void AddCardAnswers();
	partial void AddSocialAnswers();
	partial void AddShopAnswers();
	partial void AddAccountAnswers();

	// The world a run starts from (the world file, README "The world"): a line is `CALL ACCOUNT ARGS...`, a call on
	// the player of the account (ACCOUNT a user name, or * for each player the server makes), run when that player is
	// made (at once if it is already) and before its data is first sent; or `CALL ARGS...`, a call on the server's
	// own state, run when the file is read. One file a group of jobs adds its calls.
	delegate void WorldCall(string accname, string[] args);
	readonly Dictionary<string, WorldCall> player_calls = new Dictionary<string, WorldCall>();
	readonly Dictionary<string, Action<string[]>> server_calls = new Dictionary<string, Action<string[]>>();
	// The player lines waiting for their player, in the file's order (the lines for each player first).
	readonly List<string[]> world = new List<string[]>();

	public GameServer(int port)
	{
		listener = new TcpListener(IPAddress.Loopback, port);
		AddPlayAnswers();
		AddStoryAnswers();
		AddVersusAnswers();
		AddCardAnswers();
		AddSocialAnswers();
		AddShopAnswers();
		AddAccountAnswers();
		// account NAME ID PLAYER: another account, its player made already (a friend, an opponent): its user name,
		// the player's id and name.
		server_calls["account"] = args => MakePlayer(args[0], ulong.Parse(args[1]), args[2]);
		// record ACCOUNT FIELD VALUE: a starting value of the player's record (db_character: level, exp, money, gold, ap, ...).
		player_calls["record"] = (accname, args) =>
		{
			MemberInfo field = Members(typeof(db_character)).Find(m => m.Name == args[0]);
			Set(field, players[accname].record, Convert.ChangeType(args[1], TypeOf(field)));
		};
		// A message's op is the number its class name ends with: CSXxx_0xNNN asks, SCXxx_0xNNN / GCXxx_0xNNN answers.
		Regex name = new Regex(@"^(CS|SC|GC)\w*_0[xX]([0-9A-Fa-f]+)$");
		foreach (Assembly a in new Assembly[] { typeof(db_character).Assembly, typeof(PBSerializer1).Assembly })
		{
			foreach (Type t in a.GetTypes())
			{
				Match m = name.Match(t.Name);
				if (!m.Success || !t.IsClass || t.Namespace == null || !t.Namespace.StartsWith("game.net.data"))
					continue;
				ushort op = Convert.ToUInt16(m.Groups[2].Value, 16);
				Dictionary<ushort, Type> table = m.Groups[1].Value == "CS" ? requests : replies;
				if (!table.ContainsKey(op))
					table[op] = t;
			}
		}
	}

	public int Port
	{
		get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
	}

	public void Start()
	{
		listener.Start();
		new Thread(Accept) { IsBackground = true }.Start();
	}

	public void Stop()
	{
		listener.Stop();
	}

	void Accept()
	{
		while (true)
		{
			TcpClient client;
			try
			{
				client = listener.AcceptTcpClient();
			}
			catch (Exception)
			{
				return;
			}
			new Thread(() => Serve(client)) { IsBackground = true }.Start();
		}
	}

	static bool Read(Stream stream, byte[] buffer)
	{
		int got = 0;
		while (got < buffer.Length)
		{
			int n = stream.Read(buffer, got, buffer.Length - got);
			if (n <= 0)
				return false;
			got += n;
		}
		return true;
	}

	// The client's frame: size (low 24 bits, the top bits say which encryption), op, index, then the body.
	void Serve(TcpClient client)
	{
		Session session = new Session();
		NetworkStream stream = client.GetStream();
		session.client = client;
		session.stream = stream;
		lock (sessions) sessions.Add(session);
		byte[] head = new byte[10];
		try
		{
			while (Read(stream, head))
			{
				uint size = BitConverter.ToUInt32(head, 0);
				ushort op = BitConverter.ToUInt16(head, 4);
				byte[] body = new byte[size & 0xFFFFFF];
				if (!Read(stream, body))
					break;
				if ((size & 0x40000000) != 0)
					TCPEncryption.Decrypt(body, string.Empty);
				else if ((size & 0x80000000) != 0)
					TCPEncryption2.Decrypt(body, string.Empty);
				Type type;
				if (!requests.TryGetValue(op, out type))
				{
					Console.WriteLine("[game] <- 0x" + op.ToString("X") + " (no request class)");
					continue;
				}
				try
				{
					object request = model.Deserialize(new MemoryStream(body), null, type);
					Console.WriteLine("[game] <- 0x" + op.ToString("X") + " " + type.Name + (op == 0xF002 ? " " + ((CSUserLogin_0xF002)request).accname : string.Empty));
					object reply = Answer(op, request, session);
					if (reply != null)
						lock (session) Send(stream, op, reply, session);
				}
				catch (Exception e) when (!(e is IOException))
				{
					Console.WriteLine("[game] 0x" + op.ToString("X") + " " + type.Name + ": " + e.Message);
				}
			}
		}
		catch (Exception e)
		{
			Console.WriteLine("[game] " + e.Message);
		}
		if (session.accname.Length > 0)
			Console.WriteLine("[game] closed " + session.accname);
		lock (sessions) sessions.Remove(session);
		client.Close();
	}

	// The record the server keeps for an account (null if it has no player yet).
	public db_character Record(string accname)
	{
		lock (players)
		{
			Player player;
			return players.TryGetValue(accname, out player) ? player.record : null;
		}
	}

	// Sends a push to the account's connections (what a test has the server send unasked).
	public void PushTo(string accname, ushort op, object message)
	{
		foreach (Session s in Sessions(accname))
			Push(s, op, message);
	}

	// Drops the account's connections, as a network failure does.
	public void Drop(string accname)
	{
		foreach (Session s in Sessions(accname))
			s.client.Client.Shutdown(SocketShutdown.Both);
	}

	List<Session> Sessions(string accname)
	{
		lock (sessions) return sessions.FindAll(s => s.accname == accname);
	}

	// A message the server sends unasked (a push), on the session's connection.
	void Push(Session session, ushort op, object message)
	{
		// A player not connected (being made, another account) hears nothing: its data carries it at its login.
		if (session == null)
			return;
		lock (session)
		{
			FillRequired(message, 0);
			Send(session.stream, op, message, session);
		}
	}

	void Send(Stream stream, ushort op, object reply, Session session)
	{
		MemoryStream body = new MemoryStream();
		model.Serialize(body, reply);
		// The login reply starts the client's count of server messages again.
		if (op == 0xF002 && session.player != null)
			session.player.index = 0;
		uint index = op == 0xF002 || session.player == null ? 0 : ++session.player.index;
		MemoryStream frame = new MemoryStream();
		BinaryWriter writer = new BinaryWriter(frame);
		writer.Write((uint)body.Length);
		writer.Write(op);
		writer.Write(index);
		writer.Write(body.ToArray());
		stream.Write(frame.ToArray(), 0, (int)frame.Length);
		MemberInfo result = Members(reply.GetType()).Find(m => m.Name == "result");
		Console.WriteLine("[game] -> 0x" + op.ToString("X") + " " + reply.GetType().Name + (result != null ? " result=" + Get(result, reply) : string.Empty));
	}

	// The reply class of the op: result success (0 for the login ops, 1 for the game's), the fields the request
	// also has copied from it; then the cases where the reply needs the player's records.
	object Answer(ushort op, object request, Session session)
	{
		Type type;
		Answerer job;
		if (!replies.TryGetValue(op, out type))
		{
			// A request with no reply of its own: its job's answer (a push, or nothing) is all.
			if (answers.TryGetValue(op, out job))
				return job(request, null, session);
			Console.WriteLine("[game]    (no reply class for 0x" + op.ToString("X") + ")");
			return null;
		}
		object reply = Activator.CreateInstance(type);
		Copy(request, reply);
		SetResult(reply, op >= 0xF000 || unpaid.Contains(op) ? 0 : 1);

		uint now = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
		if (op == 0xF002)
		{
			CSUserLogin_0xF002 login = (CSUserLogin_0xF002)request;
			session.accname = login.accname;
			session.userid = login.userid;
			lock (players)
			{
				players.TryGetValue(login.accname, out session.player);
			}
			// 1: no character yet, the client asks to create one.
			((GCUserLogin_0xF002)reply).result = refuse_login != 0 ? refuse_login : session.player != null ? 0u : 1u;
		}
		else if (op == 0xF004)
		{
			CSPlayerCreate_0xF004 create = (CSPlayerCreate_0xF004)request;
			lock (players)
			{
				if (session.player != null || players.ContainsKey(session.accname))
				{
					// 3: have created
					((GCPlayerCreate_0xF004)reply).result = 3;
				}
				else
				{
					session.player = MakePlayer(session.accname, session.userid, create.name ?? string.Empty);
				}
			}
		}
		else if (op == 0xF006)
		{
			CSPlayerAutoReconnect_0xF006 reconnect = (CSPlayerAutoReconnect_0xF006)request;
			lock (players)
			{
				foreach (KeyValuePair<string, Player> p in players)
				{
					if (p.Value.record.id == reconnect.userid)
					{
						session.accname = p.Key;
						session.userid = reconnect.userid;
						session.player = p.Value;
					}
				}
			}
			GCPlayerAutoReconnect_0xF006 answer = (GCPlayerAutoReconnect_0xF006)reply;
			if (session.player == null)
			{
				// Not 0: the client goes back to the login.
				answer.result = 1;
			}
			else
			{
				answer.server_msg_index = session.player.index + 1;
			}
		}
		else if (op == 0xF012)
		{
			// The name offered is the account's own.
			((GCCreateRandomNickname_0xF012)reply).nick_male.Add(session.accname);
			((GCCreateRandomNickname_0xF012)reply).nick_female.Add(session.accname);
		}
		else if (op == 0x100)
		{
			if (session.player != null)
			{
				((SCPlayerInfo_0x100)reply).playerInfo = session.player.record;
				((SCPlayerInfo_0x100)reply).cards.AddRange(session.player.cards);
				((SCPlayerInfo_0x100)reply).systems.AddRange(session.player.systems);
				((SCPlayerInfo_0x100)reply).mail_count = Unread(session.player);
			}
		}
		else if (op == 0x215 && session.player != null)
		{
			// The name screen's naming is the first (free); a rename after it costs the gold the options screen asks.
			db_character r = session.player.record;
			if (r.name_changed && r.gold + r.gold_bind < rename_gold)
				((SCRename_0x215)reply).result = 0;
			else
			{
				if (r.name_changed)
					Gain(session.player, 1, 0, -rename_gold);
				r.name_changed = true;
				r.name = ((CSRename_0x215)request).real_name;
			}
		}
		else if (op == 0x3A && session.player != null)
		{
			// What the client asks for again (the activities' records), and the count of unread mails.
			SCPlayerReconnectInfo_0x3A answer = (SCPlayerReconnectInfo_0x3A)reply;
			if (((CSPlayerReconnectInfo_0x3A)request).need_infos.Contains("activity"))
				answer.activitys.AddRange(session.player.activitys);
			answer.mail_new_count = Unread(session.player);
		}
		else if (op == 0x3B && session.player != null)
		{
			// The day's refresh: the next is at the next day's start (UTC).
			if (now >= session.player.record.next_refresh_time)
				session.player.record.next_refresh_time = NextDay(now);
			((SCPlayerRefresh_0x3B)reply).next_refresh_time = session.player.record.next_refresh_time;
		}
		if (answers.TryGetValue(op, out job))
			reply = job(request, reply, session);
		if (reply != null)
			FillRequired(reply, 0);
		return reply;
	}

	// A new player of the account, as its create makes it, then the world's lines for it.
	Player MakePlayer(string accname, ulong id, string name)
	{
		uint now = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
		Player player = new Player { record = new db_character { id = id, name = name, level = 1, register_time = now, last_login = now, idcard_show = 1, next_refresh_time = NextDay(now),
			// It lends the card it starts with (FriendUI shows the lent card, Character.CardHelp).
			idcard_help = 1, card_max = starting_card_max } };
		player.cards.Add(new db_character_card { id = 1, idcard_template = starting_card_template, level = 1, get_time = now });
		player.systems.Add(new db_character_system { id = main_system });
		lock (players)
		{
			players[accname] = player;
			foreach (string[] words in world)
				if (words[1] == "*" || words[1] == accname)
					player_calls[words[0]](accname, words[2..]);
		}
		return player;
	}

	/// <summary>Reads the world file (see the world's fields above); a line it doesn't know stops the server.</summary>
	public void LoadWorld(string file)
	{
		List<string[]> lines = new List<string[]>();
		foreach (string text in File.ReadAllLines(file))
		{
			// Words, or "quoted words"; # starts a comment.
			List<string> words = new List<string>();
			foreach (Match m in Regex.Matches(text.Split('#')[0], "\"([^\"]*)\"|(\\S+)"))
				words.Add(m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value);
			if (words.Count == 0)
				continue;
			if (!server_calls.ContainsKey(words[0]) && (!player_calls.ContainsKey(words[0]) || words.Count < 2))
				throw new InvalidDataException(file + ": no such call: " + text);
			lines.Add(words.ToArray());
		}
		lock (players)
		{
			world.AddRange(lines.FindAll(words => !server_calls.ContainsKey(words[0]) && words[1] == "*"));
			foreach (string[] words in lines)
			{
				if (server_calls.ContainsKey(words[0]))
					server_calls[words[0]](words[1..]);
				else if (players.ContainsKey(words[1]))
					player_calls[words[0]](words[1], words[2..]);
				else if (words[1] != "*")
					world.Add(words);
			}
		}
	}

	static uint NextDay(uint now)
	{
		return now - now % 86400 + 86400;
	}

	// A message's members are properties (002's style) or plain fields (some of 003's messages).
	static List<MemberInfo> Members(Type type)
	{
		List<MemberInfo> list = new List<MemberInfo>(type.GetFields(BindingFlags.Public | BindingFlags.Instance));
		foreach (PropertyInfo p in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
			if (p.GetIndexParameters().Length == 0)
				list.Add(p);
		return list;
	}

	static Type TypeOf(MemberInfo m)
	{
		return m is PropertyInfo ? ((PropertyInfo)m).PropertyType : ((FieldInfo)m).FieldType;
	}

	static bool CanSet(MemberInfo m)
	{
		return m is PropertyInfo ? ((PropertyInfo)m).CanWrite : !((FieldInfo)m).IsInitOnly;
	}

	static object Get(MemberInfo m, object o)
	{
		return m is PropertyInfo ? ((PropertyInfo)m).GetValue(o) : ((FieldInfo)m).GetValue(o);
	}

	static void Set(MemberInfo m, object o, object value)
	{
		if (m is PropertyInfo)
			((PropertyInfo)m).SetValue(o, value);
		else
			((FieldInfo)m).SetValue(o, value);
	}

	static void Copy(object from, object to)
	{
		List<MemberInfo> source = Members(from.GetType());
		foreach (MemberInfo p in Members(to.GetType()))
		{
			MemberInfo q = source.Find(m => m.Name == p.Name);
			if (q == null || TypeOf(q) != TypeOf(p))
				continue;
			if (CanSet(p))
				Set(p, to, Get(q, from));
			else if (typeof(IList).IsAssignableFrom(TypeOf(p)) && Get(q, from) != null)
				foreach (object item in (IList)Get(q, from))
					((IList)Get(p, to)).Add(item);
		}
	}

	static void SetResult(object reply, int value)
	{
		MemberInfo p = Members(reply.GetType()).Find(m => m.Name == "result");
		if (p == null || !CanSet(p))
			return;
		Type t = TypeOf(p);
		Set(p, reply, t.IsEnum ? Enum.ToObject(t, value) : Convert.ChangeType(value, t));
	}

	// A required member the reply leaves empty gets a blank value, so that it can be written.
	static void FillRequired(object message, int depth)
	{
		if (depth > 8)
			return;
		foreach (MemberInfo p in Members(message.GetType()))
		{
			ProtoMemberAttribute member = p.GetCustomAttribute<ProtoMemberAttribute>();
			Type t = TypeOf(p);
			if (member == null || !CanSet(p) || t.IsValueType)
				continue;
			object value = Get(p, message);
			if (value == null && member.IsRequired)
			{
				value = t == typeof(string) ? string.Empty : t == typeof(byte[]) ? new byte[0] : Activator.CreateInstance(t);
				Set(p, message, value);
			}
			if (value != null && t.IsDefined(typeof(ProtoContractAttribute), false))
				FillRequired(value, depth + 1);
		}
	}

	// Args (or env): GAME_PORT (2000, the port the client's editor path tries first), then the world file, if any.
	static void Main(string[] args)
	{
		string s = args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("GAME_PORT");
		GameServer server = new GameServer(string.IsNullOrEmpty(s) ? 2000 : int.Parse(s));
		if (args.Length > 1)
			server.LoadWorld(args[1]);
		server.Start();
		Console.WriteLine("[game] listening on 127.0.0.1:" + server.Port + ", " + server.requests.Count + " requests, " + server.replies.Count + " replies known");
		Thread.Sleep(Timeout.Infinite);
	}
}
