/*
 * Shows how the battle lowered morale: the value before and after, the cuts for battle time and
 * deaths, and a bar coloured by the remaining level. BattleOK hands control to the parent
 * BattleUI's Result3, or reloads the previous UI when there is no parent.
 */
using UnityEngine;

public class BattleResultMorale2_ctrl : Base_ctrl
{
    public UILabel m_lbMoraleBefore;
    public UILabel m_lbMoraleAfter;//使用士气后的结果

    public UILabel m_lbBattleTime;
    public UILabel m_lbSubBattleTime;

    public UILabel m_lbDeadCount;
    public UILabel m_lbSubDeadCount;

    public UIProgressBar m_proColor;
    public UISprite m_sprMoraleColor;

    public TweenResetPlay m_trp;

    public BattleUI parentUI;

    public UnityEngine.Color[] m_color = new UnityEngine.Color[3];
    public UnityEngine.Color[] m_labelColor = new UnityEngine.Color[3];

    public GameObject m_objDeadBar;
    public GameObject m_objDeaded;

    public void Init(game.net.data.StoC.SCBattleEnd_0x103 pkt,int beforeMorle)
    {
        // Five points are always taken on top of the time and death cuts, and the time line
        // includes them. Example: before 80, time 10 and dead 5 give a drop of 20, "-15%" on the
        // time line and 60% after.
        int addMorle = pkt.time_morale + pkt.dead_morale + 5;

        m_lbMoraleBefore.text = beforeMorle.ToString() + "%";
        int aftertMorle = beforeMorle - addMorle;
        // When is_use is false, the after label reads 0% and m_objDeaded is shown.
        if (pkt.is_use)
        {
            m_lbMoraleAfter.text = aftertMorle.ToString() + "%";
        }
        else
        {
            m_lbMoraleAfter.text = "0" + "%";
        }
        // time_spent is divided by 1000 and truncated before formatting, e.g. 65400 gives 65.
        m_lbBattleTime.text = TimeUtil.getFormatTime((int)(pkt.time_spent / 1000), false, true);
        m_lbSubBattleTime.text = "-" + (pkt.time_morale + 5).ToString() + "%";

        // The death line is hidden when no unit died.
        if (pkt.dead_count != 0)
        {
            m_lbDeadCount.text = pkt.dead_count.ToString();
            m_lbSubDeadCount.text = "-" + pkt.dead_morale.ToString() + "%";
            m_objDeadBar.SetActive(true);
        }
        else
        {
            m_objDeadBar.SetActive(false);
        }

        m_proColor.value = aftertMorle / 100f;
        // Index 2 is used below 10, index 1 from 10 to 49 and index 0 from 50 up, so both arrays
        // need at least three entries. Only the before label is recoloured.
        if (aftertMorle < 10)
        {
            m_sprMoraleColor.color = m_color[2];
            m_lbMoraleBefore.color = m_labelColor[2];
        }
        else if (aftertMorle < 50)
        {
            m_sprMoraleColor.color = m_color[1];
            m_lbMoraleBefore.color = m_labelColor[1];
        }
        else
        {
            m_sprMoraleColor.color = m_color[0];
            m_lbMoraleBefore.color = m_labelColor[0];
        }

        m_objDeaded.SetActive(!pkt.is_use);
    }

    public void BattleOK()
    {
        if (parentUI != null)
        {
            parentUI.Result3();
        }
        else
        {
            BaseAsset.lds.ReloadingPrevUI();
        }
    }
}
