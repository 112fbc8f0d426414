/*
 * Defines rows for game systems and for their sound entries. Each row fills itself from a binary
 * buffer by reading its fields in declaration order from a shared offset passed by reference.
 */
namespace Database
{
	public class _system
	{
		public byte id;//系统编号
		public string name;//职能
		public string desc;//系统描述
		public byte version;//系统版本号
		/// <summary>
		/// Read straight from the data. Nothing here limits how many rows set it.
		/// </summary>
		public bool isdefault;//作为默认系统

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);//系统编号
			DBTemplateLoader.Read(_data, ref _offset, ref name);//职能
			DBTemplateLoader.Read(_data, ref _offset, ref desc);//系统描述
			DBTemplateLoader.Read(_data, ref _offset, ref version);//系统版本号
			DBTemplateLoader.Read(_data, ref _offset, ref isdefault);//作为默认系统
		}

	}

	public class _system_sound
	{
		public uint id;//编号
		public string name;//名称
		/// <summary>
		/// A sound row refers to its system by a string, not by the byte id used in _system.
		/// </summary>
		public string system;//系统
		public string desc;//描述
		public string asset;//音效资源

		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);//编号
			DBTemplateLoader.Read(_data, ref _offset, ref name);//名称
			DBTemplateLoader.Read(_data, ref _offset, ref system);//系统
			DBTemplateLoader.Read(_data, ref _offset, ref desc);//描述
			DBTemplateLoader.Read(_data, ref _offset, ref asset);//音效资源
		}

	}

}
