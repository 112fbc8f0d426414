/*
 * A quest list entry that keeps the quest and sub-quest it shows, displays the quest template's
 * name, and shows the new marker only when the quest is flagged new.
 */
using UnityEngine;

public class RoleQuest_Ctrl : Base_ctrl
{
    public UILabel m_lbQuestName;
    public UITexture m_texBG;
    public UILabel m_lbComplete;
    public UISprite m_sprNew;

    public Database.Quest quest;
    public Database.QuestSub quest_sub;
    public UITexture[] m_texRole =new UITexture[2];
    public virtual void Init(BaseUI _ui,Database.Quest q, Database.QuestSub qs)
    {
        this.baseui = _ui;
        this.quest = q;
        this.quest_sub = qs;
        this.m_lbQuestName.text = q.template.name;

        m_sprNew.gameObject.SetActive(q.isnew);
    }
}
