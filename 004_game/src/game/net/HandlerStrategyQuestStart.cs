using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerStrategyQuestStart : HandlerT<SCStrategyQuestStart_0x231>
    {
        public HandlerStrategyQuestStart()
            : base(0x231)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCStrategyQuestStart_0x231 packet = pktObj as SCStrategyQuestStart_0x231;
            // A sweep's cost is the model's; SelectStrategyTeam_Ctrl starts the battle or shows the sweep.
            if (packet.result == 1 && packet.issweep && packet.sweep_consume != null)
                Global.character_.remBonus((byte)packet.sweep_consume.type, 0, packet.sweep_consume.count);
        }
    }
}
