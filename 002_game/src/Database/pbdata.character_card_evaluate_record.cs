/*
 * Logs a card evaluation with a behavior code; Set copies both ids and casts behavior to byte, so
 * only the low 8 bits are kept.
 */
namespace Database
{
    #region character_card_evaluate_record
    public class _character_card_evaluate_record
    {
        public uint card_template_id;
        public uint card_evaluate_id;
        public byte behavior;
        public void Set(game.net.data.StoC.db_character_card_evaluate_record d)
        {
            card_template_id = d.card_template_id;
            card_evaluate_id = d.card_evaluate_id;
            behavior = (byte)d.behavior;
        }
    }
    #endregion
}
