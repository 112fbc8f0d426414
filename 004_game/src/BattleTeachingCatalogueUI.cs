/*
 * Builds a catalogue screen that lists the character's finished battle teachings and opens a
 * detail panel for a chosen one. Reloading queues the catalogue bundle and starts loading. Show
 * then creates the catalogue prefab once under UI Root and rebuilds the bar list. Clicking a bar
 * reaches OpenDetailTeaching through a static delegate; it slides the grid with a tween and loads
 * the teaching's own prefab as a sub-asset. AssetAllLoaded creates that prefab and registers
 * BackToCatalogue, which reverses the slide and destroys the panel.
 */
using UnityEngine;

public class BattleTeachingCatalogueUI : BaseUI
{
	public BattleTeachingCatalogue_Ctrl m_battleTeachingCatalogue_Ctrl;

    public Database._teaching m_currentOpenTeaching;
    TweenPosition m_leftPosTween;
    BattleTeaching_Ctrl m_currentOpenBar = null;
	public BattleTeachingCatalogueUI()
	{
	}

	public void MyLoading()
	{
		Reloading ();
	}

	public override void Reloading()
	{
		AddAsset ("ui/battleteachingcatalogue");
		CollectingStart(false);
		StartLoading ();
	}

	protected override void Show ()
	{
		basebundle = BaseAsset.was.GetAsset ("ui/battleteachingcatalogue");
		if (basectrl == null)
		{
			GameObject go = NGUIAddChild (GameObject.Find("UI Root"), BaseAsset.LoadAsset (basebundle, "BattleTeachingCatalogue") as GameObject);
			// One component is stored both as the base control and as the typed field. Init runs
			// before AddOptionalBar, which reads this control's grid and bar collections.
			basectrl = m_battleTeachingCatalogue_Ctrl = go.GetComponent<BattleTeachingCatalogue_Ctrl>();
			m_battleTeachingCatalogue_Ctrl.Init(this);
		}
        // Runs on every Show, so the list is rebuilt from the character's current teachings each
        // time the screen appears.
        this.AddOptionalBar();
		BaseAsset.lds.VisibleSubUI (this);
	}

	public override void EscapeReturn ()
	{
	}

	public override void Return ()
	{
		Hide ();
	}

    public void AddOptionalBar()
    {
        // Old bars are removed with DestroyImmediate rather than the deferred Destroy. That keeps
        // them from still sitting in the grid when Reposition lays it out in the same frame.
        foreach (OptionalBar_Ctrl optionalBarCtrl in m_battleTeachingCatalogue_Ctrl.m_dictOptionalBar.Values)
        {
            GameObject.DestroyImmediate(optionalBarCtrl.gameObject);
        }
        m_battleTeachingCatalogue_Ctrl.m_dictOptionalBar.Clear();
        for (int i = 0; i < m_battleTeachingCatalogue_Ctrl.m_nullOptionalBar.Count; i++)
        {
            GameObject.DestroyImmediate(m_battleTeachingCatalogue_Ctrl.m_nullOptionalBar[i].gameObject);
        }
        m_battleTeachingCatalogue_Ctrl.m_nullOptionalBar.Clear();
        int index = 0;
        foreach (Database.Teaching ba in Global.character_.teachings.Values)
        {
			if (ba.finished && ba.template.teaching_type == 1) // 已经完成 和是战斗教学
            {
                //需要判断教学阶段
                for (int j = 0; j < ba.template.m_teaching_battle_subs.Count; j++)
                {
                    Database._teaching_battle_sub newBattleSub = ba.template.m_teaching_battle_subs[j];
                    // Only sub-steps flagged as beginnings get a bar, and index counts the real
                    // bars placed.
                    if (newBattleSub.is_beginning)
                    {
                        index++; //放置个数
                        GameObject optionalBar = NGUIAddChild(m_battleTeachingCatalogue_Ctrl.m_grid.gameObject, BaseAsset.LoadAsset(basebundle, "teachingOptionalBar") as GameObject);
                        OptionalBar_Ctrl optionalBarCtrl = optionalBar.GetComponent<OptionalBar_Ctrl>();
                        if (optionalBarCtrl != null)
                        {
                            optionalBarCtrl.Init(newBattleSub);
                            // The key packs teaching_id into the upper 16 bits and sort_id into
                            // the lower bits. For example, teaching 3 with sort 2 gives 0x30002.
                            // Dictionary.Add throws if the same key appears twice.
                            m_battleTeachingCatalogue_Ctrl.m_dictOptionalBar.Add((uint)(newBattleSub.teaching_id << 16 | newBattleSub.sort_id), optionalBarCtrl);
                        }
                    }
                }
            }
        }
        // Pads the list with empty bars up to five. Two real bars add three empty ones, and five
        // or more add none.
        for (; index < 5; index++)
        {
            GameObject optionalBar = NGUIAddChild(m_battleTeachingCatalogue_Ctrl.m_grid.gameObject, BaseAsset.LoadAsset(basebundle, "teachingOptionalBar") as GameObject);
            OptionalBar_Ctrl optionalBarCtrl = optionalBar.GetComponent<OptionalBar_Ctrl>();
            if (optionalBarCtrl != null)
            {
                optionalBarCtrl.Init(null);
                m_battleTeachingCatalogue_Ctrl.m_nullOptionalBar.Add(optionalBarCtrl);
            }
        }
        // The click handler is a single static delegate shared by all bars and replaced on each
        // rebuild.
        OptionalBar_Ctrl.setDel(new OptionalBar_Ctrl.delOnClick(OpenDetailTeaching));
        m_battleTeachingCatalogue_Ctrl.m_grid.Reposition();
    }

    public void OpenDetailTeaching(Database._teaching_battle_sub tempSub) 
    {
        // Cleared first so that a null sub or a failed template lookup leaves AssetAllLoaded
        // nothing to build. StartLoadingSub still runs in that case.
        m_currentOpenTeaching = null;
        if (tempSub != null) 
        {
            //子界面资源加载
            m_leftPosTween = m_battleTeachingCatalogue_Ctrl.m_grid.GetComponent<TweenPosition>();
            if (m_leftPosTween != null)
            {
                m_leftPosTween.ResetToBeginning();
                m_leftPosTween.PlayForward();
            }
            // The as cast yields null when the lookup returns something that is not a teaching
            // template.
            m_currentOpenTeaching = Global.getTemplate("teaching", (uint)tempSub.teaching_id) as Database._teaching; //根据教学id获取教学的模板
            if (m_currentOpenTeaching != null)
            {
                AddAssetSub ("ui/" + m_currentOpenTeaching.prefab_name);
            }
        }
        StartLoadingSub();
    }

    protected override void	AssetAllLoaded ()
    {
		if(m_currentOpenTeaching != null)
		{
		    // The detail panel is parented under m_wdTrsAdd, separate from the grid of bars.
		    GameObject go = NGUIAddChild (m_battleTeachingCatalogue_Ctrl.m_wdTrsAdd.gameObject, LoadMainAsset("ui/" + m_currentOpenTeaching.prefab_name) as GameObject);
		    m_currentOpenBar = go.GetComponent<BattleTeaching_Ctrl>();
		    if (m_currentOpenBar != null)
		    {
		        m_currentOpenBar.childCatalogueMode();
		        m_currentOpenBar.myselfControl();
                // The back button also uses a static delegate, so only the most recently opened
                // panel's return is wired.
                BattleTeaching_Ctrl.SetBackDel(new BattleTeaching_Ctrl.delBackClick(BackToCatalogue));
		    }
		}
    }
    public void BackToCatalogue()
    {
        if (m_leftPosTween != null)
        {
            // Playing the tween in reverse slides the grid back to where OpenDetailTeaching
            // started it.
            m_leftPosTween.PlayReverse();
        }
        GameObject.Destroy(m_currentOpenBar.gameObject);
    }
}
