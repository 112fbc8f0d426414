/*
 * Holds the reply to challenging a strategy: a required result code and strategy id on tags 1 and
 * 2, with unknown tags kept in the extension object.
 */
namespace game.net.data.StoC
{
  using System;
  using global::ProtoBuf;

  /// <summary>
  /// 挑战战法 3.返回(0x233)
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"SCStrategyStart_0x233")]
  public class SCStrategyStart_0x233 : global::ProtoBuf.IExtensible
  {
    public SCStrategyStart_0x233() { }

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
    /// The same field is tag 5 in SCStrategyQuestStart_0x231 but tag 2 here, so the two messages do
    /// not share a wire layout.
    /// </summary>
    private uint _idstrategy;

    /// <summary>
    /// 战法编号用于照片墙开启依据
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"idstrategy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idstrategy
    {
      get { return _idstrategy; }
      set { _idstrategy = value; }
    }

    /// <summary>
    /// This is created on demand by Extensible.GetExtensionObject.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
