/*
 * Runs the adviser-selection screen for a team: up to five adviser slots are filled from a
 * scrollable list of candidate cards, and running cost and power are kept against the character's
 * tactic limit. Clicks on list cards go to changeSelectRoleState, which adds the card through
 * db_team.SetAdviser and flies it into a slot with the single shared m_animationSelect. Clicks on
 * a slot go to changeMakeRoleSelect, which removes the card through RemAdviser, flies it back with
 * an idle object from m_animationList and moves the remaining slots left. m_totalCost,
 * m_totalPower and m_remainingCost are changed as each add or remove starts, and each list card's
 * state is rechecked against the remaining budget. The animation finish callbacks then fill in the
 * slot texture or reset the list card's state.
 */
using Database;
using UnityEngine;

public class SelectAdviserTeam_Ctrl : SelectTeamBase_Ctrl
{
	/// <summary>
	/// Scroll bar position saved by ResetAllCardToPool and put back by RePosition.
	/// </summary>
	public float m_barValue;

	/// <summary>
	/// Several loops index slots 0 to 4 directly, so this array must hold at least five controls.
	/// </summary>
	public AdviserShow_Ctrl[] m_team_ctrl = new AdviserShow_Ctrl[5];

	/// <summary>
	/// If _team is null the slots are not cleared, but the totals below are still summed from
	/// whatever cards the slots already hold.
	/// </summary>
	public void InitTeam(Database.Team _team)
	{
		base.db_team = _team;
		if (base.db_team != null)
		{
			for (int i = 0; i < 5; i++)
			{
				this.ClearSelectCard(i);
			}
			int num = 0;
			foreach (Database.Card current in base.db_team.advisers)
			{
				this.InitSetSelectCard(current, num, RoleSelectPlane_ctrl.RoleState.kInAdviserTeam);
				num++;
			}
			foreach (Database.Card current2 in base.db_team.roles)
			{
				base.SetSelectCardState(current2, RoleSelectPlane_ctrl.RoleState.kInSoldierTeam);
			}
		}
		this.m_totalPower = 0;
		this.m_totalCost = 0;
		int j;
		// j is declared outside the loop so the while loop below locks every slot from the first
		// one past adviser_count. For example, with adviser_count 3, slots 0 to 2 are summed and
		// shown, and slots 3 and 4 are locked.
		for (j = 0; j < Global.character_.adviser_count; j++)
		{
			if (j >= this.m_team_ctrl.Length)
			{
				break;
			}
			if (null != this.m_team_ctrl[j].card)
			{
				this.m_totalCost += this.m_team_ctrl[j].card.cost;
				this.m_totalPower += this.m_team_ctrl[j].card.battle_score_adviser;
			}
			this.m_team_ctrl[j].SetShowComponent();
		}
		while (j < this.m_team_ctrl.Length)
		{
			this.m_team_ctrl[j].InitLock();
			j++;
		}
		// Every list card that is outside or cost-full is rechecked against the new budget. For
		// example, with tactic 20 and a total of 14, 6 is left: a card costing 7 becomes
		// kAdviserCostFull and one costing 6 becomes kOutside, even if it was kSoldierCostFull
		// before.
		this.m_remainingCost = Global.character_.tactic - this.m_totalCost;
		foreach (RoleSelectPlane_ctrl current3 in this.m_dictRoleSelect.Values)
		{
			if (current3.m_roleState == RoleSelectPlane_ctrl.RoleState.kOutside || current3.m_roleState == RoleSelectPlane_ctrl.RoleState.kSoldierCostFull || current3.m_roleState == RoleSelectPlane_ctrl.RoleState.kAdviserCostFull)
			{
				if (this.m_remainingCost < current3.card.cost)
				{
					current3.SetSelected(RoleSelectPlane_ctrl.RoleState.kAdviserCostFull);
				}
				else
				{
					current3.SetSelected(RoleSelectPlane_ctrl.RoleState.kOutside);
				}
			}
		}
		this.setTeamInfo();
	}

	/// <summary>
	/// The slot texture is copied only if the card is in the list dictionary; SetSelectCard indexes
	/// the dictionary without this check.
	/// </summary>
	private void InitSetSelectCard(Database.Card d, int sel_idx, RoleSelectPlane_ctrl.RoleState _roleState)
	{
		this.m_team_ctrl[sel_idx].card = d;
		this.m_team_ctrl[sel_idx].m_bInit = true;
		if (this.m_dictRoleSelect.ContainsKey(d.id))
		{
			this.m_team_ctrl[sel_idx].m_roleMakeTex.mainTexture = this.m_dictRoleSelect[d.id].m_roleTex.mainTexture;
		}
		base.SetSelectCardState(d, _roleState);
	}

	/// <summary>
	/// The check is strictly greater, so a cost equal to tactic is allowed and is not shown in red.
	/// </summary>
	public override bool isBeyondCost()
	{
		return this.m_totalCost > Global.character_.tactic;
	}

	/// <summary>
	/// Sends list-card clicks to changeSelectRoleState, slot clicks to changeMakeRoleSelect, and
	/// the filter and sort boxes to base.filtrateSure and this.sortSure.
	/// </summary>
	public override void registerDelegate()
	{
		RoleSelectPlane_ctrl.SetChangeDelegate(new RoleSelectPlane_ctrl.delChangeState(this.changeSelectRoleState));
		AdviserShow_Ctrl.setDel(new AdviserShow_Ctrl.delOnClick(this.changeMakeRoleSelect));
		SelectBoxWidget_Ctrl.setDel(new SelectBoxWidget_Ctrl.selectSure(base.filtrateSure), new SelectBoxWidget_Ctrl.selectSure(this.sortSure), null);
	}

	/// <summary>
	/// Setting m_bInit to false makes changeMakeRoleSelect ignore clicks on this slot.
	/// </summary>
	private void ClearSelectCard(int sel_idx)
	{
		this.m_team_ctrl[sel_idx].card = null;
		this.m_team_ctrl[sel_idx].m_bInit = false;
		this.m_team_ctrl[sel_idx].m_roleMakeTex.mainTexture = null;
		this.m_team_ctrl[sel_idx].hideStarsAndRoleLabel();
		this.m_team_ctrl[sel_idx].m_objInTeam.SetActive(false);
	}

	private void SetSelectCard(Database.Card d, int sel_idx)
	{
		this.m_team_ctrl[sel_idx].card = d;
		this.m_team_ctrl[sel_idx].m_bInit = true;
		this.m_team_ctrl[sel_idx].m_roleMakeTex.mainTexture = this.m_dictRoleSelect[d.id].m_roleTex.mainTexture;
		this.m_team_ctrl[sel_idx].hideStarsAndRoleLabel();
		this.m_team_ctrl[sel_idx].SetShowComponent();
		if (this.m_team_ctrl[sel_idx].m_objInTeam != null)
		{
			// The "in team" badge is shown only when the list card belongs to a team (m_inTeamID
			// not -1) other than the one being edited, and it copies that list entry's label.
			if (this.m_dictRoleSelect[d.id].m_inTeamID != -1 && this.m_dictRoleSelect[d.id].m_inTeamID != base.db_team.id)
			{
				this.m_team_ctrl[sel_idx].m_objInTeam.SetActive(true);
				this.m_team_ctrl[sel_idx].m_lbInTeam.text = this.m_dictRoleSelect[d.id].m_lbInTeam.text;
			}
			else
			{
				this.m_team_ctrl[sel_idx].m_objInTeam.SetActive(false);
			}
		}
	}

	/// <summary>
	/// The guards run in order and each one ends the call silently: the card is still in flight in
	/// an animation, it is cost-full, it is busy, or another card with the same alias (or, when
	/// there is no alias, the same idcard_template) is already an adviser or a soldier in this
	/// team. The id check lets the clicked card itself pass, so a card already in a slot reaches
	/// the removal path.
	/// </summary>
	public void changeSelectRoleState(uint id, GameObject go)
	{
		foreach (TeamAnimation_ctrl current in this.m_animationList)
		{
			if (!current.m_isComplete && current.card.id == id)
			{
				return;
			}
		}
		if (!this.m_animationSelect.m_isComplete && this.m_animationSelect.card.id == id)
		{
			return;
		}
		if (this.m_dictRoleSelect[id].m_roleState == RoleSelectPlane_ctrl.RoleState.kSoldierCostFull || this.m_dictRoleSelect[id].m_roleState == RoleSelectPlane_ctrl.RoleState.kAdviserCostFull)
		{
			return;
		}
		if (this.m_dictRoleSelect[id].card.isBusy())
		{
			return;
		}
		if (!string.IsNullOrEmpty(Global.character_.cards[id].template.alias))
		{
			for (int i = 0; i < 5; i++)
			{
				AdviserShow_Ctrl adviserShow_Ctrl = this.m_team_ctrl[i];
				if (null != adviserShow_Ctrl.card && adviserShow_Ctrl.card.template.alias == Global.character_.cards[id].template.alias && adviserShow_Ctrl.card.id != id)
				{
					return;
				}
			}
			foreach (Database.Card current3 in this.db_team.roles)
			{
				if (current3.template.alias == Global.character_.cards[id].template.alias && current3.id != id)
				{
					return;
				}
			}
		}
		else
		{
			for (int j = 0; j < 5; j++)
			{
				AdviserShow_Ctrl adviserShow_Ctrl2 = this.m_team_ctrl[j];
				if (null != adviserShow_Ctrl2.card && adviserShow_Ctrl2.card.idcard_template == Global.character_.cards[id].idcard_template && adviserShow_Ctrl2.card.id != id)
				{
					return;
				}
			}
			foreach (Database.Card current5 in this.db_team.roles)
			{
				if (current5.id != id && current5.idcard_template == Global.character_.cards[id].idcard_template)
				{
					return;
				}
			}
		}
		if (this.m_dictRoleSelect.ContainsKey(id))
		{
			int num = 0;
			int makePlaneIndex = -1;
			// After a successful add, the slots are rebuilt in the order of db_team.advisers. The
			// new card's slot is cleared and left for the animation to fill, and makePlaneIndex
			// records which slot that is.
			if (!this.db_team.isAdviserFull())
			{
				num = 0;
				if (this.db_team.SetAdviser(Global.character_.cards[id]))
				{
					foreach (Database.Card current6 in this.db_team.advisers)
					{
						if (current6.id == id)
						{
							this.ClearSelectCard(num);
							makePlaneIndex = num;
						}
						else
						{
							this.SetSelectCard(current6, num);
							this.m_dictRoleSelect[current6.id].SetSelected(RoleSelectPlane_ctrl.RoleState.kInAdviserTeam);
						}
						num++;
					}
				}
			}
			if (makePlaneIndex != -1)
			{
				this.playAnimationForward(makePlaneIndex, id);
			}
			else
			{
				// This is reached when the team is full or SetAdviser refuses the card. It looks
				// for the slot holding a matching card, by alias or else by template id, and
				// removes it, so clicking a selected card deselects it; if no slot matches,
				// nothing changes.
				for (int k = 0; k < 5; k++)
				{
					AdviserShow_Ctrl adviserShow_Ctrl3 = this.m_team_ctrl[k];
					if (!string.IsNullOrEmpty(Global.character_.cards[id].template.alias))
					{
						if (null != adviserShow_Ctrl3.card && adviserShow_Ctrl3.card.template.alias == Global.character_.cards[id].template.alias)
						{
							this.changeMakeRoleSelect(k, 0);
							break;
						}
					}
					else if (null != adviserShow_Ctrl3.card && adviserShow_Ctrl3.card.idcard_template == Global.character_.cards[id].template.id)
					{
						this.changeMakeRoleSelect(k, 0);
						break;
					}
				}
			}
		}
	}

	/// <summary>
	/// id is a slot index, not a card id. Only slots whose m_bInit is true react, so empty slots
	/// and slots still waiting for their fly-in animation are ignored.
	/// </summary>
	public void changeMakeRoleSelect(int id, int disUse)
	{
		if (this.m_team_ctrl[id].m_bInit)
		{
			// An unfinished add animation is stopped first: its tweeners are rewound, its object
			// is hidden and it is marked complete.
			if (!this.m_animationSelect.m_isComplete)
			{
				UITweener[] components = this.m_animationSelect.GetComponents<UITweener>();
				for (int i = 0; i < components.Length; i++)
				{
					UITweener uITweener = components[i];
					uITweener.ResetToBeginning();
				}
				this.m_animationSelect.gameObject.SetActive(false);
				this.m_animationSelect.m_isComplete = true;
			}
			int num = 0;
			if (this.db_team.RemAdviser(this.m_team_ctrl[id].card))
			{
				// This must run before the slots are rebuilt, because playAnimationReverse reads
				// the removed card from slot id. For example, with A, B and C in slots 0 to 2,
				// removing B animates slot 1, then A and C go into slots 0 and 1 and slot 2 is
				// cleared.
				this.playAnimationReverse(id);
				foreach (Database.Card current in this.db_team.advisers)
				{
					this.SetSelectCard(current, num);
					this.m_dictRoleSelect[current.id].SetSelected(RoleSelectPlane_ctrl.RoleState.kInAdviserTeam);
					num++;
				}
				this.ClearSelectCard(num);
			}
		}
	}

	/// <summary>
	/// The card is written into the slot straight away so selectToMakeFinish finds it there. The
	/// slot's texture and m_bInit are set only when the animation finishes.
	/// </summary>
	public void playAnimationForward(int makePlaneIndex, uint selectID)
	{
		TeamAnimation_ctrl teamAnimation_ctrl = this.m_animationSelect;
		this.m_totalCost += Global.character_.cards[selectID].cost;
		this.m_totalPower += Global.character_.cards[selectID].battle_score_adviser;
		this.m_remainingCost = Global.character_.tactic - this.m_totalCost;
		// Only kOutside cards are rechecked, because the budget can only shrink here. For example,
		// with tactic 20, a total of 12 and a card costing 5, the total becomes 17 and 3 is left,
		// so every outside card costing 4 or more becomes kAdviserCostFull.
		foreach (RoleSelectPlane_ctrl current in this.m_dictRoleSelect.Values)
		{
			if (current.m_roleState == RoleSelectPlane_ctrl.RoleState.kOutside && this.m_remainingCost < current.card.cost)
			{
				current.SetSelected(RoleSelectPlane_ctrl.RoleState.kAdviserCostFull);
			}
		}
		teamAnimation_ctrl.setDel(new TeamAnimation_ctrl.delShining(this.selectToMakeFinish), makePlaneIndex);
		base.SetRoleSelectState(RoleSelectPlane_ctrl.RoleState.kInAdviserTeam, selectID);
		teamAnimation_ctrl.m_isComplete = false;
		teamAnimation_ctrl.card = this.m_dictRoleSelect[selectID].card;
		teamAnimation_ctrl.gameObject.SetActive(true);
		teamAnimation_ctrl.m_inTeamIndex = this.m_dictRoleSelect[selectID].m_inTeamID;
		UITweener[] components = teamAnimation_ctrl.GetComponents<UITweener>();
		teamAnimation_ctrl.GetComponent<UITexture>().mainTexture = this.m_dictRoleSelect[selectID].m_roleTex.mainTexture;
		this.m_team_ctrl[makePlaneIndex].card = this.m_dictRoleSelect[selectID].card;
		teamAnimation_ctrl.GetComponent<TweenPosition>().from = NGUIToolsExt.GetWorldPos(this.m_dictRoleSelect[selectID].m_roleTex.transform);
		teamAnimation_ctrl.GetComponent<TweenPosition>().to = NGUIToolsExt.GetWorldPos(this.m_team_ctrl[makePlaneIndex].m_roleMakeTex.transform);
		for (int i = 0; i < components.Length; i++)
		{
			UITweener uITweener = components[i];
			uITweener.ResetToBeginning();
			uITweener.PlayForward();
		}
		this.setTeamInfo();
		Global.PlaySystemSound("team", "team_add_role");
	}

	/// <summary>
	/// Totals and list states are changed before an animation object is looked for, so the cost
	/// still goes back when no animation plays. After the early return, changeMakeRoleSelect's
	/// rebuild overwrites the slots.
	/// </summary>
	public void playAnimationReverse(int teamIndex)
	{
		this.m_totalCost -= this.m_team_ctrl[teamIndex].card.cost;
		this.m_totalPower -= this.m_team_ctrl[teamIndex].card.battle_score_adviser;
		this.m_remainingCost = Global.character_.tactic - this.m_totalCost;
		foreach (RoleSelectPlane_ctrl current2 in this.m_dictRoleSelect.Values)
		{
			// The budget only grows here, so soldier and adviser cost-full cards that now fit are
			// set back to kOutside.
			if ((current2.m_roleState == RoleSelectPlane_ctrl.RoleState.kSoldierCostFull || current2.m_roleState == RoleSelectPlane_ctrl.RoleState.kAdviserCostFull) && this.m_remainingCost >= current2.card.cost)
			{
				current2.SetSelected(RoleSelectPlane_ctrl.RoleState.kOutside);
			}
		}
		this.setTeamInfo();
		// Only an idle animation object from m_animationList is reused; if all are busy the
		// removal plays no animation.
		TeamAnimation_ctrl teamAnimation_ctrl = null;
		foreach (TeamAnimation_ctrl current in this.m_animationList)
		{
			if (current.m_isComplete)
			{
				teamAnimation_ctrl = current;
				break;
			}
		}
		if (teamAnimation_ctrl == null)
		{
			return;
		}
		teamAnimation_ctrl.setDel(new TeamAnimation_ctrl.delShining(this.makeToSelectFinish), teamIndex);
		teamAnimation_ctrl.m_isComplete = false;
		teamAnimation_ctrl.gameObject.SetActive(true);
		UITweener[] components = teamAnimation_ctrl.GetComponents<UITweener>();
		uint id = this.m_team_ctrl[teamIndex].card.id;
		teamAnimation_ctrl.GetComponent<UITexture>().mainTexture = this.m_dictRoleSelect[id].m_roleTex.mainTexture;
		teamAnimation_ctrl.card = this.m_team_ctrl[teamIndex].card;
		this.m_team_ctrl[teamIndex].card = null;
		this.m_team_ctrl[teamIndex].m_objInTeam.SetActive(false);
		// from and to are the reverse of playAnimationForward, so the card flies from the slot
		// back to its list entry.
		teamAnimation_ctrl.GetComponent<TweenPosition>().to = NGUIToolsExt.GetWorldPos(this.m_dictRoleSelect[id].m_roleTex.transform);
		teamAnimation_ctrl.GetComponent<TweenPosition>().from = NGUIToolsExt.GetWorldPos(this.m_team_ctrl[teamIndex].m_roleMakeTex.transform);
		for (int i = 0; i < components.Length; i++)
		{
			UITweener uITweener = components[i];
			uITweener.ResetToBeginning();
			uITweener.PlayForward();
		}
		this.m_team_ctrl[teamIndex].m_roleMakeTex.mainTexture = null;
		this.setTeamInfo();
		Global.PlaySystemSound("team", "team_remove_role");
	}

	/// <summary>
	/// animationID is the slot index passed to setDel in playAnimationForward. If the slot was
	/// emptied while the card was in flight, the animation is only marked complete and the label is
	/// refreshed.
	/// </summary>
	public void selectToMakeFinish(TeamAnimation_ctrl anim, int animationID)
	{
		int num = animationID;
		if (null != this.m_team_ctrl[num].card)
		{
			if (anim.GetComponent<UITexture>().mainTexture != null)
			{
				this.m_team_ctrl[num].m_roleMakeTex.mainTexture = anim.GetComponent<UITexture>().mainTexture;
				anim.gameObject.SetActive(false);
				anim.GetComponent<UITexture>().mainTexture = null;
			}
			this.m_team_ctrl[num].m_bInit = true;
			this.m_team_ctrl[num].hideStarsAndRoleLabel();
			this.m_team_ctrl[num].SetShowComponent();
			if (anim.m_inTeamIndex != -1)
			{
				this.m_team_ctrl[num].m_objInTeam.SetActive(true);
				// The badge number is m_inTeamIndex counted from Character.strategy_team, starting
				// at 1: the value strategy_team shows "1" and the next one shows "2".
				this.m_team_ctrl[num].m_lbInTeam.text = (anim.m_inTeamIndex - (int)Database.Character.strategy_team + 1).ToString();
			}
		}
		anim.m_isComplete = true;
		this.m_team_ctrl[num].setSelfRoleLabel(this.m_gridSelect.sorting, TeamImproveUI.TeamState.kSelectAdviserTeam);
	}

	/// <summary>
	/// The state reset runs only while the animation still holds a texture. It sets the card and
	/// every list card sharing its alias (or, with no alias, its idcard_template) back to kOutside,
	/// then rechecks the budget using m_remainingCost as it is when the animation finishes.
	/// </summary>
	public void makeToSelectFinish(TeamAnimation_ctrl anim, int anmiationID)
	{
		uint id = anim.card.id;
		if (anim.GetComponent<UITexture>().mainTexture != null)
		{
			this.m_dictRoleSelect[id].SetSelected(RoleSelectPlane_ctrl.RoleState.kOutside);
			if (!string.IsNullOrEmpty(this.m_dictRoleSelect[id].card.template.alias))
			{
				foreach (RoleSelectPlane_ctrl current in this.m_dictRoleSelect.Values)
				{
					if (current.card.template.alias == this.m_dictRoleSelect[id].card.template.alias)
					{
						current.SetSelected(RoleSelectPlane_ctrl.RoleState.kOutside);
					}
				}
			}
			else
			{
				foreach (RoleSelectPlane_ctrl current2 in this.m_dictRoleSelect.Values)
				{
					if (current2.card.idcard_template == this.m_dictRoleSelect[id].card.idcard_template)
					{
						current2.SetSelected(RoleSelectPlane_ctrl.RoleState.kOutside);
					}
				}
			}
			foreach (RoleSelectPlane_ctrl current3 in this.m_dictRoleSelect.Values)
			{
				if (current3.m_roleState == RoleSelectPlane_ctrl.RoleState.kOutside && this.m_remainingCost < current3.card.cost)
				{
					current3.SetSelected(RoleSelectPlane_ctrl.RoleState.kAdviserCostFull);
				}
			}
		}
		anim.gameObject.SetActive(false);
		anim.m_isComplete = true;
	}

	/// <summary>
	/// The cost label reads "total/tactic". When the total is over the limit, the total is wrapped
	/// in NGUI colour tags, so 22 against 20 shows 22 in red.
	/// </summary>
	public void setTeamInfo()
	{
		this.m_labelPowerNum.text = this.m_totalPower.ToString();
		if (!this.isBeyondCost())
		{
			this.m_labelLeaderNum.text = this.m_totalCost.ToString() + "/" + Global.character_.tactic.ToString();
		}
		else
		{
			this.m_labelLeaderNum.text = "[ff0000]" + this.m_totalCost.ToString() + "[-]/" + Global.character_.tactic.ToString();
		}
	}

	/// <summary>
	/// Every list entry is set back to an unmasked kOutside, the scroll position is saved for
	/// RePosition, and then the dictionary is emptied and the pool reset.
	/// </summary>
	public void ResetAllCardToPool()
	{
		foreach (RoleSelectPlane_ctrl current in this.m_dictRoleSelect.Values)
		{
			current.m_sprBlackMask.SetActive(false);
			current.m_roleState = RoleSelectPlane_ctrl.RoleState.kOutside;
			current.hideAdviserComponent();
		}
		this.m_barValue = this.m_scrollBar.value;
		this.m_scrollBar.value = 0f;
		this.m_dictRoleSelect.Clear();
		RoleSelectPool.Instance.Reset();
	}

	public override void sortSure(int id)
	{
		base.sortSure(id);
		this.UpdateCardSoftInfoInTeam(this.m_gridSelect.sorting, TeamImproveUI.TeamState.kSelectAdviserTeam);
	}

	public void UpdateCardSoftInfoInTeam(UITeamGrid.Sorting sortId, TeamImproveUI.TeamState teamState)
	{
		AdviserShow_Ctrl[] team_ctrl = this.m_team_ctrl;
		for (int i = 0; i < team_ctrl.Length; i++)
		{
			AdviserShow_Ctrl adviserShow_Ctrl = team_ctrl[i];
			adviserShow_Ctrl.setSelfRoleLabel(sortId, teamState);
		}
	}

	/// <summary>
	/// The filter id is stored minus one before the base filter runs. Afterwards the slot labels
	/// are refreshed and list entries for the slotted cards are darkened again.
	/// </summary>
	public override void cardFilter(int id)
	{
		this.m_filtrateID = id - 1;
		base.cardFilter(id);
		this.UpdateCardSoftInfoInTeam(this.m_gridSelect.sorting, TeamImproveUI.TeamState.kSelectAdviserTeam);
		this.justLoadSetBlack();
	}

	public void justLoadSetBlack()
	{
		// The loop covers all five slots, so justLoadSetBlackTwo is also called with null for
		// empty slots.
		for (int i = 0; i < 5; i++)
		{
			Database.Card card = this.m_team_ctrl[i].card;
			this.justLoadSetBlackTwo(RoleSelectPlane_ctrl.RoleState.kInAdviserTeam, card);
		}
	}

	public override void UpdateCardSortInfo(UITeamGrid.Sorting sortId)
	{
		foreach (RoleSelectPlane_ctrl current in this.m_dictRoleSelect.Values)
		{
			// Only list cards whose template type is 1 and that have a level label are refreshed.
			if (current.card.template.type == 1uL && null != current.m_labelLevel)
			{
				this._UpdateCardSortInfo(sortId, current);
			}
		}
	}

	public override void RePosition()
	{
		base.RePosition();
		// The saved value is written after base.RePosition, so it is the last value set on the bar
		// here.
		this.m_scrollBar.value = this.m_barValue;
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
