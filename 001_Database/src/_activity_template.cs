/*
 * Defines an activity template and its period rows. The template has four lists for child rows
 * (quests, times, point awards, pages), which refer to it through idactivity_template. Its own
 * Deserialize leaves these lists empty. Both classes read their fields in a fixed order from a
 * shared buffer and offset, so the order of the reads is the binary layout. Fields named after the
 * nested enums (loop_method, refresh_type, action) are read as raw bytes, not as enum values.
 */
using System.Collections.Generic;

namespace Database
{
	//小活動模板
	public class _activity_template
	{
		/// <summary>
		/// Members start at 1 and LOOP_METHOD_NUMBER is one past the last. A zero byte in
		/// loop_method matches no member.
		/// </summary>
		public enum LOOP_METHOD
		{
			NONE = 1,		//なし
			DAY = 2,		//デイリー
			WEEK = 3,		//ウィークリー
			MONTH = 4,		//マンスリー
			LOOP_METHOD_NUMBER = 5,
		}
		public enum REFRESH_TYPE
		{
			ALL = 1,		//全部
			COUNT = 2,		//回数
			REFRESH_TYPE_NUMBER = 3,
		}
		public uint id;		//局部活动模板ID
		public string name;		//活动名称
		public string desc;		//说明文章
		public uint idquest;		//活动和任务相关联的索引(GM专用)
		public byte type;		//活动类型(GM专用)
		public byte loop_method;		//循环方式
		public string icon;		//图标名
		public int limit_count;		//购入限制(-1:无限制)
		public string buy_name;		//购入按钮名称
		public bool isbackend;		//isbackend
		public byte sort_id;		//Sort标识，在ACTIVITY中对应客户端的Prefab排序
		public byte refresh_type;		//開始時間を合わせる更新タイミング
		public uint force_refresh_version;		//強制更新バージョン
		public bool unlocked;		//Unlocked
		/// <summary>
		/// A uint, the same type as _activity_large.id.
		/// </summary>
		public uint idactivity_large;		//大型活动Id
		public string big_icon;		//活动大卡牌图
		public string small_icon;		//活动小卡牌图
		public uint event_shop_id;		//活動商店用リソース

		//内部数据
		public List<_activity_quest> m_activity_quests = new List<_activity_quest>();
		public List<_activity_time> m_activity_times = new List<_activity_time>();
		public List<_activity_point_award> m_activity_point_awards = new List<_activity_point_award>();
		public List<_activity_page> m_activity_pages = new List<_activity_page>();

		/// <summary>
		/// Eighteen reads in declaration order. Bool and byte fields sit between uint and string
		/// ones, so any change here has to be mirrored exactly in the data.
		/// </summary>
		public void Deserialize(byte[] _data, ref int _offset)
		{	
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref name);
			DBTemplateLoader.Read(_data, ref _offset, ref desc);
			DBTemplateLoader.Read(_data, ref _offset, ref idquest);
			DBTemplateLoader.Read(_data, ref _offset, ref type);
			DBTemplateLoader.Read(_data, ref _offset, ref loop_method);
			DBTemplateLoader.Read(_data, ref _offset, ref icon);
			DBTemplateLoader.Read(_data, ref _offset, ref limit_count);
			DBTemplateLoader.Read(_data, ref _offset, ref buy_name);
			DBTemplateLoader.Read(_data, ref _offset, ref isbackend);
			DBTemplateLoader.Read(_data, ref _offset, ref sort_id);
			DBTemplateLoader.Read(_data, ref _offset, ref refresh_type);
			DBTemplateLoader.Read(_data, ref _offset, ref force_refresh_version);
			DBTemplateLoader.Read(_data, ref _offset, ref unlocked);
			DBTemplateLoader.Read(_data, ref _offset, ref idactivity_large);
			DBTemplateLoader.Read(_data, ref _offset, ref big_icon);
			DBTemplateLoader.Read(_data, ref _offset, ref small_icon);
			DBTemplateLoader.Read(_data, ref _offset, ref event_shop_id);
		}
	};

	//小活動模板的期間信息表
	public class _activity_time
	{
		/// <summary>
		/// NONE is 1, not 0, so a zero byte in action matches no member.
		/// </summary>
		public enum ACTION
		{
			NONE = 1,		//なし
			REFRESH = 2,		//リフレッシュ
			ACTION_NUMBER = 3,
		}
		public uint id;		//模板ID
		public uint idactivity_template;		//活動模板ID（跟模式的思考和零活動的簡介對應）
		public uint start_time;		//起始時間
		public uint end_time;		//結束時間
		public byte action;		//action

		/// <summary>
		/// Five reads: two ids, the two times, then the action byte last.
		/// </summary>
		public void Deserialize(byte[] _data, ref int _offset)
		{	
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref idactivity_template);
			DBTemplateLoader.Read(_data, ref _offset, ref start_time);
			DBTemplateLoader.Read(_data, ref _offset, ref end_time);
			DBTemplateLoader.Read(_data, ref _offset, ref action);
		}
	};

}
