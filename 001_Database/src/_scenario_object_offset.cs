namespace Database
{
//programmer defined structs
public class _scenario_object_offset
{
public uint id; //column: id
public string name; //column: name
public string sub_type; //column: sub_type
public int x; //column: x
public int y; //column: y

/// <summary>
/// Reads the uint id, two strings and the signed x and y, in stored order.
/// </summary>
public void Deserialize(byte[] _data, ref int _offset)
{
DBTemplateLoader.Read(_data, ref _offset, ref id);
DBTemplateLoader.Read(_data, ref _offset, ref name);
DBTemplateLoader.Read(_data, ref _offset, ref sub_type);
DBTemplateLoader.Read(_data, ref _offset, ref x);
DBTemplateLoader.Read(_data, ref _offset, ref y);
}

}
}
