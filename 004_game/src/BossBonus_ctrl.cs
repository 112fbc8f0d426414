/*
 * Builds the boss score bonus list from Global.event_boss. Init destroys the previous rows, shows
 * the score, and adds one ScoreBonusItem row per bonus under the paging grid, loading its icon
 * into the texture slot the row's layout will show and then initialising it with whether the id is
 * already in score_bonuses. BonusAll claims every reached, unclaimed bonus in one request.
 */
using UnityEngine;
using System.Collections.Generic;

public class BossBonus_ctrl : Base_ctrl 
{
	public BossBonusUI ui = null;
	
	private Database.EventBoss data = null;
	
	public ScrollPage_ctrl page_ctrl;
	public UILabel lblScore;

	public LeanList<BossBonusItem_ctrl> bonusItems = new LeanList<BossBonusItem_ctrl>();
	
	public void Init(BossBonusUI _ui)
	{
		ui = _ui;

		data = Global.event_boss;

		// Without event boss data the old rows stay in place.
		if(data ==null)
			return ;

		foreach (BossBonusItem_ctrl item in bonusItems)
		{
			DestroyImmediate(item.gameObject);
		}

		bonusItems.Clear();

		lblScore.text = Global.formatText(1399, data.char_data.score);
		foreach(Database.Treasure t in Global.event_boss.bonuses)
		{
			GameObject o = ui.NGUIAddChild(page_ctrl.grid.gameObject, BaseAsset.LoadAsset(ui.basebundle, "ScoreBonusItem") as GameObject);
			// Zero-padded to three digits, e.g. id 7 becomes "bonus007"; ids of 1000 or more keep
			// all their digits.
			o.name = string.Format("bonus{0:D3}", t.id);
            BossBonusItem_ctrl item = o.GetComponent<BossBonusItem_ctrl>();

            // Mirrors the type branches in BossBonusItem_ctrl.Init so the icon lands in the
            // texture that Init activates.
            if (t.type == 8)
            {   //卡
                if (t.cardTemplate.type != 10)
                {   //普通卡
                    item.texCard.mainTexture = ui.LoadTexture(t.m_icon);
                }
                else
                {   //群灵进化卡
                    item.texRoleEvoCard.mainTexture = ui.LoadTexture(t.m_icon);
                }
            }
            else if (t.type == 63)
            {   //时装
                item.texCard.mainTexture = ui.LoadTexture(t.m_icon);
            }
			else
			{
                item.texItem.mainTexture = ui.LoadTexture(t.m_icon);
			}

			bonusItems.Add(item);

            item.Init(t, Global.event_boss.char_data.score_bonuses.Contains (t.id));
		}

		page_ctrl.Reposition();
	}
	
	protected override void Update()
	{
		if (!CheckRefresh()) return;
	}

    public void BonusAll()
    {
        List<uint> ids = new List<uint>();
        for (int i = 0; i < this.bonusItems.Count; ++i)
        {
            Database.Treasure ds = this.bonusItems[i].data;

            if ( ds.id <= Global.event_boss.char_data.score )
            {
                if ( !Global.event_boss.char_data.score_bonuses.Contains( ds.id ) )
                {
                    ids.Add(ds.id);
                }
            }
        }

        // No request is sent when nothing is claimable.
        if (ids.Count > 0)
            (UIManager.getUI<BossBonusUI>()).cs_eventboss_score_bonus_0x147(ids);
    }
}
