/*
 * Drives one team's bar in the strategy team selection view. firstInit shows only the first-state
 * button. secondInit binds a team, switches to the second-state button, shows the role count and
 * then either a defeated marker or a banded morale readout.
 */
using Database;
using UnityEngine;
/// <summary>
/// 谋略出战选择队伍的上方Bar
/// </summary>
public class StrategyTeamBar_Ctrl : MonoBehaviour 
{
    public UISprite m_sprTeamIndex;

    public UIButton m_btnFirstState;
    public UIButton m_btnSecondState;

    public UILabel m_lbSoldierCount;

    public UILabel m_lbMorale;
    public UISprite m_sprPro;
    public UIProgressBar m_proMorale;
    public Color[] settingColor = new Color[3];
    public Color[] labelColor = new Color[3];

    public UIPlayTween m_playTween;

    public Database.Team m_team;

    public GameObject m_objNotDeadState;
    public GameObject m_objDeaded;

    public UIToggle m_toggle;

    public void firstInit()
    {
        m_btnFirstState.gameObject.SetActive(true);
        m_btnSecondState.gameObject.SetActive(false);
    }


    /// <summary>
    /// Takes the team as given and reads its morale without clamping it.
    /// </summary>
    public void secondInit(Team _team)
    {
        m_team = _team;
        m_btnFirstState.gameObject.SetActive(false);
        m_btnSecondState.gameObject.SetActive(true);
        // The text shows the number of roles with an x before it, e.g. four roles give "x4".
        m_lbSoldierCount.text = "x" + m_team.roles.Count.ToString();
        // Morale at or below zero, or m_isUse false, shows the defeated object and leaves the
        // morale label and bar untouched.
        if (m_team.morale <= 0 || !m_team.m_isUse)
        {
            m_objNotDeadState.SetActive(false);
            m_objDeaded.SetActive(true);
        } 
        else
        {
            m_objNotDeadState.SetActive(true);
            m_objDeaded.SetActive(false);
            m_lbMorale.text = m_team.morale.ToString() + "%";
            // Morale above 50 uses colour index 0, 11 to 50 uses index 1, and 1 to 10 uses index
            // 2. For example, morale 30 picks index 1. Both colour arrays need at least three
            // entries.
            if (m_team.morale > 50)
            {
                m_sprPro.color = settingColor[0];
                m_lbMorale.color = labelColor[0];
            }
            else if (m_team.morale > 10)
            {
                m_sprPro.color = settingColor[1];
                m_lbMorale.color = labelColor[1];
            }
            else
            {
                m_sprPro.color = settingColor[2];
                m_lbMorale.color = labelColor[2];
            }

            // Morale is a percentage, so it maps to bar progress by dividing by 100, e.g. 75 gives
            // 0.75.
            m_proMorale.value = (float)m_team.morale/100f;
        }
    }
}
