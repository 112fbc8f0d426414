/*
 * Treasure-type and treasure-origin table rows, each filled by its Deserialize, which reads every
 * field in declaration order from a shared buffer through DBTemplateLoader.Read and moves the
 * caller's offset past each one, so a loader can read row after row from one byte array by passing
 * the same offset along.
 */
namespace Database
{
	//Kind of reward or cost (Treasure.type); id is the byte the client passes around as the type
	public class _treasure_type
	{
		public byte id;
		public string name;		//key for Global.getTreasureType and the sprite name
		public string desc;		//display name
		public string tooltip;
		public byte type;
		public int unit_price;
		public int limit_count;		//0: no limit
		public bool is_show_count;

		/// <summary>
		/// Fields are read in the stored column order, so moving or retyping one line shifts every
		/// field read after it.
		/// </summary>
		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref name);
			DBTemplateLoader.Read(_data, ref _offset, ref desc);
			DBTemplateLoader.Read(_data, ref _offset, ref tooltip);
			DBTemplateLoader.Read(_data, ref _offset, ref type);
			DBTemplateLoader.Read(_data, ref _offset, ref unit_price);
			DBTemplateLoader.Read(_data, ref _offset, ref limit_count);
			DBTemplateLoader.Read(_data, ref _offset, ref is_show_count);
		}
	};

	//Where a treasure (type, param0) can be got
	public class _treasure_type_origin
	{
		public uint id;
		public byte type;		//treasure type
		public uint param0;		//treasure param0 (material or card template id)
		public byte origin_type;		//1: note, 2: compound, 3: quest, 4: JSON {"activity","text"}
		public string origin_param;

		/// <summary>
		/// origin_param is read last, as a string, whatever origin_type says it holds.
		/// </summary>
		public void Deserialize(byte[] _data, ref int _offset)
		{
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref type);
			DBTemplateLoader.Read(_data, ref _offset, ref param0);
			DBTemplateLoader.Read(_data, ref _offset, ref origin_type);
			DBTemplateLoader.Read(_data, ref _offset, ref origin_param);
		}
	};
}
