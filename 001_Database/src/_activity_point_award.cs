/*
 * Describes one points reward tier of an activity template, linked by idactivity_template and read
 * in a fixed field order from a shared buffer.
 */
namespace Database
{
	//特別チャレンジ_得点奨励
	public class _activity_point_award
	{
		public uint id;		//Id
		public uint idactivity_template;		//activity_templateId
		public uint progress;		//進行度
		public uint need_progress_point;		//必要得点
		public uint treasure_type;		//達成bonus_type
		public int param0;		//param0
		public int param1;		//param1

		/// <summary>
		/// param0 and param1 are signed while the other five fields are unsigned; each Read picks
		/// its overload from the field's declared type.
		/// </summary>
		public void Deserialize(byte[] _data, ref int _offset)
		{	
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref idactivity_template);
			DBTemplateLoader.Read(_data, ref _offset, ref progress);
			DBTemplateLoader.Read(_data, ref _offset, ref need_progress_point);
			DBTemplateLoader.Read(_data, ref _offset, ref treasure_type);
			DBTemplateLoader.Read(_data, ref _offset, ref param0);
			DBTemplateLoader.Read(_data, ref _offset, ref param1);
		}
	};

}
