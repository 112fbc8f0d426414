/*
 * Shows one source of a rank-up material, normally a quest row, and routes its goto actions
 * through static delegates. Init fills the row from a _quest: name, chapter from its quest type,
 * remaining count for activity-type quests, AP, level and icon. It also decides whether the goto
 * button or the lock is shown. GotoQuest and GotoCompound act only for the matching
 * m_materialDetailType and call whichever delegate was set last, because the setters on every
 * instance write the same static fields.
 */
using UnityEngine;

using Database;

public class RankupMaterialQuest_Ctrl : MonoBehaviour
{
    public GameObject m_objQuestMode, m_objDescMode, m_objCompound;
    public UISprite m_sprQuestIcon;
    public UILabel m_lbQuestName, m_lbChapterName, m_lbLevel, m_lbRemainingCount;
    public GameObject m_objRemainingCount;
    public UILabel m_lbDesc;
    public UILabel m_lbCpmpound;

    public uint m_materialID;
    public uint m_questID;
    public _quest quest;

    public Database.Activity m_activity;

    public delegate void delGotoQuest(_quest quest);
    public static delGotoQuest delegateQuest = null;
    public delegate void delGotoCompound(uint id);
    public static delGotoCompound delegateCompound;
    public delegate void delGotoActivity(Database.Activity activity);
    public static delGotoActivity delegateActivity;

    public UILabel m_lbAp;

    public uint m_cardpackageId;

    public CommonTooltip_Ctrl.MaterialDetialType m_materialDetailType;

    public static void SetDelegate(delGotoQuest func, delGotoCompound func2)
    {
        delegateQuest = func;
        delegateCompound = func2;
    }

    /// <summary>
    /// Instance method, but it writes the static field, so it changes the target for every row.
    /// </summary>
    public void setQuestDel(delGotoQuest func)
    {
        delegateQuest = func;
    }

    public void setCompoundDel(delGotoCompound func)
    {
        delegateCompound = func;
    }

    public void setActivityDel(delGotoActivity func)
    {
        delegateActivity = func;
    }

    public GameObject m_objLock;
    public GameObject m_btnGoto;

    public void GotoQuest()
    {
        // Activity-type rows go through the quest delegate here with the row's quest.
        if (m_materialDetailType == CommonTooltip_Ctrl.MaterialDetialType.kQuest
            || m_materialDetailType == CommonTooltip_Ctrl.MaterialDetialType.kActivity)
        {            
            delegateQuest(quest);
        }
    }
    /// <summary>
    /// For compound rows the delegate gets m_materialID, whatever id is passed in. Activity rows
    /// get m_activity.
    /// </summary>
    public void GotoCompound(uint id)
    {
        if (m_materialDetailType == CommonTooltip_Ctrl.MaterialDetialType.kCompound)
        {
            delegateCompound(m_materialID);
        }
        else if (m_materialDetailType == CommonTooltip_Ctrl.MaterialDetialType.kActivity)
        {
            delegateActivity(m_activity);
        }
    }

    public void Init(_quest d)
    {
        quest = d;
        m_lbQuestName.text = d.name;
        _quest_type qt = Global.getTemplate("quest_type", System.Convert.ToUInt32(d.type)) as _quest_type;

        if (m_lbChapterName != null)
        {
            m_lbChapterName.text = qt.name;
        }

        Database.Activity act = null;

        if (m_lbRemainingCount != null && m_objRemainingCount != null)
        {
            // Only quest types 8, 9 and 10 show a remaining count, taken from the activity owned
            // by d.idowner. The count appears only if the activity exists and its value cast to
            // int is not negative.
            if (qt.id == 8 || qt.id == 9||qt.id==10)
            {
                m_objRemainingCount.SetActive(true);
                m_lbRemainingCount.gameObject.SetActive(true);
                      
                act = Global.getActivity(d.idowner);
                
                if (act != null && (int)act.remain_count >= 0)
                {
                    m_lbRemainingCount.text = Global.formatText(49, act.remain_count);
                }
            }
            else
            {
                m_objRemainingCount.SetActive(false);
                m_lbRemainingCount.gameObject.SetActive(false);            
            }
        }

        int lv =(int) Global.character_.level;

        City ct =  Global.character_.GetCity(d.idowner);

        Database.Quest que = Global.character_.GetQuest(d.id);

        // act is non-null only when the count labels exist and the type is 8 to 10. In that case
        // the goto button is shown without the checks below.
        if(act != null)
        {
            m_btnGoto.SetActive(true);
            m_objLock.SetActive(false);
        }
        else if (que == null   ||  ct == null  || d.require_level > lv || ct.status < 3)
        {            
            m_btnGoto.SetActive(false);
            m_objLock.SetActive(true);           
        }
        else
        {            
            m_btnGoto.SetActive(true);
            m_objLock.SetActive(false);         
        }

        if (m_lbAp != null)
        {
            m_lbAp.text = d.ap.ToString();
        }
        m_lbLevel.text = d.level.ToString();
        // Quest type 3 gets the second icon and every other type the first.
        if (qt.id == 3)
        {
            m_sprQuestIcon.spriteName = "ui_jinjie_icon2";
        }
        else
        {
            m_sprQuestIcon.spriteName = "ui_jinjie_icon1";
        }
        m_questID = d.id;
        // Init always leaves the row in quest layout, with the compound and description objects
        // hidden.
        m_objCompound.SetActive(false);
        m_objDescMode.SetActive(false);
        m_objQuestMode.SetActive(true);
    }
}
