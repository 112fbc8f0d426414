using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerTournamentBonus : HandlerT<SCTournamentBonus_0x166>
    {
        public HandlerTournamentBonus()
            : base(0x166)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCTournamentBonus_0x166 packet = pktObj as SCTournamentBonus_0x166;
            // type 1 is the time coin, 2 a career bonus, 3 the daily and 4 a weekly one (see the bonus
            // controllers); gold and coin are shown by TournamentUI as treasure types 1 and 14.
            if (packet.result != 1 || Global.character_.tournament == null)
                return;
            Database.Tournament tournament = Global.character_.tournament;
            if (packet.gold > 0)
                Global.character_.addBonus((byte)1, 0, packet.gold);
            if (packet.coin > 0)
                Global.character_.addBonus((byte)14, 0, packet.coin);
            tournament.last_coin_time = packet.last_coin_time;
            tournament.time_coin = packet.time_coin;
            if (packet.type == 2)
                tournament.career_bonus_got |= 1UL << (int)packet.id;
            else if (packet.type == 3)
                tournament.daily_bonus = 0;
            else if (packet.type == 4)
                tournament.weekly_bonus |= 1u << (int)packet.id;
        }
    }
}
