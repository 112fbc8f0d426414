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
DBTemplateLoader.Read(_data, ref _offset, ref id);
DBTemplateLoader.Read(_data, ref _offset, ref type);
DBTemplateLoader.Read(_data, ref _offset, ref star);
DBTemplateLoader.Read(_data, ref _offset, ref cardinal_number);
}

}
}
