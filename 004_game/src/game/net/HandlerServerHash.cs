/*
 * Records the server hash from message 0x0C in Global.server_hash, then hands server_msg_index to
 * Global.m_client.FixServerMsgIndex; both run on every reply, with no result check.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerServerHash : HandlerT<SCServerHash_0x0C>
    {
        public HandlerServerHash()
            : base(0x0C)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCServerHash_0x0C packet = pktObj as SCServerHash_0x0C;
            Global.server_hash = packet.server_hash;
            Global.m_client.FixServerMsgIndex(packet.server_msg_index);
        }
    }
}
