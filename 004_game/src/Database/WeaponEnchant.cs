/*
 * Wraps a server enchant record and resolves its enchant template by idweapon_enchant when
 * constructed.
 */
using UnityEngine;
using game.net.data.StoC;

namespace Database
{
	public class WeaponEnchant: _character_weapon_enchant
	{

		public _weapon_enchant template;

		public WeaponEnchant(db_character_weapon_enchant d){
			Set(d);
			template 			= Global.getTemplate("weapon_enchant", idweapon_enchant) as _weapon_enchant;
		}
	}
}
