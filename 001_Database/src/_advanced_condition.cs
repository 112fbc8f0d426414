/*
 * Describes a formula and the materials it needs. Each _advanced_condition row points to its
 * formula through idadvanced_formula. The formula's m_advanced_conditions list is typed to hold
 * such rows, but its Deserialize does not fill it. Both types read their fields in a fixed order
 * from a shared buffer and offset.
 */
using System.Collections.Generic;

namespace Database
{
	//合成条件
	public class _advanced_condition
	{
		public uint id;		//模板ID
		public uint idadvanced_formula;		//合成公式ID
		public byte treasure_type;		//材料(以PICKUP_TYPE为准)
		public int param0;		//参数0
		public int param1;		//参数1

		public void Deserialize(byte[] _data, ref int _offset)
		{	
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref idadvanced_formula);
			DBTemplateLoader.Read(_data, ref _offset, ref treasure_type);
			DBTemplateLoader.Read(_data, ref _offset, ref param0);
			DBTemplateLoader.Read(_data, ref _offset, ref param1);
		}
	};

	//合成公式
	public class _advanced_formula
	{
		/// <summary>
		/// product_type stores these numbers as a byte. PRODUCT_TYPE_NUMBER is one past the last
		/// kind.
		/// </summary>
		public enum PRODUCT_TYPE
		{
			ROLE = 1,		//角色
			WEAPON = 2,		//武器
			WEAPON_ENCHANT = 3,		//武器强化
			EXP = 4,		//报酬
			MATERIAL = 5,		//材料
			PRODUCT_TYPE_NUMBER = 6,
		}
		public uint id;		//模板ID
		public uint unlock_key_id;		//解锁条件ID(0=DEFAULT PICKUP)
		public string name;		//名称
		public string desc;		//描述
		public byte product_type;		//公式产品类型
		/// <summary>
		/// Signed, unlike the unsigned id fields, so it is read with the int overload.
		/// </summary>
		public int product_id;		//公式产品ID
		public uint money;		//消耗金烤金额
		public bool is_default;		//需要确认开始标志

		//内部数据
		public List<_advanced_condition> m_advanced_conditions = new List<_advanced_condition>();

		/// <summary>
		/// Eight reads in declaration order; is_default is last in the data.
		/// </summary>
		public void Deserialize(byte[] _data, ref int _offset)
		{	
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref unlock_key_id);
			DBTemplateLoader.Read(_data, ref _offset, ref name);
			DBTemplateLoader.Read(_data, ref _offset, ref desc);
			DBTemplateLoader.Read(_data, ref _offset, ref product_type);
			DBTemplateLoader.Read(_data, ref _offset, ref product_id);
			DBTemplateLoader.Read(_data, ref _offset, ref money);
			DBTemplateLoader.Read(_data, ref _offset, ref is_default);
		}
	};

}
