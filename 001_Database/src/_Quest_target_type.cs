namespace Database
{
//programmer defined structs
public class _quest_target_type
{
public int id; //column: id
public string name; //column: name
public string desc; //column: desc
public string text; //column: text
public string param0_type; //column: param0_type
public string param0_name; //column: param0_name
public string param1_type; //column: param1_type
public string param1_name; //column: param1_name
public string param2_type; //column: param2_type
public string param2_name; //column: param2_name

/// <summary>
/// Reads the ten columns in stored order; id is a signed int and the nine remaining columns are
/// strings, so _offset advances by the size of each stored string.
/// </summary>
public void Deserialize(byte[] _data, ref int _offset)
{
DBTemplateLoader.Read(_data, ref _offset, ref id);
DBTemplateLoader.Read(_data, ref _offset, ref name);
DBTemplateLoader.Read(_data, ref _offset, ref desc);
DBTemplateLoader.Read(_data, ref _offset, ref text);
DBTemplateLoader.Read(_data, ref _offset, ref param0_type);
DBTemplateLoader.Read(_data, ref _offset, ref param0_name);
DBTemplateLoader.Read(_data, ref _offset, ref param1_type);
DBTemplateLoader.Read(_data, ref _offset, ref param1_name);
DBTemplateLoader.Read(_data, ref _offset, ref param2_type);
DBTemplateLoader.Read(_data, ref _offset, ref param2_name);
}

}
}
