/*
 * Drives a tooltip panel that shows a treasure, card, gem or honor crown and, for the Comefrom
 * entry points, up to three origin rows the player can follow. Each entry point first calls Clear,
 * which destroys rows from the previous call and resets DBRankupMaterial and
 * DBWeaponAdvancedMaterial. It then fills the grids and restarts the show tweens.
 * GetMaterialQuestList reads the treasure_type_origin records matching whichever template field is
 * set, and AddReturnQuestList turns each record into a note, compound, quest or activity entry.
 * Clicking a row calls GotoQuest, GotoCompound or GotoActivity, which hide this panel before
 * opening another UI.
 */
using System;
using System.Collections.Generic;
using Database;
using MiniJSON;
using UnityEngine;

public class CommonTooltip_Ctrl : Base_ctrl
{
	/// <summary>
	/// The numeric order matters: kNote is 0, kCompound 1, kQuest 2 and kActivity 3. tempSort
	/// orders entries from highest to lowest value, so activity entries come first and notes last.
	/// </summary>
	public enum MaterialDetialType
	{
		kNote,
		kCompound,
		kQuest,
		kActivity
	}

	/// <summary>
	/// One origin entry. m_questID holds different data per type: a quest id for kQuest, the text
	/// shown for kNote, the origin_param string for kCompound, and an activity id as a decimal
	/// string for kActivity.
	/// </summary>
	public struct MaterialDetailStruct
	{
		public string m_questID;

		public MaterialDetialType m_materialDetailType;
	}

	public TooltipUI ui;

	public UIGrid m_gridItem;

	public UIGrid m_gridComefrom;

	public GameObject m_di;

	public TweenResetPlay m_trpComefrom;

	public TooltipImprove_Ctrl m_tooltipCtrl;

	public TooltipImprove_Ctrl m_tooltipSpecCtrl;

	public GameObject m_objMultipleTooltip;

	public TooltipGem_Ctrl m_tooltipGem;

	public TooltipHonor_Ctrl m_tooltipHonor;

	/// <summary>
	/// Speciality rows that Init builds for a card. Clear destroys their GameObjects and empties
	/// the list.
	/// </summary>
	public List<TooltipImprove_Ctrl> m_listItem = new List<TooltipImprove_Ctrl>();

	/// <summary>
	/// Origin rows created through addPrefabToGrid. Clear destroys them, so repeated Init calls do
	/// not stack rows in m_gridComefrom.
	/// </summary>
	private List<RankupMaterialQuest_Ctrl> m_rankUpMaterialQuestList = new List<RankupMaterialQuest_Ctrl>();

	public Card card;

	public Treasure treasure;

	public Gem gem;

	/// <summary>
	/// InitComefrom(Treasure) sets at most one of DBRankupMaterial and DBWeaponAdvancedMaterial.
	/// GetMaterialQuestList checks them in that order and otherwise falls back to DBCardTemplate,
	/// which Clear does not reset.
	/// </summary>
	private _rankup_material DBRankupMaterial;

	private _card_template DBCardTemplate;

	private _weapon_advanced_material DBWeaponAdvancedMaterial;

	/// <summary>
	/// Picks one tooltip from the arguments. Treasure type 77 uses the gem tooltip, 78 the honor
	/// tooltip, and any other treasure the improve tooltip. With no treasure, a card gets one row
	/// per enabled adviser speciality. With all three null, only Visible and Reposition run.
	/// </summary>
	public void Init(Treasure t, Card c, Gem _gem, TooltipUI _ui)
	{
		// ui must be assigned before the branches below, because the honor and texture branches
		// load assets through it.
		base.baseui = (ui = _ui);
		Clear();
		card = c;
		treasure = t;
		gem = _gem;
		if (treasure != null && treasure.type == 77)
		{
			m_tooltipGem.InitAndOpenTooltip(treasure, gem);
			m_tooltipGem.gameObject.SetActive(true);
			m_tooltipGem.m_trp.ResetAndPlayForward();
			m_tooltipGem.m_tpos.ResetToBeginning();
			m_tooltipGem.m_tpos.PlayForward();
			// The lock and advance buttons show only for a gem with a nonzero id whose entry in
			// the character's gems is non-null.
			if (gem != null && gem.id != 0 && Global.character_.gems[gem.id] != null)
			{
				m_tooltipGem.objLockAndAdvancedBtn.SetActive(true);
			}
			else
			{
				m_tooltipGem.objLockAndAdvancedBtn.SetActive(false);
			}
		}
		else if (treasure != null && treasure.type == 78)
		{
			// The honor tooltip prefab is loaded and parented only on first use. Later calls reuse
			// it, and Clear only deactivates it.
			if (m_tooltipHonor == null)
			{
				GameObject honorObject = ui.NGUIAddChild(base.gameObject, ui.LoadMainAsset("ui/tooltip-glorycrown") as GameObject);
				m_tooltipHonor = honorObject.GetComponent<TooltipHonor_Ctrl>();
			}
			HonorCrown c2 = new HonorCrown((uint)treasure.param0, 24u);
			m_tooltipHonor.Init(c2, ui);
		}
		else if (treasure != null)
		{
			Texture tex = null;
			// Card templates of type 10 take m_role_evo_tooltip_icon instead of m_icon.
			if (treasure.cardTemplate != null && treasure.cardTemplate.type == 10)
			{
				tex = ui.LoadTexture(treasure.m_role_evo_tooltip_icon);
			}
			else
			{
				tex = ui.LoadTexture(treasure.m_icon);
			}
			m_tooltipCtrl.Init(tex, treasure, false);
			m_tooltipCtrl.gameObject.SetActive(true);
			m_tooltipCtrl.m_twnResetPlay.ResetAndPlayForward();
			m_tooltipCtrl.m_twnPos.ResetToBeginning();
			m_tooltipCtrl.m_twnPos.PlayForward();
			// The lock control appears only when a card was passed and the character has a card
			// with the same id. The sprite and label then follow card.locked.
			if (card != null && Global.character_.GetCard(card.id) != null)
			{
				m_tooltipCtrl.m_objLockCard.SetActive(true);
				m_tooltipCtrl.m_sprLockCard.spriteName = ((!card.locked) ? "ui_lock" : "ui_unlock");
				m_tooltipCtrl.m_lbLockCard.text = ((!card.locked) ? Global.getText(1307u) : Global.getText(1308u));
			}
			else
			{
				m_tooltipCtrl.m_objLockCard.SetActive(false);
			}
		}
		else if (card != null)
		{
			// Each enabled speciality gets its own tooltipItemImprove instance under m_gridItem.
			// The shared container m_objMultipleTooltip is activated once at least one row is
			// added.
			foreach (CardSpecs.SpecData cardAdviserSpeciality in card.specs.m_cardAdviserSpecialityList)
			{
				if (cardAdviserSpeciality.m_isEnable)
				{
					GameObject gameObject = NGUITools.AddChild(m_gridItem.gameObject, BaseAsset.LoadAsset(BaseAsset.was.GetAsset("ui/tooltip"), "tooltipItemImprove") as GameObject);
					TooltipImprove_Ctrl component = gameObject.GetComponent<TooltipImprove_Ctrl>();
					component.Init(cardAdviserSpeciality);
					m_listItem.Add(component);
					m_objMultipleTooltip.SetActive(true);
					component.m_twnResetPlay.ResetAndPlayForward();
				}
			}
		}
		// Reposition runs after all rows exist so the grid lays out the new children.
		Visible();
		m_gridItem.Reposition();
	}

	/// <summary>
	/// Resets the panel between uses. It hides the fixed sub-tooltips, destroys every dynamic row
	/// and forgets the two material templates, so GetMaterialQuestList does not match against a
	/// previous item. m_tooltipHonor may not exist yet, hence its null check.
	/// </summary>
	public void Clear()
	{
		m_trpComefrom.gameObject.SetActive(false);
		m_tooltipCtrl.gameObject.SetActive(false);
		m_tooltipSpecCtrl.gameObject.SetActive(false);
		m_tooltipGem.gameObject.SetActive(false);
		if (m_tooltipHonor != null)
		{
			m_tooltipHonor.gameObject.SetActive(false);
		}
		for (int i = 0; i < m_listItem.Count; i++)
		{
			UnityEngine.Object.Destroy(m_listItem[i].gameObject);
		}
		m_listItem.Clear();
		for (int j = 0; j < m_rankUpMaterialQuestList.Count; j++)
		{
			UnityEngine.Object.Destroy(m_rankUpMaterialQuestList[j].gameObject);
		}
		m_rankUpMaterialQuestList.Clear();
		DBRankupMaterial = null;
		DBWeaponAdvancedMaterial = null;
	}

	/// <summary>
	/// Textures on every UITexture child are dropped before Clear runs. card and treasure are
	/// nulled, but gem keeps its value.
	/// </summary>
	public override void Hide()
	{
		UITexture[] componentsInChildren = base.gameObject.GetComponentsInChildren<UITexture>();
		for (int i = 0; i < componentsInChildren.Length; i++)
		{
			componentsInChildren[i].mainTexture = null;
		}
		Clear();
		if (m_trpComefrom.gameObject.activeSelf)
		{
			m_trpComefrom.gameObject.SetActive(false);
		}
		// Clear has already turned off the come-from, improve and spec tooltips;
		// m_objMultipleTooltip is only turned off here.
		if (m_objMultipleTooltip.activeSelf)
		{
			m_objMultipleTooltip.SetActive(false);
		}
		if (m_tooltipCtrl.gameObject.activeSelf)
		{
			m_tooltipCtrl.gameObject.SetActive(false);
		}
		if (m_tooltipSpecCtrl.gameObject.activeSelf)
		{
			m_tooltipSpecCtrl.gameObject.SetActive(false);
		}
		card = null;
		treasure = null;
		base.Hide();
	}

	/// <summary>
	/// Shows the card's improve tooltip plus up to three origin rows, placing quests first and
	/// filling any remaining slots with notes and compounds in list order. If the card template
	/// lookup fails, nothing is shown.
	/// </summary>
	public void InitComefrom(Card card, TooltipUI _ui)
	{
		base.baseui = (ui = _ui);
		Clear();
		// DBCardTemplate must be set before GetMaterialQuestList, which filters records by its id.
		DBCardTemplate = (Global.getTemplate("card_template", card.idcard_template) as _card_template);
		int num = 0;
		List<MaterialDetailStruct> list = new List<MaterialDetailStruct>();
		list = GetMaterialQuestList();
		if (DBCardTemplate != null)
		{
			foreach (MaterialDetailStruct item in list)
			{
				if (item.m_materialDetailType == MaterialDetialType.kQuest)
				{
					num++;
					// num counts a slot before the check, so quests one to three are handled and
					// the fourth stops the loop with num at 4. A quest whose template is not found
					// still uses its slot.
					if (num > 3)
					{
						break;
					}
					_quest _quest = Global.getTemplate("quest", Convert.ToUInt32(item.m_questID)) as _quest;
					if (_quest != null)
					{
						RankupMaterialQuest_Ctrl rankupMaterialQuest_Ctrl = addPrefabToGrid();
						rankupMaterialQuest_Ctrl.Init(_quest);
						rankupMaterialQuest_Ctrl.m_materialDetailType = MaterialDetialType.kQuest;
						rankupMaterialQuest_Ctrl.setQuestDel(GotoQuest);
					}
				}
			}
			// This is a second pass over the same list: kQuest and kActivity entries are skipped,
			// and it stops once three slots are used. Example: with two quests shown, only the
			// first note or compound in list order gets a row.
			for (int i = 0; i < list.Count; i++)
			{
				if (num >= 3)
				{
					break;
				}
				if (list[i].m_materialDetailType == MaterialDetialType.kNote)
				{
					RankupMaterialQuest_Ctrl rankupMaterialQuest_Ctrl2 = addPrefabToGrid();
					if (rankupMaterialQuest_Ctrl2 != null)
					{
						rankupMaterialQuest_Ctrl2.m_lbDesc.text = list[i].m_questID;
					}
					rankupMaterialQuest_Ctrl2.m_materialDetailType = MaterialDetialType.kNote;
					rankupMaterialQuest_Ctrl2.m_objDescMode.SetActive(true);
					rankupMaterialQuest_Ctrl2.m_objQuestMode.SetActive(false);
					rankupMaterialQuest_Ctrl2.m_objCompound.SetActive(false);
					num++;
				}
				else if (list[i].m_materialDetailType == MaterialDetialType.kCompound)
				{
					RankupMaterialQuest_Ctrl rankupMaterialQuest_Ctrl3 = addPrefabToGrid();
					if (rankupMaterialQuest_Ctrl3 != null)
					{
						rankupMaterialQuest_Ctrl3.m_lbCpmpound.text = Global.getText(28u);
						// The compound row carries the card template id, which GotoCompound later
						// turns into a formula id.
						rankupMaterialQuest_Ctrl3.m_materialID = DBCardTemplate.id;
						rankupMaterialQuest_Ctrl3.m_materialDetailType = MaterialDetialType.kCompound;
						rankupMaterialQuest_Ctrl3.setCompoundDel(GotoCompound);
					}
					rankupMaterialQuest_Ctrl3.m_objDescMode.SetActive(false);
					rankupMaterialQuest_Ctrl3.m_objQuestMode.SetActive(false);
					rankupMaterialQuest_Ctrl3.m_objCompound.SetActive(true);
					num++;
				}
			}
			m_trpComefrom.gameObject.SetActive(true);
			m_trpComefrom.ResetAndPlayForward();
			// The tooltip icon comes from a new Treasure built from type 8 and the card template
			// id.
			Treasure t = new Treasure(8, (int)card.idcard_template, 1);
			Texture tex = ui.LoadTexture(t.m_icon);
			m_tooltipCtrl.Init(tex, t, true);
			m_tooltipCtrl.gameObject.SetActive(true);
			Visible();
			m_tooltipCtrl.m_twnResetPlay.ResetAndPlayForward();
			m_tooltipCtrl.m_twnPos.ResetToBeginning();
			m_tooltipCtrl.m_twnPos.PlayForward();
			m_gridComefrom.Reposition();
		}
	}

	/// <summary>
	/// Same row layout as the card overload, but the template comes from treasure.param0. Type 7
	/// loads a rankup_material and type 55 a weapon_advanced_material. Any other type sets neither,
	/// so after Clear nothing is shown.
	/// </summary>
	public void InitComefrom(Treasure treasure, TooltipUI _ui)
	{
		base.baseui = (ui = _ui);
		Clear();
		uint num = (uint)treasure.param0;
		if (treasure.type == 7)
		{
			DBRankupMaterial = (Global.getTemplate("rankup_material", num) as _rankup_material);
		}
		else if (treasure.type == 55)
		{
			DBWeaponAdvancedMaterial = (Global.getTemplate("weapon_advanced_material", num) as _weapon_advanced_material);
		}
		int num2 = 0;
		List<MaterialDetailStruct> list = new List<MaterialDetailStruct>();
		list = GetMaterialQuestList();
		if (DBRankupMaterial != null || DBWeaponAdvancedMaterial != null)
		{
			foreach (MaterialDetailStruct item in list)
			{
				if (item.m_materialDetailType == MaterialDetialType.kQuest)
				{
					num2++;
					if (num2 > 3)
					{
						break;
					}
					_quest _quest = Global.getTemplate("quest", Convert.ToUInt32(item.m_questID)) as _quest;
					if (_quest != null)
					{
						RankupMaterialQuest_Ctrl rankupMaterialQuest_Ctrl = addPrefabToGrid();
						rankupMaterialQuest_Ctrl.Init(_quest);
						rankupMaterialQuest_Ctrl.m_materialDetailType = MaterialDetialType.kQuest;
						rankupMaterialQuest_Ctrl.setQuestDel(GotoQuest);
					}
				}
			}
			for (int i = 0; i < list.Count; i++)
			{
				if (num2 >= 3)
				{
					break;
				}
				if (list[i].m_materialDetailType == MaterialDetialType.kNote)
				{
					RankupMaterialQuest_Ctrl rankupMaterialQuest_Ctrl2 = addPrefabToGrid();
					if (rankupMaterialQuest_Ctrl2 != null)
					{
						rankupMaterialQuest_Ctrl2.m_lbDesc.text = list[i].m_questID;
					}
					rankupMaterialQuest_Ctrl2.m_materialDetailType = MaterialDetialType.kNote;
					rankupMaterialQuest_Ctrl2.m_objDescMode.SetActive(true);
					rankupMaterialQuest_Ctrl2.m_objQuestMode.SetActive(false);
					rankupMaterialQuest_Ctrl2.m_objCompound.SetActive(false);
					num2++;
				}
				else if (list[i].m_materialDetailType == MaterialDetialType.kCompound)
				{
					RankupMaterialQuest_Ctrl rankupMaterialQuest_Ctrl3 = addPrefabToGrid();
					if (rankupMaterialQuest_Ctrl3 != null)
					{
						rankupMaterialQuest_Ctrl3.m_lbCpmpound.text = Global.getText(28u);
						// After Clear, only one of the two templates can be set here, and the
						// rank-up one is checked first.
						rankupMaterialQuest_Ctrl3.m_materialID = (DBRankupMaterial != null) ? DBRankupMaterial.id : DBWeaponAdvancedMaterial.id;
						rankupMaterialQuest_Ctrl3.m_materialDetailType = MaterialDetialType.kCompound;
						rankupMaterialQuest_Ctrl3.setCompoundDel(GotoCompound);
					}
					rankupMaterialQuest_Ctrl3.m_objDescMode.SetActive(false);
					rankupMaterialQuest_Ctrl3.m_objQuestMode.SetActive(false);
					rankupMaterialQuest_Ctrl3.m_objCompound.SetActive(true);
					num2++;
				}
			}
			m_trpComefrom.gameObject.SetActive(true);
			m_trpComefrom.ResetAndPlayForward();
			Texture tex = ui.LoadTexture(treasure.m_icon);
			m_tooltipCtrl.Init(tex, treasure, true);
			m_tooltipCtrl.gameObject.SetActive(true);
			Visible();
			m_tooltipCtrl.m_twnResetPlay.ResetAndPlayForward();
			m_tooltipCtrl.m_twnPos.ResetToBeginning();
			m_tooltipCtrl.m_twnPos.PlayForward();
			m_gridComefrom.Reposition();
		}
	}

	/// <summary>
	/// Shows the first three entries of the sorted origin list for origin_id. Unlike the other
	/// overloads, note, compound and activity entries all get rows. The spec tooltip is shown even
	/// when the list is empty.
	/// </summary>
	public void InitSpecComefrom(uint origin_id, TooltipUI _ui)
	{
		base.baseui = (ui = _ui);
		Clear();
		List<MaterialDetailStruct> list = new List<MaterialDetailStruct>();
		list = SpecGetMaterialQuestList(origin_id);
		for (int i = 0; i < 3; i++)
		{
			if (i >= list.Count)
			{
				continue;
			}
			if (list[i].m_materialDetailType == MaterialDetialType.kNote)
			{
				RankupMaterialQuest_Ctrl rankupMaterialQuest_Ctrl = addPrefabToGrid();
				if (rankupMaterialQuest_Ctrl != null)
				{
					rankupMaterialQuest_Ctrl.m_lbDesc.text = list[i].m_questID;
					rankupMaterialQuest_Ctrl.m_materialDetailType = MaterialDetialType.kNote;
					rankupMaterialQuest_Ctrl.m_objDescMode.SetActive(true);
					rankupMaterialQuest_Ctrl.m_objQuestMode.SetActive(false);
					rankupMaterialQuest_Ctrl.m_objCompound.SetActive(false);
				}
			}
			if (list[i].m_materialDetailType == MaterialDetialType.kCompound)
			{
				RankupMaterialQuest_Ctrl rankupMaterialQuest_Ctrl2 = addPrefabToGrid();
				if (rankupMaterialQuest_Ctrl2 != null)
				{
					rankupMaterialQuest_Ctrl2.m_lbCpmpound.text = Global.getText(28u);
					// Here the material id is parsed from the stored origin_param string rather
					// than taken from a loaded template. Convert.ToUInt32 throws on a non-numeric
					// string.
					rankupMaterialQuest_Ctrl2.m_materialID = Convert.ToUInt32(list[i].m_questID);
					rankupMaterialQuest_Ctrl2.m_materialDetailType = MaterialDetialType.kCompound;
					rankupMaterialQuest_Ctrl2.setCompoundDel(GotoCompound);
					rankupMaterialQuest_Ctrl2.m_objDescMode.SetActive(false);
					rankupMaterialQuest_Ctrl2.m_objQuestMode.SetActive(false);
					rankupMaterialQuest_Ctrl2.m_objCompound.SetActive(true);
				}
			}
			if (list[i].m_materialDetailType == MaterialDetialType.kActivity)
			{
				RankupMaterialQuest_Ctrl rankupMaterialQuest_Ctrl3 = addPrefabToGrid();
				// The activity is looked up by the id stored in m_questID, and its template name
				// becomes the row label.
				Activity activity = Global.getActivity(Convert.ToUInt32(list[i].m_questID));
				if (rankupMaterialQuest_Ctrl3 != null)
				{
					rankupMaterialQuest_Ctrl3.m_lbCpmpound.text = activity.template.name;
					rankupMaterialQuest_Ctrl3.m_materialDetailType = MaterialDetialType.kActivity;
					rankupMaterialQuest_Ctrl3.m_activity = activity;
					rankupMaterialQuest_Ctrl3.setActivityDel(GotoActivity);
					rankupMaterialQuest_Ctrl3.m_objDescMode.SetActive(false);
					rankupMaterialQuest_Ctrl3.m_objQuestMode.SetActive(false);
					rankupMaterialQuest_Ctrl3.m_objCompound.SetActive(true);
				}
			}
		}
		m_trpComefrom.gameObject.SetActive(true);
		m_trpComefrom.ResetAndPlayForward();
		m_tooltipSpecCtrl.Init(origin_id);
		m_tooltipSpecCtrl.gameObject.SetActive(true);
		Visible();
		m_tooltipSpecCtrl.m_twnResetPlay.ResetAndPlayForward();
		m_tooltipSpecCtrl.m_twnPos.ResetToBeginning();
		m_tooltipSpecCtrl.m_twnPos.PlayForward();
		m_gridComefrom.Reposition();
	}

	/// <summary>
	/// Instantiates a materialoriginwidget under m_gridComefrom and records its
	/// RankupMaterialQuest_Ctrl so Clear can destroy it. If the prefab lacks that component, null
	/// is returned and the new object is not recorded.
	/// </summary>
	public RankupMaterialQuest_Ctrl addPrefabToGrid()
	{
		GameObject gameObject = ui.NGUIAddChild(m_gridComefrom.gameObject, ui.LoadMainAsset("ui/materialoriginwidget") as GameObject);
		RankupMaterialQuest_Ctrl component = gameObject.GetComponent<RankupMaterialQuest_Ctrl>();
		if (component != null)
		{
			m_rankUpMaterialQuestList.Add(component);
			return component;
		}
		return null;
	}

	/// <summary>
	/// Collects entries from every treasure_type_origin record whose type equals the low byte of
	/// origin_id; for example, 263 compares as 7. AddReturnQuestList only adds note, compound and
	/// activity entries to this list, so no quest entries come back. The result is sorted activity
	/// first and has no size limit.
	/// </summary>
	public List<MaterialDetailStruct> SpecGetMaterialQuestList(uint origin_id)
	{
		List<MaterialDetailStruct> list = new List<MaterialDetailStruct>();
		List<_quest> tempQuestList = new List<_quest>();
		Dictionary<uint, object> templates = Global.getTemplates("treasure_type_origin");
		if (templates != null)
		{
			foreach (object value in templates.Values)
			{
				_treasure_type_origin _treasure_type_origin = value as _treasure_type_origin;
				if (_treasure_type_origin.type != (byte)origin_id || !AddReturnQuestList(_treasure_type_origin, ref tempQuestList, ref list))
				{
					continue;
				}
			}
			list.Sort(tempSort);
		}
		return list;
	}

	/// <summary>
	/// Builds the origin list for whichever template field is set. Non-quest entries come first,
	/// sorted from activity to note, followed by quests in ascending level. With no template set,
	/// it returns an empty list.
	/// </summary>
	public List<MaterialDetailStruct> GetMaterialQuestList()
	{
		List<_quest> list = new List<_quest>();
		List<MaterialDetailStruct> list2 = new List<MaterialDetailStruct>();
		Dictionary<uint, object> templates = Global.getTemplates("treasure_type_origin");
		if (templates != null)
		{
			foreach (object value in templates.Values)
			{
				// Only non-quest entries count toward this limit, since quests go into the
				// separate list.
				if (list2.Count >= 5)
				{
					break;
				}
				_treasure_type_origin _treasure_type_origin = value as _treasure_type_origin;
				if (DBRankupMaterial != null)
				{
					// Only records whose type and param0 both match reach AddReturnQuestList,
					// which adds into list and list2. The two checks below follow the same pattern
					// with type 55 and type 8.
					if (_treasure_type_origin.type != 7 || _treasure_type_origin.param0 != DBRankupMaterial.id || !AddReturnQuestList(_treasure_type_origin, ref list, ref list2))
					{
						continue;
					}
				}
				else if (DBWeaponAdvancedMaterial != null)
				{
					if (_treasure_type_origin.type != 55 || _treasure_type_origin.param0 != DBWeaponAdvancedMaterial.id || !AddReturnQuestList(_treasure_type_origin, ref list, ref list2))
					{
						continue;
					}
				}
				else
				{
					if (DBCardTemplate == null)
					{
						continue;
					}
					if (_treasure_type_origin.type != 8 || _treasure_type_origin.param0 != DBCardTemplate.id || !AddReturnQuestList(_treasure_type_origin, ref list, ref list2))
					{
						continue;
					}
				}
			}
			// SortQuest orders by level from high to low, then the swap loop reverses the list in
			// place, leaving ascending level. Example: levels 5, 2, 9 sort to 9, 5, 2 and reverse
			// to 2, 5, 9. List.Sort is not stable, so quests of equal level come in no set order.
			int num = list.Count - 1;
			list.Sort(SortQuest);
			for (int i = 0; i < list.Count; i++)
			{
				if (num <= i)
				{
					break;
				}
				_quest value2 = list[num];
				list[num] = list[i];
				list[i] = value2;
				num--;
			}
			// The sort happens before quests are appended, so quests follow all other entries.
			list2.Sort(tempSort);
			for (int j = 0; j < list.Count; j++)
			{
				MaterialDetailStruct item = default(MaterialDetailStruct);
				item = new MaterialDetailStruct();
				item.m_questID = list[j].id.ToString();
				item.m_materialDetailType = MaterialDetialType.kQuest;
				list2.Add(item);
				// Example: three notes and four quests return the notes plus the two lowest-level
				// quests, five entries in total.
				if (list2.Count >= 5)
				{
					return list2;
				}
			}
			if (list2.Count == 0 && list.Count >= 1)
			{
				MaterialDetailStruct item2 = default(MaterialDetailStruct);
				item2 = new MaterialDetailStruct();
				item2.m_questID = list[list.Count - 1].id.ToString();
				item2.m_materialDetailType = MaterialDetialType.kQuest;
				list2.Add(item2);
			}
		}
		return list2;
	}

	/// <summary>
	/// Converts one origin record by origin_type. Type 1 adds a kNote with origin_param as text, 2
	/// adds a kCompound with origin_param, 3 may put a quest into tempQuestList, and 4 adds an
	/// activity or a fallback note. False is returned only when a type 3 quest is rejected. Other
	/// origin_type values add nothing and return true.
	/// </summary>
	public bool AddReturnQuestList(_treasure_type_origin tto, ref List<_quest> tempQuestList, ref List<MaterialDetailStruct> returnQuestList)
	{
		if (tto.origin_type == 2)
		{
			MaterialDetailStruct item = default(MaterialDetailStruct);
			item = new MaterialDetailStruct();
			item.m_materialDetailType = MaterialDetialType.kCompound;
			item.m_questID = tto.origin_param;
			returnQuestList.Add(item);
		}
		if (tto.origin_type == 1)
		{
			MaterialDetailStruct item2 = default(MaterialDetailStruct);
			item2 = new MaterialDetailStruct();
			item2.m_materialDetailType = MaterialDetialType.kNote;
			item2.m_questID = tto.origin_param;
			returnQuestList.Add(item2);
		}
		if (tto.origin_type == 3)
		{
			_quest _quest = Global.getTemplate("quest", Convert.ToUInt32(tto.origin_param)) as _quest;
			if (_quest != null)
			{
				// Quests of type 8, 9 or 10 count only while their owning activity exists and is
				// open. Now must also lie between start_time and end_time inclusive, and the
				// activity template must list the quest. Quest types other than these and 3 are
				// neither added nor rejected.
				if (_quest.type == 8 || _quest.type == 9 || _quest.type == 10)
				{
					Activity activity = Global.getActivity(_quest.idowner);
					if (activity == null || !activity.isopen)
					{
						return false;
					}
					if (activity.start_time > TimeUtil.Now || activity.end_time < TimeUtil.Now)
					{
						return false;
					}
					if (!isExistQuestInOPeningActivity(_quest, activity))
					{
						return false;
					}
					tempQuestList.Add(_quest);
				}
				else if (_quest.type == 3)
				{
					// Type 3 quests count only when the character has the owning city.
					City city = Global.character_.GetCity(_quest.idowner);
					if (city == null)
					{
						return false;
					}
					tempQuestList.Add(_quest);
				}
			}
		}
		if (tto.origin_type == 4)
		{
			uint num = 0u;
			uint num2 = 0u;
			Dictionary<string, object> dictionary = null;
			// origin_param holds a JSON object. A parse error is swallowed, and a missing key
			// leaves that id at 0.
			try
			{
				dictionary = (Json.Deserialize(tto.origin_param) as Dictionary<string, object>);
			}
			catch
			{
			}
			if (dictionary != null)
			{
				if (dictionary.ContainsKey("activity"))
				{
					num = Convert.ToUInt32(dictionary["activity"]);
				}
				if (dictionary.ContainsKey("text"))
				{
					num2 = Convert.ToUInt32(dictionary["text"]);
				}
			}
			_activity_template _activity_template = Global.getTemplate("activity_template", num) as _activity_template;
			Activity activity2 = Global.getActivity(_activity_template.id);
			// If the activity is missing, closed or outside its time window, a kNote holding
			// getText of the text id is added instead. Example: {"activity":12,"text":340} with
			// activity 12 closed yields a note with getText(340).
			if (activity2 == null || !activity2.isopen || activity2.start_time > TimeUtil.Now || activity2.end_time < TimeUtil.Now)
			{
				MaterialDetailStruct item3 = default(MaterialDetailStruct);
				item3 = new MaterialDetailStruct();
				item3.m_materialDetailType = MaterialDetialType.kNote;
				item3.m_questID = Global.getText(num2);
				returnQuestList.Add(item3);
				return true;
			}
			MaterialDetailStruct item4 = default(MaterialDetailStruct);
			item4 = new MaterialDetailStruct();
			item4.m_materialDetailType = MaterialDetialType.kActivity;
			item4.m_questID = num.ToString();
			returnQuestList.Add(item4);
		}
		return true;
	}

	/// <summary>
	/// Linear scan of the activity template's quest list for an entry whose idquest equals the
	/// quest id.
	/// </summary>
	public static bool isExistQuestInOPeningActivity(_quest q, Activity a)
	{
		for (int i = 0; i < a.template.m_activity_quests.Count; i++)
		{
			if (q.id == a.template.m_activity_quests[i].idquest)
			{
				return true;
			}
		}
		return false;
	}

	public static int SortQuest(_quest a, _quest b)
	{
		int result = 0;
		// Comparing b to a gives descending order by level.
		result = b.level.CompareTo(a.level);
		return result;
	}

	public int tempSort(MaterialDetailStruct a, MaterialDetailStruct b)
	{
		int result = 0;
		// Descending by enum value, so kActivity sorts before kQuest, kCompound and kNote.
		result = b.m_materialDetailType.CompareTo(a.m_materialDetailType);
		return result;
	}

	/// <summary>
	/// Activity quests open ActivityUI for the owning activity. Campaign quests the character holds
	/// open MapUI at the owning city. Hide runs only when a target is found, so an unmatched quest
	/// leaves the tooltip open.
	/// </summary>
	public void GotoQuest(_quest quest)
	{
		if (Quest.isactivity_quest(quest.id))
		{
			Activity activity = Global.getActivity(quest.idowner);
			if (activity != null)
			{
				Hide();
				ActivityUI component = ui.GetComponent<ActivityUI>();
				component.MyLoading(activity, false);
			}
		}
		if (Quest.iscampaign_quest(quest.id))
		{
			Quest quest2 = Global.character_.GetQuest(quest.id);
			if (quest2 != null)
			{
				City city = Global.character_.GetCity(quest.idowner);
				// MapUI.city, MapUI.campaign and the campaign's loc_id are all set before Hide and
				// MyLoading run.
				MapUI.city = city;
				Campaign campaign = Global.character_.GetCampaign(city.template.idcampaign);
				MapUI.campaign = campaign;
				MapUI.campaign.loc_id = city.idcity;
				Hide();
				MapUI component2 = ui.GetComponent<MapUI>();
				component2.MyLoading();
			}
		}
	}

	public void GotoCompound(uint idMaterial)
	{
		Hide();
		// The character maps the material id to a formula id, and SelectAdvancedFormulaUI opens
		// with it. Hide does not clear ui, so ui is still usable here.
		uint formulaId = Global.character_.getFormulaId(idMaterial);
		SelectAdvancedFormulaUI component = ui.GetComponent<SelectAdvancedFormulaUI>();
		component.MyLoading(formulaId);
	}

	public void GotoActivity(Activity activity)
	{
		Hide();
		ActivityUI component = ui.GetComponent<ActivityUI>();
		// Passes true as the second argument, where GotoQuest passes false.
		component.MyLoading(activity, true);
	}

	public void LockAndUnlockCard()
	{
		// Forwards to TooltipUI; nothing in this class changes here.
		ui.LockAndUnlockCard();
	}

	/// <summary>
	/// Unlike Init, this shows the lock control whenever card is non-null, without checking that
	/// the character has the card.
	/// </summary>
	public void SetLockButton()
	{
		if (card != null)
		{
			m_tooltipCtrl.m_objLockCard.SetActive(true);
			m_tooltipCtrl.m_sprLockCard.spriteName = ((!card.locked) ? "ui_lock" : "ui_unlock");
			m_tooltipCtrl.m_lbLockCard.text = ((!card.locked) ? Global.getText(1307u) : Global.getText(1308u));
		}
		else
		{
			m_tooltipCtrl.m_objLockCard.SetActive(false);
		}
	}

	public void LockAndUnlockGem()
	{
		// Both gem actions only forward to TooltipUI.
		ui.SetGemLock();
	}

	public void GotoGemAdvanced()
	{
		ui.GotoGemAdvanced();
	}
}
