using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerBattleRestart : HandlerT<SCBattleRestart_0x104>
    {
        public HandlerBattleRestart()
            : base(0x104)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCBattleRestart_0x104 packet = pktObj as SCBattleRestart_0x104;
            // Only answers RootUI's request: its callback restarts the battle; the player model is untouched.
        }
    }
}
