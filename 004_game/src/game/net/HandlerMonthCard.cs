/*
 * Activates a month card. It copies the server's vip_time to the character, resets monthcard_bonus
 * to false (the bonus handler sets it true after a claim) and shows text 195. Nothing happens
 * before a character exists.
 */
using System;

namespace game.net
{
    public class HandlerMonthCard : HandlerT<data.StoC.SCMonthCard_0x0A>
    {
        public HandlerMonthCard()
            : base(0x0A)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            data.StoC.SCMonthCard_0x0A packet = pktObj as data.StoC.SCMonthCard_0x0A;
            if (Global.character_ == null)
                return;
            Global.character_.vip_time = packet.vip_time;
            Global.character_.monthcard_bonus = false;
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(195u), null);
        }
    }
}
