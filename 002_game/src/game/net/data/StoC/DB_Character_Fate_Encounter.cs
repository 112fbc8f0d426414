/*
 * Holds three uint values for a character, login_bonus, login_bonus_time and fate_encounter_id, as
 * a protobuf-net message numbered 1 to 3. Each is optional with default 0, so zero values are left
 * off the wire and a reader cannot tell a sent 0 from an absent field.
 */
namespace game.net.data.StoC
{
  using global::System;
  using global::System.Collections;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::System.Runtime.Serialization;
  using global::ProtoBuf;
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_fate_encounter")]
  public class db_character_fate_encounter : global::ProtoBuf.IExtensible
  {
    
    uint _login_bonus;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"login_bonus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint login_bonus
    {
      get { return _login_bonus; }
      set { _login_bonus = value; }
    }
    
    private uint _login_bonus_time;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"login_bonus_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint login_bonus_time
    {
      get { return _login_bonus_time; }
      set { _login_bonus_time = value; }
    }
    
    private uint _fate_encounter_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"fate_encounter_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint fate_encounter_id
    {
      get { return _fate_encounter_id; }
      set { _fate_encounter_id = value; }
    }
  
    /// <summary>
    /// Numbers other than 1 to 3 sent by the peer are stored here instead of being dropped, so they
    /// are written back out when this object is serialized again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
