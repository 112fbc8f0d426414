/*
 * Builds the reward rows of one boss rush rank. Each Init first destroys the old rows, then adds
 * one TreasureItem_ctrl per bonus under the grid and lays it out. Close returns from
 * BossRushBonusUI.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Rewards of one boss rush rank.
/// </summary>
public class BossRushBonus_ctrl : Base_ctrl
{
	public UILabel lblName;
	public UIGrid grid;

	private LeanList<TreasureItem_ctrl> items = new LeanList<TreasureItem_ctrl>();

	public void Init(BossRushBonusUI ui, string name, List<Database.Treasure> bonuses)
	{
		lblName.text = name;

		foreach (TreasureItem_ctrl item in items)
		{
			DestroyImmediate(item.gameObject);
		}
		// The list is cleared after the objects are destroyed, so nothing is left behind when Init
		// is called again.
		items.Clear();

		for (int i = 0; i < bonuses.Count; i++)
		{
			GameObject o = ui.NGUIAddChild(grid.gameObject, BaseAsset.LoadAsset(ui.basebundle, "bossrushBonusItem") as GameObject);
			TreasureItem_ctrl item = o.GetComponent<TreasureItem_ctrl>();
			item.Init(ui, bonuses[i]);
			items.Add(item);
		}
		grid.Reposition();
	}

	public void Close()
	{
		UIManager.getUI<BossRushBonusUI>().Return();
	}
}
