using UnityEngine;

/// <summary>
/// One shop page without a featured item: a grid of shop items.
/// </summary>
public class NoShopSignView_Ctrl : MonoBehaviour
{
	public UIGrid m_grid;
}
