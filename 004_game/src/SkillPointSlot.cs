using UnityEngine;

/// <summary>
/// One skill point slot. Its active state is whether the point object is active, false without one;
/// Activate also broadcasts ResetToBeginning and PlayForward so tweens beneath it restart, and Glow
/// and Shine toggle optional child objects.
/// </summary>
public class SkillPointSlot : MonoBehaviour
{
	public GameObject point = null;
	public GameObject glow = null;

	public UISprite m_sprBG = null;
	public GameObject shinePoint = null;

	void Start()
	{     
	} 

	public bool isActive()
	{
		return point!=null ? point.activeSelf : false;
	}

	public void Activate()
	{		
		if (point != null) 
		{
			point.SetActive(true); 
			point.BroadcastMessage("ResetToBeginning", SendMessageOptions.DontRequireReceiver);
			point.BroadcastMessage("PlayForward", SendMessageOptions.DontRequireReceiver);
		}
	}

	public void Deactivate()
	{		
		if (point != null) { point.SetActive(false); }
	}

	public void Glow(bool flag)
	{
		if (glow != null) { glow.SetActive(flag); }
	}

	public void Shine(bool flag)
	{
		if (shinePoint != null) { shinePoint.SetActive(flag); }
	}

}
