using System.Collections.Generic;

namespace Database
{
//programmer defined structs
public class _quest_sub
{

/// <summary>
/// Values start at 1; TYPE_NUMBER is one past the last real type and acts as a count, not a type.
/// </summary>
public enum TYPE
{
NORMAL = 1,
BOSS = 2,
TYPE_NUMBER = 3
}

public uint id; //column: id
public uint idquest; //column: idquest
public byte progress; //column: progress
public uint drop1; //column: drop1
public uint drop2; //column: drop2
public uint drop3; //column: drop3
public uint drop4; //column: drop4
public int money; //column: money
public int exp; //column: exp
public int card_exp; //column: card_exp
public uint scenario_start; //column: scenario_start
public uint scenario_end; //column: scenario_end
public uint idbattle; //column: idbattle
public uint iddebris; //column: iddebris
public uint npc_unit; //column: npc_unit
public string npc_name; //column: npc_name
public ushort npc_level; //column: npc_level
public uint npc_card; //column: npc_card
public string desc; //column: desc
public string condition; //column: condition
public bool battle_random; //column: battle_random
public byte type; //column: type
public string guide; //column: guide
public bool is_teaching; //column: is_teaching
public uint idpreset_team; //column: idpreset_team

/// <summary>
/// Reads all 25 columns in their stored order. Widths vary (byte progress, ushort npc_level, bool
/// flags, strings), so every Read must use the field's declared type. Reordering or retyping any
/// field desynchronises the rest of the row and all later rows.
/// </summary>
public void Deserialize(byte[] _data, ref int _offset)
{
DBTemplateLoader.Read(_data, ref _offset, ref id);
DBTemplateLoader.Read(_data, ref _offset, ref idquest);
DBTemplateLoader.Read(_data, ref _offset, ref progress);
DBTemplateLoader.Read(_data, ref _offset, ref drop1);
DBTemplateLoader.Read(_data, ref _offset, ref drop2);
DBTemplateLoader.Read(_data, ref _offset, ref drop3);
DBTemplateLoader.Read(_data, ref _offset, ref drop4);
DBTemplateLoader.Read(_data, ref _offset, ref money);
DBTemplateLoader.Read(_data, ref _offset, ref exp);
DBTemplateLoader.Read(_data, ref _offset, ref card_exp);
DBTemplateLoader.Read(_data, ref _offset, ref scenario_start);
DBTemplateLoader.Read(_data, ref _offset, ref scenario_end);
DBTemplateLoader.Read(_data, ref _offset, ref idbattle);
DBTemplateLoader.Read(_data, ref _offset, ref iddebris);
DBTemplateLoader.Read(_data, ref _offset, ref npc_unit);
DBTemplateLoader.Read(_data, ref _offset, ref npc_name);
// npc_level is a ushort, so it is read with a two-byte width, unlike the uint fields around it.
DBTemplateLoader.Read(_data, ref _offset, ref npc_level);
DBTemplateLoader.Read(_data, ref _offset, ref npc_card);
DBTemplateLoader.Read(_data, ref _offset, ref desc);
DBTemplateLoader.Read(_data, ref _offset, ref condition);
DBTemplateLoader.Read(_data, ref _offset, ref battle_random);
DBTemplateLoader.Read(_data, ref _offset, ref type);
DBTemplateLoader.Read(_data, ref _offset, ref guide);
DBTemplateLoader.Read(_data, ref _offset, ref is_teaching);
DBTemplateLoader.Read(_data, ref _offset, ref idpreset_team);
}

/// <summary>
/// Both lists start empty; Deserialize does not fill them, so they hold only rows linked after
/// loading.
/// </summary>
public List<_quest_battle> m_quest_battles = new List<_quest_battle>();
public List<_quest_guide> m_quest_guides = new List<_quest_guide>();
}
}
