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
DBTemplateLoader.Read(_data, ref _offset, out id);
DBTemplateLoader.Read(_data, ref _offset, out name);
DBTemplateLoader.Read(_data, ref _offset, out image);
DBTemplateLoader.Read(_data, ref _offset, out x);
DBTemplateLoader.Read(_data, ref _offset, out y);
DBTemplateLoader.Read(_data, ref _offset, out width);
DBTemplateLoader.Read(_data, ref _offset, out height);
DBTemplateLoader.Read(_data, ref _offset, out isset);
DBTemplateLoader.Read(_data, ref _offset, out type);
DBTemplateLoader.Read(_data, ref _offset, out idowner);
DBTemplateLoader.Read(_data, ref _offset, out sort_id);
DBTemplateLoader.Read(_data, ref _offset, out unlocked);
}

/// <summary>
/// Both lists start empty; Deserialize does not fill them, so they hold only child rows linked
/// after loading.
/// </summary>
public List<_scenario_section> m_scenario_sections = new List<_scenario_section>();
public List<_scenario_object> m_scenario_objects = new List<_scenario_object>();
}
}
