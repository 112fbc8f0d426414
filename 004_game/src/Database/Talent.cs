/*
 * Wraps a character talent, either new with a zero count or copied from server data, and in both
 * cases resolves its talent template and icon path from the id.
 */
using Database;
using game.net.data.StoC;

namespace Database
{
    public class Talent : _character_talent
    {
        public Talent(ushort _id)
        {
            id = _id;
            count = 0;
            make();
        }

        public Talent(db_character_talent d)
        {
            Set(d);
            make();
        }

        void make()
        {
            template = Global.getTemplate("talent", id) as _talent;
            icon = "icon/talent/talent" + id;
        }

        public void AddTalent(int add_count)
        {
            // prev_count holds the count as it was before the most recent addition.
            prev_count = count;
            count += (short)add_count;
        }
        
        public int prev_count;
        public _talent template;
        public string icon;
    }
}
