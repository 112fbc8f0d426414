/*
 * Drives a team-editing screen. One of several MyLoading entry points records the view type, field
 * display, helper buddy and special team, then Reloading queues the UI, battlefield and portrait
 * assets and starts the full load. Show builds the controller prefab once and empties the team
 * panels. Later partial loads go through AddAssetSub/StartLoadingSub, and AssetAllLoaded
 * dispatches on m_assetUIState, which the partial-load methods set first, to decide which panels
 * to refresh. SaveTeam sends changed teams to the server, and StartBattle sends a quest battle
 * start request whose reply, sc_questbattlestart_0x105, hands the decoded setup or sweep result to
 * BattleUI.
 */
using System;
using System.Linq;
using System.IO;
using UnityEngine;
using game.net.data.StoC;
using game.net.data.CtoS;
using Database; // 全局数据
using game.net;

public class TeamImproveUI : BaseUI
{
    /// <summary>
    /// Selects how the screen behaves: ARENA_DEFENCE loads the defence grid in Reloading,
    /// PRESET_TEAM skips the card icons, the formation button, setSpecialTeam and the save in
    /// StartBattle, and STRATEGY_TEAM routes panels through m_singleStrategyTeamCtrls.
    /// </summary>
    public enum ViewType
    {
        NORMAL = 0,
        ARENA_DEFENCE = 1,
        DUEL_TEAM = 2,
        TEAM = 3,
        PRESET_TEAM = 4,
        STRATEGY_TEAM = 5,
    }

    /// <summary>
    /// The open sub-view. Visible switches on it, and AddSelectRole reads it to choose which card
    /// filter applies.
    /// </summary>
    public enum TeamState
    {
        kMainView = 0,
        kSelectSoldierTeam,
        kSelectAdviserTeam,
    }

    /// <summary>
    /// Passed to InitHelpUser to label the helper. The NPC and explicit-team MyLoading variants set
    /// Npc, MyLoadingFromSelectFriend sets Friend, and the helper-less entry points set None.
    /// </summary>
    public enum BuddyLabelState
    {
        None = 0,
        Npc,
        Friend,
    }

    public delegate void ReturnFunc();

    /// <summary>
    /// Records why the current sub-load was started, so AssetAllLoaded knows what to refresh when
    /// it finishes. SwitchTeam sets UI, AddSoldierAsset sets Mode, UpdateSoldier and UpdateAdviser
    /// set their own states, and Visible sets UpdateTeam.
    /// </summary>
    public enum AssetUIState
    {
        UI = 0,
        Mode,
        UpdateSoldier,
        UpdateAdviserTeam,
        UpdateTeam,
    }

    /// <summary>
    /// Created in Show on the first display and null before that, which is why TeamViewType and
    /// SetEnvironment check it before forwarding values.
    /// </summary>
    public TeamImprove_Ctrl m_teamImproveCtrl;
    /// <summary>
    /// A team supplied by the caller instead of one of the player's own teams. When set, Show and
    /// Visible use m_specialTeamCtrl instead of the per-index panels.
    /// </summary>
    public Database.Team m_teamSpecial;
    private Database.Activity activity;
    public TeamImproveUI.TeamState m_teamState;

    /// <summary>
    /// Written through TeamViewType so the controller's copy stays in step.
    /// </summary>
    private ViewType m_viewType = ViewType.NORMAL;

    //! 界面加载状态
    private AssetUIState m_assetUIState;

    /// <summary>
    /// The setter updates the field and, once the controller exists, its ViewType too. Before Show
    /// has created the controller only the field changes.
    /// </summary>
    public ViewType TeamViewType
    {
        get { return m_viewType; }
        set
        {
            m_viewType = value;
            if (null != m_teamImproveCtrl)
            {
                m_teamImproveCtrl.ViewType = m_viewType;
            }
        }
    }

    /// <summary>
    /// A non-null helper makes AssetAllLoaded show the go-battle button and call InitHelpUser,
    /// makes Visible switch the panels to the six-slot layout, and supplies the idbuddy sent by
    /// StartBattle2 and delegateStartBattle.
    /// </summary>
    public Database.Buddy m_helpUser;
    public Database.Buddy m_helpNpc;
    private TeamImproveUI.BuddyLabelState m_buddyLabelState;

    /// <summary>
    /// Holds an environment given before the controller exists. Show passes it to formation_ctrl
    /// when it creates the controller.
    /// </summary>
    private Database.ArenaEnvironment m_environment;

    /// <summary>
    /// Applies the environment at once if the formation controller exists, and otherwise stores it
    /// for Show to apply.
    /// </summary>
    public void SetEnvironment(Database.ArenaEnvironment env)
    {
        if (null != m_teamImproveCtrl && null != m_teamImproveCtrl.formation_ctrl)
        {
            m_teamImproveCtrl.formation_ctrl.SetEnvironmentInfo(env);
        }
        else
        {
            m_environment = env;
        }
    }

    /// <summary>
    /// Marks the formation field asset dirty only when the new display differs from the stored one
    /// by !=. Passing the same display again therefore does not force a reload.
    /// </summary>
    public void SetFieldDisplay(BattleFieldDisplayInfo field_display)
    {
        if (m_fieldDisplay != field_display)
        {
            if (null != m_teamImproveCtrl && null != m_teamImproveCtrl.formation_ctrl)
            {
                m_teamImproveCtrl.formation_ctrl.field_asset_dirty = true;
            }
        }

        m_fieldDisplay = field_display;
        // Clearing the display also clears the environment through SetEnvironment(null).
        if (m_fieldDisplay == null)
        {
            SetEnvironment(null);
        }
    }

    /// <summary>
    /// Offset added to Database.Character.strategy_team by Show to pick the team shown in
    /// STRATEGY_TEAM view.
    /// </summary>
    public byte m_strategyTeamIndex;

    /// <summary>
    /// Copied into the battle start packet. When true, the request also carries the consume type
    /// and count read from QuestInfo_ctrl.
    /// </summary>
    public bool m_bSweep;
    /// <summary>
    /// Static, so it is shared across instances. Every MyLoading variant except
    /// MyLoadingForStrategyTeam clears it, and Return calls it just before base.Return.
    /// </summary>
    public static TeamImproveUI.ReturnFunc return_func;
    /// <summary>
    /// When set, StartBattle passes it the helper's idbuddy (or 0) after saving and skips the quest
    /// battle request and any scenario.
    /// </summary>
    public static BaseAsset.VoidDelegateFuncParam delegateStartBattle = null;

    /// <summary>
    /// Plain entry: normal view with no helper, special team or sweep. Reloading runs last because
    /// it reads m_viewType, m_fieldDisplay, m_teamSpecial and m_helpUser to decide what to queue.
    /// </summary>
    public void MyLoading(BattleFieldDisplayInfo field_display = null)
    {
        m_teamState = TeamImproveUI.TeamState.kMainView;
        TeamViewType = ViewType.NORMAL;
        SetFieldDisplay(field_display);
        m_helpUser = null;
        m_teamSpecial = null;
        m_bSweep = false;
        m_buddyLabelState = TeamImproveUI.BuddyLabelState.None;
        return_func = null;
        Reloading();
    }

    /// <summary>
    /// Entry for special views: the caller supplies the view type, team and helper. The label state
    /// is always Npc here, whichever helper is passed.
    /// </summary>
    public void MyLoading(Activity _activity, ViewType vt, Database.Team team, Database.Buddy helpUser, bool issweep, BattleFieldDisplayInfo field_display)
    {
        TeamViewType = vt;
        activity = _activity;
        SetFieldDisplay(field_display);
        m_teamState = TeamImproveUI.TeamState.kMainView;
        m_helpUser = helpUser;
        m_teamSpecial = team;
        m_bSweep = issweep;
        m_buddyLabelState = TeamImproveUI.BuddyLabelState.Npc;
        return_func = null;
        Reloading();
    }

    /// <summary>
    /// Friend-helper entry. It differs from the NPC variant below only in the Friend label state
    /// and in taking an existing Buddy.
    /// </summary>
    public void MyLoadingFromSelectFriend(Activity _activity, Database.Buddy helpUser, bool issweep, BattleFieldDisplayInfo field_display)
    {
        m_teamState = TeamImproveUI.TeamState.kMainView;
        TeamViewType = ViewType.NORMAL;
        SetFieldDisplay(field_display);
        activity = _activity;
        m_helpUser = helpUser;
        m_teamSpecial = null;
        m_bSweep = issweep;
        m_buddyLabelState = TeamImproveUI.BuddyLabelState.Friend;
        return_func = null;
        Reloading();
    }

    /// <summary>
    /// Wraps the NPC fields in a new Buddy so the rest of the screen treats the NPC like any other
    /// helper.
    /// </summary>
    public void MyLoading(Activity _activity, uint npc_unit, string npc_name, uint npc_level, uint npc_card, bool issweep, BattleFieldDisplayInfo field_display)
    {
        m_teamState = TeamImproveUI.TeamState.kMainView;
        TeamViewType = ViewType.NORMAL;
        SetFieldDisplay(field_display);
        activity = _activity;
        m_helpUser = new Database.Buddy(npc_unit, npc_name, npc_level, npc_card);
        m_teamSpecial = null;
        m_bSweep = issweep;
        m_buddyLabelState = TeamImproveUI.BuddyLabelState.Npc;
        return_func = null;
        Reloading();
    }

    /// <summary>
    /// Strategy-team entry. The field display is cleared, which also clears the environment, and
    /// Show later switches to strategy_team + index.
    /// </summary>
    public void MyLoadingForStrategyTeam(byte index)
    {
        m_teamState = TeamImproveUI.TeamState.kMainView;
        TeamViewType = ViewType.STRATEGY_TEAM;
        SetFieldDisplay(null);
        m_helpUser = null;
        m_teamSpecial = null;
        m_bSweep = false;
        m_buddyLabelState = TeamImproveUI.BuddyLabelState.None;
        m_strategyTeamIndex = index;
        Reloading();
    }

    /// <summary>
    /// Its unit list feeds AddSoldierAsset, and its asset_name picks the battlefield asset in
    /// Reloading.
    /// </summary>
    public BattleFieldDisplayInfo m_fieldDisplay;
    public string formation_field_asset_name;

    public override void Reloading()
    {
        // Names this UI for the base class and queues the bundles that Show and the select lists
        // draw on.
        ui_name = "team";

        AddAsset("ui/selectbox");
        AddAsset("ui/teamui");
        AddAsset("ui/rolecardplane");
        AddAsset("ui/tooltip");

        string old_name = formation_field_asset_name;
        // Falls back to "battle_buzhen" when there is no display or its asset name is empty. For
        // example, a null display gives "battle_buzhen", and a later display whose asset_name is
        // "x" changes the name.
        formation_field_asset_name = null == m_fieldDisplay || string.IsNullOrEmpty(m_fieldDisplay.asset_name) ? "battle_buzhen" : m_fieldDisplay.asset_name;
        // Compared with the previous name, so reloading with the same field leaves the flag false,
        // and the "x" example above sets it true.
        field_asset_dirty = old_name != formation_field_asset_name;
        AddAsset(BattleUI.field_asset_path(formation_field_asset_name));

        AddAsset(this.ground_root);
        AddAsset(this.line_ctrl_asset);
        AddAsset(this.shadow_asset);
        AddAsset(this.select_ob);
        // Only one grid is loaded: the defence grid for ARENA_DEFENCE and the attack grid for
        // every other view.
        AddAsset(this.m_viewType == ViewType.ARENA_DEFENCE ? this.defence_grid : this.attack_grid);

        // Queues icons for every owned card whose template type is 1. PRESET_TEAM view skips this.
        if (m_viewType != ViewType.PRESET_TEAM)
        {
            foreach (Database.Card c in Global.character_.cards.Values)
            {
                if (1 != c.template.type)
                    continue;
                AddAsset(c.icon, false);
            }
        }

        // A special team outside NORMAL view also queues the portraits of its type-1 roles and
        // advisers.
        if (m_viewType != ViewType.NORMAL && m_teamSpecial != null)
        {
            for (int i = 0; i < m_teamSpecial.roles.Count; i++)
            {
                if (m_teamSpecial.roles[i].template.type == 1)
                {
                    AddAsset(m_teamSpecial.roles[i].portrait, false);
                }
            }

            for (int j = 0; j < m_teamSpecial.advisers.Count; j++)
            {
                if (m_teamSpecial.advisers[j].template.type == 1)
                {
                    AddAsset(m_teamSpecial.advisers[j].portrait, false);
                }
            }
        }

        // The helper portrait is skipped when its card icon equals the "icon/face/unsupport" path,
        // where CompareTo returns 0.
        if (m_helpUser != null && 0 != m_helpUser.card.icon.CompareTo("icon/face/unsupport"))
        {
            AddAsset(m_helpUser.card.portrait, false);
        }

        // Starts the full load with the load screen shown. Show and the panel setup depend on the
        // "ui/teamui" bundle queued above.
        VisibleLoadScreenAndLoading();
    }

    /// <summary>
    /// 仅加载兵种信息
    /// </summary>
    /// <param name="team"></param>
    public void AddSoldierAsset(Database.Team team)
    {
        //! 修改状态
        m_assetUIState = AssetUIState.Mode;
        // Collects soldier, weapon and animator asset names into one list: first for each unit of
        // the field display, then for each of the team's five role ids.
        LeanList<string> soldier_models = new LeanList<string>();
        //! 加载NPC自身数据
        if (null != m_fieldDisplay)
        {
            for (int i = 0; i < m_fieldDisplay.unit.Count; ++i)
            {
                Database.UnitModel.collectSoldierAsset(m_fieldDisplay.unit[i].idmodel, soldier_models);
                Database.UnitModel.collectWeaponAndAnimatorAsset(
                    m_fieldDisplay.unit[i].idanimation,
                    m_fieldDisplay.unit[i].idweapon,
                    soldier_models);
            }
        }
        //! 加载玩家自身数据

        //! 用于替换武魂的牌组中的武将
        uint[] roles = new uint[]{
            team.role1,
            team.role2,
            team.role3,
            team.role4,
            team.role5,
        };
        // A role id with no matching entry in the owned-card dictionary is skipped, so empty or
        // unknown slots add nothing.
        for (int i = 0; i < roles.Length; ++i)
        {
            if (false == Global.character_.cards.ContainsKey(roles[i]))
                continue;
            Database.Card card = Global.character_.cards[roles[i]];
            Database.UnitModel.collectSoldierAsset(card.unit_model.template.id, soldier_models);
            Database.UnitModel.collectWeaponAndAnimatorAsset(card.weapon_model_perform, soldier_models);
        }

        // Each collected name is queued, then the battle UI bundle. When the load finishes,
        // AssetAllLoaded sees Mode and calls InitSoldiers if the formation view is active.
        for (int i = 0; i < soldier_models.Count; i++)
        {
            AddAssetSubWithRemove(soldier_models[i]);
        }

        AddAssetSub("ui/battle");
        StartLoadingSub();
    }

    /// <summary>
    /// Casts the signed index to uint for the dictionary lookup. A missing team gives null instead
    /// of an exception.
    /// </summary>
    private Database.Team getUITeam(int index)
    {
        uint i = (uint)index;
        if (Global.character_.teams.ContainsKey(i))
        {
            return Global.character_.teams[i];
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// Runs when a queued load finishes and branches on the reason stored in m_assetUIState.
    /// </summary>
    protected override void AssetAllLoaded()
    {
        if(m_assetUIState == AssetUIState.UI)
        {
            // Without a helper the go-battle button is hidden and the panels are filled with the
            // editable flag true and no helper.
            if(m_helpUser == null)
            {
                m_teamImproveCtrl.m_btnGoBattle.gameObject.SetActive(false);
                if(m_viewType == ViewType.STRATEGY_TEAM)
                {
                    Database.Team team = getUITeam(m_teamImproveCtrl.m_currentTeamIndex);
                    // Strategy panels are indexed from zero, so the team index is shifted down by
                    // strategy_team. For example, if strategy_team were 10 and the current index
                    // 11, panel 1 is filled.
                    m_teamImproveCtrl.m_singleStrategyTeamCtrls[m_teamImproveCtrl.m_currentTeamIndex - Database.Character.strategy_team].InitSoldierTeam(this, basebundle, team, 0, true, null);
                    m_teamImproveCtrl.m_singleStrategyTeamCtrls[m_teamImproveCtrl.m_currentTeamIndex - Database.Character.strategy_team].InitAdviserTeam(this, basebundle, team, 0);
                }
                else
                {
                    m_teamImproveCtrl.m_singleTeamCtrls[m_teamImproveCtrl.m_currentTeamIndex].InitSoldierTeam(this, basebundle, getUITeam(m_teamImproveCtrl.m_currentTeamIndex), 0, true, null);
                    m_teamImproveCtrl.m_singleTeamCtrls[m_teamImproveCtrl.m_currentTeamIndex].InitAdviserTeam(this, basebundle, getUITeam(m_teamImproveCtrl.m_currentTeamIndex), 0);
                }
            }
            else
            {
                // With a helper the button is shown and the soldier panel receives the helper and
                // a false flag. This branch uses the normal panels, even in strategy view.
                m_teamImproveCtrl.m_btnGoBattle.gameObject.SetActive(true);
                m_teamImproveCtrl.m_singleTeamCtrls[m_teamImproveCtrl.m_currentTeamIndex].InitSoldierTeam(this, basebundle, getUITeam(m_teamImproveCtrl.m_currentTeamIndex), 0, false, m_helpUser);
                m_teamImproveCtrl.m_singleTeamCtrls[m_teamImproveCtrl.m_currentTeamIndex].InitAdviserTeam(this, basebundle, getUITeam(m_teamImproveCtrl.m_currentTeamIndex), 0);
                m_teamImproveCtrl.m_singleTeamCtrls[m_teamImproveCtrl.m_currentTeamIndex].InitHelpUser(this, m_helpUser, m_buddyLabelState);
            }

            // SetCurTeam and Reposition run after the panels are filled, so the grid lays out the
            // new contents.
            m_teamImproveCtrl.SetCurTeam(m_teamImproveCtrl.m_currentTeamIndex);
            m_teamImproveCtrl.gridButton.Reposition();
        }
        else if(m_assetUIState == AssetUIState.Mode)
        {
            // The soldier models are applied only while the formation view is active. Otherwise
            // this branch does nothing.
            if(m_teamImproveCtrl.formation_ctrl.gameObject.activeSelf == true)
                m_teamImproveCtrl.formation_ctrl.InitSoldiers();
        }
        else if(m_assetUIState == AssetUIState.UpdateSoldier)
        {
            m_teamImproveCtrl.UpdateSoldierTeam();
        }
        else if(m_assetUIState == AssetUIState.UpdateAdviserTeam)
        {
            m_teamImproveCtrl.UpdateAdviserTeam();
        }
        else if(m_assetUIState == AssetUIState.UpdateTeam)
        {
            // UpdateTeam refreshes both the soldiers and the advisers of the team held by the
            // current panel.
            m_teamImproveCtrl.m_currentTeamCtrl.UpdateSoldierTeam(this, m_teamImproveCtrl.m_currentTeamCtrl.team);
            m_teamImproveCtrl.m_currentTeamCtrl.UpdateAdviserTeam(this, m_teamImproveCtrl.m_currentTeamCtrl.team);
        }
    }

    protected override void Show()
    {
        // Takes the "ui/teamui" bundle that Reloading queued. The prefab and the panel init calls
        // below load from it.
        basebundle = BaseAsset.was.GetAsset("ui/teamui");
        if (null == basectrl)
        {
            // Instantiates the prefab under "UI Root" only on the first show, and later shows
            // reuse the same controller.
            GameObject oj = NGUITools.AddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(basebundle, "teamImproveUI") as GameObject);
            this.basectrl = this.m_teamImproveCtrl = oj.GetComponent<TeamImprove_Ctrl>();
            m_teamImproveCtrl.Init(this);
            m_teamImproveCtrl.m_selectSoldierTeam.Init(this, BaseSelectInterface_Ctrl.SelectBoxState.kOther);
            m_teamImproveCtrl.m_selectAdviserTeam.Init(this, BaseSelectInterface_Ctrl.SelectBoxState.kOther);
            // Applies any environment stored by SetEnvironment while no controller existed.
            m_teamImproveCtrl.formation_ctrl.SetEnvironmentInfo(m_environment);
        }

        // Every normal and strategy panel is emptied and hidden, so the team switched to below
        // starts from a blank panel.
        for (int i = 0; i < m_teamImproveCtrl.m_singleTeamCtrls.Length; i++)
        {
            if (m_teamImproveCtrl.m_singleTeamCtrls[i] != null)

            {
                m_teamImproveCtrl.m_singleTeamCtrls[i].DestroyEverything();
            }
            m_teamImproveCtrl.m_singleTeamCtrls[i].gameObject.SetActive(false);
        }

        for (int i = 0; i < m_teamImproveCtrl.m_singleStrategyTeamCtrls.Length; i++)
        {
            if (m_teamImproveCtrl.m_singleStrategyTeamCtrls[i] != null)
            {
                m_teamImproveCtrl.m_singleStrategyTeamCtrls[i].DestroyEverything();
            }
            m_teamImproveCtrl.m_singleStrategyTeamCtrls[i].gameObject.SetActive(false);
        }

        m_teamImproveCtrl.m_specialTeamCtrl.DestroyEverything();

        // Clearing this list means SwitchTeam's early return for an already-loaded index cannot
        // apply, and the portraits are queued again.
        m_teamImproveCtrl.m_addedTeamIndex.Clear();

        if(m_viewType == ViewType.STRATEGY_TEAM)
        {
            m_teamImproveCtrl.collectStrategyTeamCard();
        }

        Visible2();

        // The formation button needs a non-preset view and Global.character_.checkSystem("main")
        // returning true.
        m_teamImproveCtrl.m_btnFormation.gameObject.SetActive(m_viewType != ViewType.PRESET_TEAM && Global.character_.checkSystem("main"));
        // A special team is shown in its own panel, and outside PRESET_TEAM it is also registered
        // through setSpecialTeam with its id.
        if (null != m_teamSpecial)
        {
            if (m_viewType != ViewType.PRESET_TEAM)
            {
                Global.character_.setSpecialTeam(true, m_teamSpecial.id);
            }
            m_teamImproveCtrl.m_specialTeamCtrl.InitSoldierTeam(this, basebundle, m_teamSpecial, 0, true, null, m_viewType == ViewType.PRESET_TEAM);
            m_teamImproveCtrl.m_specialTeamCtrl.InitAdviserTeam(this, basebundle, m_teamSpecial, 0);
        }
        else
        {
            // Without a special team the special flag is cleared. NORMAL shows cur_team,
            // STRATEGY_TEAM shows strategy_team + m_strategyTeamIndex, and the other views switch
            // to no team here.
            Global.character_.setSpecialTeam(false, (byte)Global.character_.team);
            if(m_viewType == ViewType.NORMAL)
            {
                SwitchTeam((byte)Global.character_.cur_team);
            }
            else if(m_viewType == ViewType.STRATEGY_TEAM)
            {
                SwitchTeam(Database.Character.strategy_team + m_strategyTeamIndex);
            }
        }

        m_teamImproveCtrl.gridButton.Reposition();
    }

    /// <summary>
    /// Rebuilds the selection list for the soldier or adviser view: pooled rows are reset, the
    /// matching dictionary is cleared, each qualifying card goes through loadCardInfo, and the list
    /// is re-sorted.
    /// </summary>
    public void AddSelectRole(TeamImproveUI.TeamState teamState)
    {
        RoleSelectPool.Instance.Reset();
        if (teamState == TeamImproveUI.TeamState.kSelectSoldierTeam)
        {
            m_teamImproveCtrl.m_selectSoldierTeam.m_dictRoleSelect.Clear();
        }
        else if (teamState == TeamImproveUI.TeamState.kSelectAdviserTeam)
        {
            m_teamImproveCtrl.m_selectAdviserTeam.m_dictRoleSelect.Clear();
        }

        foreach (Database.Card kvp in Global.character_.cards.Values)
        {
            // The filter reads m_teamState while the list and dictionary follow the teamState
            // argument. Visible passes the same value it switched on, so the two agree there.
            if (m_teamState == TeamImproveUI.TeamState.kSelectSoldierTeam)
            {
                if (kvp.template.type != 1) continue;
            }
            else if (m_teamState == TeamImproveUI.TeamState.kSelectAdviserTeam)
            {
                // Adviser candidates must also have isHaveEnableAdviserSpec return true.
                if (!kvp.isHaveEnableAdviserSpec() || kvp.template.type != 1) continue;
            }

            loadCardInfo(kvp, teamState);
        }
        if (teamState == TeamImproveUI.TeamState.kSelectSoldierTeam)
        {
            // initSort gets m_sortedID + 1. The full-screen drag area takes the true argument
            // whenever m_filtrateID is not 0.
            m_teamImproveCtrl.m_selectSoldierTeam.initSort(m_teamImproveCtrl.m_selectSoldierTeam.m_sortedID+1);
            m_teamImproveCtrl.m_selectSoldierTeam.m_isRefreshSV = true;
			m_teamImproveCtrl.m_selectSoldierTeam.SetFullScreenDragSizeAndPos(false == (m_teamImproveCtrl.m_selectSoldierTeam.m_filtrateID == 0));
        }
        else if (teamState == TeamImproveUI.TeamState.kSelectAdviserTeam)
        {
            // Same sort and drag-area setup as the soldier branch, on the adviser list.
            m_teamImproveCtrl.m_selectAdviserTeam.initSort(m_teamImproveCtrl.m_selectAdviserTeam.m_sortedID+1);
            m_teamImproveCtrl.m_selectAdviserTeam.m_isRefreshSV = true;
			m_teamImproveCtrl.m_selectAdviserTeam.SetFullScreenDragSizeAndPos(false == (m_teamImproveCtrl.m_selectAdviserTeam.m_filtrateID == 0));
        }
    }

    /// <summary>
    /// Gets or creates the pooled row for the card, adds a SpecialSound component only if none is
    /// present, then places the row in the grid of the given view.
    /// </summary>
    public void loadCardInfo(Database.Card d, TeamImproveUI.TeamState teamState)
    {
        RoleSelectPlane_ctrl tempScript = RoleSelectPool.Instance.AddOrGetGameObject(this, d);

        if (tempScript.gameObject.GetComponent<SpecialSound>() == null)
        {
            tempScript.gameObject.AddComponent<SpecialSound>();
        }
        //update
        if (teamState == TeamImproveUI.TeamState.kSelectSoldierTeam)
        {
            // UpdateObj receives the filter id plus one, the same +1 offset used for the sort id.
            RoleSelectPool.Instance.UpdateObj(d, m_teamImproveCtrl.m_selectSoldierTeam.m_filtrateID + 1, m_teamImproveCtrl.m_selectSoldierTeam.m_gridSelect.transform);
            tempScript.m_vassalage = RoleSelectPlane_ctrl.Vassalage.kTeam;
            setCardColorFromCarduiReturn(d, tempScript, teamState);
            // Dictionary.Add throws on a duplicate card id, which is why AddSelectRole clears the
            // dictionary before filling it.
            m_teamImproveCtrl.m_selectSoldierTeam.m_dictRoleSelect.Add(d.id, tempScript);
        }
        else if (teamState == TeamImproveUI.TeamState.kSelectAdviserTeam)
        {
            RoleSelectPool.Instance.UpdateObj(d, m_teamImproveCtrl.m_selectAdviserTeam.m_filtrateID + 1, m_teamImproveCtrl.m_selectAdviserTeam.m_gridSelect.transform);
            tempScript.m_vassalage = RoleSelectPlane_ctrl.Vassalage.kSelectAdviser;
            setCardColorFromCarduiReturn(d, tempScript, teamState);
            m_teamImproveCtrl.m_selectAdviserTeam.m_dictRoleSelect.Add(d.id, tempScript);
            // Adviser rows also switch their own components to the adviser layout.
            tempScript.adviserSetShowComponent();
        }

        // A busy card is always masked, in addition to any mask set for a duplicate or for cost.
        if (d.isBusy())
        {
            tempScript.m_sprBlackMask.SetActive(true);
        }
    }

    /// <summary>
    /// Masks a card when the current team already holds one that matches, by alias if the card has
    /// one and otherwise by template id. For example, two cards with the same non-empty alias but
    /// different template ids still mask each other.
    /// </summary>
    public void setCardColorFromCarduiReturn(Database.Card d, RoleSelectPlane_ctrl tempScript, TeamImproveUI.TeamState teamState)
    {
        if (!string.IsNullOrEmpty(d.template.alias))
        {
            for (int i = 0; i < Global.character_.m_currentTeam.roles.Count; i++)
            {
                if (d.template.alias == Global.character_.m_currentTeam.roles[i].template.alias)
                {
                    tempScript.m_sprBlackMask.SetActive(true);
                }
            }
            for (int i = 0; i < Global.character_.m_currentTeam.advisers.Count; i++)
            {
                if (d.template.alias == Global.character_.m_currentTeam.advisers[i].template.alias)
                {
                    tempScript.m_sprBlackMask.SetActive(true);
                }
            }
        }
        else
        {
            for (int i = 0; i < Global.character_.m_currentTeam.roles.Count; i++)
            {
                if (d.idcard_template == Global.character_.m_currentTeam.roles[i].idcard_template)
                {
                    tempScript.m_sprBlackMask.SetActive(true);
                }
            }
            for (int i = 0; i < Global.character_.m_currentTeam.advisers.Count; i++)
            {
                if (d.idcard_template == Global.character_.m_currentTeam.advisers[i].idcard_template)
                {
                    tempScript.m_sprBlackMask.SetActive(true);
                }
            }
        }

        // The cost mask needs a non-zero remaining cost below the card's cost and a card that is
        // neither already in the team nor busy. For example, remaining 3 and cost 5 shows the
        // cost-full sprite, while a remaining cost of 0 never does.
        if (teamState == TeamImproveUI.TeamState.kSelectSoldierTeam)
        {
            if (((m_teamImproveCtrl.m_selectSoldierTeam.m_remainingCost != 0) && (m_teamImproveCtrl.m_selectSoldierTeam.m_remainingCost < d.cost)) && (!d.isInCurrentTeamRoles() && !d.isBusy()))
            {
                tempScript.m_sprBlackMask.SetActive(true);
                tempScript.m_sprSoldierCostFull.gameObject.SetActive(true);
            }
        }
        else if (teamState == TeamImproveUI.TeamState.kSelectAdviserTeam)
        {
            if (((m_teamImproveCtrl.m_selectAdviserTeam.m_remainingCost != 0) && (m_teamImproveCtrl.m_selectAdviserTeam.m_remainingCost < d.cost)) && (!d.isInCurrentTeamAdvisers() && !d.isBusy()))
            {
                tempScript.m_sprBlackMask.SetActive(true);
                tempScript.m_sprAdviserCostFull.gameObject.SetActive(true);
            }
        }
    }

	/// <summary>
	/// Reply handler registered only when SaveTeam is called with isReturn. A null packet returns
	/// silently, result 1 closes the screen through Return, and any other result goes to
	/// HandlePacketError.
	/// </summary>
	private void sc_teamsave_0x101(object pktObj, object arg)
	{
		if( null == pktObj )
		{
			return ;
		}
        SCTeamSave_0x101 pkt = pktObj as game.net.data.StoC.SCTeamSave_0x101;

		if ( 1 == pkt.result )
		{
			Return ();
		}
		else
		{
			HandlePacketError( pkt.result );
		}
	}

    /// <summary>
    /// Builds one save packet covering every team with m_bChanged set, together with the active
    /// team index.
    /// </summary>
    public void SaveTeam(bool isReturn = false)
    {
        game.net.data.CtoS.CSTeamSave_0x101 pkt = new game.net.data.CtoS.CSTeamSave_0x101();
        // When cur_team is below 5 and that team exists and is not empty, it becomes the active
        // team sent as cur_team. Otherwise the previous active team is kept, so cur_team 2 with an
        // empty team 2 leaves team unchanged.
        if (Global.character_.cur_team < 5)
        {
            if (Global.character_.teams.ContainsKey((uint)Global.character_.cur_team) && false == Global.character_.teams[(uint)Global.character_.cur_team].isEmpty())
            {
                Global.character_.team = (byte)Global.character_.cur_team;
            }
        }
        pkt.cur_team = (uint)Global.character_.team;

        foreach (Database.Team i in Global.character_.teams.Values)
        {
            if (i.m_bChanged)
            {
                game.net.data.CtoS.Team team = new game.net.data.CtoS.Team();
                team.idteam = (uint)i.id;

                // For team ids 254 and 253, each role and adviser id is checked against the owned
                // cards first. Because the ids go by ref, an unknown id is zeroed in the stored
                // team itself and not only in the packet.
                if( team.idteam == 254 || team.idteam == 253 )
                {
                    checkTournamentTeam( ref i.role1 );
                    checkTournamentTeam( ref i.role2 );
                    checkTournamentTeam( ref i.role3 );
                    checkTournamentTeam( ref i.role4 );
                    checkTournamentTeam( ref i.role5 );

                    checkTournamentTeam( ref i.adviser1 );
                    checkTournamentTeam( ref i.adviser2 );
                    checkTournamentTeam( ref i.adviser3 );
                    checkTournamentTeam( ref i.adviser4 );
                    checkTournamentTeam( ref i.adviser5 );
                }

                // All five role, adviser and position slots are added whatever their values, so
                // each list in the packet always has five entries.
                team.roles.Add(i.role1);
                team.roles.Add(i.role2);
                team.roles.Add(i.role3);
                team.roles.Add(i.role4);
                team.roles.Add( i.role5 );

                team.advisers.Add(i.adviser1);
                team.advisers.Add(i.adviser2);
                team.advisers.Add(i.adviser3);
                team.advisers.Add(i.adviser4);
                team.advisers.Add(i.adviser5);

                team.roles_pos.Add(i.role1_pos);
                team.roles_pos.Add(i.role2_pos);
                team.roles_pos.Add(i.role3_pos);
                team.roles_pos.Add(i.role4_pos);
                team.roles_pos.Add(i.role5_pos);

                pkt.teams.Add(team);
            }
        }

        // Without isReturn the request has no reply handler, so a successful save leaves the
        // screen open.
        if (isReturn)
        {
            Global.m_client.Send<game.net.data.CtoS.CSTeamSave_0x101>((ushort)0x101, pkt, new game.net.Handler.delegate_handler(sc_teamsave_0x101));
        }
        else
        {
            Global.m_client.Send<game.net.data.CtoS.CSTeamSave_0x101>((ushort)0x101, pkt, null);
        }
	}

	//! 检查赛事的
	public void checkTournamentTeam( ref uint id )
	{
		// Zeroes the id when GetCard finds no card for it and leaves a known id as it is.
		Database.Card card = Global.character_.GetCard( id );
		
		if( null == card )
		{
			id = 0;
		}
	}

    /// <summary>
    /// Closes only the formation view if it is open. Otherwise it resets the pool and view, clears
    /// the helper and loaded-team list, queues AssetCacheUI.MyLoading as
    /// BaseAsset.delegatePostFunc, runs return_func and calls base.Return.
    /// </summary>
    public override void Return()
    {
		//还有别的页面布阵
		if( m_teamImproveCtrl.formation_ctrl.IsVisible() )
		{
			m_teamImproveCtrl.formation_ctrl.Return();
			return ;
		}
      
        RoleSelectPool.Instance.Reset();
        m_teamState = TeamImproveUI.TeamState.kMainView;    //! 返回是按照之前的标菜
        m_teamImproveCtrl.switchView(m_teamState);
        m_helpUser = null;
		m_teamImproveCtrl.m_addedTeamIndex.Clear();
        // Set before base.Return runs, so the post function is in place during the base return.
        BaseAsset.delegatePostFunc = new BaseAsset.VoidDelegateFunc(UIManager.getUI<AssetCacheUI>().MyLoading);
        if (return_func != null)
        {
            return_func();
        }
        base.Return();
        
       
        // The special team and the special flag are cleared after base.Return, so both are still
        // set while base.Return runs.
        m_teamSpecial = null;
        Global.character_.setSpecialTeam(false, 0);
    }

    /// <summary>
    /// Hiding always clears the special-team flag. This includes the Hide done by StartBattle
    /// before a scenario.
    /// </summary>
    public override void Hide()
    {
        Logger.Log("team hide");
        base.Hide();
        Global.character_.setSpecialTeam(false, 0);
    }

    /// <summary>
    /// Checks the shown team and saves it, then either hands over to delegateStartBattle, plays a
    /// start scenario, or sends the battle request directly.
    /// </summary>
    public void StartBattle()
    {
        // The emptiness check runs only when the current index has a panel. A missing or empty
        // team shows a message and returns before anything is saved.
        if(m_teamImproveCtrl != null && m_teamImproveCtrl.m_singleTeamCtrls.Length > m_teamImproveCtrl.m_currentTeamIndex && m_teamImproveCtrl.m_singleTeamCtrls[m_teamImproveCtrl.m_currentTeamIndex] != null)
        {
            Database.Team team = Global.character_.GetTeam((byte)m_teamImproveCtrl.m_currentTeamIndex);
            if(team == null || team.isEmpty())
            {
                BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(588), null);
                return;
            }
        }

        m_teamImproveCtrl.m_addedTeamIndex.Clear();
        if(m_viewType != ViewType.PRESET_TEAM)
        {
            // Saves with no reply handler, so a successful save does not trigger Return.
            SaveTeam(false);
        }

        ///////外界设定外界的战斗
        if (delegateStartBattle != null)
        {
            delegateStartBattle(null != m_helpUser ? m_helpUser.idbuddy : 0ul);
            return;
        }
        Database.Quest quest = Global.character_.cur_quest;
        // With no current quest the progress defaults to 0 and the scenario check below is
        // skipped.
        byte progress = quest != null ? quest.progress : (byte)0;
        // In debug mode the progress set in MapUI replaces the quest's own progress.
        if (MapUI.isdebug) progress = MapUI.quest_debug_progress;
        // A scenario plays only for an unpassed quest whose sub list has an entry at this progress
        // and whose scenario_start is non-zero. StartBattle2 is handed to ScenarioUI.MyLoading
        // instead of being called here.
        if (quest != null && false == quest.passed && quest.template.m_quest_subs.Count > progress)
        {
            Database._quest_sub _quest_sub = quest.template.m_quest_subs[progress];
            if (_quest_sub.scenario_start != 0)
            {
                Hide();
                UIManager.getUI<ScenarioUI>().MyLoading(_quest_sub.scenario_start, StartBattle2, true);
                return;
            }
        }

        StartBattle2();
    }

    /// <summary>
    /// Shows the battle loading screen and sends a start request. The quest id and progress are
    /// sent as 0.
    /// </summary>
    private void StartBattle2()
    {
        BaseAsset.lds.Visible("battle");
        CSQuestBattleStart_0x105 pkt = new CSQuestBattleStart_0x105();
        pkt.idquest = 0;
        pkt.progress = 0;

        Database.Team team;
        // For campaign 1 team 0 is used whatever index the controller has selected.
        if (Global.character_.cur_campaign.idcampaign == 1)
        {
            team = Global.character_.teams[0];
        }
        else
        {
            team = Global.character_.GetTeam((byte)m_teamImproveCtrl.m_currentTeamIndex);
        }
        // An empty or missing team shows a message, and no request is sent.
        if(team == null || team.isEmpty())
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(55), null);
            return;
        }

        uint[] rl = new uint[] { team.role1, team.role2, team.role3, team.role4, team.role5 };
        byte[] pl = new byte[] { team.role1_pos, team.role2_pos, team.role3_pos, team.role4_pos, team.role5_pos };
        // Empty slots (role id 0) are dropped while positions stay paired with their roles. Roles
        // {5,0,7,0,0} with positions {1,2,3,4,5} send roles {5,7} and positions {1,3}.
        for (int i = 0; i < rl.Length; i++)
        {
            if (rl[i] != 0)
            {
                pkt.roles.Add(rl[i]);
                pkt.role_pos.Add(pl[i]);
            }
        }

        // Every adviser card of the team is sent, by card id, with no filtering.
        foreach (Database.Card c in team.advisers)
        {
            pkt.advisers.Add(c.id);
        }

        if (m_helpUser != null)
        {
            pkt.idhelper = m_helpUser.idbuddy;
        }
        else
        {
            pkt.idhelper = 0;
        }
        // The debug flag goes to the server as well as to BattleUI.
        pkt.isdebug = MapUI.isdebug;
        pkt.issweep = m_bSweep;
        if (m_bSweep)
        {
            pkt.sweep_consume = new game.net.data.CtoS.Consume();
            pkt.sweep_consume.type = (uint)QuestInfo_ctrl.consumeType;
            pkt.sweep_consume.count = QuestInfo_ctrl.consumeCount;
        }

		Global.m_client.Send<CSQuestBattleStart_0x105>( (ushort)0x105, pkt, new game.net.Handler.delegate_handler( sc_questbattlestart_0x105 ) );
    }

    /// <summary>
    /// Message-box callback that hides the loading screen, removes the last entry of prev_uis and
    /// shows the previous UI. bOK is not read.
    /// </summary>
    private void NoBuddyFunc(bool bOK, object arg)
    {
        BaseAsset.lds.Hide();
        BaseAsset.lds.prev_uis.RemoveAt(BaseAsset.lds.prev_uis.Count - 1);
        BaseAsset.lds.VisiblePrevUI();
    }

    /// <summary>
    /// Asks RootUI to send the battle restart request, whichever button was pressed.
    /// </summary>
    private void RestartBattle(bool bOK, object arg)
    {
        UIManager.getUI<RootUI>().cs_battle_restart_0x104();
    }

    public void sc_questbattlestart_0x105( object pktObj, object arg )
    {
        // A null packet hides the loading screen and shows this screen again.
        if (pktObj == null)
        {
            BaseAsset.lds.Hide();
            Visible();
            return;
        }

        SCQuestBattleStart_0x105 pkt = pktObj as SCQuestBattleStart_0x105;
        // Result 22 keeps the loading screen up until the message box closes, then NoBuddyFunc
        // goes back to the previous UI. Result 25 offers a restart of the unfinished battle.
        if( pkt.result == 22 )
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(460), this.NoBuddyFunc);
            return;
        }
        else if (pkt.result == 25)
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(225), this.RestartBattle);
            return;
        }
        else if ( pkt.result != 1 )
        {
			BaseUI.HandlePacketError( pkt.result );
            BaseAsset.lds.Hide();
            Visible();
            return;
        }

        // The quest and sub-step come from the reply's idquest and progress, not the request,
        // which sent 0 for both.
        Database.Quest quest = Global.character_.GetQuest(pkt.idquest);
        Database._quest_sub _quest_sub = quest.template.m_quest_subs[(int)pkt.progress];

        // A sweep plays no battle scene: consumed items are deducted locally, the current UI is
        // hidden (and destroyed under MobileLimit), and the decoded result goes to
        // BattleUI.MyLoadingSweep.
        if (pkt.issweep)
        {
            if (pkt.sweep_consume != null)
            {
                Global.character_.remBonus((byte)pkt.sweep_consume.type, 0, pkt.sweep_consume.count);
            }

			
            BaseAsset.lds.cur_ui.Hide();
            if (Global.memory_policy == Global.enumMemoryPolicyType.MobileLimit)
            {
                BaseAsset.lds.cur_ui.Destroy();
            }
            BaseAsset.lds.cur_ui = null;
            // With a helper that has buddy_data, the last previous UI is also removed, and
            // destroyed first under MobileLimit.
            if (m_helpUser != null && m_helpUser.buddy_data != null)
            {
                if (Global.memory_policy == Global.enumMemoryPolicyType.MobileLimit)
                {
                    BaseAsset.lds.prev_uis[BaseAsset.lds.prev_uis.Count - 1].Destroy();
                }
                BaseAsset.lds.prev_uis.RemoveAt(BaseAsset.lds.prev_uis.Count - 1);
            }

            BattleUI battle_ui = UIManager.getUI<BattleUI>();
            // The first SetBattleParam argument is 2 for an activity, 4 for a quest whose template
            // type is 4, and 1 otherwise. The same rule is repeated in the battle path below.
            if (activity != null)
            {
                battle_ui.SetBattleParam(2, pkt.idquest, pkt.progress, 0, 0, activity.id);
            }
            else
            {
                if (quest.template.type == 4)
                {
                    battle_ui.SetBattleParam(4, pkt.idquest, pkt.progress, 0, 0, 0);
                }
                else
                {
                    battle_ui.SetBattleParam(1, pkt.idquest, pkt.progress, 0, 0, 0);
                }
            }

            MemoryStream end_ms = new MemoryStream(pkt.battle_end);
            SCBattleEnd_0x103 battle_end = JSProtoBuf.Serializer.Deserialize<SCBattleEnd_0x103>(end_ms);

            battle_ui.MyLoadingSweep( battle_end );

            // Both ActivityUI and MapUI are set to return to their previous UI afterwards.
            UIManager.getUI<ActivityUI>().m_returnState = ActivityUI.ReturnState.kReturnToPrevUI;
            UIManager.getUI<MapUI>().m_returnState = MapUI.ReturnState.kReturnToPrevUI;
        }
        else
        {
			// The start event is tracked only below level 20.
			if( (int)Global.character_.level < 20 )
            {
                PluginsCtl.sendgatrack("battle" + pkt.idquest, "start", string.Empty, (int)Global.character_.level);
            }

            MemoryStream ms = new MemoryStream(pkt.data);
            Battle.SetupData data = JSProtoBuf.Serializer.Deserialize<Battle.SetupData>(ms);

            Battle.Report report = null;
            // A non-empty report switches BattleUI to REPLAY mode, and without one the battle is
            // set up normally.
            if (pkt.report != null && pkt.report.Length > 0)
            {
                MemoryStream report_ms = new MemoryStream(pkt.report);
                report = JSProtoBuf.Serializer.Deserialize<Battle.Report>(report_ms);
            }

            if (data != null)
            {
                // Campaign 1 keeps the current UI; every other campaign hides and releases it the
                // same way the sweep path does.
                if (Global.character_.cur_campaign.idcampaign != 1)
                {
                    BaseAsset.lds.cur_ui.Hide();
                    
                    if (Global.memory_policy == Global.enumMemoryPolicyType.MobileLimit)
                    {
                        BaseAsset.lds.cur_ui.Destroy();
                    }
                    BaseAsset.lds.cur_ui = null;

                    if (m_helpUser != null && m_helpUser.buddy_data != null)
                    {
                        if (Global.memory_policy == Global.enumMemoryPolicyType.MobileLimit)
                        {
                            BaseAsset.lds.prev_uis[BaseAsset.lds.prev_uis.Count - 1].Destroy();
                        }
                        BaseAsset.lds.prev_uis.RemoveAt(BaseAsset.lds.prev_uis.Count - 1);
                    }
                }

                BattleUI battle_ui = UIManager.getUI<BattleUI>();

                battle_ui.m_debug_battle = MapUI.isdebug;
                battle_ui.Mgr.force_ai_only = true;

                SCBattleEnd_0x103 battle_end = null;
                // battle_end is decoded only from a non-empty buffer and is passed as null
                // otherwise.
                if (pkt.battle_end != null && pkt.battle_end.Length > 0)
                {
                    MemoryStream end_ms = new MemoryStream(pkt.battle_end);
                    battle_end = JSProtoBuf.Serializer.Deserialize<SCBattleEnd_0x103>(end_ms);
                }

                if (activity != null)
                {
                    battle_ui.SetBattleParam(2, pkt.idquest, pkt.progress, 0, 0, activity.id, battle_end);
                }
                else
                {
                    if (quest.template.type == 4)
                    {
                        battle_ui.SetBattleParam(4, pkt.idquest, pkt.progress, 0, 0, 0, battle_end);
                    }
                    else
                    {
                        battle_ui.SetBattleParam(1, pkt.idquest, pkt.progress, 0, 0, 0, battle_end);
                    }
                }

                if (report == null)
                {
                    battle_ui.setData(data, null);
                }
                else
                {
                    battle_ui.setData( data, null, report, BattleUI.REPLAY_MODE.REPLAY );
                }
                // Loading starts only after the parameters and data are set, since MyLoading comes
                // after both.
                battle_ui.MyLoading();

                UIManager.getUI<ActivityUI>().m_returnState = ActivityUI.ReturnState.kReturnToPrevUI;
                UIManager.getUI<MapUI>().m_returnState = MapUI.ReturnState.kReturnToPrevUI;
            }
            else
            {
                // If the setup data decodes to null, the loading screen is hidden and this screen
                // returns.
                Debug.Log("can not make battle data");
                BaseAsset.lds.Hide();
                Visible();
            }
        }
    }

    /// <summary>
    /// Has no body, so calling it does nothing.
    /// </summary>
    public void CardUIReturn()
    {
    }

    /// <summary>
    /// Shows the screen again for the current sub-view. The main view refreshes its panels and
    /// starts a portrait reload, and the select views rebuild their card lists.
    /// </summary>
    public override void Visible()
    {
        base.Visible();
        UIManager.getTopCtrl().Hide();
        // The row pool is reset before either select view refills it.
        RoleSelectPool.Instance.Reset();
        UIManager.VisibleBackground();
        m_teamImproveCtrl.switchView(m_teamState);
        if (m_teamState == TeamImproveUI.TeamState.kMainView)   //进入编队主页面
        {
            m_teamImproveCtrl.mainViewDelegate();
            m_teamImproveCtrl.m_objMainShow.SetActive(true);
            VisibleUpdateRoleAndAdviser();
            // The special panel always shows both grids and hides the six-slot object when there
            // is one. The power label shows the special team's battle score.
            if (null != m_teamSpecial)
            {
                m_teamImproveCtrl.m_specialTeamCtrl.m_gridFiveSoldier.gameObject.SetActive(true);
                m_teamImproveCtrl.m_specialTeamCtrl.m_gridAdviser.gameObject.SetActive(true);
                if ( m_teamImproveCtrl.m_specialTeamCtrl.m_objSixMode != null )
                    m_teamImproveCtrl.m_specialTeamCtrl.m_objSixMode.gameObject.SetActive(false);
                m_teamImproveCtrl.m_lbPowerNum.text = m_teamSpecial.battle_score.ToString();
            }
            else
            {
                // Without a helper every panel shows the five-soldier grid. With a helper that
                // grid is hidden and the six-slot object is shown; advisers are shown in both
                // cases.
                if (null == m_helpUser)
                {
                    for (int i = 0; i < m_teamImproveCtrl.m_singleTeamCtrls.Length; i++)
                    {
                        if (null != m_teamImproveCtrl.m_singleTeamCtrls[i])
                        {
                            m_teamImproveCtrl.m_singleTeamCtrls[i].m_gridFiveSoldier.gameObject.SetActive(true);
                            m_teamImproveCtrl.m_singleTeamCtrls[i].m_gridAdviser.gameObject.SetActive(true);
                            m_teamImproveCtrl.m_singleTeamCtrls[i].m_objSixMode.gameObject.SetActive(false);
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < m_teamImproveCtrl.m_singleTeamCtrls.Length; i++)
                    {
                        if (null != m_teamImproveCtrl.m_singleTeamCtrls[i])
                        {
                            m_teamImproveCtrl.m_singleTeamCtrls[i].m_gridFiveSoldier.gameObject.SetActive(false);
                            m_teamImproveCtrl.m_singleTeamCtrls[i].m_gridAdviser.gameObject.SetActive(true);
                            m_teamImproveCtrl.m_singleTeamCtrls[i].m_objSixMode.gameObject.SetActive(true);
                        }
                    }
                }
                // Outside the special case the power label shows the current team's battle score.
                m_teamImproveCtrl.m_lbPowerNum.text = Global.character_.m_currentTeam.battle_score.ToString();
            }

            // When the current panel holds a team, its role and adviser portraits are queued
            // again. AssetAllLoaded then refreshes both lists under UpdateTeam.
            if (null != m_teamImproveCtrl.m_currentTeamCtrl.team)
            {
                m_assetUIState = AssetUIState.UpdateTeam;
                Database.Team tempTeam = m_teamImproveCtrl.m_currentTeamCtrl.team;
                for (int i = 0; i < tempTeam.roles.Count; i++)
                {
                    AddAssetSubWithRemove(tempTeam.roles[i].portrait);
                }

                for (int j = 0; j < tempTeam.advisers.Count; j++)
                {
                    AddAssetSubWithRemove(tempTeam.advisers[j].portrait);
                }
                StartLoadingSub();
            }
        }
        else if (m_teamState == TeamImproveUI.TeamState.kSelectSoldierTeam)
        {
            // Delegates are registered before the list is rebuilt, and InitTeam runs only when a
            // db_team has been set.
            m_teamImproveCtrl.m_selectSoldierTeam.registerDelegate();
            this.AddSelectRole(TeamImproveUI.TeamState.kSelectSoldierTeam);
            if (null != m_teamImproveCtrl.m_selectSoldierTeam.db_team)
                m_teamImproveCtrl.m_selectSoldierTeam.InitTeam(m_teamImproveCtrl.m_selectSoldierTeam.db_team);
        }
        else if (m_teamState == TeamImproveUI.TeamState.kSelectAdviserTeam)
        {
            m_teamImproveCtrl.m_selectAdviserTeam.registerDelegate();
            this.AddSelectRole(TeamImproveUI.TeamState.kSelectAdviserTeam);
            if(null != m_teamImproveCtrl.m_selectAdviserTeam.db_team)
                m_teamImproveCtrl.m_selectAdviserTeam.InitTeam(m_teamImproveCtrl.m_selectAdviserTeam.db_team);
        }

    }


    /// <summary>
    /// Queues the portraits of the team at index. AssetAllLoaded fills the panels afterwards under
    /// the UI state.
    /// </summary>
    public void SwitchTeam(uint index)
    {
        if (index > 5)
        {
            // Indexes 0 to 5 are always accepted; above 5 only the strategy range from
            // strategy_team to strategy_team + strategy_team_count is allowed, and the upper bound
            // is exclusive. Any other index returns with the load state unchanged.
            if( index < Database.Character.strategy_team || index >= Database.Character.strategy_team + Database.Character.strategy_team_count )
            {
                return;
            }
        }

        // The state and power label are set before the early return below, so even a skipped load
        // updates them.
        m_assetUIState = AssetUIState.UI;
        m_teamImproveCtrl.UpdateTeamPowerLabel((int)index);
        // An index that passed the range test but has no team gives null here, and the
        // ContainsKey check below skips the portrait loads.
        Database.Team tempTeam = getUITeam((int)index);
        // An index that is already loaded is skipped unless its team has m_bChanged set. A missing
        // team at a loaded index is skipped too, and no sub-load starts in either case.
        if (m_teamImproveCtrl.m_addedTeamIndex.Contains((int)index) == true && (tempTeam == null || tempTeam.m_bChanged != true))
        {
            return;
        }

		if( Global.character_.teams.ContainsKey( index ) )
		{
	        for (int i = 0; i < tempTeam.roles.Count; i++)
	        {
	            AddAssetSubWithRemove(tempTeam.roles[i].portrait);
	        }
	
	        for (int j = 0; j < tempTeam.advisers.Count; j++)
	        {
	            AddAssetSubWithRemove(tempTeam.advisers[j].portrait);
	        }
		}
        // StartLoadingSub is called even when a missing team left nothing queued.
        StartLoadingSub();
    }

    /// <summary>
    /// 征兵所使用的更新方法。
    /// </summary>
    /// <param name="tempTeam"></param>
    public void UpdateSoldier(Database.Team tempTeam)
    {
        // Reloads only role portraits, and AssetAllLoaded then calls the controller's
        // UpdateSoldierTeam.
        m_assetUIState = AssetUIState.UpdateSoldier;
        for (int i = 0; i < tempTeam.roles.Count; i++)
        {
            AddAssetSubWithRemove(tempTeam.roles[i].portrait);
        }
        StartLoadingSub();
    }

    /// <summary>
    /// 征兵所使用的更新方法。
    /// </summary>
    /// <param name="tempTeam"></param>
    public void UpdateAdviser(Database.Team tempTeam)
    {
        // Reloads only adviser portraits, and AssetAllLoaded then calls the controller's
        // UpdateAdviserTeam.
        m_assetUIState = AssetUIState.UpdateAdviserTeam;
        for (int i = 0; i < tempTeam.advisers.Count; i++)
        {
            AddAssetSubWithRemove(tempTeam.advisers[i].portrait);
        }
        StartLoadingSub();
    }

    /// <summary>
    /// Asks each role and adviser entry of the current panel to refresh itself. Before any panel is
    /// current it does nothing.
    /// </summary>
    public void VisibleUpdateRoleAndAdviser()
    {
        if (null != m_teamImproveCtrl.m_currentTeamCtrl)
        {
            for (int i = 0; i < m_teamImproveCtrl.m_currentTeamCtrl.m_listRoleMakeCtrl.Count; ++i)
            {
                m_teamImproveCtrl.m_currentTeamCtrl.m_listRoleMakeCtrl[i].UpdateMyselfFromInTeamView();
            }

            for (int i = 0; i < m_teamImproveCtrl.m_currentTeamCtrl.m_listAdviserCtrl.Count; ++i)
            {
                m_teamImproveCtrl.m_currentTeamCtrl.m_listAdviserCtrl[i].UpdateMyselfFromInTeamView();
            }
        }
    }
    

    /// <summary>
    /// Handles the back key from the innermost layer out. An open select box closes first, then an
    /// open soldier or adviser select view returns, and only when neither is open does the base
    /// behaviour run.
    /// </summary>
    public override void EscapeReturn()
    {
        if (null != m_teamImproveCtrl)
        {
            if (m_teamImproveCtrl.m_selectSoldierTeam.gameObject.activeSelf) 
                if( m_teamImproveCtrl.m_selectSoldierTeam.m_selectBox.gameObject.activeSelf)
                {
                    m_teamImproveCtrl.m_selectSoldierTeam.closeSelectBox();
                    return;
                }
            if (m_teamImproveCtrl.m_selectAdviserTeam.gameObject.activeSelf)
                if(m_teamImproveCtrl.m_selectAdviserTeam.m_selectBox.gameObject.activeSelf)
                {
                    m_teamImproveCtrl.m_selectAdviserTeam.closeSelectBox();
                    return;
                }

            if (m_teamImproveCtrl.m_selectSoldierTeam.gameObject.activeSelf)
            {    
                m_teamImproveCtrl.SoldierReturn();
                return;
            }

            if (m_teamImproveCtrl.m_selectAdviserTeam.gameObject.activeSelf)
            {
                m_teamImproveCtrl.AdviserReturn();
                return;
            }
        }
        base.EscapeReturn();
    }

    /// <summary>
    /// Battlefield asset paths queued by Reloading. Being public fields, they can be replaced
    /// before a load starts.
    /// </summary>
    public string ground_root = "battle/ground/battle_root";
    public string shadow_asset = "battle/ground/shadow";
    public string select_ob = "battle/ground/select_ob01";
    public string line_ctrl_asset = "battle/ground/path_lines";
    public string defence_grid = "battle/ground/buzhen_grid_defence";
    public string attack_grid = "battle/ground/buzhen_grid_attack";

    /// <summary>
    /// Set by Reloading when the field asset name differs from the one loaded before, and starts
    /// true.
    /// </summary>
    public bool field_asset_dirty = true;
}
