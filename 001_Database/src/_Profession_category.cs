namespace Database
{
//programmer defined structs
public class _profession_category
{
public byte id; //column: id
public string name; //column: name
public string desc; //column: desc

/// <summary>
/// Reads the three columns in stored order and advances _offset past the row.
/// </summary>
public void Deserialize(byte[] _data, ref int _offset)
{
DBTemplateLoader.Read(_data, ref _offset, ref id);
DBTemplateLoader.Read(_data, ref _offset, ref name);
DBTemplateLoader.Read(_data, ref _offset, ref desc);
}

}
}
