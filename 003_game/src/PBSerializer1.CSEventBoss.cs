/*
 * Reads and writes protobuf wire data for a set of client-to-server message classes, one region
 * per message, inside a protobuf-net TypeModel. Each Write overload rejects subclasses, emits the
 * message's fields in field-number order as varints or as length-prefixed nested messages, and
 * ends by appending any stored extension data. Each Read overload loops over field headers until
 * the reader reports the end of the message, creates the instance on the first field and registers
 * it with NoteObject. Nested Consume and Treasure values go through their own Read and Write
 * overloads between paired StartSubItem and EndSubItem calls. Unknown field numbers are kept as
 * extension data so they survive a read followed by a write.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;

public sealed partial class PBSerializer1 : global::ProtoBuf.Meta.TypeModel {
  #region CSEventBossBuyItem_0x148
  /// <summary>
  /// Fills instance from the reader. Instance may be null, in which case one is created on the
  /// first field or, for an empty payload, just before returning, so the result is never null.
  /// Field 1 is read as a uint32 varint and field 2 as a length-prefixed Consume message.
  /// </summary>
  private static global::game.net.data.CtoS.CSEventBossBuyItem_0x148 Read(global::game.net.data.CtoS.CSEventBossBuyItem_0x148 instance, global::ProtoBuf.ProtoReader reader) {
    int fieldNumber;
    // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
    // loop. If a scalar field number appears twice, the later value overwrites the earlier one.
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
      switch (fieldNumber) {
        case 1:
          // NoteObject registers the newly created object with the reader right after creation,
          // before any nested value is read into it.
          if (instance == null) instance = new global::game.net.data.CtoS.CSEventBossBuyItem_0x148(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          instance.id = reader.ReadUInt32();
          break;
        case 2:
        {
          if (instance == null) instance = new global::game.net.data.CtoS.CSEventBossBuyItem_0x148(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          // The existing consume value is passed to the nested Read, so a second field 2 in the
          // stream is merged into the first rather than starting from an empty object.
          global::game.net.data.CtoS.Consume subBuilder = instance.consume;
          // StartSubItem reads the length prefix and limits the reader to that many bytes.
          // EndSubItem must follow the nested Read to restore the outer limit; without it the
          // outer loop would keep reading inside the nested bytes.
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          subBuilder = Read(subBuilder, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
          // Assigns only when the nested Read produced an object, so a null result never clears an
          // existing consume.
          if (subBuilder != null) instance.consume = subBuilder;
          break;
        }
        // Unknown field numbers are stored on the instance as extension data instead of being
        // dropped, so a later Write can emit them again.
        default: if (instance == null) instance = new global::game.net.data.CtoS.CSEventBossBuyItem_0x148(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); reader.AppendExtensionData(instance); break;
      }
    // Handles a payload with no fields. With zero bytes the loop never runs and a fresh instance
    // is returned, so callers never receive null.
    if (instance == null) instance = new global::game.net.data.CtoS.CSEventBossBuyItem_0x148(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
    return instance;
  }
  #endregion
  #region CSEventBossChallenge_0x141
  /// <summary>
  /// Writes fields 1 to 5 even when their values are zero, and writes field 6 only when isdebug is
  /// true. For example, idopponent 7, idboss 3, level 1, boss_ap 0, idhelper 0 and isdebug false
  /// produce five varint fields and no field 6. The GetType check rejects derived classes because
  /// only this class's fields would be written.
  /// </summary>
  private static void Write(global::game.net.data.CtoS.CSEventBossChallenge_0x141 instance, global::ProtoBuf.ProtoWriter writer) { if (instance.GetType() != typeof(global::game.net.data.CtoS.CSEventBossChallenge_0x141)) ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSEventBossChallenge_0x141), instance.GetType());
    {
      // Fields 1 and 5 are 64-bit varints. Their width must match the ReadUInt64 calls in the Read
      // overload below, while fields 2 to 4 pair with ReadUInt32.
      ulong x = (ulong)instance.idopponent;
      // WriteFieldHeader must come before each value. The Variant wire type it records lets any
      // reader skip the field even when it does not know the field number.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteUInt64(x, writer);
    }
    {
      uint x = (uint)instance.idboss;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteUInt32(x, writer);
    }
    {
      uint x = (uint)instance.level;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteUInt32(x, writer);
    }
    {
      uint x = (uint)instance.boss_ap;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteUInt32(x, writer);
    }
    {
      ulong x = (ulong)instance.idhelper;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteUInt64(x, writer);
    }
    // A false isdebug is left out of the stream, so a reader leaves the member as the constructor
    // set it.
    if(instance.isdebug == true)
      {
      bool x = (bool)instance.isdebug;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteBoolean(x, writer);
    }
    // Extension data captured by an earlier Read is appended after the known fields, which keeps
    // unknown fields through a round trip.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer); }
  /// <summary>
  /// Mirrors the Write above: field numbers 1 to 6 map to the same members with the same widths. A
  /// field missing from the stream leaves its member as the constructor set it.
  /// </summary>
  private static global::game.net.data.CtoS.CSEventBossChallenge_0x141 Read(global::game.net.data.CtoS.CSEventBossChallenge_0x141 instance, global::ProtoBuf.ProtoReader reader) {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
      switch (fieldNumber) {
        case 1:
          if (instance == null) instance = new global::game.net.data.CtoS.CSEventBossChallenge_0x141(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          instance.idopponent = (ulong)reader.ReadUInt64();
          break;
        case 2:
          if (instance == null) instance = new global::game.net.data.CtoS.CSEventBossChallenge_0x141(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          instance.idboss = (uint)reader.ReadUInt32();
          break;
        case 3:
          if (instance == null) instance = new global::game.net.data.CtoS.CSEventBossChallenge_0x141(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          instance.level = (uint)reader.ReadUInt32();
          break;
        case 4:
          if (instance == null) instance = new global::game.net.data.CtoS.CSEventBossChallenge_0x141(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          instance.boss_ap = (uint)reader.ReadUInt32();
          break;
        case 5:
          if (instance == null) instance = new global::game.net.data.CtoS.CSEventBossChallenge_0x141(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          instance.idhelper = (ulong)reader.ReadUInt64();
          break;
        case 6:
          if (instance == null) instance = new global::game.net.data.CtoS.CSEventBossChallenge_0x141(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          instance.isdebug = (bool)reader.ReadBoolean();
          break;
        // Any field number other than 1 to 6, including one from a newer sender, goes to extension
        // data rather than ending the read.
        default: if (instance == null) instance = new global::game.net.data.CtoS.CSEventBossChallenge_0x141(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); reader.AppendExtensionData(instance); break;
      }
    if (instance == null) instance = new global::game.net.data.CtoS.CSEventBossChallenge_0x141(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
    return instance;
  }
  #endregion
  #region CSEventBossRefresh_0x140
  /// <summary>
  /// This message has no fields of its own, so its encoding is only the stored extension data. An
  /// instance with none writes zero bytes.
  /// </summary>
  private static void Write(global::game.net.data.CtoS.CSEventBossRefresh_0x140 instance, global::ProtoBuf.ProtoWriter writer) { if (instance.GetType() != typeof(global::game.net.data.CtoS.CSEventBossRefresh_0x140)) ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSEventBossRefresh_0x140), instance.GetType());
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer); }
  /// <summary>
  /// Every field header reaches the default branch, so all incoming fields are kept as extension
  /// data on the instance.
  /// </summary>
  private static global::game.net.data.CtoS.CSEventBossRefresh_0x140 Read(global::game.net.data.CtoS.CSEventBossRefresh_0x140 instance, global::ProtoBuf.ProtoReader reader) {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
      switch (fieldNumber) {
        default: if (instance == null) instance = new global::game.net.data.CtoS.CSEventBossRefresh_0x140(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); reader.AppendExtensionData(instance); break;
      }
    if (instance == null) instance = new global::game.net.data.CtoS.CSEventBossRefresh_0x140(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
    return instance;
  }
  #endregion
  #region CSEventBossScoreBonus_0x147
  /// <summary>
  /// Writes each score as its own field-1 varint, in unpacked form. A null list and an empty list
  /// both write nothing, so a reader cannot tell the two apart. For example, scores [10, 20]
  /// produce two field-1 entries.
  /// </summary>
  private static void Write(global::game.net.data.CtoS.CSEventBossScoreBonus_0x147 instance, global::ProtoBuf.ProtoWriter writer) { if (instance.GetType() != typeof(global::game.net.data.CtoS.CSEventBossScoreBonus_0x147)) ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSEventBossScoreBonus_0x147), instance.GetType());
    if(instance.scores != null)
      foreach(uint x in instance.scores)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteUInt32(x, writer);
      }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer); }
  /// <summary>
  /// Accepts field 1 in two forms: unpacked, one value per header as this class's Write produces,
  /// and packed, a single length-prefixed block of varints.
  /// </summary>
  private static global::game.net.data.CtoS.CSEventBossScoreBonus_0x147 Read(global::game.net.data.CtoS.CSEventBossScoreBonus_0x147 instance, global::ProtoBuf.ProtoReader reader) {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
      switch (fieldNumber) {
        case 1:
        {
          if (instance == null) instance = new global::game.net.data.CtoS.CSEventBossScoreBonus_0x147(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          // When the instance already holds a list, new values are appended to it, so separate
          // occurrences of field 1 add up instead of replacing each other.
          scg::List<uint> scores = instance.scores;
          if(scores == null)
            scores = new scg::List<uint>();
          // Any wire type other than String means unpacked entries, where each header carries
          // exactly one value.
          if (reader.WireType != global::ProtoBuf.WireType.String)
          {
            // TryReadFieldHeader consumes the next header only if it has this same field number,
            // so a run of consecutive field-1 entries is read here in one pass. For example, three
            // field-1 headers in a row give three Adds before control returns to the outer loop.
            int affected = reader.FieldNumber;
            do scores.Add((uint)reader.ReadUInt32());
            while (reader.TryReadFieldHeader(affected));
          }
          else
          {
            // Packed form: the length prefix bounds the block, and HasSubValue stays true until
            // those bytes are used up. Each varint in the block becomes one entry.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
              scores.Add((uint)reader.ReadUInt32());
            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
          }
          break;
        }
        default: if (instance == null) instance = new global::game.net.data.CtoS.CSEventBossScoreBonus_0x147(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); reader.AppendExtensionData(instance); break;
      }
    if (instance == null) instance = new global::game.net.data.CtoS.CSEventBossScoreBonus_0x147(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
    return instance;
  }
  #endregion
  #region CSEventBossWantChallenge_0x145
  /// <summary>
  /// Uses the same layout as CSEventBossChallenge_0x141 but has no idhelper, so isdebug is field 5
  /// here. Fields 1 to 4 are always written; field 5 is written only when isdebug is true.
  /// </summary>
  private static void Write(global::game.net.data.CtoS.CSEventBossWantChallenge_0x145 instance, global::ProtoBuf.ProtoWriter writer) { if (instance.GetType() != typeof(global::game.net.data.CtoS.CSEventBossWantChallenge_0x145)) ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSEventBossWantChallenge_0x145), instance.GetType());
    {
      ulong x = (ulong)instance.idopponent;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteUInt64(x, writer);
    }
    {
      uint x = (uint)instance.idboss;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteUInt32(x, writer);
    }
    {
      uint x = (uint)instance.level;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteUInt32(x, writer);
    }
    {
      uint x = (uint)instance.boss_ap;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteUInt32(x, writer);
    }
    if(instance.isdebug == true)
      {
      bool x = (bool)instance.isdebug;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteBoolean(x, writer);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer); }
  /// <summary>
  /// Field 5 is read as a boolean, matching this class's Write. Field numbers are defined per
  /// class, so this does not line up with field 5 of CSEventBossChallenge_0x141.
  /// </summary>
  private static global::game.net.data.CtoS.CSEventBossWantChallenge_0x145 Read(global::game.net.data.CtoS.CSEventBossWantChallenge_0x145 instance, global::ProtoBuf.ProtoReader reader) {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
      switch (fieldNumber) {
        case 1:
          if (instance == null) instance = new global::game.net.data.CtoS.CSEventBossWantChallenge_0x145(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          instance.idopponent = (ulong)reader.ReadUInt64();
          break;
        case 2:
          if (instance == null) instance = new global::game.net.data.CtoS.CSEventBossWantChallenge_0x145(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          instance.idboss = (uint)reader.ReadUInt32();
          break;
        case 3:
          if (instance == null) instance = new global::game.net.data.CtoS.CSEventBossWantChallenge_0x145(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          instance.level = (uint)reader.ReadUInt32();
          break;
        case 4:
          if (instance == null) instance = new global::game.net.data.CtoS.CSEventBossWantChallenge_0x145(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          instance.boss_ap = (uint)reader.ReadUInt32();
          break;
        case 5:
          if (instance == null) instance = new global::game.net.data.CtoS.CSEventBossWantChallenge_0x145(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          instance.isdebug = (bool)reader.ReadBoolean();
          break;
        default: if (instance == null) instance = new global::game.net.data.CtoS.CSEventBossWantChallenge_0x145(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); reader.AppendExtensionData(instance); break;
      }
    if (instance == null) instance = new global::game.net.data.CtoS.CSEventBossWantChallenge_0x145(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
    return instance;
  }
  #endregion
  #region CSEventShopBuy_0x716
  /// <summary>
  /// Writes item and cost only when non-null, each as a length-prefixed Treasure. Itemid is always
  /// written, and eventid and ownerid are skipped when 0. For example, eventid 0 with ownerid 5
  /// writes field 5 but no field 4, and a reader then leaves eventid as the constructor set it.
  /// </summary>
  private static void Write(global::game.net.data.CtoS.CSEventShopBuy_0x716 instance, global::ProtoBuf.ProtoWriter writer) { if (instance.GetType() != typeof(global::game.net.data.CtoS.CSEventShopBuy_0x716)) ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSEventShopBuy_0x716), instance.GetType());
    if(instance.item != null)
    {
      // The String wire type marks a length-delimited field, which is how nested messages are
      // framed.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
      // StartSubItem is given the nested object and must be closed by EndSubItem after the nested
      // Write. That pairing is what gives the nested bytes their length prefix.
      global::ProtoBuf.SubItemToken token_item = global::ProtoBuf.ProtoWriter.StartSubItem(instance.item, writer);
      Write((global::game.net.data.CtoS.Treasure)instance.item, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token_item, writer);
    }
    if(instance.cost != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.SubItemToken token_cost = global::ProtoBuf.ProtoWriter.StartSubItem(instance.cost, writer);
      Write((global::game.net.data.CtoS.Treasure)instance.cost, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token_cost, writer);
    }
    {
      uint x = (uint)instance.itemid;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteUInt32(x, writer);
    }
    if(instance.eventid != (uint)0)
      {
      uint x = (uint)instance.eventid;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteUInt32(x, writer);
    }
    if(instance.ownerid != (uint)0)
      {
      uint x = (uint)instance.ownerid;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteUInt32(x, writer);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer); }
  /// <summary>
  /// Fields 1 and 2 both decode as Treasure but go to separate members, item and cost. In each case
  /// the existing value is passed in and merged into, then assigned only if the nested Read
  /// returned an object.
  /// </summary>
  private static global::game.net.data.CtoS.CSEventShopBuy_0x716 Read(global::game.net.data.CtoS.CSEventShopBuy_0x716 instance, global::ProtoBuf.ProtoReader reader) {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
      switch (fieldNumber) {
        case 1:
        {
          if (instance == null) instance = new global::game.net.data.CtoS.CSEventShopBuy_0x716(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          global::game.net.data.CtoS.Treasure subBuilder = instance.item;
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          subBuilder = Read(subBuilder, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
          if (subBuilder != null) instance.item = subBuilder;
          break;
        }
        case 2:
        {
          if (instance == null) instance = new global::game.net.data.CtoS.CSEventShopBuy_0x716(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          global::game.net.data.CtoS.Treasure subBuilder = instance.cost;
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          subBuilder = Read(subBuilder, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
          if (subBuilder != null) instance.cost = subBuilder;
          break;
        }
        case 3:
          if (instance == null) instance = new global::game.net.data.CtoS.CSEventShopBuy_0x716(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          instance.itemid = (uint)reader.ReadUInt32();
          break;
        case 4:
          if (instance == null) instance = new global::game.net.data.CtoS.CSEventShopBuy_0x716(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          instance.eventid = (uint)reader.ReadUInt32();
          break;
        case 5:
          if (instance == null) instance = new global::game.net.data.CtoS.CSEventShopBuy_0x716(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          instance.ownerid = (uint)reader.ReadUInt32();
          break;
        default: if (instance == null) instance = new global::game.net.data.CtoS.CSEventShopBuy_0x716(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); reader.AppendExtensionData(instance); break;
      }
    if (instance == null) instance = new global::game.net.data.CtoS.CSEventShopBuy_0x716(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
    return instance;
  }
  #endregion
  #region CSFateEncounterBonus_0x154
  /// <summary>
  /// Single-field message: day is always written as field 1, even when it is 0.
  /// </summary>
  private static void Write(global::game.net.data.CtoS.CSFateEncounterBonus_0x154 instance, global::ProtoBuf.ProtoWriter writer) { if (instance.GetType() != typeof(global::game.net.data.CtoS.CSFateEncounterBonus_0x154)) ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSFateEncounterBonus_0x154), instance.GetType());
    {
      uint x = (uint)instance.day;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteUInt32(x, writer);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer); }
  /// <summary>
  /// If field 1 appears more than once in the stream, each occurrence overwrites day, so the last
  /// one wins.
  /// </summary>
  private static global::game.net.data.CtoS.CSFateEncounterBonus_0x154 Read(global::game.net.data.CtoS.CSFateEncounterBonus_0x154 instance, global::ProtoBuf.ProtoReader reader) {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
      switch (fieldNumber) {
        case 1:
          if (instance == null) instance = new global::game.net.data.CtoS.CSFateEncounterBonus_0x154(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          instance.day = (uint)reader.ReadUInt32();
          break;
        default: if (instance == null) instance = new global::game.net.data.CtoS.CSFateEncounterBonus_0x154(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); reader.AppendExtensionData(instance); break;
      }
    if (instance == null) instance = new global::game.net.data.CtoS.CSFateEncounterBonus_0x154(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
    return instance;
  }
  #endregion
  #region CSFateEncounterChange_0x155
  /// <summary>
  /// Encounter_id is always written. Consume is written as a length-prefixed nested message only
  /// when non-null, so a null consume reads back the same as a stream with no field 2.
  /// </summary>
  private static void Write(global::game.net.data.CtoS.CSFateEncounterChange_0x155 instance, global::ProtoBuf.ProtoWriter writer) { if (instance.GetType() != typeof(global::game.net.data.CtoS.CSFateEncounterChange_0x155)) ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSFateEncounterChange_0x155), instance.GetType());
    {
      uint x = (uint)instance.encounter_id;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteUInt32(x, writer);
    }
    if(instance.consume != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.SubItemToken token_consume = global::ProtoBuf.ProtoWriter.StartSubItem(instance.consume, writer);
      Write((global::game.net.data.CtoS.Consume)instance.consume, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token_consume, writer);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer); }
  /// <summary>
  /// A stream holding only field 1 leaves consume as the constructor set it, because field 2 is the
  /// only path that assigns it.
  /// </summary>
  private static global::game.net.data.CtoS.CSFateEncounterChange_0x155 Read(global::game.net.data.CtoS.CSFateEncounterChange_0x155 instance, global::ProtoBuf.ProtoReader reader) {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
      switch (fieldNumber) {
        case 1:
          if (instance == null) instance = new global::game.net.data.CtoS.CSFateEncounterChange_0x155(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          instance.encounter_id = (uint)reader.ReadUInt32();
          break;
        case 2:
        {
          if (instance == null) instance = new global::game.net.data.CtoS.CSFateEncounterChange_0x155(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          global::game.net.data.CtoS.Consume subBuilder = instance.consume;
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          subBuilder = Read(subBuilder, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
          if (subBuilder != null) instance.consume = subBuilder;
          break;
        }
        default: if (instance == null) instance = new global::game.net.data.CtoS.CSFateEncounterChange_0x155(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); reader.AppendExtensionData(instance); break;
      }
    if (instance == null) instance = new global::game.net.data.CtoS.CSFateEncounterChange_0x155(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
    return instance;
  }
  #endregion
  #region CSFateEncounterSet_0x156
  /// <summary>
  /// Same single-field layout as CSFateEncounterBonus_0x154, but the field carries encounter_id and
  /// is always written, even when 0.
  /// </summary>
  private static void Write(global::game.net.data.CtoS.CSFateEncounterSet_0x156 instance, global::ProtoBuf.ProtoWriter writer) { if (instance.GetType() != typeof(global::game.net.data.CtoS.CSFateEncounterSet_0x156)) ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSFateEncounterSet_0x156), instance.GetType());
    {
      uint x = (uint)instance.encounter_id;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteUInt32(x, writer);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer); }
  /// <summary>
  /// Field 1 goes to encounter_id and every other number goes to extension data. An empty payload
  /// still returns a new instance.
  /// </summary>
  private static global::game.net.data.CtoS.CSFateEncounterSet_0x156 Read(global::game.net.data.CtoS.CSFateEncounterSet_0x156 instance, global::ProtoBuf.ProtoReader reader) {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
      switch (fieldNumber) {
        case 1:
          if (instance == null) instance = new global::game.net.data.CtoS.CSFateEncounterSet_0x156(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
          instance.encounter_id = (uint)reader.ReadUInt32();
          break;
        default: if (instance == null) instance = new global::game.net.data.CtoS.CSFateEncounterSet_0x156(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); reader.AppendExtensionData(instance); break;
      }
    if (instance == null) instance = new global::game.net.data.CtoS.CSFateEncounterSet_0x156(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
    return instance;
  }
  #endregion
  #region CSFlowerOrEgg_0x227
  /// <summary>
  /// Always writes id_template and cardtemplate_evaluate_id, and writes is_flower only when true.
  /// For example, id_template 12, cardtemplate_evaluate_id 0 and is_flower false write fields 1 and
  /// 2 only, both as varints.
  /// </summary>
  private static void Write(global::game.net.data.CtoS.CSFlowerOrEgg_0x227 instance, global::ProtoBuf.ProtoWriter writer) { if (instance.GetType() != typeof(global::game.net.data.CtoS.CSFlowerOrEgg_0x227)) ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSFlowerOrEgg_0x227), instance.GetType());
    {
      uint x = (uint)instance.id_template;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteUInt32(x, writer);
    }
    {
      uint x = (uint)instance.cardtemplate_evaluate_id;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteUInt32(x, writer);
    }
    if(instance.is_flower == true)
      {
      bool x = (bool)instance.is_flower;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteBoolean(x, writer);
    }
    // Stored extension data goes last, after field 3, as in the other Write overloads.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer); }
  #endregion
}
#endregion Designer generated code
