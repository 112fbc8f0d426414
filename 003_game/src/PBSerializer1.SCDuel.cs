/*
 * Protobuf-net read and write routines for several server-to-client message types. Each Read loops
 * over field headers until ReadFieldHeader returns zero or less, picks the field with a switch,
 * and creates the target object only when a field first needs it. Each Write checks that the
 * object is exactly the declared type, emits known fields in ascending field-number order and
 * appends extension data last. Nested messages are framed by StartSubItem and EndSubItem around a
 * call to the Read or Write overload for the nested type, and each token must be handed back to
 * EndSubItem on the same reader or writer.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;
using ProtoBuf.Serializers;
using System.Linq.Expressions;
public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Merges fields into value, or into a new instance if value is null, and returns it. Scalar
  /// fields are overwritten by the last occurrence on the wire, while nested dispatch data is
  /// merged rather than replaced.
  /// </summary>
  private static game.net.data.StoC.SCDispatchStart_0x23B Read(game.net.data.StoC.SCDispatchStart_0x23B value, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      // Shared scratch slot for every uint field in the switch; it holds no value across
      // iterations.
      uint tmp;
      switch (fieldNumber)
      {
        case 1:
          // Lazily creates the target and registers it with the reader through NoteObject before
          // any field is stored. Every branch and the code after the loop repeat this, so
          // whichever field comes first creates the object.
          if (((object)value) == null) { value = new game.net.data.StoC.SCDispatchStart_0x23B(); ProtoReader.NoteObject(value, source); }
          tmp = source.ReadUInt32();
          value.result = tmp;
          continue;
        case 2:
          if (((object)value) == null) { value = new game.net.data.StoC.SCDispatchStart_0x23B(); ProtoReader.NoteObject(value, source); }
          tmp = source.ReadUInt32();
          value.idseat = tmp;
          continue;
        case 3:
          if (((object)value) == null) { value = new game.net.data.StoC.SCDispatchStart_0x23B(); ProtoReader.NoteObject(value, source); }
          List<uint> idcards = value.idcards;
          if(idcards == null) idcards = new List<uint>();
          // Accepts both encodings of a repeated uint. A non-length-delimited wire type means
          // unpacked entries, each with its own header. String wire type means a packed,
          // length-prefixed block of varints.
          if (source.WireType != WireType.String) {
					// Keeps the current field number so TryReadFieldHeader consumes the next
					// header only when it repeats this field. For example, three consecutive
					// field-3 entries 5, 7 and 9 are added in one pass, and a header for field 4
					// stops the loop and is left for the outer while.
					int num = source.FieldNumber;
					do
					{
						idcards.Add(source.ReadUInt32());
					}
					while (source.TryReadFieldHeader(num));
				}
				else
				{
					// Packed form: the token limits reading to this block, and HasSubValue stays
					// true while varint bytes remain inside it.
					SubItemToken token = ProtoReader.StartSubItem(source);
					while (ProtoReader.HasSubValue(WireType.Variant, source))
					{
						idcards.Add(source.ReadUInt32());
					}
					// Restores the outer message's read limit; skipping it would leave the reader
					// bounded by the packed block.
					ProtoReader.EndSubItem(token, source);
				}
          continue;
        case 4:
          if (((object)value) == null) { value = new game.net.data.StoC.SCDispatchStart_0x23B(); ProtoReader.NoteObject(value, source); }
          // Passes any existing dispatch object into the nested Read so incoming fields merge into
          // it. The property is only replaced when the nested Read hands back a non-null object.
          game.net.data.StoC.db_character_dispatch tmp3 = value.dispatch;
          SubItemToken token5 = ProtoReader.StartSubItem(source);
          game.net.data.StoC.db_character_dispatch tmp4 = Read(tmp3, source);
          ProtoReader.EndSubItem(token5, source);
          game.net.data.StoC.db_character_dispatch tmp2 = tmp4;
          if (((object)tmp2) != null) value.dispatch = tmp2;
          continue;
        case 5:
          if (((object)value) == null) { value = new game.net.data.StoC.SCDispatchStart_0x23B(); ProtoReader.NoteObject(value, source); }
          tmp = source.ReadUInt32();
          value.idactivity = tmp;
          continue;
        case 6:
          if (((object)value) == null) { value = new game.net.data.StoC.SCDispatchStart_0x23B(); ProtoReader.NoteObject(value, source); }
          // Booleans travel as varints, so any nonzero varint reads as true.
          bool tmp7 = source.ReadBoolean();
          value.isStrategyCampaign = tmp7;
          continue;
        case 7:
          if (((object)value) == null) { value = new game.net.data.StoC.SCDispatchStart_0x23B(); ProtoReader.NoteObject(value, source); }
          tmp = source.ReadUInt32();
          value.rem_ap = tmp;
          continue;
      }
      // Any field number not matched by a case ends up here and is kept as extension data on the
      // object. This requires the message type to implement IExtensible, or the cast throws
      // InvalidCastException.
      if (((object)value) == null) { value = new game.net.data.StoC.SCDispatchStart_0x23B(); ProtoReader.NoteObject(value, source); }
      source.AppendExtensionData((ProtoBuf.IExtensible)value);
    }
    // Runs when the message had no fields at all, so an empty input still returns a fresh,
    // registered instance instead of null.
    if (((object)value) == null) { value = new game.net.data.StoC.SCDispatchStart_0x23B(); ProtoReader.NoteObject(value, source); }
    return (game.net.data.StoC.SCDispatchStart_0x23B)value;
  }
  /// <summary>
  /// Writes data as field 1 only when it is non-null; a zero-length array is still written as an
  /// empty length-delimited field.
  /// </summary>
  private static void Write(game.net.data.StoC.SCDuelCardItems_0x1A7 value, ProtoWriter dest)
  {
    // Only the exact type is accepted; a derived instance raises ThrowUnexpectedSubtype because
    // this writer knows only the base type's fields. A null value fails earlier, on the GetType
    // call.
    if (value.GetType() != typeof(game.net.data.StoC.SCDuelCardItems_0x1A7)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCDuelCardItems_0x1A7), value.GetType());
    byte[] tmp2 = value.data;
    if (tmp2 != null)
    {
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
    ProtoBuf.ProtoWriter.WriteBytes(tmp2, dest);
    }
    // Extension data captured by Read is written after the known fields, so unrecognised fields
    // are carried along.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, dest);
  }
  /// <summary>
  /// Reads the single bytes field, creating the instance lazily and returning a new empty one if no
  /// field arrives.
  /// </summary>
  private static game.net.data.StoC.SCDuelCardItems_0x1A7 Read(game.net.data.StoC.SCDuelCardItems_0x1A7 value, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (((object)value) == null) { value = new game.net.data.StoC.SCDuelCardItems_0x1A7(); ProtoReader.NoteObject(value, source); }
          // AppendBytes adds the incoming bytes after any existing array, so a repeated field 1,
          // or merging into an instance that already has data, concatenates the chunks instead of
          // replacing them.
          byte[] tmp3 = ProtoReader.AppendBytes(value.data, source);
          if (tmp3 != null) value.data = tmp3;
          continue;
      }
      if (((object)value) == null) { value = new game.net.data.StoC.SCDuelCardItems_0x1A7(); ProtoReader.NoteObject(value, source); }
      source.AppendExtensionData((ProtoBuf.IExtensible)value);
    }
    if (((object)value) == null) { value = new game.net.data.StoC.SCDuelCardItems_0x1A7(); ProtoReader.NoteObject(value, source); }
    return (game.net.data.StoC.SCDuelCardItems_0x1A7)value;
  }
  /// <summary>
  /// result is always written, even when zero. The other uint fields are skipped at zero, byte
  /// arrays are skipped when null, and the name is skipped when null or empty. Field numbers 8 and
  /// 9 are not used by this message.
  /// </summary>
  private static void Write(game.net.data.StoC.SCDuelChallenge_0x1A1 value, ProtoWriter dest)
  {
    if (value.GetType() != typeof(game.net.data.StoC.SCDuelChallenge_0x1A1)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCDuelChallenge_0x1A1), value.GetType());
    uint tmp2 = value.result;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp2, dest);
    game.net.data.StoC.Consume tmp4 = value.consume;
    if (tmp4 != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
      // The nested Consume is length-prefixed: StartSubItem reserves the frame and EndSubItem
      // closes it with the token it returned.
      ProtoBuf.SubItemToken token5 = ProtoBuf.ProtoWriter.StartSubItem((object)tmp4, dest);
      Write(tmp4, dest);
      ProtoBuf.ProtoWriter.EndSubItem(token5, dest);
    }
    byte[] tmp7 = value.data;
    if (tmp7 != null)
    {
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
    ProtoBuf.ProtoWriter.WriteBytes(tmp7, dest);
    }
    byte[] tmp10 = value.report;
    if (tmp10 != null)
    {
    ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
    ProtoBuf.ProtoWriter.WriteBytes(tmp10, dest);
    }
    byte[] tmp13 = value.battle_end;
    if (tmp13 != null)
    {
    ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
    ProtoBuf.ProtoWriter.WriteBytes(tmp13, dest);
    }
    uint tmp16 = value.run_time;
    // A zero run_time is omitted, so a reader that sees no field 6 keeps whatever value its target
    // already held, which is 0 for a new object.
    if (tmp16 != default(uint))
    {
    ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp16, dest);
    }
    byte[] tmp18 = value.opponent_card;
    if (tmp18 != null)
    {
    ProtoBuf.ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
    ProtoBuf.ProtoWriter.WriteBytes(tmp18, dest);
    }
    uint tmp21 = value.opponent_index;
    if (tmp21 != default(uint))
    {
    ProtoBuf.ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp21, dest);
    }
    uint tmp23 = value.opponent_score;
    if (tmp23 != default(uint))
    {
    ProtoBuf.ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp23, dest);
    }
    string tmp25 = value.opponent_name;
    // An empty string is treated like null and never sent, so a reader cannot tell an empty name
    // from a missing one.
    if (tmp25 != null && tmp25 != "")
    {
    ProtoBuf.ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
    ProtoBuf.ProtoWriter.WriteString(tmp25, dest);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, dest);
  }
  /// <summary>
  /// Mirrors the writer's field numbers, including the gap between 7 and 10. Bytes fields use
  /// AppendBytes, and the nested Consume is merged through its own Read.
  /// </summary>
  private static game.net.data.StoC.SCDuelChallenge_0x1A1 Read(game.net.data.StoC.SCDuelChallenge_0x1A1 value, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      uint tmp;
      switch (fieldNumber)
      {
        case 1:
          if (((object)value) == null) { value = new game.net.data.StoC.SCDuelChallenge_0x1A1(); ProtoReader.NoteObject(value, source); }
          tmp = source.ReadUInt32();
          value.result = tmp;
          continue;
        case 2:
          if (((object)value) == null) { value = new game.net.data.StoC.SCDuelChallenge_0x1A1(); ProtoReader.NoteObject(value, source); }
          game.net.data.StoC.Consume tmp5 = value.consume;
          SubItemToken token7 = ProtoReader.StartSubItem(source);
          // The existing consume object, possibly null, is passed in so nested fields merge into
          // it inside the length-limited sub-item.
          game.net.data.StoC.Consume tmp6 = Read(tmp5, source);
          ProtoReader.EndSubItem(token7, source);
          game.net.data.StoC.Consume tmp4 = tmp6;
          // A null result leaves the current consume value untouched rather than clearing it.
          if (((object)tmp4) != null) value.consume = tmp4;
          continue;
        case 3:
          if (((object)value) == null) { value = new game.net.data.StoC.SCDuelChallenge_0x1A1(); ProtoReader.NoteObject(value, source); }
          byte[] tmp10 = ProtoReader.AppendBytes(value.data, source);
          if (tmp10 != null) value.data = tmp10;
          continue;
        case 4:
          if (((object)value) == null) { value = new game.net.data.StoC.SCDuelChallenge_0x1A1(); ProtoReader.NoteObject(value, source); }
          byte[] tmp13 = ProtoReader.AppendBytes(value.report, source);
          if (tmp13 != null) value.report = tmp13;
          continue;
        case 5:
          if (((object)value) == null) { value = new game.net.data.StoC.SCDuelChallenge_0x1A1(); ProtoReader.NoteObject(value, source); }
          byte[] tmp16 = ProtoReader.AppendBytes(value.battle_end, source);
          if (tmp16 != null) value.battle_end = tmp16;
          continue;
        case 6:
          if (((object)value) == null) { value = new game.net.data.StoC.SCDuelChallenge_0x1A1(); ProtoReader.NoteObject(value, source); }
          tmp = source.ReadUInt32();
          value.run_time = tmp;
          continue;
        case 7:
          if (((object)value) == null) { value = new game.net.data.StoC.SCDuelChallenge_0x1A1(); ProtoReader.NoteObject(value, source); }
          // As with data, report and battle_end, repeated occurrences of this field are
          // concatenated rather than overwritten.
          byte[] tmp18 = ProtoReader.AppendBytes(value.opponent_card, source);
          if (tmp18 != null) value.opponent_card = tmp18;
          continue;
        case 10:
          if (((object)value) == null) { value = new game.net.data.StoC.SCDuelChallenge_0x1A1(); ProtoReader.NoteObject(value, source); }
          tmp = source.ReadUInt32();
          value.opponent_index = tmp;
          continue;
        case 11:
          if (((object)value) == null) { value = new game.net.data.StoC.SCDuelChallenge_0x1A1(); ProtoReader.NoteObject(value, source); }
          tmp = source.ReadUInt32();
          value.opponent_score = tmp;
          continue;
        case 12:
          if (((object)value) == null) { value = new game.net.data.StoC.SCDuelChallenge_0x1A1(); ProtoReader.NoteObject(value, source); }
          string tmp22 = source.ReadString();
          // A null string from the reader leaves opponent_name unchanged.
          if (tmp22 != null) value.opponent_name = tmp22;
          continue;
      }
      if (((object)value) == null) { value = new game.net.data.StoC.SCDuelChallenge_0x1A1(); ProtoReader.NoteObject(value, source); }
      source.AppendExtensionData((ProtoBuf.IExtensible)value);
    }
    if (((object)value) == null) { value = new game.net.data.StoC.SCDuelChallenge_0x1A1(); ProtoReader.NoteObject(value, source); }
    return (game.net.data.StoC.SCDuelChallenge_0x1A1)value;
  }
  /// <summary>
  /// result is written unconditionally; consume is written as length-delimited field 2 only when
  /// present.
  /// </summary>
  private static void Write(game.net.data.StoC.SCDuelChallengeBuy_0x1A6 value, ProtoWriter dest)
  {
    if (value.GetType() != typeof(game.net.data.StoC.SCDuelChallengeBuy_0x1A6)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCDuelChallengeBuy_0x1A6), value.GetType());
    uint tmp2 = value.result;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp2, dest);
    game.net.data.StoC.Consume tmp4 = value.consume;
    if (tmp4 != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
      ProtoBuf.SubItemToken token5 = ProtoBuf.ProtoWriter.StartSubItem((object)tmp4, dest);
      Write(tmp4, dest);
      ProtoBuf.ProtoWriter.EndSubItem(token5, dest);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, dest);
  }
  /// <summary>
  /// Same lazy-creation and merge pattern as the other readers, limited to result and a nested
  /// Consume.
  /// </summary>
  private static game.net.data.StoC.SCDuelChallengeBuy_0x1A6 Read(game.net.data.StoC.SCDuelChallengeBuy_0x1A6 value, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (((object)value) == null) { value = new game.net.data.StoC.SCDuelChallengeBuy_0x1A6(); ProtoReader.NoteObject(value, source); }
          uint tmp3 = source.ReadUInt32();
          value.result = tmp3;
          continue;
        case 2:
          if (((object)value) == null) { value = new game.net.data.StoC.SCDuelChallengeBuy_0x1A6(); ProtoReader.NoteObject(value, source); }
          game.net.data.StoC.Consume tmp5 = value.consume;
          SubItemToken token7 = ProtoReader.StartSubItem(source);
          game.net.data.StoC.Consume tmp6 = Read(tmp5, source);
          ProtoReader.EndSubItem(token7, source);
          game.net.data.StoC.Consume tmp4 = tmp6;
          if (((object)tmp4) != null) value.consume = tmp4;
          continue;
      }
      if (((object)value) == null) { value = new game.net.data.StoC.SCDuelChallengeBuy_0x1A6(); ProtoReader.NoteObject(value, source); }
      source.AppendExtensionData((ProtoBuf.IExtensible)value);
    }
    if (((object)value) == null) { value = new game.net.data.StoC.SCDuelChallengeBuy_0x1A6(); ProtoReader.NoteObject(value, source); }
    return (game.net.data.StoC.SCDuelChallengeBuy_0x1A6)value;
  }
  /// <summary>
  /// Unlike the SCDuelChallenge writer, all four scalars are written even at their defaults, so a
  /// zero coin cost or a false isbuy is present on the wire. Only the nested bonus is optional.
  /// </summary>
  private static void Write(game.net.data.StoC.SCDuelCrownGet_0x1A8 value, ProtoWriter dest)
  {
    if (value.GetType() != typeof(game.net.data.StoC.SCDuelCrownGet_0x1A8)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCDuelCrownGet_0x1A8), value.GetType());
    uint tmp2 = value.result;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp2, dest);
    uint tmp5 = value.idcrown;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp5, dest);
    bool tmp8 = value.isbuy;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
    // Booleans are encoded as a varint, 0 or 1.
    ProtoBuf.ProtoWriter.WriteBoolean(tmp8, dest);
    uint tmp11 = value.consume_coin;
    ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp11, dest);
    game.net.data.StoC.Treasure tmp14 = value.bonus;
    if (tmp14 != null)
    {
      // bonus is length-delimited field 5, framed by the sub-item token around the Treasure
      // writer.
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
      ProtoBuf.SubItemToken token15 = ProtoBuf.ProtoWriter.StartSubItem((object)tmp14, dest);
      Write(tmp14, dest);
      ProtoBuf.ProtoWriter.EndSubItem(token15, dest);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, dest);
  }
  /// <summary>
  /// Reads the crown reply; the nested bonus is merged into any existing Treasure instead of being
  /// replaced with a fresh one.
  /// </summary>
  private static game.net.data.StoC.SCDuelCrownGet_0x1A8 Read(game.net.data.StoC.SCDuelCrownGet_0x1A8 value, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      uint tmp;
      switch (fieldNumber)
      {
        case 1:
          if (((object)value) == null) { value = new game.net.data.StoC.SCDuelCrownGet_0x1A8(); ProtoReader.NoteObject(value, source); }
          tmp = source.ReadUInt32();
          value.result = tmp;
          continue;
        case 2:
          if (((object)value) == null) { value = new game.net.data.StoC.SCDuelCrownGet_0x1A8(); ProtoReader.NoteObject(value, source); }
          tmp = source.ReadUInt32();
          value.idcrown = tmp;
          continue;
        case 3:
          if (((object)value) == null) { value = new game.net.data.StoC.SCDuelCrownGet_0x1A8(); ProtoReader.NoteObject(value, source); }
          bool tmp7 = source.ReadBoolean();
          value.isbuy = tmp7;
          continue;
        case 4:
          if (((object)value) == null) { value = new game.net.data.StoC.SCDuelCrownGet_0x1A8(); ProtoReader.NoteObject(value, source); }
          tmp = source.ReadUInt32();
          value.consume_coin = tmp;
          continue;
        case 5:
          if (((object)value) == null) { value = new game.net.data.StoC.SCDuelCrownGet_0x1A8(); ProtoReader.NoteObject(value, source); }
          game.net.data.StoC.Treasure tmp13 = value.bonus;
          SubItemToken token15 = ProtoReader.StartSubItem(source);
          // The nested Read runs inside the sub-item limit, so it stops at the end of the bonus
          // block and not at the end of the outer message.
          game.net.data.StoC.Treasure tmp14 = Read(tmp13, source);
          ProtoReader.EndSubItem(token15, source);
          game.net.data.StoC.Treasure tmp12 = tmp14;
          if (((object)tmp12) != null) value.bonus = tmp12;
          continue;
      }
      if (((object)value) == null) { value = new game.net.data.StoC.SCDuelCrownGet_0x1A8(); ProtoReader.NoteObject(value, source); }
      source.AppendExtensionData((ProtoBuf.IExtensible)value);
    }
    if (((object)value) == null) { value = new game.net.data.StoC.SCDuelCrownGet_0x1A8(); ProtoReader.NoteObject(value, source); }
    return (game.net.data.StoC.SCDuelCrownGet_0x1A8)value;
  }
  /// <summary>
  /// Field 3 is not used by this message. result is always written; every other scalar is skipped
  /// at its default, and nested messages and bytes are skipped when null.
  /// </summary>
  private static void Write(game.net.data.StoC.SCDuelEnter_0x1A0 value, ProtoWriter dest)
  {
    if (value.GetType() != typeof(game.net.data.StoC.SCDuelEnter_0x1A0)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCDuelEnter_0x1A0), value.GetType());
    uint tmp6 = value.result;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp6, dest);
    game.net.data.StoC.db_character_duel tmp9 = value.duel;
    if (tmp9 != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
      ProtoBuf.SubItemToken token10 = ProtoBuf.ProtoWriter.StartSubItem((object)tmp9, dest);
      Write(tmp9, dest);
      ProtoBuf.ProtoWriter.EndSubItem(token10, dest);
    }
    game.net.data.StoC.DuelReports tmp15 = value.reports;
    if (tmp15 != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
      ProtoBuf.SubItemToken token16 = ProtoBuf.ProtoWriter.StartSubItem((object)tmp15, dest);
      Write(tmp15, dest);
      ProtoBuf.ProtoWriter.EndSubItem(token16, dest);
    }
    uint tmp21 = value.rank;
    if (tmp21 != default(uint))
    {
    ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp21, dest);
    }
    int tmp24 = value.score;
    if (tmp24 != default(int))
    {
    // Signed ints use SignedVariant (zigzag), so small negative values stay short. For example, -1
    // maps to 1 and -2 maps to 3, each one byte, where a plain varint of a negative int takes ten.
    // A reader must decode fields 6, 7 and 10 with zigzag too.
    ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(tmp24, dest);
    }
    int tmp27 = value.index;
    if (tmp27 != default(int))
    {
    ProtoBuf.ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(tmp27, dest);
    }
    uint tmp30 = value.power;
    if (tmp30 != default(uint))
    {
    ProtoBuf.ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp30, dest);
    }
    uint tmp33 = value.battle_rank;
    if (tmp33 != default(uint))
    {
    ProtoBuf.ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp33, dest);
    }
    int tmp36 = value.battle_score;
    if (tmp36 != default(int))
    {
    ProtoBuf.ProtoWriter.WriteFieldHeader(10, WireType.SignedVariant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(tmp36, dest);
    }
    uint tmp39 = value.start_time;
    if (tmp39 != default(uint))
    {
    ProtoBuf.ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp39, dest);
    }
    uint tmp42 = value.next_daily_time;
    if (tmp42 != default(uint))
    {
    ProtoBuf.ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp42, dest);
    }
    // Raw bytes field: a non-null array is written as is, including a zero-length one.
    byte[] tmp44 = value.rank_settings_data;
    if (tmp44 != null)
    {
    ProtoBuf.ProtoWriter.WriteFieldHeader(13, WireType.String, dest);
    ProtoBuf.ProtoWriter.WriteBytes(tmp44, dest);
    }
    // field_display is a nested message written as field 14 within its own length-prefixed frame.
    game.net.data.StoC.BattleFieldDisplayInfo tmp47 = value.field_display;
    if (tmp47 != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(14, WireType.String, dest);
      ProtoBuf.SubItemToken token48 = ProtoBuf.ProtoWriter.StartSubItem((object)tmp47, dest);
      Write(tmp47, dest);
      ProtoBuf.ProtoWriter.EndSubItem(token48, dest);
    }
    uint tmp54 = value.idfield;
    if (tmp54 != default(uint))
    {
    ProtoBuf.ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp54, dest);
    }
    uint tmp57 = value.idweather;
    if (tmp57 != default(uint))
    {
    ProtoBuf.ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp57, dest);
    }
    uint tmp60 = value.idfield_next;
    if (tmp60 != default(uint))
    {
    ProtoBuf.ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp60, dest);
    }
    uint tmp63 = value.idweather_next;
    if (tmp63 != default(uint))
    {
    ProtoBuf.ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteUInt32(tmp63, dest);
    }
    // Repeated message field: each element is written as its own field-19 entry with a separate
    // sub-item frame, in list order. A null or empty list writes nothing.
    List<game.net.data.StoC.db_character_duel_crown> tmp67 = value.duel_crowns;
    if (tmp67 != null)
    {
      foreach (game.net.data.StoC.db_character_duel_crown tmp66 in tmp67)
      {
      ProtoBuf.ProtoWriter.WriteFieldHeader(19, WireType.String, dest);
      ProtoBuf.SubItemToken token68 = ProtoBuf.ProtoWriter.StartSubItem((object)tmp66, dest);
      Write(tmp66, dest);
      ProtoBuf.ProtoWriter.EndSubItem(token68, dest);
      }
    }
    // Extension data is appended after field 19, so unknown fields follow all known ones in the
    // output.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, dest);
  }
}
