using UnityEngine;

/// <summary>
/// Event boss entry on the check point screen (boss, shop and score reward icons).
/// </summary>
public class BossItem_ctrl : MonoBehaviour
{
	public UITexture texIcon;
	public UILabel lbCoin;
	public UILabel lbScore;
	public GameObject objLock;

	public void Lock(bool unlocked)
	{
		if (objLock != null)
		{
			objLock.SetActive(!unlocked);
		}
	}
}
