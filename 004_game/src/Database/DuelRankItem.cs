/*
 * Copies a cross-server duel ranking entry field by field into a local object.
 */
namespace Database
{
    public class DuelRankItem : cross.DuelRankItem
    {
        public DuelRankItem(cross.DuelRankItem d)
        {
            iduser = d.iduser;
            index = d.index;
            level = d.level;
            name = d.name;
            rank = d.rank;
            score = d.score;
            power = d.power;
        }
    }
}
