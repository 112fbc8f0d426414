/*
 * Applies an honor-crown advance reported by the server. On SUCCESS it finds the crown keyed by
 * honor_id, raises it one level, refreshes its type template and rebuilds it at the new level. It
 * then takes honor_stive away through remBonus. Any other result leaves the character unchanged.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerHonorAdvanced : HandlerT<SCHonorAdvanced_0x241>
    {
        public HandlerHonorAdvanced()
            : base(0x241)
        {

        }
        public override void process(Object pktObj)
        {
            if (pktObj == null)
            {
                return;
            }
            SCHonorAdvanced_0x241 packet = pktObj as SCHonorAdvanced_0x241;

            if (packet.result == (uint)ErrorCode.SUCCESS)
            {
                Database.HonorCrown crown = Global.character_.honor_crowns[packet.honor_id];
                crown.level += 1;
                crown.UpdateTypeTemplate();
                crown.make(crown.level, 0);
                Global.character_.remBonus(76, 0, packet.honor_stive);
            }
        }
    }
}
