/*
 * Models the reply to a card star-up or advancement request. The required fields result,
 * editor_card_id and is_advanced are always present. The optional numbers dog_food_id, star,
 * advanced, advanced_percent and cost default to 0 and are left off the wire when they are 0. A
 * reader therefore sees 0 both for an absent field and for a real zero. Read is_advanced to tell
 * which branch the optional values belong to.
 */
namespace game.net.data.StoC
{
  using System;
  using global::ProtoBuf;

  /// <summary>
  /// 卡牌升星进阶返回 0x22F
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"SCRoleAdvancedAndStarUp_0x22F")]
  public class SCRoleAdvancedAndStarUp_0x22F : global::ProtoBuf.IExtensible
  {
    public SCRoleAdvancedAndStarUp_0x22F() { }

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
    private uint _editor_card_id;

    /// <summary>
    /// 上阵将领ID  
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"editor_card_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint editor_card_id
    {
      get { return _editor_card_id; }
      set { _editor_card_id = value; }
    }
    /// <summary>
    /// This field is optional with DefaultValue 0. protobuf-net skips writing it when the value is
    /// 0, so after deserialization a 0 may mean the field was never sent.
    /// </summary>
    private uint _dog_food_id = default(uint);

    /// <summary>
    /// 消耗将领ID
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"dog_food_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint dog_food_id
    {
      get { return _dog_food_id; }
      set { _dog_food_id = value; }
    }
    /// <summary>
    /// Read star together with is_advanced. Its comment says it is filled on the star-up branch;
    /// otherwise it stays at its default of 0.
    /// </summary>
    private uint _star = default(uint);

    /// <summary>
    /// 升星后的值(升星时返回)
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint star
    {
      get { return _star; }
      set { _star = value; }
    }
    /// <summary>
    /// On an advancement reply, an advance count of 0 is not written, so it reads back the same as
    /// a star-up reply that omits tag 5.
    /// </summary>
    private uint _advanced = default(uint);

    /// <summary>
    /// 进阶数(进阶时返回)
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = @"advanced", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint advanced
    {
      get { return _advanced; }
      set { _advanced = value; }
    }
    /// <summary>
    /// The same optional rule applies here: a remaining value of 0 and a missing field look alike
    /// to the reader.
    /// </summary>
    private uint _advanced_percent = default(uint);

    /// <summary>
    /// 进阶成功后剩余洗练度(进阶时返回)
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = @"advanced_percent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint advanced_percent
    {
      get { return _advanced_percent; }
      set { _advanced_percent = value; }
    }
    /// <summary>
    /// This field is required, so false is still written as the key byte (7 &lt;&lt; 3) = 0x38
    /// followed by 0x00.
    /// </summary>
    private bool _is_advanced;

    /// <summary>
    /// 用于区分使用哪个分支
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name = @"is_advanced", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_advanced
    {
      get { return _is_advanced; }
      set { _is_advanced = value; }
    }
    /// <summary>
    /// Like the other optional uints, cost is omitted when it is 0 and reads back as 0 in either
    /// case.
    /// </summary>
    private uint _cost = default(uint);

    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name = @"cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint cost
    {
      get { return _cost; }
      set { _cost = value; }
    }

    /// <summary>
    /// Unknown tags land here, which lets a re-serialize write them back.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
