/*
 * Drives the weapon-intensify screen for one card. MyLoading or MyLoadingAgain record the card and
 * two flags, Reloading queues the bundles, icons, portrait and voices, and Show builds
 * IntensifyWeapon_Ctrl and its fodder panel on first use, then picks the opening view.
 * addSelectRole and addSelectWeaponEnchant fill one pooled list with role cards or type 4 fodder
 * cards through loadDogFood. StartIntensify and setMainWeapon send requests whose reply callbacks
 * update labels, weapon level and slot widgets. m_intensifyCard, m_isBringRole and
 * m_isAgainLoading are shared by all these steps, so they must be set before Reloading runs.
 */
using System.Collections.Generic;
using UnityEngine;


public class IntensifyWeaponUI : BaseSynthesisUI
{
	/// <summary>
	/// Card whose weapon is intensified; read by Reloading, Show, the slot widgets and both request
	/// packets.
	/// </summary>
	public Database.Card m_intensifyCard = null;

	public IntensifyWeapon_Ctrl m_intensifyWeaponCtrl;

	/// <summary>
	/// When true, escape on the fodder panel leaves the screen through base.EscapeReturn; when
	/// false it only steps back from the fodder panel.
	/// </summary>
	public bool m_isChildView = true;

	/// <summary>
	/// True only when the last load call got a non-null card; it chooses the weapon view over role
	/// selection in Show and setInitShowMode.
	/// </summary>
	public bool m_isBringRole = false;


	/// <summary>
	/// Set only by MyLoadingAgain; makes Show open the intensify plane and loadDogFood pre-tick the
	/// current card.
	/// </summary>
	public bool m_isAgainLoading = false;

	//Load
	public void MyLoading(Database.Card d)
	{
		// A null card clears m_isBringRole but leaves any earlier m_intensifyCard in place.
		if (d != null)
		{
			m_intensifyCard = d;
			m_isBringRole = true;
		}else{
			m_isBringRole = false;
		}
		m_isAgainLoading = false;
		Reloading();
	}
	
	/// <summary>
	/// Same as MyLoading, except that m_isAgainLoading is set.
	/// </summary>
	public void MyLoadingAgain(Database.Card card)
	{
		if (card != null)
		{
			m_intensifyCard = card;
			m_isBringRole = true;
		}else{
			m_isBringRole = false;
		}
		m_isAgainLoading = true;
		Reloading();
	}

	public override void Reloading()
	{

		ui_name = "intensify_weapon";

		// Shared prefabs are queued only while the controller doesn't exist yet; later reloads
		// reuse the instances Show made.
		if (m_intensifyWeaponCtrl == null)
		{
			AddAsset("ui/rolecardplane");
			AddAsset("ui/selectbox");
			AddAsset("ui/selectdogfood");
			AddAsset("ui/cardweaponslotimprove");
			AddAsset("ui/selectmainweapon");
		}

		foreach (Database.Card card in Global.character_.cards.Values)
		{
			// Icons are queued for every owned card except template type 2.
			if (card.template.type == 2)
				continue;
			
			AddAsset(card.icon, false);
		}
		
		if (m_intensifyCard != null)
		{
			foreach (Database.CardWeaponSlot card in m_intensifyCard.m_weaponSlots.Values)
			{
				AddAssetWithRemove(card.m_weapon.icon, false);
			}
		}

		if(m_intensifyWeaponCtrl != null || m_isBringRole)
		{
			// Textures are swapped only when this card's portrait isn't already queued for
			// removal. For a new card, old textures and removable assets are destroyed first, then
			// the portrait and the clips from getVoiceList(9, null, 0) are queued as removable.
			// Reloading the same card skips this.
			if(m_intensifyCard != null && remove_assets.Contains(m_intensifyCard.portrait) == false)
			{
				DestroyAllTextures();
				DestroyAssets(remove_assets);
				AddAssetWithRemove(m_intensifyCard.portrait, false);
				LeanList<string>  voices = m_intensifyCard.getVoiceList(9, null, 0);
				for (int i = 0; i < voices.Count; i++) 
				{
					AddAssetWithRemove(voices[i], false);
				}
			}
		}

		AddAsset("ui/intensifyweaponui");

		VisibleLoadScreenAndLoading();
		
	}

	protected override void Show()
	{

		basebundle = BaseAsset.was.GetAsset("ui/intensifyweaponui");

		if (basectrl == null)
		{
			// Built once: the screen prefab goes under UI Root and serves as both basectrl and
			// m_intensifyWeaponCtrl.
			GameObject ctrl = NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(this.basebundle, "intensifyWeaponImprove") as GameObject);
			basectrl = m_intensifyWeaponCtrl = ctrl.GetComponent<IntensifyWeapon_Ctrl>();

			// Each of the eight selected-fodder slots gets its own role card plane.
			for (int i = 0; i < 8; i++)
			{
				GameObject roleCardPlane = NGUIAddChild(m_intensifyWeaponCtrl.m_selectedDogFoodList[i].gameObject, LoadMainAsset("ui/rolecardplane") as GameObject);
				m_intensifyWeaponCtrl.m_selectedDogFoodList[i].card_ctrl = roleCardPlane.GetComponent<RoleSelectPlane_ctrl>();
			}

			// The fodder panel starts hidden and is registered with AddGameObject; it is wired up
			// only after m_intensifyWeaponCtrl.Init.
			GameObject selectDogFoodCtrl0 = NGUIAddChild(GameObject.Find("UI Root"), LoadMainAsset("ui/selectdogfood") as GameObject);
			selectDogFoodCtrl0.SetActive (false);
			AddGameObject (selectDogFoodCtrl0);

			m_intensifyWeaponCtrl.Init (this);

			m_intensifyWeaponCtrl.m_selectFodderCtrl = selectDogFoodCtrl0.GetComponent<SelectFodder_ctrl> ();
			m_intensifyWeaponCtrl.m_selectFodderCtrl.m_selectFodderState = SelectFodder_ctrl.SelectFodderState.kIntensifyWeapon;
			EventDelegate.Add(m_intensifyWeaponCtrl.m_selectFodderCtrl.m_btnHowGetWeaponExp.onClick, HowGetWeaponEnchant);
			m_intensifyWeaponCtrl.m_selectFodderCtrl.Init(this);

			// Filter labels: index 0 is text 6, indexes 1 to 5 are the names of weapon_type
			// templates 1 to 5.
			string[] strs = new string[6];
			strs[0] = Global.getText(6);
			strs[1] = (Global.getTemplate ("weapon_type", 1) as Database._weapon_type).name;
			strs[2] = (Global.getTemplate ("weapon_type", 2) as Database._weapon_type).name;
			strs[3] = (Global.getTemplate ("weapon_type", 3) as Database._weapon_type).name;
			strs[4] = (Global.getTemplate ("weapon_type", 4) as Database._weapon_type).name;
			strs[5] = (Global.getTemplate ("weapon_type", 5) as Database._weapon_type).name;
			m_intensifyWeaponCtrl.m_selectFodderCtrl.SetFiltrateFood(strs);

		}
		
		if (m_intensifyCard != null || m_isBringRole)
		{
			// Also runs when only m_intensifyCard is set, so a card left from an earlier load
			// still gets its portrait.
			Texture2D texture = LoadTexture(m_intensifyCard.portrait);
			m_intensifyWeaponCtrl.SetPortraitTexture(texture);

			m_intensifyWeaponCtrl.SetRoleTexInLight (texture);
			m_intensifyWeaponCtrl.m_selectFodderCtrl.m_operCard = m_intensifyCard;
		}

		setInitShowMode ();

		m_intensifyWeaponCtrl.m_selectFodderCtrl.registerDelegate ();

		if (m_isAgainLoading)
		{
			m_intensifyWeaponCtrl.isShowIntensifyPlane(true);
		}

		Visible2 ();
		// Without a card the screen opens on role selection; with one it goes straight to the
		// weapon info.
		if (!m_isBringRole)
			m_intensifyWeaponCtrl.GotoSelectRole ();
		else 
			m_intensifyWeaponCtrl.selectSureWeaponInfoManage();
		m_intensifyWeaponCtrl.registerReturn ();
		m_intensifyWeaponCtrl.m_selectFodderCtrl.RePosition();
		m_intensifyWeaponCtrl.m_selectFodderCtrl.SetFullScreenDragSizeAndPos (false);
		SetSelectMainWeapon ();
	}

	public override void Return()
	{
		base.Return ();
		

	}

	/// <summary>
	/// Each escape closes only the topmost open layer, checked in this order: select box, weapon
	/// info, level-up result, fodder panel; otherwise it goes back to role selection.
	/// </summary>
	public override void EscapeReturn()
	{
		if (m_intensifyWeaponCtrl != null)
		{
			if (m_intensifyWeaponCtrl.m_selectFodderCtrl.m_selectBox.gameObject.activeSelf)
			{
				m_intensifyWeaponCtrl.m_selectFodderCtrl.closeSelectBox();
			}
			else if (m_intensifyWeaponCtrl.m_weaponInfoInIntensify.gameObject.activeSelf)
			{
				m_intensifyWeaponCtrl.m_weaponInfoInIntensify.CloseMyself();
			}
			else if (m_intensifyWeaponCtrl.m_wepaonLevelUpResultCtrl.gameObject.activeSelf)
			{
				m_intensifyWeaponCtrl.m_wepaonLevelUpResultCtrl.Hide();
			}
			else if (m_intensifyWeaponCtrl.m_selectFodderCtrl.gameObject.activeSelf && m_isChildView)
			{
				base.EscapeReturn();
			}
			else if (m_intensifyWeaponCtrl.m_selectFodderCtrl.gameObject.activeSelf && !m_isChildView)
			{
				m_intensifyWeaponCtrl.SelectDogFoodReturn();
			}
			else
			{
				m_intensifyWeaponCtrl.GotoSelectRole();
			}
		}
	}

	public void setInitShowMode()
	{
		// Collects the collider of each child of m_objDogFoods into m_dogfoodCollider.
		foreach (Transform targetTemp in m_intensifyWeaponCtrl.m_objDogFoods.transform)
		{
			m_intensifyWeaponCtrl.m_dogfoodCollider.Add(targetTemp.gameObject.GetComponent<BoxCollider>());
		}

		// Role panel, add key, slot colliders and portrait effect are shown only when a card was
		// brought in.
		m_intensifyWeaponCtrl.m_objShowRole.SetActive(m_isBringRole);
		m_intensifyWeaponCtrl.setAddKeyActive(m_isBringRole);
		m_intensifyWeaponCtrl.setBoxColliderEnable(m_isBringRole);
		m_intensifyWeaponCtrl.portrait_effect_texture.gameObject.SetActive(m_isBringRole);
		m_intensifyWeaponCtrl.portrait_effect_texture.alpha = 1.0f;
		m_intensifyWeaponCtrl.m_ren_light1.SetActive(false);
		m_intensifyWeaponCtrl.m_ren_light2.SetActive(false);

		m_intensifyWeaponCtrl.m_lbneedCost.text="0";
		m_intensifyWeaponCtrl.m_lbhaveCost.text=Global.character_.money.ToString();
		
		if (m_isBringRole)
		{
			for (int i=0;i<m_intensifyWeaponCtrl.m_dogfoodCollider.Count; ++i)
			{

				// Clicking any fodder slot then opens fodder selection.
				EventDelegate.Add(m_intensifyWeaponCtrl.m_dogfoodCollider[i].gameObject.GetComponent<UIButton>().onClick,
				                  m_intensifyWeaponCtrl.GotoSelectDogFood);
			}

			m_intensifyWeaponCtrl.m_selectFodderCtrl.m_operCard = m_intensifyCard;
		} 
		else 
		{
			// With no card, this button state makes StartIntensify show text 29 and stop.
			m_intensifyWeaponCtrl.m_btnState = IntensifyBase.BtnState.kNotMaterial;
		}
	}

	/// <summary>
	/// LoadScreen.frame_count at the last addSelectRole run.
	/// </summary>
	private uint set_full_frame_count;

	public void addSelectRole()
	{
		// Runs at most once per frame count value, so repeated calls in the same frame don't
		// rebuild the list.
		if(set_full_frame_count == LoadScreen.frame_count)
			return ;
		set_full_frame_count = LoadScreen.frame_count;

		RoleSelectPool.Instance.Reset();
		m_intensifyWeaponCtrl.m_selectFodderCtrl.m_dictRoleSelect.Clear();
		
		foreach (Database.Card t in Global.character_.cards.Values)
		{
			// Lists only template type 1 cards that aren't already chosen as fodder.
			if ((m_intensifyWeaponCtrl.m_selectFodderCtrl.m_dogFoodList.Contains(t)) || t.template.type != 1)
			{
				continue;
			}
			loadDogFood(t, true);
		}
		
		// Sort SelectList
		m_intensifyWeaponCtrl.m_selectFodderCtrl.initSort(m_intensifyWeaponCtrl.m_selectFodderCtrl.m_sortedID + 1);
		
		m_intensifyWeaponCtrl.m_selectFodderCtrl.m_isRefreshSV = true;
	}

	public void addSelectWeaponEnchant()
	{
		// Resetting the pool and clearing m_dictRoleSelect first keeps loadDogFood's
		// Dictionary.Add from meeting a card id twice.
		RoleSelectPool.Instance.Reset();
		m_intensifyWeaponCtrl.m_selectFodderCtrl.m_dictRoleSelect.Clear();
		
		foreach (Database.Card t in Global.character_.cards.Values)
		{
			// Fodder is template type 4 cards, excluding the card being intensified and locked
			// cards.
			if (t == m_intensifyCard || t.template.type != 4 || t.isLocked())
			{
				continue;
			}
			loadDogFood(t, false);
		}
		
		// Sort SelectList
		m_intensifyWeaponCtrl.m_selectFodderCtrl.initSort(m_intensifyWeaponCtrl.m_selectFodderCtrl.m_sortedID + 1);
		
		m_intensifyWeaponCtrl.m_selectFodderCtrl.m_isRefreshSV = true;
		// Full-screen drag size is used only when a filter other than index 0 is active.
		m_intensifyWeaponCtrl.m_selectFodderCtrl.SetFullScreenDragSizeAndPos(!(m_intensifyWeaponCtrl.m_selectFodderCtrl.m_filtrateID == 0));
	}

	public void loadDogFood(Database.Card card, bool isAddRole)
	{
		UITeamGrid grid = m_intensifyWeaponCtrl.m_selectFodderCtrl.m_gridSelect;
		// A null plane from the pool leaves the card out of the list.
		RoleSelectPlane_ctrl p = RoleSelectPool.Instance.AddOrGetGameObject(this, card);
		if (p != null)
		{
			p.GetComponent<BoxCollider>().enabled = true;

			// Passes the filter index plus one and parents the plane to the selection grid.
			RoleSelectPool.Instance.UpdateObj(card, m_intensifyWeaponCtrl.m_selectFodderCtrl.m_filtrateID + 1, grid.transform);

			// On a repeat load in role mode, the current card's plane starts ticked and is stored
			// as the previous selection.
			if (isAddRole && card == m_intensifyCard && m_isAgainLoading)
			{
				p.m_blackSpriteTick.gameObject.SetActive (true);
				p.isSelect = true;
				m_intensifyWeaponCtrl.m_selectFodderCtrl.m_prevSelectedObj = p.gameObject;
			}

			// map the location of card to the state
			if(isAddRole)
			{
				p.m_vassalage = RoleSelectPlane_ctrl.Vassalage.kImportanceSelected;
				// Roles whose weapon can't be intensified stay listed but are masked.
				if(!card.isCanWeaponIntensity())
				{
					p.m_sprBlackMask.SetActive(true);
				}
			}
			else
			{
				// Fodder planes get kIntensity. Planes are keyed by card id in m_dictRoleSelect,
				// where Dictionary.Add throws on a repeated id.
				p.m_vassalage = RoleSelectPlane_ctrl.Vassalage.kIntensity;
			}
			// Add To Dictionary
			m_intensifyWeaponCtrl.m_selectFodderCtrl.m_dictRoleSelect.Add(card.id, p);
		}
	}
	
	/// <summary>
	/// Rebuilds the main-weapon selector for the current card, destroying any earlier instance
	/// first so only one exists.
	/// </summary>
	public void SetSelectMainWeapon()
	{
		if (m_intensifyCard == null)
		{
			return;
		}
		if (m_intensifyWeaponCtrl.m_objSelectMainWeapon != null)
		{
			UnityEngine.Object.DestroyImmediate(m_intensifyWeaponCtrl.m_objSelectMainWeapon);
		}
		
		m_intensifyWeaponCtrl.m_objSelectMainWeapon = NGUIAddChild(m_intensifyWeaponCtrl.gameObject, LoadMainAsset("ui/selectmainweapon") as GameObject);
		// Shown only when the card owns more than one weapon slot; with one slot it is still built
		// but stays hidden.
		m_intensifyWeaponCtrl.m_objSelectMainWeapon.SetActive (m_intensifyCard.m_weaponSlots.Count > 1);
		m_intensifyWeaponCtrl.m_selectMainWeaponCrtl = m_intensifyWeaponCtrl.m_objSelectMainWeapon.GetComponent<SelectMainWeapon_Ctrl>();
		m_intensifyWeaponCtrl.m_selectMainWeaponCrtl.init(m_intensifyCard);
		m_intensifyWeaponCtrl.m_selectMainWeaponCrtl.setWeaponTexture(LoadTexture(m_intensifyCard.weapon.icon));
		SetWeaponSlotImprove();
	}
	
	public void SetWeaponSlotImprove()
	{
		// Owned slots fill the first widgets in dictionary order; the rest are filled with locked
		// placeholders keyed by the template ids the card does not own.
		int index = 0;
		
		foreach (Database.CardWeaponSlot slot in m_intensifyCard.m_weaponSlots.Values)
		{
			GameObject obj0 = NGUIAddChild(m_intensifyWeaponCtrl.m_selectMainWeaponCrtl.m_objWeaponSlots[index], LoadMainAsset("ui/cardweaponslotimprove") as GameObject);
			CardWeaponSlotImproveBG_Ctrl weaponSlotImproveBG_ctrl = m_intensifyWeaponCtrl.m_selectMainWeaponCrtl.m_objWeaponSlots[index].GetComponent<CardWeaponSlotImproveBG_Ctrl>();
			weaponSlotImproveBG_ctrl.init(slot.idweapon_slot_template);
			// Only owned slots get setMainWeapon as their click handler.
			weaponSlotImproveBG_ctrl.setOpenWeaponSlot(setMainWeapon);
			CardWeaponSlotImprove_Ctrl weaponSlotCtrlTemp0 = obj0.GetComponent<CardWeaponSlotImprove_Ctrl>();
			weaponSlotCtrlTemp0.init(m_intensifyCard, slot.idweapon_slot_template);
			
			if(m_intensifyCard.m_weaponSlots.ContainsKey((uint)slot.idweapon_slot_template))
			{
				weaponSlotCtrlTemp0.setWeaponTexture(LoadTexture(m_intensifyCard.m_weaponSlots[(uint)slot.idweapon_slot_template].m_weapon.icon));
			}

			m_intensifyWeaponCtrl.m_selectMainWeaponCrtl.m_dicWeaponSlotImproveCtrl.Add((uint)slot.idweapon_slot_template, weaponSlotCtrlTemp0);
			
			index ++;
		}
		
		// Example: a card owning 2 slots, with 4 templates defined, fills widgets 0 and 1 above
		// and widgets 2 and 3 below.
		Dictionary<uint , object> dict0 = Global.getTemplates("weapon_slot_template");
		if (dict0 != null)
		{
			// Each template the card does not own gets the next free widget, keyed by its
			// template id; m_objWeaponSlots needs one entry per template and one for slot 0.
			foreach (uint templateId in dict0.Keys)
			{
				if (m_intensifyCard.m_weaponSlots.ContainsKey(templateId))
				{
					continue;
				}
				GameObject obj0 = NGUIAddChild(m_intensifyWeaponCtrl.m_selectMainWeaponCrtl.m_objWeaponSlots[index], LoadMainAsset("ui/cardweaponslotimprove") as GameObject);
				CardWeaponSlotImproveBG_Ctrl weaponSlotImproveBG_ctrl = m_intensifyWeaponCtrl.m_selectMainWeaponCrtl.m_objWeaponSlots[index].GetComponent<CardWeaponSlotImproveBG_Ctrl>();
				weaponSlotImproveBG_ctrl.init(templateId);
				
				CardWeaponSlotImprove_Ctrl weaponSlotCtrlTemp0 = obj0.GetComponent<CardWeaponSlotImprove_Ctrl>();
				weaponSlotCtrlTemp0.init(m_intensifyCard, templateId);
				
				m_intensifyWeaponCtrl.m_selectMainWeaponCrtl.m_dicWeaponSlotImproveCtrl.Add(templateId, weaponSlotCtrlTemp0);
				
				index ++;
			}
		}
	}
	
	/// <summary>
	/// Sends an equip request only for a slot the card owns that isn't already active; any other id
	/// does nothing.
	/// </summary>
	public void setMainWeapon(uint slotid)
	{
		if (m_intensifyCard.active_weapon_slot == slotid)
		{
			return;
		}
		if(m_intensifyCard.m_weaponSlots.ContainsKey(slotid))
		{
			cs_card_weapon_slot_equip_0x718(m_intensifyCard.id, slotid);
		}
		else
		{
			return;
		}
	}

	public void StartIntensify()
	{
		// Button state is checked first: no material gives text 29, no money gives text 30, must
		// rank up gives text 451.
		if (m_intensifyWeaponCtrl.m_btnState == IntensifyBase.BtnState.kNotMaterial)
		{
			BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(29));
			return;
		}else if (m_intensifyWeaponCtrl.m_btnState == IntensifyBase.BtnState.kNotMoney)
		{
			BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(30));
			return;
		}else if (m_intensifyWeaponCtrl.m_btnState == IntensifyBase.BtnState.kMustRankUp)
		{
			BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(451));
			return;
		}
		
		// Nothing happens when the card can't intensify its weapon.
		if (m_intensifyCard.isCanWeaponIntensity())
		{
			game.net.data.CtoS.CSWeaponIntensify_0x208 send = new game.net.data.CtoS.CSWeaponIntensify_0x208();
			
			send.money = (uint)m_intensifyWeaponCtrl.m_selectFodderCtrl.needMoney;
			send.idcard = m_intensifyCard.weapon.id;
			send.idcard_owner = m_intensifyCard.id;
			
			// Only filled fodder slots add card ids.
			for (int i = 0; i < m_intensifyWeaponCtrl.m_selectedDogFoodList.Length; ++i)
			{
				if (m_intensifyWeaponCtrl.m_selectedDogFoodList[i].card != null)
				{
					send.dog_food_id.Add(m_intensifyWeaponCtrl.m_selectedDogFoodList[i].card.id);
				}
			}
			
			// An empty fodder list gives text 29 and a cost above current money gives text 27;
			// only otherwise is the sound played and the request sent.
			if (send.dog_food_id.Count==0)
			{
				BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(29));
			}
			else if (m_intensifyWeaponCtrl.m_selectFodderCtrl.needMoney > (int)Global.character_.money)
			{
				BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(27));
			}
			else
			{
				Global.PlaySystemSound("intensify_weapon", "button");
				// Opcode 520 equals 0x208; the reply arrives in sc_IntensifyWeapon_0x208.
				Global.m_client.Send<game.net.data.CtoS.CSWeaponIntensify_0x208>((ushort) 520, send, sc_IntensifyWeapon_0x208);
			}
			
			m_intensifyWeaponCtrl.m_isCanReturn = false;
		}
	}

	public void sc_IntensifyWeapon_0x208(object pktObj, object arg)
	{
		// A null packet only lets the player return again.
		if (pktObj == null)
		{
			m_intensifyWeaponCtrl.m_isCanReturn = true;
			return;
		}

		game.net.data.StoC.SCWeaponIntensify_0x208 sc = pktObj as game.net.data.StoC.SCWeaponIntensify_0x208;
		
		// Result 1 is success: cost resets to 0, the money label is refreshed, the weapon takes
		// the level from the reply, then the success animation plays and teaching step 7 is
		// finished.
		if (sc.result == 1)
		{
			m_intensifyWeaponCtrl.m_selectFodderCtrl.needMoney = 0;
			m_intensifyWeaponCtrl.m_lbneedCost.text="0";
			m_intensifyWeaponCtrl.m_lbhaveCost.text=Global.character_.money.ToString();
			m_intensifyWeaponCtrl.m_selectFodderCtrl.m_operCard.weapon.level = sc.level;
			
			m_intensifyWeaponCtrl.IntensitySuccessAnim ();
			Teaching_Ctrl.FinishTeachingForUI (7);
		}
		else
		{
			m_intensifyWeaponCtrl.m_isCanReturn = true;
			BaseUI.HandlePacketError(sc.result);
		}
	}

	public void HowGetWeaponEnchant()
	{
		// Opens the TooltipUI component on this same object with 31.
		GetComponent<TooltipUI>().MyLoadingComefrom (31, true);
	}

	public override void Hide()
	{
		base.Hide ();
		RoleSelectPool.Instance.Reset();
		m_intensifyWeaponCtrl.m_selectFodderCtrl.Hide ();
		m_intensifyWeaponCtrl.ResetNotCanRankUpCardToColours();
	}

	// CMSG_CARD_WEAPON_SLOT_EQUIP
	bool sended = false;
	/// <summary>
	/// Sends one equip request at a time: sended stays true until the reply callback clears it, so
	/// calls in between are dropped. Opcode 1816 equals 0x718.
	/// </summary>
	public void cs_card_weapon_slot_equip_0x718(uint cardid, uint weaponSlotid)
	{
		if (!sended)
		{
			sended = true;
			game.net.data.CtoS.CSCardWeaponSlotEquip_0x718 cs = new game.net.data.CtoS.CSCardWeaponSlotEquip_0x718();
			cs.cardid = cardid;
			cs.weapon_slot_id = weaponSlotid;
			Global.m_client.Send<game.net.data.CtoS.CSCardWeaponSlotEquip_0x718>((ushort) 1816, cs, sc_card_weapon_slot_equip_0x718);
		}
	}
	// CMSG_CARD_WEAPON_SLOT_EQUIP
	public void sc_card_weapon_slot_equip_0x718(object pktObj, object arg)
	{
		// Cleared on any reply, including a null one, so a later request can go out.
		sended = false;
		if (pktObj == null)
		{
			return;
		}
		game.net.data.StoC.SCCardWeaponSlotEquip_0x718 sc = pktObj as game.net.data.StoC.SCCardWeaponSlotEquip_0x718;
		
		if (sc.result == 1)
		{
			// On success every other slot widget is set as sub and the replied slot as main; the
			// indexer throws if that slot id has no widget.
			foreach(CardWeaponSlotImprove_Ctrl ctrl_temp in m_intensifyWeaponCtrl.m_selectMainWeaponCrtl.m_dicWeaponSlotImproveCtrl.Values)
			{
				if(ctrl_temp.m_slotid != sc.weapon_slot_id)
				{
					ctrl_temp.onSetSub();
				}
			}
			
			m_intensifyWeaponCtrl.m_selectMainWeaponCrtl.m_dicWeaponSlotImproveCtrl[sc.weapon_slot_id].onSetMain();
			m_intensifyWeaponCtrl.m_selectMainWeaponCrtl.setWeaponTexture(LoadTexture(m_intensifyCard.weapon.icon));
			m_intensifyWeaponCtrl.selectSureWeaponInfoManage();
		}
		else
		{
			BaseUI.HandlePacketError(sc.result);
		}
	}

}
