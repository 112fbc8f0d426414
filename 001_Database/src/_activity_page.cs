/*
 * Defines one row of activity page data, read field by field from a shared byte buffer in the
 * order of the binary layout. The four material slots are stored as type/param pairs.
 */
namespace Database
{
	//小活動儀仗兵的排序信息
	public class _activity_page
	{
		public uint id;		//模板ID
		public uint weapon_template_id;		//武器ID（如果是顯示卡牌的，填0）
		public uint activity_template_id;		//活動模板ID（跟模式的思考和零活動的簡介對應）
		/// <summary>
		/// The type/param pairs are read interleaved, type then param, so a slot's two values sit
		/// next to each other in the data.
		/// </summary>
		public uint material_type1;		//素材類型1
		public uint material_param1;		//素材參數1
		public uint material_type2;		//素材類型2
		public uint material_param2;		//素材參數2
		public uint material_type3;		//素材類型3
		public uint material_param3;		//素材參數3
		public uint material_type4;		//素材類型4
		public uint material_param4;		//素材參數4
		public uint sort_id;		//排序號(從0開始)
		public int limit_count;		//購入限制數(-1:無限制)

		/// <summary>
		/// Thirteen reads in declaration order. limit_count is the only signed field, so it goes
		/// through the int overload and a negative value comes through intact.
		/// </summary>
		public void Deserialize(byte[] _data, ref int _offset)
		{	
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref weapon_template_id);
			DBTemplateLoader.Read(_data, ref _offset, ref activity_template_id);
			DBTemplateLoader.Read(_data, ref _offset, ref material_type1);
			DBTemplateLoader.Read(_data, ref _offset, ref material_param1);
			DBTemplateLoader.Read(_data, ref _offset, ref material_type2);
			DBTemplateLoader.Read(_data, ref _offset, ref material_param2);
			DBTemplateLoader.Read(_data, ref _offset, ref material_type3);
			DBTemplateLoader.Read(_data, ref _offset, ref material_param3);
			DBTemplateLoader.Read(_data, ref _offset, ref material_type4);
			DBTemplateLoader.Read(_data, ref _offset, ref material_param4);
			DBTemplateLoader.Read(_data, ref _offset, ref sort_id);
			DBTemplateLoader.Read(_data, ref _offset, ref limit_count);
		}
	};

}
