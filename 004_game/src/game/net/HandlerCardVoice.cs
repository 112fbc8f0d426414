/*
 * Records a confirmed voice choice for a card template. The reply's fields are copied into a
 * db_character_card_voice row, wrapped in a CharacterCardVoice and stored under the template id,
 * replacing any earlier choice.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerCardVoice : HandlerT<SCCardVoice_0x16D>
    {
        public HandlerCardVoice()
            : base(0x16D)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCCardVoice_0x16D packet = pktObj as SCCardVoice_0x16D;
            // CardIntroduce_ctrl reads the card's voice setting after this.
            if (packet.result != 1)
                return;
            db_character_card_voice d = new db_character_card_voice();
            d.idcard_template = packet.idcard_template;
            d.idcard_voice_language = packet.idcard_voice_language;
            d.use_special = packet.use_special;
            Global.character_.card_voices[d.idcard_template] = new Database.CharacterCardVoice(d);
        }
    }
}
