/*
 * Applies a successful weapon exchange on an activity page (packet 0x22E) to the shared character.
 * The card received is stored, replacing any card with the same id, and each material's count is
 * taken off through remBonus. The page's exchange counter then goes up by one, and the page's
 * record is created first if the character has none.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerWeaponActivityExchange : HandlerT<SCWeaponActivityExchange_0x22E>
    {
        public HandlerWeaponActivityExchange()
            : base(0x22E)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCWeaponActivityExchange_0x22E packet = pktObj as SCWeaponActivityExchange_0x22E;
            // Each material is a treasure type and count (see GameEventUI.makeMaterial); the page counts one
            // exchange more (ActivityWeaponItem_Ctrl shows the rest).
            if (packet.result != 1)
                return;
            if (packet.card != null)
                Global.character_.cards[packet.card.id] = new Database.Card(packet.card);
            if (packet.materials != null)
            {
                for (int i = 0; i < packet.materials.material.Count; i++)
                    Global.character_.remBonus((byte)packet.materials.material[i].id, 0, packet.materials.material[i].count);
            }
            // A page with no record yet gets one built from a new row carrying only its page id,
            // so the increment below always finds an entry.
            if (!Global.character_.activity_weapons.ContainsKey(packet.activity_page_id))
            {
                db_character_activity_weapon d = new db_character_activity_weapon();
                d.activity_page_id = packet.activity_page_id;
                Global.character_.activity_weapons[d.activity_page_id] = new Database.ActivityWeapon(d);
            }
            Global.character_.activity_weapons[packet.activity_page_id].count++;
        }
    }
}
