using System.Collections.Generic;

namespace Database
{
//programmer defined structs
public class _scenario
{

/// <summary>
/// Values start at 1; TYPE_NUMBER is one past the last real type and acts as a count. The field
/// type is a byte.
/// </summary>
public enum TYPE
{
NONE = 1,
CITY = 2,
CAMPAIGN = 3,
QUEST = 4,
TYPE_NUMBER = 5
}

public uint id; //column: id
public string name; //column: name
public string image; //column: image
public int x; //column: x
public int y; //column: y
public int width; //column: width
public int height; //column: height
public bool isset; //column: isset
public byte type; //column: type
public uint idowner; //column: idowner
public byte sort_id; //column: sort_id
public bool unlocked; //column: unlocked

/// <summary>
/// Reads the twelve columns in stored order; position and size are signed ints and the flags are
/// bools, each read with its own width. Changing the order breaks alignment for the rest of the
/// blob.
/// </summary>
public void Deserialize(byte[] _data, ref int _offset)
{
DBTemplateLoader.Read(_data, ref _offset, ref id);
DBTemplateLoader.Read(_data, ref _offset, ref name);
DBTemplateLoader.Read(_data, ref _offset, ref image);
DBTemplateLoader.Read(_data, ref _offset, ref x);
DBTemplateLoader.Read(_data, ref _offset, ref y);
DBTemplateLoader.Read(_data, ref _offset, ref width);
DBTemplateLoader.Read(_data, ref _offset, ref height);
DBTemplateLoader.Read(_data, ref _offset, ref isset);
DBTemplateLoader.Read(_data, ref _offset, ref type);
DBTemplateLoader.Read(_data, ref _offset, ref idowner);
DBTemplateLoader.Read(_data, ref _offset, ref sort_id);
DBTemplateLoader.Read(_data, ref _offset, ref unlocked);
}

/// <summary>
/// Both lists start empty; Deserialize does not fill them, so they hold only child rows linked
/// after loading.
/// </summary>
public List<_scenario_section> m_scenario_sections = new List<_scenario_section>();
public List<_scenario_object> m_scenario_objects = new List<_scenario_object>();
}
}
