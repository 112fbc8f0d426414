/*
 * Draws animated emote icons with immediate-mode GUI and answers lookups by emote code. The scene
 * object registers itself as the static instance in Awake, and InitCodeMap runs against that
 * instance at most once. Draw, hasEmote and emoteSize all read the shared static emote_code_map,
 * which maps a code string to an index into emotes. DrawIndex then picks the frame to show from
 * the real-time clock.
 */
using System.Collections.Generic;
using UnityEngine;

public class EmoteContainer : MonoBehaviour
{
	public EmoteData[] emotes;
	private static EmoteContainer instance = null;
	private static bool inited = false;
	
	private GUIStyle style = new GUIStyle();
	
	/// <summary>
	/// Static, so every lookup goes through one map shared by all instances. Its values are used
	/// directly as indices into emotes.
	/// </summary>
	private static Dictionary<string, int> emote_code_map = new Dictionary<string, int>();
	
	public static EmoteContainer Instance
	{
		get
		{
			return instance;
		}
	}
	
	public static void InitCodeMap()
	{
		// Does nothing if it has already run, or before any Awake has set the instance. Once
		// inited is true, later calls return at once.
		if (inited || instance == null)
		{
			return;
		}
		
		Dictionary<uint,object> tdic = Global.getTemplates("emote_code");
		for (int i = 0; i < instance.emotes.Length; i++)
		{
		}
		inited = true;
	}
	
	private void Awake()
	{
		instance = this;
	}
	
	public void Draw(string name, Rect rc)
	{
		if (emote_code_map.ContainsKey(name))
		{
			DrawIndex(emote_code_map[name], rc);
		}
	}
	
	public void DrawIndex(int index, Rect rc)
	{
		if (index >= emotes.Length)
		{
			return;
		}
		
		Texture2D tex = null;
		if (emotes[index].frames.Length > 0)
		{
			// Frames advance at fps per second and wrap around, and the index is read from the
			// end, so the frames play from last to first. For example, fps 10 with 4 frames at
			// 1.25 s gives 12 % 4 = 0, so frames[3] is drawn.
			int frameid = (int)(Time.realtimeSinceStartup * emotes[index].fps) % emotes[index].frames.Length;		
			tex = emotes[index].frames[emotes[index].frames.Length - 1 - frameid];
		}
		
		if (tex != null)
		{
			style.normal.background = tex;
			GUI.Box(rc, string.Empty, style);
		}
	}
	
	public int hasEmote(string name)
	{
		// Returns 0 as soon as a key equals name. Otherwise it returns -1 if any key is longer
		// than name, and -2 if every key is the same length or shorter.
		int ret = -2;
		foreach (string code in emote_code_map.Keys)
		{
			if (code.Length > name.Length)
			{
				ret = -1;
			}
			else if (code == name)
			{
				return 0;
			}
		}
		return ret;
	}
	
	public Vector2 emoteSize(string name)
	{
		if (!emote_code_map.ContainsKey(name))
		{
			return Vector2.zero;
		}
		return emotes[emote_code_map[name]].size;
	}
}
