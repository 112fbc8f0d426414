/*
 * Merges the server's full list of the character's activities into character_.activitys, keyed by
 * id.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerActivityRefreshAll : HandlerT<SCActivityRefreshAll_0x138>
    {
        public HandlerActivityRefreshAll()
            : base(0x138)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCActivityRefreshAll_0x138 packet = pktObj as SCActivityRefreshAll_0x138;
            for (int i = 0; i < packet.character_activitys.Count; i++)
            {
                db_character_activity d = packet.character_activitys[i];
                // Known ids are updated in place, so existing CharacterActivity objects stay the
                // same instances; ids absent from the packet are left as they are.
                if (Global.character_.activitys.ContainsKey(d.id))
                    Global.character_.activitys[d.id].Set(d);
                else
                    Global.character_.activitys[d.id] = new Database.CharacterActivity(d);
            }
        }
    }
}
