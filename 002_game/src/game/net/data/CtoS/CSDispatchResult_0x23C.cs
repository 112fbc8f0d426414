/*
 * Protocol buffer message combining three required scalars with two repeated lists of unsigned
 * 32-bit ids, roles and advisers. The scalars are id and gold, both unsigned 32-bit varints, and
 * the flag isstop. The scalars are always written, even at zero or false, while each list is
 * written only for the items it holds. The lists have no setters, so a caller adds items to a
 * message's own lists before serializing.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSDispatchResult_0x23C")]
  public partial class CSDispatchResult_0x23C : global::ProtoBuf.IExtensible
  {
    public CSDispatchResult_0x23C() {}
    
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _gold;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint gold
    {
      get { return _gold; }
      set { _gold = value; }
    }
    private bool _isstop;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"isstop", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isstop
    {
      get { return _isstop; }
      set { _isstop = value; }
    }
    /// <summary>
    /// Field numbers 4 and 5 keep roles and advisers apart on the wire, and items within each list
    /// keep their insertion order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _roles = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(4, Name=@"roles", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> roles
    {
      get { return _roles; }
    }
  
    private readonly global::System.Collections.Generic.List<uint> _advisers = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(5, Name=@"advisers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> advisers
    {
      get { return _advisers; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
