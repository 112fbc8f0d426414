// Stands in for NGUI's UIButtonColor, UIButton and UIButtonOffset: a click (OnClick message) runs the button's onClick list while it is enabled.
using System.Collections.Generic;
using UnityEngine;

public class UIButtonColor : MonoBehaviour
{
	public Color defaultColor = Color.white;
	public Color hover = Color.white;
	public Color pressed = Color.white;
}

public class UIButton : UIButtonColor
{
	public string normalSprite;
	public List<EventDelegate> onClick = new List<EventDelegate>();

	protected void OnClick()
	{
		if (enabled)
			EventDelegate.Execute(onClick);
	}
}

public class UIButtonOffset : MonoBehaviour
{
}
