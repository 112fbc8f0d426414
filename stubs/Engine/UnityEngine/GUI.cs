// Stand-in for the Unity engine's API: the immediate-mode GUI (GUI, GUIStyle, GUIContent, Event) as plain holders (nothing is drawn).
namespace UnityEngine
{
	public enum EventType { MouseDown = 0, MouseUp = 1, MouseMove = 2, MouseDrag = 3, KeyDown = 4, KeyUp = 5, ScrollWheel = 6, Repaint = 7, Layout = 8, Used = 12 }

	public sealed class Event
	{
		public static Event current { get; set; } = new Event();
		public EventType type { get; set; } = EventType.Layout;
		public Vector2 mousePosition { get; set; }
		public int clickCount { get; set; }
		public KeyCode keyCode { get; set; }
		public void Use() { type = EventType.Used; }
	}

	public sealed class GUIContent
	{
		public GUIContent() { }
		public GUIContent(string text) { this.text = text; }
		public GUIContent(Texture image) { this.image = image; }
		public string text { get; set; } = "";
		public Texture image { get; set; }
		public string tooltip { get; set; } = "";
	}

	public sealed class GUIStyleState
	{
		public Color textColor { get; set; } = Color.black;
		public Texture2D background { get; set; }
	}

	public sealed class GUIStyle
	{
		public GUIStyle() { }
		/// <summary>
		/// The copy shares its source's GUIStyleState, so a change to normal on one shows on both,
		/// and besides that it takes only name and fontSize. A copy in Unity owns all of its
		/// settings.
		/// </summary>
		public GUIStyle(GUIStyle other) { name = other.name; normal = other.normal; fontSize = other.fontSize; }
		public static implicit operator GUIStyle(string str) { return new GUIStyle { name = str }; }
		public string name { get; set; } = "";
		public GUIStyleState normal { get; set; } = new GUIStyleState();
		public int fontSize { get; set; }
		public void Draw(Rect position, bool isHover, bool isActive, bool on, bool hasKeyboardFocus) { }
		public void Draw(Rect position, string text, bool isHover, bool isActive, bool on, bool hasKeyboardFocus) { }
		public void Draw(Rect position, GUIContent content, bool isHover, bool isActive, bool on, bool hasKeyboardFocus) { }
		public Vector2 CalcSize(GUIContent content) { return new Vector2((content.text ?? "").Length * 8f, 20f); }
	}

	public static class GUI
	{
		public static Color color { get; set; } = Color.white;
		public static int depth { get; set; }
		public static void Label(Rect position, string text) { }
		public static void Label(Rect position, string text, GUIStyle style) { }
		public static void Box(Rect position, string text) { }
		public static void Box(Rect position, string text, GUIStyle style) { }
		/// <summary>
		/// Button always returns false and Toggle returns its value unchanged, because no input
		/// reaches them. Unity returns true on a click and the flipped value on a toggle.
		/// </summary>
		public static bool Button(Rect position, string text) { return false; }
		public static bool Toggle(Rect position, bool value, string text) { return value; }
		public static void DrawTexture(Rect position, Texture image) { }
	}

	public static class GUILayoutUtility
	{
		public static Rect GetRect(GUIContent content, GUIStyle style)
		{
			Vector2 s = style != null ? style.CalcSize(content) : new Vector2(100f, 20f);
			return new Rect(0f, 0f, s.x, s.y);
		}
	}

	public static class GUIUtility
	{
		// Non-public, as the engine of the client's day (Global.CopyToClipboard finds it by reflection).
		static string systemCopyBuffer { get; set; } = "";
	}
}
