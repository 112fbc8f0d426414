/*
 * Runs a five-slot team picker for a guild practice. SetData rebuilds the slots and the function
 * and faction counters from the practice template, then hides the parent screen.
 * loadSelectRolePlane and _loadCard fill the role list. A tap on a list entry goes to
 * changeSelectRoleState, which either flies the card into the first empty slot with
 * m_animationSelect or flies it back out with a pooled reverse animation; a tap on a slot goes to
 * changeMakeRoleSelect for the reverse path. The callbacks selectToMakeFinish and
 * makeToSelectFinish finish each flight and mask or unmask list entries that share the card's
 * template or alias, while setTeamInfo keeps the counters current. PracticeStart sends a
 * GUILD_TRAIN command through GuildUI only when all five slots are filled, and Return undoes the
 * list state and shows the parent again.
 */
using UnityEngine;
using center;
using Database;

public class GuildTeamSelect_ctrl : BaseSelectInterface_Ctrl
{
    // 武将列表
    public TeamAnimation_ctrl m_animationSelect;
    /// <summary>
    /// Slot controllers indexed 0 to 4. Several loops hard-code 5, so the array length has to stay
    /// 5. SetData destroys and recreates every entry.
    /// </summary>
    public RoleMakePlane_ctrl[] m_team_ctrl = new RoleMakePlane_ctrl[5];
    /// <summary>
    /// Pool for slot-to-list flights. playAnimationReverse takes the first entry whose m_isComplete
    /// is true.
    /// </summary>
    public TeamAnimation_ctrl[] m_animationList = new TeamAnimation_ctrl[5];

    public UILabel lblRequireLevel;

    public UIGrid gridTeam;
    public UIButton btnStart;
    
    public UISprite sprFunction;
    public UILabel lblFunction;
    
    public UISprite sprFaction; 
    public UILabel lblFaction;

    // 数据
    Database.GuildPractice data;
    Base_ctrl parent_ctrl;
    /// <summary>
    /// Optional callback that Return invokes last, after the parent is visible again.
    /// </summary>
    BaseAsset.VoidDelegateFunc return_func;
    
    /// <summary>
    /// A card qualifies only when its level reaches the template's require_level and isRealBusy is
    /// false. For example, with require_level 30 a level-29 card is refused. Without data every
    /// card is refused.
    /// </summary>
    bool canSelect(Card card)
    {
        if (data != null)
        {
            if (card.level < data.template.require_level || card.isRealBusy())
            {
                return false;
            }
            
            return true;
        }
        
        return false;
    }

    /// <summary>
    /// Compares by reference against each slot's card, so it is true only for the same Card object.
    /// </summary>
    bool isExistTeam(Card card) // 是否已經出戰過了
    {
        for (int i=0; i < m_team_ctrl.Length; i++)
        {
            if (m_team_ctrl[i] != null && m_team_ctrl[i].card == card)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// _loadCard masks cards through canSelect and isExistTeam, which read the data and slots set
    /// here, so any card loaded before this call is masked.
    /// </summary>
    public void SetData(Database.GuildPractice d, Base_ctrl _parent_ctrl, BaseAsset.VoidDelegateFunc func)
    {
        data = d;

        parent_ctrl = _parent_ctrl;

        return_func = func;

        lblRequireLevel.text = "Lv." + d.template.require_level.ToString();

        // The function counter shows only when the template names a function and a positive count.
        // It starts at 0/count in red because the slots are rebuilt empty below.
        if (data.template.require_function != 0 && data.template.function_count > 0)
        {
            sprFunction.gameObject.SetActive(true);
            sprFunction.spriteName = "ui_function" + data.template.require_function;
            lblFunction.text = "0/" + data.template.function_count.ToString();
            lblFunction.color = Color.red;
        }
        else
        {
            sprFunction.gameObject.SetActive(false);
        }

        // Same rule for the faction counter.
        if (data.template.require_faction != 0 && data.template.faction_count > 0)
        {
            sprFaction.gameObject.SetActive(true);
            sprFaction.spriteName = "ui_faction" + data.template.require_faction;
            lblFaction.text = "0/" + data.template.faction_count.ToString();
            lblFaction.color = Color.red;
        }
        else
        {
            sprFaction.gameObject.SetActive(false);    
        }
        
        // DestroyImmediate removes the old slots at once, so Reposition below lays out only the
        // five new children.
        for (int i = 0; i < m_team_ctrl.Length; ++i)
        {
            if (m_team_ctrl[i] != null)	
            {
                GameObject.DestroyImmediate(m_team_ctrl[i].gameObject);
                m_team_ctrl[i] = null;
            }
        }

        for (int i = 0; i < 5; ++i)
        {
            var cardObj   = baseui.NGUIAddChild(gridTeam.gameObject, BaseAsset.LoadAsset(baseui.basebundle, "practice_role") as GameObject);
            var roleCtrl = cardObj.GetComponent<RoleMakePlane_ctrl>();
            // m_id records the slot's index in m_team_ctrl.
            roleCtrl.m_id = i;
            roleCtrl.hideStarsAndRoleLabel();
            
            if (roleCtrl.m_sprBGCard != null)
            {
                roleCtrl.m_sprBGCard.spriteName = "ui_team_bar2_2";
            }

            m_team_ctrl[i] = roleCtrl;
        }

        gridTeam.Reposition();
        
        // Shows this panel and hides the parent; Return reverses both steps.
        Visible();
        
        parent_ctrl.Hide();
    }

    /// <summary>
    /// Every loaded entry gets kTrainingTeam and a single SpecialSound component. A selectable card
    /// that is not placed stays unmasked. Any other card is masked and gets a marker: the
    /// level-under marker when it is idle and not placed, otherwise the busy marker. So an idle
    /// card that is already in a slot shows as busy.
    /// </summary>
    protected override void _loadCard(RoleSelectPlane_ctrl card_ctrl)
    {
        card_ctrl.m_vassalage = RoleSelectPlane_ctrl.Vassalage.kTrainingTeam;

        if (card_ctrl.gameObject.GetComponent<SpecialSound>() == null)
        {
            card_ctrl.gameObject.AddComponent<SpecialSound>();    
        }

        if (canSelect(card_ctrl.card) && !isExistTeam(card_ctrl.card)) // 满足出战条件
        {
            card_ctrl.m_sprBlackMask.SetActive(false);
        }
        else // 不满足出战条件
        {
            card_ctrl.m_sprBlackMask.SetActive(true);

            if (!card_ctrl.card.isRealBusy() && !isExistTeam(card_ctrl.card))
            {
                card_ctrl.m_sprLevelUnder.gameObject.SetActive(true);
            }
            else
            {
                card_ctrl.m_sprBusy.gameObject.SetActive(true);
            }
        }

        // Dictionary.Add throws on a duplicate id, so loadSelectRolePlane clears the dictionary
        // before loading.
        m_dictRoleSelect.Add(card_ctrl.card.id, card_ctrl);        
    }
    
    /// <summary>
    /// idToFunction picks the filter: 1 loads every role card, 7 loads only cards in the player's
    /// current team, and any other value loads cards whose template function equals it. Non-role
    /// cards are skipped entirely. UpdateObj runs for every role card, whether it was loaded or
    /// not.
    /// </summary>
    public override void loadSelectRolePlane(int idToFunction)
    {
        m_dictRoleSelect.Clear();
        foreach (RoleSelectPlane_ctrl card_ctrl in RoleSelectPool.Instance.dictObjPool.Values)
        {
            var card   = card_ctrl.card;

            if (!card.isRoleType())
            {
                continue;
            }

            if (idToFunction == 1)
            {
                _loadCard(card_ctrl);
            }
            else if (idToFunction == 7)
            {
                if (Global.character_.m_currentTeam.isCardInTeam(card.id))
                {
                    _loadCard(card_ctrl);
                }
            }
            else if (card.template.function == idToFunction)
            {
                _loadCard(card_ctrl);
            }

            RoleSelectPool.Instance.UpdateObj(card, idToFunction, m_gridSelect.transform);
        }
        
        SetFullScreenDragSizeAndPos(false);
        
        cardFilter(idToFunction);
    }

	/// <summary>
	/// Clears the mask and level-under marker on each loaded entry, empties the dictionary, resets
	/// the pool and every animation, and then swaps visibility back to the parent.
	/// </summary>
	public void Return()
	{
        foreach (RoleSelectPlane_ctrl m_select in m_dictRoleSelect.Values)
        {
            m_select.m_sprBlackMask.SetActive(false);
            m_select.m_sprLevelUnder.gameObject.SetActive(false);
        }

        m_dictRoleSelect.Clear();

        RoleSelectPool.Instance.Reset();

		ResetAllAnim();

        Hide();

        parent_ctrl.Visible();
        if (return_func != null)
        {
            return_func();
        }
	}

    /// <summary>
    /// The list-entry, slot and filter-box callbacks are set through static setters, so taps go to
    /// whichever screen registered last.
    /// </summary>
    public override void registerDelegate()
    {
        RoleSelectPlane_ctrl.SetChangeDelegate(new RoleSelectPlane_ctrl.delChangeState(changeSelectRoleState));
        RoleMakePlane_ctrl.setDel(new RoleMakePlane_ctrl.delTurnMakeState(changeMakeRoleSelect));

        SelectBoxWidget_Ctrl.setDel(
            filtrateSure,
            sortSure,
            null);
    }
    
    #region changeStateDelegate Function
    /// <summary>
    /// Tap handler for a list entry. The tap is ignored while that card is mid-flight in any
    /// animation, when it fails canSelect, or when another slot holds a card with the same template
    /// id or a matching non-empty alias. Otherwise any running forward move is completed first.
    /// Then the card is removed if it is already placed, or sent to the lowest empty slot; when all
    /// five slots are full, nothing happens.
    /// </summary>
    private void changeSelectRoleState(uint id, GameObject go)
    {
        foreach (var anim in m_animationList)
        {
            if (!anim.m_isComplete)
            {
                if (anim.card.id == id)
                {
                    return;
                }
            }
        }

        if (!m_animationSelect.m_isComplete)
        {
            if (m_animationSelect.card.id == id)
            {
                return;
            }
        }

        // The indexer throws if _loadCard never loaded this id.
        RoleSelectPlane_ctrl selectPlane = m_dictRoleSelect[id];
        if (!canSelect(selectPlane.card))
        {
            return;
        }

        for (int i = 0; i < 5; ++i)
        {
            RoleMakePlane_ctrl plane = m_team_ctrl[i];
            plane.m_vassalage = RoleMakePlane_ctrl.Vassalage.kInTraining;
            if (plane == null || plane.card == null || plane.card.id == id)
            {
                continue;
            }
            // For example, two different cards that share idcard_template, or share the same
            // non-empty alias, cannot be in the team together. An empty alias never matches.
            if (plane.card.idcard_template == selectPlane.card.idcard_template || 
                (plane.card.template.alias.Length > 0 && plane.card.template.alias == selectPlane.card.template.alias))
            {
                return;
            }
        }

        // Finishing the pending move writes its texture into its slot before m_animationSelect is
        // retargeted below.
        if (!m_animationSelect.m_isComplete)
        {
            selectToMakeFinish(m_animationSelect, m_animationSelect.m_renID);
        }

        // A second tap on a placed card removes it. Otherwise the first empty index is kept: with
        // slots 0 and 2 filled, emptyIndex becomes 1.
        int emptyIndex = -1;
        for (int i = 0; i < 5; ++i)
        {
            if (m_team_ctrl[i].card != null)
            {
                if (m_team_ctrl[i].card.id == id)
                {
                    playAnimationReverse(i);
                    ClearSelectCard(i);
                    return;
                }
            }
            else
            {
                if (emptyIndex == -1)
                    emptyIndex = i;
            }
        }

        if (emptyIndex == -1)
        {
            return;
        }

        playAnimationForward(emptyIndex, id);
    }

    /// <summary>
    /// Tap handler for a slot. A slot whose forward move has not finished has m_bInit false, and
    /// taps on it are ignored.
    /// </summary>
    public void changeMakeRoleSelect(int idx)
    {
        if (!m_team_ctrl[idx].m_bInit)
        {
            return;
        }
        
        // A running forward animation is cut off and finished at once, so its slot still gets its
        // texture and m_bInit.
        if (!m_animationSelect.m_isComplete)
        {
            UITweener[] tweeners = m_animationSelect.GetComponents<UITweener>();
            for (int j = 0; j < tweeners.Length; ++j)
            {
                tweeners[j].ResetToBeginning();
            }

            selectToMakeFinish(m_animationSelect, m_animationSelect.m_renID);
            m_animationSelect.gameObject.SetActive(false);
            m_animationSelect.m_isComplete = true;
        }

        // The reverse flight reads the slot's card and texture, so it has to start before
        // ClearSelectCard wipes them.
        playAnimationReverse(idx);

        ClearSelectCard(idx);
    }

    /// <summary>
    /// Puts the slot back in its empty look: no card, m_bInit false, no texture, card widget hidden
    /// and add key shown.
    /// </summary>
    private void ClearSelectCard(int sel_idx)
    {
        // 默认头像移除
        m_team_ctrl[sel_idx].card = null;

        m_team_ctrl[sel_idx].m_bInit = false;
        m_team_ctrl[sel_idx].m_roleMakeTex.mainTexture = null;

        m_team_ctrl[sel_idx].m_wdCard.gameObject.SetActive(false);
        
        m_team_ctrl[sel_idx].m_objAddKey.SetActive(true);
        m_team_ctrl[sel_idx].hideStarsAndRoleLabel();
    }
    #endregion

    #region sortDelegate Function
    public override void sortSure(int id)
    {
        base.sortSure(id);

        // After the list is re-sorted, the slot labels are refreshed with the same sort field.
        UpdateCardSoftInfoInTeam(m_gridSelect.sorting, TeamImproveUI.TeamState.kSelectSoldierTeam);
    }

    public void UpdateCardSoftInfoInTeam(UITeamGrid.Sorting sortId, TeamImproveUI.TeamState teamState)
    {
        for (int i = 0; i < 5; ++i)
        {
            m_team_ctrl[i].setSelfRoleLabel(sortId, teamState);
        }
    }
    #endregion

    #region AnimationChange Function
    /// <summary>
    /// Callback for the end of a forward flight, also called directly to cut one short. animationID
    /// is the slot index given to setDel. m_bInit is set only when the slot still holds a card.
    /// Afterwards the slot display is refreshed and list entries sharing the card's template or
    /// alias are masked.
    /// </summary>
    public void selectToMakeFinish(TeamAnimation_ctrl anim, int animationID)
    {
        int idx = animationID;

        if (m_team_ctrl[idx].card != null)
        {
            // The texture moves only once, because the sprite's copy is nulled afterwards; a
            // second call for the same move leaves the slot texture as it is.
            if (anim.GetComponent<UITexture>().mainTexture != null)
            {
                m_team_ctrl[idx].m_roleMakeTex.mainTexture = anim.GetComponent<UITexture>().mainTexture;
                anim.gameObject.SetActive(false);
                anim.GetComponent<UITexture>().mainTexture = null;
            }
            
            m_team_ctrl[idx].m_bInit = true;
        }

        anim.m_isComplete = true;


        m_team_ctrl[idx].SetShowComponent();
        m_team_ctrl[idx].MakeUpSetShowComponent();
        
        m_team_ctrl[idx].showStarsAndRoleLabel();
        m_team_ctrl[idx].setSelfRoleLabel(m_gridSelect.sorting, TeamImproveUI.TeamState.kSelectSoldierTeam);

        if (m_team_ctrl[idx].card != null)
        {
            setCardsInfo(true, m_team_ctrl[idx].card.id);
        }
    }

    /// <summary>
    /// Callback for the end of a slot-to-list flight. It marks the entry kOutside if the entry is
    /// still loaded, frees this pooled animation, and unmasks entries that share the card's
    /// template or alias.
    /// </summary>
    public void makeToSelectFinish(TeamAnimation_ctrl anim, int anmiationID)
    {
        uint roleID = anim.card.id;
        
        if (m_dictRoleSelect.ContainsKey(roleID))
        {
            m_dictRoleSelect[roleID].SetSelected(RoleSelectPlane_ctrl.RoleState.kOutside);
        }

        anim.gameObject.SetActive(false);
        anim.m_isComplete = true;

        setCardsInfo(false, roleID);
    }
    #endregion

    /// <summary>
    /// Masks or unmasks every selectable list entry whose template id or non-empty alias matches
    /// the given card, including that card's own entry. Entries failing canSelect are skipped, so
    /// their mask stays on.
    /// </summary>
    private void setCardsInfo(bool bSelected, uint id)
    {
        Card card = Global.character_.GetCard(id);

        foreach (RoleSelectPlane_ctrl plane in m_dictRoleSelect.Values)
        {
            if (!canSelect(plane.card))
            {
                continue;
            }

            if (plane.card.idcard_template == card.idcard_template || 
                (plane.card.template.alias.Length > 0 && plane.card.template.alias == card.template.alias))
            {
                if (bSelected)
                {
                    plane.m_sprBlackMask.SetActive(true);
                }
                else
                {
                    plane.m_sprBlackMask.SetActive(false);
                }
            }
        }
    }

    #region Animation
    /// <summary>
    /// The slot's card is assigned at once, before the flight ends, so setTeamInfo and the
    /// empty-slot search already treat the slot as taken. m_bInit and the texture follow in
    /// selectToMakeFinish.
    /// </summary>
    public void playAnimationForward(int makePlaneIndex, uint selectID)
    {
        TeamAnimation_ctrl tmpCtrl = m_animationSelect;
        tmpCtrl.setDel(selectToMakeFinish, makePlaneIndex);
        tmpCtrl.m_isComplete = false;
        tmpCtrl.card = m_dictRoleSelect[selectID].card;
        tmpCtrl.gameObject.SetActive(true);

        UITweener[] tweeners = tmpCtrl.GetComponents<UITweener>();

        tmpCtrl.GetComponent<UITexture>().mainTexture = m_dictRoleSelect[selectID].m_roleTex.mainTexture;

        m_team_ctrl[makePlaneIndex].card = m_dictRoleSelect[selectID].card;

        // The tween runs from the list entry's world position to the slot texture's world
        // position.
        tmpCtrl.GetComponent<TweenPosition>().from = NGUIToolsExt.GetWorldPos(m_dictRoleSelect[selectID].m_roleTex.transform);
        tmpCtrl.GetComponent<TweenPosition>().to = NGUIToolsExt.GetWorldPos(m_team_ctrl[makePlaneIndex].m_roleMakeTex.transform);

        for (int j = 0; j < tweeners.Length; ++j)
        {
            tweeners[j].ResetToBeginning();
            tweeners[j].PlayForward();
        }

        setTeamInfo();

        Global.PlaySystemSound("team", "team_add_role");
    }

    /// <summary>
    /// Clears the slot's card immediately but leaves m_bInit for ClearSelectCard. The flight ends
    /// at the list entry, or at (0, -500, 0) when the card is not among the loaded entries.
    /// </summary>
    public void playAnimationReverse(int teamIndex)
    {
        TeamAnimation_ctrl tmpCtrl = null;

        foreach (var anim in m_animationList)
        {
            if (anim.m_isComplete)
            {
                tmpCtrl = anim;
                break;
            }
        }

        // When all five pooled animations are busy, the method returns before the slot's card or
        // texture is touched.
        if (tmpCtrl == null)
            return;

        tmpCtrl.setDel(makeToSelectFinish, teamIndex);
        tmpCtrl.m_isComplete = false;
        tmpCtrl.gameObject.SetActive(true);

        UITweener[] tweeners = tmpCtrl.GetComponents<UITweener>();

        uint roleID = m_team_ctrl[teamIndex].card.id;

        tmpCtrl.GetComponent<UITexture>().mainTexture = m_team_ctrl[teamIndex].m_roleMakeTex.mainTexture;         
        tmpCtrl.card = m_team_ctrl[teamIndex].card; 

        m_team_ctrl[teamIndex].card = null;

        if (m_dictRoleSelect.ContainsKey(roleID))
        {
            tmpCtrl.GetComponent<TweenPosition>().to = NGUIToolsExt.GetWorldPos(m_dictRoleSelect[roleID].m_roleTex.transform);
        }
        else
        {
            tmpCtrl.GetComponent<TweenPosition>().to = new Vector3(0, -500, 0);
        }

        tmpCtrl.GetComponent<TweenPosition>().from = NGUIToolsExt.GetWorldPos(m_team_ctrl[teamIndex].m_roleMakeTex.transform);  
        
        for (int j = 0; j < tweeners.Length; ++j)
        {
            tweeners[j].ResetToBeginning();
            tweeners[j].PlayForward();
        }

        // The slot texture is cleared after the tweens start; the flying sprite received the same
        // texture above.
        m_team_ctrl[teamIndex].m_roleMakeTex.mainTexture = null;

        setTeamInfo();

        Global.PlaySystemSound("team", "team_remove_role");
    }
    #endregion

    /// <summary>
    /// Counts filled slots whose function or faction matches the requirement and rewrites the
    /// visible counters. With function_count 2, three matching cards show 3/2 in white and one
    /// match shows 1/2 in red.
    /// </summary>
    public void setTeamInfo()
    {
        int function_count = 0;
        int faction_count = 0;

        for (int i = 0; i < m_team_ctrl.Length; ++i)
        {
            if (m_team_ctrl[i] == null || m_team_ctrl[i].card == null)
            {
                continue;
            }
            
            if (m_team_ctrl[i].card.template.function == data.template.require_function)
            {
                ++function_count;
            }

            if (m_team_ctrl[i].card.template.faction == data.template.require_faction)
            {
                ++faction_count;
            }
        }

        if (data.template.require_function != 0 && data.template.function_count > 0)
        {
            lblFunction.text = function_count + "/" + data.template.function_count.ToString();
            lblFunction.color = (function_count >= data.template.function_count) ? Color.white : Color.red;
        }

        if (data.template.require_faction != 0 && data.template.faction_count > 0)
        {
            lblFaction.text = faction_count + "/" + data.template.faction_count.ToString();
            lblFaction.color = (faction_count >= data.template.faction_count) ? Color.white : Color.red;
        }
    }

    /// <summary>
    /// Refuses with message text 115 unless all five slots hold a card. Otherwise it sends the card
    /// ids in slot order, plus the practice id and template, as one GUILD_TRAIN command.
    /// </summary>
    public void PracticeStart()
    {
        for (int i = 0; i < 5; ++i)
        {
            if (m_team_ctrl[i] == null || m_team_ctrl[i].card == null)
            {
                BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(115), null);
                return;
            }
        }

        var ui = UIManager.getUI<GuildUI>();
        if (data != null)
        {
            var command = new  center.GuildCommand();
            for (int i = 0; i < m_team_ctrl.Length; ++i)
            {
                if (m_team_ctrl[i] == null || m_team_ctrl[i].card == null)
                {
                    continue;
                }

                command.practice_cards.Add(m_team_ctrl[i].card.id);
            }

            center.GuildPractice practice = new center.GuildPractice();
            practice.id   = data.id;

            practice.idtemplate = data.idtemplate;
            command.practices.Add(practice);

            ui.cs_guild_command_0x1B2(center.GuildCommand.COMMAND.GUILD_TRAIN, command);
        }
    }

	/// <summary>
	/// Marks every animation complete and hidden, so the next selection finds all of them free.
	/// </summary>
	public void ResetAllAnim()
	{
		for (int i = 0; i < m_animationList.Length; ++i)
		{
			m_animationList[i].gameObject.SetActive(false);
			m_animationList[i].m_isComplete = true;
		}
		
		m_animationSelect.gameObject.SetActive(false);
		m_animationSelect.m_isComplete = true;
	}
}
