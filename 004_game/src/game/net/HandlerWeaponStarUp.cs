/*
 * Applies a weapon star-up reply (packet 0x244) to the shared character when result is 1. The
 * costs are removed first, so they are charged even when the packet carries no weapon. The
 * returned weapon then replaces any stored weapon with its id and becomes the target card's
 * weapon.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerWeaponStarUp : HandlerT<SCWeaponStarUp_0x244>
    {
        public HandlerWeaponStarUp()
            : base(0x244)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCWeaponStarUp_0x244 packet = pktObj as SCWeaponStarUp_0x244;
            // The card's weapon in its new state (WeaponAdvancedUI shows it); the fed cards, the weapon
            // materials (type 55) and the money go.
            if (packet.result != 1)
                return;
            for (int i = 0; i < packet.dog_food_id.Count; i++)
            {
                Global.character_.RemCard(packet.dog_food_id[i]);
            }
            if (packet.materials != null)
            {
                for (int i = 0; i < packet.materials.material.Count; i++)
                    Global.character_.remBonus((byte)55, (int)packet.materials.material[i].id, packet.materials.material[i].count);
            }
            Global.character_.remBonus((byte)2, 0, (int)packet.sub_money);
            if (packet.weapon == null)
                return;
            Database.Weapon weapon = new Database.Weapon(packet.weapon);
            Global.character_.weapons[weapon.id] = weapon;
            Database.Card card = Global.character_.GetCard(packet.idcard);
            // Only the target card is relinked here; other cards whose idweapon matches keep their
            // earlier Weapon object.
            if (card != null)
            {
                card.idweapon = weapon.id;
                card.weapon = weapon;
            }
        }
    }
}
