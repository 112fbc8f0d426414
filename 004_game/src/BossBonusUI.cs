/*
 * Shows the event-boss score rewards and lets the player claim them. Reloading queues the
 * "ui/boss" bundle and each reward icon, then starts loading. Show builds the ScoreBonus prefab
 * under the UI Root on the first call and initializes its controller on every call. A claim sends
 * the chosen score ids in packet 0x147. The reply opens a GetBonusUI popup whose close callback
 * shows this screen again, and marks each claimed item as finished.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 积分奖励
/// </summary>
public class BossBonusUI : BaseUI
{
    /// <summary>
    /// Created on the first Show and kept, so later shows reuse the same prefab instance instead of
    /// adding another one.
    /// </summary>
    private BossBonus_ctrl ctrl;

    /// <summary>
    /// 构造函数
    /// </summary>
    public BossBonusUI()
    {
    }
        
    public void MyLoading()
    {
        Reloading();
    }

    public override void Reloading()
    {
        AddAsset("ui/boss");
        for (int i = 0; i < Global.event_boss.bonuses.Count; ++i)
        {
            AddAsset(Global.event_boss.bonuses[i].m_icon, false);
        }

        BaseAsset.lds.Visible_sub(true);

        CollectingStart(false);

        StartLoading();
    }

    protected override void Show()
    {
        basebundle = BaseAsset.was.GetAsset("ui/boss");

        if (ctrl == null)
        {
            GameObject go = this.NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(basebundle, "ScoreBonus") as GameObject);
            // Both fields hold the same component: basectrl is the base-class reference and ctrl
            // is the typed one used for Init and the bonus items.
            basectrl = ctrl = go.GetComponent<BossBonus_ctrl>();
        }

        ctrl.Init(this);

        BaseAsset.lds.VisibleSubUI(this);   
    }

    public void cs_eventboss_score_bonus_0x147(List<uint> scores)
    {
        game.net.data.CtoS.CSEventBossScoreBonus_0x147 packet = new game.net.data.CtoS.CSEventBossScoreBonus_0x147();
        // Each id is copied into the packet in order; an empty list still sends a request carrying
        // no scores.
        for (int i = 0; i < scores.Count; ++i)
        {
            packet.scores.Add(scores[i]);
        }
        Global.m_client.Send<game.net.data.CtoS.CSEventBossScoreBonus_0x147>((ushort)0x147, packet, sc_eventboss_score_bonus_0x147);
    }

    private void sc_eventboss_score_bonus_0x147(object pktObj, object arg)
    {
        if (pktObj == null)
            return;

        game.net.data.StoC.SCEventBossScoreBonus_0x147 packet = pktObj as game.net.data.StoC.SCEventBossScoreBonus_0x147;
        // Only result 1 counts as success; every other value is passed to HandlePacketError and no
        // item is marked.
        if (packet.result == 1)
        {
            LeanList<Database.Treasure> bonuses = new LeanList<Database.Treasure>();
            for (int i = 0; i < packet.bonuses.bonuses.Count; ++i )
            {
                Database.Treasure data = new Database.Treasure(packet.bonuses.bonuses[i]);
                bonuses.Add(data);
            }

            UIManager.getUI<GetBonusUI>().MyLoading(bonuses, false, BonusClose);

            // For each returned score id, only the first bonus item whose data id matches gets its
            // finished sprite; ids that match no item are ignored.
            for (int i=0; i<packet.scores.Count; ++i)
            {
                for (int j= 0; j < ctrl.bonusItems.Count; ++j)
                {
                    if (ctrl.bonusItems[j].data.id == packet.scores[i])
                    {
                        ctrl.bonusItems[j].sprFinished.spriteName = "ui_leader8";
                        break;
                    }
                }
            }
        }
        else
        {
            HandlePacketError(packet.result);
        }
    }

    /// <summary>
    /// Passed as the popup's close callback, so this screen becomes visible again once the reward
    /// popup is dismissed.
    /// </summary>
    private void BonusClose()
    {
        Visible();
    }

    /// <summary>
    /// UI界面的返回逻辑
    /// </summary>
    public override void Return()
    {
        Hide();
    }
}
