namespace Database
{
//programmer defined structs
public class _preset_team_unit
{
public uint id; //column: id
public string name; //column: name
public uint idcard_template; //column: idcard_template
public uint idunit; //column: idunit

/// <summary>
/// Reads one row starting at _offset and leaves _offset just past it. Columns are read in the
/// blob's order, so reordering these calls or changing a field's type misaligns every later column
/// and row.
/// </summary>
public void Deserialize(byte[] _data, ref int _offset)
{
DBTemplateLoader.Read(_data, ref _offset, ref id);
DBTemplateLoader.Read(_data, ref _offset, ref name);
DBTemplateLoader.Read(_data, ref _offset, ref idcard_template);
DBTemplateLoader.Read(_data, ref _offset, ref idunit);
}

}
}
