/*
 * Applies a talent-use reply (message 0x110): on result 1 it sets the talent's count from the
 * server and grants any bonus, then calls CheckTalentGot to recheck the talent state.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerTalentUse : HandlerT<SCTalentUse_0x110>
    {
        public HandlerTalentUse()
            : base(0x110)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCTalentUse_0x110 packet = pktObj as SCTalentUse_0x110;
            // id is the talent package; its talent's count is the one the server now holds.
            if (packet.result != 1)
                return;
            // The talent_package template maps the package id to its idtalent; if no template is
            // found the count is left alone, but the bonus and the check still run.
            Database._talent_package package = Global.getTemplate("talent_package", packet.id) as Database._talent_package;
            if (package != null)
                Global.character_.GetTalent(package.idtalent).count = (short)packet.count;
            if (packet.bonus != null)
                Global.character_.addBonus((byte)packet.bonus.type, packet.bonus.param0, packet.bonus.param1);
            Global.character_.CheckTalentGot();
        }
    }
}
