/*
 * Fills one buddy row with the buddy's card, name, stats and last login, plus a friend-point
 * label. The mode chooses which button group shows. The matching callbacks must be set beforehand
 * through the setters: a click in add-point mode passes the buddy on, and remove, agree and refuse
 * pass its idbuddy.
 */
using UnityEngine;
using Database;

/// <summary>
/// One buddy row shared by the friends list (remove), the friend picker before a battle (points
/// for the helper) and the request list (agree or refuse).
/// </summary>
public class UnifyShowFriendWidget_Ctrl : MonoBehaviour
{
	public enum FriendMode
	{
		kRemove,
		kShowAddPoint,
		kAgreeAndRefuse,
	}

	public delegate void delRemoveOneSelf(ulong id);
	public delegate void delSelFriend(Buddy helpUser);

	public RoleSelectPlane_ctrl card_ctrl;
	public UILabel m_lbPlayerName;
	public UILabel m_lbAttack;
	public UILabel m_lbHp;
	public UILabel m_lbLastTime;
	public UILabel m_lbFriendPoint;
	public GameObject m_objRemove;
	public GameObject m_objAddPoint;
	public GameObject m_objAgreeAndRefuse;

	public Buddy buddy;
	public bool m_isFriend;
	public int attack;
	public int hp;
	public ushort lv;

	private FriendMode m_mode;
	private delRemoveOneSelf delegateRemove = null;
	private delRemoveOneSelf delegateRefuse = null;
	private delRemoveOneSelf delegateAgree = null;
	private delSelFriend delegateSelFriend = null;

	public void Init(BaseUI ui, Buddy d, FriendMode mode)
	{
		buddy = d;
		m_mode = mode;
		m_isFriend = d.isbuddy;
		attack = d.card.attack;
		hp = d.card.hp;
		lv = d.card.level;

		card_ctrl.Init(ui, d.card);
		m_lbPlayerName.text = d.name;
		m_lbAttack.text = d.card.attack.ToString();
		m_lbHp.text = d.card.hp.ToString();
		m_lbLastTime.text = TimeUtil.getFormatDateAndTime(d.login_time, false, false);
		// A real friend gives +25 and anyone else +5, followed by text 171.
		m_lbFriendPoint.text = (d.isbuddy ? "+25" : "+5") + Global.getText(171);

		// Exactly one button group is active, matching the mode.
		m_objRemove.SetActive(mode == FriendMode.kRemove);
		m_objAddPoint.SetActive(mode == FriendMode.kShowAddPoint);
		m_objAgreeAndRefuse.SetActive(mode == FriendMode.kAgreeAndRefuse);
	}

	public void SetRemDelegate(delRemoveOneSelf func)
	{
		delegateRemove = func;
	}

	public void SetAgreeAndRefuseDelegate(delRemoveOneSelf refuse, delRemoveOneSelf agree)
	{
		delegateRefuse = refuse;
		delegateAgree = agree;
	}

	public void setDelSelFriend(delSelFriend func)
	{
		delegateSelFriend = func;
	}

	public void OnClick()
	{
		// A click does something only in add-point mode, and only once a picker callback is set.
		if (m_mode == FriendMode.kShowAddPoint && delegateSelFriend != null)
		{
			delegateSelFriend(buddy);
		}
	}

	public void Remove()
	{
		// The remove, agree and refuse buttons need their callbacks set first, because they are
		// called without a null check.
		delegateRemove(buddy.idbuddy);
	}

	public void Agree()
	{
		delegateAgree(buddy.idbuddy);
	}

	public void Refuse()
	{
		delegateRefuse(buddy.idbuddy);
	}
}
