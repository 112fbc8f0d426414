/*
 * Runs the team-editing screen. It swaps between a main view and two selection panels, one for
 * soldiers and one for advisers, and keeps team slot buttons, power and index labels, and
 * formation mode in step with the chosen team. Init stores the UI and sets ViewType, whose setter
 * rebuilds which groups and titles are visible. mainViewDelegate routes taps on team slots to
 * GotoSelectSoldier or GotoSelectAdviser. Leaving a panel goes through SoldierReturn or
 * AdviserReturn, then through FinalSoldierReturnFunc or FinalAdviserReturnFunc, which check cost
 * and, in strategy view, overlap with other strategy teams. The overlap checks read
 * m_dictStrategyTeamAddCard, which is only as current as the last collectStrategyTeamCard call.
 */
using UnityEngine;
using System.Collections.Generic;
using Database;
using ProtoBuf;

using Object = UnityEngine.Object;

/// <summary>
/// Component that owns the team screen's sub-controllers and handles its button events.
/// </summary>
[AddComponentMenu("Ctrl/TeamImproveCtrl")]
public class TeamImprove_Ctrl : Base_ctrl
{
    public TeamImproveUI m_teamImproveUI;
    public GameObject objTeam;
	public GameObject objFormation;
	
	public SelectSoldierTeam_Ctrl		m_selectSoldierTeam;
    public SelectAdviserTeam_Ctrl 		m_selectAdviserTeam;

    public GameObject				m_objMainShow;
    public UILabel					m_lbPowerNum;

    /// <summary>
    /// Per-slot controllers for normal team indexes 0 to 4: UpdateTeamPowerLabel picks from here
    /// for indexes below 5, and SetCurTeam shows exactly one of them.
    /// </summary>
    public SingleTeam_Ctrl[] m_singleTeamCtrls = new SingleTeam_Ctrl[5];
    /// <summary>
    /// Strategy team controllers, indexed by team index minus Character.strategy_team.
    /// </summary>
    public SingleTeam_Ctrl[] m_singleStrategyTeamCtrls = new SingleTeam_Ctrl[3];
    /// <summary>
    /// Every index that passes SetCurTeam's range check, each stored once; this class only writes
    /// it.
    /// </summary>
    public List<int> m_addedTeamIndex = new List<int>();

    public SingleTeam_Ctrl 			m_specialTeamCtrl;
    /// <summary>
    /// Controller that the return handlers write cost labels into; it is reassigned by
    /// UpdateTeamPowerLabel and, for non-strategy special views, by the ViewType setter.
    /// </summary>
    public SingleTeam_Ctrl			m_currentTeamCtrl;
	
	public GameObject m_objTeams;
    public GameObject m_objTeamSpecial;
    public GameObject m_objTeamStrategy;

    public GameObject m_objTitleArena, m_objTitleDuel, m_objTitleNormal, m_objTitleStrategy;

    public TeamFormation_ctrl formation_ctrl;

    /// <summary>
    /// Last index passed to UpdateTeamPowerLabel; the index labels are built from it.
    /// </summary>
    public int m_currentTeamIndex = 0;
    public UIGrid gridButton;

    public UIButton m_btnGoBattle;
    public UIButton m_btnFormation;

    /// <summary>
    /// presetTeamGo is shown only in PRESET_TEAM view, and normalTeamGo only outside it; null
    /// entries in normalTeamGo are skipped.
    /// </summary>
    public GameObject[] presetTeamGo;
    public GameObject[] normalTeamGo;
    public UIWidget[] m_wdTeamBtn;
    public UIWidget[] m_wdTeamStrategyBtn;
    public UILabel m_lbTeamIndex;
    public UILabel m_lbStrategyTeamIndex;

    /// <summary>
    /// Snapshot of the strategy teams, keyed by team id, holding non-null roles followed by
    /// advisers; a team with no cards gets no key.
    /// </summary>
    public Dictionary<uint, List<Card>> m_dictStrategyTeamAddCard = new Dictionary<uint, List<Card>>();
    private TeamImproveUI.ViewType m_viewType;
    /// <summary>
    /// Stays true until the first SwitchCurTeam call with sound enabled, so the first sounded
    /// switch is silent.
    /// </summary>
    private bool			bFirstSwitch = true;

    public void Init(TeamImproveUI _ui)
    {
        // baseui is set here, and the formation controller gets the same reference before ViewType
        // is assigned and the layout is built.
        baseui = m_teamImproveUI = _ui;
        formation_ctrl.baseui = this.baseui;

        ViewType = _ui.TeamViewType;
    }
		
	/// <summary>
	/// Re-registers the static tap callbacks each time the main view is restored, because the
	/// selection panels may have replaced them.
	/// </summary>
	public void mainViewDelegate()
	{
		// A preset team cannot be edited here, so the soldier and adviser tap delegates are
		// cleared; the star bar and card-return callbacks are the same in both branches.
		if (m_viewType == TeamImproveUI.ViewType.PRESET_TEAM)
		{
            RoleMakePlane_ctrl.setDel(null);
            AdviserShow_Ctrl.setDel(null);
            AdviserShow_Ctrl.setStarBarDel(OpenAdviserSpecDelDetail);
            CardUI.SetSelectReturnDelegate(m_teamImproveUI.CardUIReturn);
		}
		else
		{
            RoleMakePlane_ctrl.setDel(GotoSelectSoldier);
            AdviserShow_Ctrl.setDel(GotoSelectAdviser);
            AdviserShow_Ctrl.setStarBarDel(OpenAdviserSpecDelDetail);
            CardUI.SetSelectReturnDelegate(m_teamImproveUI.CardUIReturn);
		}
	}

    public TeamImproveUI.ViewType ViewType
    {
        get { return m_viewType; }
        // Every assignment rebuilds the layout, even when the value does not change.
        set
        {
            m_viewType = value;
            setup_ui_ctrls();
        }
    }

    /// <summary>
    /// TEAM shows the normal team group; every other view shows the special group and turns titles
    /// on by type. The TEAM branch leaves the arena and duel titles and the battle button as they
    /// were.
    /// </summary>
    void setup_ui_ctrls()
    {
        if (m_viewType == TeamImproveUI.ViewType.TEAM)
        {
            m_objTeams.SetActive(true);
            m_objTeamSpecial.SetActive(false);
            m_objTitleNormal.SetActive(true);

            m_objTeamStrategy.SetActive(false);
            m_objTitleStrategy.SetActive(false);
        }
        else
        {
            m_objTeams.SetActive(false);
            m_objTeamSpecial.SetActive(true);
            m_objTitleNormal.SetActive(false);
            m_objTitleArena.SetActive(false);
            m_objTitleDuel.SetActive(false);
            m_btnGoBattle.gameObject.SetActive(false);

            m_objTeamStrategy.SetActive(false);
            m_objTitleStrategy.SetActive(false);
            // Strategy view keeps its current controller, because UpdateTeamPowerLabel picks it
            // from m_singleStrategyTeamCtrls.
            if (m_viewType != TeamImproveUI.ViewType.STRATEGY_TEAM)
            {
                m_currentTeamCtrl = m_specialTeamCtrl;
            }

            // This test stands on its own, while duel, preset and strategy form one else-if chain.
            if (m_viewType == TeamImproveUI.ViewType.ARENA_DEFENCE)
            {
                m_objTitleArena.SetActive(true);
            }
            if (m_viewType == TeamImproveUI.ViewType.DUEL_TEAM)
            {
                m_objTitleDuel.SetActive(true);
            }
            else if (m_viewType == TeamImproveUI.ViewType.PRESET_TEAM)
            {
                m_btnGoBattle.gameObject.SetActive(true);
            }
            else if (m_viewType == TeamImproveUI.ViewType.STRATEGY_TEAM)
            {
                m_objTeamStrategy.SetActive(true);
                m_objTitleStrategy.SetActive(true);
            }
        }

        for (int i = 0; i < presetTeamGo.Length; i++)
        {
            presetTeamGo[i].SetActive(m_viewType == TeamImproveUI.ViewType.PRESET_TEAM);
        }
        for (int i = 0; i < normalTeamGo.Length; i++)
        {
            if (normalTeamGo[i] != null)
            {
                normalTeamGo[i].SetActive(!(m_viewType == TeamImproveUI.ViewType.PRESET_TEAM));
            }
        }
    }

    public void SwitchCurTeam(int idx)
    {
        SwitchCurTeam(idx, true);
    }

    /// <summary>
    /// Only indexes below 8 are passed to setSpecialTeam, cast to byte; the labels and current
    /// controller are updated for any index.
    /// </summary>
    public void SwitchCurTeam(int idx, bool bSound)
    {
        if (idx < 8)
        {
            Global.character_.setSpecialTeam(true, (byte)idx);
        }
        UpdateTeamPowerLabel(idx);

        // Sound plays only when bSound is true and an earlier call also had bSound true. For
        // example, calls with (false, true, true) play sound only on the third call.
        if (!bFirstSwitch && bSound)
        {
            Global.PlaySystemSound("team", "move");
        }
        if (bSound)
            bFirstSwitch = false;
    }

    public void OpenAdviserSpecDelDetail(Card card)
    {
        UIManager.getUI<TooltipUI>().MyLoading(null, card, false);
    }

    #region SoldierSelected
    /// <summary>
    /// The checks run in order: over cost (text 55), then the character's current team having no
    /// roles (text 588), then overlap with another strategy team. Each of these stops the return;
    /// the overlap case asks the player and hands FinalSoldierReturnFunc the answer.
    /// </summary>
    public void SoldierReturn()
    {
		if (m_selectSoldierTeam.isBeyondCost())
		{
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(55), null);
			return;
		}
        else if (Global.character_.m_currentTeam.roles.Count == 0)
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(588), null);
            return;
        }
        else if (isInOtherStrategyTeam(m_selectSoldierTeam.db_team, true))
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.getText(734), FinalSoldierReturnFunc);
            return;
        }
        else
        {
            FinalSoldierReturnFunc(true, null);
        }
    }

    /// <summary>
    /// When ok is false, the player declined, and the panel stays open unchanged.
    /// </summary>
    public void FinalSoldierReturnFunc(bool ok, object obj)
    {
        if (ok)
        {
            // This must run before the state changes to kMainView, because ResetAllCardToPool does
            // nothing for kMainView.
            ResetAllCardToPool(m_teamImproveUI.m_teamState);
            m_selectSoldierTeam.ResetAllAnim();

            m_teamImproveUI.m_teamState = TeamImproveUI.TeamState.kMainView;
            switchView(m_teamImproveUI.m_teamState);
            // The cost label is written to the controller picked before the next line re-picks
            // m_currentTeamCtrl from the edited team's id.
            m_currentTeamCtrl.m_lbCost.text = m_selectSoldierTeam.m_labelLeaderNum.text;
            mainViewDelegate();
            UpdateTeamPowerLabel(m_selectSoldierTeam.db_team.id);

            m_teamImproveUI.UpdateSoldier(m_selectSoldierTeam.db_team);
            if (m_viewType == TeamImproveUI.ViewType.STRATEGY_TEAM)
            {
                //remove card from other strategy team
                removeCardInOtherStrategyTeam(m_selectSoldierTeam.db_team, true);
                collectStrategyTeamCard();
            }  
        }
    }

    public void UpdateSoldierTeam()
    {
        m_currentTeamCtrl.UpdateSoldierTeam(baseui, m_selectSoldierTeam.db_team);
    }
    public void UpdateAdviserTeam()
    {
        m_currentTeamCtrl.UpdateAdviserTeam(baseui, m_selectAdviserTeam.db_team);
    }

	public void SoldierTeamSure()
	{
		Global.PlaySystemSound( "team", "save_team");
        SoldierReturn();
    }

    /// <summary>
    /// Scans every strategy team id except _team's own. For each card in _team's roles, or in its
    /// advisers when isSoldier is false, it calls both the role and adviser removal methods on the
    /// other team. Ids with no team are skipped.
    /// </summary>
    public void removeCardInOtherStrategyTeam(Team _team, bool isSoldier)
    {
        for (uint i = Character.strategy_team; i < Character.strategy_team + Character.strategy_team_count; i++)
        {
            if (_team.id == i)
            {
                continue;
            }
            Team team = Global.character_.GetTeam((byte)i);
            if (team != null)
            {
                if (isSoldier)
                {
                    for (int j = 0; j < _team.roles.Count; j++)
                    {
                        team.RemRoleBySameTemplateAndAlias(_team.roles[j]);
                        team.RemAdviserBySameTemplateAndAlias(_team.roles[j]);
                    }
                }
                else
                {
                    for (int j = 0; j < _team.advisers.Count; j++)
                    {
                        team.RemAdviserBySameTemplateAndAlias(_team.advisers[j]);
                        team.RemRoleBySameTemplateAndAlias(_team.advisers[j]);
                    }
                }
            }
        }
    }
    #endregion

    /// <summary>
    /// Same flow as SoldierReturn, but without the empty-team check, so a team with no advisers can
    /// still be confirmed.
    /// </summary>
    public void AdviserReturn()
    {
		if (m_selectAdviserTeam.isBeyondCost())
		{
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(55), null);
			return;
		}
        else if(isInOtherStrategyTeam(m_selectAdviserTeam.db_team, false))
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.getText(734), FinalAdviserReturnFunc);
            return;
        }
        else
        {
            FinalAdviserReturnFunc(true, null);
        }
    }

    /// <summary>
    /// Mirrors FinalSoldierReturnFunc, but writes the tactic cost label and updates the advisers.
    /// </summary>
    public void FinalAdviserReturnFunc(bool ok, object obj)
    {
        if (ok)
        {
            ResetAllCardToPool(m_teamImproveUI.m_teamState);
            m_selectAdviserTeam.ResetAllAnim();

            m_teamImproveUI.m_teamState = TeamImproveUI.TeamState.kMainView;
            switchView(m_teamImproveUI.m_teamState);
            m_currentTeamCtrl.m_lbTacticCost.text = m_selectAdviserTeam.m_labelLeaderNum.text;
            mainViewDelegate();
            UpdateTeamPowerLabel(m_selectAdviserTeam.db_team.id);

            m_teamImproveUI.UpdateAdviser(m_selectAdviserTeam.db_team);
            if (m_viewType == TeamImproveUI.ViewType.STRATEGY_TEAM)
            {
                //remove card from other strategy team
                removeCardInOtherStrategyTeam(m_selectAdviserTeam.db_team, false);
                collectStrategyTeamCard();
            }
        }
    }

    public void AdviserTeamSure()
    {
		Global.PlaySystemSound( "team", "save_team");
        AdviserReturn();
		
    }

    #region team main view
    /// <summary>
    /// Outside preset view, the team at the character's current team index is saved only when it
    /// has at least one role; a null or empty team gives text 588 instead.
    /// </summary>
    public void Return()
    {
        if (m_viewType == TeamImproveUI.ViewType.PRESET_TEAM)
        {
            m_teamImproveUI.Return();
        }
        else
        {
            Team team = Global.character_.teams[Global.character_.team];
            if (team != null)
            {
                if (team.roles.Count > 0)
                {
                    m_teamImproveUI.SaveTeam(true);
                }
                else
                {
                    BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(588), null);
                }
            }
            else
            {
                BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(588), null);
            }
        }
    }
    #endregion
    /// <summary>
    /// The state is set before AddSelectRole because that call receives it. In strategy view, cards
    /// held by other strategy teams are marked after InitTeam has filled the panel.
    /// </summary>
    public void GotoSelectSoldier(int teamIndex)
    {
        m_teamImproveUI.m_teamState = TeamImproveUI.TeamState.kSelectSoldierTeam;
        switchView(m_teamImproveUI.m_teamState);
        m_teamImproveUI.AddSelectRole(m_teamImproveUI.m_teamState);

        m_selectSoldierTeam.InitTeam(Global.character_.GetTeam((byte)teamIndex));
        m_selectSoldierTeam.registerDelegate();
        if (m_viewType == TeamImproveUI.ViewType.STRATEGY_TEAM)
        {
            setSameAliasRoleSelectBase(teamIndex, true);
        }
    }

    public void GotoSelectAdviser(int adviserIndex, int teamIndex)
    {
        m_teamImproveUI.m_teamState = TeamImproveUI.TeamState.kSelectAdviserTeam;
        switchView(m_teamImproveUI.m_teamState);
        m_teamImproveUI.AddSelectRole(m_teamImproveUI.m_teamState);

        m_selectAdviserTeam.InitTeam(Global.character_.GetTeam((byte)teamIndex));
        m_selectAdviserTeam.registerDelegate();
        if (m_viewType == TeamImproveUI.ViewType.STRATEGY_TEAM)
        {
            setSameAliasRoleSelectBase(teamIndex, false);
        }
    }

    /// <summary>
    /// Reads m_dictStrategyTeamAddCard, so it relies on collectStrategyTeamCard having run since
    /// the last change to a strategy team. The two branches differ only in which panel's entries
    /// are scanned.
    /// </summary>
    public void setSameAliasRoleSelectBase(int teamIndex, bool isSetSolider)
    {
        Team team = Global.character_.GetTeam((byte)teamIndex);
        if (isSetSolider)
        {
            foreach (RoleSelectPlane_ctrl rs in m_selectSoldierTeam.m_dictRoleSelect.Values)
            {
                // Only entries in state kOutside, kSoldierCostFull or kAdviserCostFull are
                // re-marked; entries in other states keep their state.
                if (rs.m_roleState == RoleSelectPlane_ctrl.RoleState.kOutside ||
                    rs.m_roleState == RoleSelectPlane_ctrl.RoleState.kSoldierCostFull ||
                    rs.m_roleState == RoleSelectPlane_ctrl.RoleState.kAdviserCostFull)
                {
                    byte aliasTeam = isStrategyTeamSetSameAlias(team, rs.card);
                    if (aliasTeam > 0)
                    {
                        rs.SetSelectedByStrategy(RoleSelectPlane_ctrl.RoleState.kInOtherTeam, aliasTeam);
                        // The collider is enabled so that a card marked as used elsewhere can
                        // still be tapped.
                        rs.m_collider.enabled = true;
                    }
                }
            }
        }
        else
        {
            foreach (RoleSelectPlane_ctrl rs in m_selectAdviserTeam.m_dictRoleSelect.Values)
            {
                if (rs.m_roleState == RoleSelectPlane_ctrl.RoleState.kOutside ||
                    rs.m_roleState == RoleSelectPlane_ctrl.RoleState.kSoldierCostFull ||
                    rs.m_roleState == RoleSelectPlane_ctrl.RoleState.kAdviserCostFull)
                {
                    byte aliasTeam = isStrategyTeamSetSameAlias(team, rs.card);
                    if (aliasTeam > 0)
                    {
                        rs.SetSelectedByStrategy(RoleSelectPlane_ctrl.RoleState.kInOtherTeam, aliasTeam);
                        rs.m_collider.enabled = true;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Returns the id of the first other strategy team, in dictionary order, that holds a matching
    /// card, or 0 when there is none. A card with a non-empty alias matches by alias, and one
    /// without matches by idcard_template.
    /// </summary>
    public byte isStrategyTeamSetSameAlias(Team _team, Card _card)
    {
        foreach (var kv in m_dictStrategyTeamAddCard)
        {
            if (kv.Key == _team.id)
            {
                continue;
            }
            var list = kv.Value;
            for (int i = 0; i < list.Count; i++)
            {
                // This sits inside the inner loop, so a card already in _team returns 0 as soon as
                // any other team has a card, before any matching is tried.
                if (_card.isInTeamRoles(_team) || _card.isInTeamAdvisers(_team))
                {
                    return 0;
                }
                if (!string.IsNullOrEmpty(_card.template.alias))
                {
                    if (_card.template.alias == list[i].template.alias)
                    {
                        return (byte)kv.Key;
                    }
                }
                else if (_card.idcard_template == list[i].idcard_template)
                {
                    return (byte)kv.Key;
                }
            }
        }

        return 0;
    }

    /// <summary>
    /// Always false outside strategy view. Otherwise it is true when any role, or any adviser when
    /// isSoldier is false, matches a card in another strategy team; an empty list gives false.
    /// </summary>
    public bool isInOtherStrategyTeam(Team _team, bool isSoldier)
    {
        if (m_viewType != TeamImproveUI.ViewType.STRATEGY_TEAM)
        {
            return false;
        }
        if (isSoldier)
        {
            for (int i = 0; i < _team.roles.Count; i++)
            {
                if (isInOtherStrategyTeam(_team, _team.roles[i]))
                {
                    return true;
                }
            }
        }
        else
        {
            for (int i = 0; i < _team.advisers.Count; i++)
            {
                if (isInOtherStrategyTeam(_team, _team.advisers[i]))
                {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// A match is either the same template id, or an equal alias when the other team's card has a
    /// non-empty alias. The alias test runs on the stored card, unlike isStrategyTeamSetSameAlias,
    /// which tests the card being placed.
    /// </summary>
    public bool isInOtherStrategyTeam(Team _team, Card card)
    {
        foreach (var kv in m_dictStrategyTeamAddCard)
        {
            if (kv.Key == _team.id)
            {
                continue;
            }
            var list = kv.Value;
            for (int i = 0; i < list.Count; i++)
            {
                if (card.template.id == list[i].template.id)
                {
                    return true;
                }

                if (!string.IsNullOrEmpty(list[i].template.alias))
                {
                    if (card.template.alias == list[i].template.alias)
                    {
                        return true;
                    }
                }
            }
        }
        return false;
    }

    /// <summary>
    /// All three panels are hidden first, so a state outside these three leaves everything hidden.
    /// </summary>
    public void switchView(TeamImproveUI.TeamState teamState)
	{
		m_objMainShow.gameObject.SetActive(false);
		m_selectAdviserTeam.gameObject.SetActive(false);
		m_selectSoldierTeam.gameObject.SetActive(false);
		
		if (teamState == TeamImproveUI.TeamState.kMainView)
		{
			m_objMainShow.gameObject.SetActive(true);
		}
		else if (teamState == TeamImproveUI.TeamState.kSelectAdviserTeam)
		{	
			m_selectAdviserTeam.gameObject.SetActive(true);
		}
		else if (teamState == TeamImproveUI.TeamState.kSelectSoldierTeam)
		{
			m_selectSoldierTeam.gameObject.SetActive(true);
		}
	}

    /// <summary>
    /// Maps an index to a controller: 0 to 4 use m_singleTeamCtrls, the strategy range uses
    /// m_singleStrategyTeamCtrls at an offset, and anything else uses the special controller. For
    /// example, Character.strategy_team + 1 selects m_singleStrategyTeamCtrls[1].
    /// </summary>
    public void UpdateTeamPowerLabel(int teamIndex)
    {
        m_currentTeamIndex = teamIndex;
        if (teamIndex < 5)
        {
            m_currentTeamCtrl = m_singleTeamCtrls[m_currentTeamIndex];
        }
        else if (teamIndex >= Character.strategy_team && teamIndex < Character.strategy_team + Character.strategy_team_count)
        {
            m_currentTeamCtrl = m_singleStrategyTeamCtrls[m_currentTeamIndex - Character.strategy_team];
        }
        else
        {
            m_currentTeamCtrl = m_specialTeamCtrl;
        }

        if (m_lbPowerNum != null)
        {
            m_lbPowerNum.text = Global.character_.GetTeam((byte)teamIndex).battle_score.ToString();
        }
        if (m_viewType == TeamImproveUI.ViewType.STRATEGY_TEAM)
        {
            if (m_lbStrategyTeamIndex != null)
            {
                // The number is 1-based within the strategy teams, so index
                // Character.strategy_team + 2 is shown as 3 in format text 580.
                m_lbStrategyTeamIndex.text = Global.formatText(580, (m_currentTeamIndex + 1 - Character.strategy_team).ToString());
            }
        }
        else
        {
            if (m_lbTeamIndex != null)
            {
                m_lbTeamIndex.text = Global.formatText(580, (m_currentTeamIndex + 1).ToString());
            }
        }
    }

    /// <summary>
    /// Only the selection states have pooled cards to return; kMainView and unknown states do
    /// nothing.
    /// </summary>
    public void ResetAllCardToPool(TeamImproveUI.TeamState teamState)
	{
		if (teamState == TeamImproveUI.TeamState.kMainView)
		{
			return;
		}
		else if (teamState == TeamImproveUI.TeamState.kSelectAdviserTeam)
		{	
			m_selectAdviserTeam.ResetAllCardToPool();
		}
		else if (teamState == TeamImproveUI.TeamState.kSelectSoldierTeam)
		{
			m_selectSoldierTeam.ResetAllCardToPool();
		}
	}
    public void StartBattle()
    {
        Global.PlaySystemSound("general", "battle");
        m_teamImproveUI.StartBattle();
    }

	#region formation
	/// <summary>
	/// Swaps the team panel for the formation panel. ARENA_DEFENCE is judged from the UI's
	/// TeamViewType rather than m_viewType.
	/// </summary>
	public void Formation()
	{
		objTeam.SetActive(false);
		objFormation.SetActive(true);

        UIManager.HideBackground();

        if (m_currentTeamCtrl.team != null)
        {
            formation_ctrl.Init(m_currentTeamCtrl.team, m_teamImproveUI.TeamViewType == TeamImproveUI.ViewType.ARENA_DEFENCE ? TeamFormation_ctrl.Side.ENEMY :  TeamFormation_ctrl.Side.FRIEND);
            m_teamImproveUI.AddSoldierAsset(m_currentTeamCtrl.team);
        }
        else
        {
            // With no stored team, a temporary Team is built from the cards shown in the
            // controller's role and adviser lists.
            List<Card> listSolider = new List<Card>();
            for (int j = 0; j < m_currentTeamCtrl.m_listRoleMakeCtrl.Count; j++)
            {
                listSolider.Add(m_currentTeamCtrl.m_listRoleMakeCtrl[j].card);
            }

            List<Card> listAdviser = new List<Card>();
            for (int j = 0; j < m_currentTeamCtrl.m_listAdviserCtrl.Count; j++)
            {
                listAdviser.Add(m_currentTeamCtrl.m_listAdviserCtrl[j].card);
            }

            Team team = new Team(listSolider, listAdviser);

            formation_ctrl.Init(team, m_teamImproveUI.TeamViewType == TeamImproveUI.ViewType.ARENA_DEFENCE ? TeamFormation_ctrl.Side.ENEMY : TeamFormation_ctrl.Side.FRIEND);
            m_teamImproveUI.AddSoldierAsset(team);
        }
	}

    public void ReturnFromFormation()
	{
		objTeam.SetActive(true);
		objFormation.SetActive(false);

        UIManager.VisibleBackground();
	}
	#endregion

	/// <summary>
	/// Sets sort and filter ids of both selection panels back to 0.
	/// </summary>
	public void ReturningResetSortAndFiltrate()
	{
		m_selectSoldierTeam.m_sortedID = 0;
		m_selectAdviserTeam.m_sortedID = 0;
		
		m_selectSoldierTeam.m_filtrateID = 0;
		m_selectAdviserTeam.m_filtrateID = 0;
	}
	
	public override void Visible()
	{
		base.Visible();
		m_selectSoldierTeam.Visible();
		m_selectAdviserTeam.Visible();
	}
	
	public override void Hide()
	{
		base.Hide();		
		
		// Scroll positions are saved into m_barValue before the panels' own Hide runs.
		m_selectSoldierTeam.m_barValue = m_selectSoldierTeam.m_scrollBar.value;
		m_selectAdviserTeam.m_barValue = m_selectAdviserTeam.m_scrollBar.value;
		
		m_selectSoldierTeam.Hide();
		m_selectAdviserTeam.Hide();
	}

    #region TEAM EVENT
    /// <summary>
    /// Normal-team handlers update the UI, the button highlight and the character's current team
    /// index, in that order.
    /// </summary>
    public void SwitchTeamOne()
    {
        m_teamImproveUI.SwitchTeam(0);
        SetCurTeam(0);
        Global.character_.SetCurrentTeamIndex(0);
    }

    public void SwitchTeamTwo()
    {
        m_teamImproveUI.SwitchTeam(1);
        SetCurTeam(1);
        Global.character_.SetCurrentTeamIndex(1);
    }

    public void SwitchTeamThree()
    {
        m_teamImproveUI.SwitchTeam(2);
        SetCurTeam(2);
        Global.character_.SetCurrentTeamIndex(2);
    }
    public void SwitchTeamFour()
    {
        m_teamImproveUI.SwitchTeam(3);
        SetCurTeam(3);
        Global.character_.SetCurrentTeamIndex(3);
    }
    public void SwitchTeamFive()
    {
        m_teamImproveUI.SwitchTeam(4);
        SetCurTeam(4);
        Global.character_.SetCurrentTeamIndex(4);
    }

    /// <summary>
    /// Strategy handlers do not call SetCurrentTeamIndex. The byte cast applies to
    /// Character.strategy_team before the offset is added.
    /// </summary>
    public void SwitchStrategyTeamOne()
    {
        m_teamImproveUI.SwitchTeam(Character.strategy_team);
        SetCurTeam((byte)Character.strategy_team);
    }

    public void SwitchStrategyTeamTwo()
    {
        m_teamImproveUI.SwitchTeam(Character.strategy_team + 1);
        SetCurTeam((byte)Character.strategy_team + 1);
    }

    public void SwitchStrategyTeamThree()
    {
        m_teamImproveUI.SwitchTeam(Character.strategy_team + 2);
        SetCurTeam((byte)Character.strategy_team + 2);
    }

    /// <summary>
    /// Indexes above 5 are accepted only inside the strategy range; indexes up to 5 are not checked
    /// further.
    /// </summary>
    public void SetCurTeam(int index)
    {
        if(index > 5)
        {
            if(index < Character.strategy_team || index >= Character.strategy_team + Character.strategy_team_count)
            {
                return;
            }
        }
        
        // All buttons are dimmed to 0.35 alpha, and only the chosen one is set back to 1.
        for (int i = 0; i < m_wdTeamBtn.Length; i++)
        {
            m_wdTeamBtn[i].alpha = 0.35f;
        }

        for (int i = 0; i < m_wdTeamStrategyBtn.Length; i++)
        {
            m_wdTeamStrategyBtn[i].alpha = 0.35f;
        }

        if (m_viewType == TeamImproveUI.ViewType.STRATEGY_TEAM)
        {
            m_wdTeamStrategyBtn[index - Character.strategy_team].alpha = 1;
        }
        else
        {
            m_wdTeamBtn[index].alpha = 1;
        }

        for (int i = 0; i < m_singleTeamCtrls.Length; i++)
        {
            m_singleTeamCtrls[i].gameObject.SetActive(false);
        }

        for (int i = 0; i < m_singleStrategyTeamCtrls.Length; i++)
        {
            m_singleStrategyTeamCtrls[i].gameObject.SetActive(false);
        }

        // Strategy view offsets the index by Character.strategy_team, and other views use it
        // directly.
        if (m_viewType == TeamImproveUI.ViewType.STRATEGY_TEAM)
        {
            m_singleStrategyTeamCtrls[index - Character.strategy_team].gameObject.SetActive(true);
        }
        else
        {
            m_singleTeamCtrls[index].gameObject.SetActive(true);
        }

        if (!m_addedTeamIndex.Contains(index))
        {
            m_addedTeamIndex.Add(index);
        }
    }

    /// <summary>
    /// Rebuilds the snapshot from scratch on each call. It reads teams[i] directly, but keys each
    /// entry by the team's own id.
    /// </summary>
    public void collectStrategyTeamCard()
    {
        m_dictStrategyTeamAddCard.Clear();

        for (uint i = Character.strategy_team; i < Character.strategy_team + Character.strategy_team_count; i++)
        {
            Team team = Global.character_.teams[i];
            if (team != null)
            {
                for (int j = 0; j < team.roles.Count; j++)
                {
                    if (team.roles[j] != null)
                    {
                        if (!m_dictStrategyTeamAddCard.ContainsKey((uint)team.id))
                        {
                            m_dictStrategyTeamAddCard[(uint)team.id] = new List<Card>();
                        }
                        m_dictStrategyTeamAddCard[(uint)team.id].Add(team.roles[j]);
                    }
                }
                for (int j = 0; j < team.advisers.Count; j++)
                {
                    if (team.advisers[j] != null)
                    {
                        if (!m_dictStrategyTeamAddCard.ContainsKey((uint)team.id))
                        {
                            m_dictStrategyTeamAddCard[(uint)team.id] = new List<Card>();
                        }
                        m_dictStrategyTeamAddCard[(uint)team.id].Add(team.advisers[j]);
                    }
                }
            }
        }
    }
    #endregion

    /// <summary>
    /// Opens the help panel with text ids 1440 and 1437.
    /// </summary>
    public void OpenHelpMessage()
    {
        UIManager.getUI<HelpUI>().MyLoading(Global.getText(1440), Global.getText(1437));
    }
}
