/*
 * Marks a bought one-time offer on the character by setting the flag that matches the packet's
 * type string.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerPurchaseNotice : HandlerT<SCPurchaseNotice_0x0E>
    {
        public HandlerPurchaseNotice()
            : base(0x0E)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCPurchaseNotice_0x0E packet = pktObj as SCPurchaseNotice_0x0E;
            // A bought one-time offer is marked as taken; the charge screens hide it on top.
            if (packet.type == "newbiemilitary")
                Global.character_.newbie_military = true;
            else if (packet.type == "newbieweekly")
                Global.character_.newbie_weekly = true;
            else if (packet.type == "newbieone")
                Global.character_.newbie_one = true;
            else if (packet.type == "newbiepackage1")
                Global.character_.newbie_package1 = true;
            else if (packet.type == "newbiepackage2")
                Global.character_.newbie_package2 = true;
            else if (packet.type == "newbiepackage3")
                Global.character_.newbie_package3 = true;
            else if (packet.type == "newbiepackage4")
                Global.character_.newbie_package4 = true;
        }
    }
}
