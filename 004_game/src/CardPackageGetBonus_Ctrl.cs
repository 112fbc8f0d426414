/*
 * Reveals the rewards of a card-pack draw one at a time, then unlocks the follow-up buttons. Init
 * takes the draw list held by the shop UI, sets the reveal interval and hides the end-of-draw
 * controls. Update is throttled by CheckRefreshMyself. On each tick it first plays an optional
 * card-shard tween, then activates one bonus object, and it pauses while a newly obtained card is
 * being shown. When every bonus is out, EnableCollider schedules the redraw, one-key or share
 * controls after a delay. Redraw, regret and draw-again reset the reveal index and counters before
 * asking the shop UI to draw again.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Database;

public class CardPackageGetBonus_Ctrl : MonoBehaviour
{
    /// <summary>
    /// Static, so the remaining redraw count is shared by every instance and outlives this panel;
    /// RealRegret sets it to zero.
    /// </summary>
    public static int							m_loopCount = 31;
    public UIPanel								panelSV;
    public UIScrollView							scrollView;
    public UIGrid								grid;
	public UIWidget 							widget;
    public BoxCollider							bcDrag;
	public List<GameObject>						m_bonuses = new List<GameObject>();
	public List<Card>							m_cardList = new List<Card>();
    public GameObject							objCollider;
	public GameObject							m_objItemMode;
	public TweenResetPlay						m_twnResetPlay;
    public UILabel								m_lbCardShard;
	public Share_Ctrl							m_shareCtrl;
	public GameObject							m_objReDrawBtn;
    public UILabel                              m_lbReDrawCount;
    public GameObject                           m_objredraw;
    public GameObject                           m_objregret;
    public GameObject                           m_objReDrawLabel;
    public GameObject                           m_objOneKeyAdvancedBtn;
    public UIGrid                               m_gridOneKeyDetail;
    public GameObject                           m_objOneKeyDetail;

    public GameObject                           m_objOneKeyGotoStarUp;
    /// <summary>
    /// Guards EnableCollider so the delayed unlock is scheduled once per reveal; only
    /// DisableCollider and the end of Init clear it.
    /// </summary>
    bool										enable_collider = false;
    
	/// <summary>
	/// Countdown to the next reveal tick; starting at zero makes the first Update call tick at
	/// once.
	/// </summary>
	protected float								m_refresh_time = 0;
	protected float								m_refresh_time_max = 0.2f;
    public Card									m_newCard = null;
	[HideInInspector]
    public bool                                 m_isNeedCardShard = false;
    [HideInInspector]
    public bool                                 m_isStartShowCard = false;
    [HideInInspector]
    public int                                  m_intTenCardShard = 0;
    
	/// <summary>
	/// Counts five-star cards of template type 1 in the current draw; two or more take the
	/// screenshot-and-share path.
	/// </summary>
	private int									fiveStarCardCount = 0;
    /// <summary>
    /// Index of the next entry of m_cardpackageUI.m_drawcardBonuses to reveal; it also indexes
    /// m_bonuses, so m_bonuses needs at least as many entries.
    /// </summary>
    private int									m_curIdx = 0;
    public CardpackageShopImproveUI				m_cardpackageUI;
	private bool								m_isShowLoopCardpackageBtn = false;
    private bool                                m_isShowOneKeyStarUpBtn = false;
    private bool                                m_isTicket = false;

    public List<CardOneKeyStarUpDetailItem_Ctrl> m_cardOneKeyDetailItemList = new List<CardOneKeyStarUpDetailItem_Ctrl>();
    public List<CardOneKeyStarUpDetailItem_Ctrl> m_cardOneKeyRecycleItemList = new List<CardOneKeyStarUpDetailItem_Ctrl>();
    public List<CardOneKeyStarUpDetailItem_Ctrl> m_resultOneKeyList = new List<CardOneKeyStarUpDetailItem_Ctrl>();
    public void Init(CardpackageShopImproveUI _ui, bool isShowLoop, bool isShowOneKeyStarUpBtn)
	{
		m_cardpackageUI = _ui;
		// Spreads the reveal over about three seconds, capped at 0.3 s per item: 20 bonuses give
		// 0.15 s, while 5 bonuses give 0.6 s and are capped to 0.3 s. An empty list divides by
		// zero into float infinity, which the cap also turns into 0.3.
		m_refresh_time_max = 3.0f / m_cardpackageUI.m_drawcardBonuses.Count;
		m_refresh_time_max = Mathf.Min(0.3f, m_refresh_time_max);
		m_isShowLoopCardpackageBtn = isShowLoop;
        m_isShowOneKeyStarUpBtn = isShowOneKeyStarUpBtn;
        // With no card shards to show, the card reveal starts right away; otherwise it waits for
        // cardShardFinish.
        if (m_intTenCardShard == 0)
        {
            m_isStartShowCard = true;

        }
        
        m_isTicket = false;
		SetLoopCardPackageBtn();
        m_objOneKeyAdvancedBtn.SetActive(false);
        m_objOneKeyGotoStarUp.SetActive(false);
        // A pending ticket marks this as a ticket draw, which later shows objCollider instead of
        // the one-key buttons; the ticket is cleared so it counts for this draw only.
        if (m_cardpackageUI.m_cardpackageCtrl.m_currentCardPackageTicket != null)
        {
            m_isTicket = true;
            m_cardpackageUI.m_cardpackageCtrl.m_currentCardPackageTicket = null;
        }
		DisableCollider();
	}

    /// <summary>
    /// Returns true at most once per m_refresh_time_max of unscaled time, so the reveal pace
    /// ignores Time.timeScale.
    /// </summary>
    public bool CheckRefreshMyself()
    {
        m_refresh_time -= Time.unscaledDeltaTime;
        
        if (m_refresh_time <= 0)
        {
            m_refresh_time = m_refresh_time_max;
            return true;
        }
        return false;
    }

	void Update()
    {
        if (!CheckRefreshMyself())
        {
            return;
        }

        // The reveal pauses while a new card is being presented; NewCardReturn clears it.
        if(m_newCard!=null)
		{
            return;
        }
        // This branch is also reached on the tick after the last reveal; nulling the list keeps
        // every later tick on this branch.
        if (m_cardpackageUI.m_drawcardBonuses == null || m_curIdx >= m_cardpackageUI.m_drawcardBonuses.Count)
        {
            EnableCollider();
            m_cardpackageUI.m_drawcardBonuses = null;
            return;
        }
       
        // The shard tween uses a whole tick by itself; the card reveal resumes once
        // cardShardFinish sets m_isStartShowCard.
        if (m_isNeedCardShard)
        {
            m_twnResetPlay.gameObject.SetActive(true);
            m_lbCardShard.text = "x" + m_intTenCardShard.ToString();
            m_twnResetPlay.ResetAndPlayForward(0);
            m_isNeedCardShard = false;
            return;
        }

        if (m_isStartShowCard)
        {
            Treasure t = m_cardpackageUI.m_drawcardBonuses[m_curIdx];
            // Only type-8 treasures are looked up as cards; any other bonus is just shown.
            if (t.type == 8)
            {
                // Uses the player's owned copy when there is one, otherwise builds a card from
                // param0 to read its template.
                Card card= Global.character_.GetCard(t.id);
                if (card == null)
                {
                    card = new Card((uint)t.param0);
                }
                
                if (card.star >= 5 || card.template.star >= 5)
                {
                    if (card.template.type == 1)
                    {
                        fiveStarCardCount++;
                    }
                }
                
                // A new type-1 card stops the reveal at this item and opens the new-card view one
                // second later through NewCardVisible.
                if(t.m_isnew && card.template.type== 1)
                {
                    m_newCard = card;
                    this.Invoke("NewCardVisible", 1.0f);
                }
            }
            m_bonuses[m_curIdx].SetActive(true);
            Global.PlaySystemSound("general", "show_bonus");
            m_curIdx++;
            // Last item with no new card pending, so the end path is chosen now. The share type is
            // the count cast to Share_Ctrl.ShareType; for example, 3 five-star cards give value 3.
            if (m_curIdx >= m_cardpackageUI.m_drawcardBonuses.Count && m_newCard==null)
            {
                if (fiveStarCardCount >= 2)
                {
                    // Schedules the screenshot and share panel two seconds later; the next tick's
                    // end branch still calls the parameterless overload for the normal unlock.
                    EnableCollider(true);
                    Share_Ctrl.m_shareType = (Share_Ctrl.ShareType)fiveStarCardCount;
                }
                else
                    EnableCollider();
            }
        }
	}

    private void NewCardVisible()
    {
        m_cardpackageUI.NewCardVisible();
    }

	/// <summary>
	/// Called when the new-card view closes. It resumes the reveal, or unlocks straight away if the
	/// index has passed every bonus object.
	/// </summary>
	public void NewCardReturn()
	{
		m_newCard=null;
		if(m_curIdx>=m_bonuses.Count)
		EnableCollider();
	}

	public void DisableCollider()
	{
		objCollider.SetActive(false);
		enable_collider = false;
	}

    /// <summary>
    /// Runs once until DisableCollider resets the flag; it hides the share panel and unlocks the
    /// follow-up controls one second later.
    /// </summary>
    public void EnableCollider()
    {
		if (enable_collider)
        {
            return;
        }
        enable_collider = true;
		Invoke("_EnableCollider", 1.0f);
		m_shareCtrl.gameObject.SetActive(false);
    }

	/// <summary>
	/// Only schedules _EnableShare two seconds later when isScreenshot is true, and leaves
	/// enable_collider unset.
	/// </summary>
	public void EnableCollider(bool isScreenshot)
	{
		if (enable_collider)
		{
			return;
		}
        if (isScreenshot)
        {
            Invoke("_EnableShare", 2.0f);
        }
	}

	/// <summary>
	/// Ticket draws show objCollider. Other draws without the loop redraw button show the one-key
	/// advanced button, plus the go-to-star-up button when Init allowed it. While the loop button
	/// is showing, nothing is enabled here.
	/// </summary>
	private void _EnableCollider()
	{
        if (m_isTicket)
        {
            objCollider.SetActive(true);
        }
        else if (!m_isShowLoopCardpackageBtn)
        {
            m_objOneKeyAdvancedBtn.SetActive(true);
            m_objOneKeyGotoStarUp.SetActive(m_isShowOneKeyStarUpBtn);
        }
	}

	/// <summary>
	/// Closes the share panel and schedules the unlock directly; it also sets the flag, so a later
	/// EnableCollider call does nothing.
	/// </summary>
	public void DisableShare()
	{
		enable_collider = true;
		Invoke("_EnableCollider", 1.0f);
		if (m_shareCtrl != null)
		{
            m_shareCtrl.gameObject.SetActive(false);
		}
	}

    /// <summary>
    /// Captures the screen, then shows the share panel if one is assigned.
    /// </summary>
    public void _EnableShare()
    {
        CaptureScreenshotNewCard();

        if (m_shareCtrl != null)
        {
            m_shareCtrl.gameObject.SetActive(true);
        }
    }

    public void CaptureScreenshotNewCard()
    {
		PluginsCtl.CaptureScreenshot();
    }

	/// <summary>
	/// Sizes the scroll content to the grid's rows. For example, 12 children at 5 per line give
	/// ceil(2.4) = 3 rows, so the grid moves up 150 and the widget becomes 3 × cellHeight tall,
	/// never shorter than the panel.
	/// </summary>
	public void Reposition()
	{
		if (grid != null)
		{
			int itemCount = grid.GetChildList().Count;
			int maxPerLine = grid.maxPerLine;
			int row = 0;
			if (itemCount <= maxPerLine)
			{
				row = 1;
			}
			else
			{
				row = Mathf.CeilToInt((float)itemCount / maxPerLine);
			}
			
			if (row == 1)
			{
				grid.transform.localPosition = new Vector3(0, 0, 0);
			}
			else if (row == 2)
			{
				grid.transform.localPosition = new Vector3(0, 100, 0);
			}
			else
			{
				grid.transform.localPosition = new Vector3(0, 150, 0);
			}
			grid.Reposition();
			int newHeight = (int)(row * grid.cellHeight);
			newHeight = panelSV.height < newHeight ? newHeight : (int)panelSV.height;
			widget.SetDimensions(widget.width, newHeight);
		}
		// Moves the widget down by half the amount its height exceeds the panel's, at a fixed x of
		// 42. The drag collider takes the widget's size and is active only when the content is
		// taller than the panel.
		widget.transform.localPosition = new Vector3(42, -(widget.height - panelSV.height) / 2, 0);
		bcDrag.size = new Vector3(widget.width, widget.height, 0);
		scrollView.ResetPosition();
		bcDrag.gameObject.SetActive(widget.height > panelSV.height);
	}
    
    /// <summary>
    /// The four redraw objects follow the loop flag. When redraws remain, the count label is filled
    /// through text 49 and regret moves aside to x 134; otherwise redraw hides and regret centres
    /// at x 0.
    /// </summary>
    public void SetLoopCardPackageBtn()
    {
        m_objReDrawBtn.SetActive(m_isShowLoopCardpackageBtn);
        m_objredraw.SetActive(m_isShowLoopCardpackageBtn);
        m_objregret.SetActive(m_isShowLoopCardpackageBtn);
        m_objReDrawLabel.SetActive(m_isShowLoopCardpackageBtn);
        
        if (m_isShowLoopCardpackageBtn)
        {
            if (m_loopCount > 0)
            {
                m_lbReDrawCount.text = Global.formatText(49, m_loopCount.ToString());
                m_objredraw.SetActive(true);
                m_objregret.transform.localPosition = new Vector3(134, -247, 0);
            }
            else
            {
                m_objredraw.SetActive(false);
                m_objregret.transform.localPosition = new Vector3(0, -247, 0);
            }
        }
    }

    /// <summary>
    /// Resets the reveal state before the shop UI starts a new draw, so Update begins again from
    /// the first bonus.
    /// </summary>
    public void ReDrawCard()
    {
        m_curIdx = 0;
        fiveStarCardCount = 0;
        m_newCard = null;
        m_cardpackageUI.ReDrawCard();
    }

    /// <summary>
    /// Asks for confirmation with text 1392; RealRegret runs with the player's choice.
    /// </summary>
    public void Regret()
    {
        BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.getText(1392), RealRegret);
    }

    /// <summary>
    /// On confirm, drops the loop redraw for good by zeroing the shared count and the flag, then
    /// lets the shop UI undo the draw.
    /// </summary>
    public void RealRegret(bool bOK, object arg)
    {
        if (bOK)
        {
            m_curIdx = 0;
            fiveStarCardCount = 0;
            m_newCard = null;
            m_isShowLoopCardpackageBtn = false;
            m_loopCount = 0;
            m_cardpackageUI.Regret();
        }
    }

    /// <summary>
    /// Ends the shard step: it allows the card reveal, then rewinds and hides the tween for the
    /// next use.
    /// </summary>
    public void cardShardFinish()
    {
        m_isStartShowCard = true;
        m_twnResetPlay.ResetAllTweenToBeginning();
        m_twnResetPlay.gameObject.SetActive(false);
    }

    /// <summary>
    /// Resets the index so the next show starts from the first bonus, and marks all listed cards as
    /// real again.
    /// </summary>
    public void HideMyself()
    {
        m_curIdx = 0;
        gameObject.SetActive(false);
        SetAllRealCard();
        m_cardpackageUI.BonusHide();
    }

    /// <summary>
    /// Marks every non-null card in m_cardList as not real; SetAllRealCard reverses this.
    /// </summary>
    public void SetAllFakerCard()
    {
        for (int i = 0; i < m_cardList.Count; ++i)
        {
            if (m_cardList[i] != null)
            {
                m_cardList[i].m_isRealCard = false;
            }
        }
    }

    public void SetAllRealCard()
    {
        for (int i = 0; i < m_cardList.Count; ++i)
        {
            m_cardList[i].m_isRealCard = true;
        }
    }

	/// <summary>
	/// Repeats the previous draw type through the shop UI; with no previous draw it returns without
	/// resetting anything.
	/// </summary>
	public void cardDrawAgain()
	{
		if ( m_cardpackageUI.m_cardpackageCtrl.m_prevCardDrawState == CardpackageShopImprove_Ctrl.PrevCardDrawState.kNone )
		{
			return;
		}
		else if ( m_cardpackageUI.m_cardpackageCtrl.m_prevCardDrawState == CardpackageShopImprove_Ctrl.PrevCardDrawState.kTeam )
		{
			m_cardpackageUI.teamButton();
		}
		else if ( m_cardpackageUI.m_cardpackageCtrl.m_prevCardDrawState == CardpackageShopImprove_Ctrl.PrevCardDrawState.kSingle )
		{
			m_cardpackageUI.singleButton();
		}
        // The reset runs after the draw call and also hides the star-up button at the next unlock.
        m_curIdx = 0;
        fiveStarCardCount = 0;
        m_newCard = null;
        m_isShowOneKeyStarUpBtn = false;
	}

    public void oneKeyStarUpAndRecycle()
    {
        m_cardpackageUI.LoadOneKeyCardResult();
    }

    public void oneKeyStarUpAndRecycleInDetial()
    {
        m_cardpackageUI.SureStartUpAndRecycle();
    }

    /// <summary>
    /// Hides the one-key detail and destroys its rows immediately. Recycle rows are skipped if
    /// their object is already gone, since Unity reports a destroyed object as null. Both lists are
    /// cleared so the next detail starts empty.
    /// </summary>
    public void closeStarupAndRecycleDetial()
    {
        m_objOneKeyDetail.SetActive(false);
        for (int i = 0; i < m_cardOneKeyDetailItemList.Count; i++)
        {
            DestroyImmediate(m_cardOneKeyDetailItemList[i].gameObject);
        }
        m_cardOneKeyDetailItemList.Clear();

        for (int i = 0; i < m_cardOneKeyRecycleItemList.Count; i++)
        {
            if (m_cardOneKeyRecycleItemList[i].gameObject != null)
            {
                DestroyImmediate(m_cardOneKeyRecycleItemList[i].gameObject);
            }
        }

        m_cardOneKeyRecycleItemList.Clear();
    }
}
