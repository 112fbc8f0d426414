// Stands in for NGUI's UIScrollView: a plain holder; MoveRelative moves its content, the rest has nothing to scroll.
using UnityEngine;

public class UIScrollView : MonoBehaviour
{
	public UIProgressBar verticalScrollBar;
	public bool isNeedDragSpeed = false;
	public float DragStartTime = 0f;

	public void ResetPosition()
	{
	}

	public void UpdateScrollbars()
	{
	}

	public void UpdatePosition()
	{
	}

	public void MoveRelative(Vector3 relative)
	{
		transform.localPosition += relative;
	}

	public void Press(bool pressed)
	{
	}

	public void Drag()
	{
	}

	public void Scroll(float delta)
	{
	}
}
