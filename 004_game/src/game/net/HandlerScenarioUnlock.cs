/*
 * Marks a scenario as unlocked when message 0x115 arrives, by calling setScenario with the flags
 * true, false, the reverse of the finish handler; every reply is applied.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerScenarioUnlock : HandlerT<SCScenarioUnlock_0x115>
    {
        public HandlerScenarioUnlock()
            : base(0x115)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCScenarioUnlock_0x115 packet = pktObj as SCScenarioUnlock_0x115;
            Global.character_.setScenario(packet.idscenario, true, false);
        }
    }
}
