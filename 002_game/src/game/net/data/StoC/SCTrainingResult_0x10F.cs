/*
 * Holds a result for one training id: a list of phases, Treasure lists, card ids, an optional
 * consume object, an optional Treasures object and a list of CardUP entries, all read and written
 * by protobuf-net. Phase and PhaseCard are nested, which forms a two-level tree: each phase
 * carries its own cards list. protobuf-net decodes this tree as length-prefixed records inside
 * length-prefixed records.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCTrainingResult_0x10F")]
  public partial class SCTrainingResult_0x10F : global::ProtoBuf.IExtensible
  {
    public SCTrainingResult_0x10F() {}
    
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Required, so id is written even when it is 0.
    /// </summary>
    private uint _id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Phases are appended in the order they arrive. Any ordering by phase number comes only from
    /// the sender, because nothing here sorts them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::game.net.data.StoC.SCTrainingResult_0x10F.Phase> _phases = new global::System.Collections.Generic.List<global::game.net.data.StoC.SCTrainingResult_0x10F.Phase>();
    [global::ProtoBuf.ProtoMember(3, Name=@"phases", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::game.net.data.StoC.SCTrainingResult_0x10F.Phase> phases
    {
      get { return _phases; }
    }
  
    /// <summary>
    /// A list of Treasure entries under tag 4. It is separate from the single special_bonuss object
    /// under tag 7.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::game.net.data.StoC.Treasure> _bonuses = new global::System.Collections.Generic.List<global::game.net.data.StoC.Treasure>();
    [global::ProtoBuf.ProtoMember(4, Name=@"bonuses", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::game.net.data.StoC.Treasure> bonuses
    {
      get { return _bonuses; }
    }
  
    /// <summary>
    /// The repeated uints are not packed, so each id carries its own key byte 40 ((5&lt;&lt;3)|0).
    /// For example, ids 1, 2 and 3 cost six bytes: key plus one-byte value, three times.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _idcards = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(5, Name=@"idcards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> idcards
    {
      get { return _idcards; }
    }
  
    /// <summary>
    /// Null when tag 6 is absent, and a null value is not written.
    /// </summary>
    private global::game.net.data.StoC.Consume _consume = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"consume", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::game.net.data.StoC.Consume consume
    {
      get { return _consume; }
      set { _consume = value; }
    }
    /// <summary>
    /// One Treasures object rather than a list. It stays null unless tag 7 arrives.
    /// </summary>
    private global::game.net.data.StoC.Treasures _special_bonuss = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"special_bonuss", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::game.net.data.StoC.Treasures special_bonuss
    {
      get { return _special_bonuss; }
      set { _special_bonuss = value; }
    }
    /// <summary>
    /// Read-only list that is filled by appending during decode. It is empty, never null, when
    /// nothing is sent.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::game.net.data.StoC.CardUP> _cardups = new global::System.Collections.Generic.List<global::game.net.data.StoC.CardUP>();
    [global::ProtoBuf.ProtoMember(8, Name=@"cardups", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::game.net.data.StoC.CardUP> cardups
    {
      get { return _cardups; }
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Phase")]
    public partial class Phase : global::ProtoBuf.IExtensible
    {
      public Phase() {}
      
      /// <summary>
      /// phase and score are both required unsigned varints, so a phase always arrives with both
      /// values even when they are 0.
      /// </summary>
      private uint _phase;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"phase", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint phase
      {
        get { return _phase; }
        set { _phase = value; }
      }
      private uint _score;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint score
      {
        get { return _score; }
        set { _score = value; }
      }
      /// <summary>
      /// Each phase owns its own cards list. Cards from different phases are never merged here.
      /// </summary>
      private readonly global::System.Collections.Generic.List<global::game.net.data.StoC.SCTrainingResult_0x10F.PhaseCard> _cards = new global::System.Collections.Generic.List<global::game.net.data.StoC.SCTrainingResult_0x10F.PhaseCard>();
      [global::ProtoBuf.ProtoMember(3, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<global::game.net.data.StoC.SCTrainingResult_0x10F.PhaseCard> cards
      {
        get { return _cards; }
      }
  
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PhaseCard")]
    public partial class PhaseCard : global::ProtoBuf.IExtensible
    {
      public PhaseCard() {}
      
      /// <summary>
      /// Required card id, written even when it is 0.
      /// </summary>
      private uint _id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint id
      {
        get { return _id; }
        set { _id = value; }
      }
      /// <summary>
      /// base_score is required, while the two lists below may be empty.
      /// </summary>
      private uint _base_score;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"base_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint base_score
      {
        get { return _base_score; }
        set { _base_score = value; }
      }
      /// <summary>
      /// specs_score and specs are independent lists under tags 3 and 4, and nothing here keeps
      /// their lengths equal. A reader that pairs them by index must check both counts.
      /// </summary>
      private readonly global::System.Collections.Generic.List<uint> _specs_score = new global::System.Collections.Generic.List<uint>();
      [global::ProtoBuf.ProtoMember(3, Name=@"specs_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<uint> specs_score
      {
        get { return _specs_score; }
      }
  
      private readonly global::System.Collections.Generic.List<uint> _specs = new global::System.Collections.Generic.List<uint>();
      [global::ProtoBuf.ProtoMember(4, Name=@"specs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<uint> specs
      {
        get { return _specs; }
      }
  
      /// <summary>
      /// Required bool, encoded as a varint 0 or 1 and written even when false.
      /// </summary>
      private bool _is_success;
      [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"is_success", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool is_success
      {
        get { return _is_success; }
        set { _is_success = value; }
      }
      /// <summary>
      /// Each PhaseCard keeps its own store of unknown tags.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// The outer message's store of unknown tags, separate from the ones held by Phase and
    /// PhaseCard.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
