/*
 * Stores one contest ranking table, decoded from the packet's protobuf data, into the contest
 * field chosen by the command number. Each packet replaces the whole table for its command; it
 * never merges into the table already there.
 */
using System;
using game.net.data.StoC;
using System.IO;

namespace game.net
{
    public class HandlerContestScoreList : HandlerT<SCContestScoreList_0x184>
    {
        public HandlerContestScoreList()
            : base(0x184)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCContestScoreList_0x184 packet = pktObj as SCContestScoreList_0x184;
            // command 10/11 is the score ranking of this and last week, 12/13 the coin ranking (see ContestUI).
            if (Global.character_.contest == null || packet.data == null)
                return;
            Database.Contest contest = Global.character_.contest;
            // Any command other than 10 to 13 is ignored. The data is decoded only after the
            // command has matched, so an unknown command costs no decoding.
            if (packet.command == 10)
                contest.score_items = JSProtoBuf.Serializer.Deserialize<cross.ContestScoreItems>(new MemoryStream(packet.data));
            else if (packet.command == 11)
                contest.score_items_last_week = JSProtoBuf.Serializer.Deserialize<cross.ContestScoreItems>(new MemoryStream(packet.data));
            else if (packet.command == 12)
                contest.coin_items = JSProtoBuf.Serializer.Deserialize<cross.ContestCoinItems>(new MemoryStream(packet.data));
            else if (packet.command == 13)
                contest.coin_items_last_week = JSProtoBuf.Serializer.Deserialize<cross.ContestCoinItems>(new MemoryStream(packet.data));
        }
    }
}
