/*
 * Team panel of a strategy campaign map. It moves through three states: kNotReady, then kSeted
 * once a team edit returns, then kReadied once a start is accepted or the server reports the team
 * ready. Team slots map to character teams starting at Database.Character.strategy_team. Start and
 * give-up each ask for confirmation in the shared MessageBox, send packet 0x233 or 0x232, and act
 * only on result 1. Give-up and the fail or success endings destroy the map's campaign object and
 * load CheckPointImproveUI. Up to two player and two enemy specials are shown, each with a
 * tooltip.
 */
using System.Collections.Generic;
using UnityEngine;

public class StrategyTeam_Ctrl : Base_ctrl
{
    public enum StrategyTeamState
    {
        kNotReady,
        kSeted,
        kReadied,
        /// <summary>
        /// kNoReady is an alias with the same value as kNotReady.
        /// </summary>
        kNoReady = kNotReady,
    }
    public StrategyMapUI m_mapui;
    public TeamImproveUI m_teamImproveUI;
    /// <summary>
    /// Slots 0 to 2 are indexed directly elsewhere, and loops run up to team_limit, so team_limit
    /// must not exceed these array lengths.
    /// </summary>
    public StrategyTeamBar_Ctrl[] m_strategyTeamBar = new StrategyTeamBar_Ctrl[3];
    public StrategyTeamInfo_Ctrl[] m_strategyTeamInfo = new StrategyTeamInfo_Ctrl[3];
    public UILabel m_lbLayer;
    public UILabel m_lbProgress;
    public UIGrid m_grid;
    public GameObject m_objStartBtnLock;
    public GameObject m_objStartBtnReady;
    public GameObject m_btnGiveup;
    public Database.Campaign m_campaign;
    /// <summary>
    /// The number of filled teams needed before the start button is enabled.
    /// </summary>
    public uint m_maxTeamLimit;
    public List<StrategySpecial_Ctrl> m_playerSpecialList = new List<StrategySpecial_Ctrl>();
    public List<StrategySpecial_Ctrl> m_enemySpecialList = new List<StrategySpecial_Ctrl>();

    public BoxCollider m_bcBtnGo;
    public BoxCollider m_bcBtnGiveup;

    public GameObject m_btnWdBttle;

    public GameObject m_objAction_start;
    public GameObject m_objAction_fail;
    public GameObject m_objAction_success;
    public TweenResetPlay m_trpStart;
    public TweenResetPlay m_trpFail;
    public TweenResetPlay m_trpSuccess;
    public GameObject m_objNotReadyTip;
    public GameObject m_objReadiedTip;
    public SimpleTooltip_Ctrl m_simpleTooltipCtrl;
    public UIGrid m_specGrid;
    public UIGrid m_specGrid2;
    public GameObject m_objImmediatelyFinish;

    public StrategyStriveInGameBar m_striveInGameBar;

    public StrategyTeamState m_strategyTeamState;

    public void Init(StrategyMapUI _ui, game.net.data.StoC.SCStrategyCampaignEnter_0x230 pkt)
    {
        m_mapui = _ui;
        // The campaign is looked up by the packet's strategy id, while the team limit below is
        // read from the map UI's campaign.
        m_campaign = Global.character_.GetCampaign(pkt.idstrategy);

        HideTeamBarAndInfo();

        m_maxTeamLimit = m_mapui.campaign.strategy_template.team_limit;
        // Only the first team_limit bars are shown; for example, a limit of 2 shows bars 0 and 1,
        // and bar 2 stays hidden from HideTeamBarAndInfo.
        for (uint i = 0; i < m_maxTeamLimit; i++)
        {
            m_strategyTeamBar[i].gameObject.SetActive(true);
            m_strategyTeamBar[i].firstInit();
        }
        m_lbLayer.text = m_campaign.strategy_template.floor.ToString();

        int cityCount = Global.character_.getStrategyCampaignFinishQuestCount(pkt.idstrategy);
        // Shows finished quests over city count minus one; for example, 3 finished with 6 cities
        // gives "3 /5".
        m_lbProgress.text = cityCount.ToString() + " /" + (m_campaign.template.m_citys.Count-1).ToString();
        m_grid.Reposition();

        m_objStartBtnLock.SetActive(true);
        m_objStartBtnReady.SetActive(false);

        m_btnGiveup.SetActive(false);
        m_bcBtnGo.enabled = (false);
        m_bcBtnGiveup.enabled = (false);

        m_btnWdBttle.SetActive(true);

        setSecondBtnEditTeamClick();

        m_strategyTeamState = StrategyTeamState.kNotReady;
        m_objNotReadyTip.SetActive(true);
        m_objReadiedTip.SetActive(false);

        HideAllSpecial();

        this.gameObject.SetActive(true);

        if (m_objImmediatelyFinish != null)
        {
            // The immediate-finish button appears only for a GM account while the debug UI is
            // visible.
            if (Global.character_.gm && DebugUI.is_debug_visible)
            {
                m_objImmediatelyFinish.SetActive(true);
            }
            else
            {
                m_objImmediatelyFinish.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Refreshes the panel from a stored setting. If the server says the team is ready, it goes
    /// straight to the final state. Otherwise, kNotReady resets to empty bars, kSeted shows the
    /// filled teams, and kReadied only rebinds the edit clicks.
    /// </summary>
    public void Init(Database.StrategySetting _strategySetting)
    {
        m_campaign = Global.character_.GetCampaign(_strategySetting.idstrategy);
        m_maxTeamLimit = m_campaign.strategy_template.team_limit;
        if (_strategySetting.team_is_ready == false)
        {
            if (m_strategyTeamState == StrategyTeamState.kNotReady)
            {
                HideTeamBarAndInfo();

                if (m_campaign != null)
                {
                    for (uint i = 0; i < m_campaign.strategy_template.team_limit; i++)
                    {
                        m_strategyTeamBar[i].gameObject.SetActive(true);
                        m_strategyTeamBar[i].firstInit();
                    }
                    m_lbLayer.text = m_campaign.strategy_template.floor.ToString();
                    m_grid.Reposition();
                    m_objStartBtnLock.SetActive(true);
                    m_objStartBtnReady.SetActive(false);
                    m_btnGiveup.SetActive(false);
                    m_bcBtnGo.enabled = (false);
                    m_bcBtnGiveup.enabled = (false);
                    m_btnWdBttle.SetActive(true);
                    m_objNotReadyTip.SetActive(true);
                    m_objReadiedTip.SetActive(false);
                    HideAllSpecial();
                }
                
            }
            else if (m_strategyTeamState == StrategyTeamState.kSeted)
            {
                // The ready tip appears only when enough teams are filled; otherwise both tips are
                // hidden.
                bool _bReadied = setTeamBar();
                setTeamInfo(m_mapui);
                if (_bReadied)
                {
                    m_objNotReadyTip.SetActive(false);
                    m_objReadiedTip.SetActive(true);
                }
                else
                {
                    m_objNotReadyTip.SetActive(false);
                    m_objReadiedTip.SetActive(false);
                }
                HideAllSpecial();
            }
            setSecondBtnEditTeamClick();
        }
        else
        {
            setTeamBar();
            setTeamInfo(m_mapui);
            SetStrategySpecial();
            FinalState();
        }

        m_lbProgress.text = Global.character_.getStrategyCampaignFinishQuestCount(_strategySetting.idstrategy).ToString() + "/" + (m_campaign.template.m_citys.Count - 1).ToString();
        this.gameObject.SetActive(true);
    }

    public void HideTeamBarAndInfo()
    {
        for (int i = 0; i < m_strategyTeamBar.Length; i++)
            m_strategyTeamBar[i].gameObject.SetActive(false);

        for (int i = 0; i < m_strategyTeamInfo.Length; i++)
            m_strategyTeamInfo[i].gameObject.SetActive(false);
    }

    /// <summary>
    /// kSeted asks for confirmation before starting, and kNotReady only informs. In kReadied,
    /// nothing happens.
    /// </summary>
    public void StartStrategy()
    {
        if (m_strategyTeamState == StrategyTeamState.kSeted)
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.getText(691), StartOK);
        else if (m_strategyTeamState == StrategyTeamState.kNotReady)
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(692), null);

    }

    /// <summary>
    /// Runs as the MessageBox callback. Only OK sends the start request, and the reply goes to
    /// sc_strategy_start_0x233.
    /// </summary>
    void StartOK(bool bOK,object arg)
    {
        if (bOK)
        {
            game.net.data.CtoS.CSStrategyStart_0x233 pkt = new game.net.data.CtoS.CSStrategyStart_0x233();
            pkt.idstrategy = (uint)m_mapui.campaign.idcampaign;
            Global.m_client.Send(0x233, pkt, sc_strategy_start_0x233);
        }
    }

    public void sc_strategy_start_0x233(object pktObj, object arg)
    {
        if (pktObj == null)
            return;
        game.net.data.StoC.SCStrategyStart_0x233 pkt = pktObj as game.net.data.StoC.SCStrategyStart_0x233;
        // Result 1 locks the panel into its final state and plays the start banner. Any other
        // result changes nothing.
        if (pkt.result == 1)
        {
            FinalState();
            PlayActionStart();
        }
    }

    public void GiveupStrategy()
    {
        giveUpStrategy();
    }

    /// <summary>
    /// Registered as TeamImproveUI.return_func by the editTeam methods, so it runs when the team
    /// editor returns. It marks the panel as set and shows the campaign object again.
    /// </summary>
    public void setStateToSeted()
    {
        m_strategyTeamState = StrategyTeamState.kSeted;
        m_mapui.SetTeamBarAndSelectTeam();
        m_mapui.m_objCampaign.SetActive(true);
    }

    /// <summary>
    /// Hides this panel and the campaign object, then opens the team editor for slot 0; editTeamTwo
    /// and editTeamThree do the same for slots 1 and 2.
    /// </summary>
    public void editTeamOne()
    {
        this.gameObject.SetActive(false);
        m_mapui.m_objCampaign.SetActive(false);
        TeamImproveUI.return_func = setStateToSeted;
        if (m_teamImproveUI == null)
            m_teamImproveUI = UIManager.getUI<TeamImproveUI>();
        m_teamImproveUI.delegateReturn = BaseAsset.lds.ReloadingPrevUI;
        m_teamImproveUI.MyLoadingForStrategyTeam(0);
    }

    public void editTeamTwo()
    {
        this.gameObject.SetActive(false);
        m_mapui.m_objCampaign.SetActive(false);
        TeamImproveUI.return_func = setStateToSeted;
        if (m_teamImproveUI == null)
            m_teamImproveUI = UIManager.getUI<TeamImproveUI>();
        m_teamImproveUI.delegateReturn = BaseAsset.lds.ReloadingPrevUI;
        m_teamImproveUI.MyLoadingForStrategyTeam(1);
    }

    public void editTeamThree()
    {
        this.gameObject.SetActive(false);
        m_mapui.m_objCampaign.SetActive(false);
        TeamImproveUI.return_func = setStateToSeted;
        if (m_teamImproveUI == null)
            m_teamImproveUI = UIManager.getUI<TeamImproveUI>();
        m_teamImproveUI.delegateReturn = BaseAsset.lds.ReloadingPrevUI;
        m_teamImproveUI.MyLoadingForStrategyTeam(2);
    }

    /// <summary>
    /// Once ready, the edit handlers are removed from every bar's second button and its play tween
    /// is enabled; setSecondBtnEditTeamClick does the reverse.
    /// </summary>
    public void setSecondBtnNullClick()
    {
        for (int i = 0; i < m_strategyTeamBar.Length; i++)
        {
            m_strategyTeamBar[i].m_btnSecondState.onClick.Clear();
            m_strategyTeamBar[i].m_playTween.enabled = (true);
        }
    }

    public void setSecondBtnEditTeamClick()
    {
        EventDelegate.Add(m_strategyTeamBar[0].m_btnSecondState.onClick, editTeamOne);
        EventDelegate.Add(m_strategyTeamBar[1].m_btnSecondState.onClick, editTeamTwo);
        EventDelegate.Add(m_strategyTeamBar[2].m_btnSecondState.onClick, editTeamThree);

        for (int i = 0; i < m_strategyTeamBar.Length; i++)
            m_strategyTeamBar[i].m_playTween.enabled = false;
    }

    public bool setTeamBar()
    {
        bool _bReadied = false;
        int count = 0;
        // Team ids run from strategy_team up to strategy_team + strategy_team_count - 1 and go
        // into bar i - strategy_team. For example, with strategy_team 10 and count 3, teams 10, 11
        // and 12 fill bars 0 to 2. Empty teams are skipped.
        for (uint i = Database.Character.strategy_team; i < Database.Character.strategy_team + Database.Character.strategy_team_count; i++)
        {
            Database.Team _team = Global.character_.GetTeam((byte)i);
            if (_team.roles.Count > 0)
            {
                count++;
                m_strategyTeamBar[i - Database.Character.strategy_team].secondInit(_team);
            }
        }

        // Enables the start button once the filled-team count reaches the limit. It never locks
        // the button again here.
        if (count >= m_maxTeamLimit)
        {
            m_objStartBtnLock.SetActive(false);
            m_objStartBtnReady.SetActive(true);
            m_bcBtnGo.enabled = (true);
            _bReadied = true;
        }
        return _bReadied;
    }

    /// <summary>
    /// Uses the same team-to-slot mapping as setTeamBar, and links each info slot to its matching
    /// bar.
    /// </summary>
    public void setTeamInfo(StrategyMapUI _ui)
    {
        if (m_mapui == null)
            m_mapui = _ui;
        for (uint i = Database.Character.strategy_team; i < Database.Character.strategy_team + Database.Character.strategy_team_count; i++)
        {
            Database.Team _team = Global.character_.GetTeam((byte)i);
            if (_team.roles.Count > 0)
            {
                m_strategyTeamInfo[i- Database.Character.strategy_team].SetRoleIcon(_team, m_mapui);
                m_strategyTeamInfo[i- Database.Character.strategy_team].m_strategyTeamBar = m_strategyTeamBar[i- Database.Character.strategy_team];
            }
        }
    }

    public void giveUpStrategy()
    {
        BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.getText(673), giveUpOK);
    }

    void giveUpOK(bool bOK,object arg)
    {
        game.net.data.CtoS.CSStrategyGiveUp_0x232 pkt = new game.net.data.CtoS.CSStrategyGiveUp_0x232();
        if (bOK)
        {
            // The state drops to kNotReady before the server replies.
            m_strategyTeamState = StrategyTeamState.kNotReady;
            pkt.idstrategy = (uint)m_mapui.campaign.idcampaign;
            Global.m_client.Send(0x232, pkt, sc_strategy_giveup_0x232);
        }
    }

    public void sc_strategy_giveup_0x232(object pktObj, object arg)
    {
        if (pktObj == null)
            return;
        game.net.data.StoC.SCStrategyGiveUp_0x232 pkt = pktObj as game.net.data.StoC.SCStrategyGiveUp_0x232;
        if (pkt.result == 1)
        {
            // On success, all strategy cities drop their quests, and every bar, not just
            // team_limit of them, goes back to its first state before the panel leaves the map.
            foreach (Database.StrategyCity c in Global.character_.strategyCitys.Values)
            {
                c.removeQuest();
            }
            HideTeamBarAndInfo();
            for (int i = 0; i < m_strategyTeamBar.Length; i++)
            {
                m_strategyTeamBar[i].gameObject.SetActive(true);
                m_strategyTeamBar[i].firstInit();
            }
            this.gameObject.SetActive(false);
            Destroy(m_mapui.m_objCampaign);
            UIManager.getUI<CheckPointImproveUI>().MyLoading();
        }
    }

    /// <summary>
    /// Marks the team as readied and removes the edit clicks. It also enables give-up, and has the
    /// map show its arrows and role lights.
    /// </summary>
    public void FinalState()
    {
        m_btnWdBttle.SetActive(false);

        m_strategyTeamState = StrategyTeamState.kReadied;
        setSecondBtnNullClick();

        m_btnGiveup.gameObject.SetActive(true);
        m_bcBtnGiveup.enabled = (true);
        m_mapui.FromStartStrategyShowAllArrow();
        m_mapui.FromStartStrategyShowRoleLight();
        m_objNotReadyTip.SetActive(false);
        m_objReadiedTip.SetActive(false);
    }

    public void PlayActionFail()
    {
		m_objAction_fail.SetActive(true);
		m_trpFail.ResetAndPlayForward();
    }

    /// <summary>
    /// The start banner is hidden 2 s later by PlayActionStartFinish.
    /// </summary>
    public void PlayActionStart()
    {
		m_objAction_start.SetActive(true);
		m_trpStart.ResetAndPlayForward();

        Invoke("PlayActionStartFinish", 2f);
    }

    public void PlayActionSuccess()
    {
		m_objAction_success.SetActive(true);
		m_trpSuccess.ResetAndPlayForward();
    }

    public void PlayActionStartFinish()
    {
        if (m_mapui != null)
            m_mapui.isShowBoss = false;
        m_objAction_start.SetActive(false);
    }

    /// <summary>
    /// The fail and success finishes leave the map in the same way as a successful give-up.
    /// </summary>
    public void PlayActionFailFinish()
    {
        m_mapui.isShowBoss = false;
        m_objAction_fail.SetActive(false);

        this.gameObject.SetActive(false);
        Destroy(m_mapui.m_objCampaign);
        UIManager.getUI<CheckPointImproveUI>().MyLoading();
    }

    public void PlayActionSuccessFinish()
    {
        m_objAction_success.SetActive(false);

        this.gameObject.SetActive(false);
        Destroy(m_mapui.m_objCampaign);
        UIManager.getUI<CheckPointImproveUI>().MyLoading();
    }

    /// <summary>
    /// These lists stay filled after SetStrategySpecial, because OpenBuff1/2 and OpenEnemyBuff1/2
    /// read them by index. Calling one before its slot is filled throws.
    /// </summary>
    List<Database.StrategySpecial> specList = new List<Database.StrategySpecial>();
    List<Database.StrategySpecial> enemySpecList = new List<Database.StrategySpecial>();
    public void SetStrategySpecial()
    {
        specList.Clear();
        enemySpecList.Clear();
        // Keeps only this campaign's specials that have a template. Type 1 goes to the player list
        // and type 2 to the enemy list, with at most the first two of each in dictionary order.
        // Other types are ignored.
        foreach (var item in Global.character_.strategySpecials)
        {
            if (m_campaign.idcampaign == item.Value.idstrategy)
            {
                if(item.Value.template != null)
                {
                    if (item.Value.type == 1)
                    {
                        if (specList.Count < 2)
                        {
                            specList.Add(item.Value);
                        }
                        continue;
                    }
                    else if(item.Value.type == 2)
                    {
                        if(enemySpecList.Count<2)
                            enemySpecList.Add(item.Value);
                        continue;
                    }
                }
            }
        }

        HideAllSpecial();

        // The first grid shows when either side has one special, and the second grid when either
        // side has two.
        if (specList.Count >= 1)
        {
            m_specGrid.gameObject.SetActive(true);
            if (specList[0] != null)
            {
                m_playerSpecialList[0].gameObject.SetActive(true);
                // The icon is loaded from "icon/skill/" plus the template's tex_icon.
                m_playerSpecialList[0].Set(m_mapui.LoadTexture("icon/skill/" + specList[0].template.tex_icon), specList[0].count);
            }
            
            if (specList.Count >= 2)
            {
                m_specGrid2.gameObject.SetActive(true);
                if (specList[1] != null)
                {
                    m_playerSpecialList[1].gameObject.SetActive(true);
                    m_playerSpecialList[1].Set(m_mapui.LoadTexture("icon/skill/" + specList[1].template.tex_icon), specList[1].count);
                }
            }
        }
        if(enemySpecList.Count>=1)
        {
            m_specGrid.gameObject.SetActive(true);
            if (enemySpecList[0] != null)
            {
                m_enemySpecialList[0].gameObject.SetActive(true);
                m_enemySpecialList[0].Set(m_mapui.LoadTexture("icon/skill/" + enemySpecList[0].template.tex_icon), enemySpecList[0].count);
            }
            

            if (enemySpecList.Count >= 2)
            {
                m_specGrid2.gameObject.SetActive(true);
                if (enemySpecList[1] != null)
                {
                    m_enemySpecialList[1].gameObject.SetActive(true);
                    m_enemySpecialList[1].Set(m_mapui.LoadTexture("icon/skill/" + enemySpecList[1].template.tex_icon), enemySpecList[1].count);
                }
            }
        }
        m_specGrid.Reposition();
        m_specGrid2.Reposition();
    }

   

    public void OpenBuff1()
    {
        CreateSimpleTooltip();
        m_simpleTooltipCtrl.InitStrategyPlayerSpecial(specList[0], StrategyPlayerSpecialDelailOpen, StrategyPlayerSpecialDelailClose);
        m_simpleTooltipCtrl.OpenMyself();
    }

    public void OpenBuff2()
    {
        CreateSimpleTooltip();
        m_simpleTooltipCtrl.InitStrategyPlayerSpecial(specList[1], StrategyPlayerSpecialDelailOpen, StrategyPlayerSpecialDelailClose);
        m_simpleTooltipCtrl.OpenMyself();
    }

    public void OpenEnemyBuff1()
    {
        CreateSimpleTooltip();
        m_simpleTooltipCtrl.InitStrategyPlayerSpecial(enemySpecList[0], StrategyPlayerSpecialDelailOpen, StrategyPlayerSpecialDelailClose);
        m_simpleTooltipCtrl.OpenMyself();
    }

    public void OpenEnemyBuff2()
    {
        CreateSimpleTooltip();
        m_simpleTooltipCtrl.InitStrategyPlayerSpecial(enemySpecList[1], StrategyPlayerSpecialDelailOpen, StrategyPlayerSpecialDelailClose);
        m_simpleTooltipCtrl.OpenMyself();
    }

    /// <summary>
    /// The tooltip's open and close callbacks set the strategy manage control's m_isOpenUI flag.
    /// </summary>
    public void StrategyPlayerSpecialDelailOpen()
    {
        m_mapui.ctrl.m_strategyManageCtrl.m_isOpenUI = (true);
    }

    public void StrategyPlayerSpecialDelailClose()
    {
        m_mapui.ctrl.m_strategyManageCtrl.m_isOpenUI = (false);
    }

    /// <summary>
    /// Creates the tooltip once, under "UI Root", registers it with the map UI and starts it
    /// inactive. Later calls reuse it.
    /// </summary>
    public SimpleTooltip_Ctrl CreateSimpleTooltip()
    {
        if (m_simpleTooltipCtrl == null)
        {
            GameObject tooltip_prefab = m_mapui.NGUIAddChild(GameObject.Find("UI Root"), m_mapui.LoadMainAsset("ui/simple_tooltip") as GameObject);
            m_mapui.AddGameObject(tooltip_prefab);
            tooltip_prefab.SetActive(false);
            SimpleTooltip_Ctrl _tempRef = tooltip_prefab.GetComponent<SimpleTooltip_Ctrl>();
            m_simpleTooltipCtrl = _tempRef;
        }
        return m_simpleTooltipCtrl;
    }

    public void SetProgressLabelToBoss()
    {
        m_lbProgress.text = "boss";
    }

    /// <summary>
    /// Hides every special slot and both grids; SetStrategySpecial shows only the slots it fills.
    /// </summary>
    public void HideAllSpecial()
    {
        for (int i = 0; i < m_playerSpecialList.Count; i++)
        {
            m_playerSpecialList[i].gameObject.SetActive(false);
        }

        for (int i = 0; i < m_enemySpecialList.Count; i++)
        {
            m_enemySpecialList[i].gameObject.SetActive(false);
        }
        m_specGrid.gameObject.SetActive(false);
        m_specGrid2.gameObject.SetActive(false);
    }

    public void ImmediatelyFinish()
    {
    }
}
