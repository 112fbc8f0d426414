/*
 * Grants a charge activity reward. Each treasure in the reply is added through addBonus, and then
 * the matching activity item is marked as got.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerChargeActivityBonus : HandlerT<SCChargeActivityBonus_0x191>
    {
        public HandlerChargeActivityBonus()
            : base(0x191)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCChargeActivityBonus_0x191 packet = pktObj as SCChargeActivityBonus_0x191;
            if (packet.result != 1)
                return;
            for (int i = 0; i < packet.bonuses.bonuses.Count; i++)
            {
                Treasure treasure = packet.bonuses.bonuses[i];
                Global.character_.addBonus((byte)treasure.type, treasure.param0, treasure.param1);
            }
            // Both lookups must succeed; otherwise the rewards are still added but no item is
            // marked.
            if (Global.character_.charge_activitys.ContainsKey(packet.idcharge_activity) && Global.character_.charge_activitys[packet.idcharge_activity].items.ContainsKey(packet.idcharge_activity_item))
                Global.character_.charge_activitys[packet.idcharge_activity].items[packet.idcharge_activity_item].got = true;
        }
    }
}
