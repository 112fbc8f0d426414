/*
 * Holds a character's collection record together with the collection template looked up by its id.
 */
namespace Database
{
    public class Collection : _character_collection
    {
        public _collection template;

        public Collection(game.net.data.StoC.db_character_collection d)
        {
            Set(d);
            template = Global.getTemplate("collection", id) as _collection;
        }
    }
}
