namespace Database
{
//programmer defined structs
public class _quest_target_condition
{

/// <summary>
/// Values start at 1; PARAM0_NUMBER is one past the last value and acts as a count. The field
/// param0 is a byte, so these values are stored in one byte.
/// </summary>
public enum PARAM0
{
GTR = 1,
EQU = 2,
LSS = 3,
PARAM0_NUMBER = 4
}

public int id; //column: id
public uint id_quest_target; //column: id_quest_target
public byte type; //column: type
public byte param0; //column: param0
public int param1; //column: param1
public int param2; //column: param2
public string data; //column: data

/// <summary>
/// id is a signed int here, unlike the uint ids in most other records; it must be read with the
/// signed type to keep the row aligned.
/// </summary>
public void Deserialize(byte[] _data, ref int _offset)
{
DBTemplateLoader.Read(_data, ref _offset, ref id);
DBTemplateLoader.Read(_data, ref _offset, ref id_quest_target);
DBTemplateLoader.Read(_data, ref _offset, ref type);
DBTemplateLoader.Read(_data, ref _offset, ref param0);
DBTemplateLoader.Read(_data, ref _offset, ref param1);
DBTemplateLoader.Read(_data, ref _offset, ref param2);
DBTemplateLoader.Read(_data, ref _offset, ref data);
}

}
}
