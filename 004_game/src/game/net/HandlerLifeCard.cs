/*
 * Marks the character as holding a life card when message 0x0B arrives and shows text 511 in an
 * informational message box. If no character exists yet, the packet is dropped before either step.
 */
using System;

namespace game.net
{
    public class HandlerLifeCard : HandlerT<data.StoC.SCLifeCard_0x0B>
    {
        public HandlerLifeCard()
            : base(0x0B)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            data.StoC.SCLifeCard_0x0B packet = pktObj as data.StoC.SCLifeCard_0x0B;
            if (Global.character_ == null)
                return;
            Global.character_.life_card = true;
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(511u), null);
        }
    }
}
