using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerDuelChallenge : HandlerT<SCDuelChallenge_0x1A1>
    {
        public HandlerDuelChallenge()
            : base(0x1A1)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCDuelChallenge_0x1A1 packet = pktObj as SCDuelChallenge_0x1A1;
            // The battle and its end go to DuelBattleUI; the cost is the model's.
            if (packet.result == 1 && packet.consume != null)
                Global.character_.remBonus((byte)packet.consume.type, packet.consume.param0, packet.consume.count);
        }
    }
}
