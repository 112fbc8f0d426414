// The start: does the Unity player's part for the client with the engine stand-in (the scene's objects, then frames until Application.Quit or Ctrl-C).
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using UnityEngine;

public static class Host
{
	/// <summary>
	/// The scene the player loads: `UI Root` with its camera, the object holding RootUI (beside the scene's
	/// singletons that only their own Awake or Start makes known: the asset manager, the load screen, the music
	/// and the sound effects), and the login object holding LoginUI, AssetUI, DBLoaderUI, CheckMD5UI and the GM's
	/// DebugUI, and the object native code sends its messages to (XCodeMsgManager, which reads the back key).
	/// </summary>
	public static void MakeScene()
	{
		// The screens, which the host names (RootUI's objects) and prefabs never hold.
		Placeholders.NotInPrefabs.Add(typeof(BaseUI));
		GameObject root = new GameObject("UI Root");
		root.AddComponent<UIRoot>();
		// NGUI's root carries the panel of the screen (the map reads its clip region).
		root.AddComponent<UIPanel>();
		GameObject camera = new GameObject("Camera");
		camera.transform.parent = root.transform;
		Camera uicamera = camera.AddComponent<Camera>();
		camera.AddComponent<UICamera>();
		// The camera's touch effect, which the options screen's screenshot (for sharing) turns off and on again.
		camera.AddComponent<MouseEffect>().effect = Child<ParticleSystem>(camera, "effect");
		// The load screen lies over everything while it fades, and over the screen switched to while it is kept up a
		// moment after the switch (the login's and the message box's objects are drawn above it); it takes a touch:
		// a press waits for it. So it does while the client's own cover is up (BaseUI.EnableCover), which takes every
		// touch (it is made with the TCP client's cover, so asking for it makes none). The back key (no object) waits
		// while the load screen is up at all.
		UICamera.covered = delegate (GameObject go)
		{
			if (BaseUI.tcpCoverCtrl != null && BaseUI.GetCoverCtrl().objCover.activeSelf)
				return true;
			LoadScreen lds = BaseAsset.lds;
			if (lds == null || lds.loadscreen_ctrl == null)
				return false;
			BaseUI screen = lds.cur_ui;
			return lds.loadscreen_ctrl.IsFading() || lds.loadscreen_ctrl.IsVisible() && (go == null || screen != null
				&& screen.basectrl != null && go.transform.IsChildOf(screen.basectrl.transform));
		};

		GameObject rootui = new GameObject("Root");
		rootui.AddComponent<WebAssetsManager>();
		rootui.AddComponent<LoadScreen>();
		rootui.AddComponent<BGMHandler>();
		rootui.AddComponent<SoundEffectHandler>();
		rootui.AddComponent<RootUI>();

		GameObject login = new GameObject("Login");
		login.AddComponent<LoginUI>().uicamera = uicamera;
		login.AddComponent<AssetUI>();
		login.AddComponent<DBLoaderUI>();
		login.AddComponent<CheckMD5UI>();

		// The GM's debug button, its panel and the frame rate label, saved hidden on the login object with the
		// debug screen that a GM's login shows them for.
		DebugUI debug = login.AddComponent<DebugUI>();
		debug.panelDebug = Child<UIPanel>(login, "panelDebug");
		debug.widgetDebug = Child<UIWidget>(debug.panelDebug.gameObject, "widgetDebug");
		debug.btnDebug = Child<UIButton>(debug.widgetDebug.gameObject, "btnDebug");
		debug.lblFps = Child<UILabel>(debug.widgetDebug.gameObject, "lblFps");
		debug.panelDebug.gameObject.SetActive(false);

		// The object native code sends its messages to by name, which reads the device's back key.
		new GameObject("XCodeMsgManager").AddComponent<XCodeMsgManager>();
	}

	// An object of the scene under the parent, holding the component.
	static T Child<T>(GameObject parent, string name) where T : Component
	{
		GameObject go = new GameObject(name);
		go.transform.parent = parent.transform;
		return go.AddComponent<T>();
	}

	/// <summary>
	/// The device's settings in the working folder: game.ini (the sign-in address and channel) and the
	/// login form's fields kept in PlayerPrefs (the IP, and the user name if none is kept yet).
	/// </summary>
	public static void Settings(string signin, string user)
	{
		File.WriteAllText("game.ini", "url=http://" + signin + "\nchannel_id=1\n");
		PlayerPrefs.SetString("login_ip", signin);
		if (user != null || !PlayerPrefs.HasKey("username"))
			PlayerPrefs.SetString("username", user ?? "player");
	}

	/// <summary>
	/// What the blank prefabs a run needs hold (004_game/data/prefabs.txt), handed to the placeholder loader:
	/// `name=Component[,Component]` the components at a prefab's root, `inactive=Type.field[,...]` the objects a
	/// prefab saves inactive, `empty=Type.field[,...]` the fields it leaves empty, `framed=Type.field[,...]` the fields
	/// whose objects it keeps in an object of their own, `Type.field=N` a value it saves (a number, or the count of an
	/// array's or list's elements, or `Type.field=T1,T2,...` the types of an array's elements, or `Type.field=T` the
	/// type of a component field's own object, or `Type.field=NAME` the object a component field's component sits on, or
	/// an object field's object, a path from the component's (`../NAME` beside it), or `Type.field=Type` an object field
	/// that is the component's own object), `object/Type.field=N` a value for the object of that name only,
	/// `prefab/object=Component[,...]` an object of the prefab's own carrying those components,
	/// `Type.field.onChange=Method[,...]` the owner's methods a field's change (a toggle's) calls, in that order.
	/// </summary>
	public static void Prefabs(string file)
	{
		foreach (string line in File.ReadAllLines(file))
		{
			string[] kv = line.Split('=');
			if (kv.Length != 2 || line.StartsWith("#"))
				continue;
			string[] values = kv[1].Split(',', StringSplitOptions.TrimEntries);
			if (kv[0] == "inactive")
				Placeholders.Inactive.UnionWith(values);
			else if (kv[0] == "empty")
				Placeholders.Empty.UnionWith(values);
			else if (kv[0] == "framed")
				Placeholders.Framed.UnionWith(values);
			else if (kv[0].Contains('.'))
				Placeholders.Values[kv[0].Trim()] = kv[1].Trim();
			else
				Placeholders.PrefabComponents[kv[0].Trim()] = values;
		}
	}

	// Host [--run DIR] [--signin 127.0.0.1:PORT] [--user NAME] [--frames N] [--prefabs FILE] [PRESS ...]
	static void Main(string[] args)
	{
		string run = "run";
		string signin = "127.0.0.1:" + (Environment.GetEnvironmentVariable("SIGNIN_PORT") ?? "8686");
		string user = null;
		string prefabs = "004_game/data/prefabs.txt";
		int frames = 0;
		List<string> presses = new List<string>();
		for (int i = 0; i < args.Length; i++)
		{
			if (args[i] == "--run")
				run = args[++i];
			else if (args[i] == "--signin")
				signin = args[++i];
			else if (args[i] == "--user")
				user = args[++i];
			else if (args[i] == "--frames")
				frames = int.Parse(args[++i]);
			else if (args[i] == "--prefabs")
				prefabs = args[++i];
			else
				presses.Add(args[i]);
		}
		Prefabs(prefabs);
		Directory.CreateDirectory(run);
		Directory.SetCurrentDirectory(run);
		Settings(signin, user);
		MakeScene();
		// The touch screen: the widgets to press, in order.
		if (presses.Count > 0)
			UICamera.QueuePresses(presses);
		Console.CancelKeyPress += delegate(object sender, ConsoleCancelEventArgs e)
		{
			e.Cancel = true;
			Application.Quit();
		};
		for (int frame = 0; !PlayerLoopRunner.QuitRequested && (frames == 0 || frame < frames); frame++)
		{
			PlayerLoopRunner.RunFrame();
			Thread.Sleep(10);
		}
		PlayerLoopRunner.Shutdown();
		// The client's own worker threads (asset decompression) never end by themselves.
		Environment.Exit(0);
	}
}
