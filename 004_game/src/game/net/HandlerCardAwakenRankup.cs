/*
 * Applies an awaken speciality rank-up: on success it removes each material and the gold, then
 * records the speciality's new level for the card's template and calls makeDictAwakenSpecData on
 * that card.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerCardAwakenRankup : HandlerT<SCCardAwakenRankup_0x70B>
    {
        public HandlerCardAwakenRankup()
            : base(0x70B)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCCardAwakenRankup_0x70B packet = pktObj as SCCardAwakenRankup_0x70B;
            if (packet.result != 1)
                return;
            if (packet.materials != null)
            {
                for (int i = 0; i < packet.materials.material.Count; i++)
                    Global.character_.remBonus((byte)TreasureType.ETreasureTypeAwakenMaterial, (int)packet.materials.material[i].id, packet.materials.material[i].count);
            }
            Global.character_.remBonus("gold", 0, (int)packet.gold);
            Database.Card card = Global.character_.GetCard(packet.idcard);
            // Costs are taken before this check, so an unknown idcard still loses materials and
            // gold but records no speciality.
            if (card == null)
                return;
            db_character_card_awaken_spec d = new db_character_card_awaken_spec();
            d.awaken_spec_id = packet.card_awaken_spec_id;
            d.idcard_template = card.idcard_template;
            d.level = packet.spec_level;
            // The record is keyed by awaken_spec_id, so a new level replaces the earlier entry;
            // its template is taken from the local card.
            Global.character_.card_awaken_specs[d.awaken_spec_id] = new Database.CardAwakenSpec(d);
            card.cardAwakenData.makeDictAwakenSpecData(card.idcard_template);
        }
    }
}
