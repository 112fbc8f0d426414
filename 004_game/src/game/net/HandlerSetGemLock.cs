/*
 * Sets a gem's locked flag from a lock reply (message 0x243) on result 1; a gem id the character
 * does not hold is ignored rather than added, so the gems dictionary never grows here.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerSetGemLock : HandlerT<SCSetGemLock_0x243>
    {
        public HandlerSetGemLock()
            : base(0x243)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCSetGemLock_0x243 packet = pktObj as SCSetGemLock_0x243;
            if (packet.result == 1 && Global.character_.gems.ContainsKey(packet.idgem))
                Global.character_.gems[packet.idgem].locked = packet.is_lock;
        }
    }
}
