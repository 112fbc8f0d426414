namespace Database
{
//programmer defined structs
public class _signin
{
public uint id; //column: id
public byte treasure_type; //column: treasure_type
public int param0; //column: param0
public int param1; //column: param1

/// <summary>
/// Reads id, the byte treasure_type and two signed int params, advancing _offset past the row.
/// </summary>
public void Deserialize(byte[] _data, ref int _offset)
{
DBTemplateLoader.Read(_data, ref _offset, ref id);
DBTemplateLoader.Read(_data, ref _offset, ref treasure_type);
DBTemplateLoader.Read(_data, ref _offset, ref param0);
DBTemplateLoader.Read(_data, ref _offset, ref param1);
}

}
}
