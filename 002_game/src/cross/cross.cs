/*
 * Declares protobuf-net contracts that hold nested enums, plus one small two-field message.
 * Game.RESULT numbers outcome codes, Cross.TYPE four modes and Buddy.COMMAND four boss-assist
 * steps. The outer classes declare no fields, so they serialize as empty messages apart from any
 * unknown fields kept in their extension objects. BuddyCardStrategy pairs a slot with a rank, both
 * marked required. Enum values travel as integers, so the numbers, not the names, must match on
 * both ends.
 */
using System;
using ProtoBuf;

namespace cross
{
  /// <summary>
  /// Carries no fields; it exists as a contract that scopes the RESULT codes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Game")]
  public class Game : global::ProtoBuf.IExtensible
  {
      public Game() {}
      
      private global::ProtoBuf.IExtension extensionObject;
      /// <summary>
      /// Returns the lazily created holder for unknown tags, or null when createIfMissing is false
      /// and nothing has been stored yet.
      /// </summary>
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      
      /// <summary>
      /// No member is 3: FAILED is 2 and NOCOST is 4, so Enum.IsDefined for 3 is false and a RESULT
      /// cast from 3 prints as "3".
      /// </summary>
      [global::ProtoBuf.ProtoContract(Name=@"RESULT")]
      public enum RESULT
      {
            
        /// <summary>
        /// No member is 0, so default(RESULT) is not a named code; an unset RESULT variable holds
        /// 0, not SUCCESS.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"SUCCESS", Value=1)]
        SUCCESS = 1,
              
        [global::ProtoBuf.ProtoEnum(Name=@"FAILED", Value=2)]
        FAILED = 2,
              
        [global::ProtoBuf.ProtoEnum(Name=@"NOCOST", Value=4)]
        NOCOST = 4,
              
        [global::ProtoBuf.ProtoEnum(Name=@"NOCOUNT", Value=5)]
        NOCOUNT = 5,
              
        [global::ProtoBuf.ProtoEnum(Name=@"NOT_TIME", Value=6)]
        NOT_TIME = 6,
              
        [global::ProtoBuf.ProtoEnum(Name=@"ERR_COST", Value=7)]
        ERR_COST = 7,
              
        [global::ProtoBuf.ProtoEnum(Name=@"CLOSED", Value=8)]
        CLOSED = 8,
              
        [global::ProtoBuf.ProtoEnum(Name=@"GOT", Value=9)]
        GOT = 9,
              
        [global::ProtoBuf.ProtoEnum(Name=@"FULL", Value=10)]
        FULL = 10,
              
        [global::ProtoBuf.ProtoEnum(Name=@"NOTEMPLATE", Value=11)]
        NOTEMPLATE = 11,
              
        [global::ProtoBuf.ProtoEnum(Name=@"NODATA", Value=12)]
        NODATA = 12,
              
        [global::ProtoBuf.ProtoEnum(Name=@"NOCARD", Value=13)]
        NOCARD = 13,
              
        [global::ProtoBuf.ProtoEnum(Name=@"CARD_BUSY", Value=14)]
        CARD_BUSY = 14,
              
        [global::ProtoBuf.ProtoEnum(Name=@"NOCONDITION", Value=15)]
        NOCONDITION = 15,
              
        [global::ProtoBuf.ProtoEnum(Name=@"NOTPLAYING", Value=16)]
        NOTPLAYING = 16,
              
        [global::ProtoBuf.ProtoEnum(Name=@"NOREFRESH", Value=17)]
        NOREFRESH = 17,
              
        [global::ProtoBuf.ProtoEnum(Name=@"NOGOLD", Value=18)]
        NOGOLD = 18,
              
        [global::ProtoBuf.ProtoEnum(Name=@"NOTCONNECT", Value=19)]
        NOTCONNECT = 19,
              
        [global::ProtoBuf.ProtoEnum(Name=@"NOPLAYER", Value=20)]
        NOPLAYER = 20,
              
        [global::ProtoBuf.ProtoEnum(Name=@"NOOPPONENT", Value=21)]
        NOOPPONENT = 21,
              
        [global::ProtoBuf.ProtoEnum(Name=@"NOBUDDY", Value=22)]
        NOBUDDY = 22,
              
        [global::ProtoBuf.ProtoEnum(Name=@"REQUEST_FULL", Value=23)]
        REQUEST_FULL = 23,
              
        [global::ProtoBuf.ProtoEnum(Name=@"BUDDY_FULL", Value=24)]
        BUDDY_FULL = 24,
              
        [global::ProtoBuf.ProtoEnum(Name=@"BATTLING", Value=25)]
        BATTLING = 25,
              
        [global::ProtoBuf.ProtoEnum(Name=@"PLAYING", Value=26)]
        PLAYING = 26,
              
        [global::ProtoBuf.ProtoEnum(Name=@"KILLED", Value=27)]
        KILLED = 27,
              
        [global::ProtoBuf.ProtoEnum(Name=@"OVERTIME", Value=28)]
        OVERTIME = 28,
              
        [global::ProtoBuf.ProtoEnum(Name=@"ABUSEWORD", Value=29)]
        ABUSEWORD = 29,
              
        [global::ProtoBuf.ProtoEnum(Name=@"EGG", Value=30)]
        EGG = 30,
              
        [global::ProtoBuf.ProtoEnum(Name=@"FLOWER", Value=31)]
        FLOWER = 31,
              
        [global::ProtoBuf.ProtoEnum(Name=@"STARCOUNT", Value=32)]
        STARCOUNT = 32,
              
        [global::ProtoBuf.ProtoEnum(Name=@"SAME", Value=33)]
        SAME = 33,
              
        [global::ProtoBuf.ProtoEnum(Name=@"USED", Value=34)]
        USED = 34,
              
        [global::ProtoBuf.ProtoEnum(Name=@"EXPIRED", Value=35)]
        EXPIRED = 35,
              
        [global::ProtoBuf.ProtoEnum(Name=@"INVALID_BR", Value=36)]
        INVALID_BR = 36,
              
        [global::ProtoBuf.ProtoEnum(Name=@"CHANGED", Value=37)]
        CHANGED = 37,
              
        [global::ProtoBuf.ProtoEnum(Name=@"SYSTEMNOTAVAILABLE", Value=38)]
        SYSTEMNOTAVAILABLE = 38,
              
        [global::ProtoBuf.ProtoEnum(Name=@"NOSTRATEGY", Value=39)]
        NOSTRATEGY = 39,
              
        [global::ProtoBuf.ProtoEnum(Name=@"FULLCOST", Value=40)]
        FULLCOST = 40,
              
        [global::ProtoBuf.ProtoEnum(Name=@"MAINWEAPONLOCKED", Value=41)]
        MAINWEAPONLOCKED = 41,
              
        [global::ProtoBuf.ProtoEnum(Name=@"WAITBATTLE", Value=42)]
        WAITBATTLE = 42,
              
        [global::ProtoBuf.ProtoEnum(Name=@"NOSERVER", Value=43)]
        NOSERVER = 43,
              
        [global::ProtoBuf.ProtoEnum(Name=@"FULLCARDPACKAGE", Value=44)]
        FULLCARDPACKAGE = 44,
              
        [global::ProtoBuf.ProtoEnum(Name=@"INGUILD", Value=45)]
        INGUILD = 45,
              
        /// <summary>
        /// Highest code at 46; after the gap at 3, values run 4 through 46 without further gaps.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"NOPERMISSION", Value=46)]
        NOPERMISSION = 46
      }
  
  }
  
  /// <summary>
  /// Like Game, declares no fields and only scopes its nested TYPE enum.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Cross")]
  public class Cross : global::ProtoBuf.IExtensible
  {
      public Cross() {}
      
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
          /// <summary>
          /// Four values 1 to 4 with none at 0, so default(TYPE) is not one of them.
          /// </summary>
          [global::ProtoBuf.ProtoContract(Name=@"TYPE")]
          public enum TYPE
              {
                
              [global::ProtoBuf.ProtoEnum(Name=@"ARENA", Value=1)]
              ARENA = 1,
                    
              [global::ProtoBuf.ProtoEnum(Name=@"BOSS", Value=2)]
              BOSS = 2,
                    
              [global::ProtoBuf.ProtoEnum(Name=@"CONTEST", Value=3)]
              CONTEST = 3,
                    
              [global::ProtoBuf.ProtoEnum(Name=@"DUEL", Value=4)]
              DUEL = 4
              }
            
  }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Buddy")]
    public class Buddy : global::ProtoBuf.IExtensible
    {
      public Buddy() {}
      
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
          /// <summary>
          /// Steps numbered 1 to 4 in declaration order; none is 0, so an unset COMMAND matches no
          /// step.
          /// </summary>
          [global::ProtoBuf.ProtoContract(Name=@"COMMAND")]
          public enum COMMAND
              {
                
              [global::ProtoBuf.ProtoEnum(Name=@"BOSS_ASSIST_REQUEST", Value=1)]
              BOSS_ASSIST_REQUEST = 1,
                    
              [global::ProtoBuf.ProtoEnum(Name=@"BOSS_ASSIST_BATTLE", Value=2)]
              BOSS_ASSIST_BATTLE = 2,
                    
              [global::ProtoBuf.ProtoEnum(Name=@"BOSS_ASSIST_WANT", Value=3)]
              BOSS_ASSIST_WANT = 3,
                    
              [global::ProtoBuf.ProtoEnum(Name=@"BOSS_ASSIST_RESULT", Value=4)]
              BOSS_ASSIST_RESULT = 4
              }
            
    }
  
    /// <summary>
    /// IsRequired = true makes protobuf-net write slot and rank even when they are 0, unlike the
    /// DefaultValue-guarded optional fields of GuildCommand, so a reader always sees both tags.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuddyCardStrategy")]
    public class BuddyCardStrategy : global::ProtoBuf.IExtensible
    {
      public BuddyCardStrategy() {}
      
      /// <summary>
      /// Starts at 0 until set; written as an unsigned varint, so a slot below 128 takes one byte
      /// after its tag.
      /// </summary>
      private uint _slot;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint slot
      {
        get { return _slot; }
        set { _slot = value; }
      }
      /// <summary>
      /// Same encoding as slot under tag 2; rank and slot are independent values with no relation
      /// enforced here.
      /// </summary>
      private uint _rank;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint rank
      {
        get { return _rank; }
        set { _rank = value; }
      }
      /// <summary>
      /// Keeps tags other than 1 and 2, so a message carrying extra fields keeps them when written
      /// back out.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
