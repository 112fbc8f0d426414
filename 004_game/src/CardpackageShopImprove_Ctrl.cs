/*
 * Drives a card-package shop screen. It builds one selector entry per package plus a single ticket
 * entry, and moves advertisement objects between a hidden pool and the visible booth. When an
 * entry is clicked, it reaches this controller through the delegates registered in Init, and the
 * screen switches between the purchase panel and the ticket panel. Draw buttons store the kind of
 * draw in m_prevCardDrawState before handing off to the shared UI object. It also fills the
 * per-star probability window, runs a free-select picker that holds at most one chosen card,
 * resets the first-draw flags when the refresh time passes, and simulates merging same-template
 * cards for star-up and advancement.
 */
using System.Collections.Generic;
using UnityEngine;
using Database;

[AddComponentMenu("Ctrl/SelectDrawCardImprove")]
public class CardpackageShopImprove_Ctrl : Base_ctrl
{
    public CardpackageShopImproveUI m_cardPackageUI;
    public UIGrid m_selectTypeParent;
    public GameObject m_advertisementParent;
    public UICenterOnChildTeamEvent m_centerOnChildTeam;
    /// <summary>
    /// Id of the package whose ads are showing, or 65535 while the ticket view is open.
    /// selectCardPackage ignores a repeat of this id, and AddPackage loads ads for the id one above
    /// it.
    /// </summary>
    public ushort m_currentOpenID;
    public DrawCardPaging_Ctrl m_buyPlane;
    public GameObject m_adsPool;
    public UILabel m_lbFriendPoint;
    public UILabel m_lbSilverTicket;
    public UILabel m_lbGoldTicket;
    public UILabel m_lbShard;

    public ShowAllCardPackageItem_Ctrl m_showAllCardPackageItemCtrl;
    /// <summary>
    /// Zero turns off the daily reset in Update; any other value is the time at which first-draw
    /// flags are next cleared.
    /// </summary>
    public uint m_nextRefreshTime;

    //cardpackage ticket control
    public CardPackageTicket_Ctrl m_cardpackageTicketCtrl;
    /// <summary>
    /// Set by each draw entry point; only single and team draws store something other than kNone,
    /// while loop, free-select and special-choice draws reset it.
    /// </summary>
    public enum PrevCardDrawState
    {
        kSingle = 1,    //prev is single card draw
        kTeam = 2,      //prev is team card draw
        kNone = 3,
    };
    public PrevCardDrawState m_prevCardDrawState = PrevCardDrawState.kNone;

    public GameObject m_objCardPackageDetail;
    public UISprite m_sprTicket;
    public UILabel m_lbName;
    public UILabel m_lbDesc;
    public GameObject m_objOpenTicketDetail;

    public GameObject m_objSelect;
    public UIGrid m_selectGrid;
    public UIScrollView m_selectScrollView;

    public GameObject m_objKuang;
    public GameObject m_objsprFramePlane;
    public CardPackageType_Ctrl m_cardpackageTicketType;
    public CardPackageTicket m_currentCardPackageTicket;

    public UILabel m_lbDrawCountLimit;
    public GameObject m_objDrawCountLimit;

    public void InitResource()
    {
        m_lbFriendPoint.text = Global.character_.friend_point.ToString();
        m_lbSilverTicket.text = Global.character_.silver_ticket.ToString();
        m_lbGoldTicket.text = Global.character_.gold_ticket.ToString();
        m_lbShard.text = Global.character_.card_shard.ToString();
    }

    /// <summary>
    /// Height computed by TrueShowAllcardProbability and applied to the page one second later by
    /// tweenFinishTableRepossition.
    /// </summary>
    int window_height;
    public void Init(CardpackageShopImproveUI cpShopUI)
    {
        m_cardPackageUI = cpShopUI;
        // Wires entry clicks to selectCardPackage and ad moves to MoveADStoPool through setters on
        // the entry type, so Init has to run before any entry is used.
        CardPackageType_Ctrl.setDel(new CardPackageType_Ctrl.OpenPlaneDel(selectCardPackage));
        CardPackageType_Ctrl.setMoveDel(new CardPackageType_Ctrl.MoveAdsToPoolDel(MoveADStoPool));

        m_prevCardDrawState = PrevCardDrawState.kNone;

    }

    /// <summary>
    /// Moves one ad object either into the pool at the origin (inactive) or into the booth at slot
    /// index, spaced 695 units along x. For example, index 2 lands at x = 1390.
    /// </summary>
    public void MoveADStoPool(GameObject obj,bool isMoveToBooth,int index,bool isEnd)
    {
        if (!isMoveToBooth)
        {
            obj.transform.parent = m_adsPool.transform;
            obj.transform.localPosition = new Vector3(0, 0, 0);
        }
        else
        {
            obj.transform.parent = m_advertisementParent.transform;
            obj.transform.localPosition = new Vector3(index * 695, 0, 0);
        }
        obj.SetActive(isMoveToBooth);
        // isEnd marks the last object of a batch, so the centering and wrap components are rebuilt
        // only once, after every child is in place.
        if (isEnd)
        {
            SetWrapAndCenterData();
        }
    }
           
    public void AddPackage(CardPackage cp)
    {
        // Creates a selector entry under the type grid from the shared prefab, registers it by
        // package id and gives it the package's icon texture.
        GameObject obj = m_cardPackageUI.NGUIAddChild(m_selectTypeParent.gameObject, BaseAsset.LoadAsset(m_cardPackageUI.basebundle, "cardpackageItemImprove") as GameObject);

        Texture arrTexture = m_cardPackageUI.LoadTexture("icon/cardpackage/" + cp.template.texIcon);

        m_cardpackageType[cp.card_package_id] = obj.GetComponent<CardPackageType_Ctrl>();
        m_cardpackageType[cp.card_package_id].Init(cp.card_package_id, arrTexture);

        // Package 125 is also handed to the UI as its teaching package.
        if (cp.card_package_id == 125)
            m_cardPackageUI.m_teachingCardpackage = m_cardpackageType[(ushort)125];

        // Ads are queued only for the package whose id is one above m_currentOpenID; with
        // m_currentOpenID at 0, that is package 1.
        if (m_cardpackageType[cp.card_package_id].m_id == m_currentOpenID + 1)
            m_cardPackageUI.AddCardPackageAds(cp);
            

    }

	//ticket
	public void AddTicketPackage()
	{
		// The ticket entry uses the same prefab with a fixed icon. It is kept outside
		// m_cardpackageType, so ad lookups by package id never see it.
		GameObject obj = m_cardPackageUI.NGUIAddChild(m_selectTypeParent.gameObject, BaseAsset.LoadAsset(m_cardPackageUI.basebundle, "cardpackageItemImprove") as GameObject);
		
		Texture arrTexture = m_cardPackageUI.LoadTexture("icon/cardpackage/choukaquan"); 
		
		m_cardpackageTicketType= obj.GetComponent<CardPackageType_Ctrl>();
		m_cardpackageTicketType.InitTicket(arrTexture);	

	}

    /// <summary>
    /// Ads return to the pool before the UI's own Return runs.
    /// </summary>
    public void Return()
    {
        AllAdsToPool();
        m_cardPackageUI.Return();
    }

    /// <summary>
    /// Pools only the current package's ads, and only when all its ad slots are filled. Unlike
    /// MoveADStoPool, it leaves their active state unchanged.
    /// </summary>
    public void AllAdsToPool()
    {
        if (m_cardPackageUI.cardPackage == null) return;
        if (!isExistADS(m_cardPackageUI.cardPackage.card_package_id)) return;

        for (int i = 0; i < m_cardpackageType[m_cardPackageUI.cardPackage.card_package_id].advertisement_objects.Length; i++)
        {
            m_cardpackageType[m_cardPackageUI.cardPackage.card_package_id].advertisement_objects[i].transform.parent = m_adsPool.transform;
            m_cardpackageType[m_cardPackageUI.cardPackage.card_package_id].advertisement_objects[i].transform.localPosition = new Vector3(0, 0, 0);
        }
    }


    //選擇類型
    public void selectCardPackage(ushort id, CardPackageType_Ctrl.TypeState _typeState)
    {
        // Reselecting the package already open is ignored unless the UI's m_isLoadingAgain flag
        // forces a rebuild.
        if (id == m_currentOpenID && m_cardPackageUI.m_isLoadingAgain == false) return;
        AllAdsToPool();
        m_cardpackageTicketCtrl.deleteAllCardPackageTicketItem();

        // Normal entries show the purchase panel and its frames and hide the ticket panel; the
        // ticket branch does the reverse.
        if (_typeState == CardPackageType_Ctrl.TypeState.kNormal)
        {
            m_buyPlane.gameObject.SetActive(true);
            m_objKuang.SetActive(true);
            m_objsprFramePlane.SetActive(true);
            m_cardpackageTicketCtrl.gameObject.SetActive(false);

            // The buy panel and the UI are given the same package object, fetched from the
            // character by id.
            CardPackage _cardPackage = m_buyPlane.cardPackage = Global.character_.GetCardPackage(id);

            m_buyPlane.SetShowComponent();

            m_cardPackageUI.cardPackage = _cardPackage;

            // Ads are loaded only while some slot is still empty, so switching back to a package
            // reuses its existing ad objects.
            if (!isExistADS(_cardPackage.card_package_id)) m_cardPackageUI.LoadCardPackageAds(_cardPackage);

            setActiveShowObj(id);

            m_cardPackageUI.m_card_package_id = id;
        }
        else if (_typeState == CardPackageType_Ctrl.TypeState.kTicket)
        {
            m_buyPlane.gameObject.SetActive(false);
            m_objKuang.SetActive(false);
            m_objsprFramePlane.SetActive(false);
            m_cardPackageUI.cardPackage = null;
            // 65535, the ushort maximum, marks that no package is open, so selecting any real
            // package next passes the early-return check.
            m_currentOpenID = 65535;
            m_cardPackageUI.m_card_package_id = 65535;
            m_cardpackageTicketCtrl.gameObject.SetActive(true);
            updateOrLoadCardPackageTicketCount();
        }

    }

    /// <summary>
    /// Shows the empty state or the filled ticket list, depending on whether the character holds
    /// any tickets.
    /// </summary>
    public void updateOrLoadCardPackageTicketCount()
    {
        if (Global.character_.card_package_tickets.Count == 0)
        {
            m_cardpackageTicketCtrl.InitNone(m_cardPackageUI);
        }
        else
        {
            m_cardpackageTicketCtrl.InitHaveTicket(m_cardPackageUI);
        }
    }

	/// <summary>
	/// True only when every ad slot of the entry is filled; an entry with no slots also counts as
	/// true. The id must already be registered, or the dictionary lookup throws
	/// KeyNotFoundException.
	/// </summary>
	public bool isExistADS(ushort cardPackageID)
	{
	    for(int i = 0;i < m_cardpackageType[cardPackageID].advertisement_objects.Length;i++)
	    {
		    if(m_cardpackageType[cardPackageID].advertisement_objects[i] == null)return false;
	    }	
	    return true;
	}

    /// <summary>
    /// Records the draw kind before delegating the draw itself to the UI.
    /// </summary>
    public void singleDrawcard()
    {
        m_prevCardDrawState = PrevCardDrawState.kSingle;
        m_cardPackageUI.singleButton();
    }
    public void teamDrawcard()
    {
        m_prevCardDrawState = PrevCardDrawState.kTeam;
        m_cardPackageUI.teamButton();
    }
    public void loopDrawcard()
    {
        m_prevCardDrawState = PrevCardDrawState.kNone;
        m_cardPackageUI.LoopDrawCard();
    }
    public void freeSelectDrawcard()
    {
        m_prevCardDrawState = PrevCardDrawState.kNone;
        m_cardPackageUI.freeSelectDrawcard();
    }

    /// <summary>
    /// Enables ads only on the entry whose m_id matches and disables them on all others, then
    /// records that id as open.
    /// </summary>
    public void setActiveShowObj(ushort index)
    {
        foreach (CardPackageType_Ctrl val in m_cardpackageType.Values)
        {
            val.activeAdvertisements(val.m_id == index);
        }
        m_currentOpenID = index;
    }

    public void BuyDiamond()
    {
        Global.PlaySystemSound("general", "shop");
    }
    public void BuyShard()
    {
        Global.PlaySystemSound("general", "shop");
        m_cardPackageUI.GotoShardShop();
    }

    /// <summary>
    /// Re-collects the booth children and jumps straight to the first, then lets the wrap component
    /// re-sort. Each component is used only if it is present.
    /// </summary>
    public void SetWrapAndCenterData()
    {
        UICenterOnChildTeamEvent child = m_advertisementParent.GetComponent<UICenterOnChildTeamEvent>();
        if (child != null)
        {
            child.CollectChild();
            child.SetTimeToSize();
            child.SetFirstChildImmediately();
        }
        UIWrapContent wrap = m_advertisementParent.GetComponent<UIWrapContent>();
        if (wrap != null)
        {
            wrap.SortBasedOnScrollMovement();
        }
    }

    public void ShowAllcardProbability()
    {
        m_cardPackageUI.ShowAllcardProbability();
    }

    /// <summary>
    /// Shows nothing for a free ticket or when no ticket is chosen; free tickets go to the picker
    /// instead.
    /// </summary>
    public void ShowTicketAllcardProbability()
    {
        if (m_currentCardPackageTicket == null || m_currentCardPackageTicket.m_isFreeTicket)
            return;

        m_cardPackageUI.ShowTicketAllcardProbability();
    }

    public void ShowAllFreeSelect()
    {
        m_cardPackageUI.ShowAllFreeSelect();
    }

    /// <summary>
    /// Free-select picker items keyed by card id, filled by TrueShowAllFreeSelect and emptied by
    /// CloseSelectPlane.
    /// </summary>
    public Dictionary<uint, CardpackageItemDetail_Ctrl> m_dictCardPackageFreeSelect = new Dictionary<uint, CardpackageItemDetail_Ctrl>();
    /// <summary>
    /// Second copies of special-choice cards shown in the probability window, destroyed on each
    /// rebuild.
    /// </summary>
    public List<CardpackageItemDetail_Ctrl> m_specChoiceItemDetailList = new List<CardpackageItemDetail_Ctrl>();
    /// <summary>
    /// Rebuilds the probability window from scratch. It hides every star grid and bar and destroys
    /// the previous items, then adds one item per card marked is_show to the grid at index star -
    /// 1. A flagged card also gets a second copy in the special-choice grid.
    /// </summary>
    public void TrueShowAllcardProbability()
    {
        window_height = 0;
        m_showAllCardPackageItemCtrl.gameObject.SetActive(true);
        for (int i = 0; i < m_showAllCardPackageItemCtrl.m_itemGrids.Length; i++)
        {
            m_showAllCardPackageItemCtrl.m_itemGrids[i].gameObject.SetActive(false);
        }
        for (int i = 0; i < m_showAllCardPackageItemCtrl.objStarBar.Length; i++)
        {
            m_showAllCardPackageItemCtrl.objStarBar[i].gameObject.SetActive(false);
        }
        for (int i = 0; i < m_cardpackageItemList.Count; i++)
        {
            DestroyImmediate(m_cardpackageItemList[i].gameObject);
        }
        m_cardpackageItemList.Clear();
        for (int i = 0; i < m_specChoiceItemDetailList.Count; i++)
        {
            DestroyImmediate(m_specChoiceItemDetailList[i].gameObject);
        }
        m_specChoiceItemDetailList.Clear();
        bool isHaveSpecChoice = false;
        // With no current package, the window opens with its grids hidden and no height set.
        if (m_cardPackageUI.m_currentDbCardPackage != null)
        {
            for (int i = 0; i < m_cardPackageUI.m_currentDbCardPackage.m_card_package_items.Count; i++)
            {
                _card_package_item _cpli = m_cardPackageUI.m_currentDbCardPackage.m_card_package_items[i];
                if (_cpli.is_show)
                {
                    Card _card = new Card(_cpli.card_template_id);
                    ControlGridAndStarTitl(_card.template.star);
                    GameObject obj = NGUITools.AddChild(m_showAllCardPackageItemCtrl.m_itemGrids[_card.template.star - 1].gameObject, BaseAsset.LoadAsset(m_cardPackageUI.basebundle, "cardPackageItemDetail") as GameObject);
                    CardpackageItemDetail_Ctrl cpdc = obj.GetComponent<CardpackageItemDetail_Ctrl>();
                    if (cpdc != null)
                    {
                        cpdc.Init(_card, m_cardPackageUI, _cpli, CardpackageItemDetail_Ctrl.ItemState.kNormal);
                    }
                    m_cardpackageItemList.Add(cpdc);

                    if (_cpli.is_special_choice)
                    {
                        isHaveSpecChoice = true;
                        GameObject objItemSpecChoice = NGUITools.AddChild(m_showAllCardPackageItemCtrl.m_specChoiceGrid.gameObject, BaseAsset.LoadAsset(m_cardPackageUI.basebundle, "cardPackageItemDetail") as GameObject);
                        CardpackageItemDetail_Ctrl cpdcSpecChoice = objItemSpecChoice.GetComponent<CardpackageItemDetail_Ctrl>();
                        if (cpdcSpecChoice != null)
                        {
                            cpdcSpecChoice.Init(_card, m_cardPackageUI, _cpli, CardpackageItemDetail_Ctrl.ItemState.kSpecChoice);
                        }
                        m_specChoiceItemDetailList.Add(cpdcSpecChoice);
                    }
                }
            }

            for (int i = 0; i < m_showAllCardPackageItemCtrl.m_itemGrids.Length; i++)
            {
                //重新排序Grid
                m_showAllCardPackageItemCtrl.m_itemGrids[i].Reposition();
                if (m_showAllCardPackageItemCtrl.m_itemGrids[i].gameObject.activeSelf)
                {
                    // Each visible grid adds a 48 bar plus 110 per row of two items, rounded up.
                    // For example, 5 items give (5 + 1) / 2 = 3 rows, so 48 + 330 = 378.
                    window_height += 48 + ((m_showAllCardPackageItemCtrl.m_itemGrids[i].GetChildList().Count + 1) / 2) * 110;
                }
            }
            window_height += 304;
            if (isHaveSpecChoice)
            {
                m_showAllCardPackageItemCtrl.m_objSpecChoiceStarBar.SetActive(true);
                m_showAllCardPackageItemCtrl.m_specChoiceGrid.gameObject.SetActive(true);
                m_showAllCardPackageItemCtrl.m_specChoiceGrid.Reposition();

                window_height += 48 + ((m_showAllCardPackageItemCtrl.m_specChoiceGrid.GetChildList().Count + 1) / 2) * 110;

                // Probabilities are summed in thousandths of a percent and shown with up to three
                // decimals. For example, a total of 1500 becomes 1.5%.
                uint iSpecChoiceProbability = 0;
                for (int i = 0; i < m_specChoiceItemDetailList.Count; i++)
                {
                    iSpecChoiceProbability += m_specChoiceItemDetailList[i].m_probability;
                }
                m_showAllCardPackageItemCtrl.m_lbSpecChoiceProbability.text = ((float)iSpecChoiceProbability * 0.001f).ToString("0.###").ToString() + "%";
            }
            else
            {
                m_showAllCardPackageItemCtrl.m_objSpecChoiceStarBar.SetActive(false);
                m_showAllCardPackageItemCtrl.m_specChoiceGrid.gameObject.SetActive(false);
            }

            m_showAllCardPackageItemCtrl.setProbability(m_cardPackageUI.m_currentDbCardPackage);

            // The title uses the package name or the ticket's template name, depending on which
            // detail the UI is showing; the ticket case needs m_currentCardPackageTicket set.
            if (m_cardPackageUI.m_addAssetSubType == CardpackageShopImproveUI.AddAssetSubType.kCardpackageItemDetail)
                m_showAllCardPackageItemCtrl.m_lbName.text = m_cardPackageUI.m_currentDbCardPackage.name + Global.getText(187);
            else if (m_cardPackageUI.m_addAssetSubType == CardpackageShopImproveUI.AddAssetSubType.kCardpackageTicketItemDetail)
                m_showAllCardPackageItemCtrl.m_lbName.text = m_currentCardPackageTicket.template.name + Global.getText(187);

            m_showAllCardPackageItemCtrl.m_lbDesc.text = m_cardPackageUI.m_currentDbCardPackage.desc;
            

            TweenResetPlay tweenPlay = m_showAllCardPackageItemCtrl.GetComponent<TweenResetPlay>();
            if (tweenPlay != null)
            {
                tweenPlay.ResetAndPlayForward();
            }

            // The table layout and final height are applied one second later, after the reset
            // tween has started.
            Invoke("tweenFinishTableRepossition", 1);
        }
    }

    /// <summary>
    /// Applies the window_height left by the most recent TrueShowAllcardProbability call.
    /// </summary>
    public void tweenFinishTableRepossition()
    {
        m_showAllCardPackageItemCtrl.m_uitable.Reposition();
        m_showAllCardPackageItemCtrl.page_ctrl.SetHeight(window_height);
    }

    //處理星星讓說明跟著Bar
    public void ControlGridAndStarTitl(byte star)
    {
        // Stars are 1-based. An already active grid means its star was handled, so work happens
        // only for the first card of each star, and then every bar is enabled, not just this
        // star's.
        int idx = star - 1;
        if (m_showAllCardPackageItemCtrl.m_itemGrids[idx].gameObject.activeSelf) return;
        m_showAllCardPackageItemCtrl.m_itemGrids[idx].gameObject.SetActive(true);
        for (int i = 0; i < m_showAllCardPackageItemCtrl.objStarBar.Length; i++)
        {
            m_showAllCardPackageItemCtrl.objStarBar[i].gameObject.SetActive(true);
        }
    }
    public void CloseAllCardDetail()
    {
        m_showAllCardPackageItemCtrl.gameObject.SetActive(false);
    }

    /// <summary>
    /// Once the current time reaches a nonzero m_nextRefreshTime, the refresh moves to the next
    /// day, both first-draw flags are cleared and the buy panel's display is refreshed.
    /// </summary>
    protected override void Update()
    {
        base.Update();

        if (TimeUtil.Now >= m_nextRefreshTime && m_nextRefreshTime != 0)
        {
            //更新時間
            m_nextRefreshTime = TimeUtil.NextDay;
            Global.character_.first_draw = false;
            Global.character_.first_draw_ten = false;


            m_buyPlane.SetShowComponent();
        }
    }


    /// <summary>
    /// A free ticket swaps the detail page for the picker page; any other ticket draws straight
    /// away through the special-choice draw.
    /// </summary>
    public void SureFreeOrUseSpecTicket()
    {
        if (m_currentCardPackageTicket != null)
        {
            if (m_currentCardPackageTicket.m_isFreeTicket)
            {
                m_objCardPackageDetail.SetActive(false);
                m_objSelect.SetActive(true);
                ShowAllFreeSelect();
            }
            else
            {
                SureChoiceCard();
            }
        }
    }
    /// <summary>
    /// Adds one selectable item for every card in the package, including those not marked is_show.
    /// Card ids must be unique and CloseSelectPlane must run between calls, since Dictionary.Add
    /// throws on a repeated key.
    /// </summary>
    public void TrueShowAllFreeSelect()
    {
        if (m_cardPackageUI.m_currentDbCardPackage != null)
        {
            for (int i = 0; i < m_cardPackageUI.m_currentDbCardPackage.m_card_package_items.Count; i++)
            {
                GameObject obj = m_cardPackageUI.NGUIAddChild(m_selectGrid.gameObject, BaseAsset.LoadAsset(m_cardPackageUI.basebundle, "cardPackageItemDetail") as GameObject);
                CardpackageItemDetail_Ctrl cpdc = obj.GetComponent<CardpackageItemDetail_Ctrl>();
                _card_package_item _cpli = m_cardPackageUI.m_currentDbCardPackage.m_card_package_items[i];
                Card _card = new Card(_cpli.card_template_id);
                if (cpdc != null)
                {
                    cpdc.Init(_card, m_cardPackageUI, _cpli, CardpackageItemDetail_Ctrl.ItemState.kFreeSelect);
                    cpdc.SetDelegate(manageCardList);
                }
                m_dictCardPackageFreeSelect.Add(cpdc.m_cardId, cpdc);
            }
            m_selectGrid.Reposition();
            m_selectScrollView.ResetPosition();
        }
        
    }

    //關閉第二頁
    public void CloseSelectPlane()
    {
        // Destroys the picker items, clears the selection and returns to the detail page.
        foreach (CardpackageItemDetail_Ctrl val in m_dictCardPackageFreeSelect.Values)
        {
            DestroyImmediate(val.gameObject);
        }
        m_dictCardPackageFreeSelect.Clear();
        m_objSelect.SetActive(false);
        m_objCardPackageDetail.SetActive(true);
        m_prevSelectedCtrl = null;
        m_selectedFreeCard = null;
    }

    public CardpackageItemDetail_Ctrl m_prevSelectedCtrl;
    public UnityEngine.Collider m_selectCollider;
    public Card m_selectedFreeCard;
    /// <summary>
    /// Keeps at most one selection. Clicking another item moves the highlight, clicking the
    /// selected item clears it, and clicking with nothing selected selects the item.
    /// m_selectCollider is enabled exactly while a card is chosen, and m_selectedFreeCard holds a
    /// new Card for that id.
    /// </summary>
    public void manageCardList(uint cardID, CardpackageItemDetail_Ctrl objSelect)
    {
        if (m_prevSelectedCtrl != null && m_prevSelectedCtrl != objSelect)
        {
            m_prevSelectedCtrl.m_isSelected = false;
            m_prevSelectedCtrl.m_objSelected.SetActive(false);
            objSelect.m_isSelected = true;
            objSelect.m_objSelected.SetActive(true);

            m_prevSelectedCtrl = objSelect;

            m_selectCollider.enabled = true;
            m_selectedFreeCard = new Card(cardID);
        }
        else if (m_prevSelectedCtrl != null && m_prevSelectedCtrl == objSelect)
        {
            m_prevSelectedCtrl.m_isSelected = false;
            m_prevSelectedCtrl.m_objSelected.SetActive(false);
            m_selectCollider.enabled = false;
            m_selectedFreeCard = null;
            m_prevSelectedCtrl = null;
        }
        else if (m_prevSelectedCtrl == null)
        {
            m_prevSelectedCtrl = objSelect;
            m_prevSelectedCtrl.m_isSelected = true;
            m_prevSelectedCtrl.m_objSelected.SetActive(true);
            m_selectCollider.enabled = true;
            m_selectedFreeCard = new Card(cardID);
        }
    }

    /// <summary>
    /// Confirming does nothing until a card has been picked.
    /// </summary>
    public void SureFreeCard()
    {
        if (m_selectedFreeCard == null)
            return;  
        freeSelectDrawcard();
    }
    public void SureChoiceCard()
    {
        // Special-choice draws store kNone, like loop and free-select draws.
        m_prevCardDrawState = PrevCardDrawState.kNone;
        m_cardPackageUI.specChoiceDrawcard();
    }

    /// <summary>
    /// Looks up the ticket by id and stores it as current; the probability view and the confirm
    /// action read this stored ticket. The open-detail button is hidden for free tickets.
    /// </summary>
    public void ShowCardPackageDetail(uint ticketId)
    {
        m_objCardPackageDetail.SetActive(true);
        CardPackageTicket cardpackageTicket = Global.character_.card_package_tickets[ticketId];
        m_currentCardPackageTicket = cardpackageTicket;
        m_sprTicket.spriteName = cardpackageTicket.template.icon;
        m_lbName.text = cardpackageTicket.template.name;
        m_lbDesc.text = cardpackageTicket.template.desc;
        m_objOpenTicketDetail.SetActive(!cardpackageTicket.m_isFreeTicket);
    }
    public void CloseShowCardPackageDetail()
    {
        m_objCardPackageDetail.SetActive(false);
    }

    //升變和進化全滿
    public Card getOneKeyStarUpAndAdvanced(Card card, List<CardpackageShopImproveUI.indexCard> dog_foods,ref Dictionary<int, int> recycleDict)
    {
        // Simulates feeding dog_foods into a copy of card, leaving card itself unchanged, and
        // returns null if any material has another template. Once the copy reaches star 5 and
        // advanced 10, each remaining material is written to recycleDict under its index with its
        // recycle coin count.
        Card simulateCard = new Card(card.idcard_template);
        simulateCard.star = card.star;
        simulateCard.advanced = card.advanced;
        simulateCard.advanced_percent = card.advanced_percent;

        for (int i = 0; i < dog_foods.Count; i++)
        {
            if (dog_foods[i].card.idcard_template != card.idcard_template)
                return null;
        }

        //以簡化法實際計算每張素材卡的進化加值後套用在simulateCard最後回填
        for (int i = 0; i < dog_foods.Count; i++)
        {
            if (simulateCard.star >= 5 && simulateCard.advanced >= 10)
            {
                recycleDict[dog_foods[i].index] = dog_foods[i].card.RecycleCoinCount;
                continue;
            }

            if (simulateCard.advanced < 6 || simulateCard.star >= 5)
            {
                int advanced = 0, advanced_percent = 0;
                StarUpAndEvoInfo_Ctrl.calculateEvoPercent(simulateCard, dog_foods[i].card, ref advanced, ref advanced_percent);

                simulateCard.advanced += (uint)advanced;
                // Only the remainder below 100 of the percent is kept; for example, 130 is stored
                // as 30, and whole steps come through advanced.
                simulateCard.advanced_percent = (uint)advanced_percent % 100;
                //進化結果到達升變度(簡化法 計算升變加值)
                if (simulateCard.advanced >= 6 && simulateCard.star < 5)
                {
                    advanced = 0;
                    advanced_percent = 0;
                    StarUpAndEvoInfo_Ctrl.calculateStarUpAdvanced(simulateCard, ref advanced, ref advanced_percent);
                    simulateCard.advanced = (uint)advanced;
                    simulateCard.advanced_percent = (uint)advanced_percent;
                    
                    //直接升變
                    if (simulateCard.star < 5) simulateCard.star += 1;
                }
            }
            else if (simulateCard.star < 5 && simulateCard.advanced >= 6)
            {
                // A copy already at advanced 6 or more below five stars stars up directly; this
                // material adds no evolution value of its own.
                int advanced = 0, advanced_percent = 0;
                advanced = 0;
                advanced_percent = 0;
	            StarUpAndEvoInfo_Ctrl.calculateStarUpAdvanced (simulateCard, ref advanced, ref advanced_percent);
	            simulateCard.advanced = (uint)advanced;
	            simulateCard.advanced_percent = (uint)advanced_percent;

                if (simulateCard.star < 5) simulateCard.star += 1;
            }
        }

        return simulateCard;
    }

    /// <summary>
    /// Passes the confirmed one-key star-up and recycle to the bonus controller.
    /// </summary>
    public void SureStartUpAndRecycle()
    {
        m_getBonusCtrl.oneKeyStarUpAndRecycle();
    }

    /// <summary>
    /// Package selector entries keyed by package id; AddPackage fills it, and the ad and selection
    /// methods read it.
    /// </summary>
    public Dictionary<ushort, CardPackageType_Ctrl> m_cardpackageType = new Dictionary<ushort, CardPackageType_Ctrl>();
    /// <summary>
    /// Items of the probability window, destroyed and cleared on each rebuild.
    /// </summary>
    public List<CardpackageItemDetail_Ctrl> m_cardpackageItemList = new List<CardpackageItemDetail_Ctrl>();
    public CardPackageGetBonus_Ctrl m_getBonusCtrl;
}
