/*
 * Removes every consumed card id first, then writes each returned card into the card table by id,
 * replacing the held copy. Last, it adds the coin count.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerCardOneKeyStarUpAndRecycle : HandlerT<SCCardOneKeyStarUpAndRecycle_0x23D>
    {
        public HandlerCardOneKeyStarUpAndRecycle()
            : base(0x23D)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCCardOneKeyStarUpAndRecycle_0x23D packet = pktObj as SCCardOneKeyStarUpAndRecycle_0x23D;
            // The merged cards in their new state, the fed cards gone and the recycle coins (type 73, as in
            // HandlerGetRecycleCoin) credited.
            if (packet.result != 1)
                return;
            for (int i = 0; i < packet.dog_food_id.Count; i++)
            {
                Global.character_.RemCard(packet.dog_food_id[i]);
            }
            // These writes run after the removals, so a card id that is both consumed and returned
            // ends up present.
            for (int i = 0; i < packet.cards.Count; i++)
            {
                Global.character_.cards[packet.cards[i].id] = new Database.Card(packet.cards[i]);
            }
            Global.character_.addBonus((byte)73, 0, (int)packet.recycle_coin_count);
        }
    }
}
