/*
 * Applies a delta to Global.activitys: entries in activitys_add are updated or created by id, then
 * the ids in activitys_remove are dropped.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerActivitysChange : HandlerT<SCActivitysChange_0x05>
    {
        public HandlerActivitysChange()
            : base(0x05)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCActivitysChange_0x05 packet = pktObj as SCActivitysChange_0x05;
            for (int i = 0; i < packet.activitys_add.Count; i++)
            {
                if (Global.activitys.ContainsKey(packet.activitys_add[i].id))
                    Global.activitys[packet.activitys_add[i].id].SetActivity(packet.activitys_add[i]);
                else
                    Global.activitys[packet.activitys_add[i].id] = new Database.Activity(packet.activitys_add[i]);
            }
            // Removals run after additions, so an id in both lists ends up absent; removing an id
            // that is not present leaves the dictionary unchanged.
            for (int i = 0; i < packet.activitys_remove.Count; i++)
            {
                Global.activitys.Remove(packet.activitys_remove[i].id);
            }
        }
    }
}
