/*
 * Reads one recycle-coin shop row, an item with its cost and buy limit, from a byte buffer,
 * leaving the caller's offset just past the row's last column.
 */
namespace Database
{
//programmer defined structs
public class _recycle_coin_shop_item
{

/// <summary>
/// NONE and REFRESH start at 1, and BUY_LIMIT_TYPE_NUMBER is one past the last real kind.
/// </summary>
public enum BUY_LIMIT_TYPE
{
NONE = 1,
REFRESH = 2,
BUY_LIMIT_TYPE_NUMBER = 3
}

public uint id; //column: id
public byte treasure_type; //column: treasure_type
public int param0; //column: param0
public int param1; //column: param1
public byte cost_treasure_type; //column: cost_treasure_type
public int cost_param0; //column: cost_param0
public int cost_param1; //column: cost_param1
public int buy_limit; //column: buy_limit
public byte buy_limit_type; //column: buy_limit_type
/// <summary>
/// Stored as ushort, so the value read lies between 0 and 65535.
/// </summary>
public ushort buy_limit_refresh_frequency; //column: buy_limit_refresh_frequency
public uint sort_id; //column: sort_id

public void Deserialize(byte[] _data, ref int _offset)
{
DBTemplateLoader.Read(_data, ref _offset, ref id);
DBTemplateLoader.Read(_data, ref _offset, ref treasure_type);
DBTemplateLoader.Read(_data, ref _offset, ref param0);
DBTemplateLoader.Read(_data, ref _offset, ref param1);
DBTemplateLoader.Read(_data, ref _offset, ref cost_treasure_type);
DBTemplateLoader.Read(_data, ref _offset, ref cost_param0);
DBTemplateLoader.Read(_data, ref _offset, ref cost_param1);
DBTemplateLoader.Read(_data, ref _offset, ref buy_limit);
DBTemplateLoader.Read(_data, ref _offset, ref buy_limit_type);
DBTemplateLoader.Read(_data, ref _offset, ref buy_limit_refresh_frequency);
DBTemplateLoader.Read(_data, ref _offset, ref sort_id);
}

}
}
