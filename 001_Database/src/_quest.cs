using System.Collections.Generic;

namespace Database
{
//programmer defined structs
public class _quest
{

/// <summary>
/// Values start at 1; DIFFICULTY_NUMBER is one past the last real value and serves as a count or
/// bound, not a difficulty.
/// </summary>
public enum DIFFICULTY
{
NORMAL = 1,
HERO = 2,
DIFFICULTY_NUMBER = 3
}

/// <summary>
/// play_type values the client names (ids of the quest_play_type table).
/// </summary>
public const byte TYPE_MAIN = 1;
public const byte TYPE_STAR1 = 2;
public const byte TYPE_SIDE = 3;
public const byte TYPE_BOOK = 4;
public const byte TYPE_TIME = 5;
public const byte TYPE_STAR2 = 6;

public uint id; //column: id
public string name; //column: name
public string editor_name; //column: editor_name
public string desc; //column: desc
public string condition; //column: condition
public uint idowner; //column: idowner
public uint prev_quest; //column: prev_quest
public byte type; //column: type
public byte play_type; //column: play_type
public byte sort_id; //column: sort_id
public byte difficulty; //column: difficulty
public uint drop; //column: drop
public uint level; //column: level
public uint battle_score; //column: battle_score
public uint card_level; //column: card_level
public int ap; //column: ap
public int ap_protection; //column: ap_protection
public string chapter_show; //column: chapter_show
public uint require_level; //column: require_level
public byte version; //column: version
public bool can_sweep; //column: can_sweep
public bool can_revive; //column: can_revive
public bool auto_battle; //column: auto_battle

/// <summary>
/// Reads all 23 columns in the order they are stored; the read order must match the blob exactly
/// because each Read advances _offset by the size of its field type. Inserting, removing or
/// retyping a column here shifts every later field and every later row.
/// </summary>
public void Deserialize(byte[] _data, ref int _offset)
{
DBTemplateLoader.Read(_data, ref _offset, ref id);
DBTemplateLoader.Read(_data, ref _offset, ref name);
DBTemplateLoader.Read(_data, ref _offset, ref editor_name);
DBTemplateLoader.Read(_data, ref _offset, ref desc);
DBTemplateLoader.Read(_data, ref _offset, ref condition);
DBTemplateLoader.Read(_data, ref _offset, ref idowner);
DBTemplateLoader.Read(_data, ref _offset, ref prev_quest);
DBTemplateLoader.Read(_data, ref _offset, ref type);
DBTemplateLoader.Read(_data, ref _offset, ref play_type);
DBTemplateLoader.Read(_data, ref _offset, ref sort_id);
DBTemplateLoader.Read(_data, ref _offset, ref difficulty);
DBTemplateLoader.Read(_data, ref _offset, ref drop);
DBTemplateLoader.Read(_data, ref _offset, ref level);
DBTemplateLoader.Read(_data, ref _offset, ref battle_score);
DBTemplateLoader.Read(_data, ref _offset, ref card_level);
DBTemplateLoader.Read(_data, ref _offset, ref ap);
DBTemplateLoader.Read(_data, ref _offset, ref ap_protection);
DBTemplateLoader.Read(_data, ref _offset, ref chapter_show);
DBTemplateLoader.Read(_data, ref _offset, ref require_level);
// version is a single byte, so stored values range from 0 to 255.
DBTemplateLoader.Read(_data, ref _offset, ref version);
DBTemplateLoader.Read(_data, ref _offset, ref can_sweep);
DBTemplateLoader.Read(_data, ref _offset, ref can_revive);
DBTemplateLoader.Read(_data, ref _offset, ref auto_battle);
}

/// <summary>
/// These lists are never filled by Deserialize; they start empty and hold related rows linked to
/// this quest after loading, so they stay empty until that linking runs.
/// </summary>
public List<_quest_sub> m_quest_subs = new List<_quest_sub>();
public List<_quest> m_quest_nexts = new List<_quest>();
public List<_quest_unlock> m_quest_unlocks = new List<_quest_unlock>();
public List<_quest_count> m_quest_counts = new List<_quest_count>();
}
}
