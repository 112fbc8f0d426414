/*
 * Passes each team row in the packet to the character's AddTeam, in packet order; nothing else
 * changes.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerPlayerTeam : HandlerT<SCPlayerTeam_0x39>
    {
        public HandlerPlayerTeam()
            : base(0x39)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCPlayerTeam_0x39 packet = pktObj as SCPlayerTeam_0x39;
            for (int i = 0; i < packet.teams.Count; i++)
            {
                Global.character_.AddTeam(packet.teams[i]);
            }
        }
    }
}
