namespace Database
{
//programmer defined structs
public class _quest_battle
{
public uint id; //column: id
public uint idquest_sub; //column: idquest_sub
public uint idbattle; //column: idbattle
public uint weight; //column: weight
public uint unit_template_id; //column: unit_template_id

/// <summary>
/// Row layout is id, idquest_sub, idbattle, weight, unit_template_id, each a uint; _offset ends
/// just past the row.
/// </summary>
public void Deserialize(byte[] _data, ref int _offset)
{
DBTemplateLoader.Read(_data, ref _offset, ref id);
DBTemplateLoader.Read(_data, ref _offset, ref idquest_sub);
DBTemplateLoader.Read(_data, ref _offset, ref idbattle);
DBTemplateLoader.Read(_data, ref _offset, ref weight);
DBTemplateLoader.Read(_data, ref _offset, ref unit_template_id);
}

}
}
