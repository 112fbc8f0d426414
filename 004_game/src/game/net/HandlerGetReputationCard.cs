/*
 * On result 1, stores the returned card and marks its reputation card package as got. Result 2
 * logs a failure, and other results are ignored.
 */
using game.net.data.StoC;
using Database;
using center;

namespace game.net
{
    public class HandlerGetReputationCard : HandlerT<SCGetReputationCard_0x209>
    {
        public HandlerGetReputationCard()
            : base(0x209)
        {

        }

        public override void process(object pktObj)
        {
            if (pktObj == null)
                return;
            SCGetReputationCard_0x209 pkt = pktObj as SCGetReputationCard_0x209;
            if (pkt.result == 1)
            {
                Global.character_.cards[pkt.card.id] = new Card(pkt.card);
                // The package id is narrowed to ushort to match the card_packages key, and a
                // package that is not present throws.
                Global.character_.card_packages[(ushort)pkt.idcardpackage].got = true;
            }
            else if (pkt.result == 2)
                Logger.Log("209 Failed");
        }

    }
}
