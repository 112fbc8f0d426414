/*
 * Accepts the quest report reply under id 0x11A; after the null check it only casts the packet and
 * changes no state.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerQuestReportGet : HandlerT<SCQuestReportGet_0x11A>
    {
        public HandlerQuestReportGet()
            : base(0x11A)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCQuestReportGet_0x11A packet = pktObj as SCQuestReportGet_0x11A;
            // Only answers QuestInfo_ctrl's request: its callback shows the report.
        }
    }
}
