using UnityEngine;

/// <summary>
/// Leader picker of the friends screen: one card is ticked at a time and Sure sends it as the card
/// shown to buddies (or on the profile).
/// </summary>
public class SelectLeader_Ctrl : BaseSelectInterface_Ctrl
{
	public Database.Card m_leaderCard;
	public GameObject m_prevSelectedObj;

	public void changeLeader(uint id, GameObject objSelect)
	{
		if (m_prevSelectedObj != null && m_prevSelectedObj != objSelect)
		{
			m_prevSelectedObj.GetComponent<RoleSelectPlane_ctrl>().isSelect = false;
			m_prevSelectedObj.GetComponent<RoleSelectPlane_ctrl>().m_blackSpriteTick.gameObject.SetActive(false);
		}
		m_prevSelectedObj = null;
		m_leaderCard = null;
		if (objSelect.GetComponent<RoleSelectPlane_ctrl>().isSelect)
		{
			m_prevSelectedObj = objSelect;
			m_leaderCard = Global.character_.cards[id];
		}
	}

	public override void loadAllCards()
	{
	}

	public override void registerDelegate()
	{
		RoleSelectPlane_ctrl.SetChangeDelegate(changeLeader);
		SelectBoxWidget_Ctrl.setDel(filtrateSure, sortSure, null);
	}

	public void Sure()
	{
		if (m_leaderCard != null)
		{
			UIManager.getUI<FriendUI>().SetLeaderToServer(m_leaderCard.id);
		}
	}

	public void Return()
	{
		UIManager.getUI<FriendUI>().m_friendCtrl.SetPlaneActive();
	}
}
