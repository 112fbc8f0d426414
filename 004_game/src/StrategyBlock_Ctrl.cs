/*
 * Links a map block to its strategy city and calls a shared static callback when the city's quest
 * becomes finished. Init resolves the city from cityid when it is set. Otherwise it finds the
 * campaign city whose idpoint matches pointid. checkMyslef compares the quest's prev_finished with
 * finished. On a change, it fires the callback once, guarded by the static m_isStartRemoveRole,
 * disables the block's collider and brings prev_finished up to date.
 */
using UnityEngine;
using Database;

public class StrategyBlock_Ctrl : MonoBehaviour
{
    public int cityid;
    public int pointid;
    public StrategyCity m_strategyCity;
    /// <summary>
    /// Static, so one flag is shared by every block: after the first block fires the callback, no
    /// other block fires it until an Init resets the flag.
    /// </summary>
    public static bool m_isStartRemoveRole = false;
    public GameObject m_shadow;
    public GameObject m_arrow;
    public GameObject m_role;
    public GameObject m_arrow_xian;
    public Collider m_collider;
    public bool m_isShowLight = false;

    public delegate void tellMeWhichRoleRemove();
    /// <summary>
    /// One callback for all blocks; SetDel replaces any earlier one.
    /// </summary>
    public static tellMeWhichRoleRemove delegateWhichRoleRemove = null;

    public void Init( uint idcampaign)
    {
        if (cityid != 0)
        {
            m_strategyCity = Global.character_.GetStrategyCity((uint)cityid);
        }
        else if (pointid != 0)
        {
            _strategy_campaign back = Global.getTemplate("strategy_campaign", idcampaign) as _strategy_campaign;
            if (back != null)
            {
                // The last matching city wins if several share the pointid; with no match cityid
                // stays 0.
                for (int i = 0; i < back.m_strategy_citys.Count; i++)
                {
                    _strategy_city backcity = back.m_strategy_citys[i];
                    if (pointid == backcity.idpoint)
                    {
                        cityid = (int)backcity.idcity;
                    }
                }
                m_strategyCity = Global.character_.GetStrategyCity((uint)cityid);
            }
        }
        // Every block's Init clears the shared flag, not just this block's state.
        m_isStartRemoveRole = false;
        m_isShowLight = false;
    }

    public void checkMyslef()
    {
        if (m_strategyCity != null)
        {
            if (m_strategyCity.m_onlyQuest.prev_finished != m_strategyCity.m_onlyQuest.finished)
            {
                if (delegateWhichRoleRemove != null && m_isStartRemoveRole == false)
                {
                    delegateWhichRoleRemove();
                    m_isStartRemoveRole = true;
                    if (m_collider != null)
                    {
                        m_collider.enabled = false;
                    }
                }
                // Updated whether or not the callback fired, so each change of finished is seen
                // once.
                m_strategyCity.m_onlyQuest.prev_finished = m_strategyCity.m_onlyQuest.finished;
            }
        }
    }

    public static void SetDel(tellMeWhichRoleRemove func)
    {
        delegateWhichRoleRemove = func;
    }
}
