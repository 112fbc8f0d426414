// Stands in for the sign-in service (HTTP on 127.0.0.1) that the client's editor path calls: server list, notices, login_editor.php, the start URL with game_data, and the files the client downloads (db_template1.bytes).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Web;

public class SignInServer
{
	// One channel holding one server; the server's domain leads back here, its path naming the server chosen.
	public const int channel_id = 1;
	public const int server_id = 1;

	class Account
	{
		public ulong userid;
		public string username;
		public uint created_time;
		public bool started;
	}

	// Files a test has the cdn serve (by path, e.g. "AndroidAssets/ui/x.unity3d"), before the data folder's.
	public readonly Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();

	readonly HttpListener listener = new HttpListener();
	readonly List<Dictionary<string, object>> notices = new List<Dictionary<string, object>>();
	readonly Dictionary<string, Account> accounts = new Dictionary<string, Account>();
	readonly Random random = new Random();
	// A day back: the client compares it with its local clock.
	readonly uint open_time = Now() - 86400;
	readonly int port;
	readonly int game_port;
	readonly string data_dir;
	// The report service's folder (REPORTS_DIR, else run/reports), where the game server stand-in writes the reports
	// of the battles it decides.
	public string reports = Environment.GetEnvironmentVariable("REPORTS_DIR") ?? "run/reports";

	public SignInServer(int port, int game_port, string data_dir)
	{
		this.port = port;
		this.game_port = game_port;
		this.data_dir = data_dir;
		listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
		AddNotice("127.0.0.1:" + game_port, "Channel " + channel_id + ", server " + server_id + ".");
	}

	// A notice the list gives from now on (the channel's first is the game server's address).
	public void AddNotice(string title, string content)
	{
		lock (notices)
		{
			notices.Add(new Dictionary<string, object>
			{
				{ "id", notices.Count + 1 }, { "version", 1 }, { "title", title }, { "content", content },
				{ "timestamp", open_time + (uint)notices.Count }, { "tag", "new" }, { "tex_name", "" }, { "tex_url", "" }
			});
		}
	}

	static uint Now()
	{
		return (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
	}

	string Host
	{
		get { return "127.0.0.1:" + port; }
	}

	public void Start()
	{
		listener.Start();
		new Thread(Serve) { IsBackground = true }.Start();
	}

	public void Stop()
	{
		listener.Close();
	}

	void Serve()
	{
		while (true)
		{
			HttpListenerContext ctx;
			try
			{
				ctx = listener.GetContext();
			}
			catch (Exception)
			{
				return;
			}
			try
			{
				Answer(ctx);
			}
			catch (Exception e)
			{
				Console.WriteLine("[signin] " + ctx.Request.Url.AbsolutePath + ": " + e.Message);
				ctx.Response.StatusCode = 500;
			}
			ctx.Response.Close();
		}
	}

	void Answer(HttpListenerContext ctx)
	{
		HttpListenerRequest req = ctx.Request;
		NameValueCollection fields = HttpUtility.ParseQueryString(req.Url.Query);
		if (req.HasEntityBody)
			fields.Add(HttpUtility.ParseQueryString(new StreamReader(req.InputStream).ReadToEnd()));
		// "/s<id>/..." is the path under a server's domain.
		string path = req.Url.AbsolutePath;
		int sid = 0;
		int slash = path.IndexOf('/', 1);
		if (path.StartsWith("/s") && slash > 2 && int.TryParse(path.Substring(2, slash - 2), out sid))
			path = path.Substring(slash);

		object answer;
		if (path == "/api/servers")
			answer = Servers();
		else if (path == "/api/notices")
			answer = Notices();
		else if (path == "/api/assetmd5")
			answer = Cdns();
		else if (path == "/kpsg-qiantai/login_editor.php")
			answer = Login(fields);
		else if (path == "/kpsg-qiantai/start.php")
			answer = StartGame(fields, sid, req.RemoteEndPoint.Address.ToString());
		else if (path == "/report")
		{
			// A battle's report (RootUI.BattleView, under the server's domain), as the game server wrote it; an unknown one is blank.
			string file = Path.Combine(reports, Path.GetFileName(fields["idreport"] ?? ""));
			byte[] report = File.Exists(file) ? File.ReadAllBytes(file) : new byte[0];
			Console.WriteLine("[signin] " + req.HttpMethod + " " + path + " idreport=" + fields["idreport"] + " -> " + report.Length + " bytes");
			ctx.Response.OutputStream.Write(report, 0, report.Length);
			return;
		}
		else
		{
			SendFile(ctx, path);
			return;
		}
		string text = JsonSerializer.Serialize(answer);
		Console.WriteLine("[signin] " + req.HttpMethod + " " + req.Url.PathAndQuery + " -> " + text);
		byte[] bytes = Encoding.UTF8.GetBytes(text);
		ctx.Response.ContentType = "application/json";
		ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
	}

	// The files of the cdn (this server's root, no cdn path): those in the data folder (db_template1.bytes); the
	// asset lists (hashes, dependencies) list nothing, as no art ships; any other asset is blank (the art is not in
	// the repository).
	void SendFile(HttpListenerContext ctx, string path)
	{
		string name = Path.GetFileName(path);
		string file = Path.Combine(data_dir, name);
		byte[] bytes;
		lock (files) files.TryGetValue(path.TrimStart('/'), out bytes);
		if (bytes == null && File.Exists(file))
			bytes = File.ReadAllBytes(file);
		else if (bytes == null && (name == "asset_md5.unity3d" || name == "asset_dep.unity3d"))
			bytes = Encoding.UTF8.GetBytes("{}");
		else if (bytes == null)
			bytes = new byte[0];
		Console.WriteLine("[signin] " + ctx.Request.HttpMethod + " " + path + " -> " + (bytes.Length > 0 ? bytes.Length + " bytes" : "blank"));
		ctx.Response.ContentType = "application/octet-stream";
		ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
	}

	List<object> Servers()
	{
		return new List<object>
		{
			new Dictionary<string, object>
			{
				{ "id", server_id }, { "server_id", server_id }, { "name", "127.0.0.1:" + game_port },
				{ "domain", Host + "/s" + server_id }, { "open_time", open_time }
			}
		};
	}

	Dictionary<string, object> Notices()
	{
		Dictionary<string, object> items = new Dictionary<string, object>();
		lock (notices)
		{
			foreach (Dictionary<string, object> item in notices)
				items[item["id"].ToString()] = item;
		}
		return new Dictionary<string, object> { { "slides", new Dictionary<string, object>() }, { "items", items } };
	}

	Dictionary<string, object> Cdns()
	{
		return new Dictionary<string, object> { { "cdn_path", "" }, { "cdns", "http://" + Host + "/" } };
	}

	// The editor's login: any password; the account is made the first time its name is seen.
	Dictionary<string, object> Login(NameValueCollection fields)
	{
		string username = fields["username"] ?? string.Empty;
		if (username.Length == 0)
			return new Dictionary<string, object> { { "result", "no username" } };
		lock (accounts)
		{
			if (!accounts.ContainsKey(username))
				accounts[username] = new Account { userid = 10000 + (ulong)accounts.Count + 1, username = username, created_time = Now() };
		}
		return new Dictionary<string, object>
		{
			{ "result", "ok" },
			{ "url", "http://" + Host + "/kpsg-qiantai/start.php?username=" + HttpUtility.UrlEncode(username) }
		};
	}

	// The start URL under the chosen server's domain: game_data for LoginUI.InitGame and the login to the game server.
	Dictionary<string, object> StartGame(NameValueCollection fields, int sid, string ip)
	{
		Account account;
		lock (accounts)
		{
			accounts.TryGetValue(fields["username"] ?? string.Empty, out account);
		}
		if (account == null || sid != server_id)
			return new Dictionary<string, object> { { "result", "error" } };

		uint timestamp = Now();
		uint randomnum = (uint)random.Next();
		string hash = Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(account.userid + ":" + timestamp + ":" + randomnum))).ToLower();
		Dictionary<string, object> game_data = new Dictionary<string, object>
		{
			{ "domain", Host + "/s" + sid },
			{ "cdn_path", "" },
			{ "cdns", "http://" + Host + "/" },
			{ "hosts", "127.0.0.1:" + game_port },
			{ "userid", account.userid },
			{ "username", account.username },
			{ "channel_id", channel_id },
			{ "server_id", server_id },
			{ "server_name", "127.0.0.1:" + game_port },
			{ "from_server_id", server_id },
			{ "timestamp", timestamp },
			{ "randomnum", randomnum },
			{ "data", hash },
			{ "login_type", "pc" },
			{ "source", "pc" },
			{ "created_time", account.created_time },
			{ "ip", ip },
			// Charging is open: the client's charge buttons send their orders, which the game server answers unpaid.
			{ "close_charge", 0 }
		};
		if (!account.started)
			game_data["new_user"] = 1;
		account.started = true;
		return new Dictionary<string, object> { { "result", "ok" }, { "game_data", game_data } };
	}

	static int Setting(string[] args, int index, string name, int value)
	{
		string s = args.Length > index ? args[index] : Environment.GetEnvironmentVariable(name);
		return string.IsNullOrEmpty(s) ? value : int.Parse(s);
	}

	// Args (or env): SIGNIN_PORT (8686), GAME_PORT (2000, the game server named in game_data), SIGNIN_DATA (004_game/data).
	static void Main(string[] args)
	{
		string data = args.Length > 2 ? args[2] : Environment.GetEnvironmentVariable("SIGNIN_DATA") ?? "004_game/data";
		SignInServer server = new SignInServer(Setting(args, 0, "SIGNIN_PORT", 8686), Setting(args, 1, "GAME_PORT", 2000), data);
		server.Start();
		Console.WriteLine("[signin] listening on http://" + server.Host + "/, data from " + Path.GetFullPath(data));
		Thread.Sleep(Timeout.Infinite);
	}
}
