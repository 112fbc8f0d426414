/*
 * Loads the player's seven-target progress from message 0x197 into the character model. Target
 * entries update existing SevenTarget records, and item entries update the matching item inside
 * whichever target holds it. Accomplishments are stored by their id. Target and item ids that are
 * not already in the model are skipped, while accomplishments are always written, either added or
 * replaced.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerSevenTargetEnter : HandlerT<SCSevenTargetEnter_0x197>
    {
        public HandlerSevenTargetEnter()
            : base(0x197)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCSevenTargetEnter_0x197 packet = pktObj as SCSevenTargetEnter_0x197;
            // The seven targets and their items come from the templates (Character.init); this is the
            // player's progress on them.
            for (int i = 0; i < packet.targets.Count; i++)
            {
                if (Global.character_.seven_targets.ContainsKey(packet.targets[i].idseven_target))
                    Global.character_.seven_targets[packet.targets[i].idseven_target].Set(packet.targets[i]);
            }
            for (int i = 0; i < packet.target_items.Count; i++)
            {
                // Each item id is looked up in every target's items, so an id held by two targets
                // updates both.
                foreach (Database.SevenTarget target in Global.character_.seven_targets.Values)
                {
                    if (target.items.ContainsKey(packet.target_items[i].idseven_target_item))
                        target.items[packet.target_items[i].idseven_target_item].Set(packet.target_items[i]);
                }
            }
            for (int i = 0; i < packet.accomplishs.Count; i++)
            {
                Database.Accomplish accomplish = new Database.Accomplish(packet.accomplishs[i]);
                Global.character_.accomplishs[accomplish.id()] = accomplish;
            }
        }
    }
}
