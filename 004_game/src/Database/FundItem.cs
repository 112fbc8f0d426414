/*
 * Wraps one fund reward. It is marked got when built from a character record and not got when
 * built from a template alone.
 */
using UnityEngine;

namespace Database
{
    public class FundItem : _character_fund_item
    {
        public _fund_item template;
        public bool got;

        public FundItem(game.net.data.StoC.db_character_fund_item d)
        {
            Set(d);
            template = Global.getTemplate("fund_item", id) as _fund_item;
            got = true;
            Init();
        }

        public FundItem(_fund_item template)
        {
            this.id = template.id;
            this.template = template;
            this.got = false;
            Init();
        }

        public bool finished
        {
            get
            {
                // The reward counts as finished once the character owns the newbie fund and its
                // level reaches the template id, so id 20 needs level 20.
                return Global.character_.newbie_fund && Global.character_.level >= template.id;
            }
        }

        void Init()
        {

        }
    }

}
