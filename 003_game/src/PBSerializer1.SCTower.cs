/*
 * Serializes and deserializes several server-to-client tournament and tower messages in the
 * protobuf wire format. Each message type has a static Write and Read pair, and the nested
 * TowerUser type has a Write. Each Write emits its fields in ascending field-number order. It
 * nests sub-messages as length-delimited blocks by calling the matching Write overload between
 * StartSubItem and EndSubItem, and then appends any retained unknown fields. Each Read loops over
 * field headers until the message or sub-item ends, dispatches on the field number, creates its
 * target object lazily and keeps unrecognised fields as extension data. Overload resolution on the
 * static argument type picks which nested Write or Read runs.
 */
using System;
using System.Collections.Generic;
using game.net.data.StoC;
public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel {
  private static void Write(SCTournamentRefreshOpponents_0x161 obj, ProtoBuf.ProtoWriter writer) {
    // The check is for the exact type, so an instance of a derived class throws instead of being
    // written with this layout. obj must also be non-null because GetType is called on it. Each
    // nested Write call in this file is guarded by a null check first.
    if((object)obj.GetType() != (object)typeof(SCTournamentRefreshOpponents_0x161)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SCTournamentRefreshOpponents_0x161), obj.GetType());
    uint value = obj.result;
    // A field key is (field number << 3) | wire type, so field 1 as a varint becomes the single
    // byte 0x08. The header must precede its value. result is written even when it is zero, so it
    // is always present on the wire.
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
    TournamentOpponents _tournamentopponents = obj.opponents;
    if(null != _tournamentopponents) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
      // The token returned by StartSubItem must be handed to the matching EndSubItem, which closes
      // the length-delimited block around whatever the nested Write emitted.
      ProtoBuf.SubItemToken _token = ProtoBuf.ProtoWriter.StartSubItem(_tournamentopponents, writer);
      Write(_tournamentopponents, writer);
      ProtoBuf.ProtoWriter.EndSubItem(_token, writer);
    }
    uint value1 = obj.last_refresh_time;
    // A zero refresh time is skipped entirely, which saves two bytes. A reader that sees no field
    // 3 leaves last_refresh_time as it already was.
    if(value1 != 0u) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(value1, writer);
    }
    // Unknown fields that Read kept are replayed after all known fields. The cast requires the
    // message type to implement IExtensible, or it throws InvalidCastException.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
  }
  /// <summary>
  /// obj may be null or an existing instance. Incoming fields are merged into it, and the same or a
  /// newly created instance is returned.
  /// </summary>
  private static SCTournamentRefreshOpponents_0x161 Read(SCTournamentRefreshOpponents_0x161 obj, ProtoBuf.ProtoReader reader) {
    int num;
    // ReadFieldHeader returns 0 at the end of the message or current sub-item, which ends the
    // loop. Every known case ends in continue, so it skips the extension-data step that follows
    // the switch.
    while((num = reader.ReadFieldHeader()) > 0) { switch(num) {
      case 1: {
        // The object is created only once some field arrives and is registered with the reader
        // through NoteObject straight after construction, before any field is assigned.
        if(null == obj) { obj = new SCTournamentRefreshOpponents_0x161(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        uint value = default(uint);
        value = reader.ReadUInt32();
        obj.result = value;
        continue;
      }
      case 2: {
        if(null == obj) { obj = new SCTournamentRefreshOpponents_0x161(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        // The existing opponents instance is passed in so that a repeated field 2 merges into it
        // instead of replacing it.
        TournamentOpponents field = obj.opponents;
        ProtoBuf.SubItemToken _token = ProtoBuf.ProtoReader.StartSubItem(reader);
        field = Read(field, reader);
        ProtoBuf.ProtoReader.EndSubItem(_token, reader);
        // The field is assigned only when the nested Read produced an instance, so a present
        // opponents value is never overwritten with null.
        if(null != field) obj.opponents = field;
        continue;
      }
      case 3: {
        if(null == obj) { obj = new SCTournamentRefreshOpponents_0x161(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        uint value1 = default(uint);
        value1 = reader.ReadUInt32();
        obj.last_refresh_time = value1;
        continue;
      }}
    // This is reached only for field numbers that no case matches. The raw field is stored as
    // extension data so a later Write can emit it again unchanged.
    if(null == obj) { obj = new SCTournamentRefreshOpponents_0x161(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
    }
    // An empty message, where the first header read is 0, still yields a new instance, so callers
    // never get null back.
    if(null == obj) { obj = new SCTournamentRefreshOpponents_0x161(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  private static void Write(SCTournamentReports_0x163 obj, ProtoBuf.ProtoWriter writer) {
    if((object)obj.GetType() != (object)typeof(SCTournamentReports_0x163)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SCTournamentReports_0x163), obj.GetType());
    // When reports is null, nothing at all is written, and the whole message then consists only of
    // any extension data.
    TournamentReports _tournamentreports = obj.reports;
    if(null != _tournamentreports) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
      ProtoBuf.SubItemToken _token = ProtoBuf.ProtoWriter.StartSubItem(_tournamentreports, writer);
      Write(_tournamentreports, writer);
      ProtoBuf.ProtoWriter.EndSubItem(_token, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
  }
  /// <summary>
  /// Field 1 is the only known field, so any other field number goes to extension data after the
  /// switch.
  /// </summary>
  private static SCTournamentReports_0x163 Read(SCTournamentReports_0x163 obj, ProtoBuf.ProtoReader reader) {
    int num;
    while((num = reader.ReadFieldHeader()) > 0) { switch(num) {
      case 1: {
        if(null == obj) { obj = new SCTournamentReports_0x163(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        // Passing the current reports value means a repeated field 1 merges into the same
        // instance.
        TournamentReports field = obj.reports;
        ProtoBuf.SubItemToken _token = ProtoBuf.ProtoReader.StartSubItem(reader);
        field = Read(field, reader);
        ProtoBuf.ProtoReader.EndSubItem(_token, reader);
        if(null != field) obj.reports = field;
        continue;
      }}
    if(null == obj) { obj = new SCTournamentReports_0x163(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
    }
    if(null == obj) { obj = new SCTournamentReports_0x163(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  private static void Write(SCTournamentWantChallenge_0x168 obj, ProtoBuf.ProtoWriter writer) {
    if((object)obj.GetType() != (object)typeof(SCTournamentWantChallenge_0x168)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SCTournamentWantChallenge_0x168), obj.GetType());
    // result is always written, even when zero, as in the other messages here.
    uint value = obj.result;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
    // idopponent is a 64-bit varint that is always written. A zero value takes one byte after its
    // key.
    ulong value1 = obj.idopponent;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt64(value1, writer);
    // Each card is written as its own field-3 entry rather than as a packed block. A null list and
    // an empty list both produce no bytes.
    List<TournamentCard> _cards = obj.cards;
    if(null != _cards) {
      List<TournamentCard>.Enumerator cardEnumerator = _cards.GetEnumerator();
      while(cardEnumerator.MoveNext()) { TournamentCard card = cardEnumerator.Current;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
        ProtoBuf.SubItemToken _token = ProtoBuf.ProtoWriter.StartSubItem(card, writer);
        Write(card, writer);
        ProtoBuf.ProtoWriter.EndSubItem(_token, writer);
      }
    }
    TournamentOpponents _opponents = obj.opponents;
    if(null != _opponents) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
      ProtoBuf.SubItemToken _token = ProtoBuf.ProtoWriter.StartSubItem(_opponents, writer);
      Write(_opponents, writer);
      ProtoBuf.ProtoWriter.EndSubItem(_token, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
  }
  private static SCTournamentWantChallenge_0x168 Read(SCTournamentWantChallenge_0x168 obj, ProtoBuf.ProtoReader reader) {
    int num;
    while((num = reader.ReadFieldHeader()) > 0) { switch(num) {
      case 1: {
        if(null == obj) { obj = new SCTournamentWantChallenge_0x168(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        uint value = default(uint);
        value = reader.ReadUInt32();
        obj.result = value;
        continue;
      }
      case 2: {
        if(null == obj) { obj = new SCTournamentWantChallenge_0x168(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        ulong value1 = default(ulong);
        value1 = reader.ReadUInt64();
        obj.idopponent = value1;
        continue;
      }
      case 3: {
        if(null == obj) { obj = new SCTournamentWantChallenge_0x168(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        // A new card list is used only when obj.cards is null. Otherwise the cards read here are
        // added after the entries already present.
        List<TournamentCard> value2 = obj.cards ?? new List<TournamentCard>();
        // TryReadFieldHeader consumes the next header only if it carries this same field number,
        // so a run of consecutive field-3 entries is read in one pass. An interleaved field ends
        // the run and hands control back to the outer loop, which re-enters this case for any
        // later field-3 entries.
        int fieldNumber = reader.FieldNumber;
        do { ProtoBuf.SubItemToken _token = ProtoBuf.ProtoReader.StartSubItem(reader);
          // The explicit null argument selects the TournamentCard overload and forces a fresh
          // instance for each element instead of merging into an earlier card.
          TournamentCard card = Read((TournamentCard)null, reader);
          ProtoBuf.ProtoReader.EndSubItem(_token, reader);
          value2.Add(card);
        } while(reader.TryReadFieldHeader(fieldNumber));
        continue;
      }
      case 4: {
        if(null == obj) { obj = new SCTournamentWantChallenge_0x168(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        // As with field 2 of the refresh message, an opponents value already on obj is passed in
        // and merged into.
        TournamentOpponents field = obj.opponents;
        ProtoBuf.SubItemToken _token = ProtoBuf.ProtoReader.StartSubItem(reader);
        field = Read(field, reader);
        ProtoBuf.ProtoReader.EndSubItem(_token, reader);
        if(null != field) obj.opponents = field;
        continue;
      }}
    if(null == obj) { obj = new SCTournamentWantChallenge_0x168(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
    }
    if(null == obj) { obj = new SCTournamentWantChallenge_0x168(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  private static void Write(SCTowerBonusGet_0x176 obj, ProtoBuf.ProtoWriter writer) {
    if((object)obj.GetType() != (object)typeof(SCTowerBonusGet_0x176)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SCTowerBonusGet_0x176), obj.GetType());
    uint value = obj.result;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
    // Bonus ids are written unpacked, as one varint field-2 entry each, and a null list writes
    // nothing.
    List<uint> _ids = obj.id;
    if(null != _ids) {
      List<uint>.Enumerator idEnumerator = _ids.GetEnumerator();
      while(idEnumerator.MoveNext()) { uint bonusId = idEnumerator.Current;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(bonusId, writer);
      }
    }
    // A null bonus is skipped. Otherwise it is nested as a length-delimited Treasures block under
    // field 3.
    Treasures _bonus = obj.bonus;
    if(null != _bonus) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
      ProtoBuf.SubItemToken _token = ProtoBuf.ProtoWriter.StartSubItem(_bonus, writer);
      Write(_bonus, writer);
      ProtoBuf.ProtoWriter.EndSubItem(_token, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
  }
  private static SCTowerBonusGet_0x176 Read(SCTowerBonusGet_0x176 obj, ProtoBuf.ProtoReader reader) {
    int num;
    while((num = reader.ReadFieldHeader()) > 0) { switch(num) {
      case 1: {
        if(null == obj) { obj = new SCTowerBonusGet_0x176(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        uint value = default(uint);
        value = reader.ReadUInt32();
        obj.result = value;
        continue;
      }
      case 2: {
        if(null == obj) { obj = new SCTowerBonusGet_0x176(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        // A new id list is used only when obj.id is null. Otherwise the ids read here are added
        // after those already present.
        List<uint> value1 = obj.id ?? new List<uint>();
        // Both encodings of the repeated field are accepted: a run of separate varints, or a
        // packed block. For example, ids 1 and 300 packed arrive as key 0x12, length 3, then the
        // bytes 01 AC 02, and the HasSubValue loop below adds both values before the block ends.
        if(reader.WireType != global::ProtoBuf.WireType.String) {
          int fieldNumber = reader.FieldNumber;
          do value1.Add(reader.ReadUInt32()); while(reader.TryReadFieldHeader(fieldNumber));
        } else { ProtoBuf.SubItemToken _token = ProtoBuf.ProtoReader.StartSubItem(reader);
          while(ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) value1.Add(reader.ReadUInt32());
          // EndSubItem is called only after HasSubValue reports no bytes left, which moves the
          // reader past the packed block.
          ProtoBuf.ProtoReader.EndSubItem(_token, reader);
        }
        continue;
      }
      case 3: {
        if(null == obj) { obj = new SCTowerBonusGet_0x176(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        Treasures field = obj.bonus;
        // The existing Treasures instance on bonus is passed in, so repeated field-3 blocks merge
        // into the same object.
        ProtoBuf.SubItemToken _token = ProtoBuf.ProtoReader.StartSubItem(reader);
        field = Read(field, reader);
        ProtoBuf.ProtoReader.EndSubItem(_token, reader);
        if(null != field) obj.bonus = field;
        continue;
      }}
    if(null == obj) { obj = new SCTowerBonusGet_0x176(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
    }
    if(null == obj) { obj = new SCTowerBonusGet_0x176(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  private static void Write(SCTowerEnter_0x175 obj, ProtoBuf.ProtoWriter writer) {
    if((object)obj.GetType() != (object)typeof(SCTowerEnter_0x175)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SCTowerEnter_0x175), obj.GetType());
    // The tower entry message writes result first, then the tower battle block, then every quest,
    // then every bonus entry, in field order 1 to 4.
    uint value = obj.result;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
    db_character_tower_battle _tower = obj.tower;
    if(null != _tower) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
      ProtoBuf.SubItemToken _token = ProtoBuf.ProtoWriter.StartSubItem(_tower, writer);
      Write(_tower, writer);
      ProtoBuf.ProtoWriter.EndSubItem(_token, writer);
    }
    List<db_character_tower_quest> _quests = obj.quests;
    if(null != _quests) {
      // Each quest becomes its own length-delimited field-3 entry, and a null or empty list writes
      // nothing.
      List<db_character_tower_quest>.Enumerator questEnumerator = _quests.GetEnumerator();
      while(questEnumerator.MoveNext()) { db_character_tower_quest quest = questEnumerator.Current;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
        ProtoBuf.SubItemToken _token = ProtoBuf.ProtoWriter.StartSubItem(quest, writer);
        Write(quest, writer);
        ProtoBuf.ProtoWriter.EndSubItem(_token, writer);
      }
    }
    // The bonus list is read from the bonuss member as named and is written unpacked as repeated
    // field-4 blocks.
    List<db_character_tower_bonus> _boi = obj.bonuss;
    if(null != _boi) {
      List<db_character_tower_bonus>.Enumerator bonusEnumerator = _boi.GetEnumerator();
      while(bonusEnumerator.MoveNext()) { db_character_tower_bonus bonus = bonusEnumerator.Current;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
        ProtoBuf.SubItemToken _token = ProtoBuf.ProtoWriter.StartSubItem(bonus, writer);
        Write(bonus, writer);
        ProtoBuf.ProtoWriter.EndSubItem(_token, writer);
      }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
  }
  private static SCTowerEnter_0x175 Read(SCTowerEnter_0x175 obj, ProtoBuf.ProtoReader reader) {
    int num;
    while((num = reader.ReadFieldHeader()) > 0) { switch(num) {
      case 1: {
        if(null == obj) { obj = new SCTowerEnter_0x175(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        uint value = default(uint);
        value = reader.ReadUInt32();
        obj.result = value;
        continue;
      }
      case 2: {
        if(null == obj) { obj = new SCTowerEnter_0x175(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        // The existing tower value is passed in so a repeated field 2 merges into it, and it is
        // assigned back only when non-null.
        db_character_tower_battle field = obj.tower;
        ProtoBuf.SubItemToken _token = ProtoBuf.ProtoReader.StartSubItem(reader);
        field = Read(field, reader);
        ProtoBuf.ProtoReader.EndSubItem(_token, reader);
        if(null != field) obj.tower = field;
        continue;
      }
      case 3: {
        if(null == obj) { obj = new SCTowerEnter_0x175(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        // A new quest list is used only when obj.quests is null. Consecutive field-3 entries are
        // each read into a fresh db_character_tower_quest instance.
        List<db_character_tower_quest> value1 = obj.quests ?? new List<db_character_tower_quest>();
        int fieldNumber = reader.FieldNumber;
        do { ProtoBuf.SubItemToken _token = ProtoBuf.ProtoReader.StartSubItem(reader);
          db_character_tower_quest quest = Read((db_character_tower_quest)null, reader);
          ProtoBuf.ProtoReader.EndSubItem(_token, reader);
          value1.Add(quest);
        } while(reader.TryReadFieldHeader(fieldNumber));
        continue;
      }
      case 4: {
        if(null == obj) { obj = new SCTowerEnter_0x175(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        // The same run-reading scheme applies to field 4. Its own captured field number ensures
        // TryReadFieldHeader continues only over field-4 entries.
        List<db_character_tower_bonus> value2 = obj.bonuss ?? new List<db_character_tower_bonus>();
        int fieldNumber1 = reader.FieldNumber;
        do { ProtoBuf.SubItemToken _token = ProtoBuf.ProtoReader.StartSubItem(reader);
          db_character_tower_bonus bonus = Read((db_character_tower_bonus)null, reader);
          ProtoBuf.ProtoReader.EndSubItem(_token, reader);
          value2.Add(bonus);
        } while(reader.TryReadFieldHeader(fieldNumber1));
        continue;
      }}
    if(null == obj) { obj = new SCTowerEnter_0x175(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
    }
    if(null == obj) { obj = new SCTowerEnter_0x175(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  private static void Write(SCTowerRanklist_0x177 obj, ProtoBuf.ProtoWriter writer) {
    if((object)obj.GetType() != (object)typeof(SCTowerRanklist_0x177)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SCTowerRanklist_0x177), obj.GetType());
    uint value = obj.result;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
    // time is always written, even when zero, unlike last_refresh_time in the refresh message.
    uint value1 = obj.time;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(value1, writer);
    // Each ranked user is written as a separate field-3 TowerUser block, in list order.
    List<SCTowerRanklist_0x177.TowerUser> _users = obj.users;
    if(null != _users) {
      List<SCTowerRanklist_0x177.TowerUser>.Enumerator userEnumerator = _users.GetEnumerator();
      while(userEnumerator.MoveNext()) { SCTowerRanklist_0x177.TowerUser user = userEnumerator.Current;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
        ProtoBuf.SubItemToken _token = ProtoBuf.ProtoWriter.StartSubItem(user, writer);
        Write(user, writer);
        ProtoBuf.ProtoWriter.EndSubItem(_token, writer);
      }
    }
    // The me entry uses the same TowerUser layout as the list entries, but under field 4, and is
    // written only when non-null.
    SCTowerRanklist_0x177.TowerUser _me = obj.me;
    if(null != _me) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
      ProtoBuf.SubItemToken _token = ProtoBuf.ProtoWriter.StartSubItem(_me, writer);
      Write(_me, writer);
      ProtoBuf.ProtoWriter.EndSubItem(_token, writer);
    }
    byte[] _rank_users = obj.rank_users;
    if(null != _rank_users) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
      // The bytes are written raw with a length prefix. A null array is skipped, but an empty
      // array still writes its key and a zero length.
      ProtoBuf.ProtoWriter.WriteBytes(_rank_users, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
  }
  private static SCTowerRanklist_0x177 Read(SCTowerRanklist_0x177 obj, ProtoBuf.ProtoReader reader) {
    int num;
    while((num = reader.ReadFieldHeader()) > 0) { switch(num) {
      case 1: {
        if(null == obj) { obj = new SCTowerRanklist_0x177(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        uint value = default(uint);
        value = reader.ReadUInt32();
        obj.result = value;
        continue;
      }
      case 2: {
        if(null == obj) { obj = new SCTowerRanklist_0x177(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        uint value1 = default(uint);
        value1 = reader.ReadUInt32();
        obj.time = value1;
        continue;
      }
      case 3: {
        if(null == obj) { obj = new SCTowerRanklist_0x177(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        // A new user list is used only when obj.users is null. Each field-3 entry in a run is read
        // into a new TowerUser instance.
        List<SCTowerRanklist_0x177.TowerUser> value2 = obj.users ?? new List<SCTowerRanklist_0x177.TowerUser>();
        int fieldNumber = reader.FieldNumber;
        do { ProtoBuf.SubItemToken _token = ProtoBuf.ProtoReader.StartSubItem(reader);
          SCTowerRanklist_0x177.TowerUser user = Read((SCTowerRanklist_0x177.TowerUser)null, reader);
          ProtoBuf.ProtoReader.EndSubItem(_token, reader);
          value2.Add(user);
        } while(reader.TryReadFieldHeader(fieldNumber));
        continue;
      }
      case 4: {
        if(null == obj) { obj = new SCTowerRanklist_0x177(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        // The existing me value is passed in, so a second field-4 block merges into the first.
        SCTowerRanklist_0x177.TowerUser field = obj.me;
        ProtoBuf.SubItemToken _token = ProtoBuf.ProtoReader.StartSubItem(reader);
        field = Read(field, reader);
        ProtoBuf.ProtoReader.EndSubItem(_token, reader);
        if(null != field) obj.me = field;
        continue;
      }
      case 5: {
        if(null == obj) { obj = new SCTowerRanklist_0x177(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        // AppendBytes reads the length-prefixed payload and appends it onto any array already held
        // in rank_users, so repeated field-5 entries accumulate into one array.
        byte[] value3 = ProtoBuf.ProtoReader.AppendBytes(obj.rank_users, reader);
        if(null != value3) obj.rank_users = value3;
        continue;
      }}
    if(null == obj) { obj = new SCTowerRanklist_0x177(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
    }
    if(null == obj) { obj = new SCTowerRanklist_0x177(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  /// <summary>
  /// The write covers seven fields in order and has no null check on the numeric fields, so every
  /// numeric field is always present on the wire.
  /// </summary>
  private static void Write(SCTowerRanklist_0x177.TowerUser obj, ProtoBuf.ProtoWriter writer) {
    if((object)obj.GetType() != (object)typeof(SCTowerRanklist_0x177.TowerUser)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SCTowerRanklist_0x177.TowerUser), obj.GetType());
    // id is a 64-bit unsigned varint written even when zero.
    ulong value = obj.id;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt64(value, writer);
    string _name = obj.name;
    // A null name is skipped. A non-null one, including the empty string, is written as
    // length-prefixed UTF-8.
    if(null != _name) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(_name, writer);
    }
    int value1 = obj.level;
    // SignedVariant applies zigzag encoding, so -1 is written as 1, 1 as 2 and -2 as 3, and small
    // negative values stay one byte. The matching read must also decode zigzag, or -1 would come
    // back as 1.
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.SignedVariant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(value1, writer);
    int value2 = obj.point;
    ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.SignedVariant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(value2, writer);
    int value3 = obj.index;
    ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.SignedVariant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(value3, writer);
    int value4 = obj.floor;
    ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.SignedVariant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(value4, writer);
    // time is unsigned, so it uses a plain varint rather than zigzag, unlike the four int fields
    // before it.
    uint value5 = obj.time;
    ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(value5, writer);
    // Extension data kept from reading a TowerUser is emitted last, after field 7.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
  }
}
