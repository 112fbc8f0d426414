/*
 * Merges the server's activity definitions into the shared Global.activitys, updating known ids
 * through SetActivity and creating the rest.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerActivitys : HandlerT<SCActivitys_0x04>
    {
        public HandlerActivitys()
            : base(0x04)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCActivitys_0x04 packet = pktObj as SCActivitys_0x04;
            for (int i = 0; i < packet.activitys.Count; i++)
            {
                // Nothing is removed here, so an activity missing from the packet stays; removals
                // come through HandlerActivitysChange.
                if (Global.activitys.ContainsKey(packet.activitys[i].id))
                    Global.activitys[packet.activitys[i].id].SetActivity(packet.activitys[i]);
                else
                    Global.activitys[packet.activitys[i].id] = new Database.Activity(packet.activitys[i]);
            }
        }
    }
}
