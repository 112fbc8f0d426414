/*
 * Converts several server-to-client duel and event-boss messages to and from the protobuf wire
 * format with protobuf-net's ProtoReader and ProtoWriter, as one part of the partial PBSerializer1
 * type model. Each Read overload loops over field headers and dispatches on the field number. It
 * creates the message on the first field if none was passed in, and merges nested messages into
 * values already present. Each Write overload first checks the exact runtime type, then emits
 * fields in ascending number order as a header followed by a value, and ends by writing back any
 * stored extension data. Nested and repeated message fields go to the Read or Write overload for
 * their own type, bracketed by StartSubItem and EndSubItem so that the length-delimited body is
 * bounded.
 */
using System;
using System.Collections.Generic;

public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills message from the reader, or a new instance when message is null, and returns it.
    /// Because of the final null check, the result is never null, even when the input holds no
    /// fields.
    /// </summary>
    private static game.net.data.StoC.SCDuelEnter_0x1A0 Read(
      game.net.data.StoC.SCDuelEnter_0x1A0 message,
      ProtoBuf.ProtoReader reader)
    {
      // ReadFieldHeader returns 0 at the end of the stream or of the enclosing sub-item, so the
      // loop reads exactly this message's fields, in any order in which they arrive.
      for (int fieldNumber; (fieldNumber = reader.ReadFieldHeader()) > 0; )
      {
        switch (fieldNumber)
        {
          case 1:
            // Every case repeats this lazy creation, so an instance exists before any field is
            // assigned. NoteObject registers the new instance with the reader, which protobuf-net
            // uses for object-reference tracking, so it has to run before nested reads that could
            // refer back to it.
            if (message == null)
            {
              game.net.data.StoC.SCDuelEnter_0x1A0 created = new game.net.data.StoC.SCDuelEnter_0x1A0();
              ProtoBuf.ProtoReader.NoteObject((object) created, reader);
              message = created;
            }
            // A plain varint that is not zigzag decoded; the wire value is taken as-is, so wire
            // value 5 becomes 5.
            uint result = reader.ReadUInt32();
            message.result = result;
            continue;
          case 2:
            if (message == null)
            {
              game.net.data.StoC.SCDuelEnter_0x1A0 created = new game.net.data.StoC.SCDuelEnter_0x1A0();
              ProtoBuf.ProtoReader.NoteObject((object) created, reader);
              message = created;
            }
            // Passing the current duel lets the nested Read merge the incoming fields into it
            // instead of replacing it. When duel is null, that Read creates a fresh instance.
            game.net.data.StoC.db_character_duel existingDuel = message.duel;
            // StartSubItem reads the length prefix and limits the reader to that many bytes, so
            // the nested Read's loop stops at the end of the duel body. EndSubItem must follow to
            // restore the outer limit.
            ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(reader);
            game.net.data.StoC.db_character_duel readDuel = PBSerializer1.Read(existingDuel, reader);
            ProtoBuf.ProtoReader.EndSubItem(token1, reader);
            game.net.data.StoC.db_character_duel duel = readDuel;
            // The nested Read does not return null, so this guard only protects against a null
            // from that overload; a null result leaves the current value untouched.
            if (duel == null)
              continue;
            message.duel = duel;
            continue;
          case 4:
            if (message == null)
            {
              game.net.data.StoC.SCDuelEnter_0x1A0 created = new game.net.data.StoC.SCDuelEnter_0x1A0();
              ProtoBuf.ProtoReader.NoteObject((object) created, reader);
              message = created;
            }
            // Same merge-and-bound pattern as field 2, applied to the reports sub-message.
            game.net.data.StoC.DuelReports existingReports = message.reports;
            ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(reader);
            game.net.data.StoC.DuelReports reports = PBSerializer1.Read(existingReports, reader);
            ProtoBuf.ProtoReader.EndSubItem(token2, reader);
            game.net.data.StoC.DuelReports reportsValue = reports;
            if (reportsValue == null)
              continue;
            message.reports = reportsValue;
            continue;
          case 5:
            if (message == null)
            {
              game.net.data.StoC.SCDuelEnter_0x1A0 created = new game.net.data.StoC.SCDuelEnter_0x1A0();
              ProtoBuf.ProtoReader.NoteObject((object) created, reader);
              message = created;
            }
            uint rank = reader.ReadUInt32();
            message.rank = rank;
            continue;
          case 6:
            if (message == null)
            {
              game.net.data.StoC.SCDuelEnter_0x1A0 created = new game.net.data.StoC.SCDuelEnter_0x1A0();
              ProtoBuf.ProtoReader.NoteObject((object) created, reader);
              message = created;
            }
            // The hint marks the next varint as zigzag encoded (sint32). For example, wire value 3
            // decodes to -2 and wire value 4 decodes to 2. Without the hint, negative scores would
            // be misread.
            reader.Hint(ProtoBuf.WireType.SignedVariant);
            int score = reader.ReadInt32();
            message.score = score;
            continue;
          case 7:
            if (message == null)
            {
              game.net.data.StoC.SCDuelEnter_0x1A0 created = new game.net.data.StoC.SCDuelEnter_0x1A0();
              ProtoBuf.ProtoReader.NoteObject((object) created, reader);
              message = created;
            }
            // Field 7 is zigzag encoded like field 6, so index can arrive negative.
            reader.Hint(ProtoBuf.WireType.SignedVariant);
            int index = reader.ReadInt32();
            message.index = index;
            continue;
          case 8:
            if (message == null)
            {
              game.net.data.StoC.SCDuelEnter_0x1A0 created = new game.net.data.StoC.SCDuelEnter_0x1A0();
              ProtoBuf.ProtoReader.NoteObject((object) created, reader);
              message = created;
            }
            // Fields 8, 9, 11 and 12 are all plain unsigned varints; only fields 6, 7 and 10 use
            // the signed hint.
            uint power = reader.ReadUInt32();
            message.power = power;
            continue;
          case 9:
            if (message == null)
            {
              game.net.data.StoC.SCDuelEnter_0x1A0 created = new game.net.data.StoC.SCDuelEnter_0x1A0();
              ProtoBuf.ProtoReader.NoteObject((object) created, reader);
              message = created;
            }
            uint battleRank = reader.ReadUInt32();
            message.battle_rank = battleRank;
            continue;
          case 10:
            if (message == null)
            {
              game.net.data.StoC.SCDuelEnter_0x1A0 created = new game.net.data.StoC.SCDuelEnter_0x1A0();
              ProtoBuf.ProtoReader.NoteObject((object) created, reader);
              message = created;
            }
            // battle_score is also zigzag encoded; wire value 1 decodes to -1.
            reader.Hint(ProtoBuf.WireType.SignedVariant);
            int battleScore = reader.ReadInt32();
            message.battle_score = battleScore;
            continue;
          case 11:
            if (message == null)
            {
              game.net.data.StoC.SCDuelEnter_0x1A0 created = new game.net.data.StoC.SCDuelEnter_0x1A0();
              ProtoBuf.ProtoReader.NoteObject((object) created, reader);
              message = created;
            }
            uint startTime = reader.ReadUInt32();
            message.start_time = startTime;
            continue;
          case 12:
            if (message == null)
            {
              game.net.data.StoC.SCDuelEnter_0x1A0 created = new game.net.data.StoC.SCDuelEnter_0x1A0();
              ProtoBuf.ProtoReader.NoteObject((object) created, reader);
              message = created;
            }
            uint nextDailyTime = reader.ReadUInt32();
            message.next_daily_time = nextDailyTime;
            continue;
          case 13:
            if (message == null)
            {
              game.net.data.StoC.SCDuelEnter_0x1A0 created = new game.net.data.StoC.SCDuelEnter_0x1A0();
              ProtoBuf.ProtoReader.NoteObject((object) created, reader);
              message = created;
            }
            // AppendBytes concatenates the incoming bytes onto any array the field already holds.
            // A second field-13 occurrence therefore extends rank_settings_data rather than
            // overwriting it, and when the existing value is null it simply yields the new bytes.
            byte[] bytes = ProtoBuf.ProtoReader.AppendBytes(message.rank_settings_data, reader);
            if (bytes == null)
              continue;
            message.rank_settings_data = bytes;
            continue;
          case 14:
            if (message == null)
            {
              game.net.data.StoC.SCDuelEnter_0x1A0 created = new game.net.data.StoC.SCDuelEnter_0x1A0();
              ProtoBuf.ProtoReader.NoteObject((object) created, reader);
              message = created;
            }
            // Merges into the existing field_display through the BattleFieldDisplayInfo overload,
            // bounded by its own sub-item token.
            game.net.data.StoC.BattleFieldDisplayInfo existingDisplay = message.field_display;
            ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(reader);
            game.net.data.StoC.BattleFieldDisplayInfo displayInfo = PBSerializer1.Read(existingDisplay, reader);
            ProtoBuf.ProtoReader.EndSubItem(token3, reader);
            game.net.data.StoC.BattleFieldDisplayInfo fieldDisplay = displayInfo;
            if (fieldDisplay == null)
              continue;
            message.field_display = fieldDisplay;
            continue;
          case 15:
            if (message == null)
            {
              game.net.data.StoC.SCDuelEnter_0x1A0 created = new game.net.data.StoC.SCDuelEnter_0x1A0();
              ProtoBuf.ProtoReader.NoteObject((object) created, reader);
              message = created;
            }
            uint idfield = reader.ReadUInt32();
            message.idfield = idfield;
            continue;
          case 16:
            if (message == null)
            {
              game.net.data.StoC.SCDuelEnter_0x1A0 created = new game.net.data.StoC.SCDuelEnter_0x1A0();
              ProtoBuf.ProtoReader.NoteObject((object) created, reader);
              message = created;
            }
            uint idweather = reader.ReadUInt32();
            message.idweather = idweather;
            continue;
          case 17:
            if (message == null)
            {
              game.net.data.StoC.SCDuelEnter_0x1A0 created = new game.net.data.StoC.SCDuelEnter_0x1A0();
              ProtoBuf.ProtoReader.NoteObject((object) created, reader);
              message = created;
            }
            uint idfieldNext = reader.ReadUInt32();
            message.idfield_next = idfieldNext;
            continue;
          case 18:
            if (message == null)
            {
              game.net.data.StoC.SCDuelEnter_0x1A0 created = new game.net.data.StoC.SCDuelEnter_0x1A0();
              ProtoBuf.ProtoReader.NoteObject((object) created, reader);
              message = created;
            }
            uint idweatherNext = reader.ReadUInt32();
            message.idweather_next = idweatherNext;
            continue;
          case 19:
            if (message == null)
            {
              game.net.data.StoC.SCDuelEnter_0x1A0 created = new game.net.data.StoC.SCDuelEnter_0x1A0();
              ProtoBuf.ProtoReader.NoteObject((object) created, reader);
              message = created;
            }
            // Repeated field: starts from the message's current duel_crowns list, or from a new
            // list when that is null, and appends the elements read here to that list.
            List<game.net.data.StoC.db_character_duel_crown> duelCrownList = message.duel_crowns;
            if (duelCrownList == null)
              duelCrownList = new List<game.net.data.StoC.db_character_duel_crown>();
            // Remembers the field number, here 19, so that the do/while loop keeps consuming
            // consecutive entries that carry the same number.
            int fieldNumber2 = reader.FieldNumber;
            do
            {
              List<game.net.data.StoC.db_character_duel_crown> crownList = duelCrownList;
              ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(reader);
              // Each element is read with null, so every entry becomes a new
              // db_character_duel_crown and nothing is merged into earlier elements.
              game.net.data.StoC.db_character_duel_crown crown = PBSerializer1.Read((game.net.data.StoC.db_character_duel_crown) null, reader);
              ProtoBuf.ProtoReader.EndSubItem(token4, reader);
              // TryReadFieldHeader then consumes the next header only if it is also field 19.
              // Otherwise it leaves that header for the outer loop, so three back-to-back crowns
              // produce three Add calls in one pass through this case.
              crownList.Add(crown);
            }
            while (reader.TryReadFieldHeader(fieldNumber2));
            continue;
          // Field numbers with no case, such as 3 or anything above 19, land here.
          default:
            if (message == null)
            {
              game.net.data.StoC.SCDuelEnter_0x1A0 created = new game.net.data.StoC.SCDuelEnter_0x1A0();
              ProtoBuf.ProtoReader.NoteObject((object) created, reader);
              message = created;
            }
            // Stores the unread field's raw bytes on the message through IExtensible. Unknown data
            // is kept rather than dropped, and a Write that calls AppendExtensionData can emit it
            // again.
            reader.AppendExtensionData((ProtoBuf.IExtensible) message);
            continue;
        }
      }
      // Reached when the input had no fields at all; an empty body still yields a registered,
      // default-valued message.
      if (message == null)
      {
        game.net.data.StoC.SCDuelEnter_0x1A0 created = new game.net.data.StoC.SCDuelEnter_0x1A0();
        ProtoBuf.ProtoReader.NoteObject((object) created, reader);
        message = created;
      }
      return message;
    }

    /// <summary>
    /// Serializes SCDuelRankList_0x1A3. message must be non-null, because GetType on null throws a
    /// NullReferenceException.
    /// </summary>
    private static void Write(
      game.net.data.StoC.SCDuelRankList_0x1A3 message,
      ProtoBuf.ProtoWriter writer)
    {
      // Only the exact type is accepted; a derived instance throws, because this method knows only
      // the base type's fields.
      if (message.GetType() != typeof (game.net.data.StoC.SCDuelRankList_0x1A3))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.StoC.SCDuelRankList_0x1A3), message.GetType());
      uint command = message.command;
      // command is written even when it is 0. Field 1 with wire type Variant gives the key byte
      // (1<<3)|0 = 0x08, followed by the varint value; for example, 300 becomes 0xAC 0x02.
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(command, writer);
      byte[] data = message.data;
      // data is optional on the wire: a null array writes nothing, while an empty array still
      // writes a header with length 0.
      if (data != null)
      {
        // The key for field 2 with wire type String is (2<<3)|2 = 0x12. WriteBytes then adds the
        // length prefix and the raw bytes.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteBytes(data, writer);
      }
      // next_daily_time is written unconditionally, unlike the zero-skipped fields of
      // SCDuelRefresh below.
      uint nextDailyTime = message.next_daily_time;
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(nextDailyTime, writer);
      // Extension data captured by Read goes last, after all known fields, so unknown fields
      // survive a read-then-write round trip.
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) message, writer);
    }

    /// <summary>
    /// Mirror of the Write above. Fields 1 to 3 map to command, data and next_daily_time; every
    /// other number is kept as extension data.
    /// </summary>
    private static game.net.data.StoC.SCDuelRankList_0x1A3 Read(
      game.net.data.StoC.SCDuelRankList_0x1A3 message,
      ProtoBuf.ProtoReader reader)
    {
      for (int fieldNumber; (fieldNumber = reader.ReadFieldHeader()) > 0; )
      {
        switch (fieldNumber)
        {
          case 1:
            if (message == null)
            {
              game.net.data.StoC.SCDuelRankList_0x1A3 created = new game.net.data.StoC.SCDuelRankList_0x1A3();
              ProtoBuf.ProtoReader.NoteObject((object) created, reader);
              message = created;
            }
            uint command = reader.ReadUInt32();
            message.command = command;
            continue;
          case 2:
            if (message == null)
            {
              game.net.data.StoC.SCDuelRankList_0x1A3 created = new game.net.data.StoC.SCDuelRankList_0x1A3();
              ProtoBuf.ProtoReader.NoteObject((object) created, reader);
              message = created;
            }
            // Repeated field-2 entries are concatenated through AppendBytes onto any existing data
            // array.
            byte[] bytes = ProtoBuf.ProtoReader.AppendBytes(message.data, reader);
            if (bytes == null)
              continue;
            message.data = bytes;
            continue;
          case 3:
            if (message == null)
            {
              game.net.data.StoC.SCDuelRankList_0x1A3 created = new game.net.data.StoC.SCDuelRankList_0x1A3();
              ProtoBuf.ProtoReader.NoteObject((object) created, reader);
              message = created;
            }
            uint nextDailyTime = reader.ReadUInt32();
            message.next_daily_time = nextDailyTime;
            continue;
          default:
            if (message == null)
            {
              game.net.data.StoC.SCDuelRankList_0x1A3 created = new game.net.data.StoC.SCDuelRankList_0x1A3();
              ProtoBuf.ProtoReader.NoteObject((object) created, reader);
              message = created;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible) message);
            continue;
        }
      }
      if (message == null)
      {
        game.net.data.StoC.SCDuelRankList_0x1A3 created = new game.net.data.StoC.SCDuelRankList_0x1A3();
        ProtoBuf.ProtoReader.NoteObject((object) created, reader);
        message = created;
      }
      return message;
    }

    /// <summary>
    /// Serializes SCDuelRefresh_0x1A5. result is always written; every other scalar is skipped when
    /// it is 0, and field_display is skipped when it is null.
    /// </summary>
    private static void Write(
      game.net.data.StoC.SCDuelRefresh_0x1A5 message,
      ProtoBuf.ProtoWriter writer)
    {
      if (message.GetType() != typeof (game.net.data.StoC.SCDuelRefresh_0x1A5))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.StoC.SCDuelRefresh_0x1A5), message.GetType());
      uint result = message.result;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(result, writer);
      uint nextDailyTime = message.next_daily_time;
      // A zero next_daily_time produces no bytes. A reader then never sees field 2 and keeps
      // whatever value its target message already had.
      if (nextDailyTime != 0U)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(nextDailyTime, writer);
      }
      // Nested message written as a length-delimited field 3, key (3<<3)|2 = 0x1A.
      game.net.data.StoC.BattleFieldDisplayInfo fieldDisplay = message.field_display;
      if (fieldDisplay != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
        // StartSubItem reserves room for the length, and EndSubItem fills it in once the nested
        // Write has produced the body, so these three calls must stay in this order.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) fieldDisplay, writer);
        PBSerializer1.Write(fieldDisplay, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
      // Fields 4 to 7 share the zero-skip rule. For instance, with idfield 0 and idweather 12,
      // only field 5 is emitted, as key 0x28 followed by 0x0C.
      uint idfield = message.idfield;
      if (idfield != 0U)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(idfield, writer);
      }
      uint idweather = message.idweather;
      if (idweather != 0U)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(idweather, writer);
      }
      uint idfieldNext = message.idfield_next;
      if (idfieldNext != 0U)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(idfieldNext, writer);
      }
      uint idweatherNext = message.idweather_next;
      if (idweatherNext != 0U)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(idweatherNext, writer);
      }
      // Replays any unknown fields stored on the message after the known ones.
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) message, writer);
    }

    /// <summary>
    /// Reads the seven fields written above. Because Write omits zeros, a field absent here means 0
    /// only when a fresh message is being filled.
    /// </summary>
    private static game.net.data.StoC.SCDuelRefresh_0x1A5 Read(
      game.net.data.StoC.SCDuelRefresh_0x1A5 message,
      ProtoBuf.ProtoReader reader)
    {
      for (int fieldNumber; (fieldNumber = reader.ReadFieldHeader()) > 0; )
      {
        switch (fieldNumber)
        {
          case 1:
            if (message == null)
            {
              game.net.data.StoC.SCDuelRefresh_0x1A5 created = new game.net.data.StoC.SCDuelRefresh_0x1A5();
              ProtoBuf.ProtoReader.NoteObject((object) created, reader);
              message = created;
            }
            uint result = reader.ReadUInt32();
            message.result = result;
            continue;
          case 2:
            if (message == null)
            {
              game.net.data.StoC.SCDuelRefresh_0x1A5 created = new game.net.data.StoC.SCDuelRefresh_0x1A5();
              ProtoBuf.ProtoReader.NoteObject((object) created, reader);
              message = created;
            }
            uint nextDailyTime = reader.ReadUInt32();
            message.next_daily_time = nextDailyTime;
            continue;
          case 3:
            if (message == null)
            {
              game.net.data.StoC.SCDuelRefresh_0x1A5 created = new game.net.data.StoC.SCDuelRefresh_0x1A5();
              ProtoBuf.ProtoReader.NoteObject((object) created, reader);
              message = created;
            }
            // Merges into the existing field_display, or lets the nested Read create one when it
            // is null.
            game.net.data.StoC.BattleFieldDisplayInfo existingDisplay = message.field_display;
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
            game.net.data.StoC.BattleFieldDisplayInfo displayInfo = PBSerializer1.Read(existingDisplay, reader);
            ProtoBuf.ProtoReader.EndSubItem(token, reader);
            game.net.data.StoC.BattleFieldDisplayInfo fieldDisplay = displayInfo;
            if (fieldDisplay == null)
              continue;
            message.field_display = fieldDisplay;
            continue;
          case 4:
            if (message == null)
            {
              game.net.data.StoC.SCDuelRefresh_0x1A5 created = new game.net.data.StoC.SCDuelRefresh_0x1A5();
              ProtoBuf.ProtoReader.NoteObject((object) created, reader);
              message = created;
            }
            uint idfield = reader.ReadUInt32();
            message.idfield = idfield;
            continue;
          case 5:
            if (message == null)
            {
              game.net.data.StoC.SCDuelRefresh_0x1A5 created = new game.net.data.StoC.SCDuelRefresh_0x1A5();
              ProtoBuf.ProtoReader.NoteObject((object) created, reader);
              message = created;
            }
            uint idweather = reader.ReadUInt32();
            message.idweather = idweather;
            continue;
          case 6:
            if (message == null)
            {
              game.net.data.StoC.SCDuelRefresh_0x1A5 created = new game.net.data.StoC.SCDuelRefresh_0x1A5();
              ProtoBuf.ProtoReader.NoteObject((object) created, reader);
              message = created;
            }
            uint idfieldNext = reader.ReadUInt32();
            message.idfield_next = idfieldNext;
            continue;
          case 7:
            if (message == null)
            {
              game.net.data.StoC.SCDuelRefresh_0x1A5 created = new game.net.data.StoC.SCDuelRefresh_0x1A5();
              ProtoBuf.ProtoReader.NoteObject((object) created, reader);
              message = created;
            }
            uint idweatherNext = reader.ReadUInt32();
            message.idweather_next = idweatherNext;
            continue;
          default:
            if (message == null)
            {
              game.net.data.StoC.SCDuelRefresh_0x1A5 created = new game.net.data.StoC.SCDuelRefresh_0x1A5();
              ProtoBuf.ProtoReader.NoteObject((object) created, reader);
              message = created;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible) message);
            continue;
        }
      }
      if (message == null)
      {
        game.net.data.StoC.SCDuelRefresh_0x1A5 created = new game.net.data.StoC.SCDuelRefresh_0x1A5();
        ProtoBuf.ProtoReader.NoteObject((object) created, reader);
        message = created;
      }
      return message;
    }

    /// <summary>
    /// Serializes SCDuelReports_0x1A2, whose only known field is the optional nested reports
    /// message.
    /// </summary>
    private static void Write(
      game.net.data.StoC.SCDuelReports_0x1A2 message,
      ProtoBuf.ProtoWriter writer)
    {
      if (message.GetType() != typeof (game.net.data.StoC.SCDuelReports_0x1A2))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.StoC.SCDuelReports_0x1A2), message.GetType());
      game.net.data.StoC.DuelReports reports = message.reports;
      // With reports null, the output contains only extension data, possibly nothing at all.
      if (reports != null)
      {
        // Field 1 as a length-delimited sub-message, key 0x0A; the DuelReports overload writes the
        // body between the tokens.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) reports, writer);
        PBSerializer1.Write(reports, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) message, writer);
    }

    /// <summary>
    /// Reads field 1 into reports by merging into any existing value. All other numbers are stored
    /// as extension data.
    /// </summary>
    private static game.net.data.StoC.SCDuelReports_0x1A2 Read(
      game.net.data.StoC.SCDuelReports_0x1A2 message,
      ProtoBuf.ProtoReader reader)
    {
      for (int fieldNumber; (fieldNumber = reader.ReadFieldHeader()) > 0; )
      {
        switch (fieldNumber)
        {
          case 1:
            if (message == null)
            {
              game.net.data.StoC.SCDuelReports_0x1A2 created = new game.net.data.StoC.SCDuelReports_0x1A2();
              ProtoBuf.ProtoReader.NoteObject((object) created, reader);
              message = created;
            }
            game.net.data.StoC.DuelReports existingReports = message.reports;
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
            game.net.data.StoC.DuelReports reports = PBSerializer1.Read(existingReports, reader);
            ProtoBuf.ProtoReader.EndSubItem(token, reader);
            game.net.data.StoC.DuelReports reportsValue = reports;
            if (reportsValue == null)
              continue;
            message.reports = reportsValue;
            continue;
          default:
            if (message == null)
            {
              game.net.data.StoC.SCDuelReports_0x1A2 created = new game.net.data.StoC.SCDuelReports_0x1A2();
              ProtoBuf.ProtoReader.NoteObject((object) created, reader);
              message = created;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible) message);
            continue;
        }
      }
      if (message == null)
      {
        game.net.data.StoC.SCDuelReports_0x1A2 created = new game.net.data.StoC.SCDuelReports_0x1A2();
        ProtoBuf.ProtoReader.NoteObject((object) created, reader);
        message = created;
      }
      return message;
    }

    /// <summary>
    /// Serializes SCEventBoss_0x08. id and the four time and package fields are always written; the
    /// strings and lists depend on null checks; event_shop_id depends on a zero check.
    /// </summary>
    private static void Write(
      game.net.data.StoC.SCEventBoss_0x08 message,
      ProtoBuf.ProtoWriter writer)
    {
      if (message.GetType() != typeof (game.net.data.StoC.SCEventBoss_0x08))
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (game.net.data.StoC.SCEventBoss_0x08), message.GetType());
      uint id = message.id;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(id, writer);
      String name = message.name;
      // Null strings are skipped, but an empty string is written as key 0x12 with length 0, so
      // empty and null stay distinct on the wire.
      if (name != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(name, writer);
      }
      String desc = message.desc;
      if (desc != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(desc, writer);
      }
      String icon = message.icon;
      if (icon != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(icon, writer);
      }
      // Fields 5 to 8 are written even when 0, which makes each of them cost at least two bytes
      // (key and value).
      uint startTime = message.start_time;
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(startTime, writer);
      uint endTime = message.end_time;
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(endTime, writer);
      uint bonusEndTime = message.bonus_end_time;
      ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(bonusEndTime, writer);
      uint packageId = message.package_id;
      ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(packageId, writer);
      // A null list writes nothing; a non-null list writes one field-9 entry per element, each
      // with its own header, rather than one packed block.
      List<game.net.data.StoC.EventBossBonus> bonuses = message.bonuses;
      if (bonuses != null)
      {
        foreach (game.net.data.StoC.EventBossBonus eventBossBonus in bonuses)
        {
          // The key for field 9 with wire type String is (9<<3)|2 = 0x4A, repeated before every
          // bonus; field 10 below uses 0x52.
          ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) eventBossBonus, writer);
          PBSerializer1.Write(eventBossBonus, writer);
          ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      List<game.net.data.StoC.EventBossItem> items = message.items;
      if (items != null)
      {
        // List order is preserved: elements are written in enumeration order, and Read appends
        // them back in that order.
        foreach (game.net.data.StoC.EventBossItem eventBossItem in items)
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) eventBossItem, writer);
          PBSerializer1.Write(eventBossItem, writer);
          ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      // Field 11 is the only zero-skipped scalar here; a nonzero value such as 7 gives key 0x58
      // followed by 0x07.
      uint eventShopId = message.event_shop_id;
      if (eventShopId != 0U)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(eventShopId, writer);
      }
      // Extension data goes last.
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) message, writer);
    }

    /// <summary>
    /// Fills SCEventBoss_0x08 from the reader, creating it lazily, and returns a non-null message
    /// even for empty input.
    /// </summary>
    private static game.net.data.StoC.SCEventBoss_0x08 Read(
      game.net.data.StoC.SCEventBoss_0x08 message,
      ProtoBuf.ProtoReader reader)
    {
      for (int fieldNumber; (fieldNumber = reader.ReadFieldHeader()) > 0; )
      {
        switch (fieldNumber)
        {
          case 1:
            if (message == null)
            {
              game.net.data.StoC.SCEventBoss_0x08 created = new game.net.data.StoC.SCEventBoss_0x08();
              ProtoBuf.ProtoReader.NoteObject((object) created, reader);
              message = created;
            }
            uint id = reader.ReadUInt32();
            message.id = id;
            continue;
          case 2:
            if (message == null)
            {
              game.net.data.StoC.SCEventBoss_0x08 created = new game.net.data.StoC.SCEventBoss_0x08();
              ProtoBuf.ProtoReader.NoteObject((object) created, reader);
              message = created;
            }
            // ReadString decodes a length-prefixed UTF-8 value. The guard skips assignment only on
            // null, so an empty string still overwrites name.
            String name = reader.ReadString();
            if (name == null)
              continue;
            message.name = name;
            continue;
          case 3:
            if (message == null)
            {
              game.net.data.StoC.SCEventBoss_0x08 created = new game.net.data.StoC.SCEventBoss_0x08();
              ProtoBuf.ProtoReader.NoteObject((object) created, reader);
              message = created;
            }
            String desc = reader.ReadString();
            if (desc == null)
              continue;
            message.desc = desc;
            continue;
          case 4:
            if (message == null)
            {
              game.net.data.StoC.SCEventBoss_0x08 created = new game.net.data.StoC.SCEventBoss_0x08();
              ProtoBuf.ProtoReader.NoteObject((object) created, reader);
              message = created;
            }
            String icon = reader.ReadString();
            if (icon == null)
              continue;
            message.icon = icon;
            continue;
          case 5:
            if (message == null)
            {
              game.net.data.StoC.SCEventBoss_0x08 created = new game.net.data.StoC.SCEventBoss_0x08();
              ProtoBuf.ProtoReader.NoteObject((object) created, reader);
              message = created;
            }
            uint startTime = reader.ReadUInt32();
            message.start_time = startTime;
            continue;
          case 6:
            if (message == null)
            {
              game.net.data.StoC.SCEventBoss_0x08 created = new game.net.data.StoC.SCEventBoss_0x08();
              ProtoBuf.ProtoReader.NoteObject((object) created, reader);
              message = created;
            }
            uint endTime = reader.ReadUInt32();
            message.end_time = endTime;
            continue;
          case 7:
            if (message == null)
            {
              game.net.data.StoC.SCEventBoss_0x08 created = new game.net.data.StoC.SCEventBoss_0x08();
              ProtoBuf.ProtoReader.NoteObject((object) created, reader);
              message = created;
            }
            uint bonusEndTime = reader.ReadUInt32();
            message.bonus_end_time = bonusEndTime;
            continue;
          case 8:
            if (message == null)
            {
              game.net.data.StoC.SCEventBoss_0x08 created = new game.net.data.StoC.SCEventBoss_0x08();
              ProtoBuf.ProtoReader.NoteObject((object) created, reader);
              message = created;
            }
            uint packageId = reader.ReadUInt32();
            message.package_id = packageId;
            continue;
          case 9:
            if (message == null)
            {
              game.net.data.StoC.SCEventBoss_0x08 created = new game.net.data.StoC.SCEventBoss_0x08();
              ProtoBuf.ProtoReader.NoteObject((object) created, reader);
              message = created;
            }
            // Starts from the current bonuses list, or from a new one when it is null, and
            // collects consecutive field-9 entries into it.
            List<game.net.data.StoC.EventBossBonus> eventBossBonusList = message.bonuses;
            if (eventBossBonusList == null)
              eventBossBonusList = new List<game.net.data.StoC.EventBossBonus>();
            // Captures 9 so that TryReadFieldHeader consumes only further bonus headers; any other
            // number ends the run and goes back to the outer switch.
            int fieldNumber2 = reader.FieldNumber;
            do
            {
              List<game.net.data.StoC.EventBossBonus> bonusList = eventBossBonusList;
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
              // Each bonus is read into a new instance (null passed), bounded by its own sub-item
              // token.
              game.net.data.StoC.EventBossBonus bonus = PBSerializer1.Read((game.net.data.StoC.EventBossBonus) null, reader);
              ProtoBuf.ProtoReader.EndSubItem(token, reader);
              bonusList.Add(bonus);
            }
            while (reader.TryReadFieldHeader(fieldNumber2));
            continue;
          case 10:
            if (message == null)
            {
              game.net.data.StoC.SCEventBoss_0x08 created = new game.net.data.StoC.SCEventBoss_0x08();
              ProtoBuf.ProtoReader.NoteObject((object) created, reader);
              message = created;
            }
            // Same repeated pattern for field 10: a current or new list of EventBossItem.
            List<game.net.data.StoC.EventBossItem> itemList = message.items;
            if (itemList == null)
              itemList = new List<game.net.data.StoC.EventBossItem>();
            int fieldNumber3 = reader.FieldNumber;
            do
            {
              List<game.net.data.StoC.EventBossItem> eventBossItemList = itemList;
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
              // A run of field-10 entries is read one sub-item at a time; a field-9 header between
              // them ends this run and starts the case-9 loop.
              game.net.data.StoC.EventBossItem item = PBSerializer1.Read((game.net.data.StoC.EventBossItem) null, reader);
              ProtoBuf.ProtoReader.EndSubItem(token, reader);
              eventBossItemList.Add(item);
            }
            while (reader.TryReadFieldHeader(fieldNumber3));
            continue;
          case 11:
            if (message == null)
            {
              game.net.data.StoC.SCEventBoss_0x08 created = new game.net.data.StoC.SCEventBoss_0x08();
              ProtoBuf.ProtoReader.NoteObject((object) created, reader);
              message = created;
            }
            // Plain unsigned varint; when Write skipped a zero, this case is never reached.
            uint eventShopId = reader.ReadUInt32();
            message.event_shop_id = eventShopId;
            continue;
          // Unknown numbers, for example 12 and above, are preserved as extension data.
          default:
            if (message == null)
            {
              game.net.data.StoC.SCEventBoss_0x08 created = new game.net.data.StoC.SCEventBoss_0x08();
              ProtoBuf.ProtoReader.NoteObject((object) created, reader);
              message = created;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible) message);
            continue;
        }
      }
      // An input with no fields still returns a new, registered SCEventBoss_0x08 with default
      // values.
      if (message == null)
      {
        game.net.data.StoC.SCEventBoss_0x08 created = new game.net.data.StoC.SCEventBoss_0x08();
        ProtoBuf.ProtoReader.NoteObject((object) created, reader);
        message = created;
      }
      return message;
    }
}
