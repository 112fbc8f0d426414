/*
 * Tracks a player's progress in one card package, with draw counts, miss counters and a start and
 * end time window. Set copies every field from a db_character_card_package message, casting the
 * package id to ushort and version to byte.
 */
namespace Database
{
    #region character_card_package
    public class _character_card_package
    {
        public ushort card_package_id;
        public uint reputation;
        public bool got;
        /// <summary>
        /// Signed ints, unlike the unsigned counters below; Set copies them without clamping, so a
        /// negative value in the message stays negative.
        /// </summary>
        public int miss_special_subsection_count;
        public int miss_five_star_count;
        public uint start_time;
        public uint end_time;
        public byte version;
        public uint samsara_count;
        public uint multistep;
        public uint draw_count;
        public void Set(game.net.data.StoC.db_character_card_package d)
        {
            card_package_id = (ushort)d.card_package_id;
            reputation = d.reputation;
            got = d.got;
            miss_special_subsection_count = d.miss_special_subsection_count;
            miss_five_star_count = d.miss_five_star_count;
            start_time = d.start_time;
            end_time = d.end_time;
            version = (byte)d.version;
            samsara_count = d.samsara_count;
            multistep = d.multistep;
            draw_count = d.draw_count;
        }
    }
    #endregion
}
