/*
 * On result 1, records the claimed award tiers on the activity given by id_activity_template,
 * grants the returned treasures and stores the returned cards.
 */
using game.net.data.StoC;
using Database;
using center;

namespace game.net
{
    public class HandlerGetActivityAward : HandlerT<SCGetActivityAward_0x22D>
    {
        public HandlerGetActivityAward():
            base(0x22D)
        {

        }

        public override void process(object pktObj)
        {
            if (pktObj == null)
                return;

            SCGetActivityAward_0x22D pkt = pktObj as SCGetActivityAward_0x22D;
            if (pkt.result == 1)
            {
                CharacterActivity ca = Global.character_.getActivity(pkt.id_activity_template);
                for (int i = 0; i < pkt.progress.Count; ++i)
                    ca.activity_awards[(pkt.id_activity_template << 16) | pkt.progress[i]] = new ActivityAward(pkt.progress[i], pkt.id_activity_template);
                for (int i = 0; i < pkt.bonuses.bonuses.Count; ++i)
                    Global.character_.addBonus((byte)pkt.bonuses.bonuses[i].type, pkt.bonuses.bonuses[i].param0, pkt.bonuses.bonuses[i].param1);
                for (int i = 0; i < pkt.card.Count; ++i)
                {
                    Global.character_.cards[pkt.card[i].id] = new Card(pkt.card[i]);
                    // Cards from this award are stored with m_isNewCard false, unlike shop
                    // purchases, which copy the reply's flag.
                    Global.character_.cards[pkt.card[i].id].m_isNewCard = false;
                }
            }
        }
    }
}
