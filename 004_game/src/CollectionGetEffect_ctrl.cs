/*
 * Flashes the name of a newly gained speciality effect in green, covers the UI for two seconds,
 * then hides it through Close.
 */
using UnityEngine;
using Database;

public class CollectionGetEffect_ctrl : Base_ctrl {
	public	UILabel			lblContent;
	public	TweenResetPlay	trpPlay;
	
	public void Init(uint effect_id)
	{
		Visible();
		
		_speciality_effect te = Global.getTemplate("speciality_effect", effect_id) as _speciality_effect;
		lblContent.text = "[00ff00]" + te.name;
		
		trpPlay.ResetAndPlayForward();
		BaseUI.EnableCover( 2.0f );
		Invoke("Close", 2.0f);
	}
	
	void Close()
	{
		BaseUI.DisableCover();
		Hide();
	}
}
