/*
 * Grants a login reward. On SUCCESS each entry in bonuses.bonuses is wrapped in a
 * Database.Treasure and added to the character, and login_bonus is then copied from the packet.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerLoginBonus : HandlerT<SCLoginBonus_0x14F>
    {
        public HandlerLoginBonus()
            : base(0x14F)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCLoginBonus_0x14F packet = pktObj as SCLoginBonus_0x14F;
            if (packet.result == (uint)ErrorCode.SUCCESS)
            {
                for (int i = 0; i < packet.bonuses.bonuses.Count; i++)
                {
                    // Wrapping the raw entry in Database.Treasure yields the type, param0 and
                    // param1 values that addBonus takes.
                    Database.Treasure treasure = new Database.Treasure(packet.bonuses.bonuses[i]);
                    Global.character_.addBonus(treasure.type, treasure.param0, treasure.param1);
                }
                Global.character_.login_bonus = packet.login_bonus;
            }
        }
    }
}
