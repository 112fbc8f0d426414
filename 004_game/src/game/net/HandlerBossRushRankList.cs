using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerBossRushRankList : HandlerT<SCBossRushRankList_0x172>
    {
        public HandlerBossRushRankList()
            : base(0x172)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCBossRushRankList_0x172 packet = pktObj as SCBossRushRankList_0x172;
            // Only answers BossRushUI's request: its rank page draws from the templates; nothing in the model.
        }
    }
}
