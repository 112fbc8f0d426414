using System;
using System.Collections.Generic;

/// <summary>
/// The client's list: a List with a stack-style Pop and the static helpers the battle code uses.
/// </summary>
public class LeanList<T> : List<T>
{
	/// <summary>
	/// Removes and returns the last item.
	/// </summary>
	public T Pop()
	{
		T item = this[Count - 1];
		RemoveAt(Count - 1);
		return item;
	}

	/// <summary>
	/// Sorts the items from start_index to the end; those before it keep their places.
	/// </summary>
	public void Sort(int start_index, Comparison<T> comparison)
	{
		Sort(start_index, Count - start_index, Comparer<T>.Create(comparison));
	}

	public static bool ContainsVector2i(LeanList<Vector2i> list, Vector2i v)
	{
		for (int i = 0; i < list.Count; i++)
		{
			if (list[i].x == v.x && list[i].y == v.y)
			{
				return true;
			}
		}
		return false;
	}

	public static bool ContainsUint(LeanList<uint> list, uint v)
	{
		for (int i = 0; i < list.Count; i++)
		{
			if (list[i] == v)
			{
				return true;
			}
		}
		return false;
	}

	public static void Append(LeanList<T> dest, LeanList<T> src)
	{
		dest.AddRange(src);
	}

	/// <summary>
	/// Adds only the items dest does not hold yet.
	/// </summary>
	public static void AppendUnique(LeanList<T> dest, LeanList<T> src)
	{
		for (int i = 0; i < src.Count; i++)
		{
			if (!dest.Contains(src[i]))
			{
				dest.Add(src[i]);
			}
		}
	}
}
