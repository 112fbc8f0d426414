/*
 * Replaces the character's mail_new_count with the count sent in message 0x134, without combining
 * it with the previous value.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerMailCount : HandlerT<SCMailCount_0x134>
    {
        public HandlerMailCount()
            : base(0x134)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCMailCount_0x134 packet = pktObj as SCMailCount_0x134;
            Global.character_.mail_new_count = packet.count;
        }
    }
}
