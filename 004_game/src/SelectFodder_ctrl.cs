/*
 * Drives the card picker for enhancing a role, enhancing a weapon or raising stars, in two modes
 * set by SetSelectDog: with m_isSelectDog true one card is picked as m_operCard, otherwise cards
 * are collected in m_dogFoodList. Plane clicks arrive through the delegate wired in
 * registerDelegate and reach manageDogFoodList, which updates the list, the running needMoney cost
 * and which planes stay clickable, then calls setBottomLabel. loadSelectRolePlane rebuilds
 * m_dictFiltrate for the active state and mode before the base cardFilter runs. Filter id and
 * scroll position are kept per mode, saved by filtrateSure and Hide and restored by SetSelectDog.
 */
using System.Collections.Generic;
using Database;
using UnityEngine;

public class SelectFodder_ctrl : BaseSelectInterface_Ctrl
{
    /// <summary>
    /// Filter ids of the role list; 0 shows every character.
    /// </summary>
    public enum SELECT_ROLE_FILTRATE
    {
        kCharacter = 0,
    }

    /// <summary>
    /// Chooses which costs, caps, card types and tooltips apply; it is public, defaults to
    /// kIntensifyRole, and every state branch in this class compares against it.
    /// </summary>
    public enum SelectFodderState
    {
        kIntensifyRole,
        kIntensifyWeapon,
        kStarUp
    }
    
    /// <summary>
    /// True while picking the single target card, false while collecting material cards into
    /// m_dogFoodList; SetSelectDog sets it together with the per-mode filter and scroll state, so
    /// setting it directly would leave those out of step.
    /// </summary>
    public bool m_isSelectDog;
    /// <summary>
    /// Scroll position remembered per mode: Hide saves the base m_scrollBarValue into one of these
    /// and SetSelectDog copies it back.
    /// </summary>
    float m_scrollBarValueDog;
    float m_scrollBarValueFood;
    /// <summary>
    /// Per-mode filter lists; the dog list is captured in Init, the food list comes from
    /// SetFiltrateFood and may stay null, in which case SetSelectDog leaves the current list in
    /// place.
    /// </summary>
    private string[] m_strFiltrateListDog;
    private string[] m_strFiltrateListFood;
    /// <summary>
    /// Per-mode filter ids, written by filtrateSure and restored by SetSelectDog.
    /// </summary>
    private int m_filtrateIDDog;
    private int m_filtrateIDFood;
    
    public GameObject m_objSelectDogFoodStateBar;
    public UILabel m_lbNeedMoney;
    public UILabel m_lbhaveMoney;
    public UILabel m_lbSelectedDogFood;
    public UILabel m_lbWeaponName;
    public UILabel m_lbTotalProgress;
    public UISprite m_sprWeaponIcon;
    public GameObject m_objTooltipDogFood;
    public GameObject m_objTooltipDog;
    public GameObject m_objTooltipWeaponDog;
    public GameObject m_objTooltipWeaponDogFood;
    public GameObject m_objTooltipStarUpDog;
    public GameObject m_objTooltipStarUpDogFood;
    public GameObject[] m_objStars = new GameObject[5];
    /// <summary>
    /// Target card, set by a dog-mode click and passed with m_dogFoodList to the info panel in
    /// setBottomLabel.
    /// </summary>
    public Card m_operCard;
    public SelectFodderState m_selectFodderState = SelectFodderState.kIntensifyRole;
    /// <summary>
    /// Running cost of the picked cards, raised and lowered in manageDogFoodList as cards enter and
    /// leave m_dogFoodList; star-up forces it to 0.
    /// </summary>
    public int needMoney = 0;
    /// <summary>
    /// Refreshed from Global.character_.money in setBottomLabel just before it is compared with
    /// needMoney.
    /// </summary>
    public int haveMoney = 0;
    Color m_lbMoneyColor;
    /// <summary>
    /// Plane ticked in dog mode, kept so the next pick can untick it and the selection stays at one
    /// card.
    /// </summary>
    public GameObject m_prevSelectedObj;
    public IntensifySelectInfo_Ctrl m_intensifySelectInfoCtrl;
    /// <summary>
    /// Material cards; the count is capped at 8 for enhancing and 1 for star-up by disabling the
    /// colliders of unpicked planes.
    /// </summary>
    public List<Card> m_dogFoodList = new List<Card>();
    
    public UIButton m_btnHowGetExp;
    public UIButton m_btnHowGetWeaponExp;
    
    protected override void Start()
    {
        base.Start();
        // Delegates are wired before init resets the labels.
        registerDelegate();
        init();
        // Read after init, so m_lbMoneyColor holds the colour init has just set.
        if (m_lbhaveMoney != null)
        {
            m_lbMoneyColor = m_lbhaveMoney.color;
        }
    }
    
    public void Init(BaseUI parentUI)
    {
        base.Init(parentUI, SelectBoxState.kOther);
        // Whatever filter list is current after the base Init becomes the dog-mode list, so
        // SetSelectDog can restore it after switching to the food list.
        m_strFiltrateListDog = m_strFiltrateList;
    }
    
    public void SetFiltrateFood(string[] strFiltrateFood)
    {
        // Only stored here; it takes effect at the next SetSelectDog(false).
        m_strFiltrateListFood = strFiltrateFood;
    }
    
    public override void registerDelegate()
    {
        // Through static registration on RoleSelectPlane_ctrl, grid plane clicks reach
        // manageDogFoodList and plane hide requests reach Hide.
        RoleSelectPlane_ctrl.SetChangeDelegate(new RoleSelectPlane_ctrl.delChangeState(manageDogFoodList));
        RoleSelectPlane_ctrl.SetHidePlaneDelegate(new RoleSelectPlane_ctrl.delHidePlane(Hide));
        // The select box's three confirm callbacks go to filter, sort and team handling; the team
        // one only logs here.
        SelectBoxWidget_Ctrl.setDel(new SelectBoxWidget_Ctrl.selectSure(filtrateSure), new SelectBoxWidget_Ctrl.selectSure(this.sortSure), new SelectBoxWidget_Ctrl.selectSure(this.changeTeamImprove));
    }
    
    /// <summary>
    /// Left empty so the base class loads no cards itself; loadSelectRolePlane works from the
    /// planes already in m_dictRoleSelect.
    /// </summary>
    public override void loadAllCards()
    {
    }
    
    public void init()
    {
        if (m_lbSelectedDogFood != null)
        {
            // Starts the count against the eight-card cap that setBottomLabel later rewrites.
            m_lbSelectedDogFood.text = "0/8";
        }
        if (m_lbhaveMoney != null)
        {
            m_lbhaveMoney.text = Global.character_.money.ToString();
            m_lbNeedMoney.text = "0";
            // Default colour of the money label, the same one setBottomLabel restores whenever
            // needMoney does not exceed haveMoney.
            m_lbhaveMoney.color = new Color(250 / (float)255, 1, 171 / (float)255);
        }
        // The info panel is shown only while material cards are picked.
        if (m_dogFoodList.Count == 0)
        {
            m_intensifySelectInfoCtrl.gameObject.SetActive(false);
        }
    }
    
    public virtual void SetSelectDog(bool bDog)
    {
        m_isSelectDog = bDog;
        if (bDog)
        {
            // Swap this mode's saved filter list, filter id and scroll position into the base
            // fields; a null list keeps the one already in use.
            if (m_strFiltrateListDog != null)
            {
                m_strFiltrateList = m_strFiltrateListDog;
            }
            m_filtrateID = m_filtrateIDDog;
            m_scrollBarValue = m_scrollBarValueDog;
        }
        else
        {
            if (m_strFiltrateListFood != null)
            {
                m_strFiltrateList = m_strFiltrateListFood;
            }
            m_filtrateID = m_filtrateIDFood;
            m_scrollBarValue = m_scrollBarValueFood;
        }
        // Flags the base scroll view for refresh so the restored filter and position are applied.
        m_isRefreshSV = true;
        // Hide every tooltip first, then show the one matching this mode and state; an unassigned
        // object means none is shown.
        CloseAllTooltip();
        if (m_isSelectDog)
        {
            if (m_selectFodderState == SelectFodderState.kIntensifyRole)
            {
                if (m_objTooltipDog != null)
                {
                    m_objTooltipDog.SetActive(true);
                }
            }
            else if (m_selectFodderState == SelectFodderState.kIntensifyWeapon)
            {
                if (m_objTooltipWeaponDog != null)
                {
                    m_objTooltipWeaponDog.SetActive(true);
                }
            }
            else if (m_selectFodderState == SelectFodderState.kStarUp)
            {
                if (m_objTooltipStarUpDog != null)
                {
                    m_objTooltipStarUpDog.SetActive(true);
                }
            }
        }
        else
        {
            if (m_selectFodderState == SelectFodderState.kIntensifyRole)
            {
                if (m_objTooltipDogFood != null)
                {
                    m_objTooltipDogFood.SetActive(true);
                }
            }
            else if (m_selectFodderState == SelectFodderState.kIntensifyWeapon)
            {
                if (m_objTooltipWeaponDogFood != null)
                {
                    m_objTooltipWeaponDogFood.SetActive(true);
                }
            }
            else if (m_selectFodderState == SelectFodderState.kStarUp)
            {
                if (m_objTooltipStarUpDogFood != null)
                {
                    m_objTooltipStarUpDogFood.SetActive(true);
                }
            }
        }
    }
    
    public void CloseAllTooltip()
    {
        // Null checks let any of the six tooltips be left unassigned.
        if (m_objTooltipDog != null)
        {
            m_objTooltipDog.SetActive(false);
        }
        if (m_objTooltipDogFood != null)
        {
            m_objTooltipDogFood.SetActive(false);
        }
        if (m_objTooltipWeaponDog != null)
        {
            m_objTooltipWeaponDog.SetActive(false);
        }
        if (m_objTooltipWeaponDogFood != null)
        {
            m_objTooltipWeaponDogFood.SetActive(false);
        }
        if (m_objTooltipStarUpDog != null)
        {
            m_objTooltipStarUpDog.SetActive(false);
        }
        if (m_objTooltipStarUpDogFood != null)
        {
            m_objTooltipStarUpDogFood.SetActive(false);
        }
    }
    
    public override void filtrateSure(int id)
    {
        // The base call sets m_filtrateID, which is then stored for the active mode so a later
        // SetSelectDog can bring it back.
        base.filtrateSure(id);
        if (m_isSelectDog)
        {
            m_filtrateIDDog = m_filtrateID;
        }
        else
        {
            m_filtrateIDFood = m_filtrateID;
        }
    }
    
    public override void Visible()
    {
        base.Visible();
        setBottomLabel();
    }
    
    public override void Hide()
    {
        base.Hide();
        // Saves the scroll position for the active mode after the base hide.
        if (m_isSelectDog)
        {
            m_scrollBarValueDog = m_scrollBarValue;
        }
        else
        {
            m_scrollBarValueFood = m_scrollBarValue;
        }
    }
    
    /// <summary>
    /// Handles each plane click; dogFoodID is the clicked card's id, used as the key into
    /// Global.character_.cards.
    /// </summary>
    public void manageDogFoodList(uint dogFoodID, GameObject objSelect)
    {
        // Dog mode keeps a single choice: the previous plane is unticked, and the clicked one
        // becomes m_operCard only if it is now selected, which also enables the confirm button;
        // otherwise the target is cleared and the button disabled.
        if (m_isSelectDog)
        {
            m_intensifySelectInfoCtrl.gameObject.SetActive(false);
			if (m_prevSelectedObj != null) {
				m_prevSelectedObj.GetComponent<RoleSelectPlane_ctrl> ().isSelect = false;
				m_prevSelectedObj.GetComponent<RoleSelectPlane_ctrl> ().m_blackSpriteTick.gameObject.SetActive (false);
				m_prevSelectedObj = null;
			}
			if (objSelect.GetComponent<RoleSelectPlane_ctrl> ().isSelect) {
				m_prevSelectedObj = objSelect;
                m_operCard = Global.character_.cards[dogFoodID];
                m_btnSure.gameObject.GetComponent<BoxCollider>().enabled = true;
            }
            else
            {
                m_operCard = null;
                m_btnSure.gameObject.GetComponent<BoxCollider>().enabled = false;
            }
        }
        else
        {
            // Food mode: the plane's current isSelect decides the change; a card is added only if
            // absent and selected and removed only if present and deselected, so a repeated event
            // cannot add it twice or count its cost twice.
            m_intensifySelectInfoCtrl.gameObject.SetActive(true);
            RoleSelectPlane_ctrl r = objSelect.GetComponent<RoleSelectPlane_ctrl>();
            if (!m_dogFoodList.Contains(r.card))
            {
                if (r.isSelect)
                {
                    m_dogFoodList.Add(r.card);
                    // Cost is summed per card, e.g. picks costing 300 and 500 give needMoney 800,
                    // and dropping the first leaves 500.
                    if (m_selectFodderState == SelectFodderState.kIntensifyWeapon)
                    {
                        needMoney += Global.character_.cards[dogFoodID].getIntensifyNeedMoney();
                    }
                    else if (m_selectFodderState == SelectFodderState.kIntensifyRole)
                    {
                        needMoney += objSelect.GetComponent<RoleSelectPlane_ctrl>().card.getIntensifyNeedMoney();
                    }
                    else if (m_selectFodderState == SelectFodderState.kStarUp)
                    {
                        needMoney = 0;
                    }
                }
            }
            else
            {
                if (!r.isSelect)
                {
                    m_dogFoodList.Remove(r.card);
                    if (m_selectFodderState == SelectFodderState.kIntensifyWeapon)
                    {
                        needMoney -= Global.character_.cards[dogFoodID].getIntensifyNeedMoney();
                    }
                    else if (m_selectFodderState == SelectFodderState.kIntensifyRole)
                    {
                        needMoney -= objSelect.GetComponent<RoleSelectPlane_ctrl>().card.getIntensifyNeedMoney();
                    }
                    else if (m_selectFodderState == SelectFodderState.kStarUp)
                    {
                        needMoney = 0;
                    }
                }
            }
            // Colliders enforce the cap: at 8 cards every plane not in the list is made
            // unclickable, so only picked cards can be dropped.
            if (m_selectFodderState == SelectFodderState.kIntensifyWeapon)
            {
                if (m_dogFoodList.Count >= 8)
                {
                    foreach (Transform b in m_gridSelect.gameObject.transform)
                    {
                        if (!isHaveInList(b.gameObject.GetComponent<RoleSelectPlane_ctrl>().card))
                        {
                            b.gameObject.GetComponent<BoxCollider>().enabled = false;
                        }
                    }
                }
                else
                {
                    // Below the cap all planes and the confirm button become clickable again.
                    foreach (Transform b in m_gridSelect.gameObject.transform)
                    {
                        b.gameObject.GetComponent<BoxCollider>().enabled = true;
                    }
                    m_btnSure.gameObject.GetComponent<BoxCollider>().enabled = true;
                }
            }
            else if (m_selectFodderState == SelectFodderState.kIntensifyRole)
            {
                if (m_dogFoodList.Count >= 8)
                {
                    foreach (Transform b in m_gridSelect.gameObject.transform)
                    {
                        if (!isHaveInList(b.gameObject.GetComponent<RoleSelectPlane_ctrl>().card))
                        {
                            b.gameObject.GetComponent<BoxCollider>().enabled = false;
                        }
                    }
                }
                else
                {
                    // Planes with the same idcard_template as m_operCard are skipped, so they keep
                    // their current collider state.
                    foreach (Transform b in m_gridSelect.gameObject.transform)
                    {
                        if (b.gameObject.GetComponent<RoleSelectPlane_ctrl>().card.idcard_template != m_operCard.idcard_template)
                        {
                            b.gameObject.GetComponent<BoxCollider>().enabled = true;
                        }
                    }
                    m_btnSure.gameObject.GetComponent<BoxCollider>().enabled = true;
                }
            }
            else if (m_selectFodderState == SelectFodderState.kStarUp)
            {
                // Star-up takes a single card: after one pick all other planes are locked.
                if (m_dogFoodList.Count >= 1)
                {
                    foreach (Transform b in m_gridSelect.gameObject.transform)
                    {
                        if (!isHaveInList(b.gameObject.GetComponent<RoleSelectPlane_ctrl>().card))
                        {
                            b.gameObject.GetComponent<BoxCollider>().enabled = false;
                        }
                    }
                }
                else
                {
                    // With nothing picked, only cards whose isCanCardDisassembly is kNormal are
                    // offered.
                    foreach (Transform b in m_gridSelect.gameObject.transform)
                    {
                        BoxCollider box = b.gameObject.GetComponent<BoxCollider>();
                        if (b.gameObject.GetComponent<RoleSelectPlane_ctrl>().card.isCanCardDisassembly() != Card.CardDisassemblyType.kNormal)
                        {
                            box.enabled = false;
                        }
                        else
                        {
                            box.enabled = true;
                        }
                    }
                    m_btnSure.gameObject.GetComponent<BoxCollider>().enabled = true;
                }
            }
            // Hide the panel again once the last card is removed, then refresh the labels.
            if (m_dogFoodList.Count == 0)
            {
                m_intensifySelectInfoCtrl.gameObject.SetActive(false);
            }
            setBottomLabel();
        }
    }
    
    /// <summary>
    /// Linear scan with the == operator; used to keep picked planes clickable when the rest are
    /// locked.
    /// </summary>
    public bool isHaveInList(Card card)
    {
        for (int i = 0; i < m_dogFoodList.Count; i++)
        {
            if (card == m_dogFoodList[i])
            {
                return true;
            }
        }
        return false;
    }
    
    public override void changeTeamImprove(int id)
    {
        // Team change has no use in this picker; the callback only logs.
        Logger.Log("chageTeamNull");
    }
 
    /// <summary>
    /// LoadScreen.frame_count of the last rebuild.
    /// </summary>
    uint set_full_frame_count = 0;
    public override void loadSelectRolePlane(int idToFuction)
    {
        // A second call in the same frame returns at once, so several triggers in one frame cost
        // one rebuild.
        if (set_full_frame_count == LoadScreen.frame_count)
        {
            return;
        }
        set_full_frame_count = LoadScreen.frame_count;
        // Cleared first because the loop refills it with Dictionary.Add, which throws on a key
        // already present.
        m_dictFiltrate.Clear();
        foreach (var tempScript in m_dictRoleSelect.Values)
        {
            if (tempScript != null)
            {
                // Dog mode in every state defers to selectRoleDefaultAddDict; food mode accepts
                // template types 1 or 2 here, 1 or 4 for weapons and 1 or 8 for star-up.
                if (m_selectFodderState == SelectFodderState.kIntensifyRole)
                {
                    if (m_isSelectDog)
                    {
                        selectRoleDefaultAddDict(tempScript, idToFuction);
                    }
                    else
                    {
                        if (tempScript.card.template.type == 1 ||
                                           tempScript.card.template.type == 2)
                        {
                            // Filter 1 takes every accepted card, 7 takes only cards in the
                            // current role team or adviser slots, and any other id must equal
                            // template.function.
                            if (idToFuction == 1)
                            {
                                m_dictFiltrate.Add(tempScript.card.id, tempScript);
                            }
                            else if (idToFuction == 7)
                            {
                                if (Global.character_.m_currentTeam.isCardInRoleTeam(tempScript.card.id) ||
                                    Global.character_.m_currentTeam.isCardInAdviser(tempScript.card.id))
                                {
                                    m_dictFiltrate.Add(tempScript.card.id, tempScript);
                                }
                            }
                            else if (tempScript.card.template.function == idToFuction)
                            {
                                m_dictFiltrate.Add(tempScript.card.id, tempScript);
                            }
                            // The pooled plane is refreshed with the filter id whether or not the
                            // card passed it.
                            RoleSelectPool.Instance.UpdateObj(tempScript.card, idToFuction, m_gridSelect.transform);
                        }
						else if(tempScript.card.template.type == 4)
						{
							// Type 4 cards are refreshed with filter 0 but never added to
							// m_dictFiltrate.
							RoleSelectPool.Instance.UpdateObj(tempScript.card, 0, m_gridSelect.transform);
						}
                    }
                }
                else if (m_selectFodderState == SelectFodderState.kIntensifyWeapon)
                {
                    if (m_isSelectDog)
                    {
                        selectRoleDefaultAddDict(tempScript, idToFuction);
                    }
                    else
                    {
                        if (tempScript.card.template.type == 1 ||
                                           tempScript.card.template.type == 4)
                        {
                            if (idToFuction == 1)
                            {
                                m_dictFiltrate.Add(tempScript.card.id, tempScript);
                            }
                            else if (idToFuction == 7)
                            {
                                if (Global.character_.m_currentTeam.isCardInRoleTeam(tempScript.card.id) ||
                                    Global.character_.m_currentTeam.isCardInAdviser(tempScript.card.id))
                                {
                                    m_dictFiltrate.Add(tempScript.card.id, tempScript);
                                }
                            }
                            else if (tempScript.card.template.function == idToFuction - 1)
                            {
                                m_dictFiltrate.Add(tempScript.card.id, tempScript);
                            }
                            // Weapon mode refreshes planes through UpdateObjOfWepaon instead of
                            // UpdateObj.
                            RoleSelectPool.Instance.UpdateObjOfWepaon(tempScript.card, idToFuction, m_gridSelect.transform);
                        }
						else if(tempScript.card.template.type == 2)
						{
							// Type 2 cards are refreshed with filter 0 but never added to
							// m_dictFiltrate.
							RoleSelectPool.Instance.UpdateObjOfWepaon(tempScript.card, 0, m_gridSelect.transform);
						}
                    }
                }
                else if (m_selectFodderState == SelectFodderState.kStarUp)
                {
                    if (m_isSelectDog)
                    {
                        selectRoleDefaultAddDict(tempScript, idToFuction);
                    }
                    else
                    {
                        if (tempScript.card.template.type == 1 ||
                            tempScript.card.template.type == 8)
                        {
                            if (idToFuction == 1)
                            {
                                m_dictFiltrate.Add(tempScript.card.id, tempScript);
                            }
                            else if (idToFuction == 7)
                            {
                                if (Global.character_.m_currentTeam.isCardInRoleTeam(tempScript.card.id) ||
                                    Global.character_.m_currentTeam.isCardInAdviser(tempScript.card.id))
                                {
                                    m_dictFiltrate.Add(tempScript.card.id, tempScript);
                                }
                            }
                            else if (tempScript.card.template.function == idToFuction)
                            {
                                m_dictFiltrate.Add(tempScript.card.id, tempScript);
                            }
                            RoleSelectPool.Instance.UpdateObj(tempScript.card, idToFuction, m_gridSelect.transform);
                        }
                    }
                }
            }
        }
        // The base filter runs on the rebuilt m_dictFiltrate.
        cardFilter(idToFuction);
    }
    
    /// <summary>
    /// Target rule shared by all states: only type 1 cards can enter m_dictFiltrate, using the same
    /// 1, 7 or function filter; types 2 and 4 are refreshed with filter 0 and other types are left
    /// untouched.
    /// </summary>
    public void selectRoleDefaultAddDict(RoleSelectPlane_ctrl tempScript, int idToFuction)
    {
        if (tempScript.card.template.type == 1)
        {
            if (idToFuction == 1)
            {
                m_dictFiltrate.Add(tempScript.card.id, tempScript);
            }
            else if (idToFuction == 7)
            {
                if (Global.character_.m_currentTeam.isCardInRoleTeam(tempScript.card.id) ||
                    Global.character_.m_currentTeam.isCardInAdviser(tempScript.card.id))
                {
                    m_dictFiltrate.Add(tempScript.card.id, tempScript);
                }
            }
            else if (tempScript.card.template.function == idToFuction)
            {
                m_dictFiltrate.Add(tempScript.card.id, tempScript);
            }
            RoleSelectPool.Instance.UpdateObj(tempScript.card, idToFuction, m_gridSelect.transform);
        }
        else if (tempScript.card.template.type == 2)
        {
            RoleSelectPool.Instance.UpdateObj(tempScript.card, 0, m_gridSelect.transform);
        }
		else if(tempScript.card.template.type == 4)
		{
			RoleSelectPool.Instance.UpdateObj(tempScript.card, 0, m_gridSelect.transform);
		}
    }
    
    public void setBottomLabel()
    {
        // The info panel is filled only in food mode once a target exists; enhancing passes
        // whether it is the role variant, star-up uses InitEvolution.
        if (!m_isSelectDog && m_operCard != null)
        {
            if (m_selectFodderState == SelectFodderState.kIntensifyRole || m_selectFodderState == SelectFodderState.kIntensifyWeapon)
            {
                m_intensifySelectInfoCtrl.Init(m_operCard, m_dogFoodList, (m_selectFodderState == SelectFodderState.kIntensifyRole));
            }
            else if (m_selectFodderState == SelectFodderState.kStarUp)
            {
                m_intensifySelectInfoCtrl.InitEvolution(m_operCard, m_dogFoodList);
            }
        }
        if (m_lbSelectedDogFood != null)
        {
            // e.g. three picks read "3/8"; the 8 matches the enhancing cap.
            m_lbSelectedDogFood.text = m_dogFoodList.Count.ToString() + "/8";
        }
        if (m_lbNeedMoney != null)
        {
            m_lbNeedMoney.text = needMoney.ToString();
        }
        // money is read fresh on each call and cast to int for the comparison below.
        haveMoney = (int)Global.character_.money;
        if (m_lbhaveMoney != null)
        {
            m_lbhaveMoney.text = haveMoney.ToString();
            // Turns the label red when the cost exceeds funds, e.g. needMoney 1200 against 1000.
            if (needMoney > haveMoney)
            {
                m_lbhaveMoney.color = Color.red;
            }
            else
            {
                m_lbhaveMoney.color = new Color(250 / (float)255, 1, 171 / (float)255);
            }
        }
    }
}
