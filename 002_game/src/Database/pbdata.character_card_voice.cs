/*
 * Holds a card template's chosen voice language and special-voice flag; Set copies them and casts
 * the language id to byte, which limits it to 0 to 255.
 */
namespace Database
{
    #region character_card_voice
    public class _character_card_voice
    {
        public uint idcard_template;
        public byte idcard_voice_language;
        public bool use_special;
        public void Set(game.net.data.StoC.db_character_card_voice d)
        {
            idcard_template = d.idcard_template;
            idcard_voice_language = (byte)d.idcard_voice_language;
            use_special = d.use_special;
        }
    }
    #endregion
}
