/*
 * Holds a result number, a seat id, a list of card ids and an optional training object, read and
 * written by protobuf-net under tags 1 to 4.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCTrainingStart_0x10E")]
  public partial class SCTrainingStart_0x10E : global::ProtoBuf.IExtensible
  {
    public SCTrainingStart_0x10E() {}
    
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Required, so idseat is written even when it is 0.
    /// </summary>
    private uint _idseat;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"idseat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idseat
    {
      get { return _idseat; }
      set { _idseat = value; }
    }
    /// <summary>
    /// Unpacked repeated uints: each id is written with key byte 24 ((3&lt;&lt;3)|0). Decoding
    /// appends the ids in wire order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _idcards = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(3, Name=@"idcards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> idcards
    {
      get { return _idcards; }
    }
  
    /// <summary>
    /// Null unless tag 4 arrives, and not written when null, so readers must check it.
    /// </summary>
    private global::game.net.data.StoC.db_character_training _training = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"training", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::game.net.data.StoC.db_character_training training
    {
      get { return _training; }
      set { _training = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
