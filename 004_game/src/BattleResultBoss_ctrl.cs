/*
 * Shows an event-boss result with two sets of boss labels. The first set starts at the HP before
 * the battle and, after 3.8 seconds, is overwritten with the second set's post-damage values.
 * Chest bonuses are shown through ChestUI before the continue collider is enabled. After a loss in
 * the player's own battle with no assist yet, a panel offers another attack or an assist request;
 * the request is sent to the server and the panel closes on reply.
 */
using UnityEngine;

public class BattleResultBoss_ctrl : BattleResult_ctrl
{
    public UILabel lbCoin;
    public UILabel lbCoinGet;
    public UILabel lbBossLevel;
    public UIProgressBar pbBossHp;
    public UILabel lbHp;
    public UILabel lbDamage;
    public LeanList<Database.Treasure> chest_bonus = new LeanList<Database.Treasure>();

    public UILabel lbBossLevel2;
    public UIProgressBar pbBossHp2;
    public UILabel lbBossHp2;

    public UILabel lbDesc;
    public TweenResetPlay trpPlay;

    public GameObject objAttackAndAssist;

    public override void Set(game.net.data.StoC.SCBattleEnd_0x103 pkt)
    {
        // The panel starts hidden, and only EnableNext shows it.
        objAttackAndAssist.SetActive(false);

        // The balance shown is the current activity coin minus this battle's gain, so holding 500
        // after gaining 40 shows 460 and "+40".
        lbCoin.text = (Global.character_.activity_coin - pkt.coin).ToString();
        lbCoinGet.text = "+" + pkt.coin;
        lbBossLevel.text = lbBossLevel2.text = pkt.boss_level.ToString();
        
        lbHp.text = Global.formatText(183u, new object[] { pkt.boss_hp, pkt.boss_hp_max });
        lbBossHp2.text = Global.formatText(183u, new object[] { pkt.boss_hp - pkt.boss_hp_damage, pkt.boss_hp_max });
        pbBossHp.value = (float)pkt.boss_hp / pkt.boss_hp_max;
        pbBossHp2.value = (float)(pkt.boss_hp - pkt.boss_hp_damage) / pkt.boss_hp_max;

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

        trpPlay.ResetAndPlayForward();
        // isself is true only when the packet has no opponent id. It gates the attack-and-assist
        // panel.
        isself = pkt.idopponent == 0;
        Invoke("PlayDamage", 3.8f);
    }

    void PlayDamage()
    {
        // This copies the values Set wrote into the second labels and bar, so Set must run first.
        lbHp.text = lbBossHp2.text;
        pbBossHp.value = pbBossHp2.value;
    }

    public void Attack()
    {
        UIManager.getUI<BossUI>().cs_eventboss_want_challenge_0x145(0u, (uint)Global.event_boss.level, 1, false);
    }

    /// <summary>
    /// It stays true until Set reads the packet.
    /// </summary>
    bool isself = true;

    public void WantHelp()
    {
        cs_eventboss_assist_0x142();
    }

    public void CancelAttackOrAssist()
    {
        objAttackAndAssist.SetActive(false);
    }

    protected override void EnableNext()
    {
        if (chest_bonus.Count > 0)
        {
            UIManager.getUI<ChestUI>().MyLoading(Global.getTemplate("chest", 25u) as Database._chest, chest_bonus, ChestBonusEnd, null);
        }
        else
        {
            base.EnableNext();
            // This check runs after base.EnableNext. It needs a loss (isWin comes from SetWin),
            // the player's own battle, and no assist already marked in the event boss data.
            if (!isWin && isself && (!Global.event_boss.char_data.assist))
            {
                objAttackAndAssist.SetActive(true);
            }
        }
    }

    void ChestBonusEnd(object arg)
    {
        chest_bonus.Clear();
        EnableNext();
    }


    public void cs_eventboss_assist_0x142()
    {
        game.net.data.CtoS.CSEventBossAssist_0x142 cs = new game.net.data.CtoS.CSEventBossAssist_0x142();
        // The reply goes to sc_eventboss_assist_0x142, which hides the panel and shows text 184.
        Global.m_client.Send<game.net.data.CtoS.CSEventBossAssist_0x142>((ushort)322, cs, sc_eventboss_assist_0x142);
    }

    void sc_eventboss_assist_0x142(object pktObj, object arg)
    {
        // A null reply leaves the panel open and shows no message.
        if (pktObj == null) return;
        game.net.data.StoC.SCEventBossAssist_0x142 remote_pkt = pktObj as game.net.data.StoC.SCEventBossAssist_0x142;
        CancelAttackOrAssist();
        BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(184u), null);
    }
}
