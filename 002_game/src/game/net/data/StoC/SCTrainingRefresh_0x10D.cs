/*
 * Holds a result number, a list of training seats, a required refresh_free count and an optional
 * consume object, read and written by protobuf-net under tags 1 to 4.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCTrainingRefresh_0x10D")]
  public partial class SCTrainingRefresh_0x10D : global::ProtoBuf.IExtensible
  {
    public SCTrainingRefresh_0x10D() {}
    
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// The list has no setter, so decoding appends seats into it in wire order. When no seats are
    /// sent it stays empty, not null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_training_seat> _training_seats = new global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_training_seat>();
    [global::ProtoBuf.ProtoMember(2, Name=@"training_seats", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_training_seat> training_seats
    {
      get { return _training_seats; }
    }
  
    /// <summary>
    /// Required, so refresh_free is written even when it is 0, and a receiver always gets a value
    /// for it.
    /// </summary>
    private uint _refresh_free;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"refresh_free", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint refresh_free
    {
      get { return _refresh_free; }
      set { _refresh_free = value; }
    }
    /// <summary>
    /// Null when tag 4 is absent, and not written when null, so a reader must check it before use.
    /// </summary>
    private global::game.net.data.StoC.Consume _consume = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"consume", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::game.net.data.StoC.Consume consume
    {
      get { return _consume; }
      set { _consume = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
