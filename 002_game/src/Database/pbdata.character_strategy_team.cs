/*
 * Stores a strategy team's morale and is_use value; Set casts id and is_use to byte.
 */
namespace Database
{
    #region character_strategy_team
    public class _character_strategy_team
    {
        public byte id;
        public uint morale;
        public byte is_use;
        public void Set(game.net.data.StoC.db_character_strategy_team d)
        {
            id = (byte)d.id;
            morale = d.morale;
            is_use = (byte)d.is_use;
        }
    }
    #endregion
}
