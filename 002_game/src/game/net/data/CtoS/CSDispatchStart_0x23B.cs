/*
 * Protocol buffer message with required unsigned 32-bit values id, type and id_dispatch at tags 1,
 * 2 and 5, and repeated unsigned 32-bit lists roles and advisers at tags 3 and 4. The required
 * values are written even when zero. Each list writes one tagged varint per item and nothing when
 * empty.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSDispatchStart_0x23B")]
  public partial class CSDispatchStart_0x23B : global::ProtoBuf.IExtensible
  {
    public CSDispatchStart_0x23B() {}
    
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// Only read access is exposed, so the list instance lives as long as the message, and merging
    /// data into an existing message appends to it rather than replacing it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _roles = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(3, Name=@"roles", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> roles
    {
      get { return _roles; }
    }
  
    private readonly global::System.Collections.Generic.List<uint> _advisers = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(4, Name=@"advisers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> advisers
    {
      get { return _advisers; }
    }
  
    /// <summary>
    /// Tag 5 is the highest in the message, so id_dispatch is written last.
    /// </summary>
    private uint _id_dispatch;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"id_dispatch", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id_dispatch
    {
      get { return _id_dispatch; }
      set { _id_dispatch = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
