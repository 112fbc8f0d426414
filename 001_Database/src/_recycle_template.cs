namespace Database
{
//programmer defined structs
public class _recycle_template
{
public uint id; //column: id
public uint type; //column: type
public uint star; //column: star
public uint cardinal_number; //column: cardinal_number

/// <summary>
/// Reads four uint columns in stored order and advances _offset past the row.
/// </summary>
public void Deserialize(byte[] _data, ref int _offset)
{
DBTemplateLoader.Read(_data, ref _offset, out id);
DBTemplateLoader.Read(_data, ref _offset, out type);
DBTemplateLoader.Read(_data, ref _offset, out star);
DBTemplateLoader.Read(_data, ref _offset, out cardinal_number);
}

}
}
