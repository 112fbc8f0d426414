/*
 * Defines talent table rows: categories, talents, talent packages and the entries inside a
 * package. Each is filled by Deserialize, which reads its fields in order from a shared offset
 * passed by reference. Category and package objects own child lists that start empty and are not
 * filled by Deserialize. The children carry a parent key (category, idtalent, idtalent_package)
 * for a later linking step to match.
 */
using System.Collections.Generic;

namespace Database
{
	public class _talent
	{
		public ushort id;//编号
		public string name;//名称
		public string desc;//奖励描述
		/// <summary>
		/// A ushort, so at most 65535.
		/// </summary>
		public ushort max_count;//可装配个数
		/// <summary>
		/// A byte, the same type as _talent_category.id, which is the key it lines up with.
		/// </summary>
		public byte category;//类型

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);//编号
			DBTemplateLoader.Read(_data, ref _offset, ref name);//名称
			DBTemplateLoader.Read(_data, ref _offset, ref desc);//奖励描述
			DBTemplateLoader.Read(_data, ref _offset, ref max_count);//可装配个数
			DBTemplateLoader.Read(_data, ref _offset, ref category);//类型
		}

	}

	public class _talent_category
	{
		public byte id;//分类编号
		public string name;//分类名
		public string desc;//分类解释
		/// <summary>
		/// Both lists start empty. Deserialize reads only id, name and desc.
		/// </summary>
		public List<_talent> m_talents = new List<_talent>();
		public List<_talent_package> m_talent_packages = new List<_talent_package>();

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);//分类编号
			DBTemplateLoader.Read(_data, ref _offset, ref name);//分类名
			DBTemplateLoader.Read(_data, ref _offset, ref desc);//分类解释
		}

	}

	public class _talent_item
	{
		public uint id;//编号
		/// <summary>
		/// A ushort, matching the type of _talent_package.id.
		/// </summary>
		public ushort idtalent_package;//父编号
		public byte type;//掉落类型
		public int param0;
		public int param1;
		public int weight;//权值

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);//编号
			DBTemplateLoader.Read(_data, ref _offset, ref idtalent_package);//父编号
			DBTemplateLoader.Read(_data, ref _offset, ref type);//掉落类型
			DBTemplateLoader.Read(_data, ref _offset, ref param0);
			DBTemplateLoader.Read(_data, ref _offset, ref param1);
			DBTemplateLoader.Read(_data, ref _offset, ref weight);//权值
		}

	}

	public class _talent_package
	{
		public ushort id;//编号
		/// <summary>
		/// A ushort, matching the type of _talent.id.
		/// </summary>
		public ushort idtalent;//天赋编号
		public string name;//名称
		public string desc;//描述
		public byte sort_id;//课上排序编号
		public byte category;//职业
		/// <summary>
		/// Entries of this package. The list starts empty and is matched through
		/// _talent_item.idtalent_package.
		/// </summary>
		public List<_talent_item> m_talent_items = new List<_talent_item>();

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);//编号
			DBTemplateLoader.Read(_data, ref _offset, ref idtalent);//天赋编号
			DBTemplateLoader.Read(_data, ref _offset, ref name);//名称
			DBTemplateLoader.Read(_data, ref _offset, ref desc);//描述
			DBTemplateLoader.Read(_data, ref _offset, ref sort_id);//课上排序编号
			DBTemplateLoader.Read(_data, ref _offset, ref category);//职业
		}

	}

}
