/*
 * Tracks a card's chosen voice language and whether the special voice set is used. From these it
 * resolves the language template and the folder that voices load from.
 */
namespace Database
{
	public class CharacterCardVoice : _character_card_voice
	{
        public _card_voice_language template;

		public CharacterCardVoice (game.net.data.StoC.db_character_card_voice d) {
			Set(d);

            this.SetVoiceLanguage(this.idcard_voice_language, this.use_special);
		}

        public void SetVoiceLanguage(byte v, bool bUse)
        {
            this.idcard_voice_language = v;
            this.use_special = bUse;
            // An unknown language id falls back to template 1.
            template = Global.getTemplate("card_voice_language", idcard_voice_language) as _card_voice_language;
            if (template == null)
            {
                template = Global.getTemplate("card_voice_language", 1) as _card_voice_language;
            }
        }

        public string VoicePath
        {
            get
            {
                // Special voices use "battle/voice" plus the language suffix, so suffix "_2" gives
                // "battle/voice_2/"; otherwise voices come from the shared Global.voice_path.
                return this.use_special ? "battle/voice" + template.suffix + "/" : Global.voice_path;
            }
        }

	}
}
