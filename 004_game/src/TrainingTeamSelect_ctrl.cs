/*
 * Lets the player fill a training seat or a dispatch with cards and then start it. One of the two
 * SetData overloads picks the mode and builds the team slots, and loadSelectRolePlane fills the
 * card list on the left through _loadCard. Clicks on list cards go to changeSelectRoleState and
 * clicks on slots go to changeMakeRoleSelect. Both start fly-in or fly-out tweens whose completion
 * callbacks (selectToMakeFinish, makeToSelectFinish) finish the slot and mask or unmask related
 * cards. The slot array, the role dictionary, the running battle score and the animation flags are
 * shared state. registerDelegate must have wired the click callbacks before any of this can react.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
public class TrainingTeamSelect_ctrl : BaseSelectInterface_Ctrl
{
    public UILabel lblRequireLevel;

    public UIGrid gridTeam;

    public UIButton btnStart;

    public UISprite sprBarLeft;

    public UISprite sprBarRight;

    public UILabel lblBattleScore;

    /// <summary>
    /// Training-seat mode. Each SetData overload sets one of this and dispatch_data and nulls the
    /// other, and canSelect and TrainingStart branch on which one is non-null.
    /// </summary>
    private Database.TrainingSeat data;

    private Base_ctrl parent_ctrl;

    /// <summary>
    /// Sum of battle_score for the cards placed in slots. It is raised in playAnimationForward,
    /// lowered in playAnimationReverse and shown by setTeamInfo.
    /// </summary>
    private int totalBattleScore;

    private BaseAsset.VoidDelegateFunc return_func;

    public RoleMakePlane_ctrl[] m_team_ctrl = new RoleMakePlane_ctrl[5];

    /// <summary>
    /// Pool used only for slot-to-list animations. An entry is free while m_isComplete is true.
    /// </summary>
    public TeamAnimation_ctrl[] m_animationList = new TeamAnimation_ctrl[5];

    /// <summary>
    /// The single list-to-slot animation, so only one fly-in can run at a time.
    /// </summary>
    public TeamAnimation_ctrl m_animationSelect;

    public Database.Dispatch dispatch_data;

    public Database.Campaign m_curSelectedCampaign;

    public Database.Quest m_curSelectedQuest;

    /// <summary>
    /// Number of slots in use: the template's card_count in training mode, 5 in dispatch mode.
    /// Loops over slots stop here rather than at the array length.
    /// </summary>
    private int forCount;

    ///<summary>
    ///卡牌是否满足条件 
    ///</summary>
    /// <param name="card"></param>
    /// <returns></returns>
    private bool canSelect(Database.Card card)
	{
		// Training mode: the card needs the seat's minimum level and must not be busy.
		if (data != null)
		{
			if (card.level < data.template.card_level || card.isRealBusy())
			{
				return false;
			}
			return true;
		}
		else if (this.dispatch_data != null)
		{
			if (card.isRealBusy())
			{
				return false;
			}
			// Dispatch mode takes the required level from the quest if there is one, otherwise
			// from the campaign. It is capped at 75, so a quest of level 90 accepts cards of level
			// 75 and up. With neither set, num stays 0 and any idle card passes.
			int num = 0;
			if (m_curSelectedQuest != null)
			{
				num = (int)m_curSelectedQuest.template.level;
			}
			else if (m_curSelectedCampaign != null)
			{
				num = (int)m_curSelectedCampaign.strategy_template.suggest_level;
			}
			if (num >= 75)
			{
				num = 75;
			}
			if (card.level >= num)
			{
				return true;
			}
			return false;
		}
		return false;
	}

    private bool isExistTeam(Database.Card card)
{
    // The Unity object truth test treats both empty and destroyed slots as false.
    for (int i = 0; i < this.m_team_ctrl.Length; i++)
    {
        if (this.m_team_ctrl[i] && this.m_team_ctrl[i].card == card)
        {
            return true;
        }
    }
    return false;
}

    private bool onlyCardLevelUnder(Database.Card card)
    {
        // Only the busy flag is checked. _loadCard uses this to choose between the level-too-low
        // marker and the busy marker.
        if (card.isRealBusy())
        {
            return false;
        }
        return true;
    }

    public void SetData(Database.TrainingSeat d, Base_ctrl _parent_ctrl, BaseAsset.VoidDelegateFunc _return_func)
{
    // Clears dispatch state so canSelect and TrainingStart take the training branch.
    this.totalBattleScore = 0;
    this.data = d;
    this.dispatch_data = null;
    this.m_curSelectedCampaign = null;
    this.m_curSelectedQuest = null;
    this.parent_ctrl = _parent_ctrl;
    this.return_func = _return_func;
    this.lblBattleScore.text = this.totalBattleScore.ToString();
    this.lblRequireLevel.text = "Lv." + d.template.card_level.ToString();
    int card_count = this.data.template.card_count;
    // The clamp only widens the side bars to at least a three-slot layout. The slot loop below
    // still uses the real card_count.
    if (card_count < 3)
    {
        card_count = 3;
    }
    if (this.sprBarLeft != null)
    {
        // Each slot adds 140 to the bar width, split between both sides. For 4 slots the half is
        // 280, so the left bar sits at x = -499 with width 480 and the right bar at x = 459.
        this.sprBarLeft.transform.localPosition = new Vector3((float) ((-220 - ((card_count * 140) / 2)) + 1), -12f, 0f);
        this.sprBarLeft.SetDimensions(200 + ((card_count * 140) / 2), 130);
    }
    if (this.sprBarRight != null)
    {
        this.sprBarRight.transform.localPosition = new Vector3((float) ((180 + ((card_count * 140) / 2)) - 1), -12f, 0f);
        this.sprBarRight.SetDimensions(200 + ((card_count * 140) / 2), 130);
    }
    // Old slots are destroyed at once, not deferred, so the grid Reposition below no longer sees
    // them.
    for (int i = 0; i < this.m_team_ctrl.Length; i++)
    {
        if (this.m_team_ctrl[i] != null)
        {
            UnityEngine.Object.DestroyImmediate(this.m_team_ctrl[i].gameObject);
            this.m_team_ctrl[i] = null;
        }
    }
    // One role-slot prefab per required card. m_id is the index that later comes back through
    // changeMakeRoleSelect.
    for (int j = 0; j < this.data.template.card_count; j++)
    {
        GameObject obj2 = this.baseui.NGUIAddChild(this.gridTeam.gameObject, BaseAsset.LoadAsset(baseui.basebundle, "lilian_role") as GameObject);
        RoleMakePlane_ctrl component = obj2.GetComponent<RoleMakePlane_ctrl>();
        component.m_id = j;
        component.hideStarsAndRoleLabel();
        if (component.m_sprBGCard != null)
        {
            component.m_sprBGCard.spriteName = "ui_team_bar2_2";
        }
        this.m_team_ctrl[j] = component;
    }
    this.forCount = this.data.template.card_count;
    this.gridTeam.Reposition();
    this.Visible();
    this.parent_ctrl.Hide();
}

/// <summary>
/// 试炼打开
/// </summary>
/// <param name="d"></param>
/// <param name="_parent_ctrl"></param>
/// <param name="_return_func"></param>
public void SetData(Database.Dispatch d, Base_ctrl _parent_ctrl, BaseAsset.VoidDelegateFunc _return_func, Database.Campaign strategyCampaign, Database.Quest quest)
{
    // Same as the training overload, but with the dispatch branch active. Quest and campaign are
    // kept for canSelect.
    this.totalBattleScore = 0;
    this.dispatch_data = d;
    this.data = null;
    m_curSelectedCampaign = strategyCampaign;
    m_curSelectedQuest = quest;
    this.parent_ctrl = _parent_ctrl;
    this.return_func = _return_func;
    this.lblBattleScore.text = this.totalBattleScore.ToString();
    uint level = 0 ;
    // Here the campaign is checked before the quest. If neither is given, the level label keeps
    // its previous text.
    if(strategyCampaign != null)
    {        

        level = strategyCampaign.strategy_template.suggest_level;
        if(level >= 75)
        {
            level = 75;
        }

        this.lblRequireLevel.text = "Lv." + level.ToString();
    }
    else if(quest != null)
    {        

        level = quest.template.level;
        if(level >= 75)
        {
            level = 75;
        }

        this.lblRequireLevel.text = "Lv." + level.ToString();
    }
    // The bars resize only when both sprites exist, and the width follows the number of cards in
    // the dispatch.
    if ((this.sprBarLeft != null) && (this.sprBarRight != null))
    {
        int count = this.dispatch_data.cards.Count;
        if (count < 3)
        {
            count = 3;
        }
        if (this.sprBarLeft != null)
        {
            this.sprBarLeft.transform.localPosition = new Vector3((float) ((-220 - ((count * 140) / 2)) + 1), -12f, 0f);
            this.sprBarLeft.SetDimensions(200 + ((count * 140) / 2), 130);
        }
        if (this.sprBarRight != null)
        {
            this.sprBarRight.transform.localPosition = new Vector3((float) ((180 + ((count * 140) / 2)) - 1), -12f, 0f);
            this.sprBarRight.SetDimensions(200 + ((count * 140) / 2), 130);
        }
    }
    for (int i = 0; i < this.m_team_ctrl.Length; i++)
    {
        if (this.m_team_ctrl[i] != null)
        {
            UnityEngine.Object.DestroyImmediate(this.m_team_ctrl[i].gameObject);
            this.m_team_ctrl[i] = null;
        }
    }
    // Dispatch mode always builds five slots, whatever the dispatch card count.
    for (int j = 0; j < 5; j++)
    {
        GameObject obj2 = this.baseui.NGUIAddChild(this.gridTeam.gameObject, BaseAsset.LoadAsset(baseui.basebundle, "lilian_role") as GameObject);
        RoleMakePlane_ctrl component = obj2.GetComponent<RoleMakePlane_ctrl>();
        component.m_id = j;
        component.hideStarsAndRoleLabel();
        if (component.m_sprBGCard != null)
        {
            component.m_sprBGCard.spriteName = "ui_team_bar2_2";
        }
        this.m_team_ctrl[j] = component;
    }
    this.forCount = 5;
    this.gridTeam.Reposition();
    this.parent_ctrl.Hide();
    this.Visible();
}
    protected override void _loadCard(RoleSelectPlane_ctrl card_ctrl)
    {
        // Tags the list card for this screen. SpecialSound is added only once because pooled list
        // objects are reused.
        card_ctrl.m_vassalage = RoleSelectPlane_ctrl.Vassalage.kTrainingTeam;
        if (card_ctrl.gameObject.GetComponent<SpecialSound>() == null)
        {
            card_ctrl.gameObject.AddComponent<SpecialSound>();
        }
        // A selectable card that is not in a slot is shown bare. Otherwise it gets the black mask
        // plus one marker: level-too-low when the card is idle and not slotted, busy in every
        // other case, including already being slotted.
        if (canSelect(card_ctrl.card) && !isExistTeam(card_ctrl.card))
        {
            card_ctrl.m_sprBlackMask.SetActive(false);
        }
        else
        {
            card_ctrl.m_sprBlackMask.SetActive(true);
            if (onlyCardLevelUnder(card_ctrl.card) && !isExistTeam(card_ctrl.card))
            {
                card_ctrl.m_sprLevelUnder.gameObject.SetActive(true);
            }
            else
            {
                card_ctrl.m_sprBusy.gameObject.SetActive(true);
            }
        }
        // Dictionary.Add throws on a duplicate id, which is why loadSelectRolePlane clears the
        // dictionary first.
        this.m_dictRoleSelect.Add(card_ctrl.card.id, card_ctrl);
    }
    /// <summary>
    /// 选取角色
    /// </summary>
    /// <param name="idToFunction"></param>
    public override void loadSelectRolePlane(int idToFunction)
	{
		this.m_dictRoleSelect.Clear();
		using (Dictionary<uint, RoleSelectPlane_ctrl>.ValueCollection.Enumerator enumerator = RoleSelectPool.Instance.dictObjPool.Values.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				RoleSelectPlane_ctrl current = enumerator.Current;
				Database.Card card = current.card;
				// Non-role cards are skipped entirely, neither listed nor updated in the pool.
				if (!card.isRoleType())
				{
				}
				else
				{
					// Filter 1 lists every role card and 7 lists only cards in the current team.
					// Any other value lists cards whose template function equals it.
					if (idToFunction == 1)
					{
						this._loadCard(current);
					}
					else if (idToFunction == 7)
					{
						if (Global.character_.m_currentTeam.isCardInTeam(card.id))
						{
							this._loadCard(current);
						}
					}
					else if (card.template.function == idToFunction)
					{
						this._loadCard(current);
					}
					// Runs for every role card, including those the filter left out of
					// m_dictRoleSelect.
					RoleSelectPool.Instance.UpdateObj(card, idToFunction, this.m_gridSelect.transform);
				}
			}
		}
		this.SetFullScreenDragSizeAndPos(false);
		this.cardFilter(idToFunction);
	}

    /// <summary>
    /// 试炼角色点击返回
    /// </summary>
    public void Return()
    {
        // Removes the overlays from pooled list objects before they go back to the pool for other
        // screens.
        foreach (RoleSelectPlane_ctrl ctrl in this.m_dictRoleSelect.Values)
        {
            ctrl.m_sprBlackMask.SetActive(false);
            ctrl.m_sprLevelUnder.gameObject.SetActive(false);
        }
        this.m_dictRoleSelect.Clear();
        RoleSelectPool.Instance.Reset();
        // Marks all animations complete so no in-flight guard blocks clicks when the screen is
        // opened again.
        this.ResetAllAnim();
        this.Hide();
        this.parent_ctrl.Visible();
        if (return_func != null)
        {
            return_func();
        }
    }

    public override void registerDelegate()
    {
        // The setters are static, so these handlers take over clicks from whichever screen
        // registered them before.
        RoleSelectPlane_ctrl.SetChangeDelegate(new RoleSelectPlane_ctrl.delChangeState(this.changeSelectRoleState));
        RoleMakePlane_ctrl.setDel(new RoleMakePlane_ctrl.delTurnMakeState(this.changeMakeRoleSelect));
        SelectBoxWidget_Ctrl.setDel(new SelectBoxWidget_Ctrl.selectSure(this.filtrateSure), new SelectBoxWidget_Ctrl.selectSure(this.sortSure), null);
    }
    /// <summary>
    /// 左侧角色click
    /// </summary>
    /// <param name="id"></param>
    /// <param name="go"></param>
private void changeSelectRoleState(uint id, GameObject go)
{
    // A click on a card that is still flying in either direction is ignored.
    foreach (TeamAnimation_ctrl _ctrl in this.m_animationList)
    {
        if (!_ctrl.m_isComplete && (_ctrl.card.id == id))
        {
            return;
        }
    }
    if (!this.m_animationSelect.m_isComplete && (this.m_animationSelect.card.id == id))
    {
        return;
    }
    RoleSelectPlane_ctrl ctrl2 = this.m_dictRoleSelect[id];
    // Unselectable cards do nothing, so level-too-low and busy cards cannot be added.
    if (this.canSelect(ctrl2.card))
    {
        for (int i = 0; i < this.forCount; i++)
        {
            RoleMakePlane_ctrl _ctrl3 = this.m_team_ctrl[i];
            _ctrl3.m_vassalage = RoleMakePlane_ctrl.Vassalage.kInTraining;
            if ((_ctrl3 == null) || (_ctrl3.card == null))
            {
                continue;
            }
            if (_ctrl3.card.id == id)
            {
                continue;
            }
            // Blocks a second copy of the same character. A slot holding another card with the
            // same idcard_template, or the same non-empty alias, stops the click. The clicked card
            // itself is skipped so it can still be removed below.
            if ((_ctrl3.card.idcard_template != ctrl2.card.idcard_template) && ((_ctrl3.card.template.alias.Length <= 0) || (_ctrl3.card.template.alias != ctrl2.card.template.alias)))
            {
                continue;
            }
            return;
        }
        // The one forward animation is finished at once, snapping its card into its slot, before
        // it is reused.
        if (!this.m_animationSelect.m_isComplete)
        {
            this.selectToMakeFinish(this.m_animationSelect, (int) this.m_animationSelect.m_renID);
        }
        int idx = -1;
        for (int j = 0; j < this.forCount; j++)
        {
            // If the card is already slotted, the click removes it. Otherwise the first empty slot
            // is remembered, and when all are full nothing happens.
            if (this.m_team_ctrl[j].card != null)
            {
                if (this.m_team_ctrl[j].card.id == id)
                {
                    // Must run before ClearSelectCard, because it reads the slot's card for its
                    // score and id and the slot's texture for the flight.
                    this.playAnimationReverse(j);
                    //清除选中卡牌
                    this.ClearSelectCard(j);
                    return;
                }
                continue;
            }
            if (idx == -1)
            {
                idx = j;
            }
        }
        if (idx == -1)
        {
            return;
        }
        this.playAnimationForward(idx, id);
    }
}

/// <summary>
/// Clicking a filled team slot finishes any pending forward flight, then sends the card back to the
/// list.
/// </summary>
public void changeMakeRoleSelect(int idx)
{
    // m_bInit is only true after the fly-in completed, so a slot whose card is still arriving is
    // not handled here.
    if (this.m_team_ctrl[idx].m_bInit)
    {
        if (!this.m_animationSelect.m_isComplete)
        {
            this.selectToMakeFinish(this.m_animationSelect, (int) this.m_animationSelect.m_renID);
            UITweener[] components = this.m_animationSelect.GetComponents<UITweener>();
            for (int i = 0; i < components.Length; i++)
            {
                components[i].ResetToBeginning();
            }
            this.m_animationSelect.gameObject.SetActive(false);
            this.m_animationSelect.m_isComplete = true;
        }
        this.playAnimationReverse(idx);
        //清除选中卡牌
        this.ClearSelectCard(idx);
    }
}
    private void ClearSelectCard(int sel_idx)
    {
        // Returns the slot to its empty look: no card, no texture, add-icon visible.
        this.m_team_ctrl[sel_idx].card = null;
          

        this.m_team_ctrl[sel_idx].m_bInit = false;
        this.m_team_ctrl[sel_idx].m_roleMakeTex.mainTexture = null;
        this.m_team_ctrl[sel_idx].m_wdCard.gameObject.SetActive(false);
        this.m_team_ctrl[sel_idx].m_objAddKey.SetActive(true);
        this.m_team_ctrl[sel_idx].hideStarsAndRoleLabel();
    }
    public override void sortSure(int id)
    {
        base.sortSure(id);
        // Refreshes the slot labels so they show the value for the new sort key.
        this.UpdateCardSoftInfoInTeam(this.m_gridSelect.sorting, TeamImproveUI.TeamState.kSelectSoldierTeam);
    }

        public void UpdateCardSoftInfoInTeam(UITeamGrid.Sorting sortId, TeamImproveUI.TeamState teamState)
    {
        for (int i = 0; i < this.forCount; i++)
        {
            this.m_team_ctrl[i].setSelfRoleLabel(sortId, teamState);
        }
    }
/// <summary>
/// Callback at the end of a fly-in, also called directly to force one to finish. animationID is the
/// slot index given to setDel.
/// </summary>
public void selectToMakeFinish(TeamAnimation_ctrl anim, int animationID)
{
    int index = animationID;
    if (this.m_team_ctrl[index].card != null)
    {
        // Hands the flying texture over to the slot and hides the flyer. The slot is marked filled
        // only if it still holds a card.
        if (anim.GetComponent<UITexture>().mainTexture != null)
        {
            this.m_team_ctrl[index].m_roleMakeTex.mainTexture = anim.GetComponent<UITexture>().mainTexture;
            anim.gameObject.SetActive(false);
            anim.GetComponent<UITexture>().mainTexture = null;
        }
        this.m_team_ctrl[index].m_bInit = true;
    }
    anim.m_isComplete = true;
    this.m_team_ctrl[index].SetShowComponent();
    this.m_team_ctrl[index].MakeUpSetShowComponent();
    this.m_team_ctrl[index].showStarsAndRoleLabel();
    this.m_team_ctrl[index].setSelfRoleLabel(this.m_gridSelect.sorting, TeamImproveUI.TeamState.kSelectSoldierTeam);
    // Masks every list card of the same character so it cannot be picked twice.
    if (this.m_team_ctrl[index].card != null)
    {
        this.setCardsInfo(true, this.m_team_ctrl[index].card.id);
    }
    
}

/// <summary>
/// Callback at the end of a fly-out. It resets the list card's state, frees the pool entry and
/// unmasks same-character cards.
/// </summary>
public void makeToSelectFinish(TeamAnimation_ctrl anim, int anmiationID)
{
    uint id = anim.card.id;
    if (this.m_dictRoleSelect.ContainsKey(id))
    {
        this.m_dictRoleSelect[id].SetSelected(RoleSelectPlane_ctrl.RoleState.kOutside);
    }
    anim.gameObject.SetActive(false);
    anim.m_isComplete = true;
    this.setCardsInfo(false, id);
}

    /// <summary>
    /// 角色状态设置
    /// </summary>
    /// <param name="bSelected"></param>
    /// <param name="id"></param>
private void setCardsInfo(bool bSelected, uint id)
{
    // Matches list cards by the same template-or-alias rule as changeSelectRoleState, and includes
    // the card itself. Cards that fail canSelect keep the mask from _loadCard.
    Database.Card card = Global.character_.GetCard(id);
    foreach (RoleSelectPlane_ctrl ctrl in this.m_dictRoleSelect.Values)
    {
        if (!this.canSelect(ctrl.card))
        {
            continue;
        }
        if ((ctrl.card.idcard_template != card.idcard_template) && ((ctrl.card.template.alias.Length <= 0) || (ctrl.card.template.alias != card.template.alias)))
        {
            continue;
        }
        if (bSelected)
        {
            ctrl.m_sprBlackMask.SetActive(true);
        }
        else
        {
            ctrl.m_sprBlackMask.SetActive(false);
        }
    }
}
public void playAnimationForward(int makePlaneIndex, uint selectID)
{
    TeamAnimation_ctrl anim = this.m_animationSelect;
    // The slot's card is set right away, before the flight ends, so the slot already counts as
    // taken for clicks and TrainingStart.
    this.totalBattleScore += Global.character_.cards[selectID].battle_score;
    anim.setDel(new TeamAnimation_ctrl.delShining(this.selectToMakeFinish), makePlaneIndex);
    anim.m_isComplete = false;
    anim.card = this.m_dictRoleSelect[selectID].card;
    anim.gameObject.SetActive(true);
    UITweener[] components = anim.GetComponents<UITweener>();
    anim.GetComponent<UITexture>().mainTexture = this.m_dictRoleSelect[selectID].m_roleTex.mainTexture;
    this.m_team_ctrl[makePlaneIndex].card = this.m_dictRoleSelect[selectID].card;
    // The tween runs from the list card's world position to the slot's world position. All
    // tweeners restart from the beginning.
    anim.GetComponent<TweenPosition>().from = NGUIToolsExt.GetWorldPos(this.m_dictRoleSelect[selectID].m_roleTex.transform);
    anim.GetComponent<TweenPosition>().to = NGUIToolsExt.GetWorldPos(this.m_team_ctrl[makePlaneIndex].m_roleMakeTex.transform);
    for (int i = 0; i < components.Length; i++)
    {
        components[i].ResetToBeginning();
        components[i].PlayForward();
    }
    this.setTeamInfo();
    Global.PlaySystemSound("team", "team_add_role");
}

/// <summary>
/// Uses the first idle animation from the pool. If all of them are busy, the score is lowered but
/// no animation plays.
/// </summary>
public void playAnimationReverse(int teamIndex)
{
    // Score and card are removed at once. The visual flight only happens when a pool entry is
    // free.
    this.totalBattleScore -= this.m_team_ctrl[teamIndex].card.battle_score;
    TeamAnimation_ctrl anim = null;
    foreach (TeamAnimation_ctrl _ctrl2 in this.m_animationList)
    {
        if (_ctrl2.m_isComplete)
        {
            anim = _ctrl2;
            break;
        }
    }
    if (anim == null)
    {
        setTeamInfo();
        return;
    }
    anim.setDel(new TeamAnimation_ctrl.delShining(this.makeToSelectFinish), teamIndex);
    anim.m_isComplete = false;
    anim.gameObject.SetActive(true);
    UITweener[] components = anim.GetComponents<UITweener>();
    uint key = this.m_team_ctrl[teamIndex].card.id;
    anim.GetComponent<UITexture>().mainTexture = this.m_team_ctrl[teamIndex].m_roleMakeTex.mainTexture;
    anim.card = this.m_team_ctrl[teamIndex].card;
    this.m_team_ctrl[teamIndex].card = null;
    // If the card is not in the current list, for example because it was filtered out, the flyer
    // heads down off screen instead.
    if (this.m_dictRoleSelect.ContainsKey(key))
    {
        anim.GetComponent<TweenPosition>().to = NGUIToolsExt.GetWorldPos(this.m_dictRoleSelect[key].m_roleTex.transform);
    }
    else
    {
        anim.GetComponent<TweenPosition>().to = new Vector3(0f, -500f, 0f);
    }
    anim.GetComponent<TweenPosition>().from = NGUIToolsExt.GetWorldPos(this.m_team_ctrl[teamIndex].m_roleMakeTex.transform);
    for (int i = 0; i < components.Length; i++)
    {
        components[i].ResetToBeginning();
        components[i].PlayForward();
    }
    this.m_team_ctrl[teamIndex].m_roleMakeTex.mainTexture = null;
    setTeamInfo();
    Global.PlaySystemSound("team", "team_remove_role");
}
    public void setTeamInfo()
    {
        lblBattleScore.text = totalBattleScore.ToString();
    }
    public void TrainingStart()
    {
        // Every one of the first forCount slots must be filled, otherwise message 115 is shown and
        // nothing is sent.
        for (int i = 0; i < forCount; i++)
        {
            if (m_team_ctrl[i] ==null || m_team_ctrl[i].card == null)
            {
                BaseUI.GetMessageBox().set( MessageBox_ctrl.InfoType.kInform,Global.getText(115),null);
                return;                
            }
        }

        TrainingUI trainUI = UIManager.getUI<TrainingUI>();

        LeanList<uint> cardIds = new LeanList<uint>();

        for (int i = 0; i < m_team_ctrl.Length; i++)
        {
            if (m_team_ctrl[i] == null || m_team_ctrl[i].card == null)
            {
                continue;
            }
            cardIds.Add(m_team_ctrl[i].card.id);
        }

        // Sends the start request for the active mode, then clears that mode's data. Later calls
        // send nothing until SetData runs again.
        if (data != null)
        {
            trainUI.cs_training_start_0x10E(this.data.id, this.data.idtraining, cardIds);
            data = null;
        }
        else if (dispatch_data != null)
        {
            trainUI.cs_dispatch_start_0x23B(cardIds);
            this.dispatch_data = null;
        }

    }
    public void RefreshRoleState()
    {

    }

    /// <summary>
    /// 重置左侧动画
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
