/*
 * Keeps the latest message index from packet 0xF007 in Global.msg_index, replacing the previous
 * one; a null packet object is ignored.
 */
using System;
using game.net.data.GtoC;

namespace game.net
{
    public class HandlerPlayerMsgIndex : HandlerT<GCPlayerMsgIndex_0xF007>
    {
        public HandlerPlayerMsgIndex()
            : base(0xF007)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            GCPlayerMsgIndex_0xF007 packet = pktObj as GCPlayerMsgIndex_0xF007;
            Global.msg_index = packet.msg_index;
        }
    }
}
