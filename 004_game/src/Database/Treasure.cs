/*
 * Turns a reward or item entry, given as a type code plus two integer parameters, into display
 * data: name, tooltip text, price, icon paths, star, count and face crop rectangles. Every
 * constructor funnels into make, which first reads the shared per-type template and then runs one
 * branch per type code to fill the fields from that type's own template table. SetFaceIcon then
 * reads the results to choose which of two UI textures shows the icon. Fields a branch does not
 * assign keep their earlier values, so calling make again on the same object can carry over icons
 * or crops from the previous call.
 */
namespace Database
{
	public class Treasure
	{
		/// <summary>
		/// Type code that picks the branch in make and in SetFaceIcon; most branches read param0 as
		/// a template id and param1 as a count.
		/// </summary>
		public byte type = 0;
		public int param0 = 0;
		public int param1 = 0;

		public uint id = 0; // item id

		public string m_name = string.Empty;
		public string text = null;
		public string m_icon = string.Empty;
		public string m_card_icon = string.Empty;
		public string m_sprite = string.Empty;
		public string m_role_evo_tooltip_icon = string.Empty;
		public uint m_unitPrice = 0;
		/// <summary>
		/// Stays null when the type code has no treasure_type entry; make then returns right after
		/// storing type, params and id, leaving every display field at its default.
		/// </summary>
		public _treasure_type template;
		public int m_count = 0;
		public int m_star = 0;
		public byte m_function = 0;
		public int m_index = 0;
		public string m_specDesc;
		public _speciality speciality = null;
		/// <summary>
		/// Index 0 and 1 hold the drop crop rectangles and index 2 the team crop, which only the
		/// type 63 branch fills; SetFaceIcon indexes this array with its uv_idx argument.
		/// </summary>
		public UnityEngine.Rect[] m_uvs = new UnityEngine.Rect[3];
		public bool got = false;
		public bool canUse = false;
		/// <summary>
		/// Falls back to m_icon whenever no separate card icon was set, so callers always get some
		/// path from the branches that only fill m_icon.
		/// </summary>
		public string card_icon { get { return m_card_icon.Length > 0 ? m_card_icon : m_icon; } }

		public bool m_isnew = false;
		public _card_template cardTemplate = null;
		public Treasure()
		{
		}

		/// <summary>
		/// Packs the type into the high 32 bits and param0 into the low 32; for type 8 and param0 5
		/// the key is 0x0000000800000005. A negative param0 is cast to uint first, so -1 fills only
		/// the low half with 0xFFFFFFFF and cannot spill into the type bits.
		/// </summary>
		public ulong m_key { get { return (ulong)type << 32 | (uint)param0; } }

		public Treasure(game.net.data.StoC.Treasure t)
		{
			make((byte)t.type, t.param0, t.param1, t.id);
		}

		public Treasure(byte _type, int _param0, int _param1, uint _id)
		{
			make(_type, _param0, _param1, _id);
		}

		public Treasure(byte _type, int _param0, int _param1)
		{
			make(_type, _param0, _param1);
		}

		/// <summary>
		/// A card entry is type 8 with the card template id as param0 and the count as param1.
		/// </summary>
		public Treasure(Card card, int count)
		{
			make(8, (int)card.template.id, count);
		}

		public Treasure(Card card, int count, uint _id)
		{
			make(8, (int)card.template.id, count, _id);
		}

		public void make(byte _type, int _param0, int _param1)
		{
			make(_type, _param0, _param1, 0);
		}
		/// <summary>
		/// The shared template supplies the defaults for price, tooltip and sprite name; each type
		/// branch below may then overwrite them with values from its own table.
		/// </summary>
		public void make(byte _type, int _param0, int _param1, uint _id)
		{
			type = _type;
			param0 = _param0;
			param1 = _param1;
			id = _id;
			template = Global.getTemplate("treasure_type", type) as _treasure_type;
			if (template == null) return;
			m_unitPrice = (uint)template.unit_price;
			text = template.tooltip;
			m_sprite = template.name;
			m_role_evo_tooltip_icon = string.Empty;
			// Evolution material: the rankup_material entry for param0 replaces the name, text,
			// price and star taken from the shared template.
			if (type == 7)
			{ // 进化材料
				m_name = template.desc;
				m_icon = "icon/material/material_" + param0;
				m_count = param1;
				_rankup_material c;
				c = Global.getTemplate("rankup_material", (uint)param0) as _rankup_material;
				text = c.desc;
				m_unitPrice = c.unit_price;
				m_star = c.star;
				m_name = c.name;
			}
			else if (type == 55)
			{ // 觉醒材料
				_weapon_advanced_material c;
				// Unlike type 7, a missing entry here is tolerated: the icon and count are still
				// set from the parameters, while name, text, price and star keep the
				// shared-template values.
				c = Global.getTemplate("weapon_advanced_material", (uint)param0) as _weapon_advanced_material;
				m_icon = "icon/material/weapon_material_" + param0;
				m_count = param1;
				if (c != null)
				{
					m_name = c.name;
					text = c.desc;
					m_unitPrice = c.unit_price;
					m_star = c.star;
				}
			}
			else if (type == 8)
			{ // 卡
				// The outfit target card is looked up before the null check below, and only when
				// the card is type 10 with a nonzero idobject; otherwise objCard stays null.
				cardTemplate = Global.getTemplate("card_template", (uint)param0) as _card_template;
				_card_template objCard = null;
				if (cardTemplate != null && cardTemplate.type == 10 && cardTemplate.idobject != 0) // 主将时装
				{
					objCard = Global.getTemplate("card_template", (uint)cardTemplate.idobject) as _card_template;
				}
                
				if (cardTemplate == null) return;
				m_name = cardTemplate.name;
				m_star = cardTemplate.star;
				// A zero count in param1 is shown as 1, so a card reward never displays as zero
				// copies.
				m_count = param1 == 0 ? 1 : param1;
				m_function = cardTemplate.function;
				if (cardTemplate.type == 2)
				{ // exp item
					// With an empty template icon the path is built from the star and function;
					// for star 3 and function 1 this gives card icon "icon/face/face_exp3" and
					// icon "icon/face/exp1_3_icon".
					m_card_icon = "icon/face/face_" + (cardTemplate.icon.Length > 0 ? cardTemplate.icon : "exp" + cardTemplate.star);
					m_icon = "icon/face/" + (cardTemplate.icon.Length > 0 ? cardTemplate.icon : "exp" + cardTemplate.function) + "_" + cardTemplate.star + "_icon";
				}
				else if (cardTemplate.type == 4)
				{ // 材料卡
					m_card_icon = "icon/face/face_" + (cardTemplate.icon.Length > 0 ? cardTemplate.icon : "forge" + cardTemplate.star);
					m_icon = "icon/face/" + (cardTemplate.icon.Length > 0 ? cardTemplate.icon : "forge" + cardTemplate.function) + "_" + cardTemplate.star + "_icon";
				}
				else if (cardTemplate.type == 9)
				{ // 洗练石卡
					m_card_icon = "icon/face/face_" + (cardTemplate.icon.Length > 0 ? cardTemplate.icon : "baptize");
					m_icon = "icon/face/" + (cardTemplate.icon.Length > 0 ? cardTemplate.icon : "baptize" + cardTemplate.weapon_type) + "_" + cardTemplate.star + "_icon";
				}
				else if (cardTemplate.type == 1)
				{ // 卡面
					if (cardTemplate.icon.Length > 0)
					{
						m_icon = "icon/face/face" + (cardTemplate.icon);
					}
					else
					{
						// Without an explicit icon, the face comes from the unit model, which also
						// supplies the two crop rectangles; if the model is missing, m_icon keeps
						// whatever value it already had.
						UnitModel um = Global.getUnitModel(cardTemplate.model);
						if (um != null)
						{
							m_icon = um.icon;
							m_uvs[0] = um.uv_drop1;
							m_uvs[1] = um.uv_drop2;
						}
					}
					m_card_icon = m_icon;
				}
				else if (cardTemplate.type == 7)
				{ // 武器卡
					// Weapon cards always use the shared default crops, whichever way the icon
					// path is found.
					m_uvs[0] = UnitModel.uvs_default[0];
					m_uvs[1] = UnitModel.uvs_default[1];
					if (cardTemplate.icon.Length > 0)
					{
						m_icon = "icon/face/weapon" + (cardTemplate.icon);
					}
					else
					{
						// The icon comes from the weapon template referenced by the card, and
						// stays unchanged if that lookup fails.
						_weapon_template wt = Global.getTemplate("weapon_template", (uint)cardTemplate.weapon) as _weapon_template;
						if (wt != null)
						{
							m_icon = "icon/face/weapon" + (wt.icon);
						}
					}
					m_card_icon = m_icon;
				}
				else if (cardTemplate.type == 8)
				{ // 进化材料卡
					m_icon = "icon/face/evolution2_icon";
					m_card_icon = "icon/face/face_evolution";
				}
				else if (cardTemplate.type == 10)
				{ // 主将时装
					m_icon = "icon/face/evolution2_icon";
					m_card_icon = "icon/face/face_evolution";
					// The test reads cardTemplate.icon but the path uses objCard.icon, so objCard
					// is checked before either path is taken.
					if (objCard != null && cardTemplate.icon.Length > 0)
					{
						m_icon = "icon/face/face" + (objCard.icon);
					}
					else if (objCard != null)
					{
						UnitModel um = Global.getUnitModel(objCard.model);
						if (um != null)
						{
							m_icon = um.icon;
							m_uvs[0] = um.uv_drop1;
							m_uvs[1] = um.uv_drop2;
						}
					}
					m_card_icon = m_icon;
					// Only this outfit branch sets the tooltip icon, which make clears near its
					// start for every type.
					m_role_evo_tooltip_icon = "icon/face/evolution2_icon";
				}
			}
			else if (type == 27)
			{ // 天赋点
				_talent t = Global.getTemplate("talent", (uint)param0) as _talent;
				if (t != null)
				{
					m_name = t.name;
					m_icon = "icon/talent/talent" + t.id;
					m_count = param1;
				}
			}
			else if (type == 42)
			{   // spec model
				_card_template cardTmp = Global.getTemplate("card_template", (uint)param0) as _card_template;
				if (cardTmp == null) return;
				uint idSpec = 0;
				// param1 selects one of the card's six speciality slots; any value outside 1 to 6
				// leaves idSpec at 0 and reaches the log line below.
				switch (param1)
				{
					case 1: idSpec = cardTmp.spec1; break;
					case 2: idSpec = cardTmp.spec2; break;
					case 3: idSpec = cardTmp.spec3; break;
					case 4: idSpec = cardTmp.spec4; break;
					case 5: idSpec = cardTmp.spec5; break;
					case 6: idSpec = cardTmp.spec6; break;
					default: break;
				}
				if (idSpec != 0)
				{
					speciality = Global.getTemplate("speciality", idSpec) as _speciality;
					m_name = speciality.name;
					m_specDesc = speciality.desc;
				}
                else
                {
                    Logger.Log("card " + cardTmp.name + " spec " + param1 + " is 0");
                }
				// The portrait path is set even when no speciality was found.
				m_card_icon = "icon/portrait/portrait" + cardTmp.icon;
			}
			else if (type == 30 || type == 43)
			{
			}
			else if (type == 53)
			{   // chest
				_chest c = Global.getTemplate("chest", (uint)param0) as _chest;
				// A missing chest entry and a chest with an empty icon name both fall back to the
				// generic chest icon.
				if (c == null || c.icon.Length == 0)
				{
					m_icon = "icon/etc/chest";
				}
				else
				{
					m_icon = "icon/etc/" + c.icon;
				}
				// A chest always counts as one, whatever param1 held; m_count is not assigned in
				// this branch.
				param1 = 1;
				m_name = template.desc;
                text = Global.getText(113);
			}
			else if (type == 58)
			{   // AP
				_ap_potion p = Global.getTemplate("ap_potion", (uint)param0) as _ap_potion;
				if (p != null)
				{
					m_name = p.name;
					text = p.desc;
				}
				else
				{
					// With no ap_potion entry the name and text come from the shared template's
					// desc and tooltip.
					m_name = template.desc;
					text = template.tooltip;
				}
				m_icon = "icon/etc/baozi" + param0;
				m_count = param1;
			}
			else if (type == 62)
			{   // reel
				_strategy_essence r = Global.getTemplate("strategy_essence", (uint)param0) as _strategy_essence;
				if (r != null)
				{
					m_name = r.name;
					text = r.desc;
				}
				else
				{
					// Unlike the potion branch, this fallback takes the name and text from the
					// shared template's name and desc.
					m_name = template.name;
					text = template.desc;
				}
				m_icon = "icon/etc/icon_reel" + param0;
				m_sprite = "Reel" + param0;
				m_count = param1;
			}
			else if (type == 63)
			{   // model skin
				_card_fashion card = Global.getTemplate("card_fashion", (uint)param0) as _card_fashion;
				if (card == null) return;
				m_name = card.name;
				m_count = param1 == 0 ? 1 : param1;
				// A skin fills all three crop rectangles from its unit model, including the team
				// crop that other types leave unset.
				UnitModel um = Global.getUnitModel(card.model);
				if (um != null)
				{
					m_icon = um.icon;
					m_card_icon = um.portrait;
					m_uvs[0] = um.uv_drop1;
					m_uvs[1] = um.uv_drop2;
					m_uvs[2] = um.uv_team;
				}
			}
			else if (type == 64)
			{   // coin type
				// The count is set even if the coin entry is missing; name, icon, sprite and price
				// are then left unchanged.
				_coin_type coin = Global.getTemplate("coin_type", (uint)param0) as _coin_type;
				if (coin != null)
				{
					m_name = coin.name;
					m_icon = "icon/etc/" + coin.icon;
					m_sprite = coin.icon;
					m_unitPrice = coin.price;
				}
				m_count = param1;
			}
            else if (type == 67 || type == 69)
            {   // card package ticket
                // Both ticket types share one table, and the count is only set when the entry is
                // found.
                _card_package_ticket pt = Global.getTemplate("card_package_ticket", (uint)param0) as _card_package_ticket;
                if (pt != null)
                {
                    m_name = pt.name;
                    m_icon = "icon/cardpackageticket/" + pt.icon;
                    m_sprite = pt.icon;
                    m_count = param1;
                }
            }
			else if (type == 68)
			{   // 银币
				m_sprite = "gold";
				m_name = template.desc;
				m_icon = "icon/etc/gold";
				m_count = param1;
			}
			else if (type == 70)
			{   // 礼包
				// A missing package entry falls back to the shared template's name and desc, and
				// the icon is then not set.
				_package pkg = Global.getTemplate("package", (uint)param0) as _package;
				if (pkg != null)
				{
					m_name = pkg.name;
					m_icon = "icon/package/" + pkg.icon;
					text = pkg.desc;
				}
				else
				{
					m_name = template.name;
					text = template.desc;
				}
				m_count = param1;
			}
			else if (type == 74)
			{   // 武器觉醒材料
				// On a missing entry only the name and text are filled from the shared template;
				// icon and count are left unchanged.
				_awaken_material mtr = Global.getTemplate("awaken_material", (uint)param0) as _awaken_material;
				if (mtr != null)
				{
					m_name = mtr.name;
					m_icon = "icon/etc/awaken_icon" + mtr.id;
					m_count = param1;
					text = mtr.desc;
				}
				else
				{
					m_name = template.name;
					text = template.desc;
				}
			}
			else if (type == 77)
			{   // 宝石
				// Gems and crowns below fill nothing at all when their entry is missing.
				_gem_template gem = Global.getTemplate("gem_template", (uint)param0) as _gem_template;
				if (gem != null)
				{
					m_name = gem.name;
					m_icon = "icon/etc/" + gem.icon;
					m_count = param1;
				}
			}
			else if (type == 78)
			{   // 荣誉冠冕
				_honor_crown_template crown = Global.getTemplate("honor_crown_template", (uint)param0) as _honor_crown_template;
				if (crown != null)
				{
					m_name = crown.name;
					m_icon = "icon/face/" + crown.icon;
					m_count = param1;
				}
			}
			else
			{
				// Every other type uses the shared template alone: its desc is the name and its
				// name forms the icon path under icon/etc.
				m_name = template.desc;
				m_icon = "icon/etc/" + template.name;
				m_count = param1;
			}
		}
		
		/// <summary>
		/// Shows m_icon on exactly one of the two textures: texFace for card faces, weapons, skins
		/// and type 30, texIcon for everything else. uv_idx must be 0, 1 or 2 to index m_uvs.
		/// </summary>
		public void SetFaceIcon(BaseUI ui, UITexture texFace, UITexture texIcon, int uv_idx)
		{
			if (type == 8)
			{ // 卡
				// The card template is fetched again by param0 instead of using cardTemplate, so
				// the sub-type test reflects the current table.
				_card_template t = Global.getTemplate("card_template", (uint)param0) as _card_template;
				if (t.type == 2 || t.type == 4 || t.type == 8 || t.type == 9)
				{ // 非卡面物品用texIcon
					texIcon.mainTexture = ui.LoadTexture(m_icon);
					texFace.enabled = false;
					texIcon.enabled = true;
				}
				else  if (t.type == 7)
				{ // 武器卡
					texFace.mainTexture = ui.LoadTexture(m_icon);
					// Weapon faces keep the full texture size but are shifted left by a tenth of
					// its width.
					texFace.uvRect = new UnityEngine.Rect(-0.1f, 0f, 1f, 1f);
					texFace.enabled = true;
					texIcon.enabled = false;
				}
				else
				{
					texFace.mainTexture = ui.LoadTexture(m_icon);
					// Faces are cropped with the rectangle chosen by uv_idx; index 2 is only
					// filled for skins, so on a card it holds whatever m_uvs[2] currently
					// contains.
					texFace.uvRect = m_uvs[uv_idx];
					texFace.enabled = true;
					texIcon.enabled = false;
				}
			}
			else if (type == 63)
			{ // 皮肤
				texFace.mainTexture = ui.LoadTexture(m_icon);
				texFace.uvRect = m_uvs[uv_idx];
				texFace.enabled = true;
				texIcon.enabled = false;
			}
			else if (type == 30)
			{ // 头像
				texFace.mainTexture = ui.LoadTexture(m_icon);
				texFace.uvRect = m_uvs[uv_idx];
				texFace.enabled = true;
				texIcon.enabled = false;
			}
			else
			{
				// Non-face items show the whole texture on texIcon, with no crop applied.
				texIcon.mainTexture = ui.LoadTexture(m_icon);
				texIcon.enabled = true;
				texFace.enabled = false;
			}
		}
	}
}
