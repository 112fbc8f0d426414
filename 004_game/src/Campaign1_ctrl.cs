/*
 * Builds the tutorial quest sequence from the cities of the character's `campaigns[1]` entry and
 * runs it one battle at a time. `Start` collects every quest that already exists or whose
 * prerequisite is passed, creating the missing ones. It then hands the first unlocked, unfinished
 * quest to `Quest_ctrl.QuestBattle`. `StartNextQuest` repeats that choice later. When nothing is
 * left, `GotoMyLoading` reports completion to the server and hands control back to `MapUI`.
 */
using UnityEngine;
using Database;
using game.net.data.CtoS;

public class Campaign1_ctrl : MonoBehaviour
{
    public Database.Campaign m_dbCampaign;
    /// <summary>
    /// Ordered by the cities' dictionary enumeration, then by each city template's quest order;
    /// `getNextQuest` scans it from the front.
    /// </summary>
    public LeanList<Quest> m_teachingQuestList = new LeanList<Quest>();
    public void Start()
    {
        if (Global.character_ == null)
        {
            return;
        }

        m_dbCampaign = Global.character_.campaigns[1];
        if (m_dbCampaign == null)
        {
            return;
        }

        foreach (var city in m_dbCampaign.citys.Values)
        {
            for (int jj = 0; jj < city.template.m_quests.Count; jj++)
            {
                _quest quest_tpl = city.template.m_quests[jj];
                Quest quest = Global.character_.GetQuest(quest_tpl.id);
                if (quest == null)
                {
                    // A `prev_quest` of 0 means no prerequisite; otherwise the prerequisite must
                    // exist and be passed, or the quest is skipped and never enters the list.
                    if (quest_tpl.prev_quest == 0 || (Global.character_.GetQuest(quest_tpl.prev_quest) != null && Global.character_.GetQuest(quest_tpl.prev_quest).passed))
                    {
                        Global.character_.newQuest(quest_tpl.id);
                        quest = Global.character_.GetQuest(quest_tpl.id);
                    }
                    else
                    {
                        continue;
                    }
                }
                m_teachingQuestList.Add(quest);
            }

        }

        Database.Quest firstquest = getNextQuest();
        if (firstquest != null)
        {
            // Only quest 80 gets `GotoMyLoading` as its callback; every other quest passes null
            // there.
            if (firstquest.idquest == 80)
            {
                Quest_ctrl.QuestBattle(firstquest, null, GotoMyLoading,false);
            }
            else
            {
                Quest_ctrl.QuestBattle(firstquest,null,null,false);
            }
        }
        else
        {
            GotoMyLoading();
        }


    }

    public void FinishBattleTeaching()
    {
        CSCompleteTeaching_0x222 cs = new CSCompleteTeaching_0x222();
        cs.id_teaching = 12;
        Global.m_client.Send((ushort)0x222, cs);
    }
    public void GotoMyLoading()
    {
        // Completion is sent before the teaching UI is destroyed and the map's campaign finish
        // runs.
        FinishBattleTeaching();
        UIManager.getUI<TeachingUI>().Destroy();
        UIManager.getUI<MapUI>().CampaignFinish();
    }

    public void StartNextQuest()
    {
        Database.Quest nextquest = getNextQuest();
        if (nextquest != null)
        {
            if (nextquest.idquest == 80)
            {
                Quest_ctrl.QuestBattle(nextquest, null, GotoMyLoading,false);
            }
            else
            {
                Quest_ctrl.QuestBattle(nextquest, null, null,false);
            }
        }
        else
        {
            GotoMyLoading();
        }
    }

    /// <summary>
    /// Returns the earliest listed quest that is `real_unlocked` and not finished, or null when the
    /// list is empty or fully done.
    /// </summary>
    public Database.Quest getNextQuest()
    {

        for(int i=0;i<m_teachingQuestList.Count;i++)
        {
            Database.Quest quest=m_teachingQuestList[i];
            if(quest.real_unlocked && !quest.finished)
            {
                return quest;
            }
        }

        return null;
    }
}
