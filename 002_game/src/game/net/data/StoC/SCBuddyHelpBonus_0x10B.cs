/*
 * Server-to-client message carrying two required unsigned counters, friend_point and help_count,
 * both written even when they are zero.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCBuddyHelpBonus_0x10B")]
  public partial class SCBuddyHelpBonus_0x10B : global::ProtoBuf.IExtensible
  {
    public SCBuddyHelpBonus_0x10B() {}
    
    /// <summary>
    /// Unsigned varints: values below 128 take one byte, so a friend_point of 300 takes two. The
    /// type cannot hold a negative amount.
    /// </summary>
    private uint _friend_point;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"friend_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint friend_point
    {
      get { return _friend_point; }
      set { _friend_point = value; }
    }
    private uint _help_count;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"help_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint help_count
    {
      get { return _help_count; }
      set { _help_count = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
