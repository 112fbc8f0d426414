using System;
using System.Collections.Generic;

/// <summary>
/// Keeps one shown object per key: Update makes objects for new keys, moves the kept ones and
/// removes those whose key is gone (all of them for a null list); Clear drops them all.
/// </summary>
public class ObjectMapper<K, V>
{
	Func<K, V> create_func;

	Action<V> remove_func;

	Action clear_func;

	Func<K, V, V> modify_func;

	Dictionary<K, V> objects = new Dictionary<K, V>();

	public ObjectMapper(Func<K, V> _create, Action<V> _remove, Action _clear, Func<K, V, V> _modify)
	{
		create_func = _create;
		remove_func = _remove;
		clear_func = _clear;
		modify_func = _modify;
	}

	public void Update(LeanList<K> keys)
	{
		Dictionary<K, V> kept = new Dictionary<K, V>();
		if (keys != null)
		{
			for (int i = 0; i < keys.Count; i++)
			{
				V obj;
				if (kept.ContainsKey(keys[i]))
					continue;
				if (objects.TryGetValue(keys[i], out obj))
				{
					kept[keys[i]] = modify_func(keys[i], obj);
					objects.Remove(keys[i]);
				}
				else
				{
					kept[keys[i]] = create_func(keys[i]);
				}
			}
		}
		foreach (V obj in objects.Values)
		{
			remove_func(obj);
		}
		objects = kept;
	}

	public void Clear()
	{
		objects.Clear();
		clear_func();
	}
}
