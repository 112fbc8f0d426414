/*
 * Handles the advance-and-star-up reply (message 0x22F): on result 1 it removes the fed card,
 * dog_food_id, through RemCard, while a zero id or any other result leaves the cards unchanged.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerRoleAdvancedAndStarUp : HandlerT<SCRoleAdvancedAndStarUp_0x22F>
    {
        public HandlerRoleAdvancedAndStarUp()
            : base(0x22F)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCRoleAdvancedAndStarUp_0x22F packet = pktObj as SCRoleAdvancedAndStarUp_0x22F;
            // StarUpUI sets the card's star and advance itself; the fed card goes.
            if (packet.result == 1 && packet.dog_food_id != 0)
                Global.character_.RemCard(packet.dog_food_id);
        }
    }
}
