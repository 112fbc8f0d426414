/*
 * Holds two required unsigned values and a required bool for protobuf-net, under tags 1 to 3. All
 * three are written on every serialization, including a 0 or a false.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSCardVoice_0x16D")]
  public partial class CSCardVoice_0x16D : global::ProtoBuf.IExtensible
  {
    public CSCardVoice_0x16D() {}
    
    private uint _idcard_template;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idcard_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idcard_template
    {
      get { return _idcard_template; }
      set { _idcard_template = value; }
    }
    private uint _idcard_voice_language;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"idcard_voice_language", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idcard_voice_language
    {
      get { return _idcard_voice_language; }
      set { _idcard_voice_language = value; }
    }
    /// <summary>
    /// use_special is required, so false is sent explicitly as the varint 0 instead of being
    /// omitted.
    /// </summary>
    private bool _use_special;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"use_special", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool use_special
    {
      get { return _use_special; }
      set { _use_special = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
