using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerDebugBattleInfoList : HandlerT<SCDebugBattleInfoList_0x83>
    {
        public HandlerDebugBattleInfoList()
            : base(0x83)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCDebugBattleInfoList_0x83 packet = pktObj as SCDebugBattleInfoList_0x83;
            // Debug reply: its screen's callback does the work; nothing more in the player model.
        }
    }
}
