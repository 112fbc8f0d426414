/*
 * Stores a specs value per card template; Set casts specs to byte, which keeps only its low 8
 * bits.
 */
namespace Database
{
    #region character_card_specs
    public class _character_card_specs
    {
        public uint idcard_template;
        public byte specs;
        public void Set(game.net.data.StoC.db_character_card_specs d)
        {
            idcard_template = d.idcard_template;
            specs = (byte)d.specs;
        }
    }
    #endregion
}
