/*
 * Static helpers for two buddy requests. cs_buddy_help_bonus_0x10B stores the caller's callback
 * and sends 0x10B. Its reply either shows a message with the help count and friend points, using
 * that callback as the box's confirm handler, and adds the points to the character, or calls the
 * callback with true when no points were earned. cs_buddy_request_0x106 sends with no reply
 * handler.
 */
using UnityEngine;

public class BuddyUI : BaseUI
{
    /// <summary>
    /// One shared slot: a second call before the reply overwrites the first caller's callback.
    /// </summary>
    private static MessageBox_ctrl.delBtnSure buddy_help_callback = null;

    public BuddyUI() { }

    public static void cs_buddy_help_bonus_0x10B(bool noCover = false, MessageBox_ctrl.delBtnSure func = null)
    {
        buddy_help_callback = func;
        game.net.data.CtoS.CSBuddyHelpBonus_0x10B packet = new game.net.data.CtoS.CSBuddyHelpBonus_0x10B();
        // noCover is passed straight to Send.
        Global.m_client.Send<game.net.data.CtoS.CSBuddyHelpBonus_0x10B>((ushort)0x10B, packet, sc_buddy_help_bonus_0x10B, noCover);
    }

    private static void sc_buddy_help_bonus_0x10B(object pktObj, object arg)
    {
        if (pktObj == null)
            return;

        game.net.data.StoC.SCBuddyHelpBonus_0x10B packet = pktObj as game.net.data.StoC.SCBuddyHelpBonus_0x10B;
        if (packet.friend_point > 0)
        {
            MessageBox_ctrl pup = BaseUI.GetMessageBox();
            pup.set(MessageBox_ctrl.InfoType.kInform, Global.formatText(53, packet.help_count, packet.friend_point), buddy_help_callback);
            
            Global.character_.addBonus("friend_point", 0, (int)packet.friend_point);
        }
        else
        {
            // With a null callback, a zero-point reply does nothing.
            if (buddy_help_callback != null)
                buddy_help_callback(true, null);
        }
    }

    public static void cs_buddy_request_0x106(ulong idbuddy)
    {
        game.net.data.CtoS.CSBuddyRequest_0x106 packet = new game.net.data.CtoS.CSBuddyRequest_0x106();
        packet.idbuddy = idbuddy;
        Global.m_client.Send<game.net.data.CtoS.CSBuddyRequest_0x106>((ushort)0x106, packet);
    }
}
