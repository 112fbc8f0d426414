/*
 * Drives the panels of two in-game events and the left-menu entry that opens them. For the fate
 * encounter, FateEncounter_ctrl reads the character's chosen encounter id: with none chosen it
 * shows the selection panel, otherwise the bonus panel. The selection panel waits for the chosen
 * card's portrait to load before showing it, asks for confirmation, sends packet 0x156, and on
 * success switches to the bonus panel. Fund_ctrl fetches fund items with 0x194 when none are
 * cached, binds pre-placed item controllers by id, and rebuilds its buy, get, next or got state
 * after each buy (0x195) or claim (0x193). GameEventItem polls delegates each refresh for red-dot
 * count, running state and end time.
 */
using UnityEngine;
using System.Collections.Generic;
using game.net;
using game.net.data;
using game.net.data.CtoS;
using game.net.data.StoC;

public class FateEncounterReward_ctrl : Base_ctrl {
    /// <summary>
    /// Four reward slots whose index matches treasures_ctrl; slots stay null when the package has
    /// fewer than four bonuses.
    /// </summary>
    Database.Treasure[] bonus_data = new Database.Treasure[4];
    public TreasureItem_ctrl[] treasures_ctrl = new TreasureItem_ctrl[4];
    Database.Card card;
    int day;
    public UILabel lblCardName;
    public UITexture texCard;
    public TreasureItem_ctrl treasure_card_ctrl;

    /// <summary>
    /// For days below 6 the rewards come from package template 9 + day, so day 2 reads package 11,
    /// and only its first four bonuses are kept. Day 6 skips the package and puts the card itself
    /// in slot 0.
    /// </summary>
    public void Init(BaseUI ui, int _day, Database.Card _card)
    {
        this.baseui = ui;
        this.day = _day;
        this.card = _card;
        if (day < 6) {
            Database._package package = Global.getTemplate("package", (uint)(9 + day)) as Database._package;
            for (int i = 0; i < 4; i++)
                bonus_data[i] = null;
            for (int i = 0; i < package.m_package_bonuss.Count; i++) {
                if (i >= 4)
                    break;
                Database._package_bonus bonus = package.m_package_bonuss[i];
                bonus_data[i] = new Database.Treasure(bonus.treasure_type, bonus.param0, bonus.param1);
            }
        }
        // Day 5 replaces slots 2 and 3 with rank-up materials of tiers 3 and 4, picked by the card
        // template's function.
        if (day == 5) {
            //强化石3：10个，强化石4：5个
            bonus_data[2] = new Database.Treasure((byte)Database.treasure_type_e.item, (int)Database.RankupMaterial.rankup_material_id(3, card.template.function), 10);
            bonus_data[3] = new Database.Treasure((byte)Database.treasure_type_e.item, (int)Database.RankupMaterial.rankup_material_id(4, card.template.function), 5);
        } else if (day == 6) {
            bonus_data[0] = new Database.Treasure(card, 1);
        }
    }

    /// <summary>
    /// Adds each needed icon once so the loader can fetch them before TextureLoaded runs. The card
    /// icon and portrait are added on every day, even when only the package rewards are shown.
    /// </summary>
    public void getAssetList(LeanList<string> assets)
    {
        for (int i = 0; i < 4; i++)
            if (bonus_data[i] != null && !assets.Contains(bonus_data[i].m_icon))
                assets.Add(bonus_data[i].m_icon);
        if (!assets.Contains(card.icon))
            assets.Add(card.icon);
        if (!assets.Contains(card.portrait))
            assets.Add(card.portrait);
    }

    /// <summary>
    /// Runs after the assets from getAssetList are loaded. Days below 6 fill one treasure item per
    /// non-null slot and leave the others untouched. Any later day shows the card's icon and name
    /// and passes slot 0 to treasure_card_ctrl.
    /// </summary>
    public void TextureLoaded()
    {
        if (day < 6) {
            for (int i = 0; i < 4; i++)
                if (bonus_data[i] != null)
                    treasures_ctrl[i].Init(baseui, bonus_data[i]);
        } else {
            texCard.mainTexture = baseui.LoadTexture(card.icon);
            lblCardName.text = card.template.name;
            treasure_card_ctrl.data = bonus_data[0];
        }
    }
}

/// <summary>
/// Card panel for one encounter. Its encounter_id is set on the component, and Init uses it to look
/// up the template and build the card.
/// </summary>
public class FateEncounterSelectCard_ctrl : Base_ctrl {
    public Database._fate_encounter data;
    public Database.Card card;
    public int encounter_id = 0;
    public UITexture[] texRole = new UITexture[2];
    public TweenResetPlay trpPlay;

    public void Init(BaseUI ui)
    {
        this.baseui = ui;
        data = Global.getTemplate("fate_encounter", (uint)encounter_id) as Database._fate_encounter;
        card = new Database.Card(data.idcard_template);
        // Both role textures show the same portrait.
        for (int i = 0; i < texRole.Length; i++)
            texRole[i].mainTexture = baseui.LoadTexture(card.portrait);
        if (trpPlay != null)
            trpPlay.ResetAndPlayForward();
    }

    /// <summary>
    /// Hiding only deactivates the object. Showing runs Init again, so the template and card are
    /// looked up anew and the tween restarts.
    /// </summary>
    public void Select(bool bSelect, BaseUI ui)
    {
        gameObject.SetActive(bSelect);
        if (bSelect) {
            Init(ui);
            if (trpPlay != null)
                trpPlay.ResetAndPlayForward();
        }
    }
}

/// <summary>
/// One entry in the encounter list. A click reports its encounter_id to the owning select
/// controller, which handles the highlighting.
/// </summary>
public class FateEncounterSelectItem_ctrl : Base_ctrl {
    FateEncounterSelect_ctrl ctrl;
    public GameObject objSelect;
    public int encounter_id = 0;
    Database._fate_encounter data;

    public void Init(FateEncounterSelect_ctrl _ctrl)
    {
        this.ctrl = _ctrl;
        data = Global.getTemplate("fate_encounter", (uint)encounter_id) as Database._fate_encounter;
    }

    public void SelectEncounter()
    {
        ctrl.Select(encounter_id);
    }

    public void Select(bool bSelect)
    {
        objSelect.SetActive(bSelect);
    }
}

/// <summary>
/// items_ctrl and cards_ctrl are indexed by encounter id minus one, so ids 1 to 10 map onto the ten
/// slots.
/// </summary>
public class FateEncounterSelect_ctrl : Base_ctrl {
    public FateEncounter_ctrl parent_ctrl;
    Database.FateEncounter data;
    /// <summary>
    /// 0 means nothing is highlighted yet, so Select has no previous entry to clear.
    /// </summary>
    int select_id = 0;
    public FateEncounterSelectItem_ctrl[] items_ctrl = new FateEncounterSelectItem_ctrl[10];
    public FateEncounterSelectCard_ctrl[] cards_ctrl = new FateEncounterSelectCard_ctrl[10];

    /// <summary>
    /// Every card is initialised before Select runs, because Select reads the chosen card's
    /// portrait, and that card is created in the card's Init.
    /// </summary>
    public void Init(BaseUI ui)
    {
        this.data = Global.character_.fate_encounter;
        this.baseui = ui;
        for (int i = 0; i < items_ctrl.Length; i++)
            items_ctrl[i].Init(this);
        for (int i = 0; i < cards_ctrl.Length; i++)
            cards_ctrl[i].Init(baseui);
        Select((int)data.fate_encounter_id);
        Visible();
    }

    /// <summary>
    /// Clears the previous entry, then highlights the new one. For example, encounter_id 3 uses
    /// items_ctrl[2] and cards_ctrl[2]. The card panel is only shown once SubLoading has loaded the
    /// portrait and calls TextureLoaded.
    /// </summary>
    public void Select(int encounter_id)
    {
        if (select_id > 0) {
            items_ctrl[select_id - 1].Select(false);
            cards_ctrl[select_id - 1].Select(false, baseui);
        }
        select_id = encounter_id;
        // Id 0 has no slot of its own and falls back to slot 1.
        if (encounter_id == 0) //无缘人
            select_id = 1;
        items_ctrl[select_id - 1].Select(true);
        LeanList<string> assets = new LeanList<string>();
        assets.Add(cards_ctrl[select_id - 1].card.portrait);
        UIManager.getUI<GameEventUI>().SubLoading(assets, TextureLoaded);
    }

    void TextureLoaded()
    {
        cards_ctrl[select_id - 1].Select(true, baseui);
    }

    public void View()
    {
        UIManager.getUI<CardUI>().MyLoading(cards_ctrl[select_id - 1].card);
    }

    /// <summary>
    /// Asks for confirmation with text 582, filled in with the selected encounter's name. The
    /// answer goes to EncounterOK.
    /// </summary>
    public void Encounter()
    {
        BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice,
            Global.formatText(582, cards_ctrl[select_id - 1].data.name),
            EncounterOK);
    }

    void EncounterOK(bool bOK, object arg)
    {
        // Only a confirmed choice is sent, and the id comes from the selected card panel.
        if (bOK)
            cs_fateencounter_set_0x156((uint)cards_ctrl[select_id - 1].encounter_id);
    }

    void cs_fateencounter_set_0x156(uint id)
    {
        game.net.data.CtoS.CSFateEncounterSet_0x156 cs = new game.net.data.CtoS.CSFateEncounterSet_0x156();
        cs.encounter_id = id;
        // The reply is routed to sc_fateencounter_set_0x156.
        Global.m_client.Send<game.net.data.CtoS.CSFateEncounterSet_0x156>((ushort)0x156, cs, sc_fateencounter_set_0x156);
    }

    /// <summary>
    /// A null packet is ignored. A result of 1 means success: the parent then shows the bonus panel
    /// and hides this one. Other results go to HandlePacketError.
    /// </summary>
    void sc_fateencounter_set_0x156(object pktObj, object arg)
    {
        if (pktObj == null)
            return;
        game.net.data.StoC.SCFateEncounterSet_0x156 ret = pktObj as game.net.data.StoC.SCFateEncounterSet_0x156;
        if (ret.result == 1) {
            parent_ctrl.BonusCtrl();
        } else {
            BaseUI.HandlePacketError(ret.result);
        }
    }
}

public class FateEncounter_ctrl : GameEventSub_ctrl {
    Database.FateEncounter data;
    public FateEncounterSelect_ctrl select_ctrl;
    public FateEncounterBonus_ctrl bonus_ctrl;

    public override void Init(GameEventUI ui)
    {
        base.Init(ui);
        this.data = Global.character_.fate_encounter;
        // An id of 0 means no encounter has been chosen yet.
        if (data.fate_encounter_id == 0)
            SelectCtrl();
        else
            BonusCtrl();
        Visible();
    }

    public void BonusCtrl()
    {
        bonus_ctrl.Init(baseui);
        select_ctrl.Hide();
    }

    public void SelectCtrl()
    {
        bonus_ctrl.Hide();
        select_ctrl.Init(baseui);
    }

    /// <summary>
    /// The top byte of login_bonus holds the day count, and bit i marks day i as claimed. For
    /// example, 0x03000005 gives day 3 with bits 0 and 2 set, so day 1 is unclaimed and the count
    /// is 1. With no fate_encounter data the count is 0.
    /// </summary>
    public static object DelegateRedNumber(object arg)
    {
        int red = 0;
        if (Global.character_.fate_encounter == null)
            return red;

        int day = (int)((Global.character_.fate_encounter.login_bonus & 0xFF000000) >> 24);
        for (int i = 0; i < day; i++) {
            if ((Global.character_.fate_encounter.login_bonus & (0x1UL << i)) == 0)
                red++;
        }
        return red;
    }
}

/// <summary>
/// The item's object is shown only while its reward has been taken.
/// </summary>
public class FundItem_ctrl : Base_ctrl {
    public int id;
    Database.FundItem data;

    public void Init(Database.FundItem _data)
    {
        data = _data;
        setBonus();
    }

    public void setBonus()
    {
        gameObject.SetActive(data.got);
    }
}

public class Fund_ctrl : GameEventSub_ctrl {
    public ScrollPage_ctrl page_ctrl;

    public GameObject objBuy;
    public GameObject objGet;
    public GameObject objGot;
    public GameObject objNext;
    public UILabel lblGoldGet;
    public UILabel lblLevelNext;

    /// <summary>
    /// Sixteen pre-placed controllers, each with an id set on it. items_ctrl maps template id to
    /// controller once InitData has bound them.
    /// </summary>
    public FundItem_ctrl[] items = new FundItem_ctrl[16];
    public Dictionary<uint, FundItem_ctrl> items_ctrl = new Dictionary<uint, FundItem_ctrl>();

    public override void Init(GameEventUI _ui)
    {
        // Records that the fund panel has been opened. DelegateRedNumber uses this key to stop
        // adding its one-off red dot.
        GameEvent_ctrl.sub_isshow["fund"] = true;
        base.Init(_ui);
        if (Global.character_.fund_items == null) {
            game.net.data.CtoS.CSFundItems_0x194 cs = new CSFundItems_0x194();
            Global.m_client.Send<CSFundItems_0x194>((ushort)0x194, cs, sc_fund_items_0x194);
        } else {
            InitData();
        }
    }

    public void InitData()
    {
        // Binding happens only while the map is empty, so later calls just refresh the view.
        // Visible then runs MakeData.
        if (items_ctrl.Count == 0) {
            for (int i = 0; i < items.Length; i++) {
                FundItem_ctrl item_ctrl = items[i];
                Database.FundItem item = Global.character_.fund_items[(uint)item_ctrl.id];
                if (item != null && item_ctrl != null) {
                    item_ctrl.Init(item);
                    items_ctrl[item.id] = item_ctrl;
                }
            }
        }
        Visible();
    }

    /// <summary>
    /// The buy button shows only while newbie_fund is false. Items are walked in dictionary order:
    /// gold from finished, unclaimed items is summed until the first unfinished item, whose gold
    /// and id are kept before the loop stops. For example, B finished and unclaimed with 100 gold,
    /// then C unfinished with id 30, gives Get 100. If B had been claimed, Next would show 30. With
    /// no unfinished item, or one worth 0 gold, Got is shown.
    /// </summary>
    void MakeData()
    {
        objBuy.SetActive(!Global.character_.newbie_fund);
        objGet.SetActive(false);
        objGot.SetActive(false);
        objNext.SetActive(false);
        int goldget = 0;
        int goldnext = 0;
        int nexttemp = 0;
        if (Global.character_.newbie_fund) {
            foreach (Database.FundItem item in Global.character_.fund_items.Values) {
                if (item.finished && !item.got) {
                    goldget += (int)item.template.gold;
                }
                if (!item.finished) {
                    goldnext = (int)item.template.gold;
                    nexttemp = (int)item.template.id;
                    break;
                }
            }
            if (goldget > 0) {
                objGet.SetActive(true);
                lblGoldGet.text = goldget.ToString();
            } else {
                if (goldnext > 0) {
                    objNext.SetActive(true);
                    lblLevelNext.text = nexttemp.ToString();
                } else {
                    objGot.SetActive(true);
                }
            }
        }
        // Each item's visibility is refreshed so newly claimed rewards appear.
        foreach(FundItem_ctrl item_ctrl in items_ctrl.Values)
            item_ctrl.setBonus();
    }

    /// <summary>
    /// Destroys the bound item objects and empties the map, so the next InitData binds again.
    /// </summary>
    public void ClearItems()
    {
        foreach (FundItem_ctrl item_ctrl in items_ctrl.Values) {
            DestroyImmediate(item_ctrl.gameObject);
        }
        items_ctrl.Clear();
    }

    /// <summary>
    /// MakeData runs on every show, so the state always reflects the current fund data.
    /// </summary>
    public override void Visible()
    {
        base.Visible();
        MakeData();
    }

    public void GotoCharge()
    {
        UIManager.getUI<ChargeUI>().MyLoading();
    }

    public void Buy()
    {
        // Opens the charge-and-consume prompt for the fund purchase, and _BuyFund receives the
        // answer.
        BaseUI.ConsumeTipChargeGold("fund", 1, _BuyFund, 1214, 1, string.Empty, false);
    }

    /// <summary>
    /// The buy request is sent with an empty body, only after the player confirms.
    /// </summary>
    void _BuyFund(bool bOK, byte consumeType, int consumeParam0, int consumeCount, object arg)
    {
        if (bOK) {
            game.net.data.CtoS.CSFundBuy_0x195 cs = new CSFundBuy_0x195();
            Global.m_client.Send<CSFundBuy_0x195>((ushort)0x195, cs, sc_fund_buy_0x195);
        }
    }

    /// <summary>
    /// The reply body is not read. InitData takes its data from Global.character_.fund_items.
    /// </summary>
    void sc_fund_items_0x194(object pktObj, object arg)
    {
        if (pktObj == null)
            return;
        SCFundItems_0x194 ret = pktObj as SCFundItems_0x194;
        InitData();
    }

    /// <summary>
    /// Only result 1 refreshes the view. Other results are ignored without a message.
    /// </summary>
    void sc_fund_buy_0x195(object pktObj, object arg)
    {
        if (pktObj == null)
            return;
        SCFundBuy_0x195 ret = pktObj as SCFundBuy_0x195;
        if (ret.result == 1) {
            MakeData();
        }
    }

    /// <summary>
    /// Returns 0 while the event is closed or fund_count is 0. With item data, it counts claimable
    /// levels. Without it, it uses the upper 16 bits of fund_count, so 0x00030001 gives 3. A count
    /// of 0 becomes 1 until the panel has been opened once.
    /// </summary>
    public static object DelegateRedNumber(object arg)
    {
        if (!Global.GameEventIsOpen("fund"))
            return 0;
        if (Global.character_.fund_count == 0)
            return 0;
        int count = 0;
        if (Global.character_.fund_items != null) {
            foreach (Database.FundItem item in Global.character_.fund_items.Values) {
                if (item.finished && !item.got)
                    count++;
            }
        } else {
            count = (int)(Global.character_.fund_count >> 16);
        }
        if (count == 0 && !GameEvent_ctrl.sub_isshow.ContainsKey("fund"))
            count++;
        return count;
    }

    /// <summary>
    /// Claims every finished, unclaimed level in one request.
    /// </summary>
    public void Bonus()
    {
        game.net.data.CtoS.CSFundBonus_0x193 cs = new game.net.data.CtoS.CSFundBonus_0x193();
        foreach (Database.FundItem item in Global.character_.fund_items.Values) {
            if (item.finished && !item.got) {
                cs.level.Add(item.id);
            }
        }
        Global.m_client.Send<game.net.data.CtoS.CSFundBonus_0x193>((ushort)0x193, cs, sc_fund_bonus_0x193);
    }

    /// <summary>
    /// On success, each returned bonus becomes a Treasure shown in GetBonusUI, and the panel state
    /// is recomputed. Other results go to HandlePacketError.
    /// </summary>
    void sc_fund_bonus_0x193(object pktObj, object arg)
    {
        if (pktObj == null)
            return;
        game.net.data.StoC.SCFundBonus_0x193 ret = pktObj as game.net.data.StoC.SCFundBonus_0x193;
        if (ret.result == 1) {
            LeanList<Database.Treasure> treasures = new LeanList<Database.Treasure>();
            for (int i = 0; i < ret.bonuses.bonuses.Count; i++) {
                Database.Treasure treasure = new Database.Treasure(ret.bonuses.bonuses[i]);
                treasures.Add(treasure);
            }
            UIManager.getUI<GetBonusUI>().MyLoading(treasures, false, null);
            MakeData();
        } else {
            BaseUI.HandlePacketError(ret.result);
        }
    }
}

/// <summary>
/// Left-menu entry for one event. It passes its id to the supplied delegates for click handling,
/// red-dot count, running state and end time.
/// </summary>
public class GameEventItem : BaseItem {
    public UISprite sprBG;
    public UILabel lblName;
    public UIButton btnItem;
    public GameObject objRed;
    public UILabel lblRedNumber;
    public UILabel lblTime;
    public UILabel lblPlaying;
    public BaseAsset.VoidDelegateFuncParam delegateClick = null;
    public BaseAsset.ObjectDelegateFuncParam delegateRedNumber = null;
    public BaseAsset.ObjectDelegateFuncParam delegateTime = null;
    public BaseAsset.ObjectDelegateFuncParam delegatePlaying = null;
    public int sort_id = 0;
    bool is_playing = false;
    int next_time;
    uint id;
    public Color clrSelected;
    public Color clrUnselected;

    bool isfirst = true;
    /// <summary>
    /// A start value of -1 and the isfirst flag make the first UpdateInfo apply every state, even
    /// when the values would not count as changed.
    /// </summary>
    int red_count = -1;

    public void Init(uint _id, int _sort_id,
        BaseAsset.VoidDelegateFuncParam _delegateClick,
        BaseAsset.ObjectDelegateFuncParam _delegateRedNumber,
        BaseAsset.ObjectDelegateFuncParam _delegateTime,
        BaseAsset.ObjectDelegateFuncParam _delegatePlaying)
    {
        this.id = _id;
        this.sort_id = _sort_id;
        this.delegateClick = _delegateClick;
        this.delegateRedNumber = _delegateRedNumber;
        this.delegateTime = _delegateTime;
        this.delegatePlaying = _delegatePlaying;
        UpdateInfo();
    }

    public void OnClick()
    {
        if (delegateClick != null)
            delegateClick(id);
    }

    /// <summary>
    /// Polls the delegates only when CheckRefresh allows it.
    /// </summary>
    protected void Update()
    {
        if (!CheckRefresh())
            return;
        UpdateInfo();
    }

    /// <summary>
    /// The red dot and the time label are touched only when their values change. The countdown text
    /// is recomputed on every call while the event is running.
    /// </summary>
    void UpdateInfo()
    {
        //游戏事件红点变化
        int red = delegateRedNumber != null ? (int)delegateRedNumber(id) : 0;
        if (red_count != red || isfirst) {
            if (red > 0) {
                objRed.SetActive(true);
                lblRedNumber.text = red.ToString();
            } else {
                objRed.SetActive(false);
            }
            red_count = red;
        }
        bool playing = delegatePlaying != null ? (bool)delegatePlaying(id) : false;
        if (is_playing != playing || isfirst) {
            if (playing)
                lblTime.gameObject.SetActive(true);
            else
                lblTime.gameObject.SetActive(false);
            is_playing = playing;
        }
        if (playing) {
            next_time = delegateTime != null ? (int)delegateTime(id) : 0;
            // An end time already in the past clears the label.
            if (next_time < TimeUtil.Now)
                lblTime.text = string.Empty;
            else {
                // Remaining time is in seconds. 2592000 is 30 days, and anything at least that
                // long is left blank. Shorter spans use the largest whole unit: 90000 gives text
                // 130 with 1, and 7200 gives text 131 with 2.
                int timespan = (int)(next_time - TimeUtil.Now);
                if (timespan >= 2592000)
                    lblTime.text = string.Empty;
                else if (timespan >= 3600 * 24)
                    lblTime.text = Global.formatText(130, timespan / 3600 / 24);
                else if (timespan >= 3600)
                    lblTime.text = Global.formatText(131, timespan / 3600);
                else if (timespan >= 60)
                    lblTime.text = Global.formatText(132, timespan / 60);
                else
                    lblTime.text = Global.formatText(133, timespan);
            }
        }

        // Cleared so that later calls only react to changes.
        isfirst = false;
    }

    /// <summary>
    /// Swaps the background sprite and the time-label colour to mark this entry as active.
    /// </summary>
    public void Selected()
    {
        sprBG.spriteName = "ui_xuanzhong1";
        lblTime.color = clrSelected;
    }

    public void Unselected()
    {
        sprBG.spriteName = "ui_xuanzhong2";
        lblTime.color = clrUnselected;
    }
}

/// <summary>
/// Base for the event panels. SetData links the panel to its parent, asset bundle and left-menu
/// entry, and takes its UI from the parent. Init stores the UI in both ui and baseui.
/// </summary>
public class GameEventSub_ctrl : Base_ctrl {
    public GameEventUI ui;
    public GameEvent_ctrl parent_ctrl;
    public AssetBundle basebundle;
    public GameEventItem left_item;

    public virtual void Init(GameEventUI _ui)
    {
        this.baseui = this.ui = _ui;
    }

    public void SetData(GameEvent_ctrl ctrl, AssetBundle bundle, GameEventItem item)
    {
        this.parent_ctrl = ctrl;
        this.basebundle = bundle;
        this.left_item = item;
        this.baseui = this.ui = ctrl.ui;
    }

    public void Selected()
    {
        if (left_item != null)
            left_item.Selected();
    }

    /// <summary>
    /// Resets the linked left-menu entry and hides this panel.
    /// </summary>
    public void Unselected()
    {
        if (left_item != null)
            left_item.Unselected();
        Hide();
    }
}
