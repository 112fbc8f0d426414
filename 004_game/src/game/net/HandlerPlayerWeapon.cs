/*
 * Replaces or adds each weapon the server sends and points every card that carries it at the new
 * object.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerPlayerWeapon : HandlerT<SCPlayerWeapon_0x32>
    {
        public HandlerPlayerWeapon()
            : base(0x32)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCPlayerWeapon_0x32 packet = pktObj as SCPlayerWeapon_0x32;
            for (int i = 0; i < packet.weapons.Count; i++)
            {
                Database.Weapon weapon = new Database.Weapon(packet.weapons[i]);
                Global.character_.weapons[weapon.id] = weapon;
                // Cards hold their weapon object (see the Card constructor), so the carriers take the new one.
                foreach (Database.Card card in Global.character_.cards.Values)
                {
                    // Matching is by card.idweapon, so every card on that id is updated; each
                    // incoming weapon scans all cards once.
                    if (card.idweapon == weapon.id)
                        card.weapon = weapon;
                }
            }
        }
    }
}
