/*
 * Holds two required uints, idseat and idtraining, plus an idcards list, encoded by protobuf-net
 * under tags 1 to 3.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSTrainingStart_0x10E")]
  public class CSTrainingStart_0x10E : global::ProtoBuf.IExtensible
  {
    public CSTrainingStart_0x10E() {}
    
    private uint _idseat;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idseat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idseat
    {
      get { return _idseat; }
      set { _idseat = value; }
    }
    private uint _idtraining;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"idtraining", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idtraining
    {
      get { return _idtraining; }
      set { _idtraining = value; }
    }
    private readonly global::System.Collections.Generic.List<uint> _idcards = new global::System.Collections.Generic.List<uint>();
    /// <summary>
    /// Exposed without a setter, so callers add ids to this list; it is unpacked, so each card id
    /// gets its own tag-3 key, an empty list writes nothing, and duplicates are sent as given.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"idcards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> idcards
    {
      get { return _idcards; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
