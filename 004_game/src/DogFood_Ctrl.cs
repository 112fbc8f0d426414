/*
 * Card entry for picking cards. A click flips a selection flag, shows the dark overlay to match,
 * and passes the card id and object to the static callback. Holding the press past the long-click
 * duration instead calls the hide-plane callback and opens the card UI.
 */
using UnityEngine;

public class DogFood_Ctrl : RoleSelectBase_Ctrl
{
	public UnityEngine.GameObject m_objUp;
	public delegate void delDogFood (uint id,GameObject bl);
	public static delDogFood delegateDF = null;
	
	public bool isSelect;
	
	public delegate void delHidePlane();
	public static delHidePlane delegateHp;
	public UISprite m_sprAdviserLabel;

	public override void OnClick()
	{  
		isSelect =!isSelect;
		m_blackSprite.gameObject.SetActive (isSelect);
		delegateDF(card.id, base.gameObject);

	}

	public static void SetDogFoodDelegate(delDogFood func)
	{
		delegateDF = func;
	}

	public static void SetHidePlaneDelegate(delHidePlane func)
	{
		delegateHp = func;
	}


	public void Update()
	{
		if (isOnPress)
		{
			timeDT += RealTime.deltaTime;
			if (timeDT >= longClickDuration )
			{
				delegateHp();
				UIManager.getUI<CardUI>().MyLoading(card, this, false);
				// Clearing the flag stops the long press from firing again on every later frame.
				isOnPress = false;
			}
		}
	}
	public override void SetShowComponent()
	{
		base.SetShowComponent ();
	}

}
