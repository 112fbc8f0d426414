/*
 * Applies quest rows to the current character, getting each quest from newQuest by its idquest and
 * copying the row in with Set.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerPlayerQuest : HandlerT<SCPlayerQuest_0x36>
    {
        public HandlerPlayerQuest()
            : base(0x36)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCPlayerQuest_0x36 packet = pktObj as SCPlayerQuest_0x36;
            // Global.character_ must already exist, as HandlerPlayerInfo creates it.
            for (int i = 0; i < packet.quests.Count; i++)
            {
                // The quest keeps its prev_ values, which the result screens compare against.
                Database.Quest quest = Global.character_.newQuest(packet.quests[i].idquest);
                quest.Set(packet.quests[i]);
            }
        }
    }
}
