/*
 * On result 1, stores the reply's encounter id as the character's current fate encounter; any
 * other result keeps the previous id.
 */
using game.net.data.StoC;
using Database;
using center;

namespace game.net
{
    public class HandlerFateEncounterSet : HandlerT<SCFateEncounterSet_0x156>
    {
        public HandlerFateEncounterSet():
            base(0x156)
        {

        }

        public override void process(object pktObj)
        {
            if (pktObj == null)
                return;

            SCFateEncounterSet_0x156 pkt = pktObj as SCFateEncounterSet_0x156;
            if (pkt.result == 1)
            {
                Global.character_.fate_encounter.fate_encounter_id = pkt.encounter_id;
            }
        }
    }
}
