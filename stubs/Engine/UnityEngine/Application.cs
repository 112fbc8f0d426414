// Stand-in for the Unity engine's API: Application, Screen, SystemInfo, Debug, Input (nothing pressed; the touch screen's typing), PlayerPrefs and small statics.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace UnityEngine
{
	public enum RuntimePlatform
	{
		OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, OSXWebPlayer = 3, OSXDashboardPlayer = 4, WindowsWebPlayer = 5,
		WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13
	}

	public enum NetworkReachability { NotReachable = 0, ReachableViaCarrierDataNetwork = 1, ReachableViaLocalAreaNetwork = 2 }

	public enum ThreadPriority { Low = 0, BelowNormal = 1, Normal = 2, High = 4 }

	[Flags]
	public enum HideFlags { None = 0, HideInHierarchy = 1, HideInInspector = 2, DontSaveInEditor = 4, NotEditable = 8, DontSaveInBuild = 16, DontUnloadUnusedAsset = 32, DontSave = 52, HideAndDontSave = 61 }

	// A desktop editor with its folders under the working folder.
	public static class Application
	{
		/// <summary>
		/// Each read of a path property creates the folder under the working folder if it is
		/// missing, and returns it with forward slashes. Unity's paths point into the project's or
		/// player's own data folders.
		/// </summary>
		static string Work(string sub)
		{
			string dir = Path.Combine(Directory.GetCurrentDirectory(), sub);
			Directory.CreateDirectory(dir);
			return dir.Replace('\\', '/');
		}

		/// <summary>
		/// Fixed at OSXEditor, with isEditor true, on any host; Unity reports the platform actually
		/// running.
		/// </summary>
		public static RuntimePlatform platform { get { return RuntimePlatform.OSXEditor; } }
		public static bool isEditor { get { return true; } }
		public static bool isPlaying { get { return true; } }
		public static bool isMobilePlatform { get { return false; } }
		public static string dataPath { get { return Work("Assets"); } }
		public static string persistentDataPath { get { return Work("PersistentData"); } }
		public static string streamingAssetsPath { get { return Work("Assets/StreamingAssets"); } }
		public static string temporaryCachePath { get { return Work("Temp"); } }
		public static string version { get; set; } = "1.0";
		public static string unityVersion { get { return "4.7.2f1"; } }
		/// <summary>
		/// Always reports a local-network connection whatever the real network state, where Unity
		/// reports NotReachable when offline.
		/// </summary>
		public static NetworkReachability internetReachability { get { return NetworkReachability.ReachableViaLocalAreaNetwork; } }
		public static int targetFrameRate { get; set; } = -1;
		public static bool runInBackground { get; set; }

		// The host reads PlayerLoopRunner.QuitRequested and stops.
		public static void Quit() { PlayerLoopRunner.QuitRequested = true; }
		/// <summary>
		/// Writes no file: Unity saves an image of the frame under the given name, while here only
		/// a log line appears.
		/// </summary>
		public static void CaptureScreenshot(string filename, int superSize = 0) { Debug.Log("CaptureScreenshot " + filename + " (nothing is drawn)"); }
		public static void ExternalCall(string functionName, params object[] args) { }
		/// <summary>
		/// Only logs the address; Unity opens it with the system's default handler.
		/// </summary>
		public static void OpenURL(string url) { Debug.Log("OpenURL " + url); }
	}

	public static class Screen
	{
		public static int width { get; set; } = 1280;
		public static int height { get; set; } = 720;
		/// <summary>
		/// Fixed at 96, where Unity reports the display's own DPI.
		/// </summary>
		public static float dpi { get { return 96f; } }
		public static int sleepTimeout { get; set; } = -2;
		public static bool fullScreen { get; set; }
		public static void SetResolution(int w, int h, bool full) { width = w; height = h; fullScreen = full; }
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
		public const int SystemSetting = -2;
	}

	public static class SystemInfo
	{
		/// <summary>
		/// Fixed figures and a constant id, where Unity reads the device's memory sizes, model and
		/// unique identifier.
		/// </summary>
		public static int systemMemorySize { get { return 4096; } }
		public static int graphicsMemorySize { get { return 1024; } }
		public static string deviceUniqueIdentifier { get { return "editor"; } }
		public static string deviceModel { get { return "PC"; } }
		public static string operatingSystem { get { return Environment.OSVersion.ToString(); } }
	}

	public static class Profiler
	{
		public static uint GetMonoHeapSize() { return (uint)Math.Min(uint.MaxValue, GC.GetGCMemoryInfo().HeapSizeBytes); }
		public static uint GetMonoUsedSize() { return (uint)Math.Min(uint.MaxValue, GC.GetTotalMemory(false)); }
	}

	public static class Security
	{
		/// <summary>
		/// Always succeeds without contacting the host, where Unity fetches and checks the socket
		/// policy from the given address.
		/// </summary>
		public static bool PrefetchSocketPolicy(string ip, int atPort) { return true; }
		public static bool PrefetchSocketPolicy(string ip, int atPort, int timeout) { return true; }
	}

	public static class Debug
	{
		public static bool isDebugBuild { get { return true; } }
		/// <summary>
		/// Every level goes to the console unmarked, and the context object is ignored. Unity's
		/// console tags warnings and errors and links the context object.
		/// </summary>
		public static void Log(object message) { Console.WriteLine(message); }
		public static void Log(object message, Object context) { Console.WriteLine(message); }
		public static void LogWarning(object message) { Console.WriteLine(message); }
		public static void LogWarning(object message, Object context) { Console.WriteLine(message); }
		public static void LogError(object message) { Console.WriteLine(message); }
		public static void LogError(object message, Object context) { Console.WriteLine(message); }
		public static void LogException(Exception exception) { Console.WriteLine(exception); }
		public static void LogException(Exception exception, Object context) { Console.WriteLine(exception); }
		/// <summary>
		/// The drawing calls do nothing here; Unity draws these lines in the scene view.
		/// </summary>
		public static void DrawLine(Vector3 start, Vector3 end) { }
		public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
		public static void DrawRay(Vector3 start, Vector3 dir) { }
		public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
	}

	public struct LayerMask
	{
		static readonly List<string> names = new List<string> { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI", "", "" };

		public int value { get; set; }

		public static implicit operator int(LayerMask mask) { return mask.value; }
		public static implicit operator LayerMask(int intVal) { LayerMask m = new LayerMask(); m.value = intVal; return m; }

		// A name the project's settings would define gets the next free user layer.
		public static int NameToLayer(string layerName)
		{
			int i = names.IndexOf(layerName);
			if (i >= 0) return i;
			if (names.Count >= 32 || string.IsNullOrEmpty(layerName)) return -1;
			names.Add(layerName);
			return names.Count - 1;
		}
		public static string LayerToName(int layer) { return layer >= 0 && layer < names.Count ? names[layer] : ""; }
	}

	public enum KeyCode
	{
		None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32, BackQuote = 96,
		Alpha0 = 48, Alpha1 = 49, Alpha2 = 50, Alpha3 = 51, Alpha4 = 52, Alpha5 = 53, Alpha6 = 54, Alpha7 = 55, Alpha8 = 56, Alpha9 = 57,
		A = 97, B = 98, C = 99, D = 100, E = 101, F = 102, G = 103, H = 104, I = 105, J = 106, K = 107, L = 108, M = 109,
		N = 110, O = 111, P = 112, Q = 113, R = 114, S = 115, T = 116, U = 117, V = 118, W = 119, X = 120, Y = 121, Z = 122,
		Delete = 127, UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276, Insert = 277, Home = 278, End = 279,
		PageUp = 280, PageDown = 281, F1 = 282, F2 = 283, F3 = 284, F4 = 285, F5 = 286, F6 = 287, F7 = 288, F8 = 289,
		F9 = 290, F10 = 291, F11 = 292, F12 = 293, RightShift = 303, LeftShift = 304, RightControl = 305, LeftControl = 306,
		RightAlt = 307, LeftAlt = 308, Mouse0 = 323, Mouse1 = 324, Mouse2 = 325
	}

	public enum TouchPhase { Began = 0, Moved = 1, Stationary = 2, Ended = 3, Canceled = 4 }

	public struct Touch
	{
		public int fingerId { get; set; }
		public Vector2 position { get; set; }
		public Vector2 deltaPosition { get; set; }
		public TouchPhase phase { get; set; }
		public int tapCount { get; set; }
	}

	// Nothing is ever pressed: the touch screen's presses go through NGUI's UICamera stand-in, which also types
	// (inputString: the text typed this frame).
	public static class Input
	{
		public static Vector3 mousePosition { get { return Vector3.zero; } }
		public static Vector2 mouseScrollDelta { get { return Vector2.zero; } }
		public static bool anyKey { get { return false; } }
		public static bool anyKeyDown { get { return false; } }
		public static int touchCount { get { return 0; } }
		public static Touch[] touches { get { return new Touch[0]; } }
		public static bool multiTouchEnabled { get; set; } = true;
		public static bool mousePresent { get { return true; } }
		public static string inputString { get; internal set; } = "";
		// The frame in which the device's back key is down (the touch screen's back key press).
		internal static int escapeFrame = -1;
		/// <summary>
		/// Any index gives an ended touch with that finger id, where Unity throws for an index at
		/// or beyond touchCount.
		/// </summary>
		public static Touch GetTouch(int index) { return new Touch { fingerId = index, phase = TouchPhase.Ended }; }
		public static bool GetMouseButton(int button) { return false; }
		public static bool GetMouseButtonDown(int button) { return false; }
		public static bool GetMouseButtonUp(int button) { return false; }
		public static bool GetKey(KeyCode key) { return false; }
		public static bool GetKey(string name) { return false; }
		public static bool GetKeyDown(KeyCode key) { return key == KeyCode.Escape && Time.frameCount == escapeFrame; }
		public static bool GetKeyDown(string name) { return false; }
		public static bool GetKeyUp(KeyCode key) { return false; }
		public static bool GetKeyUp(string name) { return false; }
		public static float GetAxis(string axisName) { return 0f; }
		public static float GetAxisRaw(string axisName) { return 0f; }
		public static bool GetButton(string buttonName) { return false; }
	}

	/// <summary>Kept in ./PlayerPrefs.txt in the working folder (one "key<TAB>type<TAB>value" a line), written on each set and on Save.</summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, object> prefs;

		static string FilePath { get { return Path.Combine(Directory.GetCurrentDirectory(), "PlayerPrefs.txt"); } }

		static Dictionary<string, object> Prefs
		{
			get
			{
				if (prefs != null) return prefs;
				prefs = new Dictionary<string, object>();
				if (!File.Exists(FilePath)) return prefs;
				foreach (string line in File.ReadAllLines(FilePath, Encoding.UTF8))
				{
					string[] p = line.Split('\t');
					if (p.Length != 3) continue;
					string key = Unescape(p[0]), v = Unescape(p[2]);
					if (p[1] == "int") prefs[key] = int.Parse(v, CultureInfo.InvariantCulture);
					else if (p[1] == "float") prefs[key] = float.Parse(v, CultureInfo.InvariantCulture);
					else prefs[key] = v;
				}
				return prefs;
			}
		}

		static string Escape(string s) { return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r"); }
		static string Unescape(string s)
		{
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < s.Length; i++)
			{
				if (s[i] != '\\' || i + 1 >= s.Length) { sb.Append(s[i]); continue; }
				char c = s[++i];
				sb.Append(c == 't' ? '\t' : c == 'n' ? '\n' : c == 'r' ? '\r' : c);
			}
			return sb.ToString();
		}

		// The next access reads the working folder's file again.
		internal static void Forget() { prefs = null; }

		public static void Save()
		{
			if (prefs == null) return;
			StringBuilder sb = new StringBuilder();
			foreach (KeyValuePair<string, object> kv in prefs)
			{
				string type = kv.Value is int ? "int" : kv.Value is float ? "float" : "string";
				string v = kv.Value is float ? ((float)kv.Value).ToString("R", CultureInfo.InvariantCulture) : Convert.ToString(kv.Value, CultureInfo.InvariantCulture);
				sb.Append(Escape(kv.Key)).Append('\t').Append(type).Append('\t').Append(Escape(v)).Append('\n');
			}
			File.WriteAllText(FilePath, sb.ToString(), new UTF8Encoding(false));
		}

		static void Set(string key, object value) { Prefs[key] = value; Save(); }
		public static void SetInt(string key, int value) { Set(key, value); }
		public static void SetFloat(string key, float value) { Set(key, value); }
		public static void SetString(string key, string value) { Set(key, value ?? ""); }
		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int defaultValue) { object v; return Prefs.TryGetValue(key, out v) && v is int ? (int)v : defaultValue; }
		public static float GetFloat(string key) { return GetFloat(key, 0f); }
		public static float GetFloat(string key, float defaultValue) { object v; return Prefs.TryGetValue(key, out v) && v is float ? (float)v : defaultValue; }
		public static string GetString(string key) { return GetString(key, ""); }
		public static string GetString(string key, string defaultValue) { object v; return Prefs.TryGetValue(key, out v) && v is string ? (string)v : defaultValue; }
		public static bool HasKey(string key) { return Prefs.ContainsKey(key); }
		public static void DeleteKey(string key) { if (Prefs.Remove(key)) Save(); }
		public static void DeleteAll() { Prefs.Clear(); Save(); }
	}
}
