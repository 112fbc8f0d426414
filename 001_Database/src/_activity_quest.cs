/*
 * Links an activity template to a quest id. Its Deserialize reads three uints in a fixed order
 * from the shared buffer.
 */
namespace Database
{
	//小活動模板與任務詳細信息表
	public class _activity_quest
	{
		public uint id;		//模板ID
		public uint idactivity_template;		//活動模板ID（跟模式的思考和零活動的簡介對應）
		public uint idquest;		//任務ID

		public void Deserialize(byte[] _data, ref int _offset)
		{	
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref idactivity_template);
			DBTemplateLoader.Read(_data, ref _offset, ref idquest);
		}
	};

}
