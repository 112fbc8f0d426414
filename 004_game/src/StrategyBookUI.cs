/*
 * Runs the strategy-book screen. init queues this screen's UI bundles and the icons of every
 * completed type-1 card, stores the requested book, tier and strategy, and starts loading. Show
 * then builds the StrategyBook_Ctrl prefab once under "UI Root", rebuilds the tier catalogue and
 * queues the current tier's strategy icons as sub-assets, while AssetAllLoaded rebuilds the
 * strategy rows through addStrategys. The open* methods refill the detail panels from template
 * tables. The cs_/sc_ pairs send unlock and rank-up requests and share the sended flag, so only
 * one request of any kind is outstanding at a time.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Database;
using Treasure = Database.Treasure;
using game.net.data;
using game.net.data.StoC;
using game.net.data.CtoS;

public class StrategyBookUI : BaseUI
{
    /// <summary>
    /// Created in Show the first time it runs and reused after that; every panel method below
    /// reaches its grids through it.
    /// </summary>
    public StrategyBook_Ctrl m_strategyBookCtrl = null;

    /// <summary>
    /// Current selection, read by Show, addStrategySub and addStrategys. curTierid is 1-based and
    /// is also the key into m_catalogueCtrlDic.
    /// </summary>
    public uint curBookid;
    public uint curTierid;
    public uint curStrategyid = 0;

    private Card m_card = null;

    /// <summary>
    /// Opens at tier 1 with no preselected strategy and leaves the top bar's return callback
    /// unchanged.
    /// </summary>
    public void MyLoading(uint bookid)
    {
        init(bookid, 1, 0);
    }

    /// <summary>
    /// Sets MainTop_Ctrl.return_func so the top bar's return goes to returnToCardUI; Hide clears it
    /// again.
    /// </summary>
    public void MyLoading(uint bookid, uint tierid, uint strategyid, Card card)
    {
        m_card = card;
        MainTop_Ctrl.return_func = this.returnToCardUI;
        init(bookid, tierid, strategyid);
    }

    /// <summary>
    /// Card icons are queued with AddAsset(..., false) for every template with type 1 that is
    /// marked completed. The selection fields are assigned before VisibleLoadScreenAndLoading, so
    /// Show sees the requested values.
    /// </summary>
    public void init(uint bookid, uint tierid, uint strategyid)
    {
        ui_name = "strategyBook";
        AddAsset("ui/strategybook");
        AddAsset("ui/rolecardplane");
        AddAsset("ui/strategyicon");

        Dictionary<uint, object> cardDic = Global.getTemplates("card_template");
        foreach (_card_template template in cardDic.Values)
        {
            if (template.type == 1 && template.iscompeleted)
            {
                Card card = new Card(template.id);
                AddAsset(card.icon, false);
            }
        }

        curBookid = bookid;
        curTierid = tierid;
        curStrategyid = strategyid;

        VisibleLoadScreenAndLoading();
    }

    /// <summary>
    /// basebundle must be fetched first because every BaseAsset.LoadAsset(basebundle, ...) call
    /// below and in the panel methods reads it. Reopening the screen skips instantiation but still
    /// reruns ctrl init and the catalogue rebuild.
    /// </summary>
    protected override void Show()
    {
        base.basebundle = BaseAsset.was.GetAsset("ui/strategybook");

        if (base.basectrl == null)
        {
            GameObject parent = GameObject.Find("UI Root");
            GameObject child = NGUIAddChild(parent, BaseAsset.LoadAsset(basebundle, "StrategyBook") as GameObject);
            base.basectrl = m_strategyBookCtrl = child.GetComponent<StrategyBook_Ctrl>();
        }

        m_strategyBookCtrl.init(this, curBookid);
        
        addCatalogue();
        addStrategySub();
        m_strategyBookCtrl.registerDelegate();

        base.Visible2();
    }

    /// <summary>
    /// Switches the top bar into its sub view with money shown and the AP display hidden.
    /// </summary>
    public override void Visible()
    {
        base.Visible();
        MainTop_Ctrl ui_ctrl = UIManager.getTopCtrl();
        ui_ctrl.VisibleSub();
        ui_ctrl.objAp.SetActive(false);
        ui_ctrl.objMoney.SetActive(true);
    }

    protected override void AssetAllLoaded()
    {
        addStrategys();
    }

    protected override void AssetLoaded(string AssetName)
    {
        if (AssetName.StartsWith("icon/strategy"))
        {

        }

        else if (AssetName.StartsWith("icon/face/face"))
        {
            
        }
    }

    /// <summary>
    /// Closes only the topmost open overlay per press, checked in this order: card details,
    /// attribute view, strategy detail, then tier rank-up detail. The base handler runs only when
    /// none of them is active.
    /// </summary>
    public override void EscapeReturn()
    {
        if (m_strategyBookCtrl.m_objCardDetails.activeSelf)
        {
            m_strategyBookCtrl.closeStrategyCardDetail();
            return;
        }
        else if (m_strategyBookCtrl.m_objStrategyAttributeView.activeSelf)
        {
            m_strategyBookCtrl.closeStrategyAttributeView();
            return;
        }
        else if (m_strategyBookCtrl.m_strategyDetailCtrl.gameObject.activeSelf)
        {
            m_strategyBookCtrl.closeStrategyDetail();
            return;
        }
        else if (m_strategyBookCtrl.m_tierRankupDetailCtrl.gameObject.activeSelf)
        {
            m_strategyBookCtrl.closeStrategyBookTierRankupDetail();
            return;
        }

        base.EscapeReturn();
    }

    // 添加图鉴目录
    private void addCatalogue()
    {
        m_strategyBookCtrl.m_catalogueCtrlDic.Clear();

        foreach (Transform t in m_strategyBookCtrl.m_gridCatalogue.transform)
        {
            GameObject.Destroy(t.gameObject);
        }

        _strategy_book_template bookTemp = Global.getTemplate("strategy_book_template", curBookid) as _strategy_book_template;

        for (int i = 0; i < bookTemp.m_strategy_book_tier_unlocks.Count; ++i)
        {
            GameObject goCatalogue = NGUIAddChild(m_strategyBookCtrl.m_gridCatalogue.gameObject, BaseAsset.LoadAsset(basebundle, "StrategyBookCatalogue") as GameObject);
            StrategyBookCatalogue_Ctrl ctrl = goCatalogue.GetComponent<StrategyBookCatalogue_Ctrl>();
            // Tier ids are i + 1, so the entry whose tier equals curTierid starts out selected.
            // Clicking an entry calls switchTier.
            ctrl.init(bookTemp.id, (uint)(i + 1), curTierid == (uint)(i + 1));
            ctrl.setOpenBookTierDel(this.switchTier);
            m_strategyBookCtrl.m_catalogueCtrlDic[(uint)(i + 1)] = ctrl;
        }

        m_strategyBookCtrl.m_gridCatalogue.repositionNow = true;
        m_strategyBookCtrl.m_gridCatalogue.Reposition();
    }

    /// <summary>
    /// Queues icons only for strategies whose book and tier match the current selection, then
    /// starts sub-loading. Both Show and switchTier call it.
    /// </summary>
    private void addStrategySub()
    {
        Dictionary<uint, object> strategies = Global.getTemplates("strategy_template");
        foreach (object obj in strategies.Values)
        {
            _strategy_template template = obj as _strategy_template;
            if (template.book == curBookid && template.tier == curTierid)
                AddAssetSub("icon/strategy/" + template.icon);
        }

        StartLoadingSub();
    }

    // 添加刷新策略
    private void addStrategys()
    {
        foreach (StrategyImprove_Ctrl ctrl in m_strategyBookCtrl.m_strategyImproveCtrlDic.Values)
        {
            // DestroyImmediate removes the old rows before new ones are added to the same grid, so
            // the Reposition at the end lays out only the new rows.
            GameObject.DestroyImmediate(ctrl.gameObject);
        }
        m_strategyBookCtrl.m_strategyImproveCtrlDic.Clear();

        List<_strategy_template> templates = new List<_strategy_template>();

        Dictionary<uint, object> strategies = Global.getTemplates("strategy_template");
        foreach (object obj in strategies.Values)
        {
            _strategy_template template = obj as _strategy_template;
            if (template.book == curBookid && template.tier == curTierid)
                templates.Add(template);
        }

        // Sorting makes the row order independent of the template dictionary's enumeration order.
        templates.Sort(this.sortBySortId);

        for (int i = 0; i < templates.Count; ++i)
        {
            _strategy_template template = templates[i];
            GameObject goStrategyImprove = NGUIAddChild(m_strategyBookCtrl.m_gridStrategy.gameObject, BaseAsset.LoadAsset(basebundle, "StrategyImprove") as GameObject);
            StrategyImprove_Ctrl ctrl = goStrategyImprove.GetComponent<StrategyImprove_Ctrl>();
            // Only the row whose id equals curStrategyid gets the flag; the one-argument MyLoading
            // passes 0 for it.
            bool isOnly = template.id == curStrategyid ? true : false;
            ctrl.init(this, template.id, isOnly);
            m_strategyBookCtrl.m_strategyImproveCtrlDic[template.id] = ctrl;
        }

        m_strategyBookCtrl.m_gridStrategy.repositionNow = true;
        m_strategyBookCtrl.m_gridStrategy.Reposition();
    }

    /// <summary>
    /// Orders by sortid ascending and breaks ties by id. For example, (sortid 2, id 7), (2, 5) and
    /// (1, 9) come out as ids 9, 5, 7.
    /// </summary>
    private int sortBySortId(_strategy_template templ1, _strategy_template templ2)
    {
        int result = templ1.sortid.CompareTo(templ2.sortid);
        if (result == 0)
        {
            return templ1.id.CompareTo(templ2.id);
        }
        return result;
    }

    // 切换该策略书中的章节
    private void switchTier(uint tierid)
    {
        if (this.curTierid == tierid)
            return;

        if (!Global.character_.canOpenStrategyBookTier(curBookid, tierid))
        {
            _strategy_book_template template = Global.getTemplate("strategy_book_template", curBookid) as _strategy_book_template;
            GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.formatText(675, template.name, tierid - 1), null);
            return;
        }

        // Deselection must happen while curTierid still holds the old key. Both the old and the
        // new tier must be keys in m_catalogueCtrlDic, which addCatalogue fills with 1..count.
        this.m_strategyBookCtrl.m_catalogueCtrlDic[this.curTierid].reInit(false);

        // The controller's m_tierid is kept equal to curTierid before initTier runs.
        this.m_strategyBookCtrl.m_tierid = this.curTierid = tierid;

        this.m_strategyBookCtrl.m_catalogueCtrlDic[this.curTierid].reInit(true);
        this.m_strategyBookCtrl.initTier();

        // Only the icon sub-load is restarted here; the rows themselves are rebuilt by
        // addStrategys.
        this.addStrategySub();
    }

    // 打开策略解锁详细界面
    public void openStrategyUnlockDetail(uint strategyid)
    {
        foreach (Transform t in m_strategyBookCtrl.m_strategyDetailCtrl.m_gridResource.transform)
        {
            GameObject.Destroy(t.gameObject);
        }

        Dictionary<uint, object> resources = Global.getTemplates("strategy_unlock_resource");
        foreach (object obj in resources.Values)
        {
            _strategy_unlock_resource template = obj as _strategy_unlock_resource;
            if (template.idstrategy == strategyid)
            {
                GameObject goRequireResource = NGUIAddChild(m_strategyBookCtrl.m_strategyDetailCtrl.m_gridResource.gameObject, BaseAsset.LoadAsset(basebundle, "requireResource") as GameObject);
                RequireResource_Ctrl ctrlRequireResource = goRequireResource.GetComponent<RequireResource_Ctrl>();
                Treasure treasure = new Treasure((byte)template.treasure_type, template.param0, template.param1);
                ctrlRequireResource.init(treasure);
            }
        }

        m_strategyBookCtrl.m_strategyDetailCtrl.m_gridResource.repositionNow = true;
        m_strategyBookCtrl.m_strategyDetailCtrl.m_gridResource.Reposition();

        // The previous attribute-detail object is destroyed and a fresh one is created. Its
        // controller and object are stored on the detail ctrl so the next call can destroy it in
        // turn.
        GameObject.Destroy(m_strategyBookCtrl.m_strategyDetailCtrl.m_objAttributeDetail);

        GameObject goAttributeDetail = NGUIAddChild(m_strategyBookCtrl.m_strategyDetailCtrl.m_objContainer, BaseAsset.LoadAsset(basebundle, "strategyAttributeDetail") as GameObject);
        m_strategyBookCtrl.m_strategyDetailCtrl.m_attributeDetail_Ctrl = goAttributeDetail.GetComponent<StrategyAttributeDetail_Ctrl>();
        m_strategyBookCtrl.m_strategyDetailCtrl.m_objAttributeDetail = goAttributeDetail;
    }

    // 打开策略书解锁详细界面
    public void openStrategyBookTierUnlockDetail(uint bookid, uint tierid)
    {
        foreach (Transform t in m_strategyBookCtrl.m_tierUnlockDetailCtrl.m_gridResource.transform)
        {
            GameObject.Destroy(t.gameObject);
        }

        Dictionary<uint, object> Resources = Global.getTemplates("strategy_book_tier_unlock_resource");
        foreach (object obj in Resources.Values)
        {
            _strategy_book_tier_unlock_resource template = obj as _strategy_book_tier_unlock_resource;
            if (template.book == bookid && template.tier == tierid)
            {
                GameObject goRequireResource = NGUIAddChild(m_strategyBookCtrl.m_tierUnlockDetailCtrl.m_gridResource.gameObject, BaseAsset.LoadAsset(basebundle, "requireResource2") as GameObject);
                RequireResource_Ctrl ctrlRequireResource = goRequireResource.GetComponent<RequireResource_Ctrl>();
                Treasure treasure = new Treasure((byte)template.treasure_type, template.param0, template.param1);
                ctrlRequireResource.init(treasure);
            }
        }

        m_strategyBookCtrl.m_tierUnlockDetailCtrl.m_gridResource.repositionNow = true;
        m_strategyBookCtrl.m_tierUnlockDetailCtrl.m_gridResource.Reposition();
    }

    // 打开策略书升阶详细界面
    public void openStrategyBookTierRankupDetail(uint bookid, uint tierid)
    {
        foreach (Transform t in m_strategyBookCtrl.m_tierRankupDetailCtrl.m_gridStrategyIcon.transform)
        {
            GameObject.Destroy(t.gameObject);
        }

        Dictionary<uint, object> strategies = Global.getTemplates("strategy_template");
        foreach (object obj in strategies.Values)
        {
            _strategy_template template = obj as _strategy_template;
            if (template.book == bookid && template.tier == tierid)
            {
                GameObject goStrategyIcon = NGUIAddChild(m_strategyBookCtrl.m_tierRankupDetailCtrl.m_gridStrategyIcon.gameObject, base.LoadMainAsset("ui/strategyicon") as GameObject);
                StrategyIcon_Ctrl ctrlStrategyIcon = goStrategyIcon.GetComponent<StrategyIcon_Ctrl>();

                // Every icon shows the tier's current rank + 1, the rank after the upgrade. For
                // example, a tier at rank 2 shows 3. The rank is looked up under
                // calcStrategyBookId(bookid, tierid).
                uint rank = Global.character_.strategyBooks[Global.character_.calcStrategyBookId(bookid, tierid)].rank + 1u;
                string path = "icon/strategy/";
                // An icon is drawn locked when the character's strategys has no entry for that
                // template id.
                bool isLock = !Global.character_.strategys.ContainsKey(template.id);
                ctrlStrategyIcon.init(base.LoadTexture(path + template.icon), rank, isLock, true);
            }
        }

        m_strategyBookCtrl.m_tierRankupDetailCtrl.m_gridStrategyIcon.repositionNow = true;
        m_strategyBookCtrl.m_tierRankupDetailCtrl.m_gridStrategyIcon.Reposition();
    }

    // 打开策略卡片展示界面
    public void openStrategyCardDetail(uint strategyid)
    {
        foreach (Transform t in m_strategyBookCtrl.m_strategyCardDetailCtrl.m_gridCard.transform)
        {
            GameObject.Destroy(t.gameObject);
        }

        foreach (Transform t in m_strategyBookCtrl.m_strategyCardDetailCtrl.m_gridCardStatus.transform)
        {
            GameObject.Destroy(t.gameObject);
        }

        Dictionary<uint, object> cards = Global.getTemplates("card_strategy");
        foreach (object obj in cards.Values)
        {
            _card_strategy template = obj as _card_strategy;
            _card_template cardStateTemplate = Global.getTemplate("card_template", template.card) as _card_template;
            // Skips links whose card template is missing, is not completed, or has an open_time
            // later than TimeUtil.Now.
            if (cardStateTemplate == null || !cardStateTemplate.iscompeleted || cardStateTemplate.open_time > TimeUtil.Now)
            {
                continue;
            }

            if (template.strategy == strategyid)
            {
                GameObject goRoleSelect = NGUIAddChild(m_strategyBookCtrl.m_strategyCardDetailCtrl.m_gridCard.gameObject, base.LoadMainAsset("ui/rolecardplane") as GameObject);
                RoleSelectPlane_ctrl role = goRoleSelect.GetComponent<RoleSelectPlane_ctrl>();

                Card card = new Card(template.card);
                if (card != null)
                {
                    // The plane hides the level label and shows the card name instead.
                    role.Init(this, card);
                    role.m_labelLevel.gameObject.SetActive(false);
                    role.m_lbRoleName.gameObject.SetActive(true);
                    role.m_lbRoleName.text = card.template.name;

                    // One status entry is added for each card plane, so the two grids line up row
                    // for row.
                    GameObject goRoleStatus = NGUIAddChild(m_strategyBookCtrl.m_strategyCardDetailCtrl.m_gridCardStatus.gameObject, BaseAsset.LoadAsset(this.basebundle, "StrategyCardStatus") as GameObject);
                    StrategyCardStatus_Ctrl status = goRoleStatus.GetComponent<StrategyCardStatus_Ctrl>();
                    status.init(strategyid, card.template.id);
                }
            }
        }

        // Both grids are repositioned and the scroll view is reset so the list starts at its
        // beginning.
        StartLoadingSub();
        m_strategyBookCtrl.m_strategyCardDetailCtrl.m_gridCard.repositionNow = true;
        m_strategyBookCtrl.m_strategyCardDetailCtrl.m_gridCard.Reposition();
        m_strategyBookCtrl.m_strategyCardDetailCtrl.m_gridCardStatus.repositionNow = true;
        m_strategyBookCtrl.m_strategyCardDetailCtrl.m_gridCardStatus.Reposition();
        m_strategyBookCtrl.m_strategyCardDetailCtrl.m_scrollView.ResetPosition();
    }

    // 打开策略属性详细界面
    public void openStrategyAttributeView(uint strategyid)
    {
        foreach (Transform trans in m_strategyBookCtrl.m_strategyAttributeViewCtrl.m_objAttributeDetails.transform)
        {
            GameObject.Destroy(trans.gameObject);
        }

        GameObject goAttributeDetail = NGUIAddChild(m_strategyBookCtrl.m_strategyAttributeViewCtrl.m_objAttributeDetails, BaseAsset.LoadAsset(basebundle, "strategyAttributeDetail") as GameObject);
        StrategyAttributeDetail_Ctrl ctrlAttributeDetail = goAttributeDetail.GetComponent<StrategyAttributeDetail_Ctrl>();

        string path = "icon/strategy/";
        _strategy_template template = Global.getTemplate("strategy_template", strategyid) as _strategy_template;
        // When the template is missing, both panels are still added but stay uninitialised, and
        // m_nextAttribute_Ctrl keeps its earlier value.
        if (template != null)
        {
            ctrlAttributeDetail.init(strategyid, Global.character_.getStrategyRank(strategyid), LoadTexture(path + template.icon), false);
            ctrlAttributeDetail.transform.localPosition = new Vector3(-162, 2, 0);
        }

        GameObject goNextAttributeDetail = NGUIAddChild(m_strategyBookCtrl.m_strategyAttributeViewCtrl.m_objAttributeDetails, BaseAsset.LoadAsset(basebundle, "strategyAttributeDetail") as GameObject);
        StrategyAttributeDetail_Ctrl ctrlNextAttributeDetail = goNextAttributeDetail.GetComponent<StrategyAttributeDetail_Ctrl>();
        if (template != null)
        {
            ctrlNextAttributeDetail.init(strategyid, Global.character_.getStrategyRank(strategyid) + 1, LoadTexture(path + template.icon), false);
            ctrlNextAttributeDetail.transform.localPosition = new Vector3(172, 2, 0);

            m_strategyBookCtrl.m_strategyAttributeViewCtrl.m_nextAttribute_Ctrl = ctrlNextAttributeDetail;
        }
    }

    /// <summary>
    /// Hides this screen first, then asks the loader to show the previous UI.
    /// </summary>
    public void returnToCardUI()
    {
        Hide();
        BaseAsset.lds.VisiblePrevUI();
    }

    /// <summary>
    /// Also hides the top bar and clears return_func.
    /// </summary>
    public override void Hide()
    {
        base.Hide();
        UIManager.getTopCtrl().Hide();
        MainTop_Ctrl.return_func = null;
    }

    /// <summary>
    /// Shared by all three requests. It is set when a request is sent and cleared first thing in
    /// every response handler, before the null check. While it is true, any further cs_ call of any
    /// type is dropped without notice.
    /// </summary>
    private bool sended = false;

    #region send_receive

    // 解锁策略
    public void cs_strategy_unlock_0x701(uint strategyid)
    {
        if (!sended)
        {
            sended = true;

            CSStrategyUnlock_0x701 data = new CSStrategyUnlock_0x701();
            data.strategyid = strategyid;

            Global.m_client.Send<CSStrategyUnlock_0x701>((ushort)0x701, data, new game.net.Handler.delegate_handler(sc_strategy_unlock_0x701), (object)data.strategyid);
        }
    }

    /// <summary>
    /// Only result 1 changes the UI. In that case it hides the strategy details and, if the
    /// strategy has a row in the current list, marks that row unlocked and plays the unlock
    /// animation with the strategy's icon. Any other result only re-enables sending.
    /// </summary>
    public void sc_strategy_unlock_0x701(object pktObj, object arg)
    {
        sended = false;

        if (pktObj == null)
            return;

        SCStrategyUnlock_0x701 data = pktObj as SCStrategyUnlock_0x701;
        if (data.result == 1)
        {
            m_strategyBookCtrl.m_objStrategyDetails.SetActive(false);
            if (m_strategyBookCtrl.m_strategyImproveCtrlDic.ContainsKey(data.strategy.idstrategy))
            {
                m_strategyBookCtrl.m_strategyImproveCtrlDic[data.strategy.idstrategy].onUnlock();

                _strategy_template template = Global.getTemplate("strategy_template", data.strategy.idstrategy) as _strategy_template;
                string path = "icon/strategy/";
                this.m_strategyBookCtrl.m_texAnimStrategyIcon.mainTexture = base.LoadTexture(path + template.icon);
                m_strategyBookCtrl.playStrategyUnlockAnim();
            }
        }
    }

    // 解锁章节
    public void cs_strategy_book_tier_unlock_0x702(uint bookid, uint tierid)
    {
        if (!sended)
        {
            sended = true;

            CSStrategyBookTierUnlock_0x702 data = new CSStrategyBookTierUnlock_0x702();
            data.bookid = bookid;
            data.tierid = tierid;

            Global.m_client.Send<CSStrategyBookTierUnlock_0x702>((ushort)0x702, data, new game.net.Handler.delegate_handler(sc_strategy_book_tier_unlock_0x702), (object)data.tierid);
        }
    }

    /// <summary>
    /// On result 1 it hides the tier unlock panel, notifies the view and, if the unlocked tier has
    /// a catalogue entry, marks that entry unlocked.
    /// </summary>
    public void sc_strategy_book_tier_unlock_0x702(object pktObj, object arg)
    {
        sended = false;

        if (pktObj == null)
            return;

        SCStrategyBookTierUnlock_0x702 data = pktObj as SCStrategyBookTierUnlock_0x702;
        if (data.result == 1)
        {
            m_strategyBookCtrl.m_objTierUnlockDetails.SetActive(false);
            m_strategyBookCtrl.onUnlock();
            if (m_strategyBookCtrl.m_catalogueCtrlDic.ContainsKey(data.strategy_book.idtier))
                m_strategyBookCtrl.m_catalogueCtrlDic[data.strategy_book.idtier].onUnlock();
        }
    }

    // 升阶章节
    public void cs_strategy_book_tier_rankup_0x703(uint bookid, uint tierid)
    {
        if (!sended)
        {
            sended = true;

            CSStrategyBookTierRankUp_0x703 data = new CSStrategyBookTierRankUp_0x703();
            data.bookid = bookid;
            data.tierid = tierid;

            Global.m_client.Send<CSStrategyBookTierRankUp_0x703>((ushort)0x703, data, new game.net.Handler.delegate_handler(sc_strategy_book_tier_rankup_0x703), (object)data.tierid);
        }
    }

    /// <summary>
    /// On result 1 it hides the rank-up panel and refreshes the view, the tier's catalogue entry if
    /// present, and every strategy row currently listed.
    /// </summary>
    public void sc_strategy_book_tier_rankup_0x703(object pktObj, object arg)
    {
        sended = false;

        if (pktObj == null)
            return;

        SCStrategyBookTierRankUp_0x703 data = pktObj as SCStrategyBookTierRankUp_0x703;
        if (data.result == 1)
        {
            m_strategyBookCtrl.m_objTierRankupDetails.SetActive(false);
            m_strategyBookCtrl.onRankup();

            uint tierid = data.strategy_book.idtier;

            if (m_strategyBookCtrl.m_catalogueCtrlDic.ContainsKey(tierid))
                m_strategyBookCtrl.m_catalogueCtrlDic[tierid].onRankup();

            foreach (StrategyImprove_Ctrl ctrl in m_strategyBookCtrl.m_strategyImproveCtrlDic.Values)
            {
                ctrl.onRankup();
            }
        }
    }

    #endregion
}
