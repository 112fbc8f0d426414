using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerQuestBattle : HandlerT<SCQuestBattle_0x102>
    {
        public HandlerQuestBattle()
            : base(0x102)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCQuestBattle_0x102 packet = pktObj as SCQuestBattle_0x102;
            // Only answers quest_ctrl's request: its callback passes the quest and goes on to the battle.
        }
    }
}
