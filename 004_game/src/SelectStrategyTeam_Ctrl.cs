/*
 * Team picker for strategy campaign battles. The teams are consecutive ids starting at
 * Character.strategy_team, and the campaign template's team_limit sets how many are shown.
 * OpenSelf turns on every go button and collider, then turns off those of teams not marked in use.
 * Choosing a team stores m_teamId and sends a strategy quest start request with that team and the
 * campaign id. The reply handler offers a restart, reports an error, or decodes the setup data and
 * starts the battle UI, hiding the field and this picker.
 */
using UnityEngine;
using game.net.data.CtoS;
using game.net.data.StoC;
using System.IO;
using Battle;
using Database;

public class SelectStrategyTeam_Ctrl : BaseItem
{
    public UIGrid m_grid;
    public StrategyTeamInfo_Ctrl[] m_strategyInfoCtrl = new StrategyTeamInfo_Ctrl[3];
    public GameObject[] m_objStrategyTeam = new GameObject[3];
    public GameObject[] m_objBtnGo = new GameObject[3];
    public Collider[] m_colliders = new Collider[3];
    public uint m_team_limit = 0;

    public StrategyMapUI m_mapui;
    public uint m_teamId;

    public void Init()
    {
        // team_limit must not exceed 3, the length of m_objStrategyTeam, or the index goes out of
        // range.
        for(int i = 0;i<m_mapui.campaign.strategy_template.team_limit;i++) {
            m_objStrategyTeam[i].SetActive(true);
        }
        m_grid.Reposition();
    }

    public void HideAllTeam()
    {
        for (int i = 0; i < m_objStrategyTeam.Length; i++)
        {
            m_objStrategyTeam[i].SetActive(false);
        }
    }

    public void ShowAllTeamGo()
    {
        for(int i = 0;i<m_objBtnGo.Length;i++) {
            m_objBtnGo[i].SetActive(true);
        }
    }

    public void ShowAllCollider()
    {
        for (int i = 0; i < m_colliders.Length; i++)
        {
            m_colliders[i].enabled = true;
        }
    }

    /// <summary>
    /// The three buttons add 0, 1 and 2 to strategy_team to pick a team id.
    /// </summary>
    public void useTeamOne()
    {
        m_teamId = Database.Character.strategy_team;
        StartBattleForStrategy();
    }

    public void useTeamTwo()
    {
        m_teamId = Database.Character.strategy_team + 1;
        StartBattleForStrategy();
    }

    public void useTeamThree()
    {
        m_teamId = Database.Character.strategy_team + 2;
        StartBattleForStrategy();
    }

    public void setTeamInfo()
    {
        // i is a team id, and i minus strategy_team gives the slot; with strategy_team 10 and
        // limit 2, teams 10 and 11 fill slots 0 and 1.
        for (uint i = Database.Character.strategy_team; i < Database.Character.strategy_team + m_mapui.campaign.strategy_template.team_limit; i++)
        {
            Database.Team m_team = Global.character_.GetTeam((byte)i);
            // Teams with no roles are skipped, so their slots keep whatever icons they showed
            // before.
            if (m_team.roles.Count > 0)
            {
                m_strategyInfoCtrl[i - Database.Character.strategy_team].SetRoleIcon(m_team, m_mapui);
            }
        }
    }

    public void OpenSelf()
    {
        ShowAllTeamGo();
        ShowAllCollider();
        for (uint i = Database.Character.strategy_team; i < Database.Character.strategy_team + m_mapui.campaign.strategy_template.team_limit; i++)
        {
            Database.Team m_team = Global.character_.GetTeam((byte)i);
            // Runs after everything was enabled above, so only teams not in use lose their button
            // and collider.
            if (m_team.m_isUse==false)
            {
                m_objBtnGo[i - Database.Character.strategy_team].SetActive(false);
                m_colliders[i - Database.Character.strategy_team].enabled = false;
            }
        }
        gameObject.SetActive(true);
    }
    public void HideSelf()
    {
        gameObject.SetActive(false);
        // Closing also tells the map controller to turn its city plane off.
        m_mapui.ctrl.SetObjCityPlaneTo(false);
    }


    void StartBattleForStrategy()
    {
        CSStrategyQuestStart_0x231 cs = new CSStrategyQuestStart_0x231();
        cs.idquest = 0;
        cs.progress = 0;

        Database.Team team = Global.character_.GetTeam((byte)m_teamId);
        // A missing or empty team shows message text 55, and no request is sent.
        if (team == null || team.isEmpty())
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(55), null);
            return;
        }

        StrategySetting setting;
        // Looks up the campaign's strategy setting by campaign id and sets its team_idx to the
        // chosen team.
        setting = Global.character_.strategySettings[(uint)m_mapui.campaign.idcampaign];
        setting.team_idx = m_teamId;

        cs.idteam = (uint)team.id;
        cs.idstrategy = (uint)m_mapui.campaign.idcampaign;
        cs.idhelper = 0;
        cs.isdebug = false;
        cs.issweep = false;

        // 561 is the decimal value of 0x231 (2×256 + 3×16 + 1), matching the request type's
        // suffix; the reply goes to sc_stratequeststart_0x231.
        Global.m_client.Send<CSStrategyQuestStart_0x231>(561, cs, new game.net.Handler.delegate_handler(sc_stratequeststart_0x231));
    }

    public void sc_stratequeststart_0x231(object pktObj, object arg)
    {
        // A null packet returns without any message.
        if (pktObj == null)
        {
            return;
        }

            SCStrategyQuestStart_0x231 res = pktObj as SCStrategyQuestStart_0x231;
            // Result 25 shows a message offering a restart and does not
            // parse the battle data.
            if (res.result == 25)
            {
                BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(225), RestartBattle);
                return;
            }
            else if (res.result != 1)
            {
                // Result 1 is success; any other value besides 25 goes to the shared packet error
                // handler.
                BaseUI.HandlePacketError(res.result);
                return;
            }

            Database.Quest quest = Global.character_.GetQuest(res.idquest);
            Database._quest_sub sub = quest.template.m_quest_subs[(int)res.progress];
            MemoryStream stream = new MemoryStream(res.data);
            SetupData setup_data = JSProtoBuf.Serializer.Deserialize<SetupData>(stream);
            if (setup_data != null)
            {
                m_mapui.HideField();

                BattleUI battle = UIManager.getUI<BattleUI>();
                battle.m_debug_battle = MapUI.isdebug;
                // The quest id and progress come from the reply, not from the request, whose
                // idquest and progress were 0.
                battle.SetBattleParam(7, res.idquest, res.progress, 0, 0, 0, null);
                battle.setData(setup_data, null);
                battle.MyLoading();
                m_mapui.ctrl.m_strategyTeamCtrl.gameObject.SetActive(false);
                gameObject.SetActive(false);
            }
            else
            {
                // If the setup data does not decode, only a log line is written and the picker
                // stays open.
                Debug.Log("can not make battle data");
            }
       
    }


    /// <summary>
    /// Restarts whichever button was pressed, since bOK and arg are not read.
    /// </summary>
    void RestartBattle(bool bOK, object arg)
    {
        UIManager.getUI<RootUI>().cs_battle_restart_0x104();
    }
}
