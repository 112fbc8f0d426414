namespace Database
{
//programmer defined structs
public class _quest_drop
{
public uint id; //column: id
public byte treasure_type; //column: treasure_type
public int param0; //column: param0
public int param1; //column: param1

/// <summary>
/// treasure_type is a single byte while param0 and param1 are signed ints, so the reader must
/// consume them with those exact widths.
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
