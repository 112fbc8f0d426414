/*
 * Sizes a scroll view's backing widget to its content and then resets the view. The content height
 * comes from the grid rows, an explicit value, or a label. When usePanelHeight is set it is raised
 * to at least the panel height, and the widget is shifted down by half the extra height. The drag
 * collider is matched to the widget, so dragging covers the whole content.
 */
using UnityEngine;

public class ScrollPage_ctrl : MonoBehaviour {
	public UIPanel panel;
	public UIScrollView scrollView;
	public UIGrid grid;
	public UIWidget widget;
	public BoxCollider bcDrag;
	public bool usePanelHeight = true;
	public TweenResetPlay trpPlay;

	public GameObject objSelected;

	public void Reposition () {
		if (grid != null)
		{
			grid.Reposition();
			// The height is the row count times the cell height. Example: 7 children, 3 per line
			// and 100 per cell give ceil(7/3)=3 rows, so 300; with a 400 panel it becomes 400.
			int perLine = grid.maxPerLine > 0 ? grid.maxPerLine : 1;
			int h = (int)(Mathf.CeilToInt(grid.GetChildList().Count / (float)perLine) * grid.cellHeight);
			if(usePanelHeight && panel.height > h)
			  h = (int)panel.height;
			widget.SetDimensions(widget.width, h);
		}
		Vector3 v = widget.transform.localPosition;
		// With a 600 high widget in a 400 panel this gives y -100; when the heights are equal it
		// gives 0.
		widget.transform.localPosition = new Vector3(v.x, -(widget.height-panel.height)/2f, 0);
		bcDrag.size = new Vector3(widget.width, widget.height, 0);
		scrollView.ResetPosition();
	}

	public void Reposition (int height) {
		if(usePanelHeight && panel.height > height)
			height = (int)panel.height;
		widget.SetDimensions(widget.width, height);
		Vector3 v = widget.transform.localPosition;
		widget.transform.localPosition = new Vector3(v.x, -(widget.height-panel.height)/2f, 0);
		bcDrag.size = new Vector3(widget.width, widget.height, 0);
		scrollView.ResetPosition();
	}

	public void RepositionContent (UILabel lblContent) {
		if(lblContent == null)
			return;

		int h = lblContent.height;
		if(usePanelHeight && panel.height > h)
			h = (int)panel.height;
		widget.SetDimensions(widget.width, h);
		Vector3 v = widget.transform.localPosition;
		widget.transform.localPosition = new Vector3(v.x, -(widget.height-panel.height)/2f, 0);
		bcDrag.size = new Vector3(widget.width, widget.height, 0);
		scrollView.ResetPosition();
	}

	/// <summary>
	/// Unlike the Reposition methods, this skips the panel-height minimum and leaves the widget in
	/// place, shifting the collider center down by half the height instead.
	/// </summary>
	public void SetHeight (int h) {
		widget.SetDimensions(widget.width, h);
		bcDrag.size = new Vector3(widget.width, widget.height, 0);
		bcDrag.center = new Vector3(0, -widget.height/2, 0);
		scrollView.ResetPosition();
	}

	public void Open() {
		gameObject.SetActive(true);
		if (trpPlay != null) {
			trpPlay.ResetAndPlayForward();
		}
	}
	public void Close() {
		gameObject.SetActive(false);
	}

	public virtual void Active()
	{
		if(gameObject!=null)
			gameObject.SetActive(true);
		if(objSelected != null)
			objSelected.SetActive(true);
	}

	public virtual void Deactive()
	{
		if(gameObject!=null)
			gameObject.SetActive(false);
		if(objSelected != null)
			objSelected.SetActive(false);
	}
}
