using System;

/// <summary>
/// The game clock. Now is the server's time shifted by the server's time zone, so day boundaries
/// fall at the server's midnight; it is taken from the local clock once per frame and corrected
/// by the last ServerTime push.
/// </summary>
public class TimeUtil
{
	public static int server_time_zone = 0;

	/// <summary>
	/// The server's debug time shift in seconds, as the last ServerTime push gave it.
	/// </summary>
	public static int _offsettime = 0;

	// Server time minus local time, in seconds.
	static long server_delta = 0;

	static readonly DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

	static uint now = (uint)UnixTimeNow();

	public static uint Now
	{
		get { return now; }
	}

	public static uint NowUTC
	{
		get { return (uint)(now - server_time_zone); }
	}

	public static DateTime NowTime
	{
		get { return ServerTime(now); }
	}

	public static uint ThisDay
	{
		get { return now - now % 86400; }
	}

	public static uint NextDay
	{
		get { return ThisDay + 86400; }
	}

	/// <summary>
	/// The start of the week: Monday 0:00. Day 0 of the epoch was a Thursday, so Monday is 3 days
	/// after it.
	/// </summary>
	public static uint ThisWeek
	{
		get { return now - (now + 3 * 86400) % 604800; }
	}

	public static void SetServerTime(uint server_time, int time_zone, int offset_time)
	{
		server_delta = server_time - UnixTimeNow();
		server_time_zone = time_zone;
		_offsettime = offset_time;
		Update();
	}

	public static void Update()
	{
		now = (uint)(UnixTimeNow() + server_delta + server_time_zone);
	}

	public static long UnixTimeNow()
	{
		return (long)(DateTime.UtcNow - epoch).TotalSeconds;
	}

	public static DateTime ServerTime(uint t)
	{
		return epoch.AddSeconds(t);
	}

	/// <summary>
	/// The next time the clock shows the hour, e.g. at 13:00 NextOClock(12) is tomorrow 12:00.
	/// </summary>
	public static uint NextOClock(int hour = 0)
	{
		uint t = ThisDay + (uint)hour * 3600;
		return t > now ? t : t + 86400;
	}

	/// <summary>
	/// Midnight of the server day holding the UTC time t, plus hour hours.
	/// </summary>
	public static uint SharpDay(int hour, uint t)
	{
		uint local = (uint)(t + server_time_zone);
		return local - local % 86400 + (uint)hour * 3600;
	}

	/// <summary>
	/// "hh:mm:ss"; with bDay the whole days come first in the day unit, with bShort a time under an
	/// hour is "mm:ss".
	/// </summary>
	public static string getFormatTime(int seconds, bool bDay = false, bool bShort = false)
	{
		if (seconds < 0)
		{
			seconds = 0;
		}
		string text = string.Empty;
		if (bDay)
		{
			text = (seconds / 86400).ToString() + Global.getText(812);
			seconds %= 86400;
		}
		if (bShort && seconds < 3600)
		{
			return text + string.Format("{0:D2}:{1:D2}", seconds / 60, seconds % 60);
		}
		return text + string.Format("{0:D2}:{1:D2}:{2:D2}", seconds / 3600, seconds / 60 % 60, seconds % 60);
	}

	public static string getFormatTimeOnlyHour(int seconds)
	{
		return (seconds / 3600).ToString() + Global.getText(811);
	}

	public static string getTimeOnlyOneUnit(int seconds)
	{
		return Global.getStringTime((uint)seconds);
	}

	public static string getTimeBefore(int seconds)
	{
		return Global.getStringTime((uint)seconds);
	}

	/// <summary>
	/// bZone shifts a UTC time into the server's zone first; bSecond adds the seconds.
	/// </summary>
	public static string getFormatDateAndTime(uint t, bool bZone, bool bSecond)
	{
		if (bZone)
		{
			t = (uint)(t + server_time_zone);
		}
		return ServerTime(t).ToString(bSecond ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd HH:mm");
	}
}
