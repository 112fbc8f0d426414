// Stands in for NGUI's UITable: places its (active) children in rows of `columns`, each column as wide and each row as tall as its largest widget.
using System.Collections.Generic;
using UnityEngine;

public class UITable : MonoBehaviour
{
	public int columns = 0;
	public Vector2 padding = Vector2.zero;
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
		if (onCustomSort != null)
			list.Sort(onCustomSort);
		return list;
	}

	public void Reposition()
	{
		repositionNow = false;
		List<Transform> list = GetChildList();
		int cols = columns > 0 ? columns : Mathf.Max(list.Count, 1);
		int rows = (list.Count + cols - 1) / cols;
		float[] colWidth = new float[cols];
		float[] rowHeight = new float[rows];
		for (int i = 0; i < list.Count; ++i)
		{
			// Only a widget on the child itself is measured, and a child without one takes no
			// size. NGUI's UITable measures the bounds of each child's whole widget hierarchy.
			UIWidget w = list[i].GetComponent<UIWidget>();
			if (w == null)
				continue;
			colWidth[i % cols] = Mathf.Max(colWidth[i % cols], w.width);
			rowHeight[i / cols] = Mathf.Max(rowHeight[i / cols], w.height);
		}
		float y = 0f;
		for (int r = 0; r < rows; ++r)
		{
			float x = 0f;
			for (int c = 0; c < cols && r * cols + c < list.Count; ++c)
			{
				Transform t = list[r * cols + c];
				t.localPosition = new Vector3(x + padding.x, -(y + padding.y), t.localPosition.z);
				x += colWidth[c] + padding.x * 2f;
			}
			y += rowHeight[r] + padding.y * 2f;
		}
	}
}
