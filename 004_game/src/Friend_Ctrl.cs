using UnityEngine;
using System;
using System.Collections.Generic;
using Database;

/// <summary>
/// Friends screen: the buddy list, the leader card shown to buddies and the leader picker.
/// </summary>
public class Friend_Ctrl : Base_ctrl
{
	public FriendUI m_friendUI;

	public GameObject m_objCardParent;
	public RoleSelectPlane_ctrl card_ctrl;
	public SelectLeader_Ctrl m_selectLeaderCtrl;

	public GameObject m_objFriendPlane;
	public UIGridFriend m_simpleFrind;
	public UIScrollView m_scrollView;
	public UIWidget m_wdFullDrag;
	public UILabel m_lbFriendLimit;
	public UILabel m_lbTitle;
	public UILabel m_lbSort;
	public GameObject m_objRedBall;

	public int m_buddyCount;
	public string[] m_strLabel = new string[3];
	public Dictionary<UInt64, UnifyShowFriendWidget_Ctrl> m_dictShowFriendWidget = new Dictionary<UInt64, UnifyShowFriendWidget_Ctrl>();

	private int m_sortIndex = 0;

	public void Init(FriendUI ui)
	{
		baseui = m_friendUI = ui;
	}

	/// <summary>
	/// Shows the profile card title, used when the screen is opened from the options screen.
	/// </summary>
	public void Init()
	{
		m_lbTitle.text = m_strLabel[1];
	}

	/// <summary>
	/// Opened from the options screen: only the leader card part is shown.
	/// </summary>
	public void changeView()
	{
		m_objFriendPlane.SetActive(false);
	}

	public void fixedView()
	{
		m_lbTitle.text = m_strLabel[2];
		m_objFriendPlane.SetActive(true);
	}

	public void setFriendLabel()
	{
		m_lbFriendLimit.text = m_buddyCount + "/" + Global.character_.buddy_max;
	}

	/// <summary>
	/// The drag area is 140 units tall per buddy; with no buddy the old height is kept.
	/// </summary>
	public void SetFullDragHeight()
	{
		if (m_buddyCount != 0)
		{
			m_wdFullDrag.SetDimensions(m_wdFullDrag.width, m_buddyCount * 140);
		}
	}

	public void UpdateRedBall()
	{
		bool has_request = false;
		foreach (Buddy b in Global.character_.buddys.Values)
		{
			if (!b.isbuddy)
			{
				has_request = true;
				break;
			}
		}
		m_objRedBall.SetActive(has_request);
	}

	public void removeFriend(UInt64 id)
	{
		m_friendUI.RemoveFriend(id);
	}

	public void changeSort()
	{
		m_sortIndex = (m_sortIndex + 1) % 3;
		sortButtonMyself(m_sortIndex);
	}

	public void sortButtonMyself(int index)
	{
		m_lbSort.text = m_strLabel[0];
		switch (index)
		{
		case 0:
			m_simpleFrind.sorting = UIGridFriend.Sorting.LV;
			break;
		case 1:
			m_simpleFrind.sorting = UIGridFriend.Sorting.Attack;
			break;
		case 2:
			m_simpleFrind.sorting = UIGridFriend.Sorting.Hp;
			break;
		}
		m_simpleFrind.Reposition();
	}

	/// <summary>
	/// Opens the leader picker over the screen.
	/// </summary>
	public void OpenSelectLeader()
	{
		m_selectLeaderCtrl.Visible();
		m_friendUI.addSelectLeaderWeidget();
	}

	/// <summary>
	/// Closes the leader picker and shows the friend screen again.
	/// </summary>
	public void SetPlaneActive()
	{
		m_selectLeaderCtrl.Hide();
		gameObject.SetActive(true);
	}

	public void SolveRequest()
	{
		m_friendUI.SolveRequestFriend();
	}

	public void AddFriend()
	{
		m_friendUI.AddFriend();
	}

	public void Return()
	{
		m_friendUI.Return();
	}
}
