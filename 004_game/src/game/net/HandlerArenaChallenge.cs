using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerArenaChallenge : HandlerT<SCArenaChallenge_0x122>
    {
        public HandlerArenaChallenge()
            : base(0x122)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCArenaChallenge_0x122 packet = pktObj as SCArenaChallenge_0x122;
            // The battle and its end go to ArenaUI; the cost is the model's.
            if (packet.result == 1 && packet.consume != null)
                Global.character_.remBonus((byte)packet.consume.type, packet.consume.param0, packet.consume.count);
        }
    }
}
