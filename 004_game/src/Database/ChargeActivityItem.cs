/*
 * Wraps one charge event item, built either from its template or from the character's record, and
 * expands the template's bonus list into Treasure objects. Init rebuilds bonuses every time and
 * copies the item's got flag onto each bonus, so it runs after got is loaded.
 */
using System.Collections.Generic;
using game.net.data.StoC;

namespace Database
{
    public class ChargeActivityItem:_character_charge_activity_item
    {
        public _charge_event_item template;
        public List<Treasure> bonuses;

        public ChargeActivityItem(_charge_event_item template)
        {
            this.idcharge_activity_item = template.id;
            this.template = template;
            Init();
        }

        public void Make(db_character_charge_activity_item d)
        {
            this.Set(d);
            template = Global.getTemplate("charge_event_item", this.idcharge_activity_item) as _charge_event_item;
            Init();
        }

        void Init()
        {
            bonuses = new List<Treasure>();
            for (int j = 0; j < template.m_charge_event_bonuss.Count; j++)
            {
                _charge_event_bonus p = template.m_charge_event_bonuss[j];
                Treasure g = new Treasure(p.treasure_type, p.param0, p.param1);
                // A later change to got does not reach these copies until Init runs again.
                g.got = this.got;
                bonuses.Add(g);
            }
        }
    }
}
