/*
 * Runs the campaign book selection panel. Init keeps the owning UI and registers two static
 * callbacks on SelectCheckPoint_Ctrl, so that clicking a book entry both highlights its ring and
 * switches the current book. Switching looks the id up in m_dictSelectBook, decides whether the
 * outside entry is needed, shows the help object only for the exercise book, and asks the owning
 * UI to load that book's quests. setViewInitState runs the same two steps, highlight and then
 * switch, for a given id. The remaining public methods open other screens.
 */
using UnityEngine;
using game.net.data.CtoS;
using game.net.data.StoC;
using System.Collections.Generic;

public class CheckPointImprove_Ctrl : Base_ctrl
{
    CheckPointImproveUI m_checkPointUI;
    public UICenterOnChildTeamEvent m_centerOnChildEvent;
    public UISprite m_sprStaticMap;
    public UIWidget m_wdQuest;
    public UISprite m_sprRightColor;
    public UISprite m_sprRightChildColor;
    public TweenColor m_twnColor;
    public TweenColor m_twnChildColor;
    public Database._campaign_category m_currentCC;
    public UIScrollView m_selectQuestSV;
    public GameObject m_selectChapter;
    public UIWidget m_wdFullScreenDrag;
    public BoxCollider m_bcFullScreen;

    public GameObject objTopNew;
    public GameObject objBottomNew;
    public GameObject objHelp;

    public UIGrid m_gridBook;
    public GameObject m_objOutSide;
    public GameObject m_objOutsideNew;

    public bool m_isNeedOutside;

    /// <summary>
    /// Keyed by category id; ChangeBook falls back to the entry with key 1 when a requested id is
    /// absent.
    /// </summary>
    public Dictionary<byte, SelectCheckPoint_Ctrl> m_dictSelectBook = new Dictionary<byte, SelectCheckPoint_Ctrl>();

    public void Init(CheckPointImproveUI ui)
    {
        m_checkPointUI = ui;
        // The callbacks are static, so the panel that ran Init most recently receives clicks from
        // every SelectCheckPoint_Ctrl.
        SelectCheckPoint_Ctrl.setOnClickDel(setBtnCheckpointState);
        SelectCheckPoint_Ctrl.SetChangeBook(ChangeBook);
    }

    public void OpenSelectChapter()
    {
    }


    private void ChangeBook(byte bookId)
    {
        // Selecting the book already shown returns early, so the quest list is not rebuilt.
        if (m_currentCC != null && m_currentCC.id == bookId)
        {
            return;
        }
        if (m_dictSelectBook.ContainsKey(bookId))
        {
            m_currentCC = m_dictSelectBook[bookId].category;

        }
        else
        {
            m_currentCC = m_dictSelectBook[1].category;
        }

        // Only book 1 sets m_isNeedOutside; any other book also hides the outside object, while
        // book 1 leaves that object's visibility unchanged here.
        if (m_currentCC.id == 1)
        {
            m_isNeedOutside = true;
        }
        else
        {
            m_isNeedOutside = false;
            m_objOutSide.SetActive(false);
        }

        objHelp.SetActive(m_currentCC.id == (int)eCampaign.Exercise);

        m_checkPointUI.addActivitiesQuest(bookId);//设置任务列表
    }

    void setBtnCheckpointState(byte id)
    {
        foreach (var temp in m_dictSelectBook.Values)
        {
            if (temp.category.id == id)
                temp.m_sprRing.gameObject.SetActive(true);
            else
                temp.m_sprRing.gameObject.SetActive(false);
        }
    }

    public void setViewInitState(byte id)
    {
        byte m_id = id;
        setBtnCheckpointState(m_id);
        ChangeBook(m_id);
    }

    public void BossHelp()
    {
        UIManager.getUI<HelpUI>().MyLoading(Global.getText(538), Global.getText(539));
    }

    public void GotoOutside()
    {
        UIManager.getUI<OutsideUI>().MyLoading();
    }

    public void GotoPlayback()
    {
        UIManager.getUI<PlaybackUI>().MyLoading();
    }

}
