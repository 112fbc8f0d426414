/*
 * Pairs a card id with a slot id; Set copies both unchanged from the message.
 */
namespace Database
{
    #region character_card_strategy
    public class _character_card_strategy
    {
        public uint idcard;
        public uint idslot;
        public void Set(game.net.data.StoC.db_character_card_strategy d)
        {
            idcard = d.idcard;
            idslot = d.idslot;
        }
    }
    #endregion
}
