/*
 * Represents the reply to giving up a strategy. It holds a result code and the strategy id as two
 * required varint fields, plus an extension object for unknown tags.
 */
namespace game.net.data.StoC
{
  using System;
  using global::ProtoBuf;

  /// <summary>
  /// 放弃战法 0x232
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"SCStrategyGiveUp_0x232")]
  public class SCStrategyGiveUp_0x232 : global::ProtoBuf.IExtensible
  {
    public SCStrategyGiveUp_0x232() { }

    private uint _result;

    /// <summary>
    /// 返回结果
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// This field is required, so an idstrategy of 0 is still sent as the key 0x10 followed by
    /// 0x00.
    /// </summary>
    private uint _idstrategy;

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"idstrategy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idstrategy
    {
      get { return _idstrategy; }
      set { _idstrategy = value; }
    }

    /// <summary>
    /// This stays null until protobuf-net asks for it with createIfMissing set.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
