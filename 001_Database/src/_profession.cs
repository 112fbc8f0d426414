namespace Database
{
//programmer defined structs
public class _profession
{
public byte id; //column: id
public string name; //column: name
public string desc; //column: desc
public int category; //column: category
public uint suffix_icon; //column: suffix_icon

/// <summary>
/// Fields are read in declaration order; id is a byte here, so changing it to a wider type shifts
/// every following column in the blob.
/// </summary>
public void Deserialize(byte[] _data, ref int _offset)
{
DBTemplateLoader.Read(_data, ref _offset, ref id);
DBTemplateLoader.Read(_data, ref _offset, ref name);
DBTemplateLoader.Read(_data, ref _offset, ref desc);
DBTemplateLoader.Read(_data, ref _offset, ref category);
DBTemplateLoader.Read(_data, ref _offset, ref suffix_icon);
}

}
}
