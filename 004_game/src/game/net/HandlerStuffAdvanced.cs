/*
 * Applies an advanced-formula reply (message 0x205) to the character's inventory. On result 1 it
 * removes the listed cards, lowering the formula count for each formula card. It then deducts the
 * materials and sub_money, adds the product card, and finally grants any returned material.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerStuffAdvanced : HandlerT<SCStuffAdvanced_0x205>
    {
        public HandlerStuffAdvanced()
            : base(0x205)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCStuffAdvanced_0x205 packet = pktObj as SCStuffAdvanced_0x205;
            // The formula's cards and materials go and its product comes; SelectAdvancedFormulaUI then
            // rereads the formula's count.
            if (packet.result != 1)
                return;
            for (int i = 0; i < packet.remove_idcard.Count; i++)
            {
                // The card is read before RemCard below because its template decides whether a
                // formula count drops.
                Database.Card card = Global.character_.GetCard(packet.remove_idcard[i]);
                // A formula card counts one in advanced_formulas (see Character.init).
                if (card != null && card.template.type == (byte)CardType.ECardTypeFormula && Global.character_.GetAdvanced(card.template.idobject) != null)
                    Global.character_.GetAdvanced(card.template.idobject).count--;
                Global.character_.RemCard(packet.remove_idcard[i]);
            }
            if (packet.materials != null)
            {
                for (int i = 0; i < packet.materials.material.Count; i++)
                    Global.character_.remBonus((byte)7, (int)packet.materials.material[i].id, packet.materials.material[i].count);
            }
            // sub_money is always deducted as bonus type 2 with param 0, even when it is zero.
            Global.character_.remBonus((byte)2, 0, (int)packet.sub_money);
            if (packet.id_product != null)
                Global.character_.cards[packet.id_product.id] = new Database.Card(packet.id_product);
            // A material_id of 0 skips the grant.
            if (packet.material_id != 0)
                Global.character_.addBonus((byte)7, (int)packet.material_id, (int)packet.material_count);
        }
    }
}
