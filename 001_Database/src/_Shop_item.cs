namespace Database
{
//programmer defined structs
public class _shop_item
{

/// <summary>
/// Values start at 1; REFRESH_TYPE_NUMBER is one past the last value and acts as a count. The field
/// refresh_type is a byte.
/// </summary>
public enum REFRESH_TYPE
{
NONE = 1,
DAILY = 2,
WEEKLY = 3,
MONTHLY = 4,
REFRESH_TYPE_NUMBER = 5
}

public uint id; //column: id
public uint idshop; //column: idshop
public byte type; //column: type
public int param0; //column: param0
public int param1; //column: param1
public byte cost_type; //column: cost_type
public int cost_param0; //column: cost_param0
public int cost_param1; //column: cost_param1
public int buy_limit; //column: buy_limit
public uint sort_id; //column: sort_id
public uint weight; //column: weight
public byte refresh_type; //column: refresh_type

/// <summary>
/// Reads twelve columns in stored order, mixing byte type fields, signed int params and limits, and
/// uint sort_id and weight. refresh_type is the last column, so retyping or moving any field here
/// misreads it and every later row.
/// </summary>
public void Deserialize(byte[] _data, ref int _offset)
{
DBTemplateLoader.Read(_data, ref _offset, ref id);
DBTemplateLoader.Read(_data, ref _offset, ref idshop);
DBTemplateLoader.Read(_data, ref _offset, ref type);
DBTemplateLoader.Read(_data, ref _offset, ref param0);
DBTemplateLoader.Read(_data, ref _offset, ref param1);
DBTemplateLoader.Read(_data, ref _offset, ref cost_type);
DBTemplateLoader.Read(_data, ref _offset, ref cost_param0);
DBTemplateLoader.Read(_data, ref _offset, ref cost_param1);
DBTemplateLoader.Read(_data, ref _offset, ref buy_limit);
DBTemplateLoader.Read(_data, ref _offset, ref sort_id);
DBTemplateLoader.Read(_data, ref _offset, ref weight);
DBTemplateLoader.Read(_data, ref _offset, ref refresh_type);
}

}
}
