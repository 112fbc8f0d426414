/*
 * When the result is 1, removes every disassembled card from the character by id, then credits the
 * money the server returned.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerDisassemblyCard : HandlerT<SCDisassemblyCard_0x206>
    {
        public HandlerDisassemblyCard()
            : base(0x206)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCDisassemblyCard_0x206 packet = pktObj as SCDisassemblyCard_0x206;
            // AllcardViewUI shows the money from the model after this.
            if (packet.result != 1)
                return;
            for (int i = 0; i < packet.idcard.Count; i++)
            {
                Global.character_.RemCard(packet.idcard[i]);
            }
            // The money is credited as bonus type 2 with param 0, after its value is cast to int.
            Global.character_.addBonus((byte)2, 0, (int)packet.money);
        }
    }
}
