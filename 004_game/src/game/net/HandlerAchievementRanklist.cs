using System;
using game.net.data.StoC;
using System.IO;

namespace game.net
{
    public class HandlerAchievementRanklist : HandlerT<SCAchievementRanklist_0x150>
    {
        public HandlerAchievementRanklist()
            : base(0x150)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCAchievementRanklist_0x150 packet = pktObj as SCAchievementRanklist_0x150;
            // Result 1 brings a new list; other results keep the one held (as with 0x151 and 0x177).
            if (packet.result != 1)
                return;
            Global.achievement_ranklist = packet;
            Global.achievement_rankusers = JSProtoBuf.Serializer.Deserialize<center.AchievementRankUsers>(new MemoryStream(packet.rank_users));
        }
    }
}
