/*
 * Keeps the one-to-one link between cards and honor crowns in step with the server's equip reply.
 * On equip it first breaks the card's old crown link and the crown's old card link, then joins the
 * pair. On unequip it clears both sides. The crown's card template is refreshed afterwards.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerCardEquipHonor : HandlerT<SCCardEquipHonor_0x240>
    {
        public HandlerCardEquipHonor()
            : base(0x240)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCCardEquipHonor_0x240 packet = pktObj as SCCardEquipHonor_0x240;
            // A card wears one honor crown and a crown sits on one card.
            if (packet.result != 1 || !Global.character_.honor_crowns.ContainsKey(packet.honor_id))
                return;
            Database.HonorCrown honor = Global.character_.honor_crowns[packet.honor_id];
            Database.Card card = Global.character_.GetCard(packet.card_id);
            if (card == null)
                return;
            if (packet.is_equip)
            {
                // Releases the crown the card wore before, so that crown no longer points at this
                // card.
                if (card.honor_crown_id != 0 && Global.character_.honor_crowns.ContainsKey(card.honor_crown_id))
                    Global.character_.honor_crowns[card.honor_crown_id].card_id = 0;
                // Removes the crown from the card that wore it before, so no two cards hold the
                // same crown.
                if (honor.card_id != 0 && Global.character_.GetCard(honor.card_id) != null)
                    Global.character_.GetCard(honor.card_id).honor_crown_id = 0;
                card.honor_crown_id = packet.honor_id;
                honor.card_id = packet.card_id;
            }
            else
            {
                card.honor_crown_id = 0;
                honor.card_id = 0;
            }
            honor.UpdateCardTemplate();
        }
    }
}
