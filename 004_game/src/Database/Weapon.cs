/*
 * Builds a weapon from server data, a buddy record, another weapon or a bare template id. Each
 * constructor copies the fields it has and then calls _make, which resolves the template and its
 * related tables, builds icon paths and fills the speciality list. Stats grow linearly with level
 * from the template. Each speciality entry records whether the current level has unlocked it.
 */
using UnityEngine;
using System.Collections.Generic;
using Database;
using static Database.CardSpecs;

namespace Database
{
	public class Weapon : _character_weapon
	{
		public _weapon_template template;
		public _weapon_exp_limit limit_template;
		public _weapon_advanced weapon_advanced;
		public _weapon_type weapon_type;

		public string icon;
		public string portrait;
		public string image;
		
		public List<SpecData> m_weaponSpecialityList = new List<SpecData>();
		
		public class WeaponSpecData {
			public _speciality m_spec;
			public bool m_isEnable;
			public byte m_specType;
		}
		
		public Weapon(){}

		public Weapon(game.net.data.StoC.db_character_weapon d){
			Set(d);
			_make();
		}

		/// <summary>
		/// Only four speciality slots and the level are copied from this record; the other slots
		/// and exp are not set here.
		/// </summary>
		public Weapon(cross.BuddyWeapon d){
			idweapon_template 	= d.idweapon_template;
			spec1				= d.spec1;
		    spec2				= d.spec2;
		    spec3				= d.spec3;
		    spec4				= d.spec4;
			level 				= ( uint )d.level;
			_make();
			
		}

		public Weapon(Weapon intoweapon){
			spec1 						= intoweapon.spec1;
			spec2						= intoweapon.spec2;
			spec3						= intoweapon.spec3;
			spec4						= intoweapon.spec4;
			spec5						= intoweapon.spec5;
			spec6						= intoweapon.spec6;
			five_star_spec				= intoweapon.five_star_spec;
			idweapon_template 			= intoweapon.idweapon_template;
			level 						= intoweapon.level;
			exp							= intoweapon.exp;
			_make();
		}


		public Weapon(uint _idweapon_template){
			idweapon_template 	= _idweapon_template;
			level				= 1;
			_make();
		}

		public uint idweapon_model { get{ return ( template!=null ) ? template.idweapon_model : 0; } }

		void _make(){
			// An unknown template id is logged and replaced by id 1, on the weapon too, so that
			// the template lookups below have a template to read.
			template = Global.getTemplate("weapon_template", idweapon_template) as _weapon_template;
			
			if( template == null ) {
				Logger.Log("weapon template " + idweapon_template + " is null"); 
				idweapon_template = 1;
				template = Global.getTemplate("weapon_template", idweapon_template) as _weapon_template;
			}
			

			// The level cap table is keyed by star count, the advanced table by template id and
			// the type table by type.
			limit_template = Global.getTemplate("weapon_exp_limit", template.star ) as _weapon_exp_limit;
			weapon_advanced = Global.getTemplate("weapon_advanced", template.id ) as _weapon_advanced;
			weapon_type = Global.getTemplate("weapon_type",  template.type ) as _weapon_type;


			icon = "icon/face/weapon" + template.icon;
			portrait = "icon/weapon/portraitweapon" + template.icon;
			image = "icon/weapon/bigweapon" + template.icon;
			
			// Slots holding 0 are skipped, so the list holds only the specialities actually set,
			// in slot order, with the five star one last.
			addSpecToList(spec1);
			addSpecToList(spec2);
			addSpecToList(spec3);
			addSpecToList(spec4);
			addSpecToList(spec5);
			addSpecToList(spec6);
			addSpecToList(five_star_spec);

		}

		public _weapon_model_perform getWeaponModelPerform(uint idanimation)
		{
			return getWeaponModelPerform(template.idweapon_model, idanimation);
		}

		public static _weapon_model_perform getWeaponModelPerform(uint idweapon_model, uint idanimation)
		{
			// The key puts the model id above the low 8 bits: model 3 with animation 5 gives
			// 3*256+5 = 773.
			return Global.getTemplate("weapon_model_perform", ( idweapon_model << 8 ) + idanimation) as _weapon_model_perform;
		}
		
		public void addSpecToList( uint id )
		{
			if( id!=0 )
			{
				_speciality spec = Global.getTemplate("speciality", id) as _speciality;
				
				if( spec != null )
				{
					SpecData data;
					data = new SpecData( );
					data.m_spec = spec;
					data.m_specType = spec.type;
					
					// The entry is enabled once the weapon level reaches the unlock level: unlock
					// level 10 counts as enabled from level 10 on.
					if( spec.weapon_unlock_level <= level )
					{
						data.m_isEnable = true;
					}
					else
					{
						data.m_isEnable = false;
					}
					
					m_weaponSpecialityList.Add( data );
				}
			}
		}
		
		/// <summary>
		/// Rebuilding from scratch recomputes every enabled flag after spec slots or the level
		/// change.
		/// </summary>
		public void updateSpecToList()
		{
			m_weaponSpecialityList.Clear();
			addSpecToList(spec1);
			addSpecToList(spec2);
			addSpecToList(spec3);
			addSpecToList(spec4);
			addSpecToList(spec5);
			addSpecToList(spec6);
			addSpecToList(five_star_spec);
		}
		
		/// <summary>
		/// Returns only entries that were disabled and are now reachable at the current level, and
		/// marks them enabled, so a second call straight after returns an empty list.
		/// </summary>
		public List<SpecData> getUnlockWeponSpec()
		{
			
			List<SpecData> unlockSpec = new List<SpecData>();
			for( int i = 0; i < m_weaponSpecialityList.Count; i++ )
			{
				if( !m_weaponSpecialityList[i].m_isEnable )
				{
					if( m_weaponSpecialityList[i].m_spec.weapon_unlock_level <= level )
					{
						// The entry is copied, changed and then stored back into the list.
						SpecData tempData = m_weaponSpecialityList[i];
						tempData.m_isEnable = true;
						m_weaponSpecialityList[i] = tempData;
						unlockSpec.Add( tempData );
					}
				}
			}
			return unlockSpec;
		}
	

		public enum WeaponValue
		{
			kHp,
			kAttack,
			kDefence,
			kSpecAttack,
			kSpecDefence
		}

		/// <summary>
		/// Each stat is base plus level times its modifier: hp 100 with hp_modify 12 gives 160 at
		/// level 5.
		/// </summary>
		public int hp				{ get{ return template.hp 			+ ( int ) level*template.hp_modify; } 			}
		public int attack			{ get{ return template.attack		+ ( int ) level*template.attack_modify; }  		}
		public int protection		{ get{ return template.protection	+ ( int ) level*template.protection_modify; }   }
		public int nirvana			{ get{ return template.nirvana		+ ( int ) level*template.nirvana_modify; } 		}
		public int defence			{ get{ return template.defence		+ ( int ) level*template.defence_modify; } 		}
		
		/// <summary>
		/// Same formulas for any given level, which shadows the field, so later stats can be
		/// previewed without changing this weapon.
		/// </summary>
		public int get_next_hp			(int level){ return template.hp 			+ ( int ) level*template.hp_modify; 	} 		
		public int get_next_attack		(int level){ return template.attack		+ ( int ) level*template.attack_modify; 	}  		
		public int get_next_protection	(int level){ return template.protection	+ ( int ) level*template.protection_modify; }   
		public int get_next_nirvana		(int level){ return template.nirvana		+ ( int ) level*template.nirvana_modify; } 		
		public int get_next_defence		(int level){ return template.defence		+ ( int ) level*template.defence_modify; } 		

		/// <summary>
		/// kSpecAttack reads nirvana and kSpecDefence reads protection; any other value yields 0.
		/// </summary>
		public int getLevelUpData(int finalLevel, WeaponValue willGetValue)
		{
			if(willGetValue == WeaponValue.kHp)
			{
				return template.hp + (int)finalLevel * template.hp_modify;
			}
			else if(willGetValue == WeaponValue.kAttack)
			{
				return template.attack + (int)finalLevel * template.attack_modify;
			}
			else if(willGetValue == WeaponValue.kDefence)
			{
				return template.defence + (int)finalLevel * template.defence_modify;
			}
			else if(willGetValue == WeaponValue.kSpecAttack)
			{
				return template.nirvana + (int)finalLevel * template.nirvana_modify;
			}
			else if(willGetValue == WeaponValue.kSpecDefence)
			{
				return template.protection + (int)finalLevel * template.protection_modify;
			}
			return 0;
		}


		/// <summary>
		/// Defence and protection count double: hp 1000, attack 200, defence 100, nirvana 150 and
		/// protection 50 give 1650/25 = 66.
		/// </summary>
		public int battle_score	{ get{ return ( hp + attack + defence*2 + nirvana + protection*2 )/25; } }
		/// <summary>
		/// Each stat is divided by 10 before summing, with integer division at every step, so the
		/// same stats give 165/25 = 6.
		/// </summary>
		public int battle_score_as_sub	{ get{ return ( hp/10 + attack/10 + defence/10*2 + nirvana/10 + protection/10*2 )/25; } }

		public int getCardLimitRank(){
			_weapon_exp_limit limit = Global.getTemplate("weapon_exp_limit", template.star) as _weapon_exp_limit;
			if(limit != null)
			{
				return limit.level_limit;
			}
			return 0;
		}

		public int getWeaponNextEXP(){
			// The key combines exp type and current level: type 2 at level 15 reads row 2015.
			_exp exp = Global.getTemplate("exp", template.exp_type*1000 + level) as _exp;
			return exp.exp;
		}

	}
}
