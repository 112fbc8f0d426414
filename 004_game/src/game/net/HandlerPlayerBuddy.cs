/*
 * Adds or replaces buddy entries. Each record in buddys becomes a Database.Buddy stored under its
 * idbuddy, so a resent buddy overwrites its entry and buddies not listed stay.
 */
using System;

namespace game.net
{
    public class HandlerPlayerBuddy : HandlerT<data.StoC.SCPlayerBuddy_0x34>
    {
        public HandlerPlayerBuddy()
            : base(0x34)
        {

        }
        public override void process(Object pktObj)
        {
            if (pktObj == null) return;
            data.StoC.SCPlayerBuddy_0x34 packet = pktObj as data.StoC.SCPlayerBuddy_0x34;
            for (int i = 0; i < packet.buddys.Count; i++)
            {
                Global.character_.buddys[packet.buddys[i].idbuddy] = new Database.Buddy(packet.buddys[i]);
            }
        }
    }
}
