/*
 * Holds one scenario section row read by Deserialize from a byte buffer, plus action and option
 * lists that start empty and that this class never fills.
 */
using System.Collections.Generic;

namespace Database
{
//programmer defined structs
public class _scenario_section
{
public uint id; //column: id
public uint idscenario; //column: idscenario
public byte sort_id; //column: sort_id
public string content; //column: content
public string name; //column: name
public bool after_action; //column: after_action
public int delay_time; //column: delay_time
public uint flag_bits; //column: flag_bits
public uint flag2_bits; //column: flag2_bits
public uint next_section; //column: next_section
public int duration; //column: duration

/// <summary>
/// Each Read call picks its overload from the field's type and moves _offset past that value, so
/// the calls must follow the stored column order; swapping two would shift every later field.
/// </summary>
public void Deserialize(byte[] _data, ref int _offset)
{
DBTemplateLoader.Read(_data, ref _offset, ref id);
DBTemplateLoader.Read(_data, ref _offset, ref idscenario);
DBTemplateLoader.Read(_data, ref _offset, ref sort_id);
DBTemplateLoader.Read(_data, ref _offset, ref content);
DBTemplateLoader.Read(_data, ref _offset, ref name);
DBTemplateLoader.Read(_data, ref _offset, ref after_action);
DBTemplateLoader.Read(_data, ref _offset, ref delay_time);
DBTemplateLoader.Read(_data, ref _offset, ref flag_bits);
DBTemplateLoader.Read(_data, ref _offset, ref flag2_bits);
DBTemplateLoader.Read(_data, ref _offset, ref next_section);
DBTemplateLoader.Read(_data, ref _offset, ref duration);
}

/// <summary>
/// Created with the object, so code walking a section never meets a null list here.
/// </summary>
public List<_scenario_action> m_scenario_actions = new List<_scenario_action>();
public List<_scenario_option> m_scenario_options = new List<_scenario_option>();
}
}
