namespace Database
{
//programmer defined structs
public class _scenario_action
{

/// <summary>
/// Values start at 1; TYPE_NUMBER is one past the last real type and acts as a count. The field
/// type is a byte.
/// </summary>
public enum TYPE
{
OBJECT = 1,
BG = 2,
CONTENT = 3,
BGM = 4,
SOUND = 5,
TYPE_NUMBER = 6
}

public uint id; //column: id
public uint idscenario_section; //column: idscenario_section
public uint idobject; //column: idobject
public byte type; //column: type
public string sub_type; //column: sub_type
public string param0; //column: param0
public string param1; //column: param1
public string param2; //column: param2
public string param3; //column: param3
public int delay_time; //column: delay_time

/// <summary>
/// sub_type and all four params are strings, and delay_time is a signed int read last; the read
/// order must match the stored columns.
/// </summary>
public void Deserialize(byte[] _data, ref int _offset)
{
DBTemplateLoader.Read(_data, ref _offset, ref id);
DBTemplateLoader.Read(_data, ref _offset, ref idscenario_section);
DBTemplateLoader.Read(_data, ref _offset, ref idobject);
DBTemplateLoader.Read(_data, ref _offset, ref type);
DBTemplateLoader.Read(_data, ref _offset, ref sub_type);
DBTemplateLoader.Read(_data, ref _offset, ref param0);
DBTemplateLoader.Read(_data, ref _offset, ref param1);
DBTemplateLoader.Read(_data, ref _offset, ref param2);
DBTemplateLoader.Read(_data, ref _offset, ref param3);
DBTemplateLoader.Read(_data, ref _offset, ref delay_time);
}

}
}
