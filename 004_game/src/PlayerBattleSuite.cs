/*
 * Debug panel with two on-screen toggles that switch the skill cut-in and the skill button
 * portrait on and off.
 */
using UnityEngine;

public class PlayerBattleSuite : MonoBehaviour
{
	public UITexture skill_button_portrait;
	public GameObject skill_ui_cutin;

	// Use this for initialization
	void Start ()
	{

	}

	bool	skill_ui_cutin_on = false;
	bool	battle_card_portrait_on = false;
	
	void OnGUI()
	{
		bool	tmp = GUI.Toggle(new Rect(100, 100, 100, 20), skill_ui_cutin_on, "技能cutin");
		
		// Acts only when the toggle state changes, not on every OnGUI call, which can run several
		// times a frame.
		if (tmp != skill_ui_cutin_on)
		{
			skill_ui_cutin_on = tmp;
			
			if (skill_ui_cutin != null)
			{
				if (skill_ui_cutin_on)
				{
					Activate(skill_ui_cutin);
				}
				else
				{
					Deactivate(skill_ui_cutin);
				}
			}
		}
		
		tmp = GUI.Toggle(new Rect(100, 140, 100, 20), battle_card_portrait_on, "卡牌头像");
		
		if (tmp != battle_card_portrait_on)
		{
			battle_card_portrait_on = tmp;

			if (skill_button_portrait != null)
			{
				if (battle_card_portrait_on)
				{
					Activate(skill_button_portrait.gameObject);
				}
				else
				{
					Deactivate(skill_button_portrait.gameObject);
				}
			}
		}
	}
	
	void	Activate(GameObject go)
	{
		go.SetActive(true);
		// Resets, then replays, any tweens under the object so its animation starts from the
		// beginning; children without a receiver are ignored.
		go.BroadcastMessage("ResetToBeginning", SendMessageOptions.DontRequireReceiver);
		go.BroadcastMessage("PlayForward", SendMessageOptions.DontRequireReceiver);
	}
	
	void	Deactivate(GameObject go)
	{
		go.SetActive(false);
	}
}
