/*
 * Shows shortcut buttons after a lost quest battle, leading to other screens. ShowGoToButton looks
 * up the quest and sub-quest, hides itself if either is missing, and decides which buttons to
 * show. The Goto methods are button handlers that read the quest, sub-quest and card it stored, so
 * it must run before any of them.
 */
using UnityEngine;

public class BattleResultLoseTooptip_Ctrl : Base_ctrl
{
    public GameObject m_btnStrategy;
    public GameObject m_btnRePlay;
    public GameObject m_btnRoleDetail;
    public GameObject m_btnIntensify;
    public GameObject m_btnCardDraw;
    public UIGrid m_gridBtn;

    Database.Quest m_dbQuest;
    Database.QuestSub m_dbQuestSub;
    /// <summary>
    /// This is the card GotoRoleDetail opens. It is set only when the current team has an adviser
    /// or role card that can unlock a speciality.
    /// </summary>
    Database.Card canRoleQuestCard;

    public void ShowGoToButton(uint idquest, uint progress)
    {
        m_dbQuest = Global.character_.GetQuest(idquest);

        if (m_dbQuest == null)
        {
            gameObject.SetActive(false);
            return;
        }
        // progress is used directly as an index into subs, so it has to be a valid sub-quest
        // position.
        m_dbQuestSub = m_dbQuest.subs[(int)progress];

        if (m_dbQuestSub == null)
        {
            gameObject.SetActive(false);
            return;
        }

        // Teaching sub-quests hide the whole button grid.
        if (m_dbQuestSub.template.is_teaching)
        {
            m_gridBtn.gameObject.SetActive(false);
        }
        else
        {
            m_gridBtn.gameObject.SetActive(true);
            // The strategy and replay buttons appear only for sub-quest type 2.
            if (m_dbQuestSub.template.type == 2)
            {
                m_btnStrategy.SetActive(true);
                m_btnRePlay.SetActive(true);
            }
            else
            {
                m_btnStrategy.SetActive(false);
                m_btnRePlay.SetActive(false);
            }

            Database.Team team = Global.character_.m_currentTeam;
            Database.Card cardAdviser = team.CanUnlockSpecInAdvisers();
            Database.Card cardRole = team.CanUnlockSpecInRoles();
            if (cardRole != null || cardAdviser != null)
            {
                m_btnRoleDetail.SetActive(true);

                if(cardAdviser != null)
                {
                    canRoleQuestCard = cardAdviser;
                }
                // When both an adviser and a role card qualify, the role card is kept because it
                // is assigned last.
                if(cardRole!=null)
                {
                    canRoleQuestCard = cardRole;
                }
            }
            else
            {
                m_btnRoleDetail.SetActive(false);
            }

            // Intensify shows whenever the grid does. Card draw depends on the "main" system
            // check.
            m_btnIntensify.SetActive(true);

            if(Global.character_.checkSystem("main"))
            {
                m_btnCardDraw.SetActive(true);
            }
            else
            {
                m_btnCardDraw.SetActive(false);
            }

            // This re-lays out the grid after the buttons' active states change.
            m_gridBtn.Reposition();
        }

    }

    public void GotoStrategy()
    {
        // If the quest has an owning activity, the quest page opens in ActivityUI. Otherwise this
        // tooltip hides and the map opens the quest on the same page.
        Database.Activity dbActivity = Global.getActivity(m_dbQuest.template.idowner);
        if (dbActivity != null)
        {
            UIManager.getUI<ActivityUI>().MyLoading(dbActivity, true, m_dbQuest, m_dbQuestSub, ActivityUI.QuestInfoPage.kStrategy);
        }
        else
        {
            Hide();
            UIManager.getUI<MapUI>().OpenQuest(m_dbQuest, m_dbQuestSub, ActivityUI.QuestInfoPage.kStrategy);
        }
    }

    public void GotoReplay()
    {
        Database.Activity dbActivity = Global.getActivity(m_dbQuest.template.idowner);
        if (dbActivity != null)
        {
            UIManager.getUI<ActivityUI>().MyLoading(dbActivity, true, m_dbQuest, m_dbQuestSub, ActivityUI.QuestInfoPage.kReplay);
        }
        else
        {
            Hide();
            UIManager.getUI<MapUI>().OpenQuest(m_dbQuest, m_dbQuestSub, ActivityUI.QuestInfoPage.kReplay);
        }
    }

    public void GotoRoleDetail()
    {
        var cardui = UIManager.getUI<CardUI>();
        // Returning from the card screen goes back to the map at the current campaign.
        cardui.delegateReturn = GotoMapUI;
        UIManager.getUI<CardUI>().MyLoading(canRoleQuestCard);
    }

    public void GotoIntensify()
    {
        UIManager.getUI<SelectSynthesisTypeUI>().MyLoading();
    }

    public void GotoCardDraw()
    {
        var packageui = UIManager.getUI<CardpackageShopImproveUI>();
        packageui.delegateReturn = GotoMapUI;
        packageui.MyLoading();
    }

    public void GotoMapUI()
    {
        UIManager.getUI<MapUI>().MyLoading(Global.character_.cur_campaign);
    }
}
