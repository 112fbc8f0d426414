/*
 * Rebuilds the global table that maps a gold amount to its channel charge bonus from two parallel
 * lists, discarding the previous table.
 */
using System;
using game.net.data.StoC;
using System.Collections.Generic;

namespace game.net
{
    public class HandlerChannelChargeBonusList : HandlerT<SCChannelChargeBonusList_0x0F>
    {
        public HandlerChannelChargeBonusList()
            : base(0x0F)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCChannelChargeBonusList_0x0F packet = pktObj as SCChannelChargeBonusList_0x0F;
            Global.channel_charge_bonus = new Dictionary<uint, uint>();
            // Pairing stops at the shorter list, and a repeated gold value keeps the later bonus.
            // For example, gold [60, 300] and bonus [6] give {60: 6}.
            for (int i = 0; i < packet.gold.Count && i < packet.bonus.Count; i++)
            {
                Global.channel_charge_bonus[packet.gold[i]] = packet.bonus[i];
            }
        }
    }
}
