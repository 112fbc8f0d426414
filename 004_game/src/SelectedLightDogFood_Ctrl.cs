/*
 * Shows one chosen card with highlight effects: Init binds the card to the inner
 * RoleSelectPlane_ctrl and turns off its collider so taps fall to this object's OnClick, which
 * calls the static delegate set by setDogFoodDel.
 */
using Database;
using UnityEngine;

[AddComponentMenu("Ctrl/SelectedLightDogFood")]
public class SelectedLightDogFood_Ctrl : MonoBehaviour
{
	public delegate void delGoDogFood();
	
	public Card card = null;
	
	public GameObject m_star1;
	public GameObject m_star2;
	public GameObject m_white;
	public GameObject m_kuang;
	public GameObject m_light;
	public RoleSelectPlane_ctrl card_ctrl;
    /// <summary>
    /// Static, so one handler is shared by every instance and each setDogFoodDel call replaces the
    /// last.
    /// </summary>
    public static delGoDogFood delegateDogFood;
    public void Init(BaseUI ui, Card d)
    {
        card = d;
        card_ctrl.Init(ui, d);
        card_ctrl.GetComponent<Collider>().enabled = false;
        gameObject.SetActive(true);
    }
    
    public void OnClick() 
	{
        if (delegateDogFood != null)
        {
            delegateDogFood();
        }
	}
	
	public static void setDogFoodDel(delGoDogFood func)
	{
		delegateDogFood = func;
	}

	public void ActiveCard()
	{
		m_kuang.SetActive(true);
		m_star1.SetActive(true);
		m_star2.SetActive(true);
		m_light.SetActive(true);		
		// Rewinds tweens on children and on this object itself, then plays them and the light's
		// tweens forward.
		gameObject.BroadcastMessage("ResetToBeginning", SendMessageOptions.DontRequireReceiver);
		gameObject.SendMessage("ResetToBeginning", SendMessageOptions.DontRequireReceiver);
		gameObject.BroadcastMessage("PlayForward", SendMessageOptions.DontRequireReceiver);
		m_light.gameObject.BroadcastMessage("ResetToBeginning", SendMessageOptions.DontRequireReceiver);
		m_light.gameObject.BroadcastMessage("PlayForward", SendMessageOptions.DontRequireReceiver);
	}
	
	public void Clear()
	{
		// Clearing also hides the object; Init shows it again.
		card = null;
		gameObject.SetActive(false);
	}
}
