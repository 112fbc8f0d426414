// Stands in for NGUI's EventDelegate: a list entry that calls a callback, and the Add/Set/Remove/Execute helpers on such lists.
using System.Collections.Generic;

public class EventDelegate
{
	public delegate void Callback();

	Callback mCallback;

	public EventDelegate(Callback call)
	{
		mCallback = call;
	}

	public bool Execute()
	{
		if (mCallback == null)
			return false;
		mCallback();
		return true;
	}

	// Calls each entry in turn; a callback may change the list (Set on its own button), so the index is checked live.
	public static void Execute(List<EventDelegate> list)
	{
		if (list == null)
			return;
		for (int i = 0; i < list.Count; ++i)
		{
			EventDelegate del = list[i];
			if (del != null)
				del.Execute();
		}
	}

	public static EventDelegate Add(List<EventDelegate> list, Callback callback)
	{
		if (list == null)
			return null;
		for (int i = 0; i < list.Count; ++i)
		{
			if (list[i] != null && list[i].mCallback == callback)
				return list[i];
		}
		EventDelegate del = new EventDelegate(callback);
		list.Add(del);
		return del;
	}

	public static void Add(List<EventDelegate> list, EventDelegate ev)
	{
		if (list != null && !list.Contains(ev))
			list.Add(ev);
	}

	public static void Set(List<EventDelegate> list, Callback callback)
	{
		if (list == null)
			return;
		list.Clear();
		if (callback != null)
			list.Add(new EventDelegate(callback));
	}

	public static bool Remove(List<EventDelegate> list, Callback callback)
	{
		if (list == null)
			return false;
		for (int i = 0; i < list.Count; ++i)
		{
			if (list[i] != null && list[i].mCallback == callback)
			{
				list.RemoveAt(i);
				return true;
			}
		}
		return false;
	}
}
