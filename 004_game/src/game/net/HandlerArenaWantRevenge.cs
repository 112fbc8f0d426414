using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerArenaWantRevenge : HandlerT<SCArenaWantRevenge_0x125>
    {
        public HandlerArenaWantRevenge()
            : base(0x125)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCArenaWantRevenge_0x125 packet = pktObj as SCArenaWantRevenge_0x125;
            // Only answers ArenaUI's request: its callback shows the opponent to take revenge on.
        }
    }
}
