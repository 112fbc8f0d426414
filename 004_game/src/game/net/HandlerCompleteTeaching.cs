/*
 * Marks a tutorial step finished after the server confirms it.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerCompleteTeaching : HandlerT<SCCompleteTeaching_0x222>
    {
        public HandlerCompleteTeaching()
            : base(0x222)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCCompleteTeaching_0x222 packet = pktObj as SCCompleteTeaching_0x222;
            // newTeaching is called first so the entry can exist before it is flagged; if it is
            // still absent, nothing is marked.
            Global.character_.newTeaching(packet.id_teaching);
            if (Global.character_.teachings.ContainsKey(packet.id_teaching))
                Global.character_.teachings[packet.id_teaching].finished = true;
        }
    }
}
