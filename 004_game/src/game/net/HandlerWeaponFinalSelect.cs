/*
 * Applies the choice that closes a weapon exchange (packet 0x214) to the shared character. The
 * chosen weapon takes the sent level and exp and is linked to the card, and the other weapon is
 * removed. The pending ids left by the 0x213 handler are reset to 0. On a failed result, or when
 * the card or weapon is missing, the pending ids stay set.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerWeaponFinalSelect : HandlerT<SCWeaponFinalSelect_0x214>
    {
        public HandlerWeaponFinalSelect()
            : base(0x214)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCWeaponFinalSelect_0x214 packet = pktObj as SCWeaponFinalSelect_0x214;
            // The choice after an exchange: the card keeps its weapon (isoriginal) or takes the waiting one,
            // and the other weapon goes.
            if (packet.result != 1)
                return;
            Database.Card card = Global.character_.GetCard(packet.idcard);
            Database.Weapon weapon = Global.character_.GetWeapon(packet.weapon_id);
            if (card == null || weapon == null)
                return;
            // Read before card.idweapon is reassigned below, because the non-original case needs
            // the card's old weapon id. If the weapon to discard equals the chosen id, nothing is
            // removed.
            uint other = packet.isoriginal ? Global.character_.weapon_advanced_id : card.idweapon;
            weapon.level = packet.level;
            weapon.exp = packet.exp;
            card.idweapon = packet.weapon_id;
            card.weapon = weapon;
            if (other != packet.weapon_id)
                Global.character_.RemWeapon(other);
            Global.character_.weapon_advanced_id = 0;
            Global.character_.weapon_advanced_card_id = 0;
        }
    }
}
