/*
 * Takes the reply to a debug strategy campaign unlock without writing anything to the character,
 * so every model change happens outside this handler.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerDebugUnlockStrategyCampaign : HandlerT<SCDebugUnlockStrategyCampaign_0x237>
    {
        public HandlerDebugUnlockStrategyCampaign()
            : base(0x237)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCDebugUnlockStrategyCampaign_0x237 packet = pktObj as SCDebugUnlockStrategyCampaign_0x237;
            // Debug reply: Debug_ctrl's callback unlocks the campaigns in the model.
        }
    }
}
