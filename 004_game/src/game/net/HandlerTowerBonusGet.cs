/*
 * Applies a tower bonus claim reply (message 0x176): on result 1 it marks each listed tower bonus
 * as got and grants every treasure in the reward list.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerTowerBonusGet : HandlerT<SCTowerBonusGet_0x176>
    {
        public HandlerTowerBonusGet()
            : base(0x176)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCTowerBonusGet_0x176 packet = pktObj as SCTowerBonusGet_0x176;
            // TowerUI redraws the bonus items from the model after this.
            if (packet.result != 1)
                return;
            for (int i = 0; i < packet.id.Count; i++)
            {
                // Ids that are not found, or a missing tower_battle, are skipped one at a time, so
                // the rewards below are still granted.
                if (Global.character_.tower_battle != null && Global.character_.tower_battle.bonuss.ContainsKey(packet.id[i]))
                    Global.character_.tower_battle.bonuss[packet.id[i]].got = true;
            }
            if (packet.bonus != null)
            {
                for (int i = 0; i < packet.bonus.bonuses.Count; i++)
                {
                    Treasure treasure = packet.bonus.bonuses[i];
                    Global.character_.addBonus((byte)treasure.type, treasure.param0, treasure.param1);
                }
            }
        }
    }
}
