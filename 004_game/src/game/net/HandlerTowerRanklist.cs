/*
 * Keeps the tower ranking from message 0x177: on result 1 it stores the whole packet in
 * Global.tower_ranklist and decodes its rank_users bytes with protobuf into
 * Global.tower_rankusers.
 */
using System;
using game.net.data.StoC;
using System.IO;

namespace game.net
{
    public class HandlerTowerRanklist : HandlerT<SCTowerRanklist_0x177>
    {
        public HandlerTowerRanklist()
            : base(0x177)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCTowerRanklist_0x177 packet = pktObj as SCTowerRanklist_0x177;
            // Result 1 brings a new list; result 9 keeps the one held (see Tower_ctrl).
            if (packet.result != 1)
                return;
            Global.tower_ranklist = packet;
            Global.tower_rankusers = JSProtoBuf.Serializer.Deserialize<center.TowerRankUsers>(new MemoryStream(packet.rank_users));
        }
    }
}
