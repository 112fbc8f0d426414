/*
 * Defines a protobuf-net message whose ten members use field tags 1 to 10. idquest, progress and
 * idhelper are required and always written; idactivity, isdebug and issweep are omitted when they
 * hold their defaults, sweep_consume when null, and the three uint lists when empty. Properties
 * store and return their values unchecked, so list lengths and contents are sent as built.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSQuestBattleStart_0x105")]
  public class CSQuestBattleStart_0x105 : global::ProtoBuf.IExtensible
  {
    public CSQuestBattleStart_0x105() {}
    
    private uint _idquest;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idquest", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idquest
    {
      get { return _idquest; }
      set { _idquest = value; }
    }
    private uint _progress;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint progress
    {
      get { return _progress; }
      set { _progress = value; }
    }
    private readonly global::System.Collections.Generic.List<uint> _roles = new global::System.Collections.Generic.List<uint>();
    /// <summary>
    /// Populated through Add, since the list has no setter; deserialization appends into this
    /// instance, and because it is unpacked each role id carries its own tag-3 key, so four roles
    /// cost four keys.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"roles", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> roles
    {
      get { return _roles; }
    }
    
    private readonly global::System.Collections.Generic.List<uint> _advisers = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(4, Name=@"advisers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> advisers
    {
      get { return _advisers; }
    }
    
    private ulong _idhelper;
    /// <summary>
    /// Required, so an idhelper of 0 is still written; protobuf-net emits members in tag order,
    /// placing this after any roles and advisers entries.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"idhelper", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong idhelper
    {
      get { return _idhelper; }
      set { _idhelper = value; }
    }
    private uint _idactivity = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"idactivity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idactivity
    {
      get { return _idactivity; }
      set { _idactivity = value; }
    }
    private bool _isdebug = default(bool);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"isdebug", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isdebug
    {
      get { return _isdebug; }
      set { _isdebug = value; }
    }
    private readonly global::System.Collections.Generic.List<uint> _role_pos = new global::System.Collections.Generic.List<uint>();
    /// <summary>
    /// Another unpacked list with no setter; nothing here ties its length to roles, so the two
    /// lists are encoded independently.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, Name=@"role_pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> role_pos
    {
      get { return _role_pos; }
    }
    
    private bool _issweep = default(bool);
    /// <summary>
    /// False is the default and is not written, so only a true issweep adds bytes to the message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"issweep", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool issweep
    {
      get { return _issweep; }
      set { _issweep = value; }
    }
    /// <summary>
    /// Null by default and then omitted; when set, the Consume is encoded as a nested
    /// length-prefixed message under tag 10.
    /// </summary>
    private global::game.net.data.CtoS.Consume _sweep_consume = null;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"sweep_consume", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::game.net.data.CtoS.Consume sweep_consume
    {
      get { return _sweep_consume; }
      set { _sweep_consume = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
