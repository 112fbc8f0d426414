/*
 * Controls the card collection screen, which switches between a browse mode and a disassembly mode
 * where the player taps cards to build a list of cards to break down. m_isAllCardView holds the
 * mode. setRoleSelectPlaneDel points the static delegates shared by all RoleSelectPlane_ctrl
 * planes at manageDogFoodList only while selecting, so taps fill m_disassemblyList. OpenMessage
 * totals the money of the chosen cards and opens a confirm box. SureMessage may ask for a second
 * confirmation before handing off to m_allCardViewUI.StartDisassembly. Init must run first, since
 * most methods read m_allCardViewUI.
 */
using UnityEngine;
using System.Collections.Generic;

public class AllCardView_Ctrl : BaseSelectInterface_Ctrl {
	public AllcardViewUI m_allCardViewUI;

	public UIButton m_btnDisass;
	public UIButton m_btnDisassSure;
	public UIButton m_btnDisassCancel;

	public UISprite m_sprDisassFrame;
	public UILabel m_lbHaveMoney;
	[HideInInspector]
	public int	m_haveMoney;
	public GameObject m_objMoneyWidget;

	[HideInInspector]
	public List<RoleSelectPlane_ctrl> m_disassemblyList = new List<RoleSelectPlane_ctrl>();
	[HideInInspector]
	public uint m_totalMoney;
	/// <summary>
	/// True in browse mode and false in disassembly mode. ChangeAllCardOrDisassembly flips it and
	/// copies it to m_allCardViewUI.m_isViewMode.
	/// </summary>
	public bool	m_isAllCardView = true;

	/// <summary>
	/// Set once the extra warning for high-star cards has been shown, so the next sure press goes
	/// straight to disassembly; CloseMessage resets it.
	/// </summary>
	public bool m_isFirst = false;

	public DisassemblyMessageBox_Ctrl m_messageBoxAnimCtrl;

	/// <summary>
	/// Casts and keeps the UI before the base Init runs; if ui is not an AllcardViewUI, the field
	/// becomes null.
	/// </summary>
	public void Init(BaseUI ui){
		m_allCardViewUI = ui as AllcardViewUI;
		Init (ui, SelectBoxState.kAllCardView);
	}
	
	protected override void Start ()
	{
		base.Start ();
	}

	/// <summary>
	/// Wires the filter and sort callbacks, each message box button and the scroll position
	/// recorder, then refreshes the money and card count labels. Every close button shares
	/// CloseMessage.
	/// </summary>
	public override void registerDelegate(){
		SelectBoxWidget_Ctrl.setDel (filtrateSure, sortSure, changeTeamImprove);
		if(m_messageBoxAnimCtrl != null){
			EventDelegate.Add(m_messageBoxAnimCtrl.m_btnOpenCannel.onClick, CannelMessage);
			EventDelegate.Add(m_messageBoxAnimCtrl.m_btnOpenSure.onClick, SureMessage);
			for(int i = 0; i < m_messageBoxAnimCtrl.m_btnClose.Length; ++i){
				EventDelegate.Add(m_messageBoxAnimCtrl.m_btnClose[i].onClick, CloseMessage);
			}
		}
		setCurrentMoneyAndShard();

		RoleSelectPlane_ctrl.SetDelRecordScrollBarValue (RecordScrollBarValue);
	}
	public void RecordScrollBarValue(){
		m_scrollBarValue = m_scrollBar.value;
	}

	/// <summary>
	/// Clears the picks and sets the flag to false, so the toggle that follows lands in browse mode
	/// (false flips to true) before the UI returns.
	/// </summary>
	public void Return(){
		m_disassemblyList.Clear ();
		m_isAllCardView = false;
		ChangeAllCardOrDisassembly ();
		m_allCardViewUI.Return ();
	}
		
	public void setCurrentMoneyAndShard()
	{
		m_haveMoney = (int)Global.character_.money;
		m_lbHaveMoney.text = m_haveMoney.ToString();
		// NGUI color tags make the count red when the card total exceeds card_max. For example, 52
		// cards of 50 shows a red 52/50, while 50/50 stays white.
		m_lbPackage.text = (Global.character_.cards.Count > Global.character_.card_max?"[ff0000]":"[ffffff]") + Global.character_.cards.Count + "[-]/" + Global.character_.card_max;
	}

	/// <summary>
	/// Restores the box to its opening state and hides it; clearing m_isFirst means the next
	/// confirmation starts the two-step check again.
	/// </summary>
	public void CloseMessage(){
		m_messageBoxAnimCtrl.m_objOpenAnim.gameObject.SetActive (true);
		m_messageBoxAnimCtrl.m_objCloseAnim.SetActive (false);
		m_messageBoxAnimCtrl.gameObject.SetActive (false);
		m_isFirst = false;
	}
	public void CannelMessage(){
		CloseMessage ();
	}
	/// <summary>
	/// On the first press, if any picked card has 3 or more stars, the closing tween plays and
	/// CloseAnimOnFinish reopens the box with warning text, so a second press is needed. Otherwise
	/// disassembly starts at once. A press with m_isFirst set resets it and starts.
	/// </summary>
	public void SureMessage(){
		if(!m_isFirst){
			if(isGreaterThanThree()){
				m_messageBoxAnimCtrl.m_objOpenAnim.gameObject.SetActive (false);
				m_messageBoxAnimCtrl.m_objCloseAnim.gameObject.SetActive (true);
				m_messageBoxAnimCtrl.m_objCloseAnim.gameObject.BroadcastMessage( "ResetToBeginning", SendMessageOptions.DontRequireReceiver );
				m_messageBoxAnimCtrl.m_objCloseAnim.gameObject.BroadcastMessage( "PlayForward", SendMessageOptions.DontRequireReceiver );
				EventDelegate.Add(m_messageBoxAnimCtrl.m_objCloseAnim.gameObject.GetComponent<UITweener>().onFinished, CloseAnimOnFinish);
				m_isFirst = true;
			}else{
				StartDisassembly();
			}
		}else{
			m_isFirst = false;
			StartDisassembly();
		}
	}

	/// <summary>
	/// Returns true at the first picked card with star 3 or higher; an empty list gives false.
	/// </summary>
	public bool isGreaterThanThree(){
		for(int i = 0; i < m_disassemblyList.Count; ++i){
			if(m_disassemblyList[i].card.star >= 3){
				return true;
			}
		}
		return false;
	}

	public void StartDisassembly(){
		m_allCardViewUI.StartDisassembly ();
	}
	/// <summary>
	/// Only the first label of each description array gets the warning text, then the opening tween
	/// replays from its start.
	/// </summary>
	public void CloseAnimOnFinish(){
		m_messageBoxAnimCtrl.m_lbFirstDesc[0].text = Global.getText(438);
		m_messageBoxAnimCtrl.m_lbSecondDesc[0].text = Global.getText(437);
		m_messageBoxAnimCtrl.m_objOpenAnim.gameObject.SetActive (true);
		m_messageBoxAnimCtrl.m_objCloseAnim.SetActive (false);
		m_messageBoxAnimCtrl.m_objOpenAnim.gameObject.BroadcastMessage( "ResetToBeginning", SendMessageOptions.DontRequireReceiver );
		m_messageBoxAnimCtrl.m_objOpenAnim.gameObject.BroadcastMessage( "PlayForward", SendMessageOptions.DontRequireReceiver );
	}

	/// <summary>
	/// Flips the mode and lays the screen out again. In disassembly mode, cards that cannot be
	/// disassembled are masked and lose their collider; in browse mode they get both back. The sure
	/// button is hidden either way until a card is picked.
	/// </summary>
	public void ChangeAllCardOrDisassembly(){
		m_isAllCardView = !m_isAllCardView;
		m_allCardViewUI.m_isViewMode = m_isAllCardView;
		if(m_isAllCardView){
			foreach(RoleSelectPlane_ctrl role in m_dictRoleSelect.Values){
				role.m_vassalage = RoleSelectPlane_ctrl.Vassalage.kCardGlance;
				if(role.card.isCanCardDisassembly() != DisassemblyResult.Disassembly){
					role.m_sprBlackMask.SetActive(false);
					role.GetComponent<BoxCollider>().enabled = true;
				}
			}
			// Each picked plane gets SetShowComponent before the list is emptied, because the list
			// is the only record of which planes were picked.
			foreach(RoleSelectPlane_ctrl role in m_disassemblyList){
				role.SetShowComponent();
			}
			m_disassemblyList.Clear();
			m_lbTooltipOne.gameObject.SetActive(true);
			m_lbTooltipTwo.gameObject.SetActive(false);
		}else{
			foreach(RoleSelectPlane_ctrl role in m_dictRoleSelect.Values){
				role.m_vassalage = RoleSelectPlane_ctrl.Vassalage.kDisassembly;
				if(role.card.isCanCardDisassembly() != DisassemblyResult.Disassembly){
					role.m_sprBlackMask.SetActive(true);
					role.GetComponent<BoxCollider>().enabled = false;
				}
			}
			m_lbTooltipOne.gameObject.SetActive(false);
			m_lbTooltipTwo.gameObject.SetActive(true);
		}

		m_lbTooltipTwo.gameObject.SetActive (!m_isAllCardView);
		m_objMoneyWidget.SetActive (!m_isAllCardView);
		if(m_sprDisassFrame != null){
			m_sprDisassFrame.gameObject.SetActive (!m_isAllCardView);
		}
		m_btnDisassSure.gameObject.SetActive (false);
		m_btnDisass.gameObject.SetActive (m_isAllCardView);
		m_btnDisassCancel.gameObject.SetActive (!m_isAllCardView);
		setRoleSelectPlaneDel ();
	}

	/// <summary>
	/// The plane delegates are static, so every plane shares them. Browse mode sets both to null.
	/// Disassembly mode routes selection changes to manageDogFoodList and hiding to the base Hide.
	/// </summary>
	public void setRoleSelectPlaneDel(){
		if (m_isAllCardView) {
			RoleSelectPlane_ctrl.SetChangeDelegate (null);
			RoleSelectPlane_ctrl.SetHidePlaneDelegate (null);
		} else {
			RoleSelectPlane_ctrl.SetChangeDelegate (manageDogFoodList);
			RoleSelectPlane_ctrl.SetHidePlaneDelegate (Hide);
		}
	}
	/// <summary>
	/// Reads the plane's isSelect to add or remove it; removing a plane that is not in the list
	/// does nothing. The sure button shows only while the list holds at least one plane.
	/// </summary>
	public void manageDogFoodList(uint dogFoodID, GameObject objSelect){
		if(objSelect.GetComponent<RoleSelectPlane_ctrl>().isSelect){
			RoleSelectPlane_ctrl role = objSelect.GetComponent<RoleSelectPlane_ctrl>();
			m_disassemblyList.Add(role);
		}else{
			RoleSelectPlane_ctrl role = objSelect.GetComponent<RoleSelectPlane_ctrl>();
			m_disassemblyList.Remove(role);
		}
		if (m_disassemblyList.Count == 0) {
			m_btnDisassSure.gameObject.SetActive(false);
		}else{
			m_btnDisassSure.gameObject.SetActive(true);
		}
	}

	/// <summary>
	/// Each card adds its template money plus 1000 per level. For example, cards of money 500 at
	/// level 3 and money 200 at level 1 give 3500 + 1200 = 4700. The count and the total fill every
	/// description label before the opening tween restarts.
	/// </summary>
	public void OpenMessage(){
		m_totalMoney = 0;
		for(int i = 0; i < m_disassemblyList.Count; ++i){
			Database.Card card = m_disassemblyList[i].card;
			m_totalMoney += (uint)(card.template.money + card.level * 1000);
		}
		for(int j = 0; j < m_messageBoxAnimCtrl.m_lbFirstDesc.Length; ++j){
			m_messageBoxAnimCtrl.m_lbFirstDesc[j].text = Global.formatText(902, m_disassemblyList.Count);
		}
		for(int k = 0; k < m_messageBoxAnimCtrl.m_lbSecondDesc.Length; ++k){
			m_messageBoxAnimCtrl.m_lbSecondDesc[k].text = Global.formatText(903, m_totalMoney);
		}
		m_messageBoxAnimCtrl.gameObject.SetActive (true);
		m_messageBoxAnimCtrl.m_objOpenAnim.SetActive (true);
		m_messageBoxAnimCtrl.m_objCloseAnim.SetActive (false);
		m_messageBoxAnimCtrl.m_objOpenAnim.gameObject.BroadcastMessage( "ResetToBeginning", SendMessageOptions.DontRequireReceiver );
		m_messageBoxAnimCtrl.m_objOpenAnim.gameObject.BroadcastMessage( "PlayForward", SendMessageOptions.DontRequireReceiver );
	}

	/// <summary>
	/// After the base rebuilds the planes, reapplies the current mode from m_isViewMode. Planes of
	/// cards that cannot be disassembled are enabled when browsing and disabled when selecting.
	/// </summary>
	public override void loadSelectRolePlane(int idToFunction){
		base.loadSelectRolePlane (idToFunction);
		foreach(RoleSelectPlane_ctrl role in m_dictRoleSelect.Values){
			if(m_allCardViewUI.m_isViewMode){
				role.m_vassalage = RoleSelectPlane_ctrl.Vassalage.kCardGlance;
				if(role.card.isCanCardDisassembly() != DisassemblyResult.Disassembly){
					role.Enable();
				}
			}else{
				role.m_vassalage = RoleSelectPlane_ctrl.Vassalage.kDisassembly;
				if(role.card.isCanCardDisassembly() != DisassemblyResult.Disassembly){
					role.Disable();
				}
			}
		}
		// In disassembly mode, planes already in the list get their tick, overlay and isSelect set
		// again, so the picks survive the reload.
		if(!m_allCardViewUI.m_isViewMode){
			foreach(RoleSelectPlane_ctrl role in m_disassemblyList){
				role.m_blackSpriteTick.gameObject.SetActive(true);
				role.m_disassemlyObj.SetActive(true);
				role.isSelect = true;
			}
		}

	}

	/// <summary>
	/// Sets the shared static delegates again for this mode, then drops any pick whose card can no
	/// longer be disassembled.
	/// </summary>
	public override void Visible(){
		base.Visible ();
		setRoleSelectPlaneDel ();
		updateCardState ();
	}
	/// <summary>
	/// Calls OnClick on each picked plane whose card is no longer disassemblable.
	/// </summary>
	public void updateCardState(){
		for(int i = 0; i < m_disassemblyList.Count; ++i){
			if(m_disassemblyList[i].card.isCanCardDisassembly() != DisassemblyResult.Disassembly){
				m_disassemblyList[i].OnClick();
			}
		}
	}
}
