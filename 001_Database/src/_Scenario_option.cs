namespace Database
{
//programmer defined structs
public class _scenario_option
{
public uint id; //column: id
public uint idscenario_section; //column: idscenario_section
public byte sort_id; //column: sort_id
public uint idsection_next; //column: idsection_next
public string content; //column: content

/// <summary>
/// Reads a byte sort_id between two uint ids, then the content string, and leaves _offset past the
/// row.
/// </summary>
public void Deserialize(byte[] _data, ref int _offset)
{
DBTemplateLoader.Read(_data, ref _offset, ref id);
DBTemplateLoader.Read(_data, ref _offset, ref idscenario_section);
DBTemplateLoader.Read(_data, ref _offset, ref sort_id);
DBTemplateLoader.Read(_data, ref _offset, ref idsection_next);
DBTemplateLoader.Read(_data, ref _offset, ref content);
}

}
}
