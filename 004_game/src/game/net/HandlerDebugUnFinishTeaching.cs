/*
 * Marks one teaching as not finished again after a debug reply. An id the character has no
 * teaching for is ignored rather than added.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerDebugUnFinishTeaching : HandlerT<SCDebugUnFinishTeaching_0x8F>
    {
        public HandlerDebugUnFinishTeaching()
            : base(0x8F)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCDebugUnFinishTeaching_0x8F packet = pktObj as SCDebugUnFinishTeaching_0x8F;
            if (Global.character_.teachings.ContainsKey(packet.idteaching))
                Global.character_.teachings[packet.idteaching].finished = false;
        }
    }
}
