/*
 * Binds SCLifeCardPrepare_0x152 to id 0x152 through HandlerT. Its process method null-checks and
 * casts the packet and changes no character state.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerLifeCardPrepare : HandlerT<SCLifeCardPrepare_0x152>
    {
        public HandlerLifeCardPrepare()
            : base(0x152)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCLifeCardPrepare_0x152 packet = pktObj as SCLifeCardPrepare_0x152;

        }
    }
}
