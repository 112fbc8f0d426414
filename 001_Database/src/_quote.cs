namespace Database
{
//programmer defined structs
public class _quote
{
public uint id; //column: id
public string system; //column: system
public string quote; //column: quote

/// <summary>
/// Reads the uint id followed by two strings, advancing _offset past the row.
/// </summary>
public void Deserialize(byte[] _data, ref int _offset)
{
DBTemplateLoader.Read(_data, ref _offset, ref id);
DBTemplateLoader.Read(_data, ref _offset, ref system);
DBTemplateLoader.Read(_data, ref _offset, ref quote);
}

}
}
