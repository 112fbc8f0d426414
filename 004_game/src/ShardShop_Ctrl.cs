/*
 * Drives a multi-tab shop screen. switchShop hides every sub panel, every event shop object and
 * every title highlight, then calls the set method for the chosen shop type. Each set method
 * records the type on the shared ShardShopUI and, depending on that tab's finished flag, asks it
 * to either build or refresh the tab's contents. It then refreshes the currency bar through
 * RealInit or RealEventInit, shows the tab's panel and highlights its title. The bar's add button
 * is rebound on each refresh to the handler for the current tab, so Init must run before any of
 * this.
 */
using UnityEngine;
using System.Collections.Generic;

[AddComponentMenu("Ctrl/ShardShop")]
public class ShardShop_Ctrl : Base_ctrl
{
    public ShardShopUI m_shardShopUI = null;
    public UnityEngine.GameObject m_objBarRichangBi = null;
    public UILabel m_lbShard = null;
    public UISprite m_sprShard = null;
    public ShopSignView_Ctrl m_shopSignViewCtrl = null;

    public UILabel m_auto_arena_refresh_time = null;
    public UILabel m_auto_contest_refresh_time = null;
    public UILabel m_auto_gold_refresh_time = null;
    public UILabel m_auto_recycle_coin_shop_refresh_time = null;
    public UILabel lblDuelRefreshTime;
    public UIButton m_btnAddGoto = null;

    /// <summary>
    /// Last page index seen by ShowArrows. Each set method resets it to 0, so the first centering
    /// on page 0 after a tab switch plays no sound.
    /// </summary>
    public int prevChildIndex = 0;
    /// <summary>
    /// Per-tab sub panels indexed by slot: card shard 0, JJC 1, tournament 2, fashion 4 and recycle
    /// coin 5, while setShopItemID uses the enum value directly. Null entries are skipped when
    /// hiding panels or forwarding arrows.
    /// </summary>
    public ShardShopSub_ctrl[] sub_ctrls = new ShardShopSub_ctrl[1];
    public ScrollPage_ctrl m_pageCtrl = null;
    public Dictionary<int, NoShopSignView_Ctrl> m_dictNoShopSignViewCtrl = new Dictionary<int, NoShopSignView_Ctrl>();
    public Dictionary<int, NoShopSignView_Ctrl> m_dictNoShopSignArenaCtrl = new Dictionary<int, NoShopSignView_Ctrl>();
    public Dictionary<int, NoShopSignView_Ctrl> m_dictNoShopSignEventCtrl = new Dictionary<int, NoShopSignView_Ctrl>();
    public UIGrid m_gridSelectTitle = null;
    public List<ShopSeleteTitle_Ctrl> m_selectTitleCtrls = null;
    /// <summary>
    /// Event shop root objects and panels keyed by event id. setEventShopID reads m_objEventshops
    /// with the indexer, so the id must already be a key or Dictionary throws KeyNotFoundException.
    /// </summary>
    public Dictionary <uint,GameObject> m_objEventshops = new Dictionary<uint, UnityEngine.GameObject>();
    public Dictionary<uint, EventShopPanel_Ctrl> m_eventshopCtrls = new Dictionary<uint, EventShopPanel_Ctrl>();

    /// <summary>
    /// Only stores the owning UI. Nothing is drawn until a set method or RealInit runs.
    /// </summary>
    public void Init(ShardShopUI _shardShopUI)
    {
        m_shardShopUI = _shardShopUI;
    }

    /// <summary>
    /// Refreshes the currency bar for m_shardShopUI.m_shopBuyType: it picks the sprite, shows the
    /// character's balance and rebinds m_btnAddGoto. EventDelegate.Set replaces any earlier
    /// handler, so only the current tab's action fires. The bar is re-enabled first because the
    /// kEvent branch hides it. A type with no branch keeps the previous sprite and text.
    /// </summary>
    public void RealInit()
    {
        m_objBarRichangBi.SetActive(true);

        if (m_shardShopUI.m_shopBuyType == ShardShopUI.ShopBuyType.kCardShard)
        {
            m_sprShard.spriteName = "card_shard";
            m_lbShard.text = Global.character_.card_shard.ToString();

            EventDelegate.Set(m_btnAddGoto.onClick, OpenCardDrawUI);
        }
        else if (m_shardShopUI.m_shopBuyType == ShardShopUI.ShopBuyType.kTournament)
        {
            m_sprShard.spriteName = "tournament_coin";
            m_lbShard.text = Global.character_.tournament_coin.ToString();

            EventDelegate.Set(m_btnAddGoto.onClick, OpenArena);
        }
        else if (m_shardShopUI.m_shopBuyType == ShardShopUI.ShopBuyType.kEvent)
        {
            m_objBarRichangBi.SetActive(false);
        }
        else if (m_shardShopUI.m_shopBuyType == ShardShopUI.ShopBuyType.kJJC)
        {
            m_sprShard.spriteName = "arena_coin";
            m_lbShard.text = Global.character_.arena_coin.ToString();

            EventDelegate.Set(m_btnAddGoto.onClick, OpenArena);
        }
        else if (m_shardShopUI.m_shopBuyType == ShardShopUI.ShopBuyType.kFashion)
        {
            m_sprShard.spriteName = "fashion_coin";
            // This balance comes from a character treasure entry rather than a field. kContest,
            // kGold and kDuel use the same lookup, with the second argument selecting the entry.
            Database.CharacterTreasure characterTreasure = Global.character_.GetCharacterTreasure(64, 1);
            m_lbShard.text = characterTreasure.count.ToString();

            EventDelegate.Set(m_btnAddGoto.onClick, OpenChargeUI);
        }
        else if (m_shardShopUI.m_shopBuyType == ShardShopUI.ShopBuyType.kRecycleCoin)
        {
            m_sprShard.spriteName = "recycle_coin";
            m_lbShard.text = Global.character_.recycle_coin.ToString();

            EventDelegate.Set(m_btnAddGoto.onClick, OpenRecycleUI);
        }
        else if (m_shardShopUI.m_shopBuyType == ShardShopUI.ShopBuyType.kContest)
        {
            m_sprShard.spriteName = "contest_coin";
            Database.CharacterTreasure characterTreasure = Global.character_.GetCharacterTreasure(64, 2);
            m_lbShard.text = characterTreasure.count.ToString();

            EventDelegate.Set(m_btnAddGoto.onClick, OpenArena);
        }
        else if (m_shardShopUI.m_shopBuyType == ShardShopUI.ShopBuyType.kGold)
        {
            m_sprShard.spriteName = "fashion_coin";
            Database.CharacterTreasure characterTreasure = Global.character_.GetCharacterTreasure(64, 1);
            m_lbShard.text = characterTreasure.count.ToString();

            EventDelegate.Set(m_btnAddGoto.onClick, OpenArena);
        }
        else if (m_shardShopUI.m_shopBuyType == ShardShopUI.ShopBuyType.kDuel)
        {
            m_sprShard.spriteName = "duel_coin";
            Database.CharacterTreasure characterTreasure = Global.character_.GetCharacterTreasure(64, 3);
            m_lbShard.text = characterTreasure.count.ToString();

            EventDelegate.Set(m_btnAddGoto.onClick, OpenArena);
        }
        // Registers ShowArrows as the static page-centering callback, overwriting any earlier
        // registration. RealEventInit does the same.
        UICenterOnChildShardShopEvent.delegateShowArrows = ShowArrows;
    }
    /// <summary>
    /// Event-tab counterpart of RealInit. Unless the current type is kEvent it only re-registers
    /// the callback. Two fixed event ids get a visible currency bar; every other id hides it.
    /// </summary>
    public void RealEventInit(uint eventID)
    {
        if (m_shardShopUI.m_shopBuyType == ShardShopUI.ShopBuyType.kEvent)
        {
            if (eventID== 1000000)
            {
                m_objBarRichangBi.SetActive(true);
                m_sprShard.spriteName = "activity_coin";
                m_lbShard.text = Global.character_.activity_coin.ToString();
                EventDelegate.Set(m_btnAddGoto.onClick, OpenBossEvent);
            }
            else if (eventID == 1000001)
            {
                m_objBarRichangBi.SetActive(true);
                m_sprShard.spriteName = "activity_progress_point";
                Database.Activity activity = null;
                // Picks a live top-level activity with quests that owns an event shop. It skips
                // sub-activities, activities outside their start/end window, activities without
                // quests and type 11. If several match, the last one in dictionary enumeration
                // order wins. OpenPTActivity repeats this filter, so both must change together for
                // the shown points to match the opened activity.
                foreach (Database.Activity a in Global.activitys.Values)
                {
                    if (a.template.idactivity_large != 0)
                        continue;

                    if (a.start_time > TimeUtil.Now || a.end_time < TimeUtil.Now)
                        continue;

                    if (!a.have_quest)
                        continue;

                    if (a.template.type == 11) //不显示竞技场活动
                        continue;
                    
                    if (a.template.event_shop_id != 0)
                        activity = a;
                }
                // With no match, the label keeps whatever text it had before.
                if (activity != null)
                {
                    Database._character_activity character = Global.character_.getActivity(activity.id);
                    m_lbShard.text = character.progress_point.ToString();
                }
                EventDelegate.Set(m_btnAddGoto.onClick, OpenPTActivity);
            }
            else
            {
                m_objBarRichangBi.SetActive(false);
            }
        }
        UICenterOnChildShardShopEvent.delegateShowArrows = ShowArrows;
    }
    /// <summary>
    /// Forwards the centered page index to every non-null sub panel and every event shop panel so
    /// their arrows update. It then plays the page-turn sound unless both the old and new index are
    /// 0. Examples: going from 0 to 2 plays and stores 2; going from 2 to 0 plays and stores 0;
    /// staying at 0 is silent.
    /// </summary>
    public void ShowArrows(int index)
    {
        for (int i = 0; i < sub_ctrls.Length; i++)
        {
            if (sub_ctrls[i] == null)
                continue;
            sub_ctrls[i].ShowArrows(index);
        }

        foreach (EventShopPanel_Ctrl panelCtrl in m_eventshopCtrls.Values)
        {
            panelCtrl.ShowArrows(index);
        }
        if (index != 0 || prevChildIndex != 0)
        {
            Global.PlaySystemSound("general", "page_turning");
            prevChildIndex = index;
        }
    }

	/// <summary>
	/// Shows the card shard tab. If its contents already exist, it clears the new-item flag and
	/// refreshes them with AddShardShopUI; otherwise AddCardShardSub builds them. It does nothing
	/// when m_shardShopUI is null.
	/// </summary>
	public void setCardShardID()
	{
        prevChildIndex = 0;

        if (m_shardShopUI != null)
        {
            // The type must be stored before the finished-flag lookup and before RealInit, because
            // both read it.
            m_shardShopUI.m_shopBuyType = ShardShopUI.ShopBuyType.kCardShard;

            if (m_shardShopUI.m_isAddShopFinish[(int)m_shardShopUI.m_shopBuyType])
            {
                m_shardShopUI.m_isShopItemNew[(int)m_shardShopUI.m_shopBuyType] = false;
                m_shardShopUI.AddShardShopUI();
            }
            else
            {
                m_shardShopUI.AddCardShardSub();
            }

            RealInit();

            sub_ctrls[0].Visible();

            setTitleSelectActive(ShardShopUI.ShopBuyType.kCardShard, 0);
        }
    }
    /// <summary>
    /// Shows one event shop. It stores the type and event id, then builds or refreshes the shop by
    /// its per-event finished flag. It refreshes the bar via RealEventInit rather than RealInit,
    /// activates that event's root object and highlights the title whose m_eventId matches.
    /// </summary>
    public void setEventShopID(uint eventId)
    {
        prevChildIndex = 0;

        if (m_shardShopUI != null)
        {
            m_shardShopUI.m_shopBuyType = ShardShopUI.ShopBuyType.kEvent;
            m_shardShopUI.m_eventId = eventId;

            if (m_shardShopUI.m_isAddEventFinishs[eventId] )
            {
                m_shardShopUI.addEventShopUI(eventId);
            }
            else
            {
                m_shardShopUI.AddEventSub(eventId);
            }
            RealEventInit(eventId);

            m_objEventshops[eventId].SetActive(true);

            setTitleSelectActive(ShardShopUI.ShopBuyType.kEvent, eventId);
        }
    }

    /// <summary>
    /// Arena (kJJC) tab, panel slot 1. Same sequence as setCardShardID, except the new-item flag is
    /// cleared on the build path rather than the refresh path.
    /// </summary>
    public void setJJCID()
    {
        prevChildIndex = 0;
        if (m_shardShopUI != null)
        {
            m_shardShopUI.m_shopBuyType = ShardShopUI.ShopBuyType.kJJC;
            if (m_shardShopUI.m_isAddShopFinish[(int)m_shardShopUI.m_shopBuyType])
            {
                m_shardShopUI.AddArenaShopUI();
            }
            else
            {
                m_shardShopUI.m_isShopItemNew[(int)m_shardShopUI.m_shopBuyType] = false;
                m_shardShopUI.AddArenaSub();
            }

            RealInit();

            sub_ctrls[1].Visible();

            setTitleSelectActive(ShardShopUI.ShopBuyType.kJJC, 0);
        }
    }

    /// <summary>
    /// Tournament tab, panel slot 2. It reads m_shardShopUI without a null check, so Init must have
    /// run first.
    /// </summary>
    public void setTournamentID()
	{
        prevChildIndex = 0;
        m_shardShopUI.m_shopBuyType = ShardShopUI.ShopBuyType.kTournament;

        if (m_shardShopUI.m_isAddShopFinish[(int)m_shardShopUI.m_shopBuyType])
        {
            m_shardShopUI.AddTournamentShopUI();
        }
        else
        {
            m_shardShopUI.m_isShopItemNew[(int)m_shardShopUI.m_shopBuyType] = false;
            m_shardShopUI.AddTournamentSub();
        }

        RealInit();

        sub_ctrls[2].Visible();

        setTitleSelectActive(ShardShopUI.ShopBuyType.kTournament, 0);
	}

	

	/// <summary>
	/// Recycle coin tab, panel slot 5, with the same precondition on Init.
	/// </summary>
	public void setRecycleCoinID()
	{
        prevChildIndex = 0;
        m_shardShopUI.m_shopBuyType = ShardShopUI.ShopBuyType.kRecycleCoin;
        if (m_shardShopUI.m_isAddShopFinish[(int)m_shardShopUI.m_shopBuyType] )
        {
            m_shardShopUI.AddRecycleCoinShopUI();
        }
        else
        {
            m_shardShopUI.m_isShopItemNew[(int)m_shardShopUI.m_shopBuyType] = false;
            m_shardShopUI.AddRecycleCoinSub();
        }

		RealInit();

		sub_ctrls[5].Visible();

		setTitleSelectActive(ShardShopUI.ShopBuyType.kRecycleCoin,0);
	}


	/// <summary>
	/// Fashion tab, panel slot 4. Neither branch touches the new-item flag.
	/// </summary>
	public void setFashionID()
	{
        prevChildIndex = 0;
        m_shardShopUI.m_shopBuyType = ShardShopUI.ShopBuyType.kFashion;

        if (m_shardShopUI.m_isAddShopFinish[(int)m_shardShopUI.m_shopBuyType])
        {
            m_shardShopUI.AddFashionShopUI();
        }
        else
        {
            m_shardShopUI.AddFashionSub();
        }

        RealInit();

		sub_ctrls[4].Visible();

		setTitleSelectActive(ShardShopUI.ShopBuyType.kFashion,0);
	}


    /// <summary>
    /// Shared path for kContest, kGold and kDuel. idshop is passed to AddShopItemUI or
    /// AddShopItemSub. The panel slot is the enum's integer value, so sub_ctrls must be long enough
    /// to hold that index.
    /// </summary>
    public void setShopItemID(ShardShopUI.ShopBuyType type, uint idshop)
    {
        prevChildIndex = 0;

        if (m_shardShopUI != null)
        {
            m_shardShopUI.m_shopBuyType = type;

            if (m_shardShopUI.m_isAddShopFinish[(int)type])
            {
                m_shardShopUI.AddShopItemUI(type,idshop);
            }
            else
            {
                m_shardShopUI.m_isShopItemNew[(int)type] = false;
                m_shardShopUI.AddShopItemSub(idshop);
            }

            RealInit();

            sub_ctrls[(int)type].Visible();

            setTitleSelectActive(type, 0);
        }
    }


    /// <summary>
    /// Its signature matches ShopSeleteTitle_Ctrl.delSwitchShop, which title buttons invoke with
    /// their type and event id. Everything is hidden and deselected first because each set method
    /// only shows and highlights its own tab; calling a set method directly leaves earlier panels
    /// visible. eventId is only used for kEvent.
    /// </summary>
    public void switchShop(ShardShopUI.ShopBuyType shopBuyType,uint eventId)
	{
		for (int i=0;i<sub_ctrls.Length;i++)
		{
            if (sub_ctrls[i] != null)
            {
                sub_ctrls[i].Hide();
            }
		}
        foreach (UnityEngine.GameObject eventShop in m_objEventshops.Values)
        {
            eventShop.SetActive(false);
        }

		foreach (ShopSeleteTitle_Ctrl ctrl in m_selectTitleCtrls)
		{
			ctrl.m_sprSelected.gameObject.SetActive(false);
		}

		if (shopBuyType == ShardShopUI.ShopBuyType.kCardShard)
		{
			setCardShardID();
		}
		else if (shopBuyType == ShardShopUI.ShopBuyType.kJJC)
		{
			setJJCID();
		}
		else if (shopBuyType == ShardShopUI.ShopBuyType.kEvent)
		{
            setEventShopID(eventId);
		}
		else if (shopBuyType == ShardShopUI.ShopBuyType.kTournament)
		{
			setTournamentID();
		}
		else if (shopBuyType == ShardShopUI.ShopBuyType.kFashion)
		{
			setFashionID();
		}
		else if (shopBuyType == ShardShopUI.ShopBuyType.kRecycleCoin)
		{
			setRecycleCoinID();
		}
		else if (shopBuyType == ShardShopUI.ShopBuyType.kContest)
		{
			// Each of these three types is tied to a fixed shop id here.
			setShopItemID(shopBuyType,7);
		}
		else if (shopBuyType == ShardShopUI.ShopBuyType.kGold)
		{
            setShopItemID(shopBuyType, 8);
		}
		else if (shopBuyType == ShardShopUI.ShopBuyType.kDuel)
		{
			setShopItemID(shopBuyType,9);
		}
	}



     /// <summary>
     /// Highlights every title whose type and event id both match. Non-event tabs pass 0, which
     /// matches titles created with init's default _eventId. It clears no other highlight;
     /// switchShop does that beforehand.
     /// </summary>
     public void setTitleSelectActive(ShardShopUI.ShopBuyType shopBuyType,uint eventId)
    {
        foreach (ShopSeleteTitle_Ctrl ctrl in m_selectTitleCtrls)
        {
            if (ctrl.m_shopBuyType == shopBuyType&&ctrl.m_eventId == eventId)
            {
                ctrl.m_sprSelected.gameObject.SetActive(true);
            }
        }
    }


	public void BuyMoreShard()
	{
		if (m_shardShopUI.m_shopBuyType == ShardShopUI.ShopBuyType.kCardShard)
		{
			return;
		}
		else if (m_shardShopUI.m_shopBuyType == ShardShopUI.ShopBuyType.kJJC)
		{
		}
		else if (m_shardShopUI.m_shopBuyType == ShardShopUI.ShopBuyType.kEvent)
		{
		}
		else if (m_shardShopUI.m_shopBuyType == ShardShopUI.ShopBuyType.kTournament)
		{
		}
	}


	public void Return()
	{
		m_shardShopUI.Return();
	}

	/// <summary>
	/// Opens the help dialog with a title and body looked up by text id for the current tab.
	/// kTournament and kFashion open nothing.
	/// </summary>
	public void ShowHelpMessage()
    {
        if (m_shardShopUI.m_shopBuyType == ShardShopUI.ShopBuyType.kCardShard)
        {
            UIManager.getUI<HelpUI>().MyLoading(Global.getText(136), Global.getText(138));
        }
        else if (m_shardShopUI.m_shopBuyType == ShardShopUI.ShopBuyType.kJJC)
        {
            UIManager.getUI<HelpUI>().MyLoading(Global.getText(137), Global.getText(139));
        }
        else if (m_shardShopUI.m_shopBuyType == ShardShopUI.ShopBuyType.kEvent)
        {
            UIManager.getUI<HelpUI>().MyLoading(Global.getText(140), Global.getText(141));
        }
        else if (m_shardShopUI.m_shopBuyType == ShardShopUI.ShopBuyType.kTournament)
        {
        }
        else if (m_shardShopUI.m_shopBuyType == ShardShopUI.ShopBuyType.kRecycleCoin)
        {
            UIManager.getUI<HelpUI>().MyLoading(Global.getText(936), Global.getText(937));
        }
        else if (m_shardShopUI.m_shopBuyType == ShardShopUI.ShopBuyType.kContest)
        {
            UIManager.getUI<HelpUI>().MyLoading(Global.getText(959), Global.getText(960));
        }
        else if (m_shardShopUI.m_shopBuyType == ShardShopUI.ShopBuyType.kGold)
        {
            UIManager.getUI<HelpUI>().MyLoading(Global.getText(1286), Global.getText(1287));
        }
        else if (m_shardShopUI.m_shopBuyType == ShardShopUI.ShopBuyType.kDuel)
        {
            UIManager.getUI<HelpUI>().MyLoading(Global.getText(1550), Global.getText(1551));
        }
    }

    /// <summary>
    /// The add-button handler for several tabs. It always plays the shop sound first. It then opens
    /// the tab's screen only when the arena system is open and the character is at least level 10;
    /// otherwise it shows an informational message box. For kCardShard and any type without a
    /// branch, such as kGold, only the sound plays.
    /// </summary>
    public void OpenArena()
    {
        Global.PlaySystemSound("general", "shop");
        if (m_shardShopUI.m_shopBuyType == ShardShopUI.ShopBuyType.kCardShard)
        {
        }
        else if (m_shardShopUI.m_shopBuyType == ShardShopUI.ShopBuyType.kJJC)
        {
            if (Global.character_.checkSystem("arena") == true && Global.character_.level >= 10)
            {
                UIManager.getUI<ArenaUI>().MyLoading();
            }
            else //not open
            {
                BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(514));
            }
        }
        else if (m_shardShopUI.m_shopBuyType == ShardShopUI.ShopBuyType.kTournament)
        {
            if (Global.character_.checkSystem("arena") == true && Global.character_.level >= 10)
            {
                UIManager.getUI<ArenaSelectUI>().MyLoading();
            }
            else //not open
            {
                BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(514));
            }
        }
        else if (m_shardShopUI.m_shopBuyType == ShardShopUI.ShopBuyType.kContest)
        {
            if (Global.character_.checkSystem("arena") == true && Global.character_.level >= 10)
            {
                UIManager.getUI<ContestUI>().MyLoading();
            }
            else //not open
            {
                BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(514));
            }
        }
        else if (m_shardShopUI.m_shopBuyType == ShardShopUI.ShopBuyType.kDuel)
        {
            if (Global.character_.checkSystem("arena") == true && Global.character_.level >= 10)
            {
                UIManager.getUI<DuelUI>().MyLoading();
            }
            else //not open
            {
                BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(514));
            }
        }
    }

    public void OpenCardDrawUI()
    {
        UIManager.getUI<CardpackageShopImproveUI>().MyLoading();
    }

    public void OpenChargeUI()
    {
        UIManager.getUI<ChargeUI>().MyLoading();
    }
    public void OpenRecycleUI()
    {
        UIManager.getUI<RecycleUI>().MyLoading();
    }
    public void OpenBossEvent()
    {
        UIManager.getUI<CheckPointImproveUI>().MyLoading(4);
    }

    /// <summary>
    /// Opens ActivityUI for the activity chosen by the same filter as RealEventInit. It does
    /// nothing when no activity matches.
    /// </summary>
    public void OpenPTActivity()
    {
        Database.Activity activity = null;
        foreach (Database.Activity a in Global.activitys.Values)
        {
            if (a.template.idactivity_large != 0)
                continue;

            if (a.start_time > TimeUtil.Now || a.end_time < TimeUtil.Now)
                continue;

            if (!a.have_quest)
                continue;

            if (a.template.type == 11) //不显示竞技场活动
                continue;

            if (a.template.event_shop_id != 0)
                activity = a;
        }

        if (activity != null)
            UIManager.getUI<ActivityUI>().MyLoading(activity,true);
    }
}


public class ShopSelectBtn_Ctrl : MonoBehaviour
{
    public UISprite m_sprBtn = null;
    public Color m_ashyColor;
    public UnityEngine.Collider m_collider = null;
    public UISprite m_sprCant;

    /// <summary>
    /// Passing true makes the button usable: white sprite, collider on, m_sprCant hidden. Passing
    /// false tints it with m_ashyColor, disables clicks and shows m_sprCant.
    /// </summary>
    public void Init(bool isCantOpen)
    {
        if (isCantOpen)
        {
            m_sprBtn.color = Color.white;
            m_collider.enabled = true;
            m_sprCant.gameObject.SetActive(false);
        }
        else
        {
            m_sprBtn.color = m_ashyColor;
            m_collider.enabled = false;
            m_sprCant.gameObject.SetActive(true);
        }
    }
}
