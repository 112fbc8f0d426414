/*
 * Loads the tower state from an enter reply (message 0x175): on result 1 it creates the
 * TowerBattle only if it is missing, then has Init fill it from the whole packet, reusing the same
 * object on later entries.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerTowerEnter : HandlerT<SCTowerEnter_0x175>
    {
        public HandlerTowerEnter()
            : base(0x175)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCTowerEnter_0x175 packet = pktObj as SCTowerEnter_0x175;
            if (packet.result != 1)
                return;
            if (Global.character_.tower_battle == null)
                Global.character_.tower_battle = new Database.TowerBattle();
            Global.character_.tower_battle.Init(packet);
        }
    }
}
