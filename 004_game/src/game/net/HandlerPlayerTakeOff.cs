/*
 * Takes items back from the character as the server lists them, then shows the server's message.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerPlayerTakeOff : HandlerT<SCPlayerTakeOff_0x40>
    {
        public HandlerPlayerTakeOff()
            : base(0x40)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCPlayerTakeOff_0x40 packet = pktObj as SCPlayerTakeOff_0x40;
            // The server takes the listed items back and tells the player why.
            if (packet.take_bonuses != null)
            {
                // With no take_bonuses nothing is removed, but the message box below is shown in
                // every case, even when nothing was taken.
                for (int i = 0; i < packet.take_bonuses.bonuses.Count; i++)
                {
                    Treasure treasure = packet.take_bonuses.bonuses[i];
                    Global.character_.remBonus((byte)treasure.type, treasure.param0, treasure.param1);
                }
            }
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, packet.content, null);
        }
    }
}
