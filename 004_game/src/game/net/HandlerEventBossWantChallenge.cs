/*
 * Handles the reply to an event-boss challenge request and acts only on result 27. With no
 * opponent id it marks the player's own event-boss data as killed; otherwise it clears the
 * boss_level of the matching buddy.
 */
using game.net.data.StoC;
using Database;
using center;

namespace game.net
{
    public class HandlerEventBossWantChallenge : HandlerT<SCEventBossWantChallenge_0x145>
    {
        public HandlerEventBossWantChallenge():
            base(0x145)
        {

        }

        public override void process(object pktObj)
        {
            if (pktObj == null)
                return;

            SCEventBossWantChallenge_0x145 pkt = pktObj as SCEventBossWantChallenge_0x145;
            if (pkt.result == 27)
            {
                // An opponent id of 0 targets the player's own boss, and the null check skips the
                // mark when char_data was never set.
                if (pkt.idopponent == 0)
                {
                    if (Global.event_boss.char_data != null)
                        Global.event_boss.char_data.killed = true;
                }
                else
                {
                    // An opponent id that is not a known buddy is ignored.
                    if (Global.character_.buddys.ContainsKey(pkt.idopponent))
                        Global.character_.buddys[pkt.idopponent].boss_level = 0;
                }
            }
        }
    }
}
