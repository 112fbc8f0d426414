/*
 * Models the reply to a weapon activity exchange. It carries a required result code, an optional
 * card that may be null, a required Materials sub-message describing changed items, the activity
 * page id and the exchange count. Unknown tags are kept in the extension object.
 */
namespace game.net.data.StoC
{
  using System;
  using global::ProtoBuf;

  /// <summary>
  /// 武器活动兑换返回 0x22e
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"SCWeaponActivityExchange_0x22E")]
  public class SCWeaponActivityExchange_0x22E : global::ProtoBuf.IExtensible
  {
    public SCWeaponActivityExchange_0x22E() { }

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
    /// This field is optional with a null default. When tag 2 is absent the property stays null, so
    /// callers check it before use.
    /// </summary>
    private db_character_card _card = null;

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"card", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public db_character_card card
    {
      get { return _card; }
      set { _card = value; }
    }
    /// <summary>
    /// This is a required embedded message with no initializer, so it is null on a new object until
    /// it is assigned or deserialized from tag 3.
    /// </summary>
    private Materials _materials;

    /// <summary>
    /// 变化道具  
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"materials", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Materials materials
    {
      get { return _materials; }
      set { _materials = value; }
    }
    private uint _activity_page_id;

    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"activity_page_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint activity_page_id
    {
      get { return _activity_page_id; }
      set { _activity_page_id = value; }
    }
    /// <summary>
    /// This is a required varint, written even when 0. A count of 5 goes out as the key 0x28
    /// followed by 0x05.
    /// </summary>
    private uint _limit_count;

    /// <summary>
    /// 兑换次数  
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = @"limit_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint limit_count
    {
      get { return _limit_count; }
      set { _limit_count = value; }
    }

    /// <summary>
    /// This stays null until protobuf-net requests it with createIfMissing set to true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
