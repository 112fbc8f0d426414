/*
 * Backs the add-friend panel. On start it shows the player's own id, and it copies that id to the
 * clipboard through two platform helpers. It forwards search and return presses to the FriendAddUI
 * given to Init and formats the friend-count label. Init must run before SearchSure or Return,
 * because both call through m_addFriendUI.
 */
using UnityEngine;
using game.net.data.CtoS;
using Database;

[AddComponentMenu("Ctrl/AddFriendPlane")]
public class AddFriendPlane_Ctrl : Base_ctrl
{
    public FriendAddUI m_addFriendUI = null;

    public UILabel m_lbMyID;
    public UILabel m_lbInputFriendID;
    public UILabel m_lbFriendLimit;

    protected override void Start()
    {
        base.Start();
        m_lbMyID.text = Global.character_.id.ToString();
    }

    public void Init(FriendAddUI tempUI)
    {
        m_addFriendUI = tempUI;
    }

    public void CopyMyID()
    {
        PlatformMessage.CopyTestToClipBoard(m_lbMyID.text);
        PluginsCtl.JoinPasteboard(m_lbMyID.text);
    }

    public void SearchSure()
    {
        if(m_lbMyID.text != null)
        {
            m_addFriendUI.SearchSure();
        }
    }

    public void Return()
    {
        m_addFriendUI.Return();
    }

    public void setFriendLabel()
    {
        int buddy_count = 0;
        foreach(var r in Global.character_.buddys.Values)
        {
            if(r.isbuddy)
            {
                buddy_count ++;
            }
        }
        // Counts only entries whose isbuddy flag is set, so three confirmed buddies with a
        // buddy_max of 50 read as 3/50.
        m_lbFriendLimit.text = buddy_count.ToString() + "/" + Global.character_.buddy_max.ToString(); ;
    }
}
