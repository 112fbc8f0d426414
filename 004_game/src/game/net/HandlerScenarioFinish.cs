/*
 * Marks a scenario as finished when message 0x116 arrives, by calling setScenario with the
 * scenario id and the flags false, true; no result code is checked.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerScenarioFinish : HandlerT<SCScenarioFinish_0x116>
    {
        public HandlerScenarioFinish()
            : base(0x116)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCScenarioFinish_0x116 packet = pktObj as SCScenarioFinish_0x116;
            Global.character_.setScenario(packet.idscenario, false, true);
        }
    }
}
