/*
 * Starts quest battles by sending a battle request to the server, then sends the reply to the
 * right screen. QuestBattle(q) checks every activity's quest list and calls the full overload once
 * for each match, or once with no activity if nothing matches. The full overload stores the quest,
 * the end callback, the activity and the quest source in static fields, then sends packet 0x102.
 * sc_questbattle_0x102 reads those statics to open a team, friend, scenario, chest or bonus
 * screen. QuestScenarioEnd is handed to those screens as their closing callback; it marks the
 * quest done, refreshes unlocked cities and their paths on the map, and runs the stored end
 * callback.
 */
using UnityEngine;

[AddComponentMenu ("Ctrl/Quest")]
public class Quest_ctrl :  Base_ctrl{
	public enum QuestSource
	{
		kCampaign,
		kActivity,
		kRole,
	}

   	/// <summary>
   	/// Set on every request by the four-argument QuestBattle. QuestScenarioEnd calls it and then
   	/// clears it to null.
   	/// </summary>
   	static BaseAsset.VoidDelegateFunc quest_end_func;
    /// <summary>
    /// Quest of the latest request. QuestScenarioEnd acts on this quest and does nothing while it
    /// is null.
    /// </summary>
    static Database.Quest cur_quest;

    public void Init( Database.Quest  d)
    {
        quest = d;
        lblName.text = quest.template.name;
    }


    Database.Quest quest;
    /// <summary>
    /// Activity of the latest request, or null for campaign and role quests. The reply handler
    /// passes it to the team screen.
    /// </summary>
    public static Database.Activity activity;


	public UILabel lblName;

	public static QuestSource questSource;


    public void EnterQuest()
    {
        QuestBattle(quest);
    }


    /// <summary>
    /// The loop does not stop at the first match. A quest listed in two activities, or twice in one
    /// activity, sends one request per match, each with no end callback and no sweep.
    /// </summary>
    public static void   QuestBattle(Database.Quest q)
    {
        bool havefind = false;

        foreach (Database.Activity holdact in Global.activitys.Values)
        {
            for (int i = 0; i < holdact.template.m_activity_quests.Count; ++i)
            {
                if (holdact.template.m_activity_quests[i].idquest == q.idquest)
                {
                    havefind = true;
                    QuestBattle(q, holdact, null, false);
                }
            }
        }

        if (!havefind)
        {
            QuestBattle(q, null, null, false);
        }

    }

    public static void QuestBattle(Database.Quest q, Database.Activity a, BaseAsset.VoidDelegateFunc end_func, bool issweep)
    {
        Global.PlaySystemSound("general", "battle");
        cur_quest = q;

        quest_end_func = end_func;
        int progress = 0;
        // Progress stays 0 unless play_type is 1. In that case debug mode uses
        // MapUI.quest_debug_progress, and otherwise the quest's own progress is used.
        if (q.template.play_type == 0x01)
        {
            if (MapUI.isdebug)
            {
                progress = MapUI.quest_debug_progress;
            }
            else
            {
                progress = (int)q.progress;
            }
        }

        // Types 6, 7, 12 and 13 are sent whatever their progress. Any other type returns without a
        // request once progress reaches the sub-quest count, for example progress 3 with 3 subs.
        // cur_quest and quest_end_func have already been replaced at this point.
        if (q.template.type != 6 && q.template.type != 7 && q.template.type != 12 && q.template.type != 13 && (int)progress >= q.template.m_quest_subs.Count)
        {
            return;
        }

        TeamImproveUI.delegateStartBattle = null;
        game.net.data.CtoS.CSQuestBattle_0x102 csbattle = new game.net.data.CtoS.CSQuestBattle_0x102();
        csbattle.idquest = q.idquest;
        csbattle.progress = (uint)progress;
        activity = a;
        if (a != null)
        {
            csbattle.idactivity = a.id;
			questSource = QuestSource.kActivity;
        }
        else
        {
            csbattle.idactivity = 0;
			if (q.template.type != 4)
			{//4:role qest
				questSource = QuestSource.kCampaign;
			}
			else
			{
				questSource = QuestSource.kRole;
			}
        }
        csbattle.isdebug = MapUI.isdebug;
        csbattle.issweep = issweep;


        // The reply arrives in sc_questbattle_0x102, which relies on the static fields set above.
        Global.m_client.Send<game.net.data.CtoS.CSQuestBattle_0x102>(0x102, csbattle, sc_questbattle_0x102);


    }




    /// <summary>
    /// A null packet changes nothing. Result 1 starts the quest flow, result 4 opens the ApBuyUI
    /// purchase screen, and any other code goes to the shared error handler.
    /// </summary>
    static void sc_questbattle_0x102( object pktObj , object arg)
    {
        if (pktObj == null)
            return;
        Teaching_Ctrl.m_isDebugBattle = false;
        game.net.data.StoC.SCQuestBattle_0x102 scq = pktObj as game.net.data.StoC.SCQuestBattle_0x102;

        Database.Quest quest = Global.character_.GetQuest(scq.idquest);

        if (scq.result == 1)
        {
            BaseQuest_Ctrl.cur_quest = Global.character_.cur_quest = quest;

            //自己的攻占任务
            if (quest.template.type == 6 || quest.template.type == 7)
            {
                // Types 6 and 7 are finished here with no battle. A drop of type 53 shows the
                // chest screen, which hands final_bonus back to BonusShow; any other drop goes
                // straight to the bonus screen. Both paths end in QuestScenarioEnd.
                quest.prev_finished = quest.finished = true;
                quest.QuestPassed();
                quest.QuestFinished(scq.bonus);
				MapUI.ctrl.m_citys[quest.template.idowner].InitHimself();
				if (quest.drop.type == 53)
                {
					UIManager.getUI<ChestUI>().MyLoading(Global.getTemplate("chest",  (uint)quest.drop.param0) as Database._chest, quest.final_bonus,BonusShow,quest.final_bonus);
                }
                else
                {
						UIManager.getUI<GetBonusUI>().MyLoading(quest.final_bonus, false, QuestScenarioEnd);
                }
            }
            else if (quest.template.play_type == 4)
            {
                quest.QuestPassed();
                quest.QuestFinished(scq.bonus);
                // The scenario plays only when the first sub-quest has a positive scenario_start.
                // Otherwise the quest ends at once.
                if (quest.template.m_quest_subs.Count > 0 && quest.template.m_quest_subs[0].scenario_start > 0)
                {
                    UIManager.getUI<ScenarioUI>().MyLoading(quest.template.m_quest_subs[0].scenario_start, QuestScenarioEnd, true);
                }
                else
                {
                    QuestScenarioEnd();
                }
            }
            else if (quest.template.type == 12 || quest.template.type == 13)
            {
                UIManager.getUI<StrategyMapUI>().ctrl.m_selectStreategyTeamCtrl.OpenSelf();
            }
            else if (quest.template.type != 15 && scq.npc_unit == 0 && !scq.is_preset_team)
            {
                // The friend picker opens only when the server gives no NPC unit and no preset
                // team and the type is not 15.
                System.Collections.Generic.List<Database.Buddy> l = new System.Collections.Generic.List<Database.Buddy>();
                foreach (game.net.data.StoC.db_character_buddy buddy_pkt in scq.help_users)
                {
                    l.Add(new Database.Buddy(buddy_pkt));
                }
					UIManager.getUI<SelectFriendUI>().MyLoading(l, scq.issweep);
                return;
            }

			else if (Global.character_.cur_campaign.idcampaign == 1)
			{
				// In campaign 1, quest 43 first puts the owned card with template 1155 into the
				// team's role slot and saves the team. Any campaign 1 quest that reaches this
				// branch then starts its battle without showing the team screen.
				if (quest.idquest == 43)
				{
					Database.Card lo = Global.character_.getCardfromIdTemplate(1155);
					if ( null != lo) {
						Global.character_.m_currentTeam.SetRole(lo);
						UIManager.getUI<TeamImproveUI>().SaveTeam(false);
					}
				}

				UIManager.getUI<TeamImproveUI>().StartBattle();
			}

			else if (scq.is_preset_team)
            {
				UIManager.getUI<TeamImproveUI>().MyLoading(activity,TeamImproveUI.ViewType.PRESET_TEAM,Database.Team.makeTeam(scq.preset_team_units),
					scq.npc_unit == 0 ? null : new Database.Buddy(scq.npc_unit, scq.npc_name, scq.npc_level, scq.npc_card), scq.issweep, null);
            }
            else

				UIManager.getUI<TeamImproveUI>().MyLoading(activity,scq.npc_unit, scq.npc_name, scq.npc_level, scq.npc_card, scq.issweep, null);
        }
        else if (scq.result == 4)
        {
            nocost_ap();
        }
        else
        {
            BaseUI.HandlePacketError(scq.result);
        }

    }

    public static void nocost_ap()
    {
        ApBuyUI ap = UIManager.getUI<ApBuyUI>() ;
        ap.MyLoading();
    }

    static void BonusShow(object arg)
    {
		UIManager.getUI<GetBonusUI>().MyLoading(arg as LeanList<Database.Treasure>,false, QuestScenarioEnd);

    }

    /// <summary>
    /// Adds one to progress and marks the quest passed and finished. Each unlock of type 1
    /// refreshes its city. The dictionary merges those cities' paths by id, so a path shared by two
    /// unlocked cities is refreshed only once.
    /// </summary>
    static void QuestScenarioEnd()
    {

		if (null == cur_quest)
			return;
        BaseQuest_Ctrl.cur_quest = cur_quest;
        Database.Quest quest = cur_quest;
        quest.progress++;
        quest.passed = true;
        quest.finished = true;
        System.Collections.Generic.Dictionary<uint, Database._city_path> paths = new System.Collections.Generic.Dictionary<uint, Database._city_path>();
        Database._quest _q = quest.template;

        for (int i = 0; i < _q.m_quest_unlocks.Count; ++i)
        {
            Database._quest_unlock ul = _q.m_quest_unlocks[i];

            if (ul.type == 1)
            {
                Database.City city = Global.character_.GetCity(ul.idobject);

				MapUI.ctrl.m_citys[ul.idobject].InitHimself();
                for (int j = 0; j < city.template.m_city_paths.Count; ++j)
                {
                    paths[city.template.m_city_paths[j].id] = city.template.m_city_paths[j];
                }
            }

        }

        foreach (Database._city_path path in paths.Values)
        {
			MapUI.ctrl.m_paths[path.id].InitHimself();
	    } 

        if (quest_end_func != null)
        {
            quest_end_func();
            quest_end_func = null;
        }

    }

}
