/*
 * Weapon table rows: advancement material costs, enchant steps, level caps per star, weapon models
 * and how each is shown per unit animation, slot unlock rules and their costs, star-up entries and
 * the weapon templates themselves. Each class's Deserialize reads its fields in declaration order
 * through DBTemplateLoader.Read and moves one shared offset forward, so field order and types must
 * stay in step with the stored rows. Two ids are packed keys that hold one value above bit 8 and
 * another in the low byte. The slot template's list is not read by Deserialize and starts empty.
 */
using System.Collections.Generic;

namespace Database
{
	/// <summary>
	/// Up to four materials, each a (type, param) pair numbered 1 to 4, keyed by the weapon
	/// template's id.
	/// </summary>
	public class _weapon_advanced
	{
		public uint id;		//weapon_template id
		public uint material_type1;
		public uint material_param1;
		public uint material_type2;
		public uint material_param2;
		public uint material_type3;
		public uint material_param3;
		public uint material_type4;
		public uint material_param4;

		/// <summary>
		/// The pairs are read interleaved, type1, param1, type2, param2 and so on, not all types
		/// first.
		/// </summary>
		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref material_type1);
			DBTemplateLoader.Read(_data, ref _offset, ref material_param1);
			DBTemplateLoader.Read(_data, ref _offset, ref material_type2);
			DBTemplateLoader.Read(_data, ref _offset, ref material_param2);
			DBTemplateLoader.Read(_data, ref _offset, ref material_type3);
			DBTemplateLoader.Read(_data, ref _offset, ref material_param3);
			DBTemplateLoader.Read(_data, ref _offset, ref material_type4);
			DBTemplateLoader.Read(_data, ref _offset, ref material_param4);
		}
	};

	public class _weapon_advanced_material
	{
		public uint id;
		public string name;
		public string desc;
		public uint unit_price;
		public byte star;

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref name);
			DBTemplateLoader.Read(_data, ref _offset, ref desc);
			DBTemplateLoader.Read(_data, ref _offset, ref unit_price);
			DBTemplateLoader.Read(_data, ref _offset, ref star);
		}
	};

	public class _weapon_enchant
	{
		/// <summary>
		/// Worked key: star 3 with function 2 gives 3 &lt;&lt; 8 | 2 = 770; the key only stays
		/// unique while function is below 256.
		/// </summary>
		public uint id;		//star << 8 | function
		public int param;
		public int money;

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref param);
			DBTemplateLoader.Read(_data, ref _offset, ref money);
		}
	};

	public class _weapon_enchant_ratio
	{
		public uint id;

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
		}
	};

	public class _weapon_enchant_type
	{
		public byte id;

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
		}
	};

	public class _weapon_exp_limit
	{
		public uint id;		//weapon star
		public int level_limit;

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref level_limit);
		}
	};

	public class _weapon_model
	{
		public uint id;

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
		}
	};

	/// <summary>
	/// Worked key: idweapon_model 5 with idunit_animation 1 gives 5 &lt;&lt; 8 | 1 = 1281;
	/// idunit_animation sits in the low byte, so it must be below 256 for keys to stay distinct.
	/// </summary>
	public class _weapon_model_perform
	{
		public uint id;		//idweapon_model << 8 | idunit_animation
		public uint idanimator;		//animator_setting id
		public string model_left;
		public string model_right;
		public string model_mount;
		public string mount_animator;

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref idanimator);
			DBTemplateLoader.Read(_data, ref _offset, ref model_left);
			DBTemplateLoader.Read(_data, ref _offset, ref model_right);
			DBTemplateLoader.Read(_data, ref _offset, ref model_mount);
			DBTemplateLoader.Read(_data, ref _offset, ref mount_animator);
		}
	};

	public class _weapon_slot_template
	{
		public int id;
		public ushort unlock_card_level;
		public byte unlock_card_star;
		public byte unlock_card_advanced;

		//内部数据
		public List<_weapon_slot_unlock_resource> m_weapon_slot_unlock_resources = new List<_weapon_slot_unlock_resource>();

		/// <summary>
		/// Reads the four stored fields; m_weapon_slot_unlock_resources is not stored in the row
		/// and is left unchanged.
		/// </summary>
		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref unlock_card_level);
			DBTemplateLoader.Read(_data, ref _offset, ref unlock_card_star);
			DBTemplateLoader.Read(_data, ref _offset, ref unlock_card_advanced);
		}
	};

	public class _weapon_slot_unlock_resource
	{
		public uint id;
		/// <summary>
		/// Declared int like _weapon_slot_template.id, so the two compare directly without a cast.
		/// </summary>
		public int idweapon_slot_template;
		public int treasure_type;
		public int param0;
		public int param1;

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref idweapon_slot_template);
			DBTemplateLoader.Read(_data, ref _offset, ref treasure_type);
			DBTemplateLoader.Read(_data, ref _offset, ref param0);
			DBTemplateLoader.Read(_data, ref _offset, ref param1);
		}
	};

	public class _weapon_spec
	{
		public uint id;

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
		}
	};

	public class _weapon_star_up
	{
		public uint id;		//weapon_template id
		public uint start_time;		//0: no start time
		public uint spec;		//speciality id

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref start_time);
			DBTemplateLoader.Read(_data, ref _offset, ref spec);
		}
	};

	/// <summary>
	/// Each base stat (hp, attack, defence, nirvana, protection) has a _modify partner declared and
	/// read right after it.
	/// </summary>
	public class _weapon_template
	{
		public uint id;
		public string name;
		public string desc;
		public string icon;
		public byte type;		//weapon_type id
		public byte star;
		public uint exp_type;
		public uint idweapon_model;
		public string exclusive;		//the card name or alias it belongs to
		public string alias_advance;
		public int hp;
		public int hp_modify;
		public int attack;
		public int attack_modify;
		public int defence;
		public int defence_modify;
		public int nirvana;
		public int nirvana_modify;
		public int protection;
		public int protection_modify;

		/// <summary>
		/// Twenty fields: the header fields first, then the five stat pairs read as value and then
		/// _modify, so reordering any pair shifts every later read.
		/// </summary>
		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref name);
			DBTemplateLoader.Read(_data, ref _offset, ref desc);
			DBTemplateLoader.Read(_data, ref _offset, ref icon);
			DBTemplateLoader.Read(_data, ref _offset, ref type);
			DBTemplateLoader.Read(_data, ref _offset, ref star);
			DBTemplateLoader.Read(_data, ref _offset, ref exp_type);
			DBTemplateLoader.Read(_data, ref _offset, ref idweapon_model);
			DBTemplateLoader.Read(_data, ref _offset, ref exclusive);
			DBTemplateLoader.Read(_data, ref _offset, ref alias_advance);
			DBTemplateLoader.Read(_data, ref _offset, ref hp);
			DBTemplateLoader.Read(_data, ref _offset, ref hp_modify);
			DBTemplateLoader.Read(_data, ref _offset, ref attack);
			DBTemplateLoader.Read(_data, ref _offset, ref attack_modify);
			DBTemplateLoader.Read(_data, ref _offset, ref defence);
			DBTemplateLoader.Read(_data, ref _offset, ref defence_modify);
			DBTemplateLoader.Read(_data, ref _offset, ref nirvana);
			DBTemplateLoader.Read(_data, ref _offset, ref nirvana_modify);
			DBTemplateLoader.Read(_data, ref _offset, ref protection);
			DBTemplateLoader.Read(_data, ref _offset, ref protection_modify);
		}
	};

	/// <summary>
	/// The byte id has the same width as _weapon_template.type, whose comment names it as a
	/// weapon_type id.
	/// </summary>
	public class _weapon_type
	{
		public byte id;
		public string name;

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref name);
		}
	};
}
