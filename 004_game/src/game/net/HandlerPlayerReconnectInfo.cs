/*
 * After a reconnect, brings the activities and the new mail count up to date on the character kept
 * from before; nothing else is touched.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerPlayerReconnectInfo : HandlerT<SCPlayerReconnectInfo_0x3A>
    {
        public HandlerPlayerReconnectInfo()
            : base(0x3A)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCPlayerReconnectInfo_0x3A packet = pktObj as SCPlayerReconnectInfo_0x3A;
            for (int i = 0; i < packet.activitys.Count; i++)
            {
                // A known activity is updated in place with Set, so the same object stays in the
                // collection; an unknown id gets a new CharacterActivity.
                if (Global.character_.activitys.ContainsKey(packet.activitys[i].id))
                    Global.character_.activitys[packet.activitys[i].id].Set(packet.activitys[i]);
                else
                    Global.character_.activitys[packet.activitys[i].id] = new Database.CharacterActivity(packet.activitys[i]);
            }
            Global.character_.mail_new_count = packet.mail_new_count;
        }
    }
}
