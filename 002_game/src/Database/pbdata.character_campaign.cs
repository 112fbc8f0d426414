/*
 * Tracks one campaign's unlock and finish flags and its current and previous location; Set copies
 * them from a db_character_campaign message, casting idcampaign to ushort and version to byte.
 */
namespace Database
{
    #region character_campaign
    public class _character_campaign
    {
        public ushort idcampaign;
        public bool unlocked;
        public bool finished;
        public uint loc_id;
        public byte version;
        public bool isnew;
        public uint prev_loc_id;
        public void Set(game.net.data.StoC.db_character_campaign d)
        {
            // A ushort holds 0 to 65535, so a message id of 65536 would be stored as 0.
            idcampaign = (ushort)d.idcampaign;
            unlocked = d.unlocked;
            finished = d.finished;
            loc_id = d.loc_id;
            version = (byte)d.version;
            isnew = d.isnew;
            prev_loc_id = d.prev_loc_id;
        }
    }
    #endregion
}
