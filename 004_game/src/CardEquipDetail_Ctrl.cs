/*
 * Drives the equipment panel of a card screen: a gem plane with five typed slots and an honor
 * plane that shows one crown. Init fills the slots from the card's own gem ids. When the owning
 * CardUI shows a buddy, it fills them from template ids instead and allows no editing. It then
 * computes a set bonus from the lowest star among the five gems. Clicks on gem controls are routed
 * by passing one of this class's handlers to the static GemBase_Ctrl.SetDel: gemBaseOnlick for
 * slot details, OpenGemTooltip for buddies, and manageSelectDogFood while the pick list is open.
 * gemBaseOnlick is passed again when the pick list or the intensify view closes. Confirmed actions
 * such as equipping, taking off, locking and honor changes are handed to the CardUI.
 */
using System;
using System.Collections.Generic;
using Database;
using UnityEngine;

public class CardEquipDetail_Ctrl : MonoBehaviour
{
	public enum EquipState
	{
		kNone,
		kGem,
		kHonor
	}

	/// <summary>
	/// Tracks which plane is shown; ChanegeGem and ChanegeHonor compare against it, so a repeated
	/// tab click does nothing.
	/// </summary>
	public EquipState m_equipState = EquipState.kGem;

	public GameObject m_objGemPlane;

	public GameObject m_objHonorPlane;

	public UIGrid m_grid;

	public GameObject m_objEquipHonor;

	public GameObject m_objNotEquipHonor;

	public HonorBase_Ctrl m_honorBaseCtrl;

	public UIScrollView m_scrollView;

	public UIWidget m_wdFullScreenDrag;

	public GameObject m_objNotHaveHonor;

	public GameObject m_objTooltip;

	public GameObject m_objEquip;

	public GameObject m_objTakeOff;

	public GameObject m_objIntensify;

	public UIWidget m_wdTooltip;

	public UIToggle m_toogleGem;

	public UIToggle m_toogleHonor;

	public TooltipHonor_Ctrl m_tooltipHonor;

	public Card card;

	public CardUI ui;

	public HonorIntensify_Ctrl m_honorIntensifyCtrl;

	public UILabel m_lbCurCombination;

	public UILabel m_lbNextCombination;

	public GameObject m_objCurCombination;

	public GameObject m_objNextCombination;

	public GameObject m_objSelectPlane;

	/// <summary>
	/// Its active state filters the pick list: when active, every gem is listed; when inactive,
	/// gems already set on a card are hidden. toogleGou flips it.
	/// </summary>
	public GameObject m_objGou;

	public UITeamGrid m_teamGrid;

	public GameObject m_objDetail;

	public GemBase_Ctrl m_selectGemBaseCtrl;

	/// <summary>
	/// Set after the pick list is rebuilt; Update repositions m_teamGrid once and clears it.
	/// </summary>
	public bool m_isSelectRefreshSV;

	public UIWidget m_wdGemPlane;

	public SelectGemAdvanced_Ctrl m_selectGemAdvancedCtrl;

	public UILabel m_lbLock;

	public UILabel m_lbGemName;

	public UILabel m_lbAddValue;

	/// <summary>
	/// The one entry picked in the pick list, or null; sureGemPlane acts on it.
	/// </summary>
	public GemBase_Ctrl curGemCtrl;

	/// <summary>
	/// The slot whose detail panel was last opened by gemBaseOnlick; GemAdvanced and TakeOffGem
	/// read its gem.
	/// </summary>
	public GemBase_Ctrl curAdvancedGemCtrl;

	/// <summary>
	/// Cost shown in the equip prompt, held until TrueSureGemPlane passes it to ui.SureGemPlane; it
	/// is 0 when the picked gem is not on any card.
	/// </summary>
	private int _takeOffPrice;

	public Dictionary<uint, HonorBase_Ctrl> m_dictHonorBase = new Dictionary<uint, HonorBase_Ctrl>();

	public GameObject[] m_objRedPoints = new GameObject[5];

	/// <summary>
	/// Slot controls indexed 0 to 4 as hp, attack, defence, nirvana and protection; the slot index
	/// plus one is the gem template type, as haveRedPoint and the openSelect methods rely on.
	/// </summary>
	public GemBase_Ctrl[] m_gemBaseCtrls = new GemBase_Ctrl[5];

	/// <summary>
	/// Pick-list entries keyed by gem id, rebuilt from scratch each time the list opens.
	/// </summary>
	public Dictionary<uint, GemBase_Ctrl> m_dictSelectGemBaseCtrl = new Dictionary<uint, GemBase_Ctrl>();

	public HonorCrown curSelectedHonor;

	/// <summary>
	/// Resets the panel to the gem tab for a card and fills all five slots; ui must be given here
	/// because the buddy checks below read it.
	/// </summary>
	public void Init(CardUI _ui, Card _card)
	{
		card = _card;
		ui = _ui;
		m_equipState = EquipState.kGem;
		m_objGemPlane.SetActive(value: true);
		m_toogleGem.value = true;
		m_objHonorPlane.SetActive(value: false);
		// optionCanBeNone is turned on only long enough to let the honor toggle switch off, then
		// restored so the toggle group again needs one option on.
		m_toogleHonor.optionCanBeNone = true;
		m_toogleHonor.value = false;
		m_toogleHonor.optionCanBeNone = false;
		m_honorIntensifyCtrl.gameObject.SetActive(value: false);
		// Only the no-crown case is handled here; an equipped crown is shown when InitHonor runs.
		if (card.honor_crown_id == 0)
		{
			m_honorBaseCtrl.gameObject.SetActive(false);
			m_objNotEquipHonor.SetActive(value: true);
		}
		// Buddy cards get no red points and read-only slots, and their gems come from template ids
		// rather than the player's gem table.
		if (ui.m_isBuddy || ui.buddy != null)
		{
			for (int i = 0; i < 5; i++)
			{
				m_objRedPoints[i].SetActive(value: false);
				SetBuddyGemData(card.buddy_gem_template_ids[i], i);
			}
			setCombination(isBuddy: true);
		}
		else
		{
			SetGemData(card.gem_hp, 0);
			SetGemData(card.gem_attack, 1);
			SetGemData(card.gem_defence, 2);
			SetGemData(card.gem_nirvana, 3);
			SetGemData(card.gem_protection, 4);
			for (int j = 0; j < 5; j++)
			{
				// A red point marks an empty slot with a matching gem available, or a filled slot
				// whose gem can advance.
				m_objRedPoints[j].SetActive(haveRedPoint(j));
			}
			setCombination(isBuddy: false);
		}
	}

	/// <summary>
	/// Shows the set bonus for the five slots. Any empty slot shows level 2 in grey as a goal.
	/// Otherwise the level is the lowest star among the five gems, capped first at 9 and then at
	/// the largest id in gem_combination_effect; a level below 2 also falls back to grey level 2.
	/// Percent values are stored so that 1000 means no bonus, so 1150 becomes (1150 - 1000) / 10 =
	/// 15.
	/// </summary>
	public void setCombination(bool isBuddy)
	{
		Gem gem = null;
		Gem gem2 = null;
		Gem gem3 = null;
		Gem gem4 = null;
		Gem gem5 = null;
		_gem_template template = null;
		_gem_template template2 = null;
		_gem_template template3 = null;
		_gem_template template4 = null;
		_gem_template template5 = null;
		m_lbCurCombination.gameObject.transform.parent.gameObject.SetActive(value: false);
		if (!isBuddy)
		{
			// Any empty slot ends the method here, so the gems[] lookups below are only reached
			// with non-zero ids.
			if (card.gem_hp == 0 || card.gem_attack == 0 || card.gem_defence == 0 || card.gem_nirvana == 0 || card.gem_protection == 0)
			{
				_gem_combination_effect obj = Global.getTemplate("gem_combination_effect", 2u) as _gem_combination_effect;
				m_lbCurCombination.gameObject.transform.parent.gameObject.SetActive(value: true);
				m_lbCurCombination.color = new Color(0.717f, 0.717f, 0.717f);
				m_lbNextCombination.gameObject.transform.parent.gameObject.SetActive(value: false);
				float hp_percent = (obj.hp_percent - 1000) / 10f;
				float attack_percent = (obj.attack_percent - 1000) / 10f;
				m_lbCurCombination.text = Global.formatText(1513u, "2", hp_percent.ToString(), attack_percent.ToString());
				return;
			}
			if (card.gem_hp != 0)
			{
				gem = Global.character_.gems[card.gem_hp];
			}
			if (card.gem_attack != 0)
			{
				gem2 = Global.character_.gems[card.gem_attack];
			}
			if (card.gem_defence != 0)
			{
				gem3 = Global.character_.gems[card.gem_defence];
			}
			if (card.gem_nirvana != 0)
			{
				gem4 = Global.character_.gems[card.gem_nirvana];
			}
			if (card.gem_protection != 0)
			{
				gem5 = Global.character_.gems[card.gem_protection];
			}
			template = gem.template;
			template2 = gem2.template;
			template3 = gem3.template;
			template4 = gem4.template;
			template5 = gem5.template;
		}
		else
		{
			for (int i = 0; i < 5; i++)
			{
				if (card.buddy_gem_template_ids[i] == 0)
				{
					_gem_combination_effect obj2 = Global.getTemplate("gem_combination_effect", 2u) as _gem_combination_effect;
					m_lbCurCombination.gameObject.transform.parent.gameObject.SetActive(value: true);
					m_lbCurCombination.color = new Color(0.717f, 0.717f, 0.717f);
					m_lbNextCombination.gameObject.transform.parent.gameObject.SetActive(value: false);
					float hp_percent = (obj2.hp_percent - 1000) / 10f;
					float attack_percent = (obj2.attack_percent - 1000) / 10f;
					m_lbCurCombination.text = Global.formatText(1513u, "2", hp_percent.ToString(), attack_percent.ToString());
					return;
				}
			}
			template = (Global.getTemplate("gem_template", card.buddy_gem_template_ids[0]) as _gem_template);
			template2 = (Global.getTemplate("gem_template", card.buddy_gem_template_ids[1]) as _gem_template);
			template3 = (Global.getTemplate("gem_template", card.buddy_gem_template_ids[2]) as _gem_template);
			template4 = (Global.getTemplate("gem_template", card.buddy_gem_template_ids[3]) as _gem_template);
			template5 = (Global.getTemplate("gem_template", card.buddy_gem_template_ids[4]) as _gem_template);
		}
		// Starting at 9 caps the minimum: stars 3, 4, 3, 5, 6 give 3, while five 10-star gems
		// still give 9.
		uint num5 = 9u;
		List<uint> list = new List<uint>();
		list.Add(template.star);
		list.Add(template2.star);
		list.Add(template3.star);
		list.Add(template4.star);
		list.Add(template5.star);
		for (int j = 0; j < list.Count; j++)
		{
			if (list[j] < num5)
			{
				num5 = list[j];
			}
		}
		if (num5 >= 2)
		{
			// The highest combination id is the top level; a minimum star above it is cut down to
			// it.
			Dictionary<uint, object> templates = Global.getTemplates("gem_combination_effect");
			uint max_combination_id = 0u;
			foreach (KeyValuePair<uint, object> item in templates)
			{
				_gem_combination_effect combination = item.Value as _gem_combination_effect;
				if (combination.id > max_combination_id)
				{
					max_combination_id = combination.id;
				}
			}
			if (num5 > max_combination_id)
			{
				num5 = max_combination_id;
			}
			_gem_combination_effect obj4 = Global.getTemplate("gem_combination_effect", num5) as _gem_combination_effect;
			m_lbCurCombination.gameObject.transform.parent.gameObject.SetActive(value: true);
			m_lbCurCombination.color = Color.green;
			float num7 = (float)(obj4.hp_percent - 1000) / 10f;
			float num8 = (float)(obj4.attack_percent - 1000) / 10f;
			m_lbCurCombination.text = Global.formatText(1513u, num5.ToString(), num7.ToString(), num8.ToString());
			// With level 3 and a top id of 5, the next line shows level 4 in grey; at the top
			// level the next line is hidden.
			if (num5 < max_combination_id)
			{
				_gem_combination_effect obj5 = Global.getTemplate("gem_combination_effect", num5 + 1) as _gem_combination_effect;
				m_lbNextCombination.gameObject.transform.parent.gameObject.SetActive(value: true);
				float num9 = (float)(obj5.hp_percent - 1000) / 10f;
				float num10 = (float)(obj5.attack_percent - 1000) / 10f;
				m_lbNextCombination.text = Global.formatText(1513u, (num5 + 1).ToString(), num9.ToString(), num10.ToString());
				m_lbNextCombination.color = new Color(0.717f, 0.717f, 0.717f);
			}
			else
			{
				m_lbNextCombination.gameObject.transform.parent.gameObject.SetActive(value: false);
			}
		}
		else
		{
			// A minimum star of 0 or 1 earns no bonus, so level 2 is shown in grey as the next
			// goal.
			_gem_combination_effect obj6 = Global.getTemplate("gem_combination_effect", 2u) as _gem_combination_effect;
			m_lbCurCombination.gameObject.transform.parent.gameObject.SetActive(value: true);
			m_lbCurCombination.color = new Color(0.717f, 0.717f, 0.717f);
			m_lbNextCombination.gameObject.transform.parent.gameObject.SetActive(value: false);
			float num11 = (float)(obj6.hp_percent - 1000) / 10f;
			float num12 = (float)(obj6.attack_percent - 1000) / 10f;
			m_lbCurCombination.text = Global.formatText(1513u, "2", num11.ToString(), num12.ToString());
		}
	}

	/// <summary>
	/// Fills one slot from the player's gem table, and id 0 empties it. A non-zero id missing from
	/// Global.character_.gems throws KeyNotFoundException. Each call passes gemBaseOnlick to
	/// GemBase_Ctrl.SetDel.
	/// </summary>
	public void SetGemData(uint id, int index)
	{
		if (id != 0)
		{
			Gem gem = Global.character_.gems[id];
			m_gemBaseCtrls[index].Init(gem);
		}
		else
		{
			m_gemBaseCtrls[index].Init(null);
		}
		GemBase_Ctrl.SetDel(gemBaseOnlick);
	}

	/// <summary>
	/// Buddy slots get a display-only Gem built from the template id, and OpenGemTooltip is passed
	/// to SetDel instead of the slot-detail handler.
	/// </summary>
	public void SetBuddyGemData(uint idtemplate, int index)
	{
		if (idtemplate != 0)
		{
			Gem gem = new Gem(77, (int)idtemplate, 1);
			m_gemBaseCtrls[index].Init(gem);
		}
		else
		{
			m_gemBaseCtrls[index].Init(null);
		}
		GemBase_Ctrl.SetDel(OpenGemTooltip);
	}

	/// <summary>
	/// Index 0 to 4 maps to gem type 1 to 5; for example, an empty index 2 checks for any type 3
	/// gem.
	/// </summary>
	public bool haveRedPoint(int index)
	{
		if (m_gemBaseCtrls[index].m_gem == null)
		{
			if (haveTypeGem((byte)(index + 1)))
			{
				return true;
			}
			return false;
		}
		return m_gemBaseCtrls[index].m_gem.CanAdvanced();
	}

	/// <summary>
	/// Returns at the first gem of the type, counting gems already set on other cards.
	/// </summary>
	public bool haveTypeGem(byte type)
	{
		foreach (Gem value in Global.character_.gems.Values)
		{
			if (value.template.type == type)
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Rebuilds the pick list with every owned gem of one type, destroying the previous entries
	/// first. Gems set on a card show that card's icon, and the m_objGou state decides which
	/// entries are visible. manageSelectDogFood is the handler until CloseSelectGemPlane runs.
	/// </summary>
	public void openSelectGemPlane(byte type)
	{
		m_objSelectPlane.SetActive(value: true);
		foreach (GemBase_Ctrl value2 in m_dictSelectGemBaseCtrl.Values)
		{
			UnityEngine.Object.DestroyImmediate(value2.gameObject);
		}
		m_dictSelectGemBaseCtrl.Clear();
		foreach (Gem value3 in Global.character_.gems.Values)
		{
			if (value3.template.type != type)
			{
				continue;
			}
			GameObject gameObject = ui.NGUIAddChild(m_teamGrid.gameObject, ui.LoadMainAsset("ui/gemplane") as GameObject);
			GemBase_Ctrl component = gameObject.GetComponent<GemBase_Ctrl>();
			component.GetComponent<UIPanel>().depth = 62;
			if (value3.card_id != 0)
			{
				Card card = Global.character_.cards[value3.card_id];
				Texture initTex = ui.LoadTexture(card.icon);
				component.InitAndSetTex(value3, initTex);
			}
			else
			{
				component.Init(value3);
			}
			if (m_objGou.activeSelf)
			{
				component.gameObject.SetActive(value: true);
			}
			else if (value3.card_id != 0)
			{
				component.gameObject.SetActive(value: false);
			}
			else
			{
				component.gameObject.SetActive(value: true);
			}
			m_dictSelectGemBaseCtrl[value3.id] = component;
		}
		// The grid layout is left to Update on a later frame.
		m_isSelectRefreshSV = true;
		GemBase_Ctrl.SetDel(manageSelectDogFood);
	}

	/// <summary>
	/// Each of the five openSelect methods passes its slot's type, 1 to 5, and does nothing for
	/// buddy cards.
	/// </summary>
	public void openSelectHpGem()
	{
		if (!ui.m_isBuddy && ui.buddy == null)
		{
			openSelectGemPlane(1);
		}
	}

	public void openSelectAttackGem()
	{
		if (!ui.m_isBuddy && ui.buddy == null)
		{
			openSelectGemPlane(2);
		}
	}

	public void openSelectDefenceGem()
	{
		if (!ui.m_isBuddy && ui.buddy == null)
		{
			openSelectGemPlane(3);
		}
	}

	public void openSelectNirGem()
	{
		if (!ui.m_isBuddy && ui.buddy == null)
		{
			openSelectGemPlane(4);
		}
	}

	public void openSelectProGem()
	{
		if (!ui.m_isBuddy && ui.buddy == null)
		{
			openSelectGemPlane(5);
		}
	}

	/// <summary>
	/// Shows a tooltip for a buddy slot; an empty slot does nothing.
	/// </summary>
	public void OpenGemTooltip(uint gemid, GemBase_Ctrl ctrl)
	{
		if (ctrl.m_gem == null)
		{
			return;
		}
		Treasure tip = new Treasure(77, ctrl.m_gem.gem_id, 1);
		UIManager.getUI<TooltipUI>().MyLoading(tip, false, ctrl, null);
	}

	/// <summary>
	/// An empty or null slot opens the pick list with every owned gem, with no type filter and no
	/// card icon. A filled slot opens the detail panel and remembers the slot for GemAdvanced and
	/// TakeOffGem.
	/// </summary>
	public void gemBaseOnlick(uint gemid, GemBase_Ctrl ctrl)
	{
		if (ctrl == null || ctrl.m_gem == null)
		{
			m_objSelectPlane.SetActive(value: true);
			foreach (GemBase_Ctrl value2 in m_dictSelectGemBaseCtrl.Values)
			{
				UnityEngine.Object.DestroyImmediate(value2.gameObject);
			}
			m_dictSelectGemBaseCtrl.Clear();
			foreach (Gem value3 in Global.character_.gems.Values)
			{
				GameObject gameObject = ui.NGUIAddChild(m_teamGrid.gameObject, ui.LoadMainAsset("ui/gemplane") as GameObject);
				GemBase_Ctrl component = gameObject.GetComponent<GemBase_Ctrl>();
				component.GetComponent<UIPanel>().depth = 62;
				component.Init(value3);
				if (m_objGou.activeSelf)
				{
					component.gameObject.SetActive(value: true);
				}
				else if (value3.card_id != 0)
				{
					component.gameObject.SetActive(value: false);
				}
				else
				{
					component.gameObject.SetActive(value: true);
				}
				m_dictSelectGemBaseCtrl[value3.id] = component;
			}
			m_isSelectRefreshSV = true;
			GemBase_Ctrl.SetDel(manageSelectDogFood);
			return;
		}
		if (ctrl.m_gem != null)
		{
			m_objDetail.SetActive(value: true);
			if (ctrl.m_gem.locked)
			{
				m_lbLock.text = Global.getText(915u);
			}
			else
			{
				m_lbLock.text = Global.getText(1512u);
			}
			m_selectGemBaseCtrl.Init(ctrl.m_gem);
			m_lbGemName.text = ctrl.m_gem.template.name;
			// Types 1 to 5 each use their own text; any other type leaves the previous value text
			// in place.
			switch (ctrl.m_gem.template.type)
			{
			case 1:
				m_lbAddValue.text = Global.formatText(1487u, ctrl.m_gem.template.effect_val.ToString());
				break;
			case 2:
				m_lbAddValue.text = Global.formatText(1488u, ctrl.m_gem.template.effect_val.ToString());
				break;
			case 3:
				m_lbAddValue.text = Global.formatText(1489u, ctrl.m_gem.template.effect_val.ToString());
				break;
			case 4:
				m_lbAddValue.text = Global.formatText(1490u, ctrl.m_gem.template.effect_val.ToString());
				break;
			case 5:
				m_lbAddValue.text = Global.formatText(1491u, ctrl.m_gem.template.effect_val.ToString());
				break;
			}
			curAdvancedGemCtrl = ctrl;
		}
	}

	/// <summary>
	/// Keeps at most one entry picked. The first click picks it and clicking it again unpicks it;
	/// clicks on other entries are ignored while one is picked.
	/// </summary>
	public void manageSelectDogFood(uint id, GemBase_Ctrl ctrl)
	{
		if (curGemCtrl == null)
		{
			ctrl.toogleState();
			curGemCtrl = ctrl;
		}
		else if (curGemCtrl == ctrl)
		{
			ctrl.toogleState();
			curGemCtrl = null;
		}
	}

	/// <summary>
	/// Passes gemBaseOnlick to SetDel again and drops the pick, so a later pick list starts with
	/// nothing picked.
	/// </summary>
	public void CloseSelectGemPlane()
	{
		if (m_objSelectPlane != null)
		{
			m_objSelectPlane.SetActive(value: false);
		}
		GemBase_Ctrl.SetDel(gemBaseOnlick);
		curGemCtrl = null;
	}

	public void CloseGemDetailPlane()
	{
		m_objDetail.SetActive(value: false);
	}

	/// <summary>
	/// Opens the advance panel for the gem in curAdvancedGemCtrl, which gemBaseOnlick must already
	/// have set. The panel is created on first use and reused after that.
	/// </summary>
	public void GemAdvanced()
	{
		CloseGemDetailPlane();
		if (m_selectGemAdvancedCtrl == null)
		{
			GameObject gameObject = ui.NGUIAddChild(m_wdGemPlane.gameObject, ui.LoadMainAsset("ui/gemadvanced") as GameObject);
			m_selectGemAdvancedCtrl = gameObject.GetComponent<SelectGemAdvanced_Ctrl>();
		}
		AddGemToSelectAdvanced(curAdvancedGemCtrl.m_gem);
		m_selectGemAdvancedCtrl.gameObject.SetActive(value: true);
		m_selectGemAdvancedCtrl.gameObject.transform.localPosition = new Vector3(-183f, -10f, 0f);
		m_selectGemAdvancedCtrl.m_beforeGem.Init(curAdvancedGemCtrl.m_gem);
		// upgrade_gem_id 0 means there is no next gem, so the result preview and its count are
		// hidden.
		if (curAdvancedGemCtrl.m_gem.template.upgrade_gem_id != 0)
		{
			Gem gem = new Gem(77, (int)curAdvancedGemCtrl.m_gem.template.upgrade_gem_id, 1);
			m_selectGemAdvancedCtrl.m_afterGem.Init(gem);
			m_selectGemAdvancedCtrl.m_afterGem.gameObject.SetActive(value: true);
			m_selectGemAdvancedCtrl.Init(null, ui);
		}
		else
		{
			m_selectGemAdvancedCtrl.m_afterGem.gameObject.SetActive(value: false);
			m_selectGemAdvancedCtrl.Init(null, ui);
			m_selectGemAdvancedCtrl.m_lbAfterNum.gameObject.SetActive(value: false);
		}
	}

	/// <summary>
	/// Fills the advance panel with candidates: gems not on a card, not locked, of the same star
	/// and type, and not the gem being advanced. Old entries are destroyed first.
	/// </summary>
	public void AddGemToSelectAdvanced(Gem selectedGem)
	{
		foreach (GemBase_Ctrl value2 in m_selectGemAdvancedCtrl.m_dictAdvancedGem.Values)
		{
			UnityEngine.Object.DestroyImmediate(value2.gameObject);
		}
		m_selectGemAdvancedCtrl.m_dictAdvancedGem.Clear();
		foreach (Gem value3 in Global.character_.gems.Values)
		{
			if (value3.card_id == 0 && !value3.locked && selectedGem.template.star == value3.template.star && selectedGem.template.type == value3.template.type && value3.id != selectedGem.id)
			{
				GameObject gameObject = ui.NGUIAddChild(m_selectGemAdvancedCtrl.m_teamGrid.gameObject, ui.LoadMainAsset("ui/gemplane") as GameObject);
				GemBase_Ctrl component = gameObject.GetComponent<GemBase_Ctrl>();
				component.Init(value3);
				component.gameObject.SetActive(value: true);
				gameObject.GetComponent<UIPanel>().depth = 25;
				m_selectGemAdvancedCtrl.m_dictAdvancedGem[value3.id] = component;
			}
		}
		m_selectGemAdvancedCtrl.m_isRefreshSV = true;
	}

	/// <summary>
	/// Asks for confirmation with the gem's equip price; TrueTakeOffGem runs when the box closes
	/// and acts only on OK.
	/// </summary>
	public void TakeOffGem()
	{
		BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.formatText(1509u, curAdvancedGemCtrl.m_gem.gem_price.equip.ToString()), TrueTakeOffGem);
	}

	public void TrueTakeOffGem(bool bOk, object obj)
	{
		if (bOk)
		{
			ui.TakeOffGem();
		}
	}

	public void LockGem()
	{
		ui.SetGemLock();
	}

	/// <summary>
	/// Prompts before setting the picked gem. A gem already on another card costs the equip price
	/// of the gem in the same-type slot of that card, and the prompt names both cards. A gem on no
	/// card gets a plain prompt and a price of 0. With nothing picked, nothing happens.
	/// </summary>
	public void sureGemPlane()
	{
		_takeOffPrice = 0;
		if (curGemCtrl != null && curGemCtrl.m_gem != null)
		{
			Gem gem = curGemCtrl.m_gem;
			if (gem.card_id != 0)
			{
				Gem gem2 = null;
				Card card = Global.character_.cards[gem.card_id];
				// Template types other than 1 to 5 leave the price at 0.
				switch (gem.template.type)
				{
				case 1:
					gem2 = Global.character_.gems[card.gem_hp];
					_takeOffPrice = gem2.gem_price.equip;
					break;
				case 2:
					gem2 = Global.character_.gems[card.gem_attack];
					_takeOffPrice = gem2.gem_price.equip;
					break;
				case 3:
					gem2 = Global.character_.gems[card.gem_defence];
					_takeOffPrice = gem2.gem_price.equip;
					break;
				case 4:
					gem2 = Global.character_.gems[card.gem_nirvana];
					_takeOffPrice = gem2.gem_price.equip;
					break;
				case 5:
					gem2 = Global.character_.gems[card.gem_protection];
					_takeOffPrice = gem2.gem_price.equip;
					break;
				}
				BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.formatText(1578u, _takeOffPrice.ToString(), card.template.name, this.card.template.name), TrueSureGemPlane);
			}
			else
			{
				BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.getText(1508u), TrueSureGemPlane);
			}
		}
	}

	public void TrueSureGemPlane(bool bOk, object obj)
	{
		if (bOk)
		{
			ui.SureGemPlane(_takeOffPrice);
		}
	}

	public void cannalGemPlane()
	{
		CloseSelectGemPlane();
	}

	/// <summary>
	/// Flips the filter and applies it to the existing entries without rebuilding them, then
	/// repositions the grid at once rather than waiting for Update.
	/// </summary>
	public void toogleGou()
	{
		m_objGou.SetActive(!m_objGou.activeSelf);
		foreach (GemBase_Ctrl value in m_dictSelectGemBaseCtrl.Values)
		{
			if (m_objGou.activeSelf)
			{
				value.gameObject.SetActive(value: true);
				value.m_lbStar.gameObject.SetActive(value: false);
				value.m_lbStar.gameObject.SetActive(value: true);
			}
			else if (value.m_gem.card_id != 0)
			{
				value.gameObject.SetActive(value: false);
			}
			else
			{
				value.gameObject.SetActive(value: true);
				value.m_lbStar.gameObject.SetActive(value: false);
				value.m_lbStar.gameObject.SetActive(value: true);
			}
		}
		m_teamGrid.Reposition();
	}

	/// <summary>
	/// Runs the deferred reposition once per rebuild of the pick list.
	/// </summary>
	public void Update()
	{
		if (m_isSelectRefreshSV)
		{
			m_teamGrid.Reposition();
			m_isSelectRefreshSV = false;
		}
	}

	/// <summary>
	/// Shows the honor plane for a card. Buddies get a crown built from the card's buddy fields;
	/// others get theirs from the player's crown table. The tooltip is destroyed and loaded again
	/// on each call, so afterwards m_tooltipHonor refers to the new one.
	/// </summary>
	public void InitHonor(Card _card)
	{
		card = _card;
		if (ui.m_isBuddy || ui.buddy != null)
		{
			if (card.buddy_honor_id == 0)
			{
				m_honorBaseCtrl.gameObject.SetActive(false);
				m_objNotEquipHonor.SetActive(value: true);
			}
			else
			{
				m_honorBaseCtrl.gameObject.SetActive(true);
				m_objNotEquipHonor.SetActive(false);
				HonorCrown obj = new HonorCrown(card.buddy_honor_id, card.buddy_honor_level, card.buddy_duel_rank);
				Texture initTexture = ui.LoadTexture("icon/face/" + obj.template.icon);
				m_honorBaseCtrl.Init(initTexture, obj, null, OnClickHonorBase);
			}
		}
		else if (card.honor_crown_id == 0)
		{
			m_honorBaseCtrl.gameObject.SetActive(false);
			m_objNotEquipHonor.SetActive(value: true);
		}
		else
		{
			HonorCrown honorCrown = Global.character_.honor_crowns[card.honor_crown_id];
			m_honorBaseCtrl.gameObject.SetActive(true);
			m_objNotEquipHonor.SetActive(false);
			Texture initTexture2 = ui.LoadTexture("icon/face/" + honorCrown.template.icon);
			m_honorBaseCtrl.Init(initTexture2, honorCrown, null, OnClickHonorBase);
		}
		if (m_tooltipHonor != null)
		{
			UnityEngine.Object.DestroyImmediate(m_tooltipHonor.gameObject);
			m_tooltipHonor = null;
		}
		GameObject gameObject = ui.NGUIAddChild(m_wdTooltip.gameObject, ui.LoadMainAsset("ui/tooltip-glorycrown") as GameObject);
		m_tooltipHonor = gameObject.GetComponent<TooltipHonor_Ctrl>();
		m_objGemPlane.SetActive(value: false);
		m_objHonorPlane.SetActive(value: true);
	}

	/// <summary>
	/// Buddy crowns are view-only, so all three action buttons are hidden. Otherwise a crown
	/// equipped on this card offers take off and intensify, and any other crown offers equip and
	/// intensify.
	/// </summary>
	public void OnClickHonorBase(uint id)
	{
		curSelectedHonor = null;
		m_objTooltip.SetActive(value: true);
		if (ui.m_isBuddy || ui.buddy != null)
		{
			curSelectedHonor = new HonorCrown(card.buddy_honor_id, card.buddy_honor_level, card.buddy_duel_rank);
			m_tooltipHonor.Init(curSelectedHonor, ui);
			m_objEquip.SetActive(value: false);
			m_objTakeOff.SetActive(value: false);
			m_objIntensify.SetActive(value: false);
			return;
		}
		curSelectedHonor = Global.character_.honor_crowns[id];
		m_tooltipHonor.Init(curSelectedHonor, ui);
		if (curSelectedHonor.card_id == ui.card.id)
		{
			m_objEquip.SetActive(value: false);
			m_objTakeOff.SetActive(value: true);
			m_objIntensify.SetActive(value: true);
		}
		else
		{
			m_objTakeOff.SetActive(value: false);
			m_objEquip.SetActive(value: true);
			m_objIntensify.SetActive(value: true);
		}
	}

	public void CloseTooltip()
	{
		if (m_objTooltip != null)
		{
			m_objTooltip.SetActive(value: false);
		}
	}

	/// <summary>
	/// Switching back to gems only swaps the planes; slot data is left as it was.
	/// </summary>
	public void ChanegeGem()
	{
		if (m_equipState != EquipState.kGem)
		{
			m_equipState = EquipState.kGem;
			m_objGemPlane.SetActive(value: true);
			m_objHonorPlane.SetActive(value: false);
		}
	}

	/// <summary>
	/// Unlike ChanegeGem, this does not switch the planes itself; it only calls ui.AddHonorSub.
	/// </summary>
	public void ChanegeHonor()
	{
		if (m_equipState != EquipState.kHonor)
		{
			m_equipState = EquipState.kHonor;
			ui.AddHonorSub();
		}
	}

	/// <summary>
	/// Previews the next level, capped at the number of entries in honor_type_list. With 5 entries,
	/// level 3 gives 4, and levels 4 and 5 both give 5.
	/// </summary>
	public void IntensifyHonor()
	{
		m_honorIntensifyCtrl.gameObject.SetActive(value: true);
		m_tooltipHonor.gameObject.SetActive(value: false);
		uint level = m_tooltipHonor.m_honor.level;
		int count = m_tooltipHonor.m_honor.honor_type_list.Count;
		uint num = level + 1;
		if (num + 1 > count)
		{
			num = (uint)count;
		}
		HonorCrown nextHonorCrown = new HonorCrown(m_tooltipHonor.m_honor.honor_crown_id, num);
		m_honorIntensifyCtrl.Init(ui, m_tooltipHonor.m_honor, nextHonorCrown);
	}

	public void EquipHonor()
	{
		ui.EquipHonor();
	}

	public void TakeOffHonor()
	{
		ui.TakeOffHonor();
	}

	/// <summary>
	/// The null checks let this run from closeAllSubView before the intensify view or tooltip
	/// exists. gemBaseOnlick is passed to SetDel again.
	/// </summary>
	public void CloseIntensifyView()
	{
		if (m_honorIntensifyCtrl != null)
		{
			m_honorIntensifyCtrl.gameObject.SetActive(value: false);
		}
		if (m_tooltipHonor != null)
		{
			m_tooltipHonor.gameObject.SetActive(value: true);
		}
		GemBase_Ctrl.SetDel(gemBaseOnlick);
	}

	/// <summary>
	/// Closes every overlay; CloseSelectGemPlane also clears the pick and passes the slot handler
	/// back to SetDel.
	/// </summary>
	public void closeAllSubView()
	{
		CloseGemDetailPlane();
		CloseIntensifyView();
		CloseSelectGemPlane();
		CloseTooltip();
	}

	/// <summary>
	/// Requires player level 10 or more. Below that, an inform box is shown and this screen stays
	/// open; otherwise ui.m_isNeedDestroyTex is cleared before the screen hides and DuelUI loads.
	/// </summary>
	public void GotoDuel()
	{
		if (Global.character_.level >= 10)
		{
			ui.m_isNeedDestroyTex = false;
			ui.Hide();
			UIManager.getUI<DuelUI>().MyLoading();
		}
		else
		{
			BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(514u), null);
		}
	}
}
