/*
 * Sizes a drag widget and its box collider to cover every child of a one-column UIGrid; only
 * kHorizontal is handled.
 */
using UnityEngine;

[AddComponentMenu("Ctrl/AllItemDrag")]
public class AllItemInGridDrag : MonoBehaviour {
	public enum Arrangement
	{
		kHorizontal,
		kVertical
	}
	public UIGrid m_grid;
	public UIWidget m_wdDrag;
	public BoxCollider m_BCCollider;
	public Arrangement m_sortMode;

	public void Start () {
	
	}

	/// <summary>
	/// Height is childCount times cellHeight, so 5 children of 100 give 500. With pivot Top, the
	/// collider center sits at -250, so the collider spans down from the top edge. Grids with more
	/// than one item per line only log.
	/// </summary>
	public void EditDragSize(){
		int m_columnLimit = m_grid.maxPerLine;
		float tmpWidth = 0;
		int childCount = m_grid.GetChildList ().Count;
		if(m_sortMode == Arrangement.kHorizontal){
			tmpWidth = m_grid.cellHeight;
			if(m_wdDrag.pivot != UIWidget.Pivot.Top){
				m_wdDrag.pivot = UIWidget.Pivot.Top;
			}
			if(m_BCCollider == null){
				m_BCCollider = m_wdDrag.GetComponentInChildren<BoxCollider>();
			}
			if(m_BCCollider != null){
				if(m_columnLimit == 1){
					m_wdDrag.SetDimensions(m_wdDrag.width, (int)(childCount * tmpWidth));
					m_BCCollider.center = new Vector3(0, -(childCount * tmpWidth)/2.0f, 0);
					m_BCCollider.size = new Vector3(m_wdDrag.width, childCount * tmpWidth, 0);
				}else{
					Debug.Log("grid's column Limit is not 1");
				}
			}
		}
	}
}
