/*
 * Switches the outfit a card template wears once the server confirms it. Every fashion listed for
 * the template is marked in use only when its id matches the chosen one, so at most one stays on.
 * The template's fashion specs are then rebuilt, and every held card of that template is remade.
 * This order lets the cards read the new specs.
 */
using System;
using game.net.data.StoC;
using System.Collections.Generic;

namespace game.net
{
    public class HandlerCardFashionUse : HandlerT<SCCardFashionUse_0x16B>
    {
        public HandlerCardFashionUse()
            : base(0x16B)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCCardFashionUse_0x16B packet = pktObj as SCCardFashionUse_0x16B;
            // Wearing one outfit takes off the one worn before; the cards and their fashion specs follow
            // (CardUI.UseFashion shows them).
            if (packet.result != 1)
                return;
            // Without the template there is no fashion list, so nothing changes.
            Database._card_template template = Global.getTemplate("card_template", packet.idcard_template) as Database._card_template;
            if (template == null)
                return;
            for (int i = 0; i < template.m_card_fashions.Count; i++)
            {
                Database.CardFashion fashion = Global.character_.getCardFashion(template.m_card_fashions[i].id);
                // Fashions the character doesn't own are skipped.
                if (fashion != null)
                    fashion.in_use = fashion.id == packet.idcard_fashion;
            }
            Global.character_.makeCardFashionSpecs(packet.idcard_template);
            foreach (Database.Card card in Global.character_.cards.Values)
            {
                if (card.idcard_template == packet.idcard_template)
                    card.remake();
            }
        }
    }
}
