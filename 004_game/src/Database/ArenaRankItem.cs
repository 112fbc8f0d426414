/*
 * Builds a ranking item by assigning each of seven fields from a cross.ArenaRankItem to the same
 * inherited field.
 */
namespace Database
{
    public class ArenaRankItem : cross.ArenaRankItem
    {
        public ArenaRankItem(cross.ArenaRankItem d)
        {
            iduser = d.iduser;
            name = d.name;
            rank = d.rank;
            level = d.level;
            power = d.power;
            score = d.score;
            index = d.index;
        }
    }
}
