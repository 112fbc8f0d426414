/*
 * Replaces the character's strategy challenge with the one in the debug reply, but only when the
 * result is 1; any other result keeps the old challenge.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerDebugSetStrategyChallenge : HandlerT<SCDebugSetStrategyChallenge_0x234>
    {
        public HandlerDebugSetStrategyChallenge()
            : base(0x234)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCDebugSetStrategyChallenge_0x234 packet = pktObj as SCDebugSetStrategyChallenge_0x234;
            if (packet.result == 1)
                Global.character_.strategy_challenge = packet.challenge;
        }
    }
}
