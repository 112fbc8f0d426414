/*
 * On any guild quit reply, whatever its contents, resets practice_seat to 0 on every card the
 * character owns.
 */
using game.net.data.StoC;
using Database;

namespace game.net
{
    public class HandlerGuildQuit : HandlerT<SCGuildQuit_0x1B5>
    {
        public HandlerGuildQuit():
            base(0x1B5)
        {

        }

        public override void process(object pktObj)
        {
            if (pktObj == null)
                return;

            SCGuildQuit_0x1B5 pkt = pktObj as SCGuildQuit_0x1B5;
            foreach (Card card in Global.character_.cards.Values)
            {
                card.practice_seat = 0;
            }
        }
    }
}
