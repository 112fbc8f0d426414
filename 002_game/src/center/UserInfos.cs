/*
 * Groups UserInfo messages into one message, with each one written as a separate tag 1 entry.
 */
namespace center
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserInfos")]
  public partial class UserInfos : global::ProtoBuf.IExtensible
  {
    public UserInfos() {}
    
    /// <summary>
    /// A readonly list created with the object, so it is never null, and protobuf-net adds decoded
    /// entries to it. Entries with the same user id are kept as separate items, because nothing
    /// here checks ids.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::center.UserInfo> _user_infos = new global::System.Collections.Generic.List<global::center.UserInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"user_infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::center.UserInfo> user_infos
    {
      get { return _user_infos; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
