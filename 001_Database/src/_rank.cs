namespace Database
{
//programmer defined structs
public class _rank
{
public uint id; //column: id
public uint type; //column: type
public uint rank; //column: rank
public int attack; //column: attack
public int attack_modify; //column: attack_modify
public int hp; //column: hp
public int hp_modify; //column: hp_modify
public uint money; //column: money
public sbyte cost; //column: cost

/// <summary>
/// cost is an sbyte, so it holds values from -128 to 127 and is read with a one-byte signed width
/// as the final column.
/// </summary>
public void Deserialize(byte[] _data, ref int _offset)
{
DBTemplateLoader.Read(_data, ref _offset, ref id);
DBTemplateLoader.Read(_data, ref _offset, ref type);
DBTemplateLoader.Read(_data, ref _offset, ref rank);
DBTemplateLoader.Read(_data, ref _offset, ref attack);
DBTemplateLoader.Read(_data, ref _offset, ref attack_modify);
DBTemplateLoader.Read(_data, ref _offset, ref hp);
DBTemplateLoader.Read(_data, ref _offset, ref hp_modify);
DBTemplateLoader.Read(_data, ref _offset, ref money);
DBTemplateLoader.Read(_data, ref _offset, ref cost);
}

}
}
