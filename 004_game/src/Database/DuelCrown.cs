/*
 * Pairs a character's duel crown, keyed by template id, with its honor crown template.
 */
namespace Database
{
    public class DuelCrown : _character_duel_crown
    {
        public _honor_crown_template template;

        public DuelCrown(_honor_crown_template t)
        {
            id = t.id;
            template = t;
        }
    }
}
