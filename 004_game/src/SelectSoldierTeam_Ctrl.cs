/*
 * Runs the soldier-team picker: tiles in m_dictRoleSelect are the cards the player can pick, and
 * the five m_team_ctrl slots are the team. A tile click goes through changeSelectRoleState, which
 * checks animations, cost, busy state and alias or template clashes, then either adds the card to
 * db_team and flies it into a slot with playAnimationForward, or removes the matching slot through
 * changeMakeRoleSelect and playAnimationReverse. The inherited m_totalCost, m_totalPower and
 * m_remainingCost fields are kept in step on every add and remove. Tile states are updated from
 * those totals, and the tween callbacks finish the slot visuals once each flight lands.
 */
using UnityEngine;
using Database;

public class SelectSoldierTeam_Ctrl : SelectTeamBase_Ctrl
{
    /// <summary>
    /// Scroll bar position saved by ResetAllCardToPool and put back by RePosition.
    /// </summary>
    public float m_barValue = 0;
    public RoleMakePlane_ctrl[] m_team_ctrl = new RoleMakePlane_ctrl[5];

    /// <summary>
    /// Rebuilds the five slots from _team and recomputes the totals from the slots. If _team is
    /// null the slots are not cleared, and the totals come from whatever cards they already hold.
    /// </summary>
    public void InitTeam(Team _team)
    {
        db_team = _team;

        // Init Team
        // 1.清理数据
        if (db_team != null)
        {
            for (int i = 0; i < 5; i++)
            {
                // All five slots are emptied first, so slots beyond the team's role count stay
                // blank.
                ClearSelectCard(i);
            }

            // 2. set team card
            int idx = 0;
            // Roles fill slots in list order starting at 0, which is the same packing that
            // changeMakeRoleSelect keeps after a removal.
            foreach (Card item in db_team.roles)
            {
                InitSetSelectCard(item, idx, RoleSelectPlane_ctrl.RoleState.kInSoldierTeam);
                idx++;
            }

            // 军师选中状态
            foreach (Card item in db_team.advisers)
            {
                SetSelectCardState(item, RoleSelectPlane_ctrl.RoleState.kInAdviserTeam);
            }
        }

        m_totalPower = 0;
        m_totalCost = 0;
        for (int i = 0; i < 5; i++)
        {
            if (m_team_ctrl[i].card != null)
            {
                m_totalCost += m_team_ctrl[i].card.cost;
                m_totalPower += m_team_ctrl[i].card.battle_score;
            }

            m_team_ctrl[i].SetShowComponent();
            m_team_ctrl[i].MakeUpSetShowComponent();
        }
        for (int i = 0; i < 5; i++)
        {
            m_team_ctrl[i].setSelfRoleLabel(m_gridSelect.sorting, TeamImproveUI.TeamState.kSelectSoldierTeam);
        }

        // Example: leadership 20 and slot costs adding to 15 leave 5; a waiting tile costing 6
        // becomes kSoldierCostFull and one costing 5 goes back to kOutside.
        m_remainingCost = Global.character_.leadership - m_totalCost;
        foreach (RoleSelectPlane_ctrl item in m_dictRoleSelect.Values)
        {
            // Only free or cost-blocked tiles are re-evaluated; tiles already in a team or marked
            // kInSameAlias keep their state.
            if (item.m_roleState == RoleSelectPlane_ctrl.RoleState.kOutside || item.m_roleState == RoleSelectPlane_ctrl.RoleState.kSoldierCostFull || item.m_roleState == RoleSelectPlane_ctrl.RoleState.kAdviserCostFull)
            {
                if (m_remainingCost < item.card.cost)
                {
                    item.SetSelected(RoleSelectPlane_ctrl.RoleState.kSoldierCostFull);
                }
                else
                {
                    item.SetSelected(RoleSelectPlane_ctrl.RoleState.kOutside);
                }
            }
        }

        setTeamInfo();
    }

    /// <summary>
    /// Unlike SetSelectCard, sets no badge and does not refresh the slot's display, because
    /// InitTeam refreshes all five slots afterwards.
    /// </summary>
    void InitSetSelectCard(Card d, int sel_idx, RoleSelectPlane_ctrl.RoleState _roleState)
    {
        m_team_ctrl[sel_idx].card = d;
        m_team_ctrl[sel_idx].m_bInit = true;
        // Expects a tile for d.id in m_dictRoleSelect; the lookup throws if it is absent.
        m_team_ctrl[sel_idx].m_roleMakeTex.mainTexture = m_dictRoleSelect[d.id].m_roleTex.mainTexture;

        SetSelectCardState(d, _roleState);
    }
    /// <summary>
    /// Strictly greater, so a team costing exactly the leadership is not over budget.
    /// </summary>
    public override bool isBeyondCost()
    {
        if (m_totalCost > Global.character_.leadership)
        {
            return true;
        }
        return false;
    }
    public override void registerDelegate()
    {
        // The three static setters route tile clicks here, slot clicks to changeMakeRoleSelect,
        // and the filter and sort box buttons to filtrateSure and sortSure.
        RoleSelectPlane_ctrl.SetChangeDelegate(changeSelectRoleState);
        RoleMakePlane_ctrl.setDel(changeMakeRoleSelect);
        SelectBoxWidget_Ctrl.setDel(filtrateSure, sortSure , null);
    }

    /// <summary>
    /// Empties one slot and shows its add prompt. The in-team badge is hidden, and every slot's
    /// role label is redrawn for the current sort.
    /// </summary>
    void ClearSelectCard(int sel_idx)
    {
        m_team_ctrl[sel_idx].card = null;
        m_team_ctrl[sel_idx].m_bInit = false;
        m_team_ctrl[sel_idx].m_roleMakeTex.mainTexture = null;
        m_team_ctrl[sel_idx].hideStarsAndRoleLabel();

        m_team_ctrl[sel_idx].m_wdCard.gameObject.SetActive(false);
        m_team_ctrl[sel_idx].m_objAddKey.SetActive(true);
        m_team_ctrl[sel_idx].m_objInTeam.SetActive(false);

        for (int i = 0; i < 5; i++)
        {
            m_team_ctrl[i].setSelfRoleLabel(m_gridSelect.sorting, TeamImproveUI.TeamState.kSelectSoldierTeam);
        }
    }
    void SetSelectCard(Card d, int sel_idx)
    {
        m_team_ctrl[sel_idx].card = d;
        m_team_ctrl[sel_idx].m_bInit = true;
        m_team_ctrl[sel_idx].m_roleMakeTex.mainTexture = m_dictRoleSelect[d.id].m_roleTex.mainTexture;

        m_team_ctrl[sel_idx].hideStarsAndRoleLabel();
        m_team_ctrl[sel_idx].SetShowComponent();
        m_team_ctrl[sel_idx].MakeUpSetShowComponent();

        // The badge is shown only when the card's tile reports membership in a team other than
        // db_team (m_inTeamID not -1 and not db_team.id), and it copies that tile's label text.
        if (m_team_ctrl[sel_idx].m_objInTeam != null)
        {
            if (m_dictRoleSelect[d.id].m_inTeamID != -1 && m_dictRoleSelect[d.id].m_inTeamID != db_team.id)
            {
                m_team_ctrl[sel_idx].m_objInTeam.SetActive(true);
                m_team_ctrl[sel_idx].m_lbInTeam.text = m_dictRoleSelect[d.id].m_lbInTeam.text;
            }
            else
            {
                m_team_ctrl[sel_idx].m_objInTeam.SetActive(false);
            }
        }

        for (int i = 0; i < 5; i++)
        {
            m_team_ctrl[i].setSelfRoleLabel(m_gridSelect.sorting, TeamImproveUI.TeamState.kSelectSoldierTeam);
        }
    }

    /// <summary>
    /// A tile click. Every early return leaves the team unchanged: the card's own flight is still
    /// running, the tile is cost-blocked, the card is busy, or another card with the same alias is
    /// already in a slot or among the advisers. When the alias is empty, the clash check uses the
    /// same idcard_template instead.
    /// </summary>
    public void changeSelectRoleState(uint id, GameObject go)
    {
        // 动画正在播放，不能交互
        foreach (TeamAnimation_ctrl item1 in m_animationList)
        {
            if (item1.m_isComplete == false && item1.card.id == id)
            {
                return;
            }
        }
        if (m_animationSelect.m_isComplete == false && m_animationSelect.card.id == id)
        {
            return;
        }

        if (m_dictRoleSelect[id].m_roleState == RoleSelectPlane_ctrl.RoleState.kSoldierCostFull || m_dictRoleSelect[id].m_roleState == RoleSelectPlane_ctrl.RoleState.kAdviserCostFull)
        {
            return;
        }

        //////////////////////////////// Database
        //////////////////////////////// Role Busy
        if (m_dictRoleSelect[id].card.isBusy())
        {
            return;
        }

        //////////////////////////////// Database
        //////////////////////////////// Role Alias
        if (!string.IsNullOrEmpty(Global.character_.cards[id].template.alias))
        {
            // 1. 判断编队卡牌
            for (int i = 0; i < 5; i++)
            {
                RoleMakePlane_ctrl item = m_team_ctrl[i];

                // Only a different card id counts as a clash; the same card found in a slot falls
                // through to the removal path below.
                if (item.card != null
                        && item.card.template.alias == Global.character_.cards[id].template.alias
                        && item.card.id != id
                    )
                {
                    return;
                }
            }

            // 2. 判断军师卡牌
            foreach (Card item in db_team.advisers)
            {
                if (item.template.alias == Global.character_.cards[id].template.alias && item.id != id)
                {
                    return;
                }
            }
        }
        // (alias Empty Str
        // Check 缘分 ID 相等
        // 所有选中的，有玩家选择的缘分ID与之相等则不能选择
        else
        {
            // 1. 判断编队卡牌
            for (int i = 0; i < 5; i++)
            {
                RoleMakePlane_ctrl item = m_team_ctrl[i];

                if (item.card != null
                    && item.card.idcard_template == Global.character_.cards[id].idcard_template
                    && item.card.id != id
                    )
                {
                    return;
                }
            }

            // 2. 判断军师卡牌
            foreach (Card item in db_team.advisers)
            {
                if (item.id != id
                    && item.idcard_template == Global.character_.cards[id].idcard_template
                )
                {
                    return;
                }
            }
        }

        // Adds the card when the team has room. If the card is not added, the loop at the end
        // finds the matching slot and removes it instead.
        if (m_dictRoleSelect.ContainsKey(id))
        {
            int idx = 0;
            int update_idx = -1;
            if (!db_team.isSoldierFull())
            {
                idx = 0;
                // After SetRole, the slots are laid out again from db_team.roles. The new card's
                // slot is cleared on purpose: m_bInit stays false until selectToMakeFinish, so
                // slot clicks are ignored while the card is in flight.
                if (db_team.SetRole(Global.character_.cards[id]) == true)
                {
                    foreach (Card item in db_team.roles)
                    {
                        if (item.id == id)
                        {
                            ClearSelectCard(idx);
                            update_idx = idx;
                        }
                        else
                        {
                            SetSelectCard(item, idx);
                            m_dictRoleSelect[item.id].SetSelected(RoleSelectPlane_ctrl.RoleState.kInSoldierTeam);
                        }
                        idx++;
                    }
                }
            }

            // update_idx stays -1 when the team was full or SetRole returned false, and control
            // then moves to removal.
            if (update_idx != -1)
            {
                playAnimationForward(update_idx, id);
            }
            else
            {
                for (int i = 0; i < 5; i++)
                {
                    RoleMakePlane_ctrl item = m_team_ctrl[i];
                    if (!string.IsNullOrEmpty(Global.character_.cards[id].template.alias))
                    {
                        // In the alias case, the earlier returns already rejected any other card
                        // sharing the alias, so the slot found here holds the clicked card itself.
                        if (item.card != null
                            && item.card.template.alias == Global.character_.cards[id].template.alias)
                        {
                            changeMakeRoleSelect(i);
                            break;
                        }
                    }
                    else
                    {
                        if (item.card != null
                            && item.card.idcard_template == Global.character_.cards[id].template.id)
                        {
                            changeMakeRoleSelect(i);
                            break;
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// The parameter is a slot index, not a card id. Clicks on a slot whose flight has not landed
    /// (m_bInit false) are ignored.
    /// </summary>
    public void changeMakeRoleSelect(int id)
    {
        if (m_team_ctrl[id].m_bInit)
        {
            // Any forward flight still running is snapped back and marked complete, so it cannot
            // land in a slot that is about to shift.
            if (m_animationSelect.m_isComplete == false)
            {
                //正向动画
                var curTws = m_animationSelect.GetComponents<UITweener>();
                for (int i = 0; i < curTws.Length; i++)
                {
                    curTws[i].ResetToBeginning();
                }
                m_animationSelect.gameObject.SetActive(false);
                m_animationSelect.m_isComplete = true;
            }

            int idx = 0;
            if (db_team.RemRole(m_team_ctrl[id].card))
            {
                // Has to run before the re-layout below, because playAnimationReverse reads
                // m_team_ctrl[id].card, which SetSelectCard would overwrite.
                playAnimationReverse(id);

                // Remaining roles are packed into slots from 0. Example: slots A,B,C with B
                // removed become A,C, and slot 2 is cleared after the loop.
                foreach (Card item in db_team.roles)
                {
                    SetSelectCard(item, idx);
                    m_dictRoleSelect[item.id].SetSelected(RoleSelectPlane_ctrl.RoleState.kInSoldierTeam);

                    idx++;
                }
                ClearSelectCard(idx);
            }
        }
    }
    /// <summary>
    /// Updates totals and tile states immediately and assigns the card to its slot before the tween
    /// starts, so cost checks and later clicks already see the card. Only the texture and labels
    /// wait for selectToMakeFinish.
    /// </summary>
    public void playAnimationForward(int makePlaneIndex, uint selectID)
    {
        TeamAnimation_ctrl item = m_animationSelect;

        m_totalCost += Global.character_.cards[selectID].cost;
        m_totalPower += Global.character_.cards[selectID].battle_score;

        m_remainingCost = Global.character_.leadership - m_totalCost;
        foreach (RoleSelectPlane_ctrl item1 in m_dictRoleSelect.Values)
        {
            // Only free tiles can become cost-blocked here; tiles in a team or marked as sharing
            // an alias are left alone.
            if (item1.m_roleState == RoleSelectPlane_ctrl.RoleState.kOutside)
            {
                if (m_remainingCost < item1.card.cost)
                {
                    item1.SetSelected(RoleSelectPlane_ctrl.RoleState.kSoldierCostFull);
                }
            }
        }

        // The slot index is passed to the callback, which uses it to find the slot to fill.
        item.setDel(selectToMakeFinish, makePlaneIndex);
        SetRoleSelectState(RoleSelectPlane_ctrl.RoleState.kInSoldierTeam, selectID);

        item.m_isComplete = false;
        item.card = m_dictRoleSelect[selectID].card;
        item.gameObject.SetActive(true);
        item.m_inTeamIndex = m_dictRoleSelect[selectID].m_inTeamID;

        var curTws = item.GetComponents<UITweener>();
        item.GetComponent<UITexture>().mainTexture = m_dictRoleSelect[selectID].m_roleTex.mainTexture;
        m_team_ctrl[makePlaneIndex].card = m_dictRoleSelect[selectID].card;

        // The tween starts at the tile's world position and ends at the slot's world position.
        item.GetComponent<TweenPosition>().from = m_dictRoleSelect[selectID].m_roleTex.transform.GetWorldPos();
        item.GetComponent<TweenPosition>().to = m_team_ctrl[makePlaneIndex].m_roleMakeTex.transform.GetWorldPos();
        for (int i = 0; i < curTws.Length; i++)
        {
            curTws[i].ResetToBeginning();
            curTws[i].PlayForward();
        }
        setTeamInfo();

        Global.PlaySystemSound("team", "team_add_role");
    }
    /// <summary>
    /// Uses the first idle animation from m_animationList; if all five are busy the removal
    /// proceeds with the totals updated but without the slot visuals.
    /// </summary>
    public void playAnimationReverse(int teamIndex)
    {
        // Totals drop first, so the pass below releases cost-blocked tiles against the new
        // remaining budget.
        m_totalCost -= m_team_ctrl[teamIndex].card.cost;
        m_totalPower -= m_team_ctrl[teamIndex].card.battle_score;
        m_remainingCost = Global.character_.leadership - m_totalCost;

        foreach (RoleSelectPlane_ctrl item1 in m_dictRoleSelect.Values)
        {
            if (item1.m_roleState == RoleSelectPlane_ctrl.RoleState.kSoldierCostFull || item1.m_roleState == RoleSelectPlane_ctrl.RoleState.kAdviserCostFull)
            {
                // Example: remaining budget goes from 2 to 7 after removing a card costing 5; a
                // blocked tile costing 6 returns to kOutside, while one costing 8 stays blocked.
                if (m_remainingCost >= item1.card.cost)
                {
                    item1.SetSelected(RoleSelectPlane_ctrl.RoleState.kOutside);
                }
            }
        }

        TeamAnimation_ctrl item = null;

        foreach (TeamAnimation_ctrl item1 in m_animationList)
        {
            if (item1.m_isComplete == true)
            {
                item = item1;
                break;
            }
        }

        if (item == null)
        {
            setTeamInfo();
            return;
        }

        item.setDel(makeToSelectFinish, teamIndex);

        item.m_isComplete = false;
        item.gameObject.SetActive(true);

        var curTws = item.GetComponents<UITweener>();
        // The id is read before the slot's card is nulled two lines below, because the tile
        // texture and tween target need it.
        uint selectID = m_team_ctrl[teamIndex].card.id;
        item.GetComponent<UITexture>().mainTexture = m_dictRoleSelect[selectID].m_roleTex.mainTexture;


        item.card = m_team_ctrl[teamIndex].card;
        m_team_ctrl[teamIndex].card = null;
        m_team_ctrl[teamIndex].m_objInTeam.SetActive(false);

        item.GetComponent<TweenPosition>().to = m_dictRoleSelect[selectID].m_roleTex.transform.GetWorldPos();
        item.GetComponent<TweenPosition>().from = m_team_ctrl[teamIndex].m_roleMakeTex.transform.GetWorldPos();
        for (int i = 0; i < curTws.Length; i++)
        {
            curTws[i].ResetToBeginning();
            curTws[i].PlayForward();
        }

        m_team_ctrl[teamIndex].m_roleMakeTex.mainTexture = null;

        setTeamInfo();
        Global.PlaySystemSound("team", "team_remove_role");
    }

    // 动画式：底下到阵容上
    public void selectToMakeFinish(TeamAnimation_ctrl anim, int animationID)
    {
        // animationID is the slot index given to setDel in playAnimationForward.
        int idx = animationID;
        // If the slot was emptied while the card was in flight, nothing is drawn and the slot
        // stays uninitialised, but the animation is still freed.
        if (m_team_ctrl[idx].card != null)
        {
            if (anim.GetComponent<UITexture>().mainTexture != null)
            {
                m_team_ctrl[idx].m_roleMakeTex.mainTexture = anim.GetComponent<UITexture>().mainTexture;
                anim.gameObject.SetActive(false);
                anim.GetComponent<UITexture>().mainTexture = null;
                m_team_ctrl[idx].SetShowComponent();
                m_team_ctrl[idx].MakeUpSetShowComponent();

                // 如果卡牌在其他队伍中
                if (anim.m_inTeamIndex != -1)
                {
                    m_team_ctrl[idx].m_objInTeam.SetActive(true);
                    // Example: an m_inTeamIndex equal to Database.Character.strategy_team shows
                    // "1", and the next index shows "2".
                    m_team_ctrl[idx].m_lbInTeam.text = (anim.m_inTeamIndex - (int)Database.Character.strategy_team + 1).ToString();
                }
            }

            m_team_ctrl[idx].m_bInit = true;
        }

        anim.m_isComplete = true;
        for (int i = 0; i < 5; i++)
        {
            m_team_ctrl[i].setSelfRoleLabel(m_gridSelect.sorting, TeamImproveUI.TeamState.kSelectSoldierTeam);
        }
    }

    // 动画式：阵容上到底下
    public void makeToSelectFinish(TeamAnimation_ctrl anim, int anmiationID)
    {
        // Uses anim.card, because playAnimationReverse has already nulled the slot's card.
        uint id = anim.card.id;
        // An empty texture means ResetAllAnim cleared this animation, so tile states are left
        // untouched and only the animation is released.
        if (anim.GetComponent<UITexture>().mainTexture != null)
        {
            // Returning a card releases its same-alias or same-template siblings back to outside
            // when affordable; the final pass then marks every outside card costing more than the
            // remaining budget as cost-full.
            m_dictRoleSelect[id].SetSelected(RoleSelectPlane_ctrl.RoleState.kOutside);
            if (!string.IsNullOrEmpty(m_dictRoleSelect[id].card.template.alias))
            {
                foreach (RoleSelectPlane_ctrl item in m_dictRoleSelect.Values)
                {
                    if (item.card.template.alias == m_dictRoleSelect[id].card.template.alias && m_remainingCost >= item.card.cost)
                    {
                        item.SetSelected(RoleSelectPlane_ctrl.RoleState.kOutside);
                    }
                }
            }
            else
            {
                foreach (RoleSelectPlane_ctrl item in m_dictRoleSelect.Values)
                {
                    if (item.card.idcard_template == m_dictRoleSelect[id].card.idcard_template && m_remainingCost >= item.card.cost)
                    {
                        item.SetSelected(RoleSelectPlane_ctrl.RoleState.kOutside);
                    }
                }
            }

            foreach (RoleSelectPlane_ctrl item in m_dictRoleSelect.Values)
            {
                if (item.m_roleState == RoleSelectPlane_ctrl.RoleState.kOutside && m_remainingCost < item.card.cost)
                {
                    item.SetSelected(RoleSelectPlane_ctrl.RoleState.kSoldierCostFull);
                }
            }
        }

        anim.gameObject.SetActive(false);
        anim.m_isComplete = true;
    }

    /// <summary>
    /// Shows power and cost against leadership. Over budget, the cost is wrapped in NGUI colour
    /// markup, e.g. 12 of 10 becomes "[ff0000]12[-]/10".
    /// </summary>
    public void setTeamInfo()
    {
        m_labelPowerNum.text = m_totalPower.ToString();

        if (!isBeyondCost())
        {
            m_labelLeaderNum.text = m_totalCost.ToString() + @"/" + Global.character_.leadership.ToString();
        }
        else
        {
            m_labelLeaderNum.text = "[ff0000]" + m_totalCost.ToString() + @"[-]/" + Global.character_.leadership.ToString();
        }
    }

    /// <summary>
    /// Every tile goes back to kOutside with its mask hidden, and the dictionary is emptied before
    /// the pool resets. The scroll position is saved first and restored by RePosition.
    /// </summary>
    public void ResetAllCardToPool()
    {
        foreach (RoleSelectPlane_ctrl item in m_dictRoleSelect.Values)
        {
            item.m_sprBlackMask.SetActive(false);
            item.m_roleState = RoleSelectPlane_ctrl.RoleState.kOutside;
        }
        m_barValue = m_scrollBar.value;
        m_scrollBar.value = 0;
        m_dictRoleSelect.Clear();

        // pool
        RoleSelectPool.Instance.Reset();
    }
    public override void sortSure(int id)
    {
        base.sortSure(id);
        UpdateCardSoftInfoInTeam(m_gridSelect.sorting, TeamImproveUI.TeamState.kSelectSoldierTeam);
    }

    public void UpdateCardSoftInfoInTeam(UITeamGrid.Sorting sortId, TeamImproveUI.TeamState teamState)
    {
        foreach (var p in m_team_ctrl)
        {
            p.setSelfRoleLabel(sortId, teamState);
        }
    }
    /// <summary>
    /// Stores a zero-based copy of the filter id before the base filter runs. Afterwards it redraws
    /// the slot labels and reapplies the in-team and same-alias tile states for each occupied slot.
    /// </summary>
    public override void cardFilter(int id)
    {
        m_filtrateID = id - 1;
        base.cardFilter(id);
        UpdateCardSoftInfoInTeam(m_gridSelect.sorting, TeamImproveUI.TeamState.kSelectSoldierTeam);

        justLoadSetBlack();
    }

    /// <summary>
    /// Empty slots pass null, which justLoadSetBlackTwo ignores.
    /// </summary>
    public void justLoadSetBlack()
    {
        for (int i = 0; i < 5; i++)
        {
            Card d = m_team_ctrl[i].card;
            justLoadSetBlackTwo(RoleSelectPlane_ctrl.RoleState.kInSoldierTeam, d);
        }
    }
    public override void RePosition()
    {
        base.RePosition();
        m_scrollBar.value = m_barValue;
    }
    public override void Hide()
    {
        base.Hide();
    }

    public override void Visible()
    {
        base.Visible();
    }
}
