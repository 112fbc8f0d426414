/*
 * Records a successful daily sign-in on the character and grants its reward: a treasure, a card or
 * both.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerPlayerSignIn : HandlerT<SCPlayerSignIn_0x201>
    {
        public HandlerPlayerSignIn()
            : base(0x201)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCPlayerSignIn_0x201 packet = pktObj as SCPlayerSignIn_0x201;
            // Signin_ctrl shows the day count from the model after this.
            if (packet.result != 1)
                return;
            // Nothing changes when result is not 1; a character without a signin record gets an
            // empty one before the day and time are set.
            if (Global.character_.signin == null)
                Global.character_.signin = new db_character_signin();
            Global.character_.signin.iddays = packet.days;
            Global.character_.signin.time = packet.time;
            if (packet.treasure != null)
                Global.character_.addBonus((byte)packet.treasure.type, packet.treasure.param0, packet.treasure.param1);
            if (packet.card != null)
            {
                // The card is stored by its id, replacing any card with that id, and is then
                // flagged new or not as the packet says.
                Global.character_.cards[packet.card.id] = new Database.Card(packet.card);
                Global.character_.cards[packet.card.id].m_isNewCard = packet.is_new;
            }
        }
    }
}
