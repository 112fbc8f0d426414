/*
 * Lists every boss_rush_rank template as a clickable row. Each Init destroys the previous rows.
 * The rankItems map lets a clicked row find its template and open BossRushBonusUI with it.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Boss rush rank reward list, one row per rank template; a click shows that rank's rewards.
/// </summary>
public class BossRushRank_ctrl : Base_ctrl
{
	public UIGrid grid;

	private Dictionary<GameObject, Database._boss_rush_rank> rankItems = new Dictionary<GameObject, Database._boss_rush_rank>();

	public void Init(BossRushUI ui, AssetBundle bundle)
	{
		foreach (GameObject o in rankItems.Keys)
		{
			DestroyImmediate(o);
		}
		rankItems.Clear();

		foreach (object each in Global.getTemplates("boss_rush_rank").Values)
		{
			Database._boss_rush_rank r = each as Database._boss_rush_rank;
			GameObject o = ui.NGUIAddChild(grid.gameObject, BaseAsset.LoadAsset(bundle, "bossrushRankItem") as GameObject);
			UILabel lbl = o.GetComponentInChildren<UILabel>();
			if (lbl != null)
			{
				lbl.text = r.name;
			}
			UIEventListener.Get(o).onClick = OnClickRank;
			// This entry is what OnClickRank reads, so a row added without it would fail on click.
			rankItems[o] = r;
		}
		grid.Reposition();
		Visible();
	}

	void OnClickRank(GameObject go)
	{
		UIManager.getUI<BossRushBonusUI>().MyLoading(rankItems[go]);
	}
}
