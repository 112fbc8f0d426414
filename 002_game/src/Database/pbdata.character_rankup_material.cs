/*
 * Holds the count of one rankup material id; Set copies both values unchanged.
 */
namespace Database
{
    #region character_rankup_material
    public class _character_rankup_material
    {
        public uint id;
        public int count;
        public void Set(game.net.data.StoC.db_character_rankup_material d)
        {
            id = d.id;
            count = d.count;
        }
    }
    #endregion
}
