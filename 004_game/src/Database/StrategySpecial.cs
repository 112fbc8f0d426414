/*
 * Wraps a strategy-special record from server data, attaches its speciality template only when the
 * special id is nonzero, and derives one numeric key from the strategy id and the special id.
 */
using Database;

namespace Database
{
    public class StrategySpecial : _character_strategy_special
    {
        public StrategySpecial(game.net.data.StoC.db_character_strategy_special d)
        {
            Set(d);
            if (d.special_id != 0)
            {
                this.template = Global.getTemplate("speciality", d.special_id) as _speciality;
            }
        }

        public static uint strategy_special_id(uint _idstrategy, uint _id)
        {
            // The strategy id goes above the low 8 bits and the special id goes into them, so
            // idstrategy 3 with _id 5 gives 0x305 (773).
            return (_idstrategy << 8) | _id;
        }

        public uint id()
        {
            return StrategySpecial.strategy_special_id(this.idstrategy, this.special_id);
        }
        
        public _speciality template;
    }
}
