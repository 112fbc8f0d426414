namespace Database
{
//programmer defined structs
public class _quest_guide
{
public uint id; //column: id
public uint idquest_sub; //column: idquest_sub
public byte sort_id; //column: sort_id
public string desc; //column: desc
public string skill_ids; //column: skill_ids

/// <summary>
/// sort_id is a single byte between two uint and string columns; the read types must match the
/// stored widths or desc and skill_ids are misread.
/// </summary>
public void Deserialize(byte[] _data, ref int _offset)
{
DBTemplateLoader.Read(_data, ref _offset, ref id);
DBTemplateLoader.Read(_data, ref _offset, ref idquest_sub);
DBTemplateLoader.Read(_data, ref _offset, ref sort_id);
DBTemplateLoader.Read(_data, ref _offset, ref desc);
DBTemplateLoader.Read(_data, ref _offset, ref skill_ids);
}

}
}
