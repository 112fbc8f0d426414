/*
 * Shows a chest reward popup. Init sets the open and close sprites from the chest's animation
 * name, rebuilds one item per bonus and plays the opening tween. After one second, EnableTouch
 * activates the cover and plays a sound, and a touch then hides the UI.
 */
using System;
using UnityEngine;

public class Chest_ctrl : Base_ctrl
{
	private ChestUI ui;
	public UIGrid gridItems;
	public UISprite sprChestOpen;
	public UISprite sprChestClose;
	public GameObject objCover;
	public TweenResetPlay trpPlay;
	private LeanList<GameObject> objItems = new LeanList<GameObject>();
	public void Init(ChestUI _ui, Database._chest chest, LeanList<Database.Treasure> bonuses)
	{
		this.baseui = (this.ui = _ui);
		base.gameObject.SetActive(true);
		this.objCover.SetActive(false);
		this.sprChestOpen.spriteName = chest.icon_anim + "_open";
		this.sprChestClose.spriteName = chest.icon_anim + "_close";
		// Destroys the items from an earlier Init, so calling it again does not pile up entries.
		for (int i = 0; i < this.objItems.Count; i++)
		{
			UnityEngine.Object.DestroyImmediate(this.objItems[i]);
		}
		this.objItems.Clear();
		for (int i = 0; i < bonuses.Count; i++)
		{
			GameObject gameObject = this.baseui.NGUIAddChild(this.gridItems.gameObject, BaseAsset.LoadAsset(this.baseui.basebundle, "baoxiang_item") as GameObject);
			UITexture componentInChildren = gameObject.GetComponentInChildren<UITexture>();
			componentInChildren.mainTexture = this.baseui.LoadTexture(bonuses[i].m_icon);
			UILabel componentInChildren2 = gameObject.GetComponentInChildren<UILabel>();
			if (componentInChildren2 != null)
			{
				componentInChildren2.text = "x" + bonuses[i].m_count;
			}
			this.objItems.Add(gameObject);
		}
		this.gridItems.Reposition();
		this.trpPlay.ResetAndPlayForward();
		// Touch stays blocked for the first second because objCover is inactive until EnableTouch
		// runs.
		base.Invoke("EnableTouch", 1f);
	}
	private void EnableTouch()
	{
		this.objCover.SetActive(true);
		Global.PlaySystemSound("training", "training_big_chest");
	}
	public void Touch()
	{
		this.ui.Hide();
	}
}
