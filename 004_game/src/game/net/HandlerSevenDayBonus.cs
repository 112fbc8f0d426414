/*
 * Applies a seven-day bonus claim reply (message 0x192): on result 1 it grants every treasure in
 * the bonus list, then stores the sevenday_bonus value sent by the server.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerSevenDayBonus : HandlerT<SCSevenDayBonus_0x192>
    {
        public HandlerSevenDayBonus()
            : base(0x192)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCSevenDayBonus_0x192 packet = pktObj as SCSevenDayBonus_0x192;
            if (packet.result != 1)
                return;
            // Each treasure is added in turn with its type and two params; an empty list grants
            // nothing but still updates sevenday_bonus.
            for (int i = 0; i < packet.bonuses.bonuses.Count; i++)
            {
                Treasure treasure = packet.bonuses.bonuses[i];
                Global.character_.addBonus((byte)treasure.type, treasure.param0, treasure.param1);
            }
            Global.character_.sevenday_bonus = packet.sevenday_bonus;
        }
    }
}
