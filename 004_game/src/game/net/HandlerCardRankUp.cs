/*
 * Applies a successful rank-up. An optional replaced card is removed and each listed material is
 * spent by id and count. The money is deducted, and the card's rank is then set and its values
 * rebuilt through remake.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerCardRankUp : HandlerT<SCCardRankUp_0x204>
    {
        public HandlerCardRankUp()
            : base(0x204)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCCardRankUp_0x204 packet = pktObj as SCCardRankUp_0x204;
            // RankUpUI shows the card's new rank from the model.
            if (packet.result != 1)
                return;
            // 0 means no card was replaced.
            if (packet.replace_card_id != 0)
                Global.character_.RemCard(packet.replace_card_id);
            if (packet.materials != null)
            {
                for (int i = 0; i < packet.materials.material.Count; i++)
                    Global.character_.remBonus((byte)7, (int)packet.materials.material[i].id, packet.materials.material[i].count);
            }
            Global.character_.remBonus((byte)2, 0, (int)packet.sub_money);
            Database.Card card = Global.character_.GetCard(packet.idcard);
            if (card != null)
            {
                // remake runs after the rank is set, so the rebuilt card uses the new rank.
                card.rank = (byte)packet.rankuplevel;
                card.remake();
            }
        }
    }
}
