/*
 * Shows the content string sent in message 0x02 in an informational message box. A null packet
 * shows nothing.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerMessage : HandlerT<SCMessage_0x02>
    {
        public HandlerMessage()
            : base(0x02)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null) return;
            SCMessage_0x02 packet = pktObj as SCMessage_0x02;
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, packet.content, null);
        }
    }
}
