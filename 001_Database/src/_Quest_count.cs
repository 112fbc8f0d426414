namespace Database
{
//programmer defined structs
public class _quest_count
{
public uint id; //column: id
public uint idquest; //column: idquest
public uint count; //column: count
public uint drop; //column: drop

/// <summary>
/// Reads four uint columns in stored order and moves _offset past the row.
/// </summary>
public void Deserialize(byte[] _data, ref int _offset)
{
DBTemplateLoader.Read(_data, ref _offset, ref id);
DBTemplateLoader.Read(_data, ref _offset, ref idquest);
DBTemplateLoader.Read(_data, ref _offset, ref count);
DBTemplateLoader.Read(_data, ref _offset, ref drop);
}

}
}
