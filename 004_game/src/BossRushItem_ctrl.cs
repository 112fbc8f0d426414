using UnityEngine;

/// <summary>
/// Boss rush entry on the check point screen.
/// </summary>
public class BossRushItem_ctrl : MonoBehaviour
{
	public UITexture texIcon;
}
