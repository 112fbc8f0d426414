/*
 * Builds a local opponent by copying each listed field from a cross.ArenaPlayer. Fields not listed
 * keep their defaults.
 */
namespace Database
{
    /// <summary>
    /// Copies an opponent from the cross-server data.
    /// </summary>
    public class ArenaOpponent : cross.ArenaPlayer
    {
        public ArenaOpponent(cross.ArenaPlayer d)
        {
            iduser = d.iduser;
            name = d.name;
            level = d.level;
            power = d.power;
            rank = d.rank;
            score = d.score;
            index = d.index;
            killed = d.killed;
            id = d.id;
            card_count = d.card_count;
        }
    }
}
