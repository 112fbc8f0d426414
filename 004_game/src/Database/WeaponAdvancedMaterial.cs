/*
 * Holds an advanced material record, built from a bare id or from server data; both constructors
 * resolve its template by id through _make.
 */
using UnityEngine;
using Database;
using game.net.data.StoC;
namespace Database
{
	public class WeaponAdvancedMaterial: _character_weapon_advanced_material
	{
		public _weapon_advanced_material	template;
		
		public WeaponAdvancedMaterial(uint _id){
			id = _id;
			_make();
		}

		public WeaponAdvancedMaterial(db_character_weapon_advanced_material d){
			Set(d);
			_make();
		}

		public void _make(){
			template = Global.getTemplate("weapon_advanced_material", id) as _weapon_advanced_material;
		}
	}
}
