/*
 * Keeps the latest collection ranking: the whole reply is stored, and its rank_users bytes are
 * decoded with protobuf into CollectionRankUsers.
 */
using System;
using game.net.data.StoC;
using System.IO;

namespace game.net
{
    public class HandlerCollectionRanklist : HandlerT<SCCollectionRanklist_0x151>
    {
        public HandlerCollectionRanklist()
            : base(0x151)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCCollectionRanklist_0x151 packet = pktObj as SCCollectionRanklist_0x151;
            // Result 1 brings a new list; result 9 keeps the one held (see Collection_ctrl).
            if (packet.result != 1)
                return;
            Global.collection_ranklist = packet;
            // Both globals change together, so the list and its decoded users always come from the
            // same reply.
            Global.collection_rankusers = JSProtoBuf.Serializer.Deserialize<center.CollectionRankUsers>(new MemoryStream(packet.rank_users));
        }
    }
}
