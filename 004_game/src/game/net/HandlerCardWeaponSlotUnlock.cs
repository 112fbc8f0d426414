/*
 * Applies a weapon slot unlock. Every listed consume is removed first. A CardWeaponSlot is then
 * built from the reply's slot row and stored on its card under the slot template id.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerCardWeaponSlotUnlock : HandlerT<SCCardWeaponSlotUnlock_0x717>
    {
        public HandlerCardWeaponSlotUnlock()
            : base(0x717)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCCardWeaponSlotUnlock_0x717 packet = pktObj as SCCardWeaponSlotUnlock_0x717;
            // The card's new weapon slot (as HandlerPlayerInfo builds them); CardUI shows it on top.
            if (packet.result != 1)
                return;
            // The costs are taken even when the slot row or its card is missing.
            for (int i = 0; i < packet.consumes.Count; i++)
            {
                Global.character_.remBonus((byte)packet.consumes[i].type, packet.consumes[i].param0, packet.consumes[i].count);
            }
            db_character_card_weapon_slot d = packet.card_weapon_slot;
            Database.Card card = d != null ? Global.character_.GetCard(d.idcard) : null;
            if (card == null)
                return;
            Database.CardWeaponSlot slot = new Database.CardWeaponSlot();
            slot.idweapon_slot_template = (ushort)d.idweapon_slot_template;
            slot.m_weapon = Global.character_.GetWeapon(d.idweapon);
            // The key is the slot template id, so unlocking the same template again replaces the
            // entry.
            card.m_weaponSlots[d.idweapon_slot_template] = slot;
        }
    }
}
