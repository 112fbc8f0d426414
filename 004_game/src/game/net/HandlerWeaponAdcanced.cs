/*
 * Applies a weapon advance reply (packet 0x213) to the shared character in a fixed order. The
 * costs are removed first, then the returned weapons are stored and relinked to every card that
 * carries them, and only then are the advanced weapon's level and exp set. This order matters
 * because the lookup near the end must see the refreshed weapon list. The packet's level and exp
 * also override the values in the returned weapon entry. If the card or the weapon is not found,
 * the level, exp and link steps are skipped, but the costs are already taken.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerWeaponAdcanced : HandlerT<SCWeaponAdcanced_0x213>
    {
        public HandlerWeaponAdcanced()
            : base(0x213)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCWeaponAdcanced_0x213 packet = pktObj as SCWeaponAdcanced_0x213;
            // The fed card, the materials and the money go; the weapons come back in their new state. An
            // exchange leaves the new weapon waiting (weapon_advanced_id) for the choice of 0x214.
            if (packet.result != 1)
                return;
            Global.character_.RemCard(packet.advanced_card_id);
            if (packet.materials != null)
            {
                for (int i = 0; i < packet.materials.material.Count; i++)
                    Global.character_.remBonus((byte)55, (int)packet.materials.material[i].id, packet.materials.material[i].count);
            }
            Global.character_.remBonus((byte)2, 0, (int)packet.sub_money);
            for (int i = 0; i < packet.weapons.Count; i++)
            {
                Database.Weapon weapon = new Database.Weapon(packet.weapons[i]);
                Global.character_.weapons[weapon.id] = weapon;
                // Cards hold their own Weapon reference, so each replacement object is pushed to
                // every card whose idweapon matches. Without this, those cards would keep pointing
                // at the stale object.
                foreach (Database.Card carrier in Global.character_.cards.Values)
                {
                    if (carrier.idweapon == weapon.id)
                        carrier.weapon = weapon;
                }
            }
            Database.Card card = Global.character_.GetCard(packet.idcard);
            Database.Weapon advanced = Global.character_.GetWeapon(packet.weapon_id);
            if (card == null || advanced == null)
                return;
            advanced.level = packet.level;
            advanced.exp = packet.exp;
            if (packet.isexchange)
            {
                Global.character_.weapon_advanced_id = packet.weapon_id;
                Global.character_.weapon_advanced_card_id = packet.idcard;
            }
            else
            {
                card.idweapon = packet.weapon_id;
                card.weapon = advanced;
            }
        }
    }
}
