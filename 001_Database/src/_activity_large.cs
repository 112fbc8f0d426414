/*
 * Holds a large activity and two child tables that point back to it through idactivity_large: the
 * items shown under it, and campaigns that link it to activity templates. Each Deserialize reads
 * its fields in a fixed order from a shared buffer and offset, so that order is the binary layout.
 * The parent's two lists are left empty by its own Deserialize.
 */
using System.Collections.Generic;

namespace Database
{
	//大活动
	public class _activity_large
	{
		public uint id;		//大型活动Id
		public string name;		//大型活动名称
		/// <summary>
		/// Plain uint values; nothing here checks that start_time comes before end_time.
		/// </summary>
		public uint start_time;		//开始时间
		public uint end_time;		//结束时间

		//内部数据
		public List<_activity_large_item> m_activity_large_items = new List<_activity_large_item>();
		public List<_activity_large_campaign> m_activity_large_campaigns = new List<_activity_large_campaign>();

		public void Deserialize(byte[] _data, ref int _offset)
		{	
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref name);
			DBTemplateLoader.Read(_data, ref _offset, ref start_time);
			DBTemplateLoader.Read(_data, ref _offset, ref end_time);
		}
	};

	//大型活动子活动
	public class _activity_large_campaign
	{
		public uint id;		//唯一标识
		public uint idactivity_large;		//大型活动id
		public uint idactivity_template;		//子活动id

		public void Deserialize(byte[] _data, ref int _offset)
		{	
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref idactivity_large);
			DBTemplateLoader.Read(_data, ref _offset, ref idactivity_template);
		}
	};

	//大型活动子项
	public class _activity_large_item
	{
		/// <summary>
		/// TYPE_NUMBER is one past the last value. The type field below is a byte that holds these
		/// numbers without the enum, so comparisons need a cast.
		/// </summary>
		public enum TYPE
		{
			CAMPAIGN = 1,		//活动
			ACTIVITY = 2,		//子活动
			BOSS = 3,		//BOSS
			CARDPACKAGE = 4,		//卡牌
			TYPE_NUMBER = 5,
		}
		public uint id;		//活动内容Id
		public uint idactivity_large;		//大型活动Id
		public string name;		//活动内容名称
		public byte type;		//活动内容类型
		public string icon;		//活动内容ICON资源
		public uint param0;		//参数0

		public void Deserialize(byte[] _data, ref int _offset)
		{	
			// Six reads: the two ids, then name, type, icon and param0, in the order of the data.
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref idactivity_large);
			DBTemplateLoader.Read(_data, ref _offset, ref name);
			DBTemplateLoader.Read(_data, ref _offset, ref type);
			DBTemplateLoader.Read(_data, ref _offset, ref icon);
			DBTemplateLoader.Read(_data, ref _offset, ref param0);
		}
	};

}
