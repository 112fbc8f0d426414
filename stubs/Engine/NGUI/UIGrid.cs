// Stands in for NGUI's UIGrid: places its (active) children in cells, maxPerLine to a line, on Reposition or when repositionNow is set.
using System.Collections.Generic;
using UnityEngine;

public class UIGrid : MonoBehaviour
{
	public enum Arrangement
	{
		Horizontal,
		Vertical,
	}

	public enum Sorting
	{
		None,
		Alphabetic,
		Horizontal,
		Vertical,
		Custom,
	}

	public Arrangement arrangement = Arrangement.Horizontal;
	public Sorting sorting = Sorting.None;
	public int maxPerLine = 0;
	public float cellWidth = 200f;
	public float cellHeight = 200f;
	/// <summary>
	/// Ignored here: positions are set at once, whereas NGUI's UIGrid springs its children into
	/// place (SpringPosition) when this is set.
	/// </summary>
	public bool animateSmoothly = false;
	public bool hideInactive = true;
	public bool repositionNow = false;
	public System.Comparison<Transform> onCustomSort;

	protected void Start()
	{
		Reposition();
	}

	protected void Update()
	{
		if (repositionNow)
			Reposition();
	}

	public List<Transform> GetChildList()
	{
		List<Transform> list = new List<Transform>();
		for (int i = 0; i < transform.childCount; ++i)
		{
			Transform t = transform.GetChild(i);
			if (!hideInactive || t.gameObject.activeSelf)
				list.Add(t);
		}
		if (sorting == Sorting.Alphabetic)
			list.Sort(delegate(Transform a, Transform b) { return string.CompareOrdinal(a.name, b.name); });
		else if (sorting == Sorting.Horizontal)
			list.Sort(delegate(Transform a, Transform b) { return a.localPosition.x.CompareTo(b.localPosition.x); });
		else if (sorting == Sorting.Vertical)
			list.Sort(delegate(Transform a, Transform b) { return b.localPosition.y.CompareTo(a.localPosition.y); });
		else if (sorting == Sorting.Custom && onCustomSort != null)
			list.Sort(onCustomSort);
		return list;
	}

	public bool RemoveChild(Transform t)
	{
		if (t == null || t.parent != transform)
			return false;
		t.parent = null;
		Reposition();
		return true;
	}

	public virtual void Reposition()
	{
		repositionNow = false;
		List<Transform> list = GetChildList();
		int x = 0;
		int y = 0;
		for (int i = 0; i < list.Count; ++i)
		{
			Transform t = list[i];
			float depth = t.localPosition.z;
			t.localPosition = (arrangement == Arrangement.Horizontal) ?
				new Vector3(cellWidth * x, -cellHeight * y, depth) :
				new Vector3(cellWidth * y, -cellHeight * x, depth);
			if (++x >= maxPerLine && maxPerLine > 0)
			{
				x = 0;
				++y;
			}
		}
	}
}
