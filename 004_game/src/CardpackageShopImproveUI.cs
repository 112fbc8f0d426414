/*
 * A card-package shop screen: it lists the open packages, sends draw requests to the server and,
 * when reopened after a draw, lays out the rewards and a one-key star-up and recycle preview.
 * MyLoading or MyLoadingAgain sets the state, and Reloading then builds the package list and
 * queues the assets. Show creates the shop controller and rebuilds the package entries, and in
 * "again" mode it also builds the bonus cards and groups them by template in m_OnekeyDict. The
 * draw buttons check card capacity and cost, then send packet 0x200. The reply hands the drawn
 * cards to DrawCardPerformUI and hides this screen. Each sub-load sets m_addAssetSubType before
 * StartLoadingSub, and AssetAllLoaded dispatches on that value.
 */
using System.Collections.Generic;
using UnityEngine;
using Database;
using Treasure = Database.Treasure;
using game.net;
using game.net.data.StoC;
using game.net.data.CtoS;

public class CardpackageShopImproveUI : BaseUI
{
    /// <summary>
    /// Created once in Show from the CardpackageShop prefab and also stored as basectrl. Almost
    /// every other method dereferences it, so they depend on Show having run first.
    /// </summary>
    public CardpackageShopImprove_Ctrl m_cardpackageCtrl;

    /// <summary>
    /// The package currently selected. Visible sets it from m_card_package_id, and the advert,
    /// probability and draw-reply code all read it.
    /// </summary>
    public CardPackage cardPackage;

    /// <summary>
    /// Rebuilt by each Reloading: the open activity packages plus any event-boss package, sorted by
    /// sort_id.
    /// </summary>
    private List<CardPackage> card_packages = new List<CardPackage>();

    /// <summary>
    /// Set to true only by MyLoadingAgain. It makes Reloading queue the bonus assets and makes Show
    /// build the reward panel.
    /// </summary>
    public bool m_isLoadingAgain = false;

    /// <summary>
    /// The last index passed to PlayADSAnim, which stores it before any early return so that
    /// Visible can replay it.
    /// </summary>
    public int m_ADSIndex = 0;

    public _card_package m_currentDbCardPackage;

    public CardPackageType_Ctrl m_teachingCardpackage = null;

    /// <summary>
    /// Set by the draw reply from reputation_got, only for packages whose template has is_newbie ==
    /// 1. Show clears it, and Visible clears it again once the message has been shown.
    /// </summary>
    bool m_isNeedShowReputationMsg = false;

    /// <summary>
    /// True when any listed package has is_newbie == 3. It forces package 125 in Reloading and
    /// filters the entries Show creates.
    /// </summary>
    public bool m_isHaveLoopCardPackage = false;

    /// <summary>
    /// Tells AssetAllLoaded which follow-up to run. Each sub-load starter assigns it just before
    /// StartLoadingSub.
    /// </summary>
    public AddAssetSubType m_addAssetSubType;

    /// <summary>
    /// The first card of the most recent successful draw reply, or the earlier value if the reply
    /// held no cards.
    /// </summary>
    public Card fristDrawCard = new Card();

    /// <summary>
    /// Show and Destroy destroy each entry's GameObject with DestroyImmediate and then clear the
    /// list.
    /// </summary>
    List<CardPackageType_Ctrl> idleCardPackage = new List<CardPackageType_Ctrl>();	// drawcard时动画停止时间的礼包接口

    /// <summary>
    /// The requested package id. Reloading may replace it with the first sorted package or with
    /// 125, and Visible treats ushort.MaxValue as "no package selected".
    /// </summary>
    public ushort m_card_package_id = 1;

    /// <summary>
    /// Built in Show from the type-8 bonuses. For bonuses [A, B, A] it holds A→[0, 2] and B→[1].
    /// LoadOneKeyCardResult may remove the first entry of a list, and SureStartUpAndRecycle later
    /// reads whatever is left.
    /// </summary>
    Dictionary<uint, List<indexCard>> m_OnekeyDict = new Dictionary<uint, List<indexCard>>();//idcard_template,index*card列表
    /// <summary>
    /// Filled by LoadOneKeyCardResult with one entry per template group and passed to each detail
    /// item's InitCard.
    /// </summary>
    List<Card> m_OneKeyResultList = new List<Card>();//onekey结果
    /// <summary>
    /// Filled by reference in getOneKeyStarUpAndAdvanced. Its keys are used as positions into the
    /// detail-item and m_bonuses lists, and each value is shown as the coin count "x" + value.
    /// </summary>
    Dictionary<int, int> m_recycleDict = new Dictionary<int, int>();
    /// <summary>
    /// Created the first time RealNewCardVisible runs and reused after that. NewCardReturn only
    /// deactivates it.
    /// </summary>
    private ShowNewCard_Ctrl newcard_ctrl;

    /// <summary>
    /// Template ids of the bonus cards that were flagged new, each listed at most once. It is
    /// passed by reference to every detail item's InitCard.
    /// </summary>
    public List<uint> newLabelIdTemplate = new List<uint>();

    private bool mydebug = false;

    /// <summary>
    /// Pairs a bonus card with its position in m_drawcardBonuses, counted after earlier type-25
    /// entries have been removed.
    /// </summary>
    public struct indexCard
    {
        public int index;
        public Card card;
    }

    /// <summary>
    /// The numeric values are 0, 1, 2, 3 and 5, with no 4. AssetAllLoaded handles 1 and 5 in the
    /// same branch.
    /// </summary>
    public enum AddAssetSubType
    {
        kAds = 0,
        kCardpackageItemDetail = 1,
        kCardPackageFreeSelect = 2,
        kCardPackageGetbonusNewCard = 3,
        kCardpackageTicketItemDetail = 5,
    }
#region 继承接口
	/// <summary>
	/// Requests package 0. That id is kept only if a listed package has id 0; otherwise Reloading
	/// falls back to the package with the lowest sort_id.
	/// </summary>
	public void MyLoading()
	{
        MyLoading((ushort)0);
	}
    /// <summary>
    /// Clears every piece of "again" state, including the bonuses and both callbacks, so that Show
    /// builds only the shop and no reward panel.
    /// </summary>
    public void MyLoading(ushort package_id)
    {
        m_card_package_id = package_id;
        m_isLoadingAgain = false;
        m_addAssetSubType = AddAssetSubType.kAds;
        m_isShowLoop = false;
        delegateReDrawCard = null;
        delegateRegret = null;
        m_drawcardBonuses = null;
        Reloading();
    }
    public bool m_isShowLoop = false;
    public VoidDelegateFunc delegateReDrawCard = null;
    public VoidDelegateFunc delegateRegret = null;
    /// <summary>
    /// Replaced wholesale by MyLoadingAgain. During Show, entries of type 25 are removed from this
    /// same list after their shard counts are added.
    /// </summary>
    public LeanList<Treasure> m_drawcardBonuses = new LeanList<Treasure>();     // again.

    /// <summary>
    /// The entry point after a draw. It leaves m_card_package_id alone, so the previous selection
    /// is kept unless Reloading overrides it. ReDrawCard and Regret later call the stored
    /// callbacks.
    /// </summary>
    public void MyLoadingAgain(LeanList<Treasure> bonuses, bool _isShowLoop, VoidDelegateFunc ReDrawCardFun, VoidDelegateFunc RegretFun)
    {
        m_isLoadingAgain = true;
        m_drawcardBonuses = bonuses;
        m_isShowLoop = _isShowLoop;
        delegateReDrawCard = ReDrawCardFun;
        delegateRegret = RegretFun;
        Reloading();
    }
    /// <summary>
    /// Rebuilds the package list and queues every icon and panel asset, then starts loading. The
    /// fallback to card_packages[0] expects at least one package; with an empty list that indexing
    /// throws.
    /// </summary>
    public override void Reloading()
    {
        AddAsset("ui/cardpackageui");
        AddAsset("ui/getbonus");//武将详细信息、武将升级及道具换武将结果界面
        // Cleared first so that repeated loads don't append duplicate packages.
        card_packages.Clear();
        Dictionary<uint, object> tempDict = Global.getTemplates("card_package_activity");
        #region 从配置中读取卡包信息
        foreach (_card_package_activity cardpackage in tempDict.Values)
        {
            if (CardPackage.IsOpen(cardpackage))
                card_packages.Add(Global.character_.GetCardPackage(cardpackage.id));
        }
        #endregion
        m_isHaveLoopCardPackage = false;
        for (int i = 0; i < card_packages.Count; i++)
        {
            // Every package is checked, so any one with is_newbie == 3 sets the flag.
            if (card_packages[i].template.is_newbie == 3)
            {
                m_isHaveLoopCardPackage = true;
            }
        }

        // The boss package is appended only when the event is open, its package_id is non-zero and
        // its template exists. Its start and end times are overwritten with the event's start and
        // bonus-end times.
        if (Global.event_boss != null && Global.event_boss.isOpen)//活动BOSS
        {
            if (Global.event_boss.package_id != 0)
            {
                _card_package_activity template = Global.getTemplate("card_package_activity",Global.event_boss.package_id ) as _card_package_activity;
                if (template != null)
                {
                    CardPackage cpactivityBoss = Global.character_.GetCardPackage(template.id);
                    cpactivityBoss.db_start_time = Global.event_boss.start_time;
                    cpactivityBoss.db_end_time = Global.event_boss.bonus_end_time;
                    card_packages.Add(cpactivityBoss);
                }
            }
        }
        // Sorts by sort_id in ascending order. Show then splits the list at sort_id 3000.
        card_packages.Sort(SortCardPackage);

        bool bIsHaveCardPackageId = false;
        foreach (CardPackage cp in card_packages)
        {
            AddAsset("icon/cardpackage/" + cp.template.texIcon, false);
            if (cp.card_package_id == m_card_package_id)
                bIsHaveCardPackageId = true;
        }

        // For example, if the requested id is 7 and no listed package has it, the id becomes that
        // of the first package after sorting, which has the lowest sort_id.
        if (!bIsHaveCardPackageId)
        {
            m_card_package_id = card_packages[0].card_package_id; ;
        }

        // Runs after the fallback, so while the flag is set, 125 replaces even a valid requested
        // id. Whether 125 is in the list is not checked here.
        if (m_isHaveLoopCardPackage)//当有轮回卡包时即为轮回状态，使用卡包125
        {
            m_card_package_id = 125;
        }

        foreach (CardPackageTicket cpTicket in Global.character_.card_package_tickets.Values)//物品卡包资源
        {
            AddAsset("icon/cardpackageticket/" + cpTicket.template.icon, false);
        }
        AddAsset("icon/cardpackage/jingqingqidai");
        AddAsset("icon/cardpackage/choukaquan");

        AddAsset("ui/rolecardplane");

        if (m_isLoadingAgain)
        {
            LoadBonusAssets();
        }

        VisibleLoadScreenAndLoading();
    }

    /// <summary>
    /// Queues the asset and also records it in remove_assets, so that BonusHide can destroy it
    /// later.
    /// </summary>
    private void AddPersistAsset(string name, bool bForce)
    {
        AddAsset(name, bForce);

        remove_assets.Add(name);
    }
    /// <summary>
    /// Queues the icons of each bonus. For type-8 bonuses whose card template has type 1, it also
    /// queues the card icon, and for new cards the portrait and the voice clips returned by
    /// getVoiceList.
    /// </summary>
    void LoadBonusAssets()
    {
        AddPersistAsset("ui/newcard", true);
        for (int i = 0; i < m_drawcardBonuses.Count; ++i)
        {
            Treasure t = m_drawcardBonuses[i];
            // Empty icon names are skipped, so only real asset paths are queued.
            if (t.m_card_icon.Length > 0)
            {
                AddPersistAsset(t.m_card_icon, false);
            }
            if (t.m_icon.Length > 0)
            {
                AddPersistAsset(t.m_icon, false);
            }
            if (t.type == 8)
            {
                Database.Card card = Global.character_.GetCard(t.id);
                if (card != null)
                {
                    if (card.template.type == 1)
                    {
                        AddPersistAsset(card.icon, false);

                        if (card.m_isNewCard == true)
                        {
                            AddPersistAsset(card.portrait, false);

                            LeanList<string> voices = card.getVoiceList((byte)5, null, 0);
                            for (int k = 0; k < voices.Count; ++k)
                            {
                                AddPersistAsset(voices[k], false);
                            }
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Ascending comparison. List.Sort is unstable, so packages with equal sort_id can come out in
    /// any order.
    /// </summary>
    public int SortCardPackage(CardPackage a, CardPackage b)
    {
        return a.template.sort_id.CompareTo(b.template.sort_id);
    }

    /// <summary>
    /// Creates the shop controller only when basectrl is null, but rebuilds the package entries,
    /// the idle list and the reward panel on every call, and finally calls Visible2.
    /// </summary>
    protected override void Show()
    {
        basebundle = BaseAsset.was.GetAsset("ui/cardpackageui");   

        if (basectrl == null)
        {

            GameObject cpob = NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(basebundle, "CardpackageShop") as GameObject);

            basectrl = m_cardpackageCtrl = cpob.GetComponent<CardpackageShopImprove_Ctrl>();

            m_cardpackageCtrl.Init(this);

        }
        // Wires the carousel-centering event to PlayADSAnim and makes the advertisement
        // controller's delegate hide this screen.
        UICenterOnChildTeamEvent.setDel(PlayADSAnim);
        Advertisement_Ctrl.SetDel(HideMyself);
        // The old entries are destroyed immediately, before AddPackage creates new ones for the
        // same ids.
        foreach (CardPackageType_Ctrl cp_ctrl in m_cardpackageCtrl.m_cardpackageType.Values)
        {
            cp_ctrl.DestroyMyself();
            Object.DestroyImmediate(cp_ctrl.gameObject);
        }
        m_cardpackageCtrl.m_cardpackageType.Clear();
        if (m_cardpackageCtrl.m_cardpackageTicketType != null)
        {
            Object.DestroyImmediate(m_cardpackageCtrl.m_cardpackageTicketType.gameObject);
            m_cardpackageCtrl.m_cardpackageTicketType = null;
        }
        // The first pass adds packages with sort_id ≤ 3000, then comes the ticket entry, then the
        // packages above 3000. Because && binds tighter than ||, loop mode admits a package when
        // its cost type is none of COST_2, COST_3, COST_4 or COST_6, or when is_newbie == 3.
        foreach (CardPackage cp in card_packages)
        {
            if (cp.template.sort_id <= 3000 )//轮回模式下购买卡包
            {
                if (m_isHaveLoopCardPackage)
                {
                    if (cp.template.costType != (byte)_card_package.COSTTYPE.COST_2
                        && cp.template.costType != (byte)_card_package.COSTTYPE.COST_3
                        && cp.template.costType != (byte)_card_package.COSTTYPE.COST_4
                        && cp.template.costType != (byte)_card_package.COSTTYPE.COST_6
                        || cp.template.is_newbie == 3)
                        m_cardpackageCtrl.AddPackage(cp);
                }else
                    	m_cardpackageCtrl.AddPackage(cp);
            }
        }
        m_cardpackageCtrl.AddTicketPackage();
        // Applies the same loop-mode filter as the first pass, this time to packages with sort_id
        // above 3000.
        foreach (CardPackage cp in card_packages)
        {
            if (cp.template.sort_id > 3000 )
            {
                if (m_isHaveLoopCardPackage)
                {
                    if (cp.template.costType != (byte)_card_package.COSTTYPE.COST_2
                        && cp.template.costType != (byte)_card_package.COSTTYPE.COST_3
                        && cp.template.costType != (byte)_card_package.COSTTYPE.COST_4
                        && cp.template.costType != (byte)_card_package.COSTTYPE.COST_6
                        || cp.template.is_newbie == 3)
                        m_cardpackageCtrl.AddPackage(cp);
                }
                else
					m_cardpackageCtrl.AddPackage(cp);
            }
        }
        foreach (CardPackageType_Ctrl ctrl in idleCardPackage)
        {
            Object.DestroyImmediate(ctrl.gameObject);
        }
        idleCardPackage.Clear();
        m_isNeedShowReputationMsg = false;

        // Reset before the bonus loop, because type-25 bonuses add to it with +=.
        m_cardpackageCtrl.m_getBonusCtrl.m_intTenCardShard = 0;

        m_cardpackageCtrl.m_getBonusCtrl.gameObject.SetActive(false);
        if (m_isLoadingAgain)
        {
            AssetBundle bundle = BaseAsset.was.GetAsset("ui/getbonus");
            // Destroys the reward widgets left over from the previous draw before the card list
            // and template groups are rebuilt.
            for (int i = 0; i < m_cardpackageCtrl.m_getBonusCtrl.m_bonuses.Count; ++i)
            {
                Object.DestroyImmediate(m_cardpackageCtrl.m_getBonusCtrl.m_bonuses[i]);
            }
            m_cardpackageCtrl.m_getBonusCtrl.m_bonuses.Clear();
            m_cardpackageCtrl.m_getBonusCtrl.m_cardList.Clear();
            m_OnekeyDict.Clear();

            bool haveOnekey = false;
            newLabelIdTemplate.Clear();

            // Trace for [card, type 25, card]: at i=1 the type-25 entry is removed and i is
            // stepped back, so the second card is read at i=1 and gets index 1.
            for (int i = 0; i < m_drawcardBonuses.Count; ++i)//奖励个数
            {
                Treasure t = m_drawcardBonuses[i];
                // A type-8 bonus becomes a card widget. The card comes from the character by t.id,
                // or, when that lookup returns null, a new Card is built from template param0.
                if (t.type == 8)
                {
                    GameObject go = NGUIAddChild(m_cardpackageCtrl.m_getBonusCtrl.grid.gameObject, BaseAsset.LoadAsset(bundle, "cardpackage_bonus_card") as GameObject);
                    CardPackageBonus_Ctrl ctrl = go.GetComponent<CardPackageBonus_Ctrl>();                    

                    GameObject planeOb = NGUIAddChild(ctrl.m_objOldCardWd, LoadMainAsset("ui/rolecardplane") as GameObject);         
                    planeOb.GetComponent<Collider>().enabled = true;
                    ctrl.card_ctrl = planeOb.GetComponent<RoleSelectPlane_ctrl>();
                    ctrl.card_ctrl.m_vassalage = RoleSelectPlane_ctrl.Vassalage.kCardGlance;

                    Card card = Global.character_.GetCard(t.id);
                    if (card == null)
                        card = new Card((uint)t.param0);
                    m_cardpackageCtrl.m_getBonusCtrl.m_cardList.Add(card);
                    ctrl.card_ctrl.Init(this, card);
                    // The "new" badge and newLabelIdTemplate follow m_isNewCard. The flag is
                    // cleared a few lines below, so a later rebuild of the same card shows no
                    // badge.
                    ctrl.sprNew.gameObject.SetActive(card.m_isNewCard);
                    if (card.m_isNewCard)
                        if (!newLabelIdTemplate.Contains(card.idcard_template))
                            newLabelIdTemplate.Add(card.idcard_template);
                    // The count label appears only above one; for example, m_count 3 shows "x3".
                    ctrl.lblCount.gameObject.SetActive(t.m_count>1);
                    ctrl.lblCount.text = "x"+t.m_count;
                    card.m_isNewCard = false;

                    ctrl.card_ctrl.m_lbStars.gameObject.SetActive(true);
                    if (ctrl.card_ctrl.m_objAwakenStar != null)
                        ctrl.card_ctrl.m_objAwakenStar.SetActive(false);
                    ctrl.card_ctrl.m_labelLevel.gameObject.SetActive(false);
                    ctrl.card_ctrl.SetBottomLabel();
                    ctrl.card_ctrl.m_sprNewLabel.gameObject.SetActive(false);

                    m_cardpackageCtrl.m_getBonusCtrl.m_bonuses.Add(go);
                    // The widget is added to m_bonuses in the same order as m_cardList, and is
                    // created inactive.
                    go.SetActive(false);

                    indexCard tempIndex = new indexCard();
                    tempIndex.index = i;
                    tempIndex.card = card;
                    if (m_OnekeyDict.ContainsKey(card.idcard_template))
                        m_OnekeyDict[card.idcard_template].Add(tempIndex);
                    else
                    {
                        List<indexCard> tempIndexList = new List<indexCard>();
                        tempIndexList.Add(tempIndex);
                        m_OnekeyDict[card.idcard_template] = tempIndexList;
                    }
                }
                else if (t.type == 25)
                {
                    m_cardpackageCtrl.m_getBonusCtrl.m_isNeedCardShard = true;
                    m_cardpackageCtrl.m_getBonusCtrl.m_isStartShowCard = false;
                    m_cardpackageCtrl.m_getBonusCtrl.m_intTenCardShard += t.param1;
                    // Removing from m_drawcardBonuses shifts the next entry into slot i, so the
                    // index steps back to visit it.
                    m_drawcardBonuses.Remove(t);
                    --i;
                }
            }

            // One-key is offered when some template group has two or more cards of template type
            // 1, or when getBestCardInTemplate finds a card for that template. The search stops at
            // the first match.
            foreach (KeyValuePair<uint, List<indexCard>> item in m_OnekeyDict)
            {
                if (item.Value.Count >= 2 && item.Value[0].card.template.type == 1)
                {
                    haveOnekey = true;
                    break;
                }
                else
                {
                    if (Global.character_.getBestCardInTemplate(item.Key, m_cardpackageCtrl.m_getBonusCtrl.m_cardList) != null)
                    {
                        haveOnekey = true;
                        break;
                    }
                }
            }
            m_cardpackageCtrl.m_getBonusCtrl.SetAllFakerCard();

            m_cardpackageCtrl.m_getBonusCtrl.Reposition();
            m_cardpackageCtrl.m_getBonusCtrl.m_objItemMode.SetActive(true);
            m_cardpackageCtrl.m_getBonusCtrl.gameObject.SetActive(true);
            // Called only after the grid has been repositioned and activated. It receives the loop
            // flag and the one-key result.
            m_cardpackageCtrl.m_getBonusCtrl.Init(this, m_isShowLoop, haveOnekey);
        }
        Visible2();
    }
    /// <summary>
    /// With a real package id, this selects that package, replays the current advert and refreshes
    /// the layout. ushort.MaxValue instead refreshes the ticket counts. The reputation message
    /// shows at most once per package, because show_got is set before it is displayed.
    /// </summary>
    public override void Visible()
    {
        base.Visible();
        m_cardpackageCtrl.InitResource();

        if (m_card_package_id != ushort.MaxValue)
        {
            cardPackage = Global.character_.GetCardPackage(m_card_package_id);
            m_cardpackageCtrl.selectCardPackage(m_card_package_id, CardPackageType_Ctrl.TypeState.kCardPackge);
            m_cardpackageCtrl.setActiveShowObj(m_card_package_id);
            m_cardpackageCtrl.m_buyPlane.SetShowComponent();

            UICenterOnChildTeamEvent.setDel(PlayADSAnim);
            PlayADSAnim(m_ADSIndex);
            m_cardpackageCtrl.m_nextRefreshTime = TimeUtil.NextDay;
            m_cardpackageCtrl.m_selectTypeParent.Reposition();
            m_cardpackageCtrl.SetWrapAndCenterData();

            //购买礼包后弹出获得声望提示框
            if (m_isNeedShowReputationMsg && !cardPackage.show_got)
            {
                m_isNeedShowReputationMsg = false;
                cardPackage.show_got = true;
                BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.formatText(821, new object[] { this.cardPackage.template.name }));
            }
        }
        else
        {
            m_cardpackageCtrl.updateOrLoadCardPackageTicketCount();
            m_cardpackageCtrl.m_cardpackageTicketType.UpdateTicket();
        }
        // The top controller is hidden on both paths.
        UIManager.getTopCtrl().Hide();
    }
   

    /// <summary>
    /// Closes the innermost open panel in a fixed order. While the reward panel is active, Escape
    /// does nothing.
    /// </summary>
    public override void EscapeReturn()
    {
        if(m_cardpackageCtrl.m_objSelect.activeSelf)
        {
            m_cardpackageCtrl.CloseSelectPlane();
            return;
        }
        if (m_cardpackageCtrl.m_objCardPackageDetail.activeSelf)
        {
            m_cardpackageCtrl.CloseShowCardPackageDetail();
            return;
        }
        if (m_cardpackageCtrl.m_getBonusCtrl.gameObject.activeSelf)
        {
            return;
        }
        if (m_cardpackageCtrl.m_showAllCardPackageItemCtrl.gameObject.activeSelf)
        {
            m_cardpackageCtrl.CloseAllCardDetail();
            return;
        }
        base.EscapeReturn();
    }
    /// <summary>
    /// Under MobileLimit the screen is destroyed before base.Return. m_currentOpenID is reset
    /// either way.
    /// </summary>
    public override void Return()
    {
        if (Global.memory_policy == Global.enumMemoryPolicyType.MobileLimit)
        {
            Destroy();
        }
		m_cardpackageCtrl.m_currentOpenID = 0;
        base.Return();
    }

    /// <summary>
    /// The idle entries are destroyed before the base teardown.
    /// </summary>
    public override void Destroy()
    {
        foreach (CardPackageType_Ctrl ctrl in idleCardPackage)
        {
            Object.DestroyImmediate(ctrl.gameObject);
        }
        idleCardPackage.Clear();

        base.Destroy();
    }

#endregion

#region 协议

    /// <summary>
    /// Restarts the tween of the advert at the given index. The last advert slot is never played:
    /// with 4 adverts, indexes 0 to 2 play and 3 is skipped.
    /// </summary>
    public void PlayADSAnim(int index)
    {
        m_ADSIndex = index;
        if(cardPackage == null)
            return;
        if (m_cardpackageCtrl == null || cardPackage == null)
        {
            Logger.Log("cardpackage is null");
            return;
        }
        if (!m_cardpackageCtrl.m_cardpackageType.ContainsKey(cardPackage.card_package_id))
            return;
        if (m_cardpackageCtrl.m_cardpackageType[cardPackage.card_package_id].advertisement_objects == null)
            return;
        if(index < m_cardpackageCtrl.m_cardpackageType[cardPackage.card_package_id].advertisement_objects.Length - 1)//最后一个是翻价目表的广告
        {
            GameObject g = m_cardpackageCtrl.m_cardpackageType[cardPackage.card_package_id].advertisement_objects[index];
            if (g != null)
            {
                TweenResetPlay tween = g.GetComponent<TweenResetPlay>();
                if (tween != null)
                {
                    tween.ResetAndPlayForward();
                }
            }
        }
    }
    public void HideMyself(BaseUI ui)
    {
        this.Hide();
    }
    /// <summary>
    /// Sends a type-8 draw with cost 1 and zero draw times, naming the ticket and the card the
    /// player chose. It stops first if the card list is full or checkBonus(69, ticket id, 1) fails.
    /// </summary>
    public void freeSelectDrawcard()
    {
        if (Global.character_.cards.Count >= (ushort)Global.character_.card_max)
        {
            BaseSelectInterface_Ctrl.WantBuyCardMax(Global.getText(159), null);
            return;
        }
        if (!Global.character_.checkBonus((byte)69,(int)m_cardpackageCtrl.m_currentCardPackageTicket.id,1))
        {
            return;
        }
        CSCardDraw_0x200 packet = new CSCardDraw_0x200();
        packet.idpackage = m_cardpackageCtrl.m_currentCardPackageTicket.template.card_package_id;
        packet.type = 8;
        packet.cost = 1;
        packet.draw_times = 0;
        packet.ticket_id = m_cardpackageCtrl.m_currentCardPackageTicket.id;
        packet.ticket_card_template_id = m_cardpackageCtrl.m_selectedFreeCard.idcard_template;
        Global.m_client.Send<CSCardDraw_0x200>((ushort)0x200, packet, sc_drawcard_0x200);
    }

    /// <summary>
    /// Like the free-select draw, but type 7, with the draw count taken from the ticket template.
    /// </summary>
    public void specChoiceDrawcard()
    {
        if (Global.character_.cards.Count >= (ushort)Global.character_.card_max)
        {
            BaseSelectInterface_Ctrl.WantBuyCardMax(Global.getText(159), null);
            return;
        }
        if (!Global.character_.checkBonus((byte)67, (int)m_cardpackageCtrl.m_currentCardPackageTicket.id, 1))
        {
            return;
        }
        CSCardDraw_0x200 packet = new CSCardDraw_0x200();
        packet.idpackage = m_cardpackageCtrl.m_currentCardPackageTicket.template.card_package_id;
        packet.type = 7;
        packet.cost = 1;
        packet.draw_times = m_cardpackageCtrl.m_currentCardPackageTicket.template.draw_card_count;
        packet.ticket_id = m_cardpackageCtrl.m_currentCardPackageTicket.id;
        packet.ticket_card_template_id = 0;     // 指定卡不需要指定模板.

        Global.m_client.Send<CSCardDraw_0x200>((ushort)0x200, packet, sc_drawcard_0x200);
    }
    /// <summary>
    /// Full card list → capacity prompt. Drawable with cost 0 → send. Cost type COST_2 → ask for
    /// confirmation first. Any other cost → send. When the draw is not possible, it plays a fail
    /// sound and shows text id cost type + 477, with a recharge link for COST_2.
    /// </summary>
    public void singleButton()
    {
        if (Global.character_.cards.Count >= (ushort)Global.character_.card_max)
        {
            BaseSelectInterface_Ctrl.WantBuyCardMax(Global.getText(159), null);
            return;
        }
        if (m_cardpackageCtrl.m_buyPlane.m_isCanSingleDraw)
        {
            if (m_cardpackageCtrl.m_buyPlane.m_singleCost == 0)//没消耗单按 
            {
                RealSingleButton(true, null);
            }
            else
            {
                if (m_cardpackageCtrl.m_buyPlane.m_singleType == _card_package.COSTTYPE.COST_2)//消耗是金币 前端特殊处理提示
                {
                    BaseUI.ConsumeTip((byte)1, 0, (int)m_cardpackageCtrl.m_buyPlane.m_singleCost, ConsumeTipRealSingleButton, Global.formatText(1390, new object[] { this.cardPackage.template.name }), null, string.Empty, false);
                }
                else
                {
                    RealSingleButton(true, null);
                }
            }
        }
        else
        {
            Global.PlaySystemSound("general", "fail");
            
            if (m_cardpackageCtrl.m_buyPlane.m_singleType == _card_package.COSTTYPE.COST_2)
            {
                base.GetComponent<UIManager>().msg_box.set(MessageBox_ctrl.InfoType.kRecharge, Global.getText((uint)m_cardpackageCtrl.m_buyPlane.m_singleType + 477), GoToCharge);
            }
            else
            {
                base.GetComponent<UIManager>().msg_box.set(MessageBox_ctrl.InfoType.kInform, Global.getText((uint)m_cardpackageCtrl.m_buyPlane.m_singleType + 477));
            }
        }
    }

    /// <summary>
    /// Adapts the ConsumeTip callback signature and draws only when the player confirmed.
    /// </summary>
    private void ConsumeTipRealSingleButton(bool bOK, byte consumeType, int consumeParam0, int consumeCount, object arg)
    {
        if (bOK)
        {
            RealSingleButton(true, null);
        }
    }
    private void ConsumeTipRealTeamButton(bool bOK, byte consumeType, int consumeParam0, int consumeCount, object arg)
    {
        if (bOK)
        {
            RealTeamButton(true, null);
        }
    }
    /// <summary>
    /// The package id comes from m_currentOpenID rather than from cardPackage, and draw_times is
    /// always 1.
    /// </summary>
    public void RealSingleButton(bool bOK, object arg)
    {
        if (!bOK)
            return;
        CSCardDraw_0x200 packet = new CSCardDraw_0x200();
        packet.idpackage = (uint)m_cardpackageCtrl.m_currentOpenID;
        packet.type = (uint)m_cardpackageCtrl.m_buyPlane.m_singleType;
        packet.cost = m_cardpackageCtrl.m_buyPlane.m_singleCost;
        packet.draw_times = 1;
        Global.m_client.Send<CSCardDraw_0x200>((ushort)0x200, packet, sc_drawcard_0x200);

    }
    /// <summary>
    /// The draw count, cost type and cost all come from the buy plane.
    /// </summary>
    public void RealTeamButton(bool bOK, object arg)
    {
        if (!bOK)
            return;
        CSCardDraw_0x200 packet = new CSCardDraw_0x200();
        packet.idpackage = (uint)m_cardpackageCtrl.m_currentOpenID;
        packet.type = (uint)m_cardpackageCtrl.m_buyPlane.m_teamType;
        packet.cost = m_cardpackageCtrl.m_buyPlane.m_teamCost;
        packet.draw_times = m_cardpackageCtrl.m_buyPlane.m_teamCount;
        Global.m_client.Send<CSCardDraw_0x200>((ushort)0x200, packet, sc_drawcard_0x200);
    }

    /// <summary>
    /// Follows the single-draw flow, except that COST_6 confirms through ConsumeTip with type 68.
    /// When the draw is impossible, COST_6 shows a choice box splitting GOLD into ChargeGold and
    /// the remainder, and OK leads on to ShowNotHaveChargeGlod.
    /// </summary>
    public void teamButton()
    {
        
        if (Global.character_.cards.Count >= (ushort)Global.character_.card_max)
        {
            BaseSelectInterface_Ctrl.WantBuyCardMax(Global.getText(159), null);
            return;
        }
        if (m_cardpackageCtrl.m_buyPlane.m_isCanTeamDraw)
        {
            if (m_cardpackageCtrl.m_buyPlane.m_teamCost == 0)
            {
                RealTeamButton(true, null);
            }
            else
            {
                if (m_cardpackageCtrl.m_buyPlane.m_teamType == _card_package.COSTTYPE.COST_2)//10连抽使用点券处理
                {
                    BaseUI.ConsumeTip((byte)1, 0, (int)m_cardpackageCtrl.m_buyPlane.m_teamCost, ConsumeTipRealTeamButton, Global.formatText(1390, new object[] { this.cardPackage.template.name }), null, string.Empty, false);
                }
                else if (m_cardpackageCtrl.m_buyPlane.m_teamType == _card_package.COSTTYPE.COST_6)//点券绑定礼包 区分绑定与不绑定
                {
                    BaseUI.ConsumeTip((byte)68, 0, (int)m_cardpackageCtrl.m_buyPlane.m_teamCost, ConsumeTipRealTeamButton, Global.formatText(1390, new object[] { this.cardPackage.template.name }), null, string.Empty, false);
                }
                else
                {
                    RealTeamButton(true, null);
                }
            }
        }
        else
        {
            Global.PlaySystemSound("general", "fail");
            if (m_cardpackageCtrl.m_buyPlane.m_teamType == _card_package.COSTTYPE.COST_2)
            {
                base.GetComponent<UIManager>().msg_box.set(MessageBox_ctrl.InfoType.kRecharge, Global.getText((uint)m_cardpackageCtrl.m_buyPlane.m_teamType + 477), GoToCharge);
            }
            else if(m_cardpackageCtrl.m_buyPlane.m_teamType == _card_package.COSTTYPE.COST_6)
            {
                BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.formatText(806, new object[] { Global.character_.ChargeGold.ToString(), (Global.character_.GOLD - Global.character_.ChargeGold).ToString(), m_cardpackageCtrl.m_buyPlane.m_teamCost.ToString(), Global.formatText(1390, new object[] { this.m_cardpackageCtrl.m_buyPlane.cardPackage.template.name }) }), ShowNotHaveChargeGlod);
            }
            else
            {
                base.GetComponent<UIManager>().msg_box.set(MessageBox_ctrl.InfoType.kInform, Global.getText((uint)m_cardpackageCtrl.m_buyPlane.m_teamType + 477));
            }
        }
    }

    /// <summary>
    /// Sends a fixed type-2, cost-0, 10-draw request for the open package, without the capacity
    /// check the other buttons make.
    /// </summary>
    public void LoopDrawCard()
    {
        CSCardDraw_0x200 packet = new CSCardDraw_0x200();
        packet.idpackage = (uint)m_cardpackageCtrl.m_currentOpenID;
        packet.type = 2;
        packet.cost = 0;
        packet.draw_times = 10;
        Global.m_client.Send<CSCardDraw_0x200>((ushort)0x200, packet,sc_drawcard_0x200);
    }



    /// <summary>
    /// The second step after the COST_6 choice box: on OK it shows the recharge prompt, whose OK
    /// opens ChargeUI.
    /// </summary>
    public void ShowNotHaveChargeGlod(bool bOK, object arg)
    {
        if (bOK)
        {
            base.GetComponent<UIManager>().msg_box.set(MessageBox_ctrl.InfoType.kRecharge, Global.getText((uint)m_cardpackageCtrl.m_buyPlane.m_teamType + 477), GoToCharge);
        }
    }
    void GoToCharge(bool bOK, object arg)
    {
        if (!bOK)
            return;
        base.GetComponent<ChargeUI>().MyLoading();
    }

    /// <summary>
    /// On result 1 it builds the card list in this order: drawn cards looked up by id, then the
    /// ticket card, then one template-only Card per loop template. It then picks a
    /// DrawCardPerformUI overload and hides this screen. Any other result goes to
    /// HandlePacketError.
    /// </summary>
    void sc_drawcard_0x200(object pktObj, object arg)
    {
        if (pktObj == null)
            return;
        SCCardDraw_0x200 sccd = pktObj as SCCardDraw_0x200;
        if (sccd.result == 1)//result 
        {
            List<Card> cardList = new List<Card>();
            for (int i = 0; i < sccd.card.Count; ++i)
            {
                cardList.Add(Global.character_.cards[sccd.card[i].id]);
            }
            if (sccd.ticket_card != null)
            {
                cardList.Add(Global.character_.cards[sccd.ticket_card.id]);
            }
            //刷箱子 抽卡界面
            for (int i = 0; i < sccd.loop_card_idtemplate.Count; i++)
            {
                Card card = new Card(sccd.loop_card_idtemplate[i]);
                cardList.Add(card);
            }
            Teaching_Ctrl.FinishTeachingForUI(10);
            if (cardList.Count > 0)
            {
                // Left unchanged when the reply carries no cards at all.
                fristDrawCard = cardList[0];
            }
            
            // The buy plane is refreshed before the draw animation takes over.
            m_cardpackageCtrl.m_buyPlane.SetShowComponent();
            if (cardPackage == null)
            {
                m_isNeedShowReputationMsg = false;
            }
            else if (cardPackage.template.is_newbie == 1)
            {
                m_isNeedShowReputationMsg = sccd.reputation_got;
            }
            else
            {
                m_isNeedShowReputationMsg = false;
            }
            DrawCardPerformUI drawCardUI = UIManager.getUI<DrawCardPerformUI>();
            // Ticket draws first close the select and detail panels and use (list, false, false).
            // COST_2, COST_3 and COST_6 packages use (list, false, true) when is_newbie == 3 and
            // (list, true) otherwise. Every other case uses the one-argument overload.
            if (m_cardpackageCtrl.m_currentCardPackageTicket != null)//卡包道具
            {
                m_cardpackageCtrl.CloseSelectPlane();
                m_cardpackageCtrl.CloseShowCardPackageDetail();
                drawCardUI.MyLoading(cardList, false, false);
            }
            else if (m_cardpackageCtrl.m_buyPlane.cardPackage.template.costType == (byte)_card_package.COSTTYPE.COST_2
                || m_cardpackageCtrl.m_buyPlane.cardPackage.template.costType == (byte)_card_package.COSTTYPE.COST_3
                || m_cardpackageCtrl.m_buyPlane.cardPackage.template.costType == (byte)_card_package.COSTTYPE.COST_6)//点数卡包抽卡
            {
                if (m_cardpackageCtrl.m_buyPlane.cardPackage.template.is_newbie == 3)
                {
                    drawCardUI.MyLoading(cardList,false,true);
                }
                else
                {
                    drawCardUI.MyLoading(cardList, true);
                }
            }
            else
            {
                drawCardUI.MyLoading(cardList);
            }
            Hide();
        }
        else
        {
            HandlePacketError(sccd.result);
        }
    }
	/// <summary>
	/// Queues the adverts as a sub-load; AssetAllLoaded then builds them in the kAds branch.
	/// </summary>
	public void LoadCardPackageAds(CardPackage cp)
	{
		for (int i = 0; i < cp.template.m_card_package_adss.Count; ++i)
		{
			AddAssetSub("ui/"+cp.template.m_card_package_adss[i].prefabs_name, false);
		}
		m_addAssetSubType = AddAssetSubType.kAds;
		StartLoadingSub();
	}
	/// <summary>
	/// Queues the same adverts into the main load, and sets no follow-up for AssetAllLoaded.
	/// </summary>
	public void AddCardPackageAds(CardPackage cp)
	{
		for (int i = 0; i < cp.template.m_card_package_adss.Count; ++i)
		{
			AddAsset("ui/"+cp.template.m_card_package_adss[i].prefabs_name, false);
		}
	}

    /// <summary>
    /// kAds creates only the missing advert slots of the current package, spaced 695 units apart,
    /// so slot 2 sits at x = 1390. This requires an entry for the package in m_cardpackageType and
    /// an advertisement_objects array at least as long as its advert list.
    /// </summary>
    protected override void AssetAllLoaded()
    {
        if (m_addAssetSubType == AddAssetSubType.kAds)
        {
            if (cardPackage != null)
            {
                for (int i = 0; i < cardPackage.template.m_card_package_adss.Count; ++i)
                {
                    if (m_cardpackageCtrl.m_cardpackageType[cardPackage.card_package_id].advertisement_objects[i] == null)
                    {
                        GameObject g = NGUIAddChild(m_cardpackageCtrl.m_advertisementParent, LoadMainAsset("ui/" + cardPackage.template.m_card_package_adss[i].prefabs_name) as GameObject);
                        Advertisement_Ctrl ad_ctrl = g.GetComponent<Advertisement_Ctrl>();
                        if (ad_ctrl != null)
                        {
                            ad_ctrl.Init(cardPackage);
                            ad_ctrl.OnEnable();
                        }
                        // With slot 0 at x = 0 and slot 1 at x = 695, adjacent adverts are exactly
                        // 695 units apart.
                        g.transform.localPosition = new Vector3(i * 695, 0, 0);//调整手机界面宽度横向把广告摆正中间
                        m_cardpackageCtrl.m_cardpackageType[cardPackage.card_package_id].advertisement_objects[i] = g;
                        TweenResetPlay t = g.GetComponent<TweenResetPlay>();
                        if (t != null)
                        {
                            t.ResetAllTweenToBeginning();                            ;
                        }
                    }
                }
            }
            m_cardpackageCtrl.SetWrapAndCenterData();
        }
        else if (m_addAssetSubType == AddAssetSubType.kCardpackageItemDetail || m_addAssetSubType == AddAssetSubType.kCardpackageTicketItemDetail)
        {
            m_cardpackageCtrl.TrueShowAllcardProbability();
        }
        else if (m_addAssetSubType == AddAssetSubType.kCardPackageFreeSelect)
        {
            m_cardpackageCtrl.TrueShowAllFreeSelect();
        }
        else if (m_addAssetSubType == AddAssetSubType.kCardPackageGetbonusNewCard)
        {

            RealNewCardVisible(); 
        }
    }

    /// <summary>
    /// Builds the one-key preview per template. A template that exists but is not type 1 gives a
    /// plain card. A lone card with no best card gives a copy of its star and advanced values. With
    /// no best card but two or more copies, the first copy becomes the base and is removed from the
    /// group, so the rest act as materials. The call returns early when there are no bonus cards.
    /// </summary>
    public void LoadOneKeyCardResult()
    {
        if (m_cardpackageCtrl.m_getBonusCtrl.m_cardList.Count == 0)
            return;
        m_OneKeyResultList.Clear();
        m_recycleDict.Clear();//框数与回收数
        foreach (KeyValuePair<uint, List<indexCard>> item in m_OnekeyDict)//item.Key == idcard_template
        {
            Database._card_template temp = Global.getTemplate("card_template", item.Key) as Database._card_template;
            // A template that can't be found falls through to the normal star-up path rather than
            // being treated as a plain card.
            if (temp != null && temp.type != 1)
            {
                //加载碎片特殊
                Card tempCard = new Card(item.Value[0].card.idcard_template);
                m_OneKeyResultList.Add(tempCard);
                continue;
            }
            Card bestCard = Global.character_.getBestCardInTemplate(item.Key, m_cardpackageCtrl.m_getBonusCtrl.m_cardList);//已有最好卡
            if (item.Value.Count == 1 && bestCard == null)//没用于升级的消耗卡，不用演示一键成功效果
            {
                //(+android进阶会报错，所以创建新的)
                Card tempCard = new Card(item.Value[0].card.idcard_template);
                tempCard.star = item.Value[0].card.star;
                tempCard.advanced = item.Value[0].card.advanced;
                m_OneKeyResultList.Add(tempCard);
                continue;
            }
            if (bestCard == null && item.Value.Count >= 2)//没有已拥有卡，用第一次出现的
            {
                bestCard = item.Value[0].card;
                // This removal changes m_OnekeyDict itself. It lasts until Show rebuilds the
                // dictionary, so the base card is not among the ids SureStartUpAndRecycle sends.
                item.Value.RemoveAt(0);
            }
            if (bestCard == null)
                continue;
            // Also adds recycle coin counts to m_recycleDict, keyed by position.
            Card oneKeyResult = m_cardpackageCtrl.getOneKeyStarUpAndAdvanced(bestCard, item.Value, ref m_recycleDict);
            m_OneKeyResultList.Add(oneKeyResult);
        }
        ShowCardStarUpAndRecycleResultDetail();
    }
    /// <summary>
    /// Makes one detail item per bonus card. It pulls the recycle items out, applies InitCard to
    /// the rest, then merges both back in the original order. With 4 cards and recycle keys {1, 3}:
    /// removing at 1 shifts the list, so the next removal uses 3 - 1 = 2. The merge then gives
    /// item0, recycle1, item2, recycle3.
    /// </summary>
    public void ShowCardStarUpAndRecycleResultDetail()//武将升级结果
    {
        m_cardpackageCtrl.m_getBonusCtrl.m_cardOneKeyDetailItemList.Clear();
        m_cardpackageCtrl.m_getBonusCtrl.m_resultOneKeyList.Clear();
        m_cardpackageCtrl.m_getBonusCtrl.m_cardOneKeyRecycleItemList.Clear();
        for (int i = 0; i < m_cardpackageCtrl.m_getBonusCtrl.m_cardList.Count; ++i)
        {
            basebundle = BaseAsset.was.GetAsset("ui/cardpackageui");
            GameObject go = NGUIAddChild(m_cardpackageCtrl.m_getBonusCtrl.m_gridOneKeyDetail.gameObject, BaseAsset.LoadAsset(basebundle, "onekeyDetailItem") as GameObject);
            CardOneKeyStarUpDetailItem_Ctrl ctrl = go.GetComponent<CardOneKeyStarUpDetailItem_Ctrl>();
            GameObject planeOb = NGUIAddChild(go, LoadMainAsset("ui/rolecardplane") as GameObject);
            RoleSelectPlane_ctrl card_ctrl = planeOb.GetComponent<RoleSelectPlane_ctrl>();
            ctrl.m_roleSelectPlaneCtrl = card_ctrl;
            card_ctrl.Init(this, m_cardpackageCtrl.m_getBonusCtrl.m_cardList[i]);
            m_cardpackageCtrl.m_getBonusCtrl.m_cardOneKeyDetailItemList.Add(ctrl);
        }
        m_cardpackageCtrl.m_getBonusCtrl.m_objOneKeyDetail.SetActive(true);
        m_cardpackageCtrl.m_getBonusCtrl.m_gridOneKeyDetail.Reposition();

        List<int> idkeyList = new List<int>();//回收数索引
        List<int> resultKeyList = new List<int>();//回收在结果索引
        Dictionary<int, CardOneKeyStarUpDetailItem_Ctrl> resultDict = new Dictionary<int, CardOneKeyStarUpDetailItem_Ctrl>();//最终结果

        // Each key must be smaller than the number of bonus cards, because it indexes the
        // detail-item list directly.
        foreach (KeyValuePair<int, int> item in m_recycleDict)
        {
            //item.Key 为idkey
            m_cardpackageCtrl.m_getBonusCtrl.m_cardOneKeyDetailItemList[item.Key].InitRecycle(item.Value);
            m_cardpackageCtrl.m_getBonusCtrl.m_cardOneKeyRecycleItemList.Add(m_cardpackageCtrl.m_getBonusCtrl.m_cardOneKeyDetailItemList[item.Key]);
            idkeyList.Add(item.Key);
            resultKeyList.Add(item.Key);//回收在结果索引
        }
        idkeyList.Sort();
        resultKeyList.Sort();
        for (int i = 0; i < idkeyList.Count; ++i)
        {
            resultDict.Add(resultKeyList[i],m_cardpackageCtrl.m_getBonusCtrl.m_cardOneKeyDetailItemList[idkeyList[i]]);
            m_cardpackageCtrl.m_getBonusCtrl.m_cardOneKeyDetailItemList.RemoveAt(idkeyList[i]);
            // Every stored index drops by one after each removal, which keeps the remaining
            // indexes pointing at the same items in the shortened list.
            for (int l = 0; l < idkeyList.Count; ++l)
            {
                idkeyList[l]--;
            }
        }
        for (int k = 0; k < m_cardpackageCtrl.m_getBonusCtrl.m_cardOneKeyDetailItemList.Count; ++k)
        {
            m_cardpackageCtrl.m_getBonusCtrl.m_cardOneKeyDetailItemList[k].InitCard(m_OneKeyResultList, ref this.newLabelIdTemplate);
        }
        int currentIndex = 0;
        // The loop runs once per original position: recycle keys take their saved item, and every
        // other position takes the next remaining item in sequence.
        for (int j = 0; j < resultKeyList.Count + m_cardpackageCtrl.m_getBonusCtrl.m_cardOneKeyDetailItemList.Count; ++j)
        {
            if (resultKeyList.Contains(j))
            {
                m_cardpackageCtrl.m_getBonusCtrl.m_resultOneKeyList.Add(resultDict[j]);
            }
            else
            {
                m_cardpackageCtrl.m_getBonusCtrl.m_resultOneKeyList.Add(m_cardpackageCtrl.m_getBonusCtrl.m_cardOneKeyDetailItemList[currentIndex]);
                currentIndex++;
            }
        }
    }
    public void GotoShardShop()//转到碎片商店
    {
        base.GetComponent<ShardShopUI>().MyLoading();
    }
    /// <summary>
    /// Resolves activity → template_id → card_package and queues icons only for items with is_show.
    /// When the sub-load finishes, AssetAllLoaded calls TrueShowAllcardProbability.
    /// </summary>
    public void ShowAllcardProbability()//卡包具体看出现的卡，直接加载出来
    {
        _card_package_activity activity = Global.getTemplate("card_package_activity", cardPackage.card_package_id) as _card_package_activity;
         m_currentDbCardPackage = Global.getTemplate("card_package", activity.template_id) as _card_package;
        if (m_currentDbCardPackage != null)
        {
            for (int i = 0; i < m_currentDbCardPackage.m_card_package_items.Count; ++i)
            {
                _card_package_item cpItem = m_currentDbCardPackage.m_card_package_items[i];
                if (cpItem.is_show == false)
                    continue;
                Card tempCard = new Card(cpItem.card_template_id);
                AddAssetSub(tempCard.icon);
            }
        }
        m_addAssetSubType = AddAssetSubType.kCardpackageItemDetail;
        StartLoadingSub();
    }

    /// <summary>
    /// Uses the ticket's own card_package template directly, and closes the detail panel before the
    /// sub-load starts.
    /// </summary>
    public void ShowTicketAllcardProbability()//卡包具体看出现的卡，直接加载出来
    {
        m_currentDbCardPackage = m_cardpackageCtrl.m_currentCardPackageTicket.cp_template;
        if (m_currentDbCardPackage != null)
        {
            for (int i = 0; i < m_currentDbCardPackage.m_card_package_items.Count; ++i)
            {
                _card_package_item cpItem = m_currentDbCardPackage.m_card_package_items[i];
                if (cpItem.is_show == false)
                    continue;
                Card tempCard = new Card(cpItem.card_template_id);
                AddAssetSub(tempCard.icon);
            }
        }
        m_addAssetSubType = AddAssetSubType.kCardpackageTicketItemDetail;
        m_cardpackageCtrl.CloseShowCardPackageDetail();
        StartLoadingSub();
    }
    /// <summary>
    /// Unlike the probability views, this queues the icon of every item, whatever its is_show
    /// value.
    /// </summary>
    public void ShowAllFreeSelect()
    {
        _card_package_activity activity = Global.getTemplate("card_package_activity", m_cardpackageCtrl.m_currentCardPackageTicket.template.card_package_id) as _card_package_activity;
        m_currentDbCardPackage = Global.getTemplate("card_package", activity.template_id) as _card_package;
        if (m_currentDbCardPackage != null)
        {
            for (int i = 0; i < m_currentDbCardPackage.m_card_package_items.Count; ++i)
            {
                _card_package_item cpItem = m_currentDbCardPackage.m_card_package_items[i];
                Card tempCard = new Card(cpItem.card_template_id);
                AddAssetSub(tempCard.icon);
            }
        }
        m_addAssetSubType = AddAssetSubType.kCardPackageFreeSelect;
        StartLoadingSub();
    }
    /// <summary>
    /// Hides the screen and releases the persisted bonus assets before running the re-draw
    /// callback.
    /// </summary>
    public void ReDrawCard()
    {
        Hide();
        BonusHide();
        if (delegateReDrawCard != null)
            this.delegateReDrawCard();
    }

    /// <summary>
    /// Only hides the reward panel before running the callback. The persisted assets stay loaded
    /// until BonusHide runs.
    /// </summary>
    public void Regret()
    {
        m_cardpackageCtrl.m_getBonusCtrl.HideMyself();
        if (delegateRegret != null)
            this.delegateRegret();
    }
    /// <summary>
    /// Destroys exactly the assets that AddPersistAsset recorded, then empties the list.
    /// </summary>
    public void BonusHide()
    {
        DestroyAssets(remove_assets);
        remove_assets.Clear();
    }
    /// <summary>
    /// Loads the portrait first; the kCardPackageGetbonusNewCard branch of AssetAllLoaded then
    /// calls RealNewCardVisible.
    /// </summary>
    public void NewCardVisible()
    {
        AddAssetSub(m_cardpackageCtrl.m_getBonusCtrl.m_newCard.portrait);
        m_addAssetSubType = AddAssetSubType.kCardPackageGetbonusNewCard;
        StartLoadingSub();
    }
    public void RealNewCardVisible()
    {
        if (newcard_ctrl == null)
        {
            GameObject go = NGUIAddChild(GameObject.Find("UI Root"), LoadMainAsset("ui/newcard") as GameObject);
            newcard_ctrl = go.GetComponent<ShowNewCard_Ctrl>();
        }
        newcard_ctrl.delegateReturn = NewCardReturn;
        newcard_ctrl.Init(m_cardpackageCtrl.m_getBonusCtrl.m_newCard, LoadTexture(m_cardpackageCtrl.m_getBonusCtrl.m_newCard.portrait));
    }
    void NewCardReturn(GameObject obj)
    {
        newcard_ctrl.gameObject.SetActive(false);
        m_cardpackageCtrl.m_getBonusCtrl.NewCardReturn();

    }
    /// <summary>
    /// For each type-1 group, sends the ids of the cards still in the group, skipping cards with id
    /// 0. A single card with no best card is skipped, because it has nothing to upgrade.
    /// </summary>
    public void SureStartUpAndRecycle()//武将升级与回收消息发送
    {
        CSCardOneKeyStarUpAndRecycle_0x23D packet = new CSCardOneKeyStarUpAndRecycle_0x23D();
        // mydebug is initialised to false and never changed here, so the branch that sends only
        // the material cards is the one that runs.
        if (mydebug == false)
        {
            foreach (KeyValuePair<uint, List<indexCard>> item in m_OnekeyDict)
            {
                Database._card_template temp = Global.getTemplate("card_template", item.Key) as Database._card_template;
                if (temp != null && temp.type != 1)
                {
                    continue;
                }
                if (item.Value.Count == 1 && Global.character_.getBestCardInTemplate(item.Key, m_cardpackageCtrl.m_getBonusCtrl.m_cardList) == null)//(没用于升级的消耗卡，不用发送消息)
                {
                    continue;
                }
                for (int i = 0; i < item.Value.Count; ++i)
                {
                    if (item.Value[i].card.id == 0)
                        continue;
                    packet.dog_food_id.Add(item.Value[i].card.id);
                }
            }
        }
        else//策划debug模式 消耗全部卡，一般调星卡使用
        {
            for (int i = 0; i < m_cardpackageCtrl.m_getBonusCtrl.m_cardList.Count; ++i)
            {
                packet.dog_food_id.Add(m_cardpackageCtrl.m_getBonusCtrl.m_cardList[i].id);
            }
        }
        Global.m_client.Send<CSCardOneKeyStarUpAndRecycle_0x23D>((ushort)0x23D, packet, sc_OneKeyStarupAndRecycle_0x23D);
    }
    /// <summary>
    /// On success, rebuilds a card plane under each reward widget. Positions found in m_recycleDict
    /// show a coin count and leave the plane uninitialised. Other positions show the result card
    /// with its star and advanced values. This relies on m_resultOneKeyList lining up index for
    /// index with m_bonuses.
    /// </summary>
    public void sc_OneKeyStarupAndRecycle_0x23D(object pktObj, object arg)
    {
        if (pktObj == null)
            return;
        SCCardOneKeyStarUpAndRecycle_0x23D sIn = pktObj as SCCardOneKeyStarUpAndRecycle_0x23D;
        if (sIn.result == 1)//result 
        {
            m_cardpackageCtrl.m_getBonusCtrl.closeStarupAndRecycleDetial();
            m_cardpackageCtrl.m_getBonusCtrl.m_objOneKeyAdvancedBtn.SetActive(false);
            for (int i = 0; i < m_cardpackageCtrl.m_getBonusCtrl.m_bonuses.Count; ++i)
            {
                CardPackageBonus_Ctrl ctrl = m_cardpackageCtrl.m_getBonusCtrl.m_bonuses[i].GetComponent<CardPackageBonus_Ctrl>();
                GameObject planeOb = NGUIAddChild(ctrl.m_oneKeyResultBonus_ctrl.gameObject, LoadMainAsset("ui/rolecardplane") as GameObject);
                RoleSelectPlane_ctrl card_ctrl = planeOb.GetComponent<RoleSelectPlane_ctrl>();
                // Replaced in the non-recycle branch. In the recycle branch it is built but never
                // passed to the plane.
                Card card = new Card(m_cardpackageCtrl.m_getBonusCtrl.m_resultOneKeyList[i].m_roleSelectPlaneCtrl.card.idcard_template);
                if (m_recycleDict.ContainsKey(i))
                {
                    ctrl.m_isShowRecycle = true;
                    ctrl.m_lbRecycleCoin.text = "x"+m_recycleDict[i].ToString();
                }
                else
                {
                    //(直接使用m_OneKeyResultList会报错，所以用弄个card来赋值)
                    card = m_cardpackageCtrl.m_getBonusCtrl.m_resultOneKeyList[i].m_roleSelectPlaneCtrl.card;
                    card.star = m_cardpackageCtrl.m_getBonusCtrl.m_resultOneKeyList[i].star;
                    card.advanced = m_cardpackageCtrl.m_getBonusCtrl.m_resultOneKeyList[i].advanced;
                    card_ctrl.Init(this,card );
                    ctrl.m_isShowRecycle = false;
                }
                ctrl.InitOneKey();
                ctrl.m_trpOneKeyTotalControl.ResetAndPlayForward();
            }
            m_cardpackageCtrl.m_getBonusCtrl.m_objOneKeyAdvancedBtn.SetActive(true);
            m_cardpackageCtrl.m_getBonusCtrl.m_objOneKeyGotoStarUp.SetActive(false);
        }
        else
        {
            HandlePacketError(sIn.result);
        }
    }
#endregion
}
