/*
 * Holds a strategy id, which Set copies from the message.
 */
namespace Database
{
    #region character_strategy
    public class _character_strategy
    {
        public uint idstrategy;
        public void Set(game.net.data.StoC.db_character_strategy d)
        {
            idstrategy = d.idstrategy;
        }
    }
    #endregion
}
