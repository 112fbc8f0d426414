/*
 * Shows the add-friend panel, sends a buddy request 0x106 for the ID typed in, and reports the
 * server's answer in a message box. The panel controller is built on the first Show and reused
 * afterwards, and its friend label is refreshed on every Show.
 */
using UnityEngine;
using Database;
using game.net;
using game.net.data.StoC;
using game.net.data.CtoS;
using System.Text.RegularExpressions;

public class FriendAddUI : BaseUI
{
    public AddFriendPlane_Ctrl m_addFriendCtrl;
    private Regex regex = new Regex(@"(\d{7})");
    
	public FriendAddUI(){}
    public void MyLoading()
    {
        Reloading();
    }

    public override void Reloading()
    {
        AddAsset("ui/friendaddui");
        VisibleLoadScreenAndLoading();
    }

    protected override void Show()
    {
        Visible2();

        basebundle = BaseAsset.was.GetAsset("ui/friendaddui");
        if (null == basectrl)
        {
            GameObject ui = NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(basebundle, "addFriend") as GameObject);
            basectrl = m_addFriendCtrl = ui.GetComponent<AddFriendPlane_Ctrl>();
            m_addFriendCtrl.Init(this);
        }

        setFriendLabel();
    }

    public void SearchSure()
    {
        ulong idbuddy = 0;

        // Input that is not an unsigned number and the character's own ID both get message 422,
        // and nothing is sent.
        if (!ulong.TryParse(m_addFriendCtrl.m_lbInputFriendID.text, out idbuddy))
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(422));
            return;
        }

        if(idbuddy != Global.character_.id)
        {
            CSBuddyRequest_0x106 p = new CSBuddyRequest_0x106();
            p.idbuddy = idbuddy;
            Global.m_client.Send((ushort)0x106, p, sc_BuddyRequest_0x106);
        }
        else
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(422));
    }

    public void sc_BuddyRequest_0x106(object pktObj, object arg)
    {
        if (pktObj == null)
            return;
        SCBuddyRequest_0x106 p = pktObj as SCBuddyRequest_0x106;

        // On result 1, a reply whose buddy is already a friend shows that buddy's name with text
        // 547; otherwise text 452 is shown. Results 10 and 24 have their own texts, and the rest
        // go to the generic handler.
        if (p.result == 1)
        {
            if (p.buddy != null && p.buddy.isbuddy == true)
            {
                BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.formatText(547, p.buddy.name));
            }
            else
                BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(452));
        }
        else if (p.result == 10)
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(224));
        else if (p.result == 24)
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(155));
        else
            BaseUI.HandlePacketError(p.result);
    }

    public void setFriendLabel()
    {
        m_addFriendCtrl.setFriendLabel();
    }
}
