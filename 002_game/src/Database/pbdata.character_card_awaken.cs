/*
 * Records the awaken rank reached for a card template; Set copies the template id and casts rank
 * to ushort.
 */
namespace Database
{
    #region character_card_awaken
    public class _character_card_awaken
    {
        public uint idcard_template;
        public ushort rank;
        public void Set(game.net.data.StoC.db_character_card_awaken d)
        {
            idcard_template = d.idcard_template;
            rank = (ushort)d.rank;
        }
    }
    #endregion
}
