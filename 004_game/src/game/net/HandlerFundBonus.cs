/*
 * On result 1, grants every fund reward treasure and marks each listed fund level as collected;
 * other results change nothing.
 */
using game.net.data.StoC;
using Database;
using center;

namespace game.net
{
    public class HandlerFundBonus : HandlerT<SCFundBonus_0x193>
    {
        public HandlerFundBonus():
            base(0x193)
        {

        }

        public override void process(object pktObj)
        {
            if (pktObj == null)
                return;

            SCFundBonus_0x193 pkt = pktObj as SCFundBonus_0x193;
            if (pkt.result == 1)
            {
                for (int i = 0; i < pkt.bonuses.bonuses.Count; ++i)
                {
                    Database.Treasure treasure = new Database.Treasure(pkt.bonuses.bonuses[i]);
                    Global.character_.addBonus(treasure.type, treasure.param0, treasure.param1);
                }

                // fund_items must already hold every listed level, as built when fund items are
                // loaded; a missing key throws KeyNotFoundException.
                for (int i = 0; i < pkt.level.Count; ++i)
                    Global.character_.fund_items[pkt.level[i]].got = true;         
            }
        }
    }
}
