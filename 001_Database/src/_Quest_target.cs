/*
 * Holds one quest target row: Deserialize fills its four columns from a byte buffer in a fixed
 * order, and the condition and bonus lists start empty, since nothing in this class adds to them.
 */
using System.Collections.Generic;

namespace Database
{
//programmer defined structs
public class _quest_target
{
public uint id; //column: id
public string name; //column: name
public string desc; //column: desc
public string expression; //column: expression

public void Deserialize(byte[] _data, ref int _offset)
{
DBTemplateLoader.Read(_data, ref _offset, ref id);
DBTemplateLoader.Read(_data, ref _offset, ref name);
DBTemplateLoader.Read(_data, ref _offset, ref desc);
DBTemplateLoader.Read(_data, ref _offset, ref expression);
}

public List<_quest_target_condition> m_quest_target_conditions = new List<_quest_target_condition>();
public List<_quest_target_bonus> m_quest_target_bonuss = new List<_quest_target_bonus>();
}
}
