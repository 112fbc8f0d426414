/*
 * Protocol buffer message with five required values and one optional flag. idopponent and idhelper
 * are unsigned 64-bit varints at tags 1 and 5, and idboss, level and boss_ap are unsigned 32-bit
 * varints at tags 2 to 4. The required values are written on every send, zeros included. isdebug
 * at tag 6 defaults to false and is written only when true, so ordinary messages carry no tag 6.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSEventBossChallenge_0x141")]
  public partial class CSEventBossChallenge_0x141 : global::ProtoBuf.IExtensible
  {
    public CSEventBossChallenge_0x141() {}
    
    private ulong _idopponent;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idopponent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong idopponent
    {
      get { return _idopponent; }
      set { _idopponent = value; }
    }
    private uint _idboss;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"idboss", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idboss
    {
      get { return _idboss; }
      set { _idboss = value; }
    }
    private uint _level;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    private uint _boss_ap;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"boss_ap", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint boss_ap
    {
      get { return _boss_ap; }
      set { _boss_ap = value; }
    }
    /// <summary>
    /// idhelper is required, so a zero is still sent when no value has been assigned.
    /// </summary>
    private ulong _idhelper;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"idhelper", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong idhelper
    {
      get { return _idhelper; }
      set { _idhelper = value; }
    }
    /// <summary>
    /// The field initializer and DefaultValue(false) agree, so an instance read without tag 6
    /// reports false.
    /// </summary>
    private bool _isdebug = false;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"isdebug", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool isdebug
    {
      get { return _isdebug; }
      set { _isdebug = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
