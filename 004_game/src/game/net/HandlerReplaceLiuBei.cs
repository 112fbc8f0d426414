using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerReplaceLiuBei : HandlerT<SCReplaceLiuBei_0x22C>
    {
        public HandlerReplaceLiuBei()
            : base(0x22C)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCReplaceLiuBei_0x22C packet = pktObj as SCReplaceLiuBei_0x22C;
            // The tutorial's replacement card becomes the one shown; the top bar reloads its face on top.
            if (packet.result != 1 || !Global.character_.cards.ContainsKey(packet.cardid))
                return;
            Global.character_.idcard_show = packet.cardid;
            Global.character_.cards[packet.cardid].level = (ushort)packet.card_level;
        }
    }
}
