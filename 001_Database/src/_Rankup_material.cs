namespace Database
{
//programmer defined structs
public class _rankup_material
{
public uint id; //column: id
public string name; //column: name
public string desc; //column: desc
public uint unit_price; //column: unit_price
public byte star; //column: star
public byte function; //column: function

/// <summary>
/// star and function are single bytes at the end of the row and are read with one-byte widths.
/// </summary>
public void Deserialize(byte[] _data, ref int _offset)
{
DBTemplateLoader.Read(_data, ref _offset, ref id);
DBTemplateLoader.Read(_data, ref _offset, ref name);
DBTemplateLoader.Read(_data, ref _offset, ref desc);
DBTemplateLoader.Read(_data, ref _offset, ref unit_price);
DBTemplateLoader.Read(_data, ref _offset, ref star);
DBTemplateLoader.Read(_data, ref _offset, ref function);
}

}
}
