/*
 * Counts one special entry of a strategy by type; Set casts type to byte and copies the strategy
 * id, special id and count unchanged.
 */
namespace Database
{
    #region character_strategy_special
    public class _character_strategy_special
    {
        public uint idstrategy;
        public uint special_id;
        public byte type;
        public uint count;
        public void Set(game.net.data.StoC.db_character_strategy_special d)
        {
            idstrategy = d.idstrategy;
            special_id = d.special_id;
            type = (byte)d.type;
            count = d.count;
        }
    }
    #endregion
}
