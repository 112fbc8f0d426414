/*
 * Builds the in-memory form of a character card on top of the _character_card record. Constructors
 * fill the record fields from the player's saved card, from cross.BuddyData, or from a bare
 * template id, then call _make. _make resolves the card template from global::Global and derives
 * models, art paths, weapons, rank rows, strategy slots and awaken data from it. A fashion is
 * layered on afterwards by _make_fashion, so that call must follow _make. Stat getters read rank
 * rows keyed by a star-up base times 100 plus the advance step, caching the row in fields that
 * advancedMoney reads, and the is… predicates scan global::Global.character_ to report which
 * upgrades the player can afford.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using game.net.data.StoC;

namespace Database
{
	/// <summary>
	/// Card adds template-derived state to the raw card record. Most members depend on template
	/// being resolved by _make, and many dereference it without a null check.
	/// </summary>
	public class Card: _character_card
	{
		/// <summary>
		/// Returned by isCanCardDisassembly to say why a card is tied up. kNone means it is free to
		/// use as material.
		/// </summary>
		public enum CardState
		{
			kNone=0,
			kInSoldierTeam=1,
			kInAdviserTeam=2,
			kBusy=3,
			kInArenaTeam=4,
			kInAttackTeam=5,
			kInDefenceTeam=6,
			kLock=7,
			kHelp=8
		};

		// Card template types (card_template.type), as _card_template.TYPE
		public class CardType
		{
			public const byte kCardTypeRole=1;
			public const byte kCardTypeIntensify=2;
			public const byte kCardTypeRankUp=3;
			public const byte kCardTypePartnerSkillFood=4;
			public const byte kCardTypeShard=6;
			public const byte kCardTypeFireArms=7;
			public const byte kCardTypeTalentPoint=9;
		}

		/// <summary>
		/// Only three template.type values are named here; the rest of the class compares
		/// template.type against literal numbers instead.
		/// </summary>
		public enum Type
		{
			kTypeRole=1,
			kGift=3,
			kEvolution=8
		}

		public class CARD_TYPE
		{
			public const byte CARD_WEAPON=7;
			public const byte CARD_EQUIPMENT=9;
		}

		// card_template.function; kAll fits every function
		public enum Function
		{
			kAll=0
		}

		/// <summary>
		/// kNormal is the CardState value that isCanCardDisassembly returns for a free card.
		/// </summary>
		public class CardDisassemblyType
		{
			public const CardState kNormal=CardState.kNone;
		}

		/// <summary>
		/// Result of isCanAwakenRank. kSuccess means the materials are held, kUseGold means the
		/// shortfall can be bought with money, and the other values give the first failed
		/// requirement.
		/// </summary>
		public enum AwakenRankState
		{
			kNoStar=0,
			kNoAdvanced,
			kNoGold,
			kNoMaterial,
			KNoTemplate,
			kUseGold,
			kSuccess,
			kNoFunc,
		};
		
		// 策略
		public class StrategyData
		{
			public enum StrategyStatus
			{
				kLocked=0,
				kQualified,
				kCanUnlock,
				kActive,
				kUnqualified,
				kNone
			}

			public StrategyData.StrategyStatus m_status;
			public uint m_slotid;
			public _strategy_template m_strategy;
			/// <summary>
			/// rank is written only by the cross.BuddyData constructor, which copies it from the
			/// buddy's strategy entry.
			/// </summary>
			public uint rank;
		}
		
		/// <summary>
		/// An extra strategy speciality and whether the bit in strategy_extra_specs that guards it
		/// is set; see strategyExtraSpecToList.
		/// </summary>
		public class SpecData
		{
			public _speciality m_spec;
			public bool m_isEnable=false;
			public byte m_specType;
		}

		public _card_template template;// 通过card模版ID自动生成
		/// <summary>
		/// Set only when template.type is 10 and template.idobject is non-zero. In that case it
		/// supplies star, cost and art in place of template.
		/// </summary>
		public _card_template role_evo_card_template;
		public Weapon weapon;// 通过模版，和用户的卡片数据自动生成，可以修改
		public string icon = string.Empty;// 通过模版得到卡图
		public string portrait = string.Empty;// 通过模版得到卡图
		public string image = string.Empty;// 通过模版得到卡图
		public string treasure_icon = string.Empty;
		/// <summary>
		/// Replaced by _make with the player's CardSpecs for this template id. The buddy
		/// constructor then overwrites it with specs built from the buddy data.
		/// </summary>
		public CardSpecs specs;
		public CardAwakensData cardAwakenData;
		/// <summary>
		/// Indexed in the order hp, attack, defence, nirvana, protection, matching the halo formula
		/// in battle_score. A card counts as a buddy card for gems when any entry is non-zero.
		/// </summary>
		public uint[] buddy_gem_template_ids = new uint[5];
		public uint[] buddy_honor_boosts = new uint[5];
		/// <summary>
		/// buddy_honor_id and buddy_honor_level are split from one packed honor_level_id in the
		/// buddy constructor.
		/// </summary>
		public uint buddy_honor_id = 0;
		public uint buddy_honor_level = 0;
		public uint buddy_duel_rank = 0;

		public UnitModel unit_model;// 通过模版数据生成
		public _unit_animation unit_animation;// 模型动作设定
		public _animator_setting animator_setting;
		/// <summary>
		/// Recomputed by _make and again by every stat getter that picks a star-up row, so its
		/// value depends on the last getter called.
		/// </summary>
		public _rank new_advanced_template; // 进阶属性加成的模型，不用存盘
		/// <summary>
		/// Read by advancedMoney. Call advancedHP or advancedAttack first if the next-advance row
		/// for the current star is wanted rather than the one from rank_template.
		/// </summary>
		public _rank new_next_advanced_template; // 下一级的进阶属性加成的模型，不用存盘
		public bool m_isNewCard = false;

		/// <summary>
		/// Keyed by slot id. newStrategyData treats a slot as active only when it appears here and
		/// the player also owns the strategy.
		/// </summary>
		public Dictionary<uint, CardStrategy> m_strategys = new Dictionary<uint, CardStrategy>();
		public List<SpecData> m_cardStrategyExtraSpecList = new List<SpecData>();// 通过模版数据和服务器下发的Spec计算得出是否启动策略
		public Dictionary<uint, StrategyData> m_strategyDataDic = new Dictionary<uint, StrategyData>();

		/// <summary>
		/// Strategy ids of this card's slots, added in the enumeration order of the slot dictionary
		/// built in _make.
		/// </summary>
		public List<uint> m_strategyDicSortList = new List<uint>();
		public _card_3dview_anim card_view_anim;
		public _card_3dview_stage card_view_stage;

		public string str_special_icon = "icon/skill/";
		public string str_strategy_icon = "icon/strategy/";

		/// <summary>
		/// Starts as template.force_weapon_model and may be replaced by a fashion's weapon_model.
		/// When non-zero it takes precedence over the weapon's own model in weapon_model_perform.
		/// </summary>
		public uint force_weapon_model;
		/// <summary>
		/// Keyed by slot index. Slot 0 always holds the main weapon when _make or the buddy
		/// constructor creates slots, and backup weapons follow at 1, 2, and so on.
		/// </summary>
		public Dictionary<uint, CardWeaponSlot> m_weaponSlots = new Dictionary<uint, CardWeaponSlot>();
		public Dictionary<uint, _weapon_enchant> m_weaponEnchantDict = new Dictionary<uint, _weapon_enchant> ();		// 武器附魔Dict

		public CardFashion card_fashion;
		/// <summary>
		/// True only for cards built from the player's saved record. Preview constructors clear it,
		/// and remake looks up in-use fashions only when it is true.
		/// </summary>
		public bool m_isRealCard = true;
		public string designer=string.Empty;
		public string chinese_cv=string.Empty;
		public string japanese_cv=string.Empty;

		public string strFaction=string.Empty;
		/// <summary>
		/// Cache of the value last returned by getCardSortID.
		/// </summary>
		public byte m_cardSortID;

		public Card()
		{
		}

		/// <summary>
		/// Builds a player-owned card. The weapon is fetched by idweapon after Set(d), and _make
		/// runs before the fashion loop because _make_fashion reads template. If several fashions
		/// are marked in use, the last one in template order wins.
		/// </summary>
		public Card(db_character_card d)
		{
			Set(d);
			weapon = global::Global.character_.GetWeapon(idweapon);
			m_isRealCard = true;
			_make();
			for(int i=0;i<template.m_card_fashions.Count;++i){
				CardFashion cf = global::Global.character_.getCardFashion(template.m_card_fashions[i].id);
				if(cf!=null && cf.in_use){
					card_fashion = cf;
					_make_fashion(cf.template);
				}
			}
		}

		/// <summary>
		/// Builds a card from another player's buddy data. Only the listed fields are copied, and
		/// the weapon defaults to new Weapon(1) when none is sent.
		/// </summary>
		public Card(cross.BuddyData d)
		{
			idcard_template=d.card.idcard_template;
			level=(ushort)(d.card.level);
			rank=(byte)d.card.rank;
			star=d.card.star;
			advanced=d.card.advanced;
			cost=(byte)d.card.cost;
			if(d.weapon!=null){
				weapon=new Weapon(d.weapon);
			}
			else{
				weapon=new Weapon(1);
			}
			// Slot 0 holds the main weapon and each backup weapon gets the next index, which also
			// serves as its slot template id. For example, two backups fill slots 1 and 2.
			m_weaponSlots[0]=new CardWeaponSlot();
			m_weaponSlots[0].idweapon_slot_template=0;
			m_weaponSlots[0].m_weapon=weapon;
			uint iii=1;
			foreach(cross.BuddyWeapon bw in d.backup_weapons){
				m_weaponSlots[iii]=new CardWeaponSlot();
				m_weaponSlots[iii].idweapon_slot_template=(ushort)(iii);
				m_weaponSlots[iii].m_weapon=new Weapon(bw);
				++iii;
			}
			// _make must run before the star and cost fallback because it resolves template, and
			// for type 10 cards it may already set star and cost from the linked template.
			_make();
			if(star==0) star=template.star;
			if(cost==0) cost=template.cost;
			// Overrides the specs that _make loaded for the local player with the buddy's own spec
			// list.
			db_character_card_specs bcs=new db_character_card_specs();
			bcs.idcard_template=idcard_template;
			bcs.specs=d.card.specs;
			specs = new CardSpecs(bcs, d.card.card_fashions);
			if(d.card.card_fashion_active!=0){
				_card_fashion cf = global::Global.getTemplate("card_fashion", d.card.card_fashion_active) as _card_fashion;
				if(cf!=null){
					card_fashion = new CardFashion(cf);
					card_fashion.in_use=true;
					_make_fashion(cf);
				}
			}
			// make card_strategys
			foreach(StrategyData sd in m_strategyDataDic.Values){
				sd.m_status = StrategyData.StrategyStatus.kLocked;
				foreach(cross.BuddyCardStrategy bcs2 in d.card.strategys){
					if(bcs2.slot==sd.m_slotid){
						sd.m_status=StrategyData.StrategyStatus.kActive;
						sd.rank=bcs2.rank;
					}
				}
			}
			// Buddy awaken values are stored separately. A non-zero buddyAwakenScore makes
			// battle_score use it instead of the local player's awaken data.
			cardAwakenData.buddyHp = (int)d.card.hp_boost;
			cardAwakenData.buddyAttack = (int)d.card.attack_boost;
			cardAwakenData.buddyDefence = (int)d.card.defence_boost;
			cardAwakenData.buddyNirvana = (int)d.card.nirvana_boost;
			cardAwakenData.buddyProtectio = (int)d.card.protection_boost;
			cardAwakenData.buddyIsFullAwaken = d.card.is_full_awaken;
			cardAwakenData.buddyAwakenScore = (int)d.card.awaken_score;
			// Repeated idspec entries keep the last level rather than throwing.
			for (int i=0;i<d.awakens.Count;i++)
			{
				if(cardAwakenData.dictBuddy.ContainsKey(d.awakens[i].idspec))
					cardAwakenData.dictBuddy[d.awakens[i].idspec] = d.awakens[i].level;
				else
					cardAwakenData.dictBuddy.Add(d.awakens[i].idspec,d.awakens[i].level);
			}
			cardAwakenData.makeDictAwakenSpecData(idcard_template);
			buddy_gem_template_ids[0] = d.card.hp_gem_template_id;
			buddy_gem_template_ids[1] = d.card.attack_gem_template_id;
			buddy_gem_template_ids[2] = d.card.defence_gem_template_id;
			buddy_gem_template_ids[3] = d.card.nirvana_gem_template_id;
			buddy_gem_template_ids[4] = d.card.protection_gem_template_id;
			buddy_honor_boosts[0] = d.card.hp_honor_boost;
			buddy_honor_boosts[1] = d.card.attack_honor_boost;
			buddy_honor_boosts[2] = d.card.defence_honor_boost;
			buddy_honor_boosts[3] = d.card.nirvana_honor_boost;
			buddy_honor_boosts[4] = d.card.protection_honor_boost;
			// honor_level_id packs id and level as id*1000+level; for example 3012 gives honor id
			// 3 and level 12.
			buddy_honor_id = d.card.honor_level_id/1000;
			buddy_honor_level = d.card.honor_level_id%1000;
			buddy_duel_rank = d.card.duel_rank;
		}

		/// <summary>
		/// Preview card at level 1 with no rank or advance. star and cost start from the template
		/// only if _make left them at zero.
		/// </summary>
		public Card(uint _idcard_template)
		{
			idcard_template = _idcard_template;
			level = 1;
			rank = 0;
			advanced = 0;
			m_isRealCard = false;
			_make();
			if(star==0) star=template.star;
			if(cost==0) cost=template.cost;
		}

		/// <summary>
		/// 用于资料的界面显示
		/// 将武器下的所有卡片转成data数据
		/// </summary>
		public Card(Weapon tempWeapon, ushort intolevel,Weapon originalWeapon)
		{
			Dictionary<uint,object> card_templates = global::Global.getTemplates("card_template");
			if(originalWeapon!=null){
				//传入该装备，找到所有装备卡片
				foreach(object o in card_templates.Values){
					_card_template ct = o as _card_template;
					if(ct.weapon==originalWeapon.idweapon_template){
						idcard_template = ct.id;
						level = intolevel;
						rank = 0;
						advanced = 0;
						m_isRealCard = false;
						_make();
						if(star==0) star=template.star;
						if(cost==0) cost=template.cost;
					}
				}
			}
			else
			{
				foreach(object o in card_templates.Values){
					_card_template ct = o as _card_template;
					if(ct.weapon==tempWeapon.idweapon_template){
						idcard_template = ct.id;
						level = intolevel;
						rank = 0;
						advanced = 0;
						m_isRealCard = false;
						_make();
						if(star==0) star=template.star;
						if(cost==0) cost=template.cost;
					}
				}
			}

		}

		/// <summary>
		/// Preview card at a given level; otherwise the same as the single-id constructor.
		/// </summary>
		public Card(uint _idcard_template,ushort _level)
		{
			idcard_template = _idcard_template;
			level = _level;
			rank = 0;
			advanced = 0;
			m_isRealCard = false;
			_make();
			if(star==0) star=template.star;
			if(cost==0) cost=template.cost;
		}

		/// <summary>
		/// Preview card with an optional fashion applied. Unlike the player constructor,
		/// card_fashion is not set here, so idcard_fashion stays 0.
		/// </summary>
		public Card(uint _idcard_template,ushort _level,uint _idcard_fashion)
		{
			idcard_template = _idcard_template;
			level = _level;
			rank = 0;
			advanced = 0;
			m_isRealCard = false;
			_make();
			if(star==0) star=template.star;
			if(cost==0) cost=template.cost;
			if(_idcard_fashion!=0){
				_card_fashion cf = global::Global.getTemplate("card_fashion", _idcard_fashion) as _card_fashion;
				if(cf!=null){
					_make_fashion(cf);
				}
			}
		}

		public string model_name
		{
			get {
				// Empty when no unit model resolved, for example when the template is missing.
				return unit_model!=null ? unit_model.model : string.Empty;
			}
		}

		public string idle_name
		{
			get {
				// The idle state name is the animator setting name plus "_idle"; for example
				// "hero" gives "hero_idle".
				return animator_setting!=null ? animator_setting.animator_name+"_idle" : string.Empty;
			}
		}

		public uint idcard_fashion
		{
			get {
				return card_fashion!=null ? card_fashion.id : 0;
			}
		}

		/// <summary>
		/// Re-derives everything after the card's record has changed. For real cards the fashion is
		/// dropped and looked up again, so a fashion that is no longer in use stops applying.
		/// </summary>
		public void remake()
		{
			_make();
			if(m_isRealCard){
				card_fashion = null;
				for(int i=0;i<template.m_card_fashions.Count;++i){
					CardFashion cf = global::Global.character_.getCardFashion(template.m_card_fashions[i].id);
					if(cf!=null && cf.in_use){
						card_fashion = cf;
						_make_fashion(cf.template);
					}
				}
			}
		}

		/// <summary>
		/// Resolves all template-derived state from idcard_template and the current advanced, star
		/// and weapon fields. It returns early with nothing changed if the template id doesn't
		/// resolve.
		/// </summary>
		public void _make()
		{
			template = global::Global.getTemplate("card_template", idcard_template) as _card_template;
			if(template==null){
				return;
			}
			unit_model = global::Global.getUnitModel(template.model);
			specs = global::Global.character_.GetCardSpecs(idcard_template);
			UnitModel um2 = null;
			// Type 10 cards point through idobject at another card template whose model, star and
			// cost stand in for their own.
			if(template.type==10 && template.idobject!=0){
				role_evo_card_template = global::Global.getTemplate("card_template", template.idobject) as _card_template;
				um2 = global::Global.getUnitModel(role_evo_card_template.model);
				star = role_evo_card_template.star;
				cost = role_evo_card_template.cost;
			}
			// Awaken data is always recreated, so buddy values set earlier are lost if _make runs
			// again.
			cardAwakenData = new CardAwakensData(template.id);

			// Rank rows are keyed by rank_template*100 plus the advance step; for example
			// rank_template 12 with advanced 3 reads row 1203, and the next row is 1204.
			new_advanced_template = (_rank)global::Global.getTemplate("rank",(uint)((int)(template.rank_template)*100 + (int)advanced));
			new_next_advanced_template = (_rank)global::Global.getTemplate("rank",(uint)((int)(template.rank_template)*100 + (int)advanced+1));
			newStrategyExtraSpecList();

			// Both collections are cleared before the scan so repeated calls don't duplicate
			// slots. Adding the same slot id twice in one scan throws from Dictionary.Add.
			m_strategyDicSortList.Clear();
			m_strategyDataDic.Clear();

			Dictionary<uint,uint> clusterDic = new Dictionary<uint, uint>();
			Dictionary<uint,object> cs_templates = global::Global.getTemplates("card_strategy");
			// Scans the whole card_strategy table for rows whose card equals this template id.
			foreach(object o in cs_templates.Values){
				_card_strategy o_cs = o as _card_strategy;
				if(o_cs.card==idcard_template){
					newStrategyData(o_cs);
					clusterDic.Add(o_cs.slotid,o_cs.strategy);
				}
			}
			foreach(uint v in clusterDic.Values){
				m_strategyDicSortList.Add(v);
			}

			card_view_anim = global::Global.getTemplate("card_3dview_anim",template.id_pose_anim) as _card_3dview_anim;
			card_view_stage = global::Global.getTemplate("card_3dview_stage",template.id_pose_stage) as _card_3dview_stage;
			force_weapon_model = template.force_weapon_model;

			// Weapon and role cards (types 7 and 1) get a weapon from the template only when none
			// was supplied by the constructor.
			if(weapon==null && template.type==7){
				weapon = new Weapon(template.weapon);
			}
			if(weapon==null && template.type==1){
				weapon = new Weapon(template.weapon);
			}
			// Role cards get a default slot 0 only when no slots exist yet, so constructors that
			// fill slots before _make keep theirs.
			if( m_weaponSlots.Count==0 && template.type==1){
				m_weaponSlots[0]=new CardWeaponSlot();
				m_weaponSlots[0].idweapon_slot_template=0;
				m_weaponSlots[0].m_weapon=weapon;
			}

			// Art paths depend on whether the template names an icon. For example, type 2 with no
			// icon, star 3 and function 1 gives icon "icon/face/face_exp3", image
			// "icon/card/card_exp3" and treasure_icon "icon/face/exp1_3_icon".
			if(template.icon.Length>0){
				if(template.type==2){
					icon = "icon/face/face_"+template.icon;
					image = "icon/card/card_"+template.icon;
					treasure_icon="icon/face/exp"+template.function+"_"+template.star+"_icon";
				}
				else if(template.type==4){
					icon = "icon/face/face_"+template.icon;
					image = "icon/card/card_"+template.icon;
					treasure_icon="icon/face/forge"+template.function+"_"+template.star+"_icon";
				}
				else if(template.type==8){
					icon = "icon/face/face_evolution";
					image = "icon/card/card_"+template.icon;
					treasure_icon="icon/face/evolution1_icon";
				}
				else if(template.type==9){
					icon="icon/face/face_baptize";
					image = "icon/card/card_"+template.icon;
					treasure_icon="icon/face/baptize"+template.weapon_type+"_"+template.star+"_icon";
				}
				else if(template.type==10){
					icon = "icon/face/face"+role_evo_card_template.icon;
					portrait = "icon/portrait/portrait"+role_evo_card_template.icon;
					image = "icon/card/card"+role_evo_card_template.icon;
					treasure_icon=string.Empty;
				}
				else{
					icon = "icon/face/face"+template.icon;
					portrait = "icon/portrait/portrait"+template.icon;
					image = "icon/card/card"+template.icon;
					treasure_icon=string.Empty;
				}
			}
			else{
				if(template.type==2){
					icon = "icon/face/face_exp"+template.star;
					image = "icon/card/card_exp"+template.star;
					treasure_icon="icon/face/exp"+template.function+"_"+template.star+"_icon";
				}
				else if(template.type==4){
					icon = "icon/face/face_forge"+template.star;
					image = "icon/card/card_forge"+template.star;
					treasure_icon="icon/face/forge"+template.function+"_"+template.star+"_icon";
				}
				else if(template.type==9){
					icon="icon/face/face_baptize";
					// weapon_type 6 uses the fixed image card_baptize6 regardless of star.
					if(template.weapon_type!=6){
						image = "icon/card/card_baptize"+template.star;
					}
					else{
						image = "icon/card/card_baptize6";
					}
					treasure_icon="icon/face/baptize"+template.weapon_type+"_"+template.star+"_icon";
				}
				else if(template.type==8){
					icon = "icon/face/face_evolution";
					image = "icon/card/card_evolution"+template.star;
					treasure_icon="icon/face/evolution1_icon";
				}
				else if(template.type==10){
					icon = um2.icon;
					portrait = um2.portrait;
					image = um2.image;
					treasure_icon=string.Empty;
				}
				else if(unit_model!=null){
					icon = unit_model.icon;
					portrait = unit_model.portrait;
					image = unit_model.image;
					treasure_icon=string.Empty;
				}
			}
			// Weapon-type cards with no unit model borrow the weapon's art instead.
			if(unit_model!=null){
				unit_animation = unit_model.animation;
				animator_setting = unit_model.animator_setting;
			}
			else if(template.type==7){
				icon = weapon.icon;
				portrait=weapon.portrait;
				image=weapon.image;
			}

			// Type 4 cards cache enchant rows for functions 2 through 6; see
			// GetWeaponEnchatDataFromFunction for the key.
			if(template.type==4){
				m_weaponEnchantDict[2]=GetWeaponEnchatDataFromFunction(2);
				m_weaponEnchantDict[3]=GetWeaponEnchatDataFromFunction(3);
				m_weaponEnchantDict[4]=GetWeaponEnchatDataFromFunction(4);
				m_weaponEnchantDict[5]=GetWeaponEnchatDataFromFunction(5);
				m_weaponEnchantDict[6]=GetWeaponEnchatDataFromFunction(6);
			}

			designer = template.designer;
			chinese_cv = template.chinese_cv;
			japanese_cv = template.japanese_cv;

			if(template!=null){
				_faction f = global::Global.getTemplate("faction",template.faction) as _faction;
				if(f!=null){
					strFaction = f.name;
				}
			}

			// Ensures the player holds a Quest object for each quest the template lists, creating
			// missing ones through newQuest.
			foreach (_quest qst in template.m_quests) {
				Quest q=global::Global.character_.GetQuest(qst.id);
				if(q==null)
					q=global::Global.character_.newQuest(qst,true);
			}

		}

		/// <summary>
		/// Replaces model, art, animation, voice credits, pose and optionally weapon model with the
		/// fashion's values. It needs template set, so it runs after _make. An empty cv string
		/// falls back to the template's, and pose ids of 0 or unresolved leave the template pose in
		/// place.
		/// </summary>
		public void _make_fashion(_card_fashion cf)
		{
			unit_model = global::Global.getUnitModel(cf.model);
			icon = unit_model.icon;
			portrait=unit_model.portrait;
			image=unit_model.image;
			treasure_icon=string.Empty;
			unit_animation = unit_model.animation;
			animator_setting = unit_model.animator_setting;
			designer = cf.designer;
			chinese_cv = cf.chinese_cv.Length>0 ? cf.chinese_cv : template.chinese_cv;
			japanese_cv = cf.japanese_cv.Length>0 ? cf.japanese_cv : template.japanese_cv;
			if(cf.id_pose_anim!=0){
				_card_3dview_anim c3a = global::Global.getTemplate("card_3dview_anim", cf.id_pose_anim) as _card_3dview_anim;
				if(c3a!=null){
					card_view_anim=c3a;
				}
			}
			if(cf.id_pose_stage!=0){
				_card_3dview_stage c3s = global::Global.getTemplate("card_3dview_stage", cf.id_pose_stage) as _card_3dview_stage;
				if(c3s!=null){
					card_view_stage=c3s;
				}
			}
			if(cf.weapon_model!=0){
				force_weapon_model = cf.weapon_model;
			}
		}
		
		/// <summary>
		/// A language id of 0 means use the player's per-card voice choice, falling back to the
		/// global voice path. A non-zero id maps to "battle/voice" plus the language suffix plus
		/// "/".
		/// </summary>
		public static string VoicePath(uint idcard_template, uint idcard_voice_language)
		{
			if(idcard_voice_language==0){
				CharacterCardVoice cv = global::Global.character_.getCardVoice(idcard_template);
				if(cv!=null){
					return cv.VoicePath;
				}
				return global::Global.voice_path;
			}
			_card_voice_language cvl = global::Global.getTemplate("card_voice_language", idcard_voice_language) as _card_voice_language;
			if(cvl!=null){
				return "battle/voice"+cvl.suffix+"/";
			}
			return global::Global.voice_path;
		}

		/// <summary>
		/// Picks the language number in this order: the explicit argument, then the player's
		/// per-card special choice when use_special is set, then the global voice_language.
		/// </summary>
		public static int VoiceLanguage(uint idcard_template, uint idcard_voice_language)
		{
			if(idcard_voice_language!=0){
				return (int)idcard_voice_language;
			}
			CharacterCardVoice cv = global::Global.character_.getCardVoice(idcard_template);
			if(cv!=null && cv.use_special){
				return cv.idcard_voice_language;
			}
			return global::Global.voice_language;
		}

		/// <summary>
		/// Appends to ret_list, creating it if null, every voice of the template whose type
		/// matches, without duplicates. If none matches, it falls back to a file named
		/// model_voicetype, first from the fashion's model and then from the base model.
		/// </summary>
		public static LeanList<string> GetVoiceListByVoiceType(byte voice_type, LeanList<string> ret_list, _card_template ct, _unit_model um, _card_fashion cf, uint idcard_voice_language)
		{
			if(ret_list==null){
				ret_list = new LeanList<string>();
			}
			int voice_num = 0;
			for(int i=0;i<ct.m_card_voices.Count;++i){
				_card_voice cv_temp = ct.m_card_voices[i];
				string card_voice_path = VoicePath(ct.id, idcard_voice_language)+cv_temp.voice;
				// voice_num counts matches, even ones already in the list, so later fallbacks run
				// only when the template has no voice of this type at all.
				if(cv_temp.type==voice_type){
					++voice_num;
					if(!ret_list.Contains(card_voice_path)){
						ret_list.Add(card_voice_path);
					}
				}
			}
			if(cf!=null)
			{
				if(voice_num==0)
				{
					_unit_model _um = global::Global.getTemplate("unit_model",cf.model) as _unit_model;
					// The enum name lowercased becomes the file suffix.
					string str_voice_type = ((_card_voice.TYPE)voice_type).ToString().ToLower();
					// model
					string vmodel = _um.model;
					// voice_language 2 selects voice_jp and any other value selects voice. Either
					// falls back to the model name when the field is empty.
					if(global::Global.voice_language==2){
						if(_um.voice_jp.Length>0){
							vmodel = _um.voice_jp;
						}
					}
					else{
						if(_um.voice.Length>0){
							vmodel = _um.voice;
						}
					}
					string new_card_voice = VoicePath(ct.id, idcard_voice_language)+vmodel+"_"+str_voice_type;
					// The fallback file is added only when AssetHash reports a non-zero size for
					// it, meaning the asset is known.
					if(AssetHash.GetSize(new_card_voice)!=0){
						if(!ret_list.Contains(new_card_voice)) ret_list.Add(new_card_voice);
						// Counting this hit stops the base-model fallback below from also adding a
						// file.
						++voice_num;
					}
				}
			}
			if(um!=null){
				if(voice_num==0){
					string str_voice_type = ((_card_voice.TYPE)voice_type).ToString().ToLower();
					// model
					string vmodel = um.model;
					if(global::Global.voice_language==2){
						if(um.voice_jp.Length>0){
							vmodel = um.voice_jp;
						}
					}
					else{
						if(um.voice.Length>0){
							vmodel = um.voice;
						}
					}
					string new_card_voice = VoicePath(ct.id, idcard_voice_language)+vmodel+"_"+str_voice_type;
					if(AssetHash.GetSize(new_card_voice)!=0){
						if(!ret_list.Contains(new_card_voice)) ret_list.Add(new_card_voice);
					}
				}
			}
			return ret_list;
		}
		
		/// <summary>
		/// Cache from a key string built from card, play type, fashion and resolved language to the
		/// list of voice paths. Nothing in this class removes entries.
		/// </summary>
		static Dictionary<string, global::LeanList<string>> voices_with_play_type = new Dictionary<string, global::LeanList<string>>();

		/// <summary>
		/// Builds or reuses the cached voice list for one play type and merges it into ret_list. A
		/// null ret_list returns the cached list itself, so callers must not modify it.
		/// </summary>
		public static LeanList<string> GetVoiceList(byte play_type, LeanList<string> ret_list, _card_template ct, _unit_model um, uint idcard_fashion, uint idcard_voice_language)
		{
			_card_fashion cf = null;
			if(idcard_fashion!=0){
				cf = global::Global.getTemplate("card_fashion", idcard_fashion) as _card_fashion;
			}

			int vlanguage = VoiceLanguage(ct.id, idcard_voice_language);
			// For example, card 1001, play_type 3, no fashion and language 1 give the key
			// "1001_30_1".
			string kkk = ct.id + "_" + play_type + ((cf!=null) ? cf.id : 0) + "_" + vlanguage;

			LeanList<string> r_list = null;
			if(!voices_with_play_type.ContainsKey(kkk))
			{
				r_list = new LeanList<string>();
				bool is_has_this_type = false;
				// Each play entry either names a specific card_voice or asks for every voice of a
				// voice_type through GetVoiceListByVoiceType.
				for(int i=0;i<ct.m_card_voice_plays.Count;++i)
				{
					_card_voice_play cvp = ct.m_card_voice_plays[i];
					if(cvp.play_type==play_type){
						if(cvp.idcard_voice!=0){
							_card_voice cv = global::Global.getTemplate("card_voice", cvp.idcard_voice) as _card_voice;
							if(cv!=null){
								string card_voice_path = VoicePath(ct.id, idcard_voice_language)+cv.voice;
								if(!r_list.Contains(card_voice_path)){
									r_list.Add(card_voice_path);
								}
							}
						}
						else if(cvp.voice_type!=0){
							GetVoiceListByVoiceType(cvp.voice_type, r_list, ct, um, cf, idcard_voice_language);
						}
						is_has_this_type=true;
					}
				}
				// When the template has no entry for this play type, the play type's default
				// voice_type is used instead.
				if(!is_has_this_type){
					_card_voice_play_type cvpt = global::Global.getTemplate("card_voice_play_type", play_type) as _card_voice_play_type;
					if(cvpt!=null){
						GetVoiceListByVoiceType((byte)cvpt.voice_type, r_list, ct, um, cf, idcard_voice_language);
					}
				}
				voices_with_play_type[kkk]=r_list;
			}
			r_list = voices_with_play_type[kkk];
			if(ret_list==null) return r_list;
			// Merging keeps ret_list free of duplicates and preserves the caller's existing
			// entries.
			for(int i=0;i<r_list.Count;++i){
				if(!ret_list.Contains(r_list[i])){
					ret_list.Add(r_list[i]);
				}
			}
			return ret_list;
		}

		/// <summary>
		/// Static entry point by template id. An unknown id returns ret_list, or a new empty list,
		/// unchanged.
		/// </summary>
		public static LeanList<string> getVoiceList(uint idcard_template, byte play_type, LeanList<string> ret_list, uint idcard_fashion, uint idcard_voice_language = 0)
		{
			_card_template ct = global::Global.getTemplate("card_template", idcard_template) as _card_template;
			if(ct==null){
				if(ret_list==null){
					ret_list=new LeanList<string>();
				}
				return ret_list;
			}
			_unit_model um = global::Global.getTemplate("unit_model",ct.model) as _unit_model;
			return GetVoiceList(play_type, ret_list, ct, um, idcard_fashion, idcard_voice_language);
		}

		// 找出所有segment的声音
		public static LeanList<string> getVoiceListAll(uint idcard_template, LeanList<string> ret_list, uint idcard_fashion, uint idcard_voice_language)
		{
			_card_template ct = global::Global.getTemplate("card_template", idcard_template) as _card_template;
			if(ct==null){
				if(ret_list==null){
					ret_list=new LeanList<string>();
				}
				return ret_list;
			}
			_unit_model um = global::Global.getTemplate("unit_model",ct.model) as _unit_model;
			Dictionary<uint, object> vpt_temps = global::Global.getTemplates("card_voice_play_type");
			if(ret_list==null){
				ret_list=new LeanList<string>();
			}
			// Collects voices for every row of the card_voice_play_type table into one
			// de-duplicated list.
			foreach(object o in vpt_temps.Values){
				_card_voice_play_type vpt = o as _card_voice_play_type;
				GetVoiceList(vpt.id, ret_list, ct, um, idcard_fashion, idcard_voice_language);
			}
			return ret_list;
		}
		// 用于存档
		public LeanList<string> getVoiceList(byte play_type, LeanList<string> ret_list = null, uint idcard_voice_language = 0)
		{
			_unit_model um = global::Global.getTemplate("unit_model",template.model) as _unit_model;
			return GetVoiceList(play_type, ret_list, template, um, card_fashion==null?0:card_fashion.id, idcard_voice_language);
		}

		/// <summary>
		/// Base HP for role cards. The row is chosen by the star-up base for the current star plus
		/// advanced; for example hp 500, hp_modify 20 and level 10 give 700. It returns 0 below the
		/// template star, for non-role types, or when the row is missing, and stores the row in
		/// new_advanced_template.
		/// </summary>
		public int self_hp
		{
			get {
				if(star>=template.star)
				{
					// A star outside 2..5 keeps whichever row new_advanced_template already holds.
					if(star==2){
						new_advanced_template = (_rank)global::Global.getTemplate("rank",(uint)(int)(template.two_star_up*100+(int)advanced));
					}
					else if(star==3){
						new_advanced_template = (_rank)global::Global.getTemplate("rank",(uint)(int)(template.three_star_up*100+(int)advanced));
					}
					else if(star==4){
						new_advanced_template = (_rank)global::Global.getTemplate("rank",(uint)((int)(template.four_star_up*100)+(int)advanced));
					}
					else if(star==5){
						new_advanced_template = (_rank)global::Global.getTemplate("rank",(uint)((int)(template.five_star_up*100)+(int)advanced));
					}
					if(new_advanced_template==null){
						return 0;
					}
					return isRoleType()?new_advanced_template.hp+new_advanced_template.hp_modify*level:0;
				}
				return 0;
			}
		}

		public int hp{
			get {
				return self_hp;
			}
		}

		/// <summary>
		/// Same as self_hp but for advanced+1. It stores the row in new_next_advanced_template,
		/// which advancedMoney reads afterwards.
		/// </summary>
		public int advancedHP
		{
			get {
				if(star>=template.star)
				{
					if(star==2){
						new_next_advanced_template = (_rank)global::Global.getTemplate("rank",(uint)(int)(template.two_star_up*100+(int)advanced+1));
					}
					else if(star==3){
						new_next_advanced_template = (_rank)global::Global.getTemplate("rank",(uint)(int)(template.three_star_up*100+(int)advanced+1));
					}
					else if(star==4){
						new_next_advanced_template = (_rank)global::Global.getTemplate("rank",(uint)((int)(template.four_star_up*100)+(int)advanced+1));
					}
					else if(star==5){
						new_next_advanced_template = (_rank)global::Global.getTemplate("rank",(uint)((int)(template.five_star_up*100)+(int)advanced+1));
					}
					if(new_next_advanced_template==null){
						return 0;
					}
					return isRoleType()?new_next_advanced_template.hp+new_next_advanced_template.hp_modify*level:0;
				}
				return 0;
			}
		}

		/// <summary>
		/// Attack counterpart of self_hp, with the same row choice and side effect on
		/// new_advanced_template.
		/// </summary>
		public int self_attack
		{
			get {
				if(star>=template.star)
				{
					if(star==2){
						new_advanced_template = (_rank)global::Global.getTemplate("rank",(uint)((int)(template.two_star_up*100)+(int)advanced));
					}
					else if(star==3){
						new_advanced_template = (_rank)global::Global.getTemplate("rank",(uint)((int)(template.three_star_up*100)+(int)advanced));
					}
					else if(star==4){
						new_advanced_template = (_rank)global::Global.getTemplate("rank",(uint)((int)(template.four_star_up*100)+(int)advanced));
					}
					else if(star==5){
						new_advanced_template = (_rank)global::Global.getTemplate("rank",(uint)((int)(template.five_star_up*100)+(int)advanced));
					}
					if(new_advanced_template==null){
						return 0;
					}
					return isRoleType()?(new_advanced_template.attack+new_advanced_template.attack_modify*level):0;
				}
				return 0;
			}
		}

		public int attack
		{
			get {
				return self_attack;
			}
		}

		/// <summary>
		/// Attack counterpart of advancedHP; also refreshes new_next_advanced_template.
		/// </summary>
		public int advancedAttack
		{
			get {
				if(star>=template.star)
				{
					if(star==2){
						new_next_advanced_template = (_rank)global::Global.getTemplate("rank",(uint)((int)(template.two_star_up*100)+(int)advanced+1));
					}
					else if(star==3){
						new_next_advanced_template = (_rank)global::Global.getTemplate("rank",(uint)((int)(template.three_star_up*100)+(int)advanced+1));
					}
					else if(star==4){
						new_next_advanced_template = (_rank)global::Global.getTemplate("rank",(uint)((int)(template.four_star_up*100)+(int)advanced+1));
					}
					else if(star==5){
						new_next_advanced_template = (_rank)global::Global.getTemplate("rank",(uint)((int)(template.five_star_up*100)+(int)advanced+1));
					}
					if(new_next_advanced_template==null){
						return 0;
					}
					return isRoleType()?(new_next_advanced_template.attack+new_next_advanced_template.attack_modify*level):0;
				}
				return 0;
			}
		}

		/// <summary>
		/// Cost of the next advance from whichever next-advance row was last stored, by _make or by
		/// advancedHP or advancedAttack. It is 0 when that row is missing.
		/// </summary>
		public uint advancedMoney
		{
			get {
				if(new_next_advanced_template!=null){
					return new_next_advanced_template.money;
				}
				return 0;
			}
		}

		public int defence
		{
			get {
				return 0;
			}
		}

		public int nirvana
		{
			get {
				return 0;
			}
		}

		public int protection
		{
			get {
				return 0;
			}
		}

		public int attack_speed
		{
			get {
				return 0;
			}
		}

		public int move_speed
		{
			get {
				return 1250;
			}
		}

		public int energy_speed
		{
			get {
				return 10;
			}
		}

		/// <summary>
		/// Sums attack/10, the main weapon score, sub-weapon scores for slots other than
		/// active_weapon_slot, active strategy attributes, awaken score, halo gems, honor boosts
		/// and 12 per honor spec level.
		/// </summary>
		public int battle_score
		{
			get {
				int bs = attack/10+weapon.battle_score;
				foreach(CardWeaponSlot cws in m_weaponSlots.Values){
					if(cws.idweapon_slot_template!=active_weapon_slot){
						bs += cws.m_weapon.battle_score_as_sub;
					}
				}
				foreach(StrategyData osd in m_strategyDataDic.Values){
					if(osd.m_status==StrategyData.StrategyStatus.kActive){
						_strategy_attribute _sta = global::Global.character_.getStrategyCurAttribute(osd.m_strategy.id);
						if(_sta!=null){
							bs+=_sta.battle_score;
						}
					}
				}
				// 羁绊战斗力
				if(cardAwakenData.buddyAwakenScore!=0){
					bs+=cardAwakenData.buddyAwakenScore;
				}else{
					if(cardAwakenData!=null && cardAwakenData.GetCurBoost()!=null){
						bs+=cardAwakenData.GetCurBoost().battle_score;
					}
					foreach(KeyValuePair<int,List<CardAwakensData.AwakenSpecData>> list in cardAwakenData.m_dictAwakenSpecData){
						List<CardAwakensData.AwakenSpecData> values = list.Value;
						int level = 0;
						if(global::Global.character_.card_awaken_specs.ContainsKey((uint)list.Key))
							level = global::Global.character_.card_awaken_specs[(uint)list.Key].level;
						if(level!=0)
						{
							// Spec entries are per level starting at 1, so level 3 reads
							// values[2].
							CardAwakensData.AwakenSpecData aud = values[level-1];
							bs+=aud.battle_score;
						}
					}
				}
				// Any non-zero buddy gem id means buddy gem ids are used for the halo; otherwise
				// the local gem_* fields are.
				bool b = false;
				for(int i=0;i<buddy_gem_template_ids.Length;i++){
					if(buddy_gem_template_ids[i]!=0){
						b = true;
						break;
					}
				}
				int[] haloBoosts = new int[5];
				int[] honorBoosts = new int[5];
				if(b){
					for(int i=0;i<5;i++){
						haloBoosts[i] = CardAttributeDetail_Ctrl.getGemValue(true,buddy_gem_template_ids[i]);
					}
				}else{
					haloBoosts[0] = CardAttributeDetail_Ctrl.getGemValue(false,gem_hp);
					haloBoosts[1] = CardAttributeDetail_Ctrl.getGemValue(false,gem_attack);
					haloBoosts[2] = CardAttributeDetail_Ctrl.getGemValue(false,gem_defence);
					haloBoosts[3] = CardAttributeDetail_Ctrl.getGemValue(false,gem_nirvana);
					haloBoosts[4] = CardAttributeDetail_Ctrl.getGemValue(false,gem_protection);
				}
				// Defence and protection count double; for example five values of 100 give
				// (100+100+200+100+200)/25 = 28.
				bs+=(haloBoosts[0]+haloBoosts[1]+haloBoosts[2]*2+haloBoosts[3]+haloBoosts[4]*2)/25;//光环战斗力
				b = false;
				for(int i=0;i<buddy_honor_boosts.Length;i++){
					if(buddy_honor_boosts[i]!=0){
						b = true;
						break;
					}
				}
				// A buddy honor id alone, with all boosts zero, still selects the buddy honor
				// branch.
				if(!b && buddy_honor_id!=0)
					b = true;
				int HB = 0;
				if(b)
				{
					for(int i=0;i<5;i++){
						honorBoosts[i] = (int)buddy_honor_boosts[i];
					}
					HonorCrown hc = new HonorCrown(buddy_honor_id,buddy_honor_level,buddy_duel_rank);
					foreach(List<HonorCrown.HonorCrownSpecData> hcsd in hc.m_dictHonorSpecData.Values)
					{
						HB+=(int)hcsd[0].level;
					}
				}
				else if(honor_crown_id!=0)
				{
					// Indexing honor_crowns throws if the id is absent. A null crown adds
					// nothing.
					HonorCrown hc = global::Global.character_.honor_crowns[honor_crown_id];
					if(hc!=null){
						honorBoosts[0] = (int)hc.hp_boost;
						honorBoosts[1] = (int)hc.attack_boost;
						honorBoosts[2] = (int)hc.defence_boost;
						honorBoosts[3] = (int)hc.nirvana_boost;
						honorBoosts[4] = (int)hc.protection_boost;
						foreach(List<HonorCrown.HonorCrownSpecData> hcsd in hc.m_dictHonorSpecData.Values)
						{
							HB+= (int)hcsd[0].level;
						}
					}
				}
				// Same weighting as the halo term; the spec levels summed in HB add 12 each.
				bs+=(honorBoosts[0]+honorBoosts[1]+honorBoosts[2]*2+honorBoosts[3]+honorBoosts[4]*2)/25;//神殿战斗力
				bs+=HB*12;
				return bs;
			}
		}

		/// <summary>
		/// ORs every adviser speciality's adviser_type. Bit 4 gives 80 percent of battle_score and
		/// bit 2 gives 50 percent; for example 1000 with bit 4 set gives 800.
		/// </summary>
		public int battle_score_adviser
		{
			get{
				uint buff = 0;
				foreach(CardSpecs.SpecData sd in specs.m_cardAdviserSpecialityList){
					buff |= sd.m_spec.adviser_type;
				}
				int buff_percent = 0;
				if((buff&4)!=0){
					buff_percent=80;
				}else if((buff&2)!=0){
					buff_percent=50;
				}else{
					buff_percent=0;
				}
				return battle_score*buff_percent/100;
			}
		}

		/// <summary>
		/// Expects the function row to exist and throws NullReferenceException otherwise.
		/// </summary>
		public string function_name {
			get {
				_function f = global::Global.getTemplate("function",template.function) as _function;
				return f.name;
			}
		}

		public uint profession_icon {
			get {
				_profession p = global::Global.getTemplate("profession",template.profession) as _profession;
				return p.suffix_icon;
			}
		}

		/// <summary>
		/// Exp rows are keyed by exp_template*1000 plus the level; for example exp_template 2 at
		/// level 15 reads row 2015.
		/// </summary>
		public int getNextEXP()
		{
			_exp e = global::Global.getTemplate("exp",template.exp_template*1000u+(uint)level) as _exp;
			return e.exp;
		}

		public int getLevelUpEXP(int endLevel)
		{
			_exp e=global::Global.getTemplate("exp",template.exp_template*1000u+(uint)endLevel) as _exp;
			return e.exp;
		}

		/// <summary>
		/// Adds the exp rows from the current level down to 1 and then the current exp; for example
		/// level 3 sums rows 3, 2 and 1.
		/// </summary>
		public int getSoFarTotalExp()
		{
			int lvNum = level;
			int resultAdd = 0;

			while (lvNum != 0) {
				resultAdd+=getLevelUpEXP(lvNum);
				lvNum--;
			}
			resultAdd+= exp;
			return resultAdd;
		}

		/// <summary>
		/// Weapon exp rows use the weapon template's exp_type*1000 plus the weapon level. It
		/// returns 0 without a weapon.
		/// </summary>
		public int getWeaponNextEXP()
		{
			if(weapon!=null){
				_exp e = global::Global.getTemplate("exp",weapon.template.exp_type*1000+weapon.level) as _exp;
				return e.exp;
			}
			return 0;
		}

		public int getLevelUpWeaponEXP(uint endLevel)
		{
			if(weapon!=null){
				_exp e=global::Global.getTemplate("exp",weapon.template.exp_type*1000+endLevel) as _exp;
				return e.exp;
			}
			return 0;
		}

		/// <summary>
		/// card_rank_up rows are keyed by rankup_type&lt;&lt;24 | star&lt;&lt;8 | rank; for example
		/// rankup_type 1, star 3 and rank 2 give 16777986. A missing row is logged and gives a
		/// level cap of 0.
		/// </summary>
		public int getCardLimitLevel()
		{
			_card_star cs = global::Global.getTemplate("card_star",template.star) as _card_star;
			uint type = Convert.ToUInt32(template.rankup_type << 24 | cs.star << 8 | rank);
			_card_rank_up cru = global::Global.getTemplate("card_rank_up",type) as _card_rank_up;
			if (cru == null) {
				Logger.Log("card rank up error " + template.name);
				return 0;
			}
			return cru.level;
		}

		/// <summary>
		/// Level cap after the next rank-up, falling back to the current rank's cap when no next
		/// row exists.
		/// </summary>
		public int getCardNextRankLimitLevel()
		{
			_card_star cs = global::Global.getTemplate("card_star",template.star) as _card_star;
			uint type1 = Convert.ToUInt32(template.rankup_type << 24 | cs.star << 8 | (rank+1));
			_card_rank_up cru = global::Global.getTemplate("card_rank_up", type1) as _card_rank_up;
			if (cru != null)
				return cru.level;
			uint type2 = Convert.ToUInt32(template.rankup_type << 24 | cs.star << 8 | rank);
			_card_rank_up cru2 = global::Global.getTemplate("card_rank_up", type2) as _card_rank_up;
			return cru2.level;
		}

		/// <summary>
		/// Player level needed for the next rank-up, or 0 when no row exists for rank+1.
		/// </summary>
		public int getCardRankUpRequireLevel()
		{
			_card_star cs = global::Global.getTemplate("card_star",template.star) as _card_star;
			uint type = Convert.ToUInt32(template.rankup_type << 24 | cs.star << 8 | (rank+1));
			_card_rank_up cru = global::Global.getTemplate("card_rank_up",type) as _card_rank_up;
			if(cru!=null)return (int)cru.require_level;
			return 0;
		}

		/// <summary>
		/// Exp this card gives when consumed. Role cards give half the star's base plus 70 percent
		/// of their accumulated exp, and types 2 and 4 read card_exp rows offset by 100 and 200;
		/// for example a 3-star type 2 card reads row 103.
		/// </summary>
		public float getProvideEXP()
		{
			if(template.type==1){
				_card_exp ce = global::Global.getTemplate("card_exp",template.star) as _card_exp;
				return ce.exp*0.5f+getSoFarTotalExp()*0.7f;
			}
			else if(template.type==2){
				_card_exp ce = global::Global.getTemplate("card_exp",100u+template.star) as _card_exp;
				return ce.exp;
			}
			else if(template.type==4){
				_card_exp ce = global::Global.getTemplate("card_exp",200u+template.star) as _card_exp;
				return ce.exp;
			}
			return 0;
		}

		/// <summary>
		/// Role cards add level_money per level above 1 to the base money; types 2 and 4 pay a flat
		/// amount from the offset rows.
		/// </summary>
		public int getIntensifyNeedMoney()
		{
			if(template.type==1){
				_card_exp ce = global::Global.getTemplate("card_exp",template.star) as _card_exp;
				return ce.money + (level-1)*ce.level_money;
			}
			else if(template.type==2){
				_card_exp ce = global::Global.getTemplate("card_exp",100u+template.star) as _card_exp;
				return ce.money;
			}
			else if(template.type==4){
				_card_exp ce = global::Global.getTemplate("card_exp",200u+template.star) as _card_exp;
				return ce.money;
			}
			return 0;
		}

		/// <summary>
		/// Puts function in the top byte so cards sort by function and then by template id; for
		/// example function 2 and id 1005 give 33555437.
		/// </summary>
		public uint sortID 
		{
			get{
				return ((uint)(template.function)<<24)+template.id;
			}
		}

		public string weaponType
		{
			get {
				_weapon_type w = global::Global.getTemplate("weapon_type",weapon.template.type) as _weapon_type;
				return w.name;
			}
		}
		
		public _skill skillNirvana
		{
			get {
				_skill s = global::Global.getTemplate("skill",template.nirvana) as _skill;
				return s;
			}
		}

		public _skill normalAttack
		{
			get{
				_skill s = global::Global.getTemplate("skill",template.skill) as _skill;
				if(s!=null)
				{
					return s;
				}
				return null;
			}
		}
		
		/// <summary>
		/// True only when the level equals the current rank's cap from getCardLimitLevel.
		/// </summary>
		public bool isMaxLevel
		{
			get {
				return getCardLimitLevel() == level;
			}
		}
		
		public bool isLocked()
		{
			return locked;
		}

		/// <summary>
		/// Checks run in a fixed priority order and the first match wins; for example a card that
		/// is both locked and in the arena team reports kLock.
		/// </summary>
		public CardState isCanCardDisassembly()
		{
			if(isInCurrentTeamRoles()){
				return CardState.kInSoldierTeam;
			}
			if(isInCurrentTeamAdvisers()){
				return CardState.kInAdviserTeam;
			}
			if(isLocked()){
				return CardState.kLock;
			}
			if(isInSpecTeam(Character.tournament_attack_team)){
				return CardState.kInAttackTeam;
			}
			if(isInSpecTeam(Character.tournament_defence_team)){
				return CardState.kInDefenceTeam;
			}
			if(isInSpecTeam(Character.arena_team)){
				return CardState.kInArenaTeam;
			}
			// The card chosen as the player's help card or show card is also held back.
			if(id==global::Global.character_.idcard_help || id==global::Global.character_.idcard_show){
				return CardState.kHelp;
			}
			if(isBusy()){
				return CardState.kBusy;
			}
			if(isRealBusy()){
				return CardState.kBusy;
			}
			return CardState.kNone;
		}

		public bool isBusy()
		{
			return false;
		}

		/// <summary>
		/// Any non-zero training, dispatch or practice seat means the card is in use.
		/// </summary>
		public bool isRealBusy()
		{
			if(training_seat!=0 || dispatch_seat!=0 || practice_seat!=0){
				return true;
			}
			return false;
		}

		public bool isInTeamRoles(Team t)
		{
			if(t.roles.Contains(this)){
				return true;
			}
			return false;
		}

		public bool isInTeamAdvisers(Team t)
		{
			if(t.advisers.Contains(this)){
				return true;
			}
			return false;
		}

		public bool isInCurrentTeamRoles()
		{
			if(global::Global.character_.m_currentTeam.roles.Contains(this)){
				return true;
			}
			return false;
		}
		
		public bool isInCurrentTeamAdvisers()
		{
			if(global::Global.character_.m_currentTeam.advisers.Contains(this)){
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// An unknown team id counts as not in the team.
		/// </summary>
		public bool isInSpecTeam(uint teamId)
		{
			if(global::Global.character_.teams.ContainsKey(teamId)){
				if(global::Global.character_.teams[teamId].roles.Contains(this)){
					return true;
				}
				if(global::Global.character_.teams[teamId].advisers.Contains(this)){
					return true;
				}
			}
			return false;
		}
		
		/// <summary>
		/// A card counts as original only at level 1 or lower, advance 1 or lower, and no stars
		/// above the template's.
		/// </summary>
		public bool isOriginal()
		{
			if(level>1 || advanced>1 || star>template.star){
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// Needs unit_animation set, so a card without a resolved unit model can't supply a perform
		/// entry.
		/// </summary>
		public _weapon_model_perform weapon_model_perform
		{
			get{
				uint used_idweapon_model=force_weapon_model!=0?force_weapon_model:weapon.idweapon_model;
				return Weapon.getWeaponModelPerform(used_idweapon_model, unit_animation.id);
			}
		}

		public bool isNewCard()
		{
			return m_isNewCard;
		}
		
		public bool isRoleType()
		{
			if(template.type==1){
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Returns false when already at the level cap with advanced 10 or more. Otherwise it is
		/// true if any other card of type 1 or 2 has level*100 no greater than the player's money;
		/// for example a level 12 fodder needs 1200 money.
		/// </summary>
		public bool isCanRoleIntensity()
		{
			if(level>=getCardLimitLevel() && advanced>=10){
				return false;
			}
			foreach(Card c in global::Global.character_.cards.Values){
				if(this==c){
					continue;
				}
				if(c.template.type==1 || c.template.type==2){
					if(c.level*100<=(int)global::Global.character_.money){
						return true;
					}
				}
			}
			return false;
		}
		
		/// <summary>
		/// Advance 6 or more below 5 stars allows a star-up at once, and 5 stars with advance 10 or
		/// more rules it out. Otherwise it looks for a free fodder card.
		/// </summary>
		public bool isCanRoleStarUp()
		{
			if(advanced >= 6 && star<5)
			{
				return true;
			}
			if(star>=5 && advanced>=10){
				return false;
			}
			foreach(Card c in global::Global.character_.cards.Values){
				// Only cards that are not in a team, locked, busy or otherwise held can be
				// consumed.
				if(c.isCanCardDisassembly()!=CardState.kNone){
					continue;
				}
				if(c.idcard_template==idcard_template && c!=this){
					return true;
				}
				// Type 8 fodder must match the card's star, or star+1 when the card is 2-star, and
				// its function must equal this card's function or be 1.
				if(c.template.type==8){
					if(star!=2){
						if(c.template.star==star && (c.template.function==template.function || c.template.function==1)){
							return true;
						}
					}else{
						if(c.template.star==star+1 && (c.template.function==template.function || c.template.function==1)){
							return true;
						}
					}
				}
				if(c.template.type==10 && c.template.idobject==idcard_template){
					return true;
				}
			}
			return false;
		}
		
		/// <summary>
		/// True if another copy of the same template has an advancedMoney within the player's
		/// money. The check reads that card's cached next-advance row.
		/// </summary>
		public bool isCanRoleAdvance()
		{
			if(advanced>=10){
				return false;
			}
			foreach(Card c in global::Global.character_.cards.Values){
				if(this==c){
					continue;
				}
				if(template.id == c.template.id){
					if(c.advancedMoney<=(int)global::Global.character_.money)
						return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Gathers up to four material requirements from the rank-up row, then checks materials,
		/// money and player level in that order. Repeating a material type in one row throws from
		/// Dictionary.Add.
		/// </summary>
		public bool isCanRoleRankUp()
		
		{
			_card_rank_up cm_temp = global::Global.getRankUpMatData( this );
			if (cm_temp == null) return false;
			Dictionary<uint, uint> mat_list = new Dictionary<uint, uint>();
			if(cm_temp.material_type1!=0){
				mat_list.Add(cm_temp.material_type1, cm_temp.material_param1);
			}
			if(cm_temp.material_type2!=0){
				mat_list.Add(cm_temp.material_type2, cm_temp.material_param2);
			}
			if(cm_temp.material_type3!=0){
				mat_list.Add(cm_temp.material_type3, cm_temp.material_param3);
			}
			if(cm_temp.material_type4!=0){
				mat_list.Add(cm_temp.material_type4, cm_temp.material_param4);
			}
			
			foreach( KeyValuePair<uint, uint> kvp_temp in mat_list ){
				int item_num = 0;
				// Material ids other than 257 are offset by the template's function; for example
				// type 300 on a function 2 card looks up material 302.
				if( kvp_temp.Key!=257u ){
					if(global::Global.character_.rankup_materials.ContainsKey(kvp_temp.Key+template.function)){
						item_num = (int)global::Global.character_.rankup_materials[kvp_temp.Key+template.function].count;
					}
				}else{
					if(global::Global.character_.rankup_materials.ContainsKey(kvp_temp.Key)){
						item_num = (int)global::Global.character_.rankup_materials[kvp_temp.Key].count;
					}
				}
				if( kvp_temp.Value > item_num )return false;
			}
			
			if(cm_temp.money>(int)global::Global.character_.money)return false;
			if((int)global::Global.character_.level<getCardRankUpRequireLevel())return false;
			
			return true;
		}

		/// <summary>
		/// True if the player owns any type 4 card at all.
		/// </summary>
		public bool isCanWeaponIntensity()
		{
			foreach(Card c in global::Global.character_.cards.Values){
				if(c.template.type==4){
					return true;
				}
			}
			return false;
		}
		
		// 武器进阶是要靠卡片
		public bool isCanWeaponAdvance()
		{
			// Role cards can advance with a type 7 weapon card or a type 9 card, depending on the
			// current weapon's star.
			uint intost=weapon.template.star;
			foreach(Card c in global::Global.character_.cards.Values){
				//同卡片，武器，品质可以进阶
				if(c.template.type==7 && template.type==1){  
					if(intost==5) {
						if(c.template.weapon_type==template.weapon_type && c.template.star>=4
						               && isHaveExclusiveCard(c)
						   			   && c.weapon.weapon_advanced!=null)
						{
							return true;
						}
						
					}
				else	{
					// Below 5 stars, a weapon card's star must be the weapon's star or one higher;
					// for example a 3-star weapon accepts 3- or 4-star cards. It must also be
					// allowed by isHaveExclusiveCard and have an advance entry.
					if(c.template.weapon_type==template.weapon_type && c.template.star-(int)(weapon.template.star)<2 
						               && c.template.star>=weapon.template.star
						               && isHaveExclusiveCard(c)
						               && c.weapon.weapon_advanced!=null)
						{
							return true;
						}
					}
				}
				if(c.template.type==9){
					if(intost==5) {
						// weapon_type 6 on a type 9 card matches any weapon type.
						if(c.template.star>=4 && (c.template.weapon_type==weapon.template.type || c.template.weapon_type==6)){
							return true;
						}
					}else{
						if(c.template.star==weapon.template.star && (c.template.weapon_type==weapon.template.type || c.template.weapon_type==6)){
							return true;
						}
					}
				}
			}
			return false;
		}
		
		/// <summary>
		/// Requires a star-up row for the weapon template, a start_time of 0 or already past, and a
		/// weapon of at least 4 stars.
		/// </summary>
		public bool isCanWeaponStarUp()
		{
			_weapon_star_up wsu = global::Global.getTemplate("weapon_star_up",weapon.template.id) as _weapon_star_up;
			if(wsu==null){
				return false;
			}
			if(wsu.start_time>TimeUtil.NowUTC && wsu.start_time!=0){
				return false;
			}
			if(weapon.template.star<4){
				return false;
			}
			return true;
		}
		
		//觉醒------------------------
		// _awaken_rankup_resource
		public AwakenRankState isCanAwakenRank(bool isCanUseGold){
			if(star<5){
				return AwakenRankState.kNoStar;
			}
			_awaken_rankup_resource aa=null;
			if(global::Global.character_.card_awakens.ContainsKey(idcard_template)){
				int rank = (int)(global::Global.character_.card_awakens[idcard_template].rank+1); // 伙伴已觉醒的等级，加1就是到足足该级觉醒所需要的材料
				aa = cardAwakenData.GetAwakenRes(rank);
				if(aa!=null){
					if(aa.material_type1!=0){
						if(global::Global.character_.checkBonus((byte)TREASURE_TYPE.TREASURE_AWAKEN_MATERIAL, (int)aa.material_type1, (int)aa.material_param1)){
							if((int)advanced>=rank*2){
								return AwakenRankState.kSuccess;
							}
							return AwakenRankState.kNoAdvanced;
						}else{
							if(isCanUseGold){
								int haveCount = 0;
								if(global::Global.character_.awaken_materials.ContainsKey(aa.material_type1)){
									haveCount = (int)global::Global.character_.awaken_materials[aa.material_type1].count;
								}
								_awaken_material am = global::Global.getTemplate("awaken_material",aa.material_type1) as _awaken_material;
								// Gold cost is unit_price times the missing count; for example
								// price 50, needing 10 with 4 held, costs 300.
								int needCount = (int)am.unit_price*((int)aa.material_param1-haveCount);

								// A zero gold cost is reported as kNoMaterial rather than
								// kUseGold.
								if(needCount==0){
									return AwakenRankState.kNoMaterial;
								}else{
									if(global::Global.character_.checkBonus((byte)TREASURE_TYPE.TREASURE_MONEY, 0, needCount)){
										return AwakenRankState.kUseGold;
									}else{
										return AwakenRankState.kNoGold;
									}
								}
							}else{
								return AwakenRankState.kNoMaterial;
							}
						}
					}else{
						return AwakenRankState.kNoMaterial;
					}
				}else{
					return  AwakenRankState.KNoTemplate; // 读不到模版
				}
			}
			// 从第1级开始觉醒
			aa = cardAwakenData.GetAwakenRes(1);
			if(aa==null){
				return AwakenRankState.KNoTemplate; // 读不到模版
			}
			if(aa.material_type1==0){
				// 没有觉醒材料
				return AwakenRankState.KNoTemplate;
			}
			if(advanced<2){
				return AwakenRankState.kNoAdvanced;
			}
			if(!global::Global.character_.checkBonus((byte)TREASURE_TYPE.TREASURE_AWAKEN_MATERIAL, (int)aa.material_type1, (int)aa.material_param1)){
				if(isCanUseGold){
					int haveCount = 0;
					if(global::Global.character_.awaken_materials.ContainsKey(aa.material_type1)){
						haveCount = (int)global::Global.character_.awaken_materials[aa.material_type1].count;
					}
					_awaken_material am = global::Global.getTemplate("awaken_material",aa.material_type1) as _awaken_material;
					int needCount = (int)am.unit_price*((int)aa.material_param1-haveCount);
					if(needCount==0){
						return AwakenRankState.kNoMaterial;
					}else{
						if(!global::Global.character_.checkBonus((byte)TREASURE_TYPE.TREASURE_MONEY, 0, needCount)){
							return AwakenRankState.kNoGold;
						}
						return AwakenRankState.kUseGold;
					}
				}else{
					return AwakenRankState.kNoMaterial;
				}
			}else{
				return AwakenRankState.kSuccess;
			}
		}

		// 觉醒专精
		public bool isCanAwakenSpec(bool isCanUseGold){
			foreach(List<CardAwakensData.AwakenSpecData> awakenSpecDataList in cardAwakenData.m_dictAwakenSpecData.Values){
				for(int k=0;k<awakenSpecDataList.Count;k++){
					if(awakenSpecDataList[k].status>=(int)CrownRes.CROWN_RES_STATUS.CROWN_RES_LEVELUP_CONDITIONED){
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// A weapon with no exclusive owner fits any card. Otherwise exclusive must equal this
		/// card's alias or name.
		/// </summary>
		public bool isHaveExclusiveCard(Card child)
		{
			if(!string.IsNullOrEmpty(child.weapon.template.exclusive)){  
				if(string.Equals(child.weapon.template.exclusive,template.alias)||string.Equals(child.weapon.template.exclusive,template.name)){
					return true;
				}
				return false;
			}
			return true;
		}
		
		// 主线任务，该英雄可以做的任务
		public Quest FindFirstCanPlayRoleQuest(ref bool isReachLevel)
		{
			List<Quest> r_quests = new List<Quest>();
			foreach(Quest q in global::Global.character_.quests.Values){
				if(q.template.idowner==template.id){
					r_quests.Add(q);
				}
			}
			if(r_quests.Count==0){
				return null;
			}
			r_quests.Sort( delegate(Quest a,Quest b) {
				return a.template.card_level.CompareTo(b.template.card_level);
			});
			for(int i=0;i<r_quests.Count;++i){
				if(!r_quests[i].finished){
					// cardMaxLevels is indexed directly and throws if this template has no entry.
					if(global::Global.character_.cardMaxLevels[idcard_template]>=r_quests[i].template.card_level){
						isReachLevel=true;
						return r_quests[i];
					}
				}
			}
			for(int i=0;i<r_quests.Count;++i){
				if(!r_quests[i].finished){
					isReachLevel=false;
					return r_quests[i];
				}
			}
			return null;
		}

		/// <summary>
		/// Quests are keyed by the speciality their drop grants; a later quest with the same
		/// speciality replaces the earlier one.
		/// </summary>
		public Dictionary<uint, Quest>GetAllRoleQuest()
		{
			Dictionary<uint,Quest> roleQuest = new Dictionary<uint, Quest>();
			foreach(global::Database.Quest q in global::Global.character_.quests.Values){
				if(q.template.idowner == template.id){
					Treasure drop = q.drop;
					roleQuest[drop.speciality.id]=q;
				}
			}
			return roleQuest;
		}

		public Dictionary<uint, _weapon_enchant> WeaponEnchantDict {
			get {
				// Null rather than an empty dictionary when no enchant rows were cached.
				return  m_weaponEnchantDict.Count==0?null:m_weaponEnchantDict;
			}
		}

		// 获取武器附魔---根据功能和type来区分
		public _weapon_enchant GetWeaponEnchatDataFromFunction(byte num){
			uint star_num = (uint)((uint)(template.star << 8) + num);
			_weapon_enchant wem = global::Global.getTemplate("weapon_enchant", star_num) as _weapon_enchant;
			return wem;
		}

		// 获取等级为lv时所增加的攻击力
		public int getLevelUpAttack(int lv){
			if(star>=template.star)
			{
				if(star==2){
					new_advanced_template = (_rank)global::Global.getTemplate("rank",(uint)((int)(template.two_star_up*100)+(int)advanced)); // rank 的高两位 字是star  低两位是advanced
				}
				else if(star==3){
					new_advanced_template = (_rank)global::Global.getTemplate("rank",(uint)((int)(template.three_star_up*100)+(int)advanced));
				}
				else if(star==4){
					new_advanced_template = (_rank)global::Global.getTemplate("rank",(uint)((int)(template.four_star_up*100)+(int)advanced));
				}
				else if(star==5){
					new_advanced_template = (_rank)global::Global.getTemplate("rank",(uint)((int)(template.five_star_up*100)+(int)advanced));
				}
				return isRoleType()?(new_advanced_template.attack+new_advanced_template.attack_modify*lv):0;
			}
			return 0;
		}
		// 获取等级为lv时所增加的血量
		public int getLevelUpHp(int lv){
			if(star>=template.star)
			{
				if(star==2){
					new_advanced_template = (_rank)global::Global.getTemplate("rank",(uint)((int)(template.two_star_up*100)+(int)advanced));
				}
				else if(star==3){
					new_advanced_template = (_rank)global::Global.getTemplate("rank",(uint)((int)(template.three_star_up*100)+(int)advanced));
				}
				else if(star==4){
					new_advanced_template = (_rank)global::Global.getTemplate("rank",(uint)((int)(template.four_star_up*100)+(int)advanced));
				}
				else if(star==5){
					new_advanced_template = (_rank)global::Global.getTemplate("rank",(uint)((int)(template.five_star_up*100)+(int)advanced));
				}
				return isRoleType()?(new_advanced_template.hp+new_advanced_template.hp_modify*lv):0;
			}
			return 0;
		}
		
		// 获取等级为lv, 进阶到advanced阶段时所增加的攻击力
		public int getLevelUpAttack(int LV,int intoAdvanced){
			if (star >= template.star) {
				if (star == 2) {
					new_advanced_template = (_rank)global::Global.getTemplate("rank",template.two_star_up*100u+(uint)intoAdvanced);
				} else if (star == 3) {
					new_advanced_template = (_rank)global::Global.getTemplate("rank",template.three_star_up*100u+(uint)intoAdvanced);
				} else if (star == 4) {
					new_advanced_template = (_rank)global::Global.getTemplate("rank",template.four_star_up*100u+(uint)intoAdvanced);
				} else if (star == 5) {
					new_advanced_template = (_rank)global::Global.getTemplate("rank",template.five_star_up*100u+(uint)intoAdvanced);
				}
				if(new_advanced_template == null){
					return 0;
				}
				return isRoleType()?(new_advanced_template.attack+new_advanced_template.attack_modify*LV):0;
			}
			return 0;
		}
		// 获取等级为lv,进阶到advanced阶段时所增加的血量
		public int getLevelUpHp(int LV,int intoAdvanced){
			if (star >= template.star) {
				if (star == 2) {
					new_advanced_template = (_rank)global::Global.getTemplate("rank",template.two_star_up*100u+(uint)intoAdvanced);
				} else if (star == 3) {
					new_advanced_template = (_rank)global::Global.getTemplate("rank",template.three_star_up*100u + (uint)intoAdvanced);
				} else if (star == 4) {
					new_advanced_template = (_rank)global::Global.getTemplate("rank",template.four_star_up*100u + (uint)intoAdvanced);
				} else if (star == 5) {
					new_advanced_template = (_rank)global::Global.getTemplate("rank",template.five_star_up*100u + (uint)intoAdvanced);
				}
				if(new_advanced_template == null){
					return 0;
				}
				return isRoleType()?(new_advanced_template.hp+new_advanced_template.hp_modify*LV):0;
			}
			return 0;
		}
		// 用来计算升品增加的血量 当前进阶
		public int getStarUpHp(int intoAdvanced,int intoStar){
			_rank newtemp_advanced_template = null;			
			if (intoStar == 2) {
				newtemp_advanced_template = (_rank)global::Global.getTemplate("rank",template.two_star_up*100u+(uint)intoAdvanced);
			} else if (intoStar == 3) {
				newtemp_advanced_template = (_rank)global::Global.getTemplate("rank",template.three_star_up*100u + (uint)intoAdvanced);
			} else if (intoStar == 4) {
				newtemp_advanced_template = (_rank)global::Global.getTemplate("rank",template.four_star_up*100u + (uint)intoAdvanced);
			} else if (intoStar == 5) {
				newtemp_advanced_template = (_rank)global::Global.getTemplate("rank",template.five_star_up*100u + (uint)intoAdvanced);
			}
			if(newtemp_advanced_template == null){
				return 0;
			}
			return isRoleType()?(newtemp_advanced_template.hp+newtemp_advanced_template.hp_modify*level):0;

		}
		// 用来计算升品增加的攻击力f
		public int getStarUpAttack(int intoAdvanced,int intoStar){
			_rank newtemp_advanced_template = null;			
			if (intoStar == 2) {
				newtemp_advanced_template = (_rank)global::Global.getTemplate("rank",template.two_star_up*100u+(uint)intoAdvanced);
			} else if (intoStar == 3) {
				newtemp_advanced_template = (_rank)global::Global.getTemplate("rank",template.three_star_up*100u + (uint)intoAdvanced);
			} else if (intoStar == 4) {
				newtemp_advanced_template = (_rank)global::Global.getTemplate("rank",template.four_star_up*100u + (uint)intoAdvanced);
			} else if (intoStar == 5) {
				newtemp_advanced_template = (_rank)global::Global.getTemplate("rank",template.five_star_up*100u + (uint)intoAdvanced);
			}
			if(newtemp_advanced_template == null){
				return 0;
			}
			return isRoleType()?(newtemp_advanced_template.attack+newtemp_advanced_template.attack_modify*level):0;
		}

		//--------CTemplates---------
		// 取第1个未完成的quest
		public static Quest getRoleQuest(uint idcard_template)
		{
			_card_template ct = global::Global.getTemplate("card_template",idcard_template) as _card_template;
			if(ct==null){
				return null;
			}
			return getRoleQuest(ct);
		}

		public static Quest getRoleQuest(_card_template ct)
		{
			foreach(_quest cq in ct.m_quests){
				Quest q = global::Global.character_.GetQuest(cq.id);
				if(q!=null){
					if(q.finished){
						continue;
					}
				}
				// A quest the player doesn't hold yet counts as unfinished, so it is created and
				// returned.
				if(q==null){
					q = global::Global.character_.newQuest(cq, true);
				}
				return q;
			}
			return null;
		}

		/// <summary>
		/// Counts only quests the player holds and has finished.
		/// </summary>
		public static int getFinishQuestCount(_card_template ct)
		{
			int i=0;
			foreach(_quest cq in ct.m_quests){
				Quest q = global::Global.character_.GetQuest(cq.id);
				if(q!=null){
					if(q.finished){
						++i;
					}
				}
			}
			return i;
		}

		//--------strategy---------
		// 判断是否已至少有一个开启
		public bool isHaveEnableAdviserSpec()
		{
			foreach(CardSpecs.SpecData sd in specs.m_cardAdviserSpecialityList){
				if(sd.m_isEnable){
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Real cards in the current team sort first, roles at 5 above advisers at 4. Other cards
		/// get 3 for role type and 0 otherwise.
		/// </summary>
		public byte getCardSortID()
		{
			if(m_isRealCard){
				if(isInCurrentTeamRoles()){
					m_cardSortID=5;
				}else if(isInCurrentTeamAdvisers()){
					m_cardSortID=4;
				}else{
					m_cardSortID=getCardTypeSortID(template.type);
				}
			}else{
				m_cardSortID=getCardTypeSortID(template.type);
			}
			return m_cardSortID;
		}

		private byte getCardTypeSortID(byte cardType)
		{
			byte m_cardSortID= cardType; 
			switch(cardType){
			case 1: m_cardSortID=3; break;
			default: m_cardSortID=0; break;
			}
			return m_cardSortID;
		}

		/// <summary>
		/// Rebuilds the extra spec list from the template row, enabling spec1, spec2 and spec3 by
		/// bits 1, 2 and 4 of strategy_extra_specs; for example 5 enables spec1 and spec3.
		/// </summary>
		public void newStrategyExtraSpecList()
		{
			_card_strategy_extra_spec cses = global::Global.getTemplate("card_strategy_extra_spec",idcard_template) as _card_strategy_extra_spec;
			m_cardStrategyExtraSpecList.Clear();
			if(cses!=null){
				strategyExtraSpecToList(strategy_extra_specs, cses.extra_spec1, 1, 1);
				strategyExtraSpecToList(strategy_extra_specs, cses.extra_spec2, 2, 2);
				strategyExtraSpecToList(strategy_extra_specs, cses.extra_spec3, 4, 4);
			}
		}

		private void strategyExtraSpecToList(uint cardSpecs, uint tempSpec, int number, int resultNumber)
		{
			bool isEnable = false;
			// A zero template spec id never counts as enabled.
			if((cardSpecs&number)==resultNumber && tempSpec>0){
				isEnable=true;
			}
			_speciality s = global::Global.getTemplate("speciality",tempSpec) as _speciality;
			// Specs whose speciality template is missing are left out, but disabled ones are still
			// listed.
			if(s!=null){
				SpecData sd = new SpecData();
				sd.m_spec=s;
				sd.m_isEnable=isEnable;
				sd.m_specType=(byte)DATA_TYPE.TYPE_STRATEGY_EXTRA_SPEC;
				m_cardStrategyExtraSpecList.Add(sd);
			}
		}

		/// <summary>
		/// Status rules: active when the slot is equipped and the player owns the strategy;
		/// otherwise qualified if the card meets the requirements, upgraded to kCanUnlock when the
		/// unlock resources are held; otherwise locked.
		/// </summary>
		private void newStrategyData(_card_strategy cstdata)
		{
			_strategy_template strtemp = global::Global.getTemplate("strategy_template", cstdata.strategy) as _strategy_template;
			if(strtemp!=null){
				StrategyData sd = new StrategyData();
				sd.m_strategy=strtemp;
				sd.m_slotid=cstdata.slotid;
				if(m_strategys.ContainsKey(sd.m_slotid) && global::Global.character_.strategys.ContainsKey(sd.m_strategy.id)){
					sd.m_status=StrategyData.StrategyStatus.kActive;
				}else if(canStrategyUnlock(cstdata.strategy)){
					sd.m_status=StrategyData.StrategyStatus.kQualified;
					if(global::Global.character_.checkCardStrategyUnlockResource(cstdata.strategy)){
						sd.m_status=StrategyData.StrategyStatus.kCanUnlock;
					}
				}else{
					sd.m_status=StrategyData.StrategyStatus.kLocked;
				}
				m_strategyDataDic.Add(cstdata.slotid, sd);
			}
		}

		// 当有新的数据到达就重新刷新状态
		public void updateAllStrategyStatus()
		{
			foreach(StrategyData sd in m_strategyDataDic.Values){
				if(m_strategys.ContainsKey(sd.m_slotid) && global::Global.character_.strategys.ContainsKey(sd.m_strategy.id)){
					sd.m_status=StrategyData.StrategyStatus.kActive;
				}else if(canStrategyUnlock(sd.m_strategy.id)){
					sd.m_status=StrategyData.StrategyStatus.kQualified;
					if(global::Global.character_.checkCardStrategyUnlockResource(sd.m_strategy.id)){
						sd.m_status=StrategyData.StrategyStatus.kCanUnlock;
					}
				}else{
					sd.m_status=StrategyData.StrategyStatus.kLocked;
				}
			}
		}

		/// <summary>
		/// Returns null when the card's template id doesn't resolve. Otherwise it returns the first
		/// entry in template.m_card_strategys with the given strategy id.
		/// </summary>
		public _card_strategy getStrategyTemplate(uint strategyid)
		{
			_card_template ct = global::Global.getTemplate("card_template",idcard_template) as _card_template;
			if(ct==null){
				return null;
			}
			foreach(_card_strategy cs in template.m_card_strategys){ // 当前英雄可以装备的channel
				if(cs.strategy==strategyid){ // 如果当前的channel和edit所要装备的channel想等就返回这个channel
					return cs;
				}
			}
			return null;
		}

		public Card.StrategyData getStrategyData(uint strategyid)
		{
			foreach(StrategyData sd in m_strategyDataDic.Values){
				if(sd.m_strategy.id==strategyid){
					return sd;
				}
			}
			return null;
		}

		/// <summary>
		/// Needs the required level, plus either a higher star than required or the exact star with
		/// enough advance; for example with a requirement of star 3 and advance 2, star 4 with
		/// advance 0 passes.
		/// </summary>
		public bool canStrategyUnlock(uint strategyid)
		{
			_card_strategy cs = getStrategyTemplate(strategyid);
			if(cs==null){
				return false;
			}
			if(level >= cs.require_card_level){
				if(star==cs.require_card_star && advanced>=cs.require_card_advance
				   || star>cs.require_card_star)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Same level, star and advance rule as canStrategyUnlock, applied to a weapon slot
		/// template.
		/// </summary>
		public bool canWeaponSlotUnlock(uint slotid)
		{
			_weapon_slot_template wst = global::Global.getTemplate("weapon_slot_template",slotid) as _weapon_slot_template;
			if(wst==null){
				return false;
			}
			if(level >= wst.unlock_card_level){
				if(star==wst.unlock_card_star && advanced>=wst.unlock_card_advanced
				   || star>wst.unlock_card_star)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Every unlock resource must pass checkBonus, so an empty resource list passes.
		/// </summary>
		public bool checkWeaponSlotUnlockResource(uint slotid)
		{
			_weapon_slot_template wst = global::Global.getTemplate("weapon_slot_template",slotid) as _weapon_slot_template;
			for(int i=0; i<wst.m_weapon_slot_unlock_resources.Count; ++i){
				if(!global::Global.character_.checkBonus((byte)wst.m_weapon_slot_unlock_resources[i].treasure_type,wst.m_weapon_slot_unlock_resources[i].param0,(int)wst.m_weapon_slot_unlock_resources[i].param1)){
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Compares the number of active strategy slots with the row's require_active_strategy. It
		/// returns false when the row is missing.
		/// </summary>
		public bool canStrategyExtraSpecUnlock(uint specidx)
		{
			int acount = 0;
			foreach(StrategyData sd in m_strategyDataDic.Values){
				if(sd.m_status==StrategyData.StrategyStatus.kActive){
					++acount;
				}
			}
			_card_strategy_extra_spec_unlock cseu = global::Global.getTemplate("card_strategy_extra_spec_unlock",specidx) as _card_strategy_extra_spec_unlock;
			if(cseu!=null && acount>=cseu.require_active_strategy){
				return true;
			}
			return false;
		}

		/// <summary>
		/// Counts this card's value in base units for recycling. For example a 3-star card at 5
		/// stars, advance 4 and advanced_percent 50 gives 1+6*3+4*4+50/25 = 37, and a 2-star card
		/// at 4 stars, advance 2 and percent 50 gives 1+6*2+2*2+50/50 = 18.
		/// </summary>
		public int getMyselfEvilCount()
		{
			int count = 1;
			float oriStar = template.star;
			float curStar = star;
			float changeStar = 0;
			// changeStar counts star-ups beyond the first and is clamped at 0.
			changeStar = curStar - oriStar - 1;
			if(changeStar<0)
				changeStar = 0;

			if(oriStar==2){
				if(curStar > oriStar){
					count += (int)(6*Mathf.Pow(2,changeStar));
				}
				if(advanced!=0){
					count+= (int)((float)advanced*Mathf.Pow(2,changeStar));
				}
				if(advanced_percent!=0){
					if(changeStar==2){
						count+=(int)advanced_percent/25;
					}else{
						count+=(int)advanced_percent/50;
					}
				}
			}else{
				if(curStar > oriStar){
					count += (int)(6*Mathf.Pow(3,changeStar));
				}
				float syStar = curStar-oriStar;
				if(advanced!=0){
					count+= (int)((float)advanced*Mathf.Pow(2,syStar));
				}
				if(advanced_percent!=0){
					if(syStar==2){
						count+=(int)advanced_percent/25;
					}else{
						count+=(int)advanced_percent/50;
					}
				}
			}

			return count;
		}

		/// <summary>
		/// Recycle rows are keyed by recycle_template*100 plus the template star. The row's
		/// cardinal_number is multiplied by getMyselfEvilCount.
		/// </summary>
		public int RecycleCoinCount
		{
			get {
				_recycle_template rt = global::Global.getTemplate("recycle_template",template.recycle_template*100u+template.star) as _recycle_template;
				if(rt!=null){
					return (int)rt.cardinal_number*getMyselfEvilCount();
				}
				return 0;
			}
		}

		/// <summary>
		/// Applies only when the main weapon is 5-star with an alias_advance. Then a 4-star type 9
		/// card, or a card whose weapon shares that alias_advance, matches.
		/// </summary>
		public bool isSameAliasAdvanceAndFiveStar(Card intocard)
		{
			if(weapon.template.star==5 && !string.IsNullOrEmpty(weapon.template.alias_advance)){
				if(intocard.template.type==9 && intocard.template.star==4){
					return true;
				}
				if(string.Equals(weapon.template.alias_advance,intocard.weapon.template.alias_advance)){
					return true;
				}
			}
			return false;
		}
		
		//增加所吞噬卡片的经验
		public void addExp(int param)
		{
			_card_star cs = global::Global.getTemplate("card_star",template.star) as _card_star;
			uint type = Convert.ToUInt32(template.rankup_type << 24 | cs.star << 8 | rank);
			_card_rank_up cru = global::Global.getTemplate("card_rank_up",type) as _card_rank_up;
			int maxLevel = 80;//有的卡片 没有进阶
			if(cru!=null){
				maxLevel=cru.level;
			}
			// Cards already at the cap gain nothing.
			if(maxLevel<=level)return;//如果当前 等级 = 限制等级 不再增加
			
			ushort addlevel = 0;
			
			int resultAdd = exp + param;
			
			while(true)
			{
				// Exp rows are read from the card's exp_template table, as in getNextEXP.
				_exp e = global::Global.getTemplate("exp", template.exp_template*1000u+(uint)(level+addlevel)) as _exp ;
				// The loop ends when the next row is missing or the remaining exp can't pay for
				// it. The level and leftover exp are then committed together.
				if(e!= null && resultAdd >= e.exp)
				{
					if(level+addlevel < maxLevel)
					{
						addlevel ++;
						resultAdd-=e.exp ;
					}	
					// Reaching the cap discards the leftover exp, so the card sits at the cap with
					// exp 0.
					if(level + addlevel >= maxLevel){
						//如果 等级到达上限了 增加的总经验 为0
						param -= resultAdd;
						resultAdd = 0;
					}
				}
				else {

					if(addlevel>0){
						level = (ushort)(level + addlevel);
					}

					exp=resultAdd;
					break;
				}
			}
		}

	}
}
