/*
 * Holds the state shared by team-picking screens: the Team being edited, the power and cost labels
 * and totals, and the flying-card animations. Its helpers set tile states so that a chosen card
 * gets the given state and every other tile with the same alias is marked kInSameAlias. When the
 * chosen card's alias is empty, tiles with the same idcard_template are marked instead. Subclasses
 * supply the cost rule and the click handling.
 */
using UnityEngine;
using Database;


public class SelectTeamBase_Ctrl : BaseSelectInterface_Ctrl
{
    public Team db_team;
    public UILabel m_labelPowerNum;
    public UILabel m_labelLeaderNum;
    [HideInInspector]
    public int m_totalPower = 0;
    [HideInInspector]
    public int m_totalCost = 0;
    [HideInInspector]
    public int m_remainingCost = 0;
    public UISprite m_sprPartyNum;
    /// <summary>
    /// The single animation used to fly a tile into a team slot.
    /// </summary>
    public TeamAnimation_ctrl m_animationSelect;
    public BoxCollider m_colliderSure;
    public BoxCollider m_colliderReturn;

    /// <summary>
    /// The animations used to fly slot cards back to their tiles; each is reused once its
    /// m_isComplete is true.
    /// </summary>
    public TeamAnimation_ctrl[] m_animationList = new TeamAnimation_ctrl[5];
    /// <summary>
    /// Base value treats any team as over budget; subclasses override it with a real leadership
    /// check.
    /// </summary>
    public virtual bool isBeyondCost()
    {
        return true;
    }


    /// <summary>
    /// True only when every entry in m_animationList is complete; m_animationSelect is not checked.
    /// </summary>
    public bool checkAnimation()
    {
        for (int i = 0; i < m_animationList.Length; i++)
        {
            if (m_animationList[i].GetComponent<TeamAnimation_ctrl>().m_isComplete == false)
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Sets roleState on the selectID tile and kInSameAlias on each other tile sharing its alias,
    /// or its idcard_template when the alias is empty. Throws if selectID has no tile.
    /// </summary>
    public void SetRoleSelectState(RoleSelectPlane_ctrl.RoleState roleState, uint selectID)
    {
        m_dictRoleSelect[selectID].SetSelected(roleState);

        if (!string.IsNullOrEmpty(m_dictRoleSelect[selectID].card.template.alias))
        {
            foreach (RoleSelectPlane_ctrl item in m_dictRoleSelect.Values)
            {
                if (item.card.template.alias == m_dictRoleSelect[selectID].card.template.alias)
                {
                    if (item == m_dictRoleSelect[selectID])
                    {
                        continue;
                    }
                    item.SetSelected(RoleSelectPlane_ctrl.RoleState.kInSameAlias);
                }
            }
        }
        else
        {
            foreach (RoleSelectPlane_ctrl item in m_dictRoleSelect.Values)
            {
                if (item.card.idcard_template == m_dictRoleSelect[selectID].card.idcard_template)
                {
                    if (item == m_dictRoleSelect[selectID])
                    {
                        continue;
                    }
                    item.SetSelected(RoleSelectPlane_ctrl.RoleState.kInSameAlias);
                }
            }
        }
    }
    /// <summary>
    /// Same marking as SetSelectCardState but does nothing for a null card. Tiles are matched to d
    /// by reference, so a different Card object with the same id counts as a sibling.
    /// </summary>
    public void justLoadSetBlackTwo(RoleSelectPlane_ctrl.RoleState _roleState, Card d)
    {
        if (d != null)
        {
            foreach (RoleSelectPlane_ctrl item in m_dictRoleSelect.Values)
            {
                if (!string.IsNullOrEmpty(d.template.alias))
                {
                    if (d.template.alias == item.card.template.alias)
                    {
                        if (d == item.card)
                        {
                            item.SetSelected(_roleState);
                        }
                        else
                        {
                            item.SetSelected(RoleSelectPlane_ctrl.RoleState.kInSameAlias);
                        }
                    }
                }
                else
                {
                    if (d.idcard_template == item.card.idcard_template)
                    {
                        if (d == item.card)
                        {
                            item.SetSelected(_roleState);
                        }
                        else
                        {
                            item.SetSelected(RoleSelectPlane_ctrl.RoleState.kInSameAlias);
                        }
                    }
                }
            }
        }

    }
    /// <summary>
    /// Rebuilds m_dictFiltrate from the current tiles, then applies cardFilter. Only type 1 cards
    /// can enter the filter list: 1 takes all of them, 7 takes those in db_team's roles or
    /// advisers, and any other value takes those whose template.function equals it.
    /// </summary>
    public override void loadSelectRolePlane(int idToFuction)
    {
        m_dictFiltrate.Clear();
        foreach (RoleSelectPlane_ctrl item1 in m_dictRoleSelect.Values)
        {
            if (item1 != null)
            {
                if (item1.card.template.type == 1)
                { //武将界面
                    if (idToFuction == 1)
                    { //选择武将
                        m_dictFiltrate.Add(item1.card.id, item1);
                    }
                    else if (idToFuction == 7)
                    { //战队列表

                        if (db_team.isCardInRoleTeam(item1.card.id) || db_team.isCardInAdviser(item1.card.id))
                        {
                            m_dictFiltrate.Add(item1.card.id, item1);
                        }
                    }
                    else if (item1.card.template.function == idToFuction)
                    { //军师
                        m_dictFiltrate.Add(item1.card.id, item1);
                    }

                    // Type 1 cards are passed the requested function id; types 2 and 4 are passed
                    // 0 and never enter m_dictFiltrate.
                    RoleSelectPool.Instance.UpdateObj(item1.card, idToFuction, m_gridSelect.transform);
                }
                else if (item1.card.template.type == 2)
                { //奇士
                    RoleSelectPool.Instance.UpdateObj(item1.card, 0, m_gridSelect.transform);
                }
                else if (item1.card.template.type == 4)
                {
                    RoleSelectPool.Instance.UpdateObj(item1.card, 0, m_gridSelect.transform);
                }
            }
        }

        SetFullScreenDragSizeAndPos(true);
        cardFilter(idToFuction);
    }
    public void ResetAllAnim()
    {
        for (int i = 0; i < m_animationList.Length; i++)
        {
            // Sends SetEndToCurrentValue to the object and its children. DontRequireReceiver
            // avoids errors where nothing handles the message.
            m_animationList[i].gameObject.BroadcastMessage("SetEndToCurrentValue", SendMessageOptions.DontRequireReceiver);
            // A cleared texture is how makeToSelectFinish knows a flight was reset and skips the
            // tile state updates.
            m_animationList[i].GetComponent<UITexture>().mainTexture = null;
        }
        m_animationSelect.gameObject.BroadcastMessage("SetEndToCurrentValue", SendMessageOptions.DontRequireReceiver);
        m_animationSelect.GetComponent<UITexture>().mainTexture = null;
    }


    /// <summary>
    /// Unlike justLoadSetBlackTwo, has no null check on d.
    /// </summary>
    public void SetSelectCardState(Card d, RoleSelectPlane_ctrl.RoleState _roleState)
    {
        foreach (RoleSelectPlane_ctrl item in m_dictRoleSelect.Values)
        {
            if (item.card == d)
            {
                item.SetSelected(_roleState);
            }
            else
            {

                if (!string.IsNullOrEmpty(d.template.alias))
                {
                    if (d.template.alias == item.card.template.alias)
                    {
                        item.SetSelected(RoleSelectPlane_ctrl.RoleState.kInSameAlias);
                    }
                }
                else
                {
                    if (d.idcard_template == item.card.idcard_template)
                    {
                        item.SetSelected(RoleSelectPlane_ctrl.RoleState.kInSameAlias);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Turns drag speed on; Hide turns it off again after the base Hide runs.
    /// </summary>
    public override void Visible()
    {
        m_scrollView.isNeedDragSpeed = true;
    }

    public override void Hide()
    {
        base.Hide();
        m_scrollView.isNeedDragSpeed = false;
    }
}
