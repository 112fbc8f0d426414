/*
 * Fills one helper entry in a selection list from a Buddy record and reports clicks through a
 * single static callback shared by every widget. SetData must run before a click so m_helpUser is
 * set, and setDelSelFriend must have been called first so the callback exists.
 */
using UnityEngine;
using Database;

[AddComponentMenu("Ctrl/FriendWidget_Ctrl")]
public class FriendWidget_Ctrl : MonoBehaviour
{
	public BaseUI ui;
	Card card;
	public RoleSelectPlane_ctrl card_ctrl;
	public Buddy m_helpUser;
	public bool m_isFriend;
	public UILabel m_lbAttack;
	public UILabel m_lbHp;

	public UILabel m_lbPlayerName;
	public UILabel m_lbLastTime;

	public GameObject m_objCardParent;
	[HideInInspector]	public uint m_cardAttack;
	[HideInInspector]	public uint m_cardHp;
	[HideInInspector]	public uint m_cardLv;
	public UILabel m_lbFriendPoint;

	public UISprite m_sprBGCol;
	public UISprite m_sprNameCOl;
	public UISprite m_sprIsFriend;

	public delegate void delSelFriend(Buddy helpUser);
	/// <summary>
	/// Static, so the last function passed to setDelSelFriend serves every widget instance at once.
	/// </summary>
	private static delSelFriend delegateSelFriend = null;

	public void OnClick()
	{
		delegateSelFriend(m_helpUser);
	}

	public static void setDelSelFriend(delSelFriend func)
	{
		delegateSelFriend = func;
	}


	public void SetData(Buddy helpUser)
	{
		m_helpUser = helpUser;
		card = helpUser.card;
		if (card_ctrl != null) {
			card_ctrl.Init (ui, card);
		}

		m_isFriend = helpUser.isbuddy;
		// Buddies get a swapped background sprite for both the sprite and the button's normal
		// state, a visible marker, a tinted name and the larger point bonus. Others keep the
		// prefab defaults.
		if(helpUser.isbuddy)
		{
			m_sprBGCol.spriteName = "ui_share_1";
			m_sprIsFriend.gameObject.SetActive(true);
			m_sprNameCOl.color = new Color(159/255f, 224/255f, 246/255f, 255/255f);
			m_lbFriendPoint.text = "+25"+Global.getText(171);
			m_sprBGCol.gameObject.GetComponent<UIButton>().normalSprite = "ui_share_1";
		}
		else
		{
			m_lbFriendPoint.text = "+5"+Global.getText(171);
		}

		m_lbAttack.text = helpUser.card.attack.ToString();
		m_lbHp.text = helpUser.card.hp.ToString();
		m_lbPlayerName.text = helpUser.name;

		// Level, hp and attack are also kept as uint fields beside the labels.
		m_cardLv = helpUser.card.level;
		m_cardHp = (uint)helpUser.card.hp;
		m_cardAttack = (uint)helpUser.card.attack;

		m_lbLastTime.text = TimeUtil.getFormatDateAndTime (helpUser.login_time, false, false);
	}
	
}
