/*
 * Builds and drives an event screen made of a left-hand list of section buttons and a right-hand
 * panel area. Init and Visible decide which sections appear, using character flags, time windows
 * and charge activity state; they add buttons through AddSubCtrl and remove buttons and panels
 * through DestroySubCtrl. Each section opener follows one pattern: on first use it queues its
 * assets with ui.SubLoading, then the matching Loaded callback instantiates the prefab under
 * objRight and calls the opener again. That second pass initialises the panel and makes it current
 * through SetSubCtrl. left_items, the per-section controller fields and cur_ctrl are the shared
 * state that ties these steps together.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Database;

/// <summary>
/// Extends Base_ctrl. Init sets baseui to the same GameEventUI as ui, and Visible and Hide are
/// extended here to pass through to the current panel.
/// </summary>
public class GameEvent_ctrl : Base_ctrl
{
    public GameEventUI ui;
    /// <summary>
    /// Parent of the left-hand buttons; its custom sort is SortSubCtrl, so children are ordered by
    /// GameEventItem.sort_id.
    /// </summary>
    public UIGrid gridItems;
    /// <summary>
    /// Parent for every right-hand panel instantiated by the Loaded callbacks.
    /// </summary>
    public GameObject objRight;
    public ScrollPage_ctrl page_ctrl;

    /// <summary>
    /// Panel currently selected. Within this class only SetSubCtrl assigns it a non-null value, and
    /// DestroySubCtrl clears it when that panel is destroyed.
    /// </summary>
    public GameEventSub_ctrl cur_ctrl;
    /// <summary>
    /// Each panel field below stays null until its Loaded callback runs, and the null check in the
    /// matching opener decides between loading and showing.
    /// </summary>
    public ApEat_ctrl apeat_ctrl;
    public Signin_ctrl signin_ctrl;
    public MonthCard_ctrl monthcard_ctrl;
    public LifeCard_ctrl lifecard_ctrl;
    public ChargeFirstBonus_ctrl chargefirst_ctrl;
    public LoginBonus_ctrl loginbonus_ctrl;
    public SevenDay_ctrl sevenday_ctrl;
    public ActivityWeapon_Ctrl activityWeapon_ctrl;
    public FateEncounter_ctrl fate_encounter_ctrl = null;
    public NewbieMilitary_ctrl newbie_military_ctrl;
    public NewbieOne_ctrl newbie_one_ctrl;
    public Fund_ctrl fund_ctrl;
    public ChargePackage_ctrl charge_package_ctrl;
    public PTEvent_ctrl ptevent_ctrl;//联动活动

    /// <summary>
    /// Id of the charge activity most recently requested through ChargeActivity.
    /// ChargeActivityLoaded reads it to know which activity the finished load belongs to, so it
    /// builds the panel for the latest request.
    /// </summary>
    uint charge_activity_id = 0;
    /// <summary>
    /// Loaded charge activity panels keyed by idcharge_activity; a key's presence is what makes
    /// ChargeActivity skip loading and reuse the panel.
    /// </summary>
    public Dictionary<uint, ChargeActivity_ctrl> charge_activitys_ctrl = new Dictionary<uint, ChargeActivity_ctrl>();
    /// <summary>
    /// Left-hand buttons keyed by button name, such as "fund" or "charge_activity" followed by the
    /// activity id; it doubles as the record of which sections are currently listed.
    /// </summary>
    public Dictionary<string, GameEventItem> left_items = new Dictionary<string, GameEventItem>();

    /// <summary>
    /// Adds buttons for sections that apply now, removes those whose flags say they are finished,
    /// then opens the section named by page. The sort numbers passed here are defaults in steps of
    /// 10000, which AddSubCtrl replaces whenever configuration supplies a non-zero sort id.
    /// </summary>
    public void Init(GameEventUI _ui, string page, uint pageid)
    {
        baseui = ui = _ui;

        // The linkage event is listed only while the current time lies strictly between its start
        // and end times; its default sort value is 0.
        if (Global.ptevent != null && Global.ptevent.start_time < TimeUtil.Now && Global.ptevent.end_time > TimeUtil.Now)
        {
            AddSubCtrl("ptevent", Global.ptevent.name, PTEvent, 0, 0, PTEvent_ctrl.DelegateRedNumber, PTEvent_ctrl.DelegateTime, PTEvent_ctrl.DelegatePlaying);
        }
        if (Global.character_.charge_first_bonus == false)
        {
            AddSubCtrl("charge_first", Global.getText(1122), ChargeFirst, 0, 10000, ChargeFirstBonus_ctrl.DelegateRedNumber, null, null);
        }
        else
        {
            DestroySubCtrl(chargefirst_ctrl, "charge_first");
            chargefirst_ctrl = null;
        }
        if (Global.character_.newbie_one == false)
        {
            AddSubCtrl("newbie_one", Global.getText(1121), NewbieOne, 0, 20000, NewbieOne_ctrl.DelegateRedNumber, null,null);
        }
        else
        {
            DestroySubCtrl(newbie_one_ctrl, "newbie_one");
            newbie_one_ctrl = null;
        }
        if (Global.character_.newbie_military == false)
        {
            AddSubCtrl("newbie_military", Global.getText(1123), NewbieMilitary, 0, 30000, NewbieMilitary_ctrl.DelegateRedNumber, null, null);
        }
        else
        {
            DestroySubCtrl(newbie_military_ctrl, "newbie_military");
            newbie_military_ctrl = null;
        }
        // sevenday_bonus and login_bonus are compared against the fixed value 0x7F007F; only when
        // a value equals it is that section removed.
        if (Global.character_.sevenday_bonus != 0x7F007F)
        {
            AddSubCtrl("sevenday", Global.getText(1273), SevenDay, 0, 40000, SevenDay_ctrl.DelegateRedNumber, null, null);
        }
        else
        {
            DestroySubCtrl(sevenday_ctrl, "sevenday");
            sevenday_ctrl = null;
        }
        if (Global.character_.login_bonus != 0x7F007F)
        {
            AddSubCtrl("newbie_weekly", Global.getText(1119), LoginBonus, 0, 50000, LoginBonus_ctrl.DelegateRedNumber, null, null);
        }
        else
        {
            DestroySubCtrl(loginbonus_ctrl, "newbie_weekly");
            loginbonus_ctrl = null;
        }

        // Closed activities lose their button and any loaded panel, while open ones gain a button;
        // AddSubCtrl ignores activities that already have one.
        foreach (ChargeActivity activity in Global.character_.charge_activitys.Values)
        {
            if (activity.IsOpen() == false)
            {
                if (left_items.ContainsKey("charge_activity" + activity.idcharge_activity))
                {
                    ChargeActivity_ctrl temp_ctrl = null;
                    if (charge_activitys_ctrl.ContainsKey(activity.idcharge_activity))
                    {
                        temp_ctrl = charge_activitys_ctrl[activity.idcharge_activity];
                        // Removing the dictionary entry means a later ChargeActivity call for this
                        // id loads a new panel rather than reusing the destroyed one.
                        charge_activitys_ctrl.Remove(temp_ctrl.data.idcharge_activity);
                    }
                    DestroySubCtrl(temp_ctrl, "charge_activity" + activity.idcharge_activity);
                }
            }
            else
            {
                // The default sort keeps charge activities in the 60000 band: an activity id of
                // 123456 gives 60000 + 3456 = 63456.
                AddSubCtrl("charge_activity" + activity.idcharge_activity,
                    activity.template.name, ChargeActivity, activity.idcharge_activity, 60000+(int)(activity.activity.id%10000),
                    ChargeActivity_ctrl.DelegateRedNumber, ChargeActivity_ctrl.DelegateTime, ChargeActivity_ctrl.DelegatePlaying);
            }
        }

        if (Global.character_.life_card == true)
        {
            AddSubCtrl("lifecard", Global.getText(1268), LifeCard, 0, 70000, LifeCard_ctrl.DelegateRedNumber, null, LifeCard_ctrl.DelegatePlaying);
        }
        // Month card, apeat and sign-in are requested unconditionally here, though AddSubCtrl can
        // still drop them through Global.GameEventIsOpen.
        AddSubCtrl("monthcard", Global.getText(1269), MonthCard, 0, 80000, MonthCard_ctrl.DelegateRedNumber, MonthCard_ctrl.DelegateTime, MonthCard_ctrl.DelegatePlaying);
        // A fund_count of zero removes the fund section; any positive count lists it.
        if (Global.character_.fund_count > 0)
        {
            AddSubCtrl("fund", Global.getText(1266), Fund, 0, 90000, Fund_ctrl.DelegateRedNumber, null, null);
        }
        else
        {
            DestroySubCtrl(fund_ctrl, "fund");
            fund_ctrl = null;
        }
        AddSubCtrl("apeat", Global.getText(1265), ApEat, 0, 100000, ApEat_ctrl.DelegateRedNumber, ApEat_ctrl.DelegateTime, ApEat_ctrl.DelegatePlaying);
        AddSubCtrl("signin", Global.getText(1267), Signin, 0, 110000, Signin_ctrl.DelegateRedNumber, null, null);
        // The weapon activity button depends on ui.m_isHaveWeaponActivity and is given an empty
        // label.
        if (ui.m_isHaveWeaponActivity)
        {
            AddSubCtrl("activity_weapon", "", ActivityWeapon, 0, 120000, ActivityWeapon_Ctrl.DelegateRedNumber, ActivityWeapon_Ctrl.DelegateTime, ActivityWeapon_Ctrl.DelegatePlaying);
        }
        // The charge package section is skipped while Global.appinreview is set or when
        // Global.charge_package is null.
        if (!Global.appinreview && Global.charge_package != null)
        {
            AddSubCtrl("charge_package", Global.getText(1471), ChargePackage, 0, 130000, ChargePackage_ctrl.DelegateRedNumber, ChargePackage_ctrl.DelegateTime, ChargePackage_ctrl.DelegatePlaying);
        }

        // The sort delegate is installed before the first reposition, so the initial layout
        // already follows sort_id.
        gridItems.onCustomSort = SortSubCtrl;
        page_ctrl.Reposition();

        bool bPage = false;
        // For charge activities the key is the prefix plus pageid; for example, page
        // "charge_activity" with pageid 7 looks up "charge_activity7". pageid is passed on boxed
        // as a uint, which ChargeActivity unboxes.
        if (page == "charge_activity")
        {
            if (left_items.ContainsKey(page + pageid))
            {
                ChargeActivity(pageid);
                bPage = true;
            }
        }
        else if (left_items.ContainsKey(page))
        {
            // Only these page names open directly. Any other listed name, such as "apeat",
            // "signin" or "lifecard", falls through to FirstGameEvent, as does any name that has
            // no button.
            if (page == "charge_first")
            {
                ChargeFirst(0);
                bPage = true;
            }
            else if (page == "newbie_one")
            {
                NewbieOne(0);
                bPage = true;
            }
			else if(page == "sevenday")
			{
				SevenDay(0);
				bPage = true;
			}
            else if (page == "newbie_military")
            {
                NewbieMilitary(0);
                bPage = true;
            }
            else if (page == "monthcard")
            {
                MonthCard(0);
                bPage = true;
            }
            else if (page == "fund")
            {
                Fund(0);
                bPage = true;
            }
            else if (page == "charge_package")
            {
                ChargePackage(0u);
                bPage = true;
            }
            else if (page == "ptevent")
            {
                PTEvent(0u);
                bPage = true;
            }
        }

        // bPage stays false when the requested page was not opened, and the button with the
        // smallest sort id is then opened instead.
        if (bPage == false)
        {
            FirstGameEvent();
        }
    }

    /// <summary>
    /// Comparison for the grid's custom sort, ordering ascending by sort_id; if either transform
    /// lacks a GameEventItem, the pair is reported as equal.
    /// </summary>
    int SortSubCtrl(Transform a, Transform b)
    {
        GameEventItem item1 = b.gameObject.GetComponent<GameEventItem>();
        GameEventItem item0 = a.gameObject.GetComponent<GameEventItem>();
        if (item0 != null && item1 != null)
            return item0.sort_id.CompareTo(item1.sort_id);
        return 0;
    }
    /// <summary>
    /// Redisplays the current panel, then reconciles the button list with state that may have
    /// changed while the screen was hidden.
    /// </summary>
    public override void Visible()
    {
        base.Visible();

        if (cur_ctrl != null)
        {
            cur_ctrl.Visible();
        }
        // Each finished section below is removed only when its panel has been loaded, because
        // every check also requires the controller field to be non-null.
        if (Global.character_.newbie_military && newbie_military_ctrl != null)
        {
            DestroySubCtrl(newbie_military_ctrl, "newbie_military");
            newbie_military_ctrl = null;
        }
        if (Global.character_.charge_first_bonus && chargefirst_ctrl != null)
        {
            DestroySubCtrl(chargefirst_ctrl, "charge_first");
            chargefirst_ctrl = null;
        }
        if (Global.character_.newbie_one && newbie_one_ctrl != null)
        {
            DestroySubCtrl(newbie_one_ctrl, "newbie_one");
            newbie_one_ctrl = null;
        }
        if (Global.character_.sevenday_bonus == 0x7F007F && sevenday_ctrl != null)
        {
            DestroySubCtrl(sevenday_ctrl, "sevenday");
            sevenday_ctrl = null;
        }
        if (Global.character_.login_bonus == 0x7F007F && loginbonus_ctrl != null)
        {
            DestroySubCtrl(loginbonus_ctrl, "newbie_weekly");
            loginbonus_ctrl = null;
        }
        if (Global.character_.fund_count == 0 && fund_ctrl != null)
        {
            DestroySubCtrl(fund_ctrl, "fund");
            fund_ctrl = null;
        }

        foreach (ChargeActivity activity in Global.character_.charge_activitys.Values)
        {
            if (activity.IsOpen() == false)
            {
                if (left_items.ContainsKey("charge_activity" + activity.idcharge_activity))
                {
                    ChargeActivity_ctrl temp_ctrl = null;
                    if (charge_activitys_ctrl.ContainsKey(activity.idcharge_activity))
                    {
                        temp_ctrl = charge_activitys_ctrl[activity.idcharge_activity];
                        charge_activitys_ctrl.Remove(temp_ctrl.data.idcharge_activity);
                    }
                    DestroySubCtrl(temp_ctrl, "charge_activity" + activity.idcharge_activity);
                }
            }
            else
            {
                // Unlike in Init, the existence check is made here before calling AddSubCtrl,
                // which performs the same check itself.
                if (left_items.ContainsKey("charge_activity" + activity.idcharge_activity) == false)
                {
                    AddSubCtrl("charge_activity" + activity.idcharge_activity,
                        activity.template.name, ChargeActivity, activity.idcharge_activity, 60000 + (int)(activity.activity.id % 10000),
                        ChargeActivity_ctrl.DelegateRedNumber, ChargeActivity_ctrl.DelegateTime, ChargeActivity_ctrl.DelegatePlaying);
                }

            }
        }

        // A single reposition after all removals and additions, so the page layout reflects the
        // final list.
        page_ctrl.Reposition();
    }
    /// <summary>
    /// Hides the screen and the current panel; the panel stays loaded and is reused on the next
    /// Visible.
    /// </summary>
    public override void Hide()
    {
        base.Hide();
        if (cur_ctrl != null)
        {
            cur_ctrl.Hide();
        }
    }

    /// <summary>
    /// Creates one left-hand button from the GameEvent_Item prefab. func and id are passed to
    /// item.Init together with the red-number, time and playing delegates; the red-number delegates
    /// are the same static ones PlayingCount polls.
    /// </summary>
    void AddSubCtrl(string btnName, string leftName, BaseAsset.VoidDelegateFuncParam func, uint id, int sort_id,
        BaseAsset.ObjectDelegateFuncParam _delegateRedNumber,
        BaseAsset.ObjectDelegateFuncParam _delegateTime,
        BaseAsset.ObjectDelegateFuncParam _delegatePlaying)
    {
        // Sections switched off by Global.GameEventIsOpen never get a button, so their openers
        // cannot be reached from the list.
        if (false == Global.GameEventIsOpen(btnName))
        {
            return;
        }
        // Makes repeated Init and Visible calls add at most one button per name.
        if (left_items.ContainsKey(btnName))
        {
            return;
        }
        GameObject obj = ui.NGUIAddChild(gridItems.gameObject, BaseAsset.LoadAsset(ui.basebundle, "GameEvent_Item") as GameObject);
        obj.name = btnName;
        GameEventItem item = obj.GetComponent<GameEventItem>();
        item.lblName.text = leftName;

        // Sort override: charge activities take sort_id from their charge_activity template looked
        // up by id, and others take it from Global.GameEventSortID. A result of 0 keeps the
        // default that was passed in.
        int tempSort = 0;
        if (btnName.StartsWith("charge_activity"))
        {
            _charge_activity temp = Global.getTemplate("charge_activity", id) as _charge_activity;
            if (temp != null)
            {
                tempSort = temp.sort_id;
            }
        }
        else
        {
            tempSort = Global.GameEventSortID(btnName);
        }
        if (tempSort != 0)
        {
            sort_id = tempSort;
        }

        item.Init(id, sort_id, func, _delegateRedNumber, _delegateTime, _delegatePlaying);
        // Loaded callbacks index left_items with the same name, so a panel can only be built for a
        // section whose button was added here; otherwise the indexer throws KeyNotFoundException.
        left_items[btnName] = item;
    }

    /// <summary>
    /// Removes a section's button and, when ctrl is given, its panel. ctrl is null when the panel
    /// was never loaded, and then only the button goes.
    /// </summary>
    void DestroySubCtrl(Base_ctrl ctrl, string btnName)
    {
        if (left_items.ContainsKey(btnName))
        {
            // DestroyImmediate rather than Destroy, so the object is already gone for the
            // repositions below instead of being laid out until the end of the frame.
            DestroyImmediate(left_items[btnName].gameObject);
            left_items.Remove(btnName);
        }
        if (ctrl != null)
        {
            // If the destroyed panel is showing, another section is opened first; because the
            // button was already removed, FirstGameEvent cannot pick this one again.
            if (cur_ctrl == ctrl)
            {
                FirstGameEvent();
                // FirstGameEvent may only start an asynchronous load, leaving cur_ctrl unchanged,
                // so it is cleared here rather than left pointing at a destroyed panel.
                if (cur_ctrl == ctrl)
                {
                    cur_ctrl = null;
                }
            }
            // Unity defers Destroy until the end of the frame.
            Destroy(ctrl.gameObject);
            gridItems.Reposition();
            page_ctrl.Reposition();
        }
    }

    /// <summary>
    /// Switches the right-hand selection. The previous panel gets Unselected only when it differs
    /// from ctrl, then ctrl becomes current and gets Selected; ctrl must not be null.
    /// </summary>
    void SetSubCtrl(GameEventSub_ctrl ctrl)
    {
        if (cur_ctrl != null && cur_ctrl != ctrl)
        {
            cur_ctrl.Unselected();
        }
        cur_ctrl = ctrl;
        cur_ctrl.Selected();
    }

    /// <summary>
    /// Returns the button registered under left_name, or null when there is none.
    /// </summary>
    GameEventItem GetLeftItem(string left_name)
    {
        if(left_items.ContainsKey(left_name))
        {
            return left_items[left_name];
        }
        return null;
    }

    public static Dictionary<string, bool> sub_isshow = new Dictionary<string, bool>();

    /// <summary>
    /// Opens the button with the smallest sort_id by calling its OnClick. With equal sort ids, the
    /// first one met while enumerating the dictionary wins, because the comparison is strict.
    /// </summary>
    void FirstGameEvent()
    {
        GameEventItem item = null;
        foreach (GameEventItem one in left_items.Values)
        {
            if (item == null || one.sort_id < item.sort_id)
            {
                item = one;
            }
        }
        if (item != null)
        {
            item.OnClick();
        }
        else
        {
            if (left_items.ContainsKey("charge_first") && Global.character_.charge_first_bonus == false)
            {
                ChargeFirst(0);
            }
            else if (left_items.ContainsKey("newbie_one") && Global.character_.newbie_one == false)
            {
                NewbieOne(0);
            }
            else if (left_items.ContainsKey("newbie_military") && Global.character_.newbie_military == false)
            {
                NewbieMilitary(0);
            }
            else if (left_items.ContainsKey("newbie_weekly") && Global.character_.login_bonus != 0x7F007F)
            {
                LoginBonus(0);
            }
            else
            {
                ApEat(0);
            }
        }
    }

    /// <summary>
    /// This is the opener pattern the other sections share. With no panel yet, it queues the bundle
    /// through ui.SubLoading and returns, and ApEatLoaded later re-enters this method; with a
    /// panel, it reinitialises and selects it. arg is not used.
    /// </summary>
    public void ApEat(object arg)
    {
        if (apeat_ctrl == null)
        {
            LeanList<string> assets = new LeanList<string>();
            assets.Add("ui/ge_apeat");
            ui.SubLoading(assets, ApEatLoaded);
        }
        else
        {
            apeat_ctrl.Init();
            SetSubCtrl(apeat_ctrl);
        }
    }

    /// <summary>
    /// If the bundle is not available, nothing is created and the previous selection remains.
    /// Otherwise the prefab is placed under objRight and bound to this controller, its bundle and
    /// its button, and ApEat is called again to take the show path.
    /// </summary>
    void ApEatLoaded()
    {
        AssetBundle bundle = BaseAsset.was.GetAsset("ui/ge_apeat");
        if (bundle == null)
        {
            return;
        }
        GameObject obj = ui.NGUIAddChild(objRight, BaseAsset.LoadAsset(bundle, "ApEat") as GameObject);
        apeat_ctrl = obj.GetComponent<ApEat_ctrl>();
        apeat_ctrl.SetData(this, bundle, left_items["apeat"]);
        ApEat(0);
    }

    /// <summary>
    /// Same two-pass pattern; unlike ApEat, the panel's Init receives ui.
    /// </summary>
    public void Fund(object arg)
    {
        if (fund_ctrl == null)
        {
            LeanList<string> assets = new LeanList<string>();
            assets.Add("ui/ge_fund");
            ui.SubLoading(assets, FundLoaded);
        }
        else
        {
            fund_ctrl.Init(ui);
            SetSubCtrl(fund_ctrl);
        }
    }

    void FundLoaded()
    {
        AssetBundle bundle = BaseAsset.was.GetAsset("ui/ge_fund");
        if (bundle == null)
        {
            return;
        }
        GameObject obj = ui.NGUIAddChild(objRight, BaseAsset.LoadAsset(bundle, "fund") as GameObject);
        fund_ctrl = obj.GetComponent<Fund_ctrl>();
        fund_ctrl.SetData(this, bundle, left_items["fund"]);
        Fund(0);
    }

    /// <summary>
    /// Before loading, adds an icon for every sign-in template reward: treasures of type 8
    /// contribute card_icon, and all others contribute m_icon.
    /// </summary>
    public void Signin(object arg)
    {
        if (signin_ctrl == null)
        {
            LeanList<string> assets = new LeanList<string>();
            assets.Add("ui/ge_signin");
            Dictionary<uint, object> temps = Global.getTemplates("signin");
            foreach (object o in temps.Values)
            {
                _signin temp = o as _signin;
                Treasure treasure = new Treasure(temp.treasure_type, temp.param0, temp.param1);
                if (treasure.type == (byte)8)
                {
                    assets.Add(treasure.card_icon);
                }
                else
                {
                    assets.Add(treasure.m_icon);
                }
            }
            ui.SubLoading(assets, SigninLoaded);
        }
        else
        {
            signin_ctrl.Init(ui);
            SetSubCtrl(signin_ctrl);
        }
    }

    /// <summary>
    /// Same completion steps as ApEatLoaded, using the signin prefab and the "signin" button.
    /// </summary>
    void SigninLoaded()
    {
        AssetBundle bundle = BaseAsset.was.GetAsset("ui/ge_signin");
        if (bundle == null)
        {
            return;
        }
        GameObject obj = ui.NGUIAddChild(objRight, BaseAsset.LoadAsset(bundle, "signin") as GameObject);
        signin_ctrl = obj.GetComponent<Signin_ctrl>();
        signin_ctrl.SetData(this, bundle, left_items["signin"]);
        Signin(0);
    }

    /// <summary>
    /// Month card opener, same two-pass pattern with the ge_monthcard bundle.
    /// </summary>
    public void MonthCard(object arg)
    {
        if (monthcard_ctrl == null)
        {
            LeanList<string> assets = new LeanList<string>();
            assets.Add("ui/ge_monthcard");
            ui.SubLoading(assets, MonthCardLoaded);
        }
        else
        {
            monthcard_ctrl.Init();
            SetSubCtrl(monthcard_ctrl);
        }
    }

    void MonthCardLoaded()
    {
        AssetBundle bundle = BaseAsset.was.GetAsset("ui/ge_monthcard");
        if (bundle == null)
        {
            return;
        }
        GameObject obj = ui.NGUIAddChild(objRight, BaseAsset.LoadAsset(bundle, "MonthCard") as GameObject);
        monthcard_ctrl = obj.GetComponent<MonthCard_ctrl>();
        monthcard_ctrl.SetData(this, bundle, left_items["monthcard"]);
        MonthCard(0);
    }

    /// <summary>
    /// Life card opener; its button exists only when character_.life_card is true, which
    /// LifeCardLoaded relies on when indexing left_items["lifecard"].
    /// </summary>
    public void LifeCard(object arg)
    {
        if (lifecard_ctrl == null)
        {
            LeanList<string> assets = new LeanList<string>();
            assets.Add("ui/ge_lifecard");
            ui.SubLoading(assets, LifeCardLoaded);
        }
        else
        {
            lifecard_ctrl.Init();
            SetSubCtrl(lifecard_ctrl);
        }
    }

    void LifeCardLoaded()
    {
        AssetBundle bundle = BaseAsset.was.GetAsset("ui/ge_lifecard");
        if (bundle == null)
        {
            return;
        }
        GameObject obj = ui.NGUIAddChild(objRight, BaseAsset.LoadAsset(bundle, "LifeCard") as GameObject);
        lifecard_ctrl = obj.GetComponent<LifeCard_ctrl>();
        lifecard_ctrl.SetData(this, bundle, left_items["lifecard"]);
        LifeCard(0);
    }

    /// <summary>
    /// First charge opener; ChargeFirstLoaded binds the panel to the "charge_first" button.
    /// </summary>
    public void ChargeFirst(object arg)
    {
        if (chargefirst_ctrl == null)
        {
            LeanList<string> assets = new LeanList<string>();
            assets.Add("ui/ge_chargefirst");
            ui.SubLoading(assets, ChargeFirstLoaded);
        }
        else
        {
            chargefirst_ctrl.Init();
            SetSubCtrl(chargefirst_ctrl);
        }
    }

    void ChargeFirstLoaded()
    {
        AssetBundle bundle = BaseAsset.was.GetAsset("ui/ge_chargefirst");
        if (bundle == null)
        {
            return;
        }
        GameObject obj = ui.NGUIAddChild(objRight, BaseAsset.LoadAsset(bundle, "ChargeFirst") as GameObject);
        chargefirst_ctrl = obj.GetComponent<ChargeFirstBonus_ctrl>();
        chargefirst_ctrl.SetData(this, bundle, left_items["charge_first"]);
        ChargeFirst(0);
    }

    /// <summary>
    /// Same pattern for the seven-day section with the ge_sevenday bundle and SevenDay prefab.
    /// </summary>
    public void SevenDay(object arg)
    {
        if (null == sevenday_ctrl)
        {
            LeanList<string> assets = new LeanList<string>();
            assets.Add("ui/ge_sevenday");
            ui.SubLoading(assets, SevenDayLoaded);
        }
        else
        {
            sevenday_ctrl.Init();
            SetSubCtrl(sevenday_ctrl);
        }
    }

    void SevenDayLoaded()
    {
        AssetBundle bundle = BaseAsset.was.GetAsset("ui/ge_sevenday");
        if (null == bundle)
        {
            return;
        }

        GameObject sevenday_obj = ui.NGUIAddChild(this.objRight, BaseAsset.LoadAsset(bundle, "SevenDay") as GameObject);
        sevenday_ctrl = sevenday_obj.GetComponent<SevenDay_ctrl>();
        sevenday_ctrl.SetData(this, bundle, left_items["sevenday"]);
        SevenDay(0);
    }

    /// <summary>
    /// Preloads reward icons for package templates 2 through 8 (k from 0 to 6, plus 2), one icon
    /// per bonus entry, along with the login bonus bundle.
    /// </summary>
    public void LoginBonus(object arg)
    {
        if (loginbonus_ctrl == null)
        {
            LeanList<string> assets = new LeanList<string>();
            assets.Add("ui/ge_loginbonus");
            for (int k = 0; k < 7; k++)
            {
                _package temp = Global.getTemplate("package", (uint)(2 + k)) as _package;
                for (int i = 0; i < temp.m_package_bonuss.Count; i++)
                {
                    _package_bonus bonus = temp.m_package_bonuss[i];
                    Treasure treasure = new Treasure(bonus.treasure_type, bonus.param0, bonus.param1);
                    assets.Add(treasure.m_icon);
                }
            }
            ui.SubLoading(assets, LoginBonusLoaded);
        }
        else
        {
            loginbonus_ctrl.Init();
            SetSubCtrl(loginbonus_ctrl);
        }
    }

    void LoginBonusLoaded()
    {
        AssetBundle bundle = BaseAsset.was.GetAsset("ui/ge_loginbonus");
        if (bundle == null)
        {
            return;
        }
        GameObject obj = ui.NGUIAddChild(objRight, BaseAsset.LoadAsset(bundle, "LoginBonus") as GameObject);
        loginbonus_ctrl = obj.GetComponent<LoginBonus_ctrl>();
        // The panel is bound to the "newbie_weekly" button, the name Init and Visible use for this
        // section.
        loginbonus_ctrl.SetData(this, bundle, left_items["newbie_weekly"]);
        LoginBonus(0);
    }

    /// <summary>
    /// The newbie military section uses the ge_xinshou bundle and its xinshou prefab.
    /// </summary>
    public void NewbieMilitary(object arg)
    {
        if (newbie_military_ctrl == null)
        {
            LeanList<string> assets = new LeanList<string>();
            assets.Add("ui/ge_xinshou");
            ui.SubLoading(assets, NewbieMilitaryLoaded);
        }
        else
        {
            newbie_military_ctrl.Init();
            SetSubCtrl(newbie_military_ctrl);
        }
    }

    void NewbieMilitaryLoaded()
    {
        AssetBundle bundle = BaseAsset.was.GetAsset("ui/ge_xinshou");
        if (bundle == null)
        {
            return;
        }
        GameObject obj = ui.NGUIAddChild(objRight, BaseAsset.LoadAsset(bundle, "xinshou") as GameObject);
        newbie_military_ctrl = obj.GetComponent<NewbieMilitary_ctrl>();
        newbie_military_ctrl.SetData(this, bundle, left_items["newbie_military"]);
        NewbieMilitary(0);
    }

    /// <summary>
    /// Uses the ge_yiyuan bundle and its yiyuan prefab.
    /// </summary>
    public void NewbieOne(object arg)
    {
        if (newbie_one_ctrl == null)
        {
            LeanList<string> assets = new LeanList<string>();
            assets.Add("ui/ge_yiyuan");
            ui.SubLoading(assets, NewbieOneLoaded);
        }
        else
        {
            newbie_one_ctrl.Init();
            SetSubCtrl(newbie_one_ctrl);
        }
    }

    void NewbieOneLoaded()
    {
        AssetBundle bundle = BaseAsset.was.GetAsset("ui/ge_yiyuan");
        if (bundle == null)
        {
            return;
        }
        GameObject obj = ui.NGUIAddChild(objRight, BaseAsset.LoadAsset(bundle, "yiyuan") as GameObject);
        newbie_one_ctrl = obj.GetComponent<NewbieOne_ctrl>();
        newbie_one_ctrl.SetData(this, bundle, left_items["newbie_one"]);
        NewbieOne(0);
    }

    /// <summary>
    /// arg must be a boxed uint activity id present in charge_activitys, because otherwise the
    /// unboxing or the indexer throws. The id is stored in charge_activity_id before any load is
    /// queued, so the callback can find it.
    /// </summary>
    public void ChargeActivity(object arg)
    {
        uint idcharge_activity = (uint)arg;
        ChargeActivity charge_activity = Global.character_.charge_activitys[idcharge_activity];
        charge_activity_id = idcharge_activity;
        if (!charge_activitys_ctrl.ContainsKey(charge_activity_id))
        {
            LeanList<string> assets = new LeanList<string>();
            assets.Add("ui/ge_chargeactivity");
            // A template with a non-empty uiprefab also loads "ui/" plus that name as a custom
            // panel.
            if (charge_activity.template.uiprefab.Length > 0)
            {
                assets.Add("ui/" + charge_activity.template.uiprefab);
            }
            foreach (ChargeActivityItem one in charge_activity.items.Values)
            {
                for (int i = 0; i < one.bonuses.Count; ++i)
                {
                    // Each icon is added once, even when several items share a bonus icon.
                    if (assets.Contains(one.bonuses[i].m_icon) == false)
                        assets.Add(one.bonuses[i].m_icon);
                }
            }
            ui.SubLoading(assets, ChargeActivityLoaded);
        }
        else
        {
            ChargeActivity_ctrl temp = charge_activitys_ctrl[charge_activity_id];
            temp.Init(ui, charge_activity);
            SetSubCtrl(temp);
        }
    }

    /// <summary>
    /// Prefers the template's custom prefab, instantiated through ui.LoadMainAsset, when its bundle
    /// is available, and otherwise uses the generic ChargeActivity prefab. Either way the panel is
    /// stored under charge_activity_id, and ChargeActivity is called again to show it.
    /// </summary>
    void ChargeActivityLoaded()
    {
        AssetBundle bundle = BaseAsset.was.GetAsset("ui/ge_chargeactivity");
        if (bundle == null)
        {
            return;
        }
        GameObject obj = null;
        ChargeActivity charge_activity = Global.character_.charge_activitys[charge_activity_id];
        if (charge_activity.template.uiprefab.Length > 0)
        {
            AssetBundle temp = BaseAsset.was.GetAsset("ui/" + charge_activity.template.uiprefab);
            // Unity's implicit bool conversion on the AssetBundle is false for null or destroyed
            // bundles.
            if (temp)
            {
                obj = ui.NGUIAddChild(objRight, ui.LoadMainAsset("ui/" + charge_activity.template.uiprefab) as GameObject);
            }
        }

        if (obj == null)
        {
            obj = ui.NGUIAddChild(objRight, BaseAsset.LoadAsset(bundle, "ChargeActivity") as GameObject);
        }

        ChargeActivity_ctrl temp_ctrl = obj.GetComponent<ChargeActivity_ctrl>();
        temp_ctrl.SetData(this, bundle, left_items["charge_activity" + charge_activity.idcharge_activity]);
        charge_activitys_ctrl[charge_activity_id] = temp_ctrl;
        ChargeActivity(charge_activity_id);
    }

    /// <summary>
    /// Queues the icon of a material built as a type-55 treasure with quantity 1.
    /// </summary>
    public void AddWeaponMaterial(LeanList<string> assets, uint materialId)
    {
        Database.Treasure treasure = new Database.Treasure(
                                    (byte)55, (int)materialId, 1);
        assets.Add(treasure.m_icon);
    }

    /// <summary>
    /// Before loading, collects icons for each activity that has pages, is running now and has
    /// quests. These are its banner icon, each page's weapon icon resolved via card_template then
    /// weapon_template, and up to four non-zero materials.
    /// </summary>
    public void ActivityWeapon(object arg)
    {
        if (activityWeapon_ctrl == null)
        {
            LeanList<string> assets = new LeanList<string>();
            assets.Add("ui/ge_activityweapon");
            foreach (Database.Activity activity in Global.activitys.Values)
            {
                if (activity.template.m_activity_pages.Count == 0)
                {
                    //继续判断下一个
                    continue;
                }
                if (activity.start_time > TimeUtil.Now || activity.end_time < TimeUtil.Now)
                {
                    //还没有开启，继续判断下一个
                    continue;
                }
                if (false == activity.have_quest)
                {
                    continue;
                }
                assets.Add("icon/event/guanggao_" + activity.template.icon);
                for (int i = 0; i < activity.template.m_activity_pages.Count; ++i)
                {
                    _activity_page detail = activity.template.m_activity_pages[i];
                    _card_template card_template = Global.getTemplate("card_template",
                        detail.weapon_template_id) as _card_template;
                    _weapon_template weapon_template = Global.getTemplate("weapon_template",
                        card_template.weapon) as _weapon_template;
                    assets.Add("icon/face/weapon" + weapon_template.icon);
                    if (detail.material_type1 != 0)
                    {
                        AddWeaponMaterial(assets, detail.material_type1);
                    }
                    if (detail.material_type2 != 0)
                    {
                        AddWeaponMaterial(assets, detail.material_type2);
                    }
                    if (detail.material_type3 != 0)
                    {
                        AddWeaponMaterial(assets, detail.material_type3);
                    }
                    if (detail.material_type4 != 0)
                    {
                        AddWeaponMaterial(assets, detail.material_type4);
                    }
                }
            }
            ui.SubLoading(assets, ActivityWeaponLoaded);
        }
        else
        {
            activityWeapon_ctrl.Init(ui);
            SetSubCtrl(activityWeapon_ctrl);
        }
    }

    void ActivityWeaponLoaded()
    {
        AssetBundle bundle = BaseAsset.was.GetAsset("ui/ge_activityweapon");
        if (bundle == null)
        {
            return;
        }
        GameObject activityWeapon_ctrl_obj = ui.NGUIAddChild(objRight, BaseAsset.LoadAsset(bundle, "ActivityWeapon") as GameObject);
        activityWeapon_ctrl = activityWeapon_ctrl_obj.GetComponent<ActivityWeapon_Ctrl>();
        activityWeapon_ctrl.SetData(this, bundle, left_items["activity_weapon"]);
        ActivityWeapon(0);
    }

    /// <summary>
    /// Here arg is a mode, not an id, and must be a boxed uint. A value of 0 queues the package
    /// bundle and bonus icons on every call; a non-zero value, which only ChargePackageLoaded
    /// passes, shows the existing panel.
    /// </summary>
    public void ChargePackage(object arg)
    {
        if ((uint)arg == 0)
        {
            LeanList<string> assets = new LeanList<string>();
            assets.Add("ui/xianshilibao");
            for (int i = 0; i < Global.charge_package.bonuses.Count; ++i)
            {
                assets.Add(Global.charge_package.bonuses[i].m_icon);
            }
            ui.SubLoading(assets, ChargePackageLoaded);
        }
        else
        {
            charge_package_ctrl.Init(ui);
            SetSubCtrl(charge_package_ctrl);
        }
    }

    /// <summary>
    /// Creates the panel only on the first load and reuses it afterwards; SetData gets a null
    /// bundle because the prefab comes from ui.LoadMainAsset.
    /// </summary>
    void ChargePackageLoaded()
    {
        if (charge_package_ctrl == null)
        {
            GameObject activity_ctrl_obj = ui.NGUIAddChild(objRight, ui.LoadMainAsset("ui/xianshilibao") as GameObject);
            charge_package_ctrl = activity_ctrl_obj.GetComponent<ChargePackage_ctrl>();
            charge_package_ctrl.SetData(this, null, left_items["charge_package"]);
        }
        // Passing 1 selects the show branch of ChargePackage.
        ChargePackage((uint)1);
    }

    /// <summary>
    /// Sends the linkage event request on every open, possibly before the panel exists; the reply
    /// refreshes the panel only if it is loaded by then.
    /// </summary>
    public void PTEvent(object arg)
    {
        cs_ptevent_0x22();
        if (ptevent_ctrl == null)
        {
            LeanList<string> assets = new LeanList<string>();
            assets.Add("ui/liandonghuodong");
            ui.SubLoading(assets, PTEventLoaded);
        }
        else
        {
            ptevent_ctrl.Init(ui);
            SetSubCtrl(ptevent_ctrl);
        }
    }

    /// <summary>
    /// Unlike most callbacks, the prefab is instantiated through ui.LoadMainAsset, while the bundle
    /// looked up here is still handed to SetData.
    /// </summary>
    void PTEventLoaded()
    {
        AssetBundle bundle = BaseAsset.was.GetAsset("ui/liandonghuodong");
        if (bundle == null) return;
        GameObject obj = ui.NGUIAddChild(objRight, ui.LoadMainAsset("ui/liandonghuodong") as GameObject);
        ptevent_ctrl = obj.GetComponent<PTEvent_ctrl>();
        ptevent_ctrl.SetData(this, bundle, left_items["ptevent"]);
        PTEvent(0);
    }

    /// <summary>
    /// Hands back navigation to the UI object.
    /// </summary>
    public void Return()
    {
        ui.Return();
    }

    /// <summary>
    /// Counts sections whose static red-number delegate, called with 0, reports a positive value,
    /// plus each open charge activity whose delegate returns a positive value for its id. It never
    /// reads left_items, so it works without this screen; for example, badges on apeat, signin and
    /// two open activities give 4.
    /// </summary>
    public static int PlayingCount()
    {
        int result = 0;
        if ((int)ApEat_ctrl.DelegateRedNumber(0) > 0)
            result += 1;
        if ((int)Signin_ctrl.DelegateRedNumber(0) > 0)
            result += 1;
        if ((int)MonthCard_ctrl.DelegateRedNumber(0) > 0)
            result += 1;
        if ((int)ChargeFirstBonus_ctrl.DelegateRedNumber(0) > 0)
            result += 1;
        if ((int)LoginBonus_ctrl.DelegateRedNumber(0) > 0)
            result += 1;
        if ((int)ActivityWeapon_Ctrl.DelegateRedNumber(0) > 0)
            result += 1;
        if ((int)NewbieOne_ctrl.DelegateRedNumber(0) > 0)
            result += 1;
        if ((int)NewbieMilitary_ctrl.DelegateRedNumber(0) > 0)
            result += 1;
        if ((int)Fund_ctrl.DelegateRedNumber(0) > 0)
            result += 1;
        if ((int)SevenDay_ctrl.DelegateRedNumber(0) > 0)
            result += 1;
        if ((int)ChargePackage_ctrl.DelegateRedNumber(0) > 0)
            result += 1;
        if ((int)PTEvent_ctrl.DelegateRedNumber(0) > 0)
            result += 1;

        foreach (ChargeActivity one in Global.character_.charge_activitys.Values)
        {
            if (one.IsOpen() == false)
                continue;
            if ((int)ChargeActivity_ctrl.DelegateRedNumber(one.idcharge_activity) > 0)
                result += 1;
        }
        return result;
    }

    /// <summary>
    /// Sends packet 0x22 carrying Global.ptevent.time, with sc_ptevent_0x22 as the reply handler.
    /// </summary>
    void cs_ptevent_0x22() {
        game.net.data.CtoS.CSPTEvent_0x22 pak = new game.net.data.CtoS.CSPTEvent_0x22();
        pak.time = Global.ptevent.time;
        Global.m_client.Send<game.net.data.CtoS.CSPTEvent_0x22>((ushort)0x22, pak, sc_ptevent_0x22);
    }

    /// <summary>
    /// Null replies and result codes other than 1 and 37 are ignored, and both handled codes act
    /// only when the panel is loaded.
    /// </summary>
    void sc_ptevent_0x22(object pktObj, object arg) {
        if (pktObj == null) return;
        game.net.data.StoC.SCPTEvent_0x22 obj = pktObj as game.net.data.StoC.SCPTEvent_0x22;
        if (obj.result == 1) {  // 操作成功
            if (ptevent_ctrl != null) {
                ptevent_ctrl.Init(ui);
            }
        } else if (obj.result == 37) {  // 更新弹窗
            if (ptevent_ctrl != null) {
                ptevent_ctrl.InitData();
            }            
        }
    }
}
