namespace Database
{
//programmer defined structs
public class _seven_target_item
{
public byte id; //column: id
public byte idseven_target; //column: idseven_target
public byte type; //column: type
public int param0; //column: param0
public int param1; //column: param1
public int param2; //column: param2
public byte bonus_type; //column: bonus_type
public int bonus_param0; //column: bonus_param0
public int bonus_param1; //column: bonus_param1
public int sort_id; //column: sort_id
public string desc; //column: desc

/// <summary>
/// Both id and idseven_target are bytes, while sort_id is a signed int; the read widths must match
/// these declared types or the trailing desc string is misread.
/// </summary>
public void Deserialize(byte[] _data, ref int _offset)
{
DBTemplateLoader.Read(_data, ref _offset, ref id);
DBTemplateLoader.Read(_data, ref _offset, ref idseven_target);
DBTemplateLoader.Read(_data, ref _offset, ref type);
DBTemplateLoader.Read(_data, ref _offset, ref param0);
DBTemplateLoader.Read(_data, ref _offset, ref param1);
DBTemplateLoader.Read(_data, ref _offset, ref param2);
DBTemplateLoader.Read(_data, ref _offset, ref bonus_type);
DBTemplateLoader.Read(_data, ref _offset, ref bonus_param0);
DBTemplateLoader.Read(_data, ref _offset, ref bonus_param1);
DBTemplateLoader.Read(_data, ref _offset, ref sort_id);
DBTemplateLoader.Read(_data, ref _offset, ref desc);
}

}
}
