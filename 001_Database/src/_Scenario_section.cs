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
/// Reads eleven columns in stored order. flag_bits and flag2_bits are each a uint, so each holds 32
/// bits; delay_time and duration are signed ints.
/// </summary>
public void Deserialize(byte[] _data, ref int _offset)
{
DBTemplateLoader.Read(_data, ref _offset, out id);
DBTemplateLoader.Read(_data, ref _offset, out idscenario);
DBTemplateLoader.Read(_data, ref _offset, out sort_id);
DBTemplateLoader.Read(_data, ref _offset, out content);
DBTemplateLoader.Read(_data, ref _offset, out name);
DBTemplateLoader.Read(_data, ref _offset, out after_action);
DBTemplateLoader.Read(_data, ref _offset, out delay_time);
DBTemplateLoader.Read(_data, ref _offset, out flag_bits);
DBTemplateLoader.Read(_data, ref _offset, out flag2_bits);
DBTemplateLoader.Read(_data, ref _offset, out next_section);
DBTemplateLoader.Read(_data, ref _offset, out duration);
}

/// <summary>
/// Both lists start empty; Deserialize does not fill them, so they hold only child rows linked
/// after loading.
/// </summary>
public List<_scenario_action> m_scenario_actions = new List<_scenario_action>();
public List<_scenario_option> m_scenario_options = new List<_scenario_option>();
}
}
