using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// The client's log: every line goes to the console and is kept for SaveLog.
/// </summary>
public class Logger
{
	public static bool log2server = false;

	public static string log_url = string.Empty;

	public static bool visible = false;

	static List<string> lines = new List<string>();

	public static void Log(string msg)
	{
		Log(msg, 0, false, false);
	}

	public static void Log(string msg, bool bImportant)
	{
		Log(msg, 0, bImportant, false);
	}

	public static void Log(string msg, int level, bool bImportant = false, bool bServer = false)
	{
		lines.Add(msg);
		Debug.Log(msg);
	}

	public static void SwitchVisible()
	{
		visible = !visible;
	}

	public static void SaveLog()
	{
		File.WriteAllLines(Application.persistentDataPath + "/log.txt", lines.ToArray());
	}
}
