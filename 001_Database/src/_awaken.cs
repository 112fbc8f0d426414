/*
 * Defines the awaken tables: two editor groupings that list rank-up boost or resource rows, those
 * rank-up rows themselves, a material table, per-card specs with their level rows, and an awaken
 * template. The parent classes hold lists of their child rows, which their own Deserialize leaves
 * empty. Spec levels point back through idawaken_spec, while the rank-up rows carry only a type
 * and a rank. Every Deserialize reads its fields in declaration order from a shared buffer and
 * offset, so that order is the binary layout.
 */
using System.Collections.Generic;

namespace Database
{
	//相克设定编辑显示修正
	public class _awaken_editor_boost
	{
		public uint id;		//编号
		public string name;		//名称

		//内部数据
		public List<_awaken_rankup_boost> m_awaken_rankup_boosts = new List<_awaken_rankup_boost>();

		public void Deserialize(byte[] _data, ref int _offset)
		{	
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref name);
		}
	};

	//相克(编辑界面显示)
	public class _awaken_editor_resource
	{
		public uint id;		//编号
		public string name;		//名称

		//内部数据
		public List<_awaken_rankup_resource> m_awaken_rankup_resources = new List<_awaken_rankup_resource>();

		public void Deserialize(byte[] _data, ref int _offset)
		{	
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref name);
		}
	};

	//ー角色碾磨好的材料表
	public class _awaken_material
	{
		public uint id;		//模板ID
		public string name;		//材料名称
		public string editor_name;		//编辑名称
		public string desc;		//材料描述
		public uint unit_price;		//单价

		public void Deserialize(byte[] _data, ref int _offset)
		{	
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref name);
			DBTemplateLoader.Read(_data, ref _offset, ref editor_name);
			DBTemplateLoader.Read(_data, ref _offset, ref desc);
			DBTemplateLoader.Read(_data, ref _offset, ref unit_price);
		}
	};

	//相克レベル（ステータス補正）
	public class _awaken_rankup_boost
	{
		public uint id;		//編号
		/// <summary>
		/// This row has no field pointing to an editor grouping; the only grouping values it
		/// carries are type and rank.
		/// </summary>
		public uint type;		//種類
		public uint rank;		//レベル
		/// <summary>
		/// The boosts are unsigned, while battle_score below is signed.
		/// </summary>
		public uint hp_boost;		//hp補正
		public uint attack_boost;		//攻撃補正
		public uint defence_boost;		//防御補正
		public uint nirvana_boost;		//nirvana補正
		public uint protection_boost;		//protection補正
		public int battle_score;		//战斗力

		public void Deserialize(byte[] _data, ref int _offset)
		{	
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref type);
			DBTemplateLoader.Read(_data, ref _offset, ref rank);
			DBTemplateLoader.Read(_data, ref _offset, ref hp_boost);
			DBTemplateLoader.Read(_data, ref _offset, ref attack_boost);
			DBTemplateLoader.Read(_data, ref _offset, ref defence_boost);
			DBTemplateLoader.Read(_data, ref _offset, ref nirvana_boost);
			DBTemplateLoader.Read(_data, ref _offset, ref protection_boost);
			DBTemplateLoader.Read(_data, ref _offset, ref battle_score);
		}
	};

	//相克レベル（強化素材・資源）
	public class _awaken_rankup_resource
	{
		public uint id;		//編号
		public uint type;		//種類
		public uint rank;		//レベル
		/// <summary>
		/// Three type/param pairs read interleaved, type then param, the same pattern as the spec
		/// level rows.
		/// </summary>
		public uint material_type1;		//素材種類１
		public uint material_param1;		//素材パラメータ１
		public uint material_type2;		//素材種類２
		public uint material_param2;		//素材パラメータ２
		public uint material_type3;		//素材種類３
		public uint material_param3;		//素材パラメータ３

		public void Deserialize(byte[] _data, ref int _offset)
		{	
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref type);
			DBTemplateLoader.Read(_data, ref _offset, ref rank);
			DBTemplateLoader.Read(_data, ref _offset, ref material_type1);
			DBTemplateLoader.Read(_data, ref _offset, ref material_param1);
			DBTemplateLoader.Read(_data, ref _offset, ref material_type2);
			DBTemplateLoader.Read(_data, ref _offset, ref material_param2);
			DBTemplateLoader.Read(_data, ref _offset, ref material_type3);
			DBTemplateLoader.Read(_data, ref _offset, ref material_param3);
		}
	};

	//角色觉醒的特点
	public class _awaken_spec
	{
		public uint id;		//模板ID
		public string name;		//角色觉醒的特点名
		public uint idcard_template;		//卡片的ID
		/// <summary>
		/// A ushort, unlike the uint level of _awaken_spec_level, so it is read with a different
		/// Read overload.
		/// </summary>
		public ushort rank;		//解锁情况

		//内部数据
		public List<_awaken_spec_level> m_awaken_spec_levels = new List<_awaken_spec_level>();

		/// <summary>
		/// Reads the id, name, card id and rank; m_awaken_spec_levels is not filled here.
		/// </summary>
		public void Deserialize(byte[] _data, ref int _offset)
		{	
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref name);
			DBTemplateLoader.Read(_data, ref _offset, ref idcard_template);
			DBTemplateLoader.Read(_data, ref _offset, ref rank);
		}
	};

	//角色觉醒的特点等级
	public class _awaken_spec_level
	{
		public uint id;		//模板ID
		/// <summary>
		/// A uint matching _awaken_spec.id; this is how a level row refers to its spec.
		/// </summary>
		public uint idawaken_spec;		//角色觉醒的特点
		public uint level;		//觉醒的特点等级
		public uint spec;		//特点
		public uint material_type1;		//素材类型1
		public uint material_param1;		//素材参数1
		public uint material_type2;		//素材类型2
		public uint material_param2;		//素材参数2
		public uint material_type3;		//素材类型3
		public uint material_param3;		//素材参数3
		public int battle_score;		//战斗力

		/// <summary>
		/// Eleven reads in declaration order; the three material pairs sit between spec and
		/// battle_score.
		/// </summary>
		public void Deserialize(byte[] _data, ref int _offset)
		{	
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref idawaken_spec);
			DBTemplateLoader.Read(_data, ref _offset, ref level);
			DBTemplateLoader.Read(_data, ref _offset, ref spec);
			DBTemplateLoader.Read(_data, ref _offset, ref material_type1);
			DBTemplateLoader.Read(_data, ref _offset, ref material_param1);
			DBTemplateLoader.Read(_data, ref _offset, ref material_type2);
			DBTemplateLoader.Read(_data, ref _offset, ref material_param2);
			DBTemplateLoader.Read(_data, ref _offset, ref material_type3);
			DBTemplateLoader.Read(_data, ref _offset, ref material_param3);
			DBTemplateLoader.Read(_data, ref _offset, ref battle_score);
		}
	};

	//觉醒的模板
	public class _awaken_template
	{
		public uint id;		//模板id
		public string name;		//角色的名称
		public ushort maxrank;		//最大碰撞块
		/// <summary>
		/// Both rank-up template fields are plain uint values; the template itself holds no list of
		/// rank-up rows.
		/// </summary>
		public uint rankup_resource_template;		//rankup资源模板
		public uint rankup_boost_template;		//增加模板时碰撞

		/// <summary>
		/// Five reads: id, name, maxrank, then the resource and boost template fields in that
		/// order.
		/// </summary>
		public void Deserialize(byte[] _data, ref int _offset)
		{	
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref name);
			DBTemplateLoader.Read(_data, ref _offset, ref maxrank);
			DBTemplateLoader.Read(_data, ref _offset, ref rankup_resource_template);
			DBTemplateLoader.Read(_data, ref _offset, ref rankup_boost_template);
		}
	};

}
