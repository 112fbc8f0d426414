/*
 * Sends a gift-code redemption request and turns the server's reply into a message box. Exchange
 * reads the code from lblCode and sends packet 0x30, with sc_gift_0x30 registered as the reply
 * callback. The callback maps each known gift or exchange result code to a localized text shown in
 * an inform box, and hands every other code to BaseUI.HandlePacketError.
 */
using UnityEngine;

using engine.support;
using DBDATA = Database;
using game.net.data.CtoS;
using game.net.data.StoC;

public class Gift_ctrl : Base_ctrl
{
	public UILabel lblCode;
	public UIInput inputCode;

	public GameObject objGift1;
	public GameObject objGift2;

	public void Exchange()
	{
		// The request carries only the code string; the result arrives later, asynchronously, in
		// sc_gift_0x30.
		CSGift_0x30 pkt = new CSGift_0x30();
        pkt.code = lblCode.text;
        Global.m_client.Send<CSGift_0x30>(0x30, pkt, sc_gift_0x30);
	}

	public void GetGift()
	{
	}

    private void sc_gift_0x30(System.Object pktObj, System.Object arg)
    {
        // A null packet ends the handler without showing any message.
        if (pktObj == null) return;

        SCGift_0x30 data = (SCGift_0x30)pktObj;
 
       if (data.result == (uint)ErrorCode.ERR_OK)
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(553));
        }
        else if (data.result == ((uint)ErrorCode.ERR_Gift_Have_Get))
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(548));
        }
        else if (data.result == ((uint)ErrorCode.ERR_Gift_Have_Expired))
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(549));
        }
        else if (data.result == ((uint)ErrorCode.ERR_Gift_Have_Got_One))
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(550));
        }
        else if (data.result == ((uint)ErrorCode.ERR_Gift_Not_Exist))
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(551));
        }
        else if (data.result == ((uint)ErrorCode.ERR_Gift_Not_Begin))
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(552));
        }
        else if (data.result == ((uint)ErrorCode.ERR_EXCHANGE_CODE_WRONG))
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(642));
        } 
        else if (data.result == ((uint)ErrorCode.ERR_EXCHANGE_CONDITION_NOT_MATCH))
        {
            // For an unmet condition, the server's own condition_desc is shown when it is
            // non-empty; otherwise the generic text 215 is used.
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, data.condition_desc.Length>0? data.condition_desc : Global.getText(215));
        }
        else
        {
            // Any result not matched above, including codes this class doesn't know, goes to the
            // shared packet error handler.
            BaseUI.HandlePacketError(data.result);
        } 
    }
}
