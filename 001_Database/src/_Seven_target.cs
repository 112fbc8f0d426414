/*
 * Holds one seven-target row: Deserialize reads the id, bonus type and two bonus parameters in
 * that order from the buffer, and the item list starts empty because no code here fills it.
 */
using System.Collections.Generic;

namespace Database
{
//programmer defined structs
public class _seven_target
{
public byte id; //column: id
public byte bonus_type; //column: bonus_type
public int bonus_param0; //column: bonus_param0
public int bonus_param1; //column: bonus_param1

public void Deserialize(byte[] _data, ref int _offset)
{
DBTemplateLoader.Read(_data, ref _offset, ref id);
DBTemplateLoader.Read(_data, ref _offset, ref bonus_type);
DBTemplateLoader.Read(_data, ref _offset, ref bonus_param0);
DBTemplateLoader.Read(_data, ref _offset, ref bonus_param1);
}

public List<_seven_target_item> m_seven_target_items = new List<_seven_target_item>();
}
}
