/*
 * Describes an AP recovery potion with a byte id, a name, a description and a signed amount, read
 * in that order from a shared buffer.
 */
namespace Database
{
	//体力回复ポーション
	public class _ap_potion
	{
		public byte id;		//体力回复ポーションid
		public string name;		//体力回复ポーション名
		public string desc;		//体力回复ポーション説明
		public int ap;		//体力回复ポーション回复量

		public void Deserialize(byte[] _data, ref int _offset)
		{	
			DBTemplateLoader.Read(_data, ref _offset, ref id);
			DBTemplateLoader.Read(_data, ref _offset, ref name);
			DBTemplateLoader.Read(_data, ref _offset, ref desc);
			DBTemplateLoader.Read(_data, ref _offset, ref ap);
		}
	};

}
