/*
 * Holds one duel report as loaded from the server record.
 */
namespace Database
{
    public class DuelReport : _character_duel_report
    {
        public DuelReport(game.net.data.StoC.db_character_duel_report d)
        {
            Set(d);
        }
    }
}
