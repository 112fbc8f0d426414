/*
 * Holds the progress of one sub-quest within a quest; Set copies both ids and casts progress to a
 * byte.
 */
namespace Database
{
    #region character_quest_sub
    public class _character_quest_sub
    {
        public uint idquest_sub;
        public uint idquest;
        public byte progress;
        public void Set(game.net.data.StoC.db_character_quest_sub d)
        {
            idquest_sub = d.idquest_sub;
            idquest = d.idquest;
            progress = (byte)d.progress;
        }
    }
    #endregion
}
