/*
 * On result 1, advances a gem. The consumed food gems are removed, the target gem takes the new
 * gem id and refreshes its derived info, and the gold cost is deducted.
 */
using System.Collections.Generic;
using game.net.data.StoC;
using Database;
using center;

namespace game.net
{
    public class HandlerGemAdvanced : HandlerT<SCGemAdvanced_0x23F>
    {
        public HandlerGemAdvanced():
            base(0x23F)
        {

        }

        public override void process(object pktObj)
        {
            if (pktObj == null)
                return;

            SCGemAdvanced_0x23F pkt = pktObj as SCGemAdvanced_0x23F;
            if (pkt.result == 1)
            {
                // The target is looked up before the removals, and the indexer throws if pkt.id is
                // not in gems.
                Gem gem = Global.character_.gems[pkt.id];
                for(int i = 0; i < pkt.gem_food_id.Count; ++i)
                {
                    Global.character_.gems.Remove(pkt.gem_food_id[i]);
                }
                gem.gem_id = (int)pkt.gem_id;
                gem.UpdateGemInfo();
                Global.character_.remBonus(Database.TREASURE_TYPE.GOLD, 0, (int)pkt.money);
            }
        }
    }
}
