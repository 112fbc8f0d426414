/*
 * On result 1, deducts the optional consume item and clears the current fate encounter by setting
 * its id to 0; other results change nothing.
 */
using game.net.data.StoC;
using Database;
using center;

namespace game.net
{
    public class HandlerFateEncounterChange : HandlerT<SCFateEncounterChange_0x155>
    {
        public HandlerFateEncounterChange():
            base(0x155)
        {

        }

        public override void process(object pktObj)
        {
            if (pktObj == null)
                return;

            SCFateEncounterChange_0x155 pkt = pktObj as SCFateEncounterChange_0x155;
            if (pkt.result == 1)
            {
                if (pkt.consume != null)
                    Global.character_.remBonus((byte)pkt.consume.type, pkt.consume.param0, pkt.consume.count);
                Global.character_.fate_encounter.fate_encounter_id = 0;
            }
        }
    }
}
