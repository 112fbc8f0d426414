/*
 * Merges charge activity data into the character: activities are updated in place or created, then
 * their items are updated.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerPlayerChargeActivity : HandlerT<SCPlayerChargeActivity_0x42>
    {
        public HandlerPlayerChargeActivity()
            : base(0x42)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCPlayerChargeActivity_0x42 packet = pktObj as SCPlayerChargeActivity_0x42;
            for (int i = 0; i < packet.activitys.Count; i++)
            {
                db_character_charge_activity d = packet.activitys[i];
                // An existing activity is updated with Make instead of being replaced, so
                // references to it stay current and its items remain.
                if (Global.character_.charge_activitys.ContainsKey(d.idcharge_activity))
                    Global.character_.charge_activitys[d.idcharge_activity].Make(d);
                else
                    Global.character_.charge_activitys[d.idcharge_activity] = new Database.ChargeActivity(d);
            }
            // Items are processed after activities, so an item can find an activity created by
            // this same packet. An item whose activity or item id is not yet known is skipped, not
            // created.
            for (int i = 0; i < packet.activity_items.Count; i++)
            {
                db_character_charge_activity_item d = packet.activity_items[i];
                if (Global.character_.charge_activitys.ContainsKey(d.idcharge_activity) && Global.character_.charge_activitys[d.idcharge_activity].items.ContainsKey(d.idcharge_activity_item))
                    Global.character_.charge_activitys[d.idcharge_activity].items[d.idcharge_activity_item].Make(d);
            }
        }
    }
}
