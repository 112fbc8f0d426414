/*
 * Applies a server card-draw reply to the local character, and does nothing unless result is 1.
 * Each drawn card is stored by id, replacing any held card with that id, and is flagged new where
 * the reply says so. An optional ticket card is stored the same way, and the draw's cost is then
 * taken either from a ticket or from the currency chosen by type. Last, it copies the shard count
 * and the four first-draw flags, and updates the drawn package's counters when that package is
 * held locally.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerCardDraw : HandlerT<SCCardDraw_0x200>
    {
        public HandlerCardDraw()
            : base(0x200)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCCardDraw_0x200 packet = pktObj as SCCardDraw_0x200;
            // The drawn cards are the player's before the draw screens show them. type is the package's
            // cost type (_card_package.COSTTYPE): friend point, gold (bound first), gold or silver ticket,
            // activity coin or charged gold; a ticket draw spends the ticket instead.
            if (packet.result != 1)
                return;
            for (int i = 0; i < packet.card.Count; i++)
            {
                Global.character_.cards[packet.card[i].id] = new Database.Card(packet.card[i]);
                // is_newcard runs parallel to card; if it is shorter, the later cards keep the
                // flag the Card constructor gave them.
                if (i < packet.is_newcard.Count)
                    Global.character_.cards[packet.card[i].id].m_isNewCard = packet.is_newcard[i];
            }
            if (packet.ticket_card != null)
                Global.character_.cards[packet.ticket_card.id] = new Database.Card(packet.ticket_card);
            // A non-zero ticket_id wins over type: cost units of that ticket are removed and type
            // is not read. For example, ticket_id 5 with type 2 removes tickets only. With no
            // ticket and a type outside 1 to 6, nothing is deducted.
            if (packet.ticket_id != 0)
                Global.character_.remBonus((byte)67, (int)packet.ticket_id, (int)packet.cost);
            else if (packet.type == 1)
                Global.character_.remBonus((byte)9, 0, (int)packet.cost);
            else if (packet.type == 2)
                Global.character_.remBonus((byte)1, 0, (int)packet.cost);
            else if (packet.type == 3)
                Global.character_.remBonus((byte)21, 0, (int)packet.cost);
            else if (packet.type == 4)
                Global.character_.remBonus((byte)22, 0, (int)packet.cost);
            else if (packet.type == 5)
                Global.character_.remBonus((byte)44, 0, (int)packet.cost);
            else if (packet.type == 6)
                Global.character_.remBonus((byte)68, 0, (int)packet.cost);
            // card_shard and the first-draw flags are server totals, so they overwrite the held
            // values instead of adding to them.
            Global.character_.card_shard = (int)packet.card_shard;
            Global.character_.first_draw = packet.first_draw;
            Global.character_.first_draw_ten = packet.first_draw_ten;
            Global.character_.first_weapon_draw = packet.first_weapon_draw;
            Global.character_.first_weapon_draw_ten = packet.first_weapon_draw_ten;
            // Zero means no value was sent, so the held idcard_help is kept.
            if (packet.idcard_help != 0)
                Global.character_.idcard_help = packet.idcard_help;
            // The id is narrowed to ushort before the lookup; a package that isn't held locally
            // gets no counter update.
            Database.CardPackage package = Global.character_.GetCardPackage((ushort)packet.idpackage);
            if (package != null)
            {
                package.reputation = packet.reputation_score;
                package.multistep = packet.multistep;
                package.samsara_count = packet.samsara_count;
            }
        }
    }
}
