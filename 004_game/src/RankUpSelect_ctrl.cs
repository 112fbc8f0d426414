/*
 * Lets the player pick one card from the role selection list, either the card to rank up or a
 * replacement card, depending on m_isSelectRankUpRole. registerDelegate wires manageDogFoodList as
 * the plane change callback. Each callback clears the previous selection and stores the newly
 * selected card from Global.character_.cards. It enables the confirm button's collider only while
 * a card is selected. loadSelectRolePlane rebuilds the filtered set of planes for a function id
 * before it is sorted.
 */
using UnityEngine;

public class RankUpSelect_Ctrl : BaseSelectInterface_Ctrl
{
	public enum UseType{
		kRoleRankUp,
		kRoleAdvanced,
		kRoleAwaken
	}

	public UseType m_useType;
	public bool m_isSelectRankUpRole;
	public GameObject m_objTooltipTarget;
	public GameObject m_objTooltipMaterial;
	public GameObject m_objTooltipAwaken;
	public UISprite m_sprTooltipThree;
	public Database.Card m_selectedReplaceCard;
	public Database.Card m_rankUpCard;
	public GameObject m_prevSelectedObj;

	protected override void Start ()
	{
		base.Start();
	}

	public void manageDogFoodList(uint dogFoodID,GameObject objSelect)
	{
		if(m_isSelectRankUpRole)
		{
			// Only one plane stays selected, so the previous one is unticked first. If objSelect
			// is that same plane, this reset clears its isSelect, so the check below takes the
			// else branch and the selection ends empty.
			if(m_prevSelectedObj!=null)
			{
				m_prevSelectedObj.GetComponent<RoleSelectPlane_ctrl>().isSelect = false;
				m_prevSelectedObj.GetComponent<RoleSelectPlane_ctrl>().m_blackSpriteTick.gameObject.SetActive(false);
				m_prevSelectedObj = null;
			}
			if(objSelect.GetComponent<RoleSelectPlane_ctrl>().isSelect)
			{
				m_prevSelectedObj = objSelect;
				m_rankUpCard = Global.character_.cards[dogFoodID];
				m_btnSure.gameObject.GetComponent<BoxCollider>().enabled = true;
			}
			else
			{
				m_rankUpCard = null;
				m_btnSure.gameObject.GetComponent<BoxCollider>().enabled = false;
			}
		}
		else
		{
			if(m_prevSelectedObj!=null)
			{
				m_prevSelectedObj.GetComponent<RoleSelectPlane_ctrl>().isSelect = false;
				m_prevSelectedObj.GetComponent<RoleSelectPlane_ctrl>().m_blackSpriteTick.gameObject.SetActive(false);
				m_prevSelectedObj = null;
			}
			if(objSelect.GetComponent<RoleSelectPlane_ctrl>().isSelect)
			{
				m_prevSelectedObj = objSelect;
				m_selectedReplaceCard = Global.character_.cards[dogFoodID];
				m_btnSure.gameObject.GetComponent<BoxCollider>().enabled = true;
			}
			else{
				m_selectedReplaceCard = null;
				m_btnSure.gameObject.GetComponent<BoxCollider>().enabled = false;
			}
		}
	}

	public override void changeTeamImprove(int id)
	{
		Logger.Log("chageTeamNull");
	}

	public override void loadSelectRolePlane (int idToFunction)
	{
		m_dictFiltrate.Clear ();

		foreach (RoleSelectPlane_ctrl plane in m_dictRoleSelect.Values)
		{
			if (plane != null)
			{
				// Id 1 keeps every plane, and 7 keeps cards in the current role team or among the
				// advisers. Any other id keeps cards whose template function equals it.
				if (idToFunction == 1)
				{
					m_dictFiltrate.Add (plane.card.id, plane);
				}
				else if(idToFunction == 7)
				{
					if (Global.character_.m_currentTeam.isCardInRoleTeam (plane.card.id)||Global.character_.m_currentTeam.isCardInAdviser(plane.card.id))
					{
						m_dictFiltrate.Add (plane.card.id, plane);
					}
				}
				else if (plane.card.template.function == idToFunction)
				{
					m_dictFiltrate.Add (plane.card.id, plane);
				}
				// Every non-null plane is passed to the pool update, whether or not it passed the
				// filter. The drag area is then reset before cardFilter sorts the result.
				RoleSelectPool.Instance.UpdateObj(plane.card,idToFunction,m_gridSelect.transform);
			}
		}

		//重建背景大小并重归0点。
		SetFullScreenDragSizeAndPos (true);

		//sort and filtrate      
		cardFilter (idToFunction);
	}

	public override void registerDelegate()
	{
		RoleSelectPlane_ctrl.SetChangeDelegate (manageDogFoodList);
		RoleSelectPlane_ctrl.SetHidePlaneDelegate (Hide);
		SelectBoxWidget_Ctrl.setDel (filtrateSure, sortSure, changeTeamImprove);
	}

	/// <summary>
	/// Does not call base.Visible; it only turns on drag speed and shows the shared background.
	/// </summary>
	public override void Visible()
	{
		m_scrollView.isNeedDragSpeed = true;
		UIManager.VisibleBackground();
	}

	public override void Hide()
	{
		base.Hide();
		m_scrollView.isNeedDragSpeed = false;
	}
}
