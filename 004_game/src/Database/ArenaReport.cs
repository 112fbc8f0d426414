namespace Database
{
    /// <summary>
    /// Thin wrapper that copies a server arena report.
    /// </summary>
    public class ArenaReport : _character_arena_report
    {
        public ArenaReport(game.net.data.StoC.db_character_arena_report d)
        {
            Set(d);
        }
    }
}
