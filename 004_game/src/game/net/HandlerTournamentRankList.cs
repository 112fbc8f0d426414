/*
 * Stores the tournament ranking from message 0x164 by pointing tournament.rank_items at the
 * reply's item list; nothing happens when no tournament is held or the list is missing.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerTournamentRankList : HandlerT<SCTournamentRankList_0x164>
    {
        public HandlerTournamentRankList()
            : base(0x164)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCTournamentRankList_0x164 packet = pktObj as SCTournamentRankList_0x164;
            // Tournament_ctrl.makeRankItems shows tournament.rank_items.
            if (Global.character_.tournament != null && packet.items != null)
                Global.character_.tournament.rank_items = packet.items.items;
        }
    }
}
