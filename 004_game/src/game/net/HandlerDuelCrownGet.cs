/*
 * When the result is 1, adds one to the count of the received duel crown. It charges duel coin
 * when the crown was bought and credits any bonus that came with it.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerDuelCrownGet : HandlerT<SCDuelCrownGet_0x1A8>
    {
        public HandlerDuelCrownGet()
            : base(0x1A8)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCDuelCrownGet_0x1A8 packet = pktObj as SCDuelCrownGet_0x1A8;
            // The crown is the player's; a bought one costs duel coin (coin 3, as BattleUI credits it).
            if (packet.result != 1)
                return;
            Database.Duel duel = Global.character_.duel;
            // A crown id missing from duel_crowns is skipped, but the coin charge and the bonus
            // below still apply.
            if (duel.duel_crowns.ContainsKey(packet.idcrown))
                duel.duel_crowns[packet.idcrown].count++;
            if (packet.isbuy)
                Global.character_.remBonus("coin", 3, (int)packet.consume_coin);
            if (packet.bonus != null)
                Global.character_.addBonus((byte)packet.bonus.type, packet.bonus.param0, packet.bonus.param1);
        }
    }
}
