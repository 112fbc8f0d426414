/*
 * Wraps a cross-server duel card entry with its list position and a Card built from its card
 * template id.
 */
namespace Database
{
    public class DuelCardItem : cross.DuelCardItem
    {
        public int index = 0;
        public Card card;

        public DuelCardItem(int idx, cross.DuelCardItem d)
        {
            index = idx;
            idcard_template = d.idcard_template;
            count = d.count;
            card = new Card(idcard_template);
        }
    }
}
