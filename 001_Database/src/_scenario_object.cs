namespace Database
{
//programmer defined structs
public class _scenario_object
{
public uint id; //column: id
public uint idscenario; //column: idscenario
public byte sort_id; //column: sort_id
public string name; //column: name
public string image; //column: image
public int x; //column: x
public int y; //column: y
public bool isactive; //column: isactive
public bool isvisible; //column: isvisible

/// <summary>
/// Reads nine columns in stored order: a byte sort_id, two strings, signed int coordinates, then
/// two bools that end the row.
/// </summary>
public void Deserialize(byte[] _data, ref int _offset)
{
DBTemplateLoader.Read(_data, ref _offset, ref id);
DBTemplateLoader.Read(_data, ref _offset, ref idscenario);
DBTemplateLoader.Read(_data, ref _offset, ref sort_id);
DBTemplateLoader.Read(_data, ref _offset, ref name);
DBTemplateLoader.Read(_data, ref _offset, ref image);
DBTemplateLoader.Read(_data, ref _offset, ref x);
DBTemplateLoader.Read(_data, ref _offset, ref y);
DBTemplateLoader.Read(_data, ref _offset, ref isactive);
DBTemplateLoader.Read(_data, ref _offset, ref isvisible);
}

}
}
