// Stands in for NGUI's UIWrapContent: a plain holder (it has no scrolling to follow).
using UnityEngine;

public class UIWrapContent : MonoBehaviour
{
	public void SortBasedOnScrollMovement()
	{
	}
}
