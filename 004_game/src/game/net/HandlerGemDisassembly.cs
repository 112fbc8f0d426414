/*
 * On result 1, removes each disassembled gem from the character and credits the returned money as
 * gold; other results change nothing.
 */
using System.Collections.Generic;
using game.net.data.StoC;
using Database;
using center;

namespace game.net
{
    public class HandlerGemDisassembly : HandlerT<SCGemDisassembly_0x242>
    {
        public HandlerGemDisassembly():
            base(0x242)
        {

        }

        public override void process(object pktObj)
        {
            if (pktObj == null)
                return;

            SCGemDisassembly_0x242 pkt = pktObj as SCGemDisassembly_0x242;
            if (pkt.result == 1)
            {
                for(int i = 0; i < pkt.idgem.Count; ++i)
                {
                    Global.character_.gems.Remove(pkt.idgem[i]);
                }
                // Gold is added once for the whole batch, not once per gem.
                Global.character_.addBonus(Database.TREASURE_TYPE.GOLD, 0, (int)pkt.money);
            }
        }
    }
}
