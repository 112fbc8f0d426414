using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Boss rush screen: one row per level the character has reached; a click asks to challenge it and
/// the quest panel opens once the level's assets are loaded.
/// </summary>
public class BossRush_ctrl : Base_ctrl
{
	public BossRushUI ui = null;

	public UITexture texIcon;
	public UILabel lblBossRushAp;
	public UILabel lblTotalTime;
	public UIGrid grid;
	public GameObject objQuestInfo;
	public QuestInfo_ctrl questInfoCtrl;

	private Dictionary<GameObject, Database.CharacterBossRushLevel> levelItems = new Dictionary<GameObject, Database.CharacterBossRushLevel>();

	public void Init(BossRushUI _ui)
	{
		ui = _ui;

		lblBossRushAp.text = Global.character_.boss_rush_ap + "/10";
		lblTotalTime.text = Global.character_.boss_rush.total_time.ToString();

		foreach (GameObject o in levelItems.Keys)
		{
			DestroyImmediate(o);
		}
		levelItems.Clear();

		foreach (Database.CharacterBossRushLevel l in Global.character_.boss_rush.levels.Values)
		{
			GameObject o = ui.NGUIAddChild(grid.gameObject, BaseAsset.LoadAsset(ui.basebundle, "bossrushItem") as GameObject);
			UILabel lbl = o.GetComponentInChildren<UILabel>();
			if (lbl != null)
			{
				lbl.text = l.template.level.ToString();
			}
			UIEventListener.Get(o).onClick = OnClickLevel;
			levelItems[o] = l;
		}
		grid.Reposition();
	}

	void OnClickLevel(GameObject go)
	{
		ui.WantAttack(levelItems[go]);
	}

	public void OpenQuest(Database.CharacterBossRushLevel d)
	{
		questInfoCtrl.Init(ui, null, d.quest, d.quest_sub, null, d);
		questInfoCtrl.Visible();
	}

	public void RankList()
	{
		ui.RankList();
	}
}
