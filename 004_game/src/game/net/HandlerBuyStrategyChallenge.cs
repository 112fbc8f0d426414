/*
 * On a successful purchase of strategy challenges, credits the bought treasure as a bonus with
 * param1 as the amount.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerBuyStrategyChallenge : HandlerT<SCBuyStrategyChallenge_0x235>
    {
        public HandlerBuyStrategyChallenge()
            : base(0x235)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            // A failed answer or a missing treasure changes nothing.
            SCBuyStrategyChallenge_0x235 packet = pktObj as SCBuyStrategyChallenge_0x235;
            // The bought challenges; StrategyCampaign_Ctrl shows them.
            if (packet.result == 1 && packet.treasure != null)
                Global.character_.addBonus((byte)packet.treasure.type, packet.treasure.param0, packet.treasure.param1);
        }
    }
}
