/*
 * Defines the unlock kinds and reads one unlock row, whose byte type column can be cast to TYPE.
 */
namespace Database
{
//programmer defined structs
public class _quest_unlock
{

public enum TYPE
{
CITY = 1,
SCENARIO = 2,
CAMPAIGN = 3,
SYSTEM = 4,
CAMPAIGN_FINISH = 5,
TEACHING = 6,
ACTIVITY = 7,
BOSS = 8,
TYPE_NUMBER = 9,
/// <summary>
/// These two names alias ACTIVITY and BOSS, so they equal 7 and 8 when compared or cast.
/// </summary>
kActivity = ACTIVITY,
kEventBoss = BOSS
}

public uint id; //column: id
public uint idquest; //column: idquest
public byte type; //column: type
public uint idobject; //column: idobject

public void Deserialize(byte[] _data, ref int _offset)
{
DBTemplateLoader.Read(_data, ref _offset, ref id);
DBTemplateLoader.Read(_data, ref _offset, ref idquest);
DBTemplateLoader.Read(_data, ref _offset, ref type);
DBTemplateLoader.Read(_data, ref _offset, ref idobject);
}

}
}
