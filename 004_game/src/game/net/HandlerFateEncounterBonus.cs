/*
 * On result 1, marks a fate-encounter login day as claimed and grants the returned treasures;
 * other results change nothing.
 */
using game.net.data.StoC;
using Database;
using center;

namespace game.net
{
    public class HandlerFateEncounterBonus : HandlerT<SCFateEncounterBonus_0x154>
    {
        public HandlerFateEncounterBonus():
            base(0x154)
        {

        }

        public override void process(object pktObj)
        {
            if (pktObj == null)
                return;

            SCFateEncounterBonus_0x154 pkt = pktObj as SCFateEncounterBonus_0x154;
            if (pkt.result == 1)
            {
                // Each day owns one bit of login_bonus, so day 3 ORs in 1 << 3 = 8 and bits
                // already set stay set.
                Global.character_.fate_encounter.login_bonus |= (uint)(1 << (int)pkt.day);
                // A null bonus block still leaves the day marked as claimed.
                if (pkt.bonuses != null)
                {
                    for (int i = 0; i < pkt.bonuses.bonuses.Count; ++i)
                    {
                        data.StoC.Treasure treasure = pkt.bonuses.bonuses[i];
                        Global.character_.addBonus((byte)treasure.type, treasure.param0, treasure.param1);
                    }
                }
            }
        }
    }
}
