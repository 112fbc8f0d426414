using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerCollectionFinish : HandlerT<SCCollectionFinish_0x118>
    {
        public HandlerCollectionFinish()
            : base(0x118)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCCollectionFinish_0x118 packet = pktObj as SCCollectionFinish_0x118;
            // The collection's reward is taken: it counts as finished and its effect applies.
            if (packet.result != 1)
                return;
            db_character_collection d = new db_character_collection();
            d.id = packet.idcollection;
            d.finished = true;
            // A new Collection replaces any held one, so only the id and finished flag come from
            // this reply.
            Global.character_.collections[d.id] = new Database.Collection(d);
            Global.character_.addCollectionEffect(d.id);
            if (packet.bonus != null)
                Global.character_.addBonus((byte)packet.bonus.type, packet.bonus.param0, packet.bonus.param1);
            // Runs last, so the check sees this collection already finished and its effect already
            // added.
            Global.character_.CheckCollectionGot();
        }
    }
}
