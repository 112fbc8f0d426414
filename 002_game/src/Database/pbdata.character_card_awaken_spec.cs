/*
 * Stores the level of one awaken spec on a card template; Set copies it from a
 * db_character_card_awaken_spec message and casts level to ushort.
 */
namespace Database
{
    #region character_card_awaken_spec
    public class _character_card_awaken_spec
    {
        public uint awaken_spec_id;
        public uint idcard_template;
        public ushort level;
        public void Set(game.net.data.StoC.db_character_card_awaken_spec d)
        {
            awaken_spec_id = d.awaken_spec_id;
            idcard_template = d.idcard_template;
            level = (ushort)d.level;
        }
    }
    #endregion
}
