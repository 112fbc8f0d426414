/*
 * Applies a weapon enhance reply (packet 0x208) when result is 1. The consumed cards are removed,
 * and the target card's weapon takes the new level with the leftover exp. The money cost is then
 * taken off under type 2.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerWeaponIntensify : HandlerT<SCWeaponIntensify_0x208>
    {
        public HandlerWeaponIntensify()
            : base(0x208)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCWeaponIntensify_0x208 packet = pktObj as SCWeaponIntensify_0x208;
            if (packet.result != 1)
                return;
            for (int i = 0; i < packet.dog_food_id.Count; i++)
            {
                Global.character_.RemCard(packet.dog_food_id[i]);
            }
            Database.Card card = Global.character_.GetCard(packet.idcard);
            // A missing card, or a card with no weapon, skips only the level update; the money
            // deduction after it still happens.
            if (card != null && card.weapon != null)
            {
                card.weapon.level = packet.level;
                card.weapon.exp = packet.excessExp;
            }
            Global.character_.remBonus((byte)2, 0, (int)packet.sub_money);
        }
    }
}
