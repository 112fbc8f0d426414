/*
 * Applies an awaken unlock: on success it removes each material and the gold, stores the new rank
 * for the card template in card_awakens, then refreshes every owned card of that template.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerCardAwakenUnlock : HandlerT<SCCardAwakenUnlock_0x70A>
    {
        public HandlerCardAwakenUnlock()
            : base(0x70A)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCCardAwakenUnlock_0x70A packet = pktObj as SCCardAwakenUnlock_0x70A;
            if (packet.result != 1)
                return;
            // Materials are removed as awaken-material bonuses by id and count; a null materials
            // list removes none, but gold is still taken.
            if (packet.materials != null)
            {
                for (int i = 0; i < packet.materials.material.Count; i++)
                    Global.character_.remBonus((byte)TreasureType.ETreasureTypeAwakenMaterial, (int)packet.materials.material[i].id, packet.materials.material[i].count);
            }
            Global.character_.remBonus("gold", 0, (int)packet.gold);
            db_character_card_awaken d = new db_character_card_awaken();
            d.idcard_template = packet.idcard_template;
            d.rank = packet.rank;
            // Keyed by idcard_template, so a later rank replaces the earlier CardAwaken.
            Global.character_.card_awakens[d.idcard_template] = new Database.CardAwaken(d);
            // The template's cards see the specialities the new rank unlocks.
            foreach (Database.Card card in Global.character_.cards.Values)
                if (card.idcard_template == d.idcard_template)
                    card.cardAwakenData.makeDictAwakenSpecData(d.idcard_template);
        }
    }
}
