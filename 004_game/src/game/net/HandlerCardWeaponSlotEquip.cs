/*
 * Applies a confirmed weapon-slot switch to a held card: the active slot and weapon id are
 * recorded, and the weapon object is looked up among the character's weapons.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerCardWeaponSlotEquip : HandlerT<SCCardWeaponSlotEquip_0x718>
    {
        public HandlerCardWeaponSlotEquip()
            : base(0x718)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCCardWeaponSlotEquip_0x718 packet = pktObj as SCCardWeaponSlotEquip_0x718;
            // The slot's weapon becomes the card's main weapon; the screens show it on top.
            if (packet.result != 1)
                return;
            Database.Card card = Global.character_.GetCard(packet.cardid);
            if (card == null)
                return;
            card.active_weapon_slot = (ushort)packet.weapon_slot_id;
            card.idweapon = packet.weaponid;
            // The id and the looked-up object are kept side by side, so both must be set together;
            // whatever GetWeapon returns is stored as is.
            card.weapon = Global.character_.GetWeapon(packet.weaponid);
        }
    }
}
