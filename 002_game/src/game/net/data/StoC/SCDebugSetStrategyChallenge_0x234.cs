/*
 * Carries the server's reply to a debug request that sets the strategy challenge level.
 * protobuf-net fills result and challenge from tags 1 and 2, and keeps any fields it does not
 * recognise in the extension object.
 */
namespace game.net.data.StoC
{
  using System;
  using global::ProtoBuf;

  /// <summary>
  /// debug设置战法挑战等级 0X234
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"SCDebugSetStrategyChallenge_0x234")]
  public class SCDebugSetStrategyChallenge_0x234 : global::ProtoBuf.IExtensible
  {
    public SCDebugSetStrategyChallenge_0x234() { }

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
    /// Both fields are required, so a challenge of 0 is still written: the key byte (2 &lt;&lt; 3)
    /// = 0x10, then 0x00.
    /// </summary>
    private uint _challenge;

    /// <summary>
    /// 战法挑战等级
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"challenge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint challenge
    {
      get { return _challenge; }
      set { _challenge = value; }
    }

    /// <summary>
    /// This is created lazily by Extensible.GetExtensionObject, and only when createIfMissing is
    /// true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
