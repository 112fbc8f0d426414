/*
 * Shows one collection reward, either a treasure item with its name and count or a speciality
 * effect name in green. Once the collection is finished, the player can claim the reward through
 * the collection UI.
 */
using UnityEngine;
using Database;
using Treasure = Database.Treasure;
using game.net.data.CtoS;

public class CollectionBonus_ctrl : Base_ctrl
{
	public CollectionUI ui;

	public _collection data;
	public Treasure treasure;
	bool bFinished;

	public TreasureItem_ctrl	treasure_ctrl;
	public UISprite	sprIcon;
	public UILabel lblContent;
	public UIButton btnBonus;
	
	public TweenResetPlay trpPlay;
	
	public void Init(CollectionUI _ui, _collection d, Treasure t, bool _bFinished)
	{
		ui = _ui;
		data = d;
		treasure = t;
		bFinished = _bFinished;
		
		Visible();
		
		// A treasure takes precedence; otherwise the effect name is shown only when effect_id is
		// nonzero and its template exists.
		if (treasure != null) {
			treasure_ctrl.gameObject.SetActive( true );
			treasure_ctrl.Init(ui, treasure);
			
			sprIcon.gameObject.SetActive(false);

			lblContent.text = treasure.m_name + "x" + treasure.m_count;
		} else {
			treasure_ctrl.gameObject.SetActive( false );
			sprIcon.gameObject.SetActive(true);
			
			if (data.effect_id != 0) {
				_speciality_effect te = Global.getTemplate("speciality_effect", data.effect_id) as _speciality_effect;
				if (te != null) {
					lblContent.text = "[00ff00]" + te.name;
				}
			}
		}

		btnBonus.gameObject.SetActive(bFinished);
		
		trpPlay.ResetAndPlayForward();
	}
	
	/// <summary>
	/// Claims only when finished, sending data.id through the collection UI's finish request.
	/// </summary>
	public void Bonus()
	{
		if (data != null && bFinished) {
			ui.cs_collection_finish_0x118( data.id );
		}
	}
}
