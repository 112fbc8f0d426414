using System.IO;

namespace Database
{
    /// <summary>
    /// A friend or helper. A player's record carries the helper's card as cross.BuddyData in
    /// legion; an NPC helper has no buddy_data and a card made from its card template.
    /// </summary>
    public class Buddy : _character_buddy
    {
        public cross.BuddyData buddy_data;
        public Card card;

        public Buddy(game.net.data.StoC.db_character_buddy d)
        {
            Set(d);
            if (legion != null && legion.Length > 0)
            {
                buddy_data = JSProtoBuf.Serializer.Deserialize<cross.BuddyData>(new MemoryStream(legion));
                card = new Card(buddy_data);
            }
        }

        public Buddy(uint npc_unit, string npc_name, uint npc_level, uint npc_card)
        {
            name = npc_name;
            level = (ushort)npc_level;
            card = new Card(npc_card, (ushort)npc_level);
        }
    }
}
