/*
 * Applies a gem equip or unequip reply to the local card and gem models. The gem's template type
 * picks which gem field of the card changes; that field gets the gem id on equip and 0 on removal.
 * A gem that previously filled that slot loses its card link. The moved gem's own link is then set
 * or cleared, and the money is deducted. A result other than 1, or a gem_id the character doesn't
 * hold, changes nothing.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerCardEquipGem : HandlerT<SCCardEquipGem_0x23E>
    {
        public HandlerCardEquipGem()
            : base(0x23E)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCCardEquipGem_0x23E packet = pktObj as SCCardEquipGem_0x23E;
            // A gem of type n sits in the card's n-th gem slot (gem_hp, gem_attack, gem_defence, gem_nirvana,
            // gem_protection; see CardEquipDetail_Ctrl); equipping replaces the gem of that type.
            if (packet.result != 1 || !Global.character_.gems.ContainsKey(packet.gem_id))
                return;
            Database.Gem gem = Global.character_.gems[packet.gem_id];
            Database.Card card = Global.character_.GetCard(packet.card_id);
            // For example, gem 12 of type 2 equipped sets card.gem_attack to 12; unequipped, it
            // sets card.gem_attack to 0.
            uint slot = packet.is_equip ? packet.gem_id : 0;
            uint old = 0;
            // If the card isn't held locally, or the type is outside 1 to 5, old stays 0, so only
            // the gem's own link changes.
            if (card != null)
            {
                if (gem.template.type == 1)
                {
                    old = card.gem_hp;
                    card.gem_hp = slot;
                }
                else if (gem.template.type == 2)
                {
                    old = card.gem_attack;
                    card.gem_attack = slot;
                }
                else if (gem.template.type == 3)
                {
                    old = card.gem_defence;
                    card.gem_defence = slot;
                }
                else if (gem.template.type == 4)
                {
                    old = card.gem_nirvana;
                    card.gem_nirvana = slot;
                }
                else if (gem.template.type == 5)
                {
                    old = card.gem_protection;
                    card.gem_protection = slot;
                }
            }
            // The displaced gem is freed only if it differs from the gem just moved. Re-equipping
            // the same gem must not clear the link that is set next.
            if (old != 0 && old != packet.gem_id && Global.character_.gems.ContainsKey(old))
                Global.character_.gems[old].card_id = 0;
            gem.card_id = packet.is_equip ? packet.card_id : 0;
            gem.UpdateCardTemplate();
            // The cost is taken as HandlerGemAdvanced takes it.
            Global.character_.remBonus(Database.TREASURE_TYPE.GOLD, 0, (int)packet.money);
        }
    }
}
