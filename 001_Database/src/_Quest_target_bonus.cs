namespace Database
{
//programmer defined structs
public class _quest_target_bonus
{
public uint id; //column: id
public uint id_quest_target; //column: id_quest_target
public byte treasure_type; //column: treasure_type
public int param0; //column: param0
public int param1; //column: param1

/// <summary>
/// id_quest_target comes before the byte treasure_type; the widths must match the stored columns
/// for param0 and param1 to line up.
/// </summary>
public void Deserialize(byte[] _data, ref int _offset)
{
DBTemplateLoader.Read(_data, ref _offset, ref id);
DBTemplateLoader.Read(_data, ref _offset, ref id_quest_target);
DBTemplateLoader.Read(_data, ref _offset, ref treasure_type);
DBTemplateLoader.Read(_data, ref _offset, ref param0);
DBTemplateLoader.Read(_data, ref _offset, ref param1);
}

}
}
