/*
 * Models the server's reply to claiming an activity reward. After deserialization, result and
 * id_activity_template hold the outcome and the template id. progress holds zero or more numbers
 * from repeated tag 3, bonuses holds an optional nested Treasures message, and card holds zero or
 * more character cards. Tags the contract does not know go to the extension object.
 */
namespace game.net.data.StoC
{
  using System;
  using System.Collections.Generic;
  using global::ProtoBuf;

  /// <summary>
  /// 活动奖励领取 0x22d
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"SCGetActivityAward_0x22D")]
  public class SCGetActivityAward_0x22D : global::ProtoBuf.IExtensible
  {
    public SCGetActivityAward_0x22D() { }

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
    private uint _id_activity_template;

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"id_activity_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id_activity_template
    {
      get { return _id_activity_template; }
      set { _id_activity_template = value; }
    }

    /// <summary>
    /// The list is readonly and created up front, so it is never null. protobuf-net appends each
    /// tag 3 value it reads to this instance, and a reply without tag 3 leaves it empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _progress = new global::System.Collections.Generic.List<uint>();

    [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> progress
    {
      get { return _progress; }
    }

    /// <summary>
    /// This field is optional with a null default. Nothing is written while it is null, and readers
    /// must null-check it because a reply may omit tag 4.
    /// </summary>
    private Treasures _bonuses = null;

    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"bonuses", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Treasures bonuses
    {
      get { return _bonuses; }
      set { _bonuses = value; }
    }

    /// <summary>
    /// Each card arrives as its own length-prefixed tag 5 entry and is appended in wire order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<db_character_card> _card = new global::System.Collections.Generic.List<db_character_card>();

    [global::ProtoBuf.ProtoMemberAttribute(5, Name = @"card", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<db_character_card> card
    {
      get { return _card; }
    }

    /// <summary>
    /// This holds unrecognised fields so they are written back if the object is serialized again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
