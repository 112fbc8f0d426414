/*
 * Keeps the setting of one strategy: current and previous location, team index and team ready
 * flag. Set copies them from the message and casts idstrategy to ushort.
 */
namespace Database
{
    #region character_strategy_setting
    public class _character_strategy_setting
    {
        public ushort idstrategy;
        public uint loc_id;
        public uint prev_loc_id;
        public uint team_idx;
        public bool team_is_ready;
        public void Set(game.net.data.StoC.db_character_strategy_setting d)
        {
            idstrategy = (ushort)d.idstrategy;
            loc_id = d.loc_id;
            prev_loc_id = d.prev_loc_id;
            team_idx = d.team_idx;
            team_is_ready = d.team_is_ready;
        }
    }
    #endregion
}
