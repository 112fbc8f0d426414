/*
 * Fills a team's detail table with banded morale, battle score and up to ten role cards. The first
 * five slots hold roles and the last five hold advisers. toggleGrid switches between the soldier
 * and adviser grids. Closing takes two calls: PlayReverseTween must come first, because HideMyself
 * acts only when it has set the flag. ShowMoraleText turns the stored morale into a success-ratio
 * message.
 */
using Database;
using UnityEngine;

/// <summary>
/// 谋略出战选择队伍的下方Table
/// </summary>
public class StrategyTeamInfo_Ctrl : MonoBehaviour 
{

    public UIGrid m_soldierGrid;
    public UIGrid m_adviserGrid;

    public UILabel m_lbScore;
    public UILabel m_lbMorale;
    public UISprite m_sprPro;
    public UIProgressBar m_proMorale;
    public Color[] m_color = new Color[3];
    public Color[] m_labelColor = new Color[3];

    public Database.Team m_team;

    public GameObject m_objLoseState;

    public TweenAlpha m_tweenAlpha;
    public TweenPosition m_tweenPos;

    public bool m_isPlayReverse = false;

    public StrategyTeamBar_Ctrl m_strategyTeamBar;

    /// <summary>
    /// Starts true and toggleGrid flips it, so exactly one grid is active after each toggle.
    /// </summary>
    public bool m_isSoldier = true;
    public void toggleGrid()
    {
        m_isSoldier = !m_isSoldier;
        m_soldierGrid.gameObject.SetActive(m_isSoldier);
        m_adviserGrid.gameObject.SetActive(!m_isSoldier);
    }

    /// <summary>
    /// Slots 0–4 hold role cards and slots 5–9 hold adviser cards.
    /// </summary>
    public RoleSquareBase_Ctrl[] m_roleSquareBase = new RoleSquareBase_Ctrl[10];
    public void SetRoleIcon(Database.Team _team,BaseUI _ui)
    {
        m_team = _team;
        // Negative morale, or a team with m_isUse false, is written back into m_team.morale as 0,
        // so ShowMoraleText later reads 0 too.
        if (m_team.morale < 0 || !m_team.m_isUse)
        {
            m_team.morale = 0;
        }
        m_lbMorale.text = m_team.morale.ToString() + "%";
        if (m_team.morale > 50)
        {
            m_sprPro.color = m_color[0];
            m_lbMorale.color = m_labelColor[0];
        }
        else if (m_team.morale > 10)
        {
            m_sprPro.color = m_color[1];
            m_lbMorale.color = m_labelColor[1];
        }
        else
        {
            m_sprPro.color = m_color[2];
            m_lbMorale.color = m_labelColor[2];
        }
        m_proMorale.value = (float)m_team.morale / 100f;
        m_lbScore.text = m_team.battle_score.ToString();

        int soldierCount = 0;

        // Each role fills the next slot from 0, and the loop below clears the rest up to slot 4.
        // For example, three roles fill slots 0–2 and clear slots 3–4.
        for (int i = 0; i < m_team.roles.Count; i++)
        {
            soldierCount++;
            m_roleSquareBase[i].setCard(m_team.roles[i],_ui);
        }

        for (; soldierCount < 5; soldierCount++)
        {
            m_roleSquareBase[soldierCount].setCard(null,null);
        }

        int adviserCount = 0;
        // Works the same way for advisers, offset by 5: two advisers fill slots 5–6 and slots 7–9
        // are cleared.
        for (int i = 0; i < m_team.advisers.Count; i++)
        {
            adviserCount++;
            m_roleSquareBase[i+5].setCard(m_team.advisers[i],_ui);
        }
        
        for (; adviserCount < 5; adviserCount++)
        {
            m_roleSquareBase[adviserCount + 5].setCard(null, null);
        }

        // The lose-state object is optional; when present it shows only for teams whose m_isUse is
        // false.
        if (m_objLoseState != null)
        {
            m_objLoseState.SetActive(!m_team.m_isUse);
        }


    }

    /// <summary>
    /// Only when both tweens are assigned does this reverse them and set the flag. Otherwise the
    /// flag stays false and HideMyself does nothing.
    /// </summary>
    public void PlayReverseTween()
    {
        if (m_tweenAlpha != null && m_tweenPos != null)
        {
            m_tweenAlpha.PlayReverse();
            m_tweenPos.PlayReverse();
            m_isPlayReverse = true;
        }
    }

    /// <summary>
    /// Resets the flag, so a second call does nothing until PlayReverseTween runs again. It
    /// deactivates this object and unticks the bar's toggle when one is assigned.
    /// </summary>
    public void HideMyself()
    {
        if (m_isPlayReverse)
        {
            m_isPlayReverse = false;
            gameObject.SetActive(false);
            if (m_strategyTeamBar != null && m_strategyTeamBar.m_toggle != null)
            {
                m_strategyTeamBar.m_toggle.value = false;
            }
        }
    }

    public void ShowMoraleText()
    {
        int morale = m_team.morale;
        // Each missing point of morale costs half a point of success, e.g. morale 60 gives 100 -
        // 40 * 0.5 = 80. Only morale of 100 or more reaches 100 and takes the second message.
        float sucRatio = 100f - (100 - morale) * 0.5f;
        if ((int)sucRatio < 100)
        {
            // Text 695 receives both morale and the ratio, while text 696 receives only morale.
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.formatText(695, morale, sucRatio), null);
        }
        else
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.formatText(696, morale), null);
        }
    }

}
