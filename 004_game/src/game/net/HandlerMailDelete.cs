/*
 * Removes each mail id the server lists from the character's mails map, then overwrites
 * mail_new_count with the packet's count.
 */
using System;
using System.Collections.Generic;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerMailDelete : HandlerT<SCMailDelete_0x132>
    {
        public HandlerMailDelete()
            : base(0x132)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCMailDelete_0x132 packet = pktObj as SCMailDelete_0x132;
            for (int i = 0; i < packet.idmails.Count; i++)
            {
                // Ids not held locally are skipped, so a repeated or unknown id changes nothing.
                if (Global.character_.mails.ContainsKey(packet.idmails[i]))
                    Global.character_.mails.Remove(packet.idmails[i]);
            }
            Global.character_.mail_new_count = packet.count;
        }
    }
}
