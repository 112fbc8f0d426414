/*
 * Defines the protobuf-net messages for guild operations. GuildCommand carries an optional guild
 * snapshot, lists of members, join requests, techs, messages, practices and rewards, and scalar
 * cost, bonus, time and shop fields; its nested COMMAND enum numbers the guild operations. Each
 * property's tag number, not its name, fixes its place on the wire, so both ends reading the same
 * bytes must agree on those numbers. Repeated fields are get-only lists created with the object,
 * so the serializer fills them in place and callers add to them rather than assign them. GuildDeal
 * has no fields of its own and holds a separately numbered TYPE enum.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace center
{
  /// <summary>
  /// Optional scalar fields that equal their DefaultValue are left off the wire and read back as
  /// that default, so after a round trip a zero cannot be told apart from a field that was never
  /// sent.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildCommand")]
  public class GuildCommand : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The list fields are set up by their declarations, so a freshly constructed or freshly
    /// deserialized instance has empty, non-null lists rather than null ones.
    /// </summary>
    public GuildCommand() {}
    
    /// <summary>
    /// Stays null when tag 1 is absent from the input, and a null value writes nothing, so readers
    /// must check for null before using it.
    /// </summary>
    private Guild _guild = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guild", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Guild guild
    {
      get { return _guild; }
      set { _guild = value; }
    }
    /// <summary>
    /// Readonly, so the list object itself never changes; deserializing adds each incoming entry to
    /// this same list, and an empty list writes nothing for tag 2.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GuildMember> _members = new global::System.Collections.Generic.List<GuildMember>();
    [global::ProtoBuf.ProtoMember(2, Name=@"members", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GuildMember> members
    {
      get { return _members; }
    }

    /// <summary>
    /// Same element type as members but tag 3, so the tag an entry travels under is the only thing
    /// that separates a request from a member.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GuildMember> _requests = new global::System.Collections.Generic.List<GuildMember>();
    [global::ProtoBuf.ProtoMember(3, Name=@"requests", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GuildMember> requests
    {
      get { return _requests; }
    }

    /// <summary>
    /// Shares the GuildTech type with member_techs (tag 16); the two lists are told apart only by
    /// their tags, 4 and 16.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GuildTech> _techs = new global::System.Collections.Generic.List<GuildTech>();
    [global::ProtoBuf.ProtoMember(4, Name=@"techs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GuildTech> techs
    {
      get { return _techs; }
    }

    private readonly global::System.Collections.Generic.List<GuildMessage> _msgs = new global::System.Collections.Generic.List<GuildMessage>();
    [global::ProtoBuf.ProtoMember(5, Name=@"msgs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GuildMessage> msgs
    {
      get { return _msgs; }
    }

    private readonly global::System.Collections.Generic.List<GuildPractice> _practices = new global::System.Collections.Generic.List<GuildPractice>();
    [global::ProtoBuf.ProtoMember(6, Name=@"practices", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GuildPractice> practices
    {
      get { return _practices; }
    }

    /// <summary>
    /// No IsPacked is set, so each card id is written as its own tag-and-varint pair; with
    /// TwosComplement a uint is a plain varint, so ids below 128 take one byte each plus the tag
    /// byte.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _practice_cards = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(7, Name=@"practice_cards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> practice_cards
    {
      get { return _practice_cards; }
    }

    /// <summary>
    /// Unsigned plain varint; at 0 it is not written, so a sender cannot distinguish "type 0" from
    /// "no type given".
    /// </summary>
    private uint _consume_type = default(uint);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"consume_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint consume_type
    {
      get { return _consume_type; }
      set { _consume_type = value; }
    }
    /// <summary>
    /// ZigZag maps small signed values to small unsigned ones (0→0, -1→1, 1→2, -2→3), so a -1 here
    /// costs one byte where a plain varint of a negative int would cost ten.
    /// </summary>
    private int _consume_param0 = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"consume_param0", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int consume_param0
    {
      get { return _consume_param0; }
      set { _consume_param0 = value; }
    }
    /// <summary>
    /// Encoded like consume_param0 but under tag 10; the two parameters are positional, so their
    /// meanings are fixed only by which tag carries which.
    /// </summary>
    private int _consume_param1 = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"consume_param1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int consume_param1
    {
      get { return _consume_param1; }
      set { _consume_param1 = value; }
    }
    /// <summary>
    /// The four bonus amounts (tags 11 to 14) are signed and ZigZag-encoded, so negative amounts
    /// stay compact, and any of them equal to 0 is omitted from the wire.
    /// </summary>
    private int _bonus_exp = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"bonus_exp", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bonus_exp
    {
      get { return _bonus_exp; }
      set { _bonus_exp = value; }
    }
    private int _bonus_tech_point = default(int);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"bonus_tech_point", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bonus_tech_point
    {
      get { return _bonus_tech_point; }
      set { _bonus_tech_point = value; }
    }
    private int _bonus_material = default(int);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"bonus_material", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bonus_material
    {
      get { return _bonus_material; }
      set { _bonus_material = value; }
    }
    private int _bonus_contribution = default(int);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"bonus_contribution", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bonus_contribution
    {
      get { return _bonus_contribution; }
      set { _bonus_contribution = value; }
    }
    /// <summary>
    /// Repeated Treasure entries under tag 15; like the other lists it is filled in place, so
    /// reading into an existing instance adds to whatever it already holds.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Treasure> _bonuss = new global::System.Collections.Generic.List<Treasure>();
    [global::ProtoBuf.ProtoMember(15, Name=@"bonuss", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Treasure> bonuss
    {
      get { return _bonuss; }
    }

    private readonly global::System.Collections.Generic.List<GuildTech> _member_techs = new global::System.Collections.Generic.List<GuildTech>();
    [global::ProtoBuf.ProtoMember(16, Name=@"member_techs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GuildTech> member_techs
    {
      get { return _member_techs; }
    }

    /// <summary>
    /// Unsigned 32-bit, range 0 to 4294967295, written as a plain varint; 0 is the default and is
    /// not sent.
    /// </summary>
    private uint _time = default(uint);
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint time
    {
      get { return _time; }
      set { _time = value; }
    }
    private uint _request_time = default(uint);
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"request_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint request_time
    {
      get { return _request_time; }
      set { _request_time = value; }
    }
    /// <summary>
    /// A shop item id of 0 is dropped from the wire by the DefaultValue rule and reads back as 0.
    /// </summary>
    private uint _shop_item_id = default(uint);
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"shop_item_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint shop_item_id
    {
      get { return _shop_item_id; }
      set { _shop_item_id = value; }
    }
    /// <summary>
    /// Lazily created store for tags this class does not declare, so such fields survive a
    /// read-then-write pass; with createIfMissing false the call returns null until something has
    /// been stored.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      /// <summary>
      /// Values 1 to 32 carry ProtoEnum attributes; the names after them reuse those values, so
      /// COMMAND.MSG equals COMMAND.MESSAGE (both 14), a switch cannot list two names that share a
      /// value, and ToString on a shared value may return any one of its names.
      /// </summary>
      [global::ProtoBuf.ProtoContract(Name=@"COMMAND")]
      public enum COMMAND
      {
            
        [global::ProtoBuf.ProtoEnum(Name=@"CREATE", Value=1)]
        CREATE = 1,
              
        [global::ProtoBuf.ProtoEnum(Name=@"QUIT", Value=2)]
        QUIT = 2,
              
        [global::ProtoBuf.ProtoEnum(Name=@"REQUEST", Value=3)]
        REQUEST = 3,
              
        [global::ProtoBuf.ProtoEnum(Name=@"REQUEST_CANCEL", Value=4)]
        REQUEST_CANCEL = 4,
              
        [global::ProtoBuf.ProtoEnum(Name=@"REQUEST_AGREE", Value=5)]
        REQUEST_AGREE = 5,
              
        [global::ProtoBuf.ProtoEnum(Name=@"REQUEST_REFUSE", Value=6)]
        REQUEST_REFUSE = 6,
              
        [global::ProtoBuf.ProtoEnum(Name=@"KICK", Value=7)]
        KICK = 7,
              
        [global::ProtoBuf.ProtoEnum(Name=@"NAME", Value=8)]
        NAME = 8,
              
        [global::ProtoBuf.ProtoEnum(Name=@"BADGE", Value=9)]
        BADGE = 9,
              
        [global::ProtoBuf.ProtoEnum(Name=@"DESC", Value=10)]
        DESC = 10,
              
        [global::ProtoBuf.ProtoEnum(Name=@"NOTICE", Value=11)]
        NOTICE = 11,
              
        [global::ProtoBuf.ProtoEnum(Name=@"TAG", Value=12)]
        TAG = 12,
              
        [global::ProtoBuf.ProtoEnum(Name=@"CONDITION", Value=13)]
        CONDITION = 13,
              
        [global::ProtoBuf.ProtoEnum(Name=@"MESSAGE", Value=14)]
        MESSAGE = 14,
              
        [global::ProtoBuf.ProtoEnum(Name=@"SIGN", Value=15)]
        SIGN = 15,
              
        [global::ProtoBuf.ProtoEnum(Name=@"DONATE", Value=16)]
        DONATE = 16,
              
        [global::ProtoBuf.ProtoEnum(Name=@"BUILD", Value=17)]
        BUILD = 17,
              
        [global::ProtoBuf.ProtoEnum(Name=@"MATERIAL", Value=18)]
        MATERIAL = 18,
              
        [global::ProtoBuf.ProtoEnum(Name=@"MEMBER_LIST", Value=19)]
        MEMBER_LIST = 19,
              
        [global::ProtoBuf.ProtoEnum(Name=@"REQUEST_LIST", Value=20)]
        REQUEST_LIST = 20,
              
        [global::ProtoBuf.ProtoEnum(Name=@"MESSAGE_LIST", Value=21)]
        MESSAGE_LIST = 21,
              
        [global::ProtoBuf.ProtoEnum(Name=@"TECH_RESEARCH", Value=22)]
        TECH_RESEARCH = 22,
              
        [global::ProtoBuf.ProtoEnum(Name=@"TECH_LEARN", Value=23)]
        TECH_LEARN = 23,
              
        [global::ProtoBuf.ProtoEnum(Name=@"PROMOTE", Value=24)]
        PROMOTE = 24,
              
        [global::ProtoBuf.ProtoEnum(Name=@"PRACTICE_LIST", Value=25)]
        PRACTICE_LIST = 25,
              
        [global::ProtoBuf.ProtoEnum(Name=@"PRACTICE_START", Value=26)]
        PRACTICE_START = 26,
              
        [global::ProtoBuf.ProtoEnum(Name=@"PRACTICE_STOP", Value=27)]
        PRACTICE_STOP = 27,
              
        [global::ProtoBuf.ProtoEnum(Name=@"PRACTICE_FINISH", Value=28)]
        PRACTICE_FINISH = 28,
              
        [global::ProtoBuf.ProtoEnum(Name=@"TECH_LIST", Value=29)]
        TECH_LIST = 29,
              
        [global::ProtoBuf.ProtoEnum(Name=@"MEMBER_INFO", Value=30)]
        MEMBER_INFO = 30,
              
        [global::ProtoBuf.ProtoEnum(Name=@"SHOP", Value=31)]
        SHOP = 31,
              
        [global::ProtoBuf.ProtoEnum(Name=@"DISMISS", Value=32)]
        DISMISS = 32,

        // the guild screens' names for the commands above
        COMMAND_BADGE = BADGE,
        /// <summary>
        /// Aliases add no wire values: serializing CANCEL writes 4, and reading 4 back gives the
        /// same value, which may print as REQUEST_CANCEL or GUILD_REQUEST_CANCEL.
        /// </summary>
        CANCEL = REQUEST_CANCEL,
        MEMBERS = MEMBER_LIST,
        REQUESTS = REQUEST_LIST,
        MSG = MESSAGE,
        ADJUST = PROMOTE,
        REMOVE = KICK,
        MSG_MORE = MESSAGE_LIST,
        SETTING = CONDITION,
        DISSOLVE = DISMISS,
        PRACTICE_CANCEL = PRACTICE_STOP,
        APP_AGREE = REQUEST_AGREE,
        APP_REFUSE = REQUEST_REFUSE,
        SHOP_BUY = SHOP,
        /// <summary>
        /// GUILD_TRAIN and GUILD_PRACTICE_REGIST are both PRACTICE_START (26), so code that tests
        /// either one also matches the other.
        /// </summary>
        GUILD_TRAIN = PRACTICE_START,
        ADD_TECK = TECH_RESEARCH,
        ADD_TECK_A = TECH_LEARN,
        GUILD_CREATE = CREATE,
        GUILD_REQUEST = REQUEST,
        GUILD_REQUEST_CANCEL = REQUEST_CANCEL,
        GUILD_REQUEST_AGREE = REQUEST_AGREE,
        GUILD_REQUEST_REFUSE = REQUEST_REFUSE,
        GUILD_PRACTICE_REGIST = PRACTICE_START,
        GUILD_PRACTICE_CANCEL = PRACTICE_STOP,
        GUILD_PRACTICE_COMPLETE = PRACTICE_FINISH,
        GUILD_TECH_RESEARCH_REGIST = TECH_RESEARCH,
        GUILD_SERVICE_TECH = BUILD,
        GUILD_SERVICE_PRODUCTION = MATERIAL,
        GUILD_SERVICE_DONATE = DONATE,
        GUILD_MODIFY_NAME = NAME,
        GUILD_MODIFY_BADGE = BADGE,
        GUILD_MODIFY_TAG = TAG,
        GUILD_MODIFY_DESC = DESC,
        GUILD_MODIFY_NOTICE = NOTICE,
        GUILD_DELETE = DISMISS,
        GUILD_QUIT = QUIT,
        GUILD_BAN = KICK,
        /// <summary>
        /// GUILD_TECH_INFO and TECH_GET both equal TECH_LIST (29).
        /// </summary>
        GUILD_TECH_INFO = TECH_LIST,
        INFO_REQUEST = REQUEST_LIST,
        INFO_MEMBER = MEMBER_LIST,
        INFO_MESSAGE = MESSAGE_LIST,
        GUILD_SHOP_BUY = SHOP,
        PRACTICE = PRACTICE_LIST,
        TECH_GET = TECH_LIST,
        EDIT_GUILD_NAME = NAME,
        // ones with no command above, numbered past DISMISS in order of first use
        GUILD_TECH_RESEARCH_CANCEL = 33,
        GUILD_SERVICE_TRADE = 34,
        /// <summary>
        /// Last member, at 35; the enum's values run 1 to 35 with no member at 0, so
        /// default(COMMAND) is not a named command.
        /// </summary>
        GUILD_INVITE = 35
      }
  
  }
  
    /// <summary>
    /// Declares no fields, so any tagged data it receives goes into its extension object; apart
    /// from that it only scopes the TYPE enum.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildDeal")]
    public class GuildDeal : global::ProtoBuf.IExtensible
    {
      public GuildDeal() {}
      
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
          /// <summary>
          /// Numbered independently of GuildCommand.COMMAND: CREATE (1) and MESSAGE (14) match, but
          /// NAME is 2 here and 8 there and QUIT is 15 here and 2 there, so converting between the
          /// two enums by casting the integer picks the wrong member.
          /// </summary>
          [global::ProtoBuf.ProtoContract(Name=@"TYPE")]
          public enum TYPE
              {
                
              [global::ProtoBuf.ProtoEnum(Name=@"CREATE", Value=1)]
              CREATE = 1,
                    
              [global::ProtoBuf.ProtoEnum(Name=@"NAME", Value=2)]
              NAME = 2,
                    
              [global::ProtoBuf.ProtoEnum(Name=@"BADGE", Value=3)]
              BADGE = 3,
                    
              [global::ProtoBuf.ProtoEnum(Name=@"DONATE", Value=4)]
              DONATE = 4,
                    
              [global::ProtoBuf.ProtoEnum(Name=@"BUILD", Value=5)]
              BUILD = 5,
                    
              [global::ProtoBuf.ProtoEnum(Name=@"MATERIAL", Value=6)]
              MATERIAL = 6,
                    
              [global::ProtoBuf.ProtoEnum(Name=@"PRACTICE_START", Value=7)]
              PRACTICE_START = 7,
                    
              [global::ProtoBuf.ProtoEnum(Name=@"PRACTICE_STOP", Value=8)]
              PRACTICE_STOP = 8,
                    
              [global::ProtoBuf.ProtoEnum(Name=@"PRACTICE_FINISH", Value=9)]
              PRACTICE_FINISH = 9,
                    
              /// <summary>
              /// GUILDID and BONUS have no counterpart in GuildCommand.COMMAND.
              /// </summary>
              [global::ProtoBuf.ProtoEnum(Name=@"GUILDID", Value=10)]
              GUILDID = 10,
                    
              [global::ProtoBuf.ProtoEnum(Name=@"SIGN", Value=11)]
              SIGN = 11,
                    
              [global::ProtoBuf.ProtoEnum(Name=@"TECH_LEARN", Value=12)]
              TECH_LEARN = 12,
                    
              [global::ProtoBuf.ProtoEnum(Name=@"BONUS", Value=13)]
              BONUS = 13,
                    
              [global::ProtoBuf.ProtoEnum(Name=@"MESSAGE", Value=14)]
              MESSAGE = 14,
                    
              /// <summary>
              /// Highest value at 15; the members run 1 to 15 without gaps and none is 0.
              /// </summary>
              [global::ProtoBuf.ProtoEnum(Name=@"QUIT", Value=15)]
              QUIT = 15
              }
            
    }
  
}
