/*
 * On result 1, flags the newbie fund as bought and deducts a fixed 1500 of "charge_gold"; the
 * amount is set in this code, not read from the reply.
 */
using game.net.data.StoC;
using Database;
using center;

namespace game.net
{
    public class HandlerFundBuy:HandlerT<SCFundBuy_0x195>
    {
        public HandlerFundBuy():
            base(0x195)
        {

        }

        public override void process(object pktObj)
        {
            if (pktObj == null)
                return;

            SCFundBuy_0x195 pkt = pktObj as SCFundBuy_0x195;
            if (pkt.result == 1)
            {
                Global.character_.newbie_fund = true;
                Global.character_.remBonus("charge_gold", 0, 1500);
            }
        }
    }
}
