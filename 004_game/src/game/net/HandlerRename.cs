/*
 * Stores the server's real_name as the character's name when a rename reply (message 0x215)
 * carries result 1 or 37; any other result leaves the name unchanged.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerRename : HandlerT<SCRename_0x215>
    {
        public HandlerRename()
            : base(0x215)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCRename_0x215 packet = pktObj as SCRename_0x215;
            // Result 37 also takes the returned name (see SysOptionUI).
            if (packet.result == 1 || packet.result == 37)
                Global.character_.name = packet.real_name;
        }
    }
}
