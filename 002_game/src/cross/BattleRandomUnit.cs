/*
 * Pairs two required uint ids, id and idunit, as one entry of BattleInfoRandom.random_units. Both
 * are written on every serialize, so an entry of zeros still costs two fields on the wire.
 */
namespace cross
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleRandomUnit")]
  public partial class BattleRandomUnit : global::ProtoBuf.IExtensible
  {
    public BattleRandomUnit() {}
    
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// This is field 2. Swapping tag numbers 1 and 2 would silently exchange the two ids for any
    /// peer using the old numbering.
    /// </summary>
    private uint _idunit;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"idunit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idunit
    {
      get { return _idunit; }
      set { _idunit = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
