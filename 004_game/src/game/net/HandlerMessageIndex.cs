/*
 * Stores the msg_index carried by message 0x06 in the shared Global.msg_index, replacing the
 * earlier value.
 */
using System;

namespace game.net
{
    public class HandlerMessageIndex : HandlerT<data.StoC.SCMessageIndex_0x06>
    {
        public HandlerMessageIndex()
            : base(0x06)
        {

        }
        public override void process(Object pktObj)
        {
            if (pktObj == null) return;
            data.StoC.SCMessageIndex_0x06 packet = pktObj as data.StoC.SCMessageIndex_0x06;
            Global.msg_index = packet.msg_index;
        }
    }
}
