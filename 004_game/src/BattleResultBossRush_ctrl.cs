/*
 * Shows a boss-rush result: the boss level and the HP before the battle, then, 3.8 seconds later,
 * the HP after this battle's damage. Set collects the chest bonuses from the packet, and
 * EnableNext shows them through ChestUI before the continue collider is enabled. Attack starts
 * another challenge against the current event boss level.
 */
using UnityEngine;

public class BattleResultBossRush_ctrl : BattleResult_ctrl
{
    public LeanList<Database.Treasure> chest_bonus = new LeanList<Database.Treasure>();
    public UIGrid gridChest;
    public UILabel lbBossLevel;
    public UIProgressBar pbBossHp;
    public UILabel lbHp;
    /// <summary>
    /// These hold the post-damage HP text and bar value. Set computes them and PlayDamage applies
    /// them later.
    /// </summary>
    string strBossHPAfter=string.Empty;
    float fBossHPAfter;
    public UILabel lbDamage;
    public TweenHelper thDelay;
    public UIWidget widgetHP;
    public TweenResetPlay trpPlay;

    public override void Set(game.net.data.StoC.SCBattleEnd_0x103 pkt)
    {
        // The quest template's level takes priority over the packet's boss_level whenever the
        // template exists.
        Database._quest tmpInfo = Global.getTemplate("quest", pkt.idquest) as Database._quest;
        if (tmpInfo != null)
        {
             lbBossLevel.text = tmpInfo.level.ToString();
        }
        else
        {
            lbBossLevel.text = pkt.boss_level.ToString();
        }
        
        lbHp.text = Global.formatText(183u, new object[] { pkt.boss_hp, pkt.boss_hp_max });
        // Example: boss_hp 1000, boss_hp_damage 300 and boss_hp_max 2000 give 0.5 now and 0.35
        // once PlayDamage runs.
        pbBossHp.value = (float)pkt.boss_hp / pkt.boss_hp_max;

        strBossHPAfter = Global.formatText(183u, new object[] { pkt.boss_hp - pkt.boss_hp_damage, pkt.boss_hp_max });
        fBossHPAfter = (float)(pkt.boss_hp - pkt.boss_hp_damage) / pkt.boss_hp_max;

        // The list is cleared first so a repeated Set keeps no old entries. Only bonuses with
        // chest_idx above zero become chests.
        chest_bonus.Clear();
        if (pkt.bonus != null)
        {
            for (int i = 0; i < pkt.bonus.bonuses.Count; ++i)
            {
                if (pkt.bonus.bonuses[i].chest_idx > 0)
                {
                    chest_bonus.Add(new Database.Treasure(pkt.bonus.bonuses[i]));
                }
            }
        }
        // When the packet carries chest bonuses, the tween starts two seconds later and the HP
        // widget is raised by 30 units.
        if (pkt.chest_bonus != null && pkt.chest_bonus.bonuses.Count > 0)
        {
            thDelay.m_delay = 2f;
            widgetHP.transform.localPosition = new Vector3(0, 30, 0);
        }
        else
        {
            thDelay.m_delay = 0f;
            widgetHP.transform.localPosition = Vector3.zero;
        }
        trpPlay.ResetAndPlayForward();
        Invoke("PlayDamage", 3.8f);
    }

    void PlayDamage()
    {
        lbHp.text = strBossHPAfter;
        pbBossHp.value = fBossHPAfter;
    }

    public void Attack()
    {
        UIManager.getUI<BossUI>().cs_eventboss_want_challenge_0x145(0u, (uint)Global.event_boss.level, 1, false);
    }

    /// <summary>
    /// ChestUI calls ChestBonusEnd when it closes. That empties the list and re-enters this method,
    /// which then falls through to the base method.
    /// </summary>
    protected override void EnableNext()
    {
        if (chest_bonus.Count > 0)
        {
            UIManager.getUI<ChestUI>().MyLoading(Global.getTemplate("chest", 25u) as Database._chest, chest_bonus, ChestBonusEnd, null);
        }
        else
        {
            base.EnableNext();
        }
    }

    void ChestBonusEnd(object arg)
    {
        chest_bonus.Clear();
        EnableNext();
    }
}
