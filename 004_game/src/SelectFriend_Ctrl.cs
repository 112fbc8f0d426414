/*
 * Runs the friend selection screen. A sort label cycles through three texts mapped to level,
 * attack and hp ordering on the friend grid. A pick is forwarded to the owning UI. Leaving calls a
 * one-shot static return callback first. RealInit must fill the label list before any sort change,
 * or indexing it fails.
 */
using UnityEngine;
using System.Collections.Generic;
using Database;

[AddComponentMenu("Ctrl/SelectFriend_Ctrl")]
public class SelectFriend_Ctrl : Base_ctrl
{
	public UILabel m_lbSort;
	public int sprStrSortIndex;
	public SelectFriendUI m_selectFriendUI;
	private List<string> m_sprStrSort = new List<string>();

	public Dictionary<uint, FriendWidget_Ctrl> m_dictFriendWidget = new Dictionary<uint, FriendWidget_Ctrl>();
	
	public UIGridFriend m_gridFriend;

	public static SelectFriend_Ctrl.delReturn delegateReturn = null;

	public delegate void delReturn();

	public void RealInit()
	{
		m_sprStrSort.Clear();
		m_sprStrSort.Add(Global.getText(605));
		m_sprStrSort.Add(Global.getText(757));
		m_sprStrSort.Add(Global.getText(758));
	}

	public void Init(SelectFriendUI SFU)
	{
		m_selectFriendUI = SFU;
	}

	public static void SetReturnDel(SelectFriend_Ctrl.delReturn fun)
	{
		delegateReturn = fun;
	}

	public void Retrurn()
	{
		if (delegateReturn != null)
		{
			// The callback is cleared after one call, so it must be set again through SetReturnDel
			// for each visit.
			delegateReturn();
			delegateReturn = null;
		}
		m_selectFriendUI.Return();
	}
	
	public void changeSortString()
	{
		sprStrSortIndex++;
		// Wraps past the last entry: with three labels, index 2 becomes 3, which exceeds 2, so it
		// resets to 0.
		if(sprStrSortIndex > m_sprStrSort.Count-1)
		{
			sprStrSortIndex = 0;
		}
		changeSortStringMySelf(sprStrSortIndex);
	}

	
	/// <summary>
	/// The parameter shadows the field of the same name, so calling this directly does not change
	/// the stored index that changeSortString advances.
	/// </summary>
	public void changeSortStringMySelf(int sprStrSortIndex)
	{
		m_lbSort.text = m_sprStrSort[sprStrSortIndex];
		switch(sprStrSortIndex)
		{
		case 0:
			m_gridFriend.sorting = UIGridFriend.Sorting.LV;
			break;
		case 1:
			m_gridFriend.sorting = UIGridFriend.Sorting.Attack;
			break;
		case 2:
			m_gridFriend.sorting = UIGridFriend.Sorting.Hp;
			break;
		default:
			break;
		}
		// The grid is repositioned right after the sorting changes so the new order shows at once.
		m_gridFriend.Reposition();
	}

	public void selectFriendOnClick(Buddy helpUser)
	{
		m_selectFriendUI.GotoRelpaceUI(helpUser);
	}
}
