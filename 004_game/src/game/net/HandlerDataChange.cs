/*
 * Reacts to the server's version numbers: a differing asset version is passed to the registered
 * callback, and a differing notice version is stored and raises Global.notice_changed.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerDataChange : HandlerT<SCDataChange_0x03>
    {
        public HandlerDataChange()
            : base(0x03)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCDataChange_0x03 packet = pktObj as SCDataChange_0x03;
            // A new asset version is checked by LoginUI.DataChange, which sets Global.asset_changed.
            if (packet.asset_version != Global.asset_version && Global.asset_changed_func != null)
                Global.asset_changed_func(packet.asset_version);
            // The flag is only raised on a change; this handler never clears it.
            if (packet.notice_version != Global.notice_version)
            {
                Global.notice_version = packet.notice_version;
                Global.notice_changed = true;
            }
        }
    }
}
