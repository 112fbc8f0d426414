/*
 * NPC unit rows plus the model, template, animation, category, finisher-skill and grid-occupation
 * tables around them. Every class has a Deserialize that reads its fields in declaration order
 * through DBTemplateLoader.Read and moves the shared offset past each one, so rows of one table
 * can be read back to back from a single buffer. The two m_ lists on _unit and _unit_model are
 * never touched by Deserialize; they start empty and hold only what other code adds after loading.
 */
using System.Collections.Generic;

namespace Database
{
	//NPC unit
	public class _unit
	{
		public uint id;
		public string name;
		public uint unit_template_id;
		public int hp;
		public int hp_add;
		public int attack;
		public int attack_add;

		//内部数据
		public List<_unit_finisher_skill> m_unit_finisher_skills = new List<_unit_finisher_skill>();

		/// <summary>
		/// Reads the seven stored fields in order; m_unit_finisher_skills is not part of the stored
		/// row, so it is neither read nor cleared here and a row deserialized twice keeps whatever
		/// its list already held.
		/// </summary>
		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref name);
			DBTemplateLoader.Read(_data, ref _offset, ref unit_template_id);
			DBTemplateLoader.Read(_data, ref _offset, ref hp);
			DBTemplateLoader.Read(_data, ref _offset, ref hp_add);
			DBTemplateLoader.Read(_data, ref _offset, ref attack);
			DBTemplateLoader.Read(_data, ref _offset, ref attack_add);
		}
	};

	public class _unit_animation
	{
		public uint id;
		public uint idanimator;		//animator_setting id

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref idanimator);
		}
	};

	/// <summary>
	/// The whole stored row is a single uint id.
	/// </summary>
	public class _unit_category
	{
		public uint id;

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
		}
	};

	public class _unit_category_unit
	{
		public uint id;

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
		}
	};

	public class _unit_finisher_skill
	{
		public uint id;
		public uint idunit;

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref idunit);
		}
	};

	public class _unit_finisher_skill_grid
	{
		public uint id;

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
		}
	};

	/// <summary>
	/// Two uints, read as id and then idunit_model; this is the element type of
	/// _unit_model.m_unit_grid_occupations.
	/// </summary>
	public class _unit_grid_occupation
	{
		public uint id;
		public uint idunit_model;

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref idunit_model);
		}
	};

	public class _unit_model
	{
		public uint id;
		public string model;
		public string icon;		//empty: the model names the icons
		public uint idunit_animation;
		public byte idle_animation;
		public byte hello_animation;
		public string voice;
		public string voice_jp;
		public string rc_drop1;		//"x,y,w,h" on a 128 texture
		public string rc_drop2;
		public string rc_team;		//"x,y,w,h" on a 512 texture

		//内部数据
		public List<_unit_grid_occupation> m_unit_grid_occupations = new List<_unit_grid_occupation>();

		/// <summary>
		/// Reads all eleven fields with the three rc_ rectangle strings last;
		/// m_unit_grid_occupations is not stored in the row and is left as it is.
		/// </summary>
		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref model);
			DBTemplateLoader.Read(_data, ref _offset, ref icon);
			DBTemplateLoader.Read(_data, ref _offset, ref idunit_animation);
			DBTemplateLoader.Read(_data, ref _offset, ref idle_animation);
			DBTemplateLoader.Read(_data, ref _offset, ref hello_animation);
			DBTemplateLoader.Read(_data, ref _offset, ref voice);
			DBTemplateLoader.Read(_data, ref _offset, ref voice_jp);
			DBTemplateLoader.Read(_data, ref _offset, ref rc_drop1);
			DBTemplateLoader.Read(_data, ref _offset, ref rc_drop2);
			DBTemplateLoader.Read(_data, ref _offset, ref rc_team);
		}
	};

	public class _unit_template
	{
		public uint id;
		public uint model;		//unit_model id
		public byte function;
		public uint idunit_animation;
		public uint weapon_model;

		public void Deserialize(byte[] _data, ref int _offset)
		{
			// The read order id, model, function, idunit_animation, weapon_model is the stored
			// column order and must be kept.
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref model);
			DBTemplateLoader.Read(_data, ref _offset, ref function);
			DBTemplateLoader.Read(_data, ref _offset, ref idunit_animation);
			DBTemplateLoader.Read(_data, ref _offset, ref weapon_model);
		}
	};
}
