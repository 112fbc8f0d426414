/*
 * Stores each weapon enchant row on the character under its id, replacing an enchant with the same
 * id and leaving the others as they are.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerPlayerWeaponEnchant : HandlerT<SCPlayerWeaponEnchant_0x33>
    {
        public HandlerPlayerWeaponEnchant()
            : base(0x33)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCPlayerWeaponEnchant_0x33 packet = pktObj as SCPlayerWeaponEnchant_0x33;
            for (int i = 0; i < packet.weapon_enchants.Count; i++)
            {
                Global.character_.weapon_enchants[packet.weapon_enchants[i].id] = new Database.WeaponEnchant(packet.weapon_enchants[i]);
            }
        }
    }
}
