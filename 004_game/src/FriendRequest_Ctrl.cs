/*
 * Controls the friend request panel. It forwards return, agree and refuse actions to the
 * FriendRequestUI set by Init, and it reads that UI's request count and refresh flag. Update polls
 * m_isRefreshSV each frame, resets the scroll view and grid once, then clears the flag, so the UI
 * side only has to set the flag after the list changes.
 */
using UnityEngine;
using Database;
using game.net.data.CtoS;

public class FriendRequest_Ctrl : Base_ctrl
{
    public UILabel m_lbFriendLimit;
    public UILabel m_lbFriendCount;
    public UIGrid m_grid;
    public UIScrollView m_scrollView;
    public TweenResetPlay m_twsPlay;
    public UIWidget m_wdFullDrag;

    public FriendRequestUI m_friendRequestUI;

    public void Return()
    {
        m_friendRequestUI.Return();
    }

    public void Init(FriendRequestUI tempUI)
    {
        m_friendRequestUI = tempUI;
    }

    public void RealInit()
    {
    
    }

    public void RefuseRequest(ulong id)
    {
        m_friendRequestUI.RefuseRequest(id);
    }

    protected override void Update()
    {
        if (m_friendRequestUI.m_isRefreshSV)
        {
            // Scroll position is reset before the grid repositions so the list starts from its top
            // after rows are added or removed.
            m_scrollView.ResetPosition();
            m_grid.Reposition();
            m_friendRequestUI.m_isRefreshSV = false;
        }
    }

    public void AgreeRequest(ulong id)
    {
        m_friendRequestUI.AgreeRequest(id);
    }

    public void SetFriendLabel()
    {
        int buddy_count = 0;
        foreach (var r in Global.character_.buddys.Values)
        {
            if (r.isbuddy)
            {
                buddy_count++;
            }
        }
        m_lbFriendLimit.text = buddy_count.ToString() + "/" + Global.character_.buddy_max.ToString(); 
        // The second label shows pending requests against the request cap held statically on
        // Character.
        m_lbFriendCount.text = m_friendRequestUI.m_requestCount.ToString() + "/" + Database.Character.buddy_request_max.ToString(); 
    }

    public void SetFullDragHeight()
    {
        int requestCount = m_friendRequestUI.m_requestCount;
        if(requestCount != 0)
        {
            // Allows 140 units of height per request, so 5 requests give 700; with zero requests
            // the previous height is left unchanged.
            m_wdFullDrag.SetDimensions(m_wdFullDrag.width, requestCount * 140);
        }
    }
}
