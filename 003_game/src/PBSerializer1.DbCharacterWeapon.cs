/*
 * Converts a set of server-to-client record messages to and from the protobuf wire format, as part
 * of a TypeModel subclass. For most types a Write pairs with a Read on the same type, and the two
 * must agree on each field's number and wire type: unsigned fields travel as plain varints, while
 * signed ints travel zigzag-encoded, which Read requests by calling Hint before ReadInt32. Write
 * checks the exact runtime type, writes each nonzero field in number order, then appends any
 * unknown fields kept on the object. Read loops over field headers until the reader returns 0. It
 * creates the target object only when the first field arrives or when the message turns out empty,
 * and registers it with the reader. Unknown field numbers are stored as extension data, so a later
 * Write re-emits them.
 */
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class PBSerializer1 : TypeModel {
  /// <summary>
  /// Decodes into obj, or into a new object when obj is null; passing an existing object merges, so
  /// fields absent from the stream keep their current values. Dispatch is a chain of ifs on the
  /// field number: 1 goes to id, 2 to item_id, 3 to buy_count, and any other number is kept as
  /// extension data.
  /// </summary>
  private static game.net.data.StoC.db_character_tournament_shop Read(
      game.net.data.StoC.db_character_tournament_shop obj, ProtoReader reader) {
    int num;
    // ReadFieldHeader returns 0 at the end of the message, which ends the loop; a field number
    // that appears twice is simply assigned twice, so the last value wins.
    while ((num = reader.ReadFieldHeader()) > 0) {
      {
        if (num != 1) {
          if (num != 2) {
            if (num != 3) {
              // The object is created only when a field is actually seen, and NoteObject registers
              // it with the reader before any value is stored, so the reader tracks the same
              // instance that is returned.
              if (obj == null) {
                var localobj = new game.net.data.StoC.db_character_tournament_shop();
                ProtoReader.NoteObject(localobj, reader);
                obj = localobj;
              }
              // Unknown numbers are stored on the object instead of being dropped, so they survive
              // a read and re-write of the same object.
              reader.AppendExtensionData(obj);
            } else {
              if (obj == null) {
                var localobj = new game.net.data.StoC.db_character_tournament_shop();
                ProtoReader.NoteObject(localobj, reader);
                obj = localobj;
              }
              // Read as a plain unsigned varint with no hint; for example the bytes 0x18 0x05 are
              // field 3, wire type 0, and give buy_count 5.
              uint rdVal = reader.ReadUInt32();
              obj.buy_count = rdVal;
            }
          } else {
            if (obj == null) {
              var localobj = new game.net.data.StoC.db_character_tournament_shop();
              ProtoReader.NoteObject(localobj, reader);
              obj = localobj;
            }
            uint rdVal = reader.ReadUInt32();
            obj.item_id = rdVal;
          }
        } else {
          if (obj == null) {
            var localobj = new game.net.data.StoC.db_character_tournament_shop();
            ProtoReader.NoteObject(localobj, reader);
            obj = localobj;
          }
          uint rdVal = reader.ReadUInt32();
          obj.id = rdVal;
        }
      }
    }
    // An empty message still yields a registered new object, never null, so callers can use the
    // result without a null check.
    if (obj == null) {
      var localobj = new game.net.data.StoC.db_character_tournament_shop();
      ProtoReader.NoteObject(localobj, reader);
      obj = localobj;
    }
    return obj;
  }
  /// <summary>
  /// Writes point and floor as zigzag fields 1 and 2 and time as an unsigned field 3; an all-zero
  /// object produces only whatever extension data it carries.
  /// </summary>
  private static void Write(global::game.net.data.StoC.db_character_tower_battle root, ProtoWriter writer) {
    // Only the exact type is accepted; an instance of a subclass throws here, before any bytes are
    // written.
    if (root.GetType() != typeof(global::game.net.data.StoC.db_character_tower_battle)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_character_tower_battle), root.GetType());
    int point = root.point;
    // A zero is omitted, so a reader sees no field 1 and leaves point as the target object already
    // holds it.
    if (point != 0) {
      // SignedVariant selects zigzag encoding: point -3 is sent as varint 5 after header 0x08, one
      // byte, where a plain varint for any negative int32 takes ten bytes.
      ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
      ProtoWriter.WriteInt32(point, writer);
    } else {}
    int floor = root.floor;
    if (floor != 0) {
      ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
      ProtoWriter.WriteInt32(floor, writer);
    } else {}
    // time is unsigned and goes out as a plain varint; 300, for example, is written as 0x18 0xAC
    // 0x02.
    uint time = root.time;
    if (time != 0) {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(time, writer);
    } else {}
    // Unknown fields captured by an earlier Read are written after all known fields.
    ProtoWriter.AppendExtensionData(root, writer);
  }
  /// <summary>
  /// Mirrors the Write above: fields 1 and 2 are zigzag-decoded into point and floor, field 3 is an
  /// unsigned varint for time, and other numbers become extension data.
  /// </summary>
  private static global::game.net.data.StoC.db_character_tower_battle Read(global::game.net.data.StoC.db_character_tower_battle obj, ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
      case 1: {
        {
          if (obj == default(global::game.net.data.StoC.db_character_tower_battle)) {
            var localobj = new global::game.net.data.StoC.db_character_tower_battle();
            ProtoReader.NoteObject(localobj, reader);
            obj = localobj;
          }
          // The hint must come before ReadInt32, because it makes the reader undo zigzag encoding;
          // the 5 written for point -3 then decodes back to -3, whereas without it point would
          // read as 5.
          reader.Hint(WireType.SignedVariant);
          int getVal = reader.ReadInt32();
          obj.point = getVal;
          break;
        }
      }
      case 2: {
        {
          if (obj == default(global::game.net.data.StoC.db_character_tower_battle)) {
            var localobj = new global::game.net.data.StoC.db_character_tower_battle();
            ProtoReader.NoteObject(localobj, reader);
            obj = localobj;
          }
          // floor is also zigzag-encoded by Write, so the same hint is needed; dropping it would
          // turn floor 2, sent as 4, into 4.
          reader.Hint(WireType.SignedVariant);
          int getVal = reader.ReadInt32();
          obj.floor = getVal;
          break;
        }
      }
      case 3: {
        {
          if (obj == default(global::game.net.data.StoC.db_character_tower_battle)) {
            var localobj = new global::game.net.data.StoC.db_character_tower_battle();
            ProtoReader.NoteObject(localobj, reader);
            obj = localobj;
          }
          // No hint here, since Write sends time as a plain unsigned varint.
          uint getVal = reader.ReadUInt32();
          obj.time = getVal;
          break;
        }
      }
      default: {
        if (obj == default(global::game.net.data.StoC.db_character_tower_battle)) {
          var localobj = new global::game.net.data.StoC.db_character_tower_battle();
          ProtoReader.NoteObject(localobj, reader);
          obj = localobj;
        }
        // Numbers other than 1 to 3 are kept so the next Write of this object emits them again.
        reader.AppendExtensionData(obj);
        break;
      }
    }
    // For an empty message this returns a new, registered object instead of null.
    if (obj == default(global::game.net.data.StoC.db_character_tower_battle)) {
      var localobj = new global::game.net.data.StoC.db_character_tower_battle();
      ProtoReader.NoteObject(localobj, reader);
      obj = localobj;
    }
    return obj;
  }
  /// <summary>
  /// Writes id as unsigned field 1 and the flag got as field 2. Because false is the omitted
  /// default, only true reaches the wire, as varint 1 after header 0x10.
  /// </summary>
  private static void Write(global::game.net.data.StoC.db_character_tower_bonus root, ProtoWriter writer) {
    if (root.GetType() != typeof(global::game.net.data.StoC.db_character_tower_bonus)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_character_tower_bonus), root.GetType());
    uint id = root.id;
    if (id != 0) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(id, writer);
    } else {}
    // A false value writes nothing, so on the reading side got keeps the value the target object
    // already has.
    bool got = root.got;
    if (got) {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteBoolean(got, writer);
    } else {}
    ProtoWriter.AppendExtensionData(root, writer);
  }
  /// <summary>
  /// Decodes field 1 into id and field 2 into got; unknown numbers go to extension data, and a null
  /// obj is replaced by a new registered instance.
  /// </summary>
  private static global::game.net.data.StoC.db_character_tower_bonus Read(global::game.net.data.StoC.db_character_tower_bonus obj, ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
      case 1: {
        {
          if (obj == default(global::game.net.data.StoC.db_character_tower_bonus)) {
            var localobj = new global::game.net.data.StoC.db_character_tower_bonus();
            ProtoReader.NoteObject(localobj, reader);
            obj = localobj;
          }
          uint getVal = reader.ReadUInt32();
          obj.id = getVal;
          break;
        }
      }
      case 2: {
        {
          if (obj == default(global::game.net.data.StoC.db_character_tower_bonus)) {
            var localobj = new global::game.net.data.StoC.db_character_tower_bonus();
            ProtoReader.NoteObject(localobj, reader);
            obj = localobj;
          }
          // Since Write never sends false, the presence of field 2 is the only way got changes on
          // a freshly created object.
          bool getVal = reader.ReadBoolean();
          obj.got = getVal;
          break;
        }
      }
      default: {
        if (obj == default(global::game.net.data.StoC.db_character_tower_bonus)) {
          var localobj = new global::game.net.data.StoC.db_character_tower_bonus();
          ProtoReader.NoteObject(localobj, reader);
          obj = localobj;
        }
        reader.AppendExtensionData(obj);
        break;
      }
    }
    // Covers a message with no fields at all, where no case created the object.
    if (obj == default(global::game.net.data.StoC.db_character_tower_bonus)) {
      var localobj = new global::game.net.data.StoC.db_character_tower_bonus();
      ProtoReader.NoteObject(localobj, reader);
      obj = localobj;
    }
    return obj;
  }
  /// <summary>
  /// Writes id and status as unsigned varint fields 1 and 2, each skipped when zero, then any
  /// stored unknown fields.
  /// </summary>
  private static void Write(global::game.net.data.StoC.db_character_tower_quest root, ProtoWriter writer) {
    if (root.GetType() != typeof(global::game.net.data.StoC.db_character_tower_quest)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_character_tower_quest), root.GetType());
    uint id = root.id;
    if (id != 0) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(id, writer);
    } else {}
    uint status = root.status;
    if (status != 0) {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(status, writer);
    } else {}
    ProtoWriter.AppendExtensionData(root, writer);
  }
  /// <summary>
  /// Reads both fields as plain unsigned varints with no hint, matching the wire type used by the
  /// Write above; decoding into an existing object overwrites only the fields present.
  /// </summary>
  private static global::game.net.data.StoC.db_character_tower_quest Read(global::game.net.data.StoC.db_character_tower_quest obj, ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
      case 1: {
        {
          if (obj == default(global::game.net.data.StoC.db_character_tower_quest)) {
            var localobj = new global::game.net.data.StoC.db_character_tower_quest();
            ProtoReader.NoteObject(localobj, reader);
            obj = localobj;
          }
          uint getVal = reader.ReadUInt32();
          obj.id = getVal;
          break;
        }
      }
      case 2: {
        {
          if (obj == default(global::game.net.data.StoC.db_character_tower_quest)) {
            var localobj = new global::game.net.data.StoC.db_character_tower_quest();
            ProtoReader.NoteObject(localobj, reader);
            obj = localobj;
          }
          uint getVal = reader.ReadUInt32();
          obj.status = getVal;
          break;
        }
      }
      default: {
        if (obj == default(global::game.net.data.StoC.db_character_tower_quest)) {
          var localobj = new global::game.net.data.StoC.db_character_tower_quest();
          ProtoReader.NoteObject(localobj, reader);
          obj = localobj;
        }
        // Unknown numbers are preserved so a later Write of the same object emits them unchanged.
        reader.AppendExtensionData(obj);
        break;
      }
    }
    if (obj == default(global::game.net.data.StoC.db_character_tower_quest)) {
      var localobj = new global::game.net.data.StoC.db_character_tower_quest();
      ProtoReader.NoteObject(localobj, reader);
      obj = localobj;
    }
    return obj;
  }
  /// <summary>
  /// Writes id, idtraining and start_time as unsigned varint fields 1 to 3, each omitted when zero.
  /// </summary>
  private static void Write(global::game.net.data.StoC.db_character_training root, ProtoWriter writer) {
    if (root.GetType() != typeof(global::game.net.data.StoC.db_character_training)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_character_training), root.GetType());
    uint id = root.id;
    if (id != 0) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(id, writer);
    } else {}
    uint idtraining = root.idtraining;
    if (idtraining != 0) {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(idtraining, writer);
    } else {}
    // Being unsigned and skipped on zero, a start_time of 0 cannot be told apart on the wire from
    // one that was never set.
    uint start_time = root.start_time;
    if (start_time != 0) {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(start_time, writer);
    } else {}
    ProtoWriter.AppendExtensionData(root, writer);
  }
  /// <summary>
  /// Fills id, idtraining and start_time from fields 1 to 3. The loop follows stream order, so
  /// fields may arrive in any order, and whichever case runs first creates obj if it is still null.
  /// </summary>
  private static global::game.net.data.StoC.db_character_training Read(global::game.net.data.StoC.db_character_training obj, ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
      case 1: {
        {
          if (obj == default(global::game.net.data.StoC.db_character_training)) {
            var localobj = new global::game.net.data.StoC.db_character_training();
            ProtoReader.NoteObject(localobj, reader);
            obj = localobj;
          }
          uint getVal = reader.ReadUInt32();
          obj.id = getVal;
          break;
        }
      }
      case 2: {
        {
          if (obj == default(global::game.net.data.StoC.db_character_training)) {
            var localobj = new global::game.net.data.StoC.db_character_training();
            ProtoReader.NoteObject(localobj, reader);
            obj = localobj;
          }
          uint getVal = reader.ReadUInt32();
          obj.idtraining = getVal;
          break;
        }
      }
      case 3: {
        {
          if (obj == default(global::game.net.data.StoC.db_character_training)) {
            var localobj = new global::game.net.data.StoC.db_character_training();
            ProtoReader.NoteObject(localobj, reader);
            obj = localobj;
          }
          uint getVal = reader.ReadUInt32();
          obj.start_time = getVal;
          break;
        }
      }
      // Any number above 3 lands here and is stored rather than rejected.
      default: {
        if (obj == default(global::game.net.data.StoC.db_character_training)) {
          var localobj = new global::game.net.data.StoC.db_character_training();
          ProtoReader.NoteObject(localobj, reader);
          obj = localobj;
        }
        reader.AppendExtensionData(obj);
        break;
      }
    }
    // A zero-field message still returns a new object registered with the reader.
    if (obj == default(global::game.net.data.StoC.db_character_training)) {
      var localobj = new global::game.net.data.StoC.db_character_training();
      ProtoReader.NoteObject(localobj, reader);
      obj = localobj;
    }
    return obj;
  }
  /// <summary>
  /// Writes id and idtraining as unsigned varint fields 1 and 2, each omitted when zero, using the
  /// same numbers as the first two fields of the training message.
  /// </summary>
  private static void Write(global::game.net.data.StoC.db_character_training_seat root, ProtoWriter writer) {
    if (root.GetType() != typeof(global::game.net.data.StoC.db_character_training_seat)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_character_training_seat), root.GetType());
    uint id = root.id;
    if (id != 0) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(id, writer);
    } else {}
    uint idtraining = root.idtraining;
    if (idtraining != 0) {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(idtraining, writer);
    } else {}
    ProtoWriter.AppendExtensionData(root, writer);
  }
  /// <summary>
  /// Decodes field 1 into id and field 2 into idtraining; any other number, including a 3, is kept
  /// as extension data.
  /// </summary>
  private static global::game.net.data.StoC.db_character_training_seat Read(global::game.net.data.StoC.db_character_training_seat obj, ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
      case 1: {
        {
          if (obj == default(global::game.net.data.StoC.db_character_training_seat)) {
            var localobj = new global::game.net.data.StoC.db_character_training_seat();
            ProtoReader.NoteObject(localobj, reader);
            obj = localobj;
          }
          uint getVal = reader.ReadUInt32();
          obj.id = getVal;
          break;
        }
      }
      case 2: {
        {
          if (obj == default(global::game.net.data.StoC.db_character_training_seat)) {
            var localobj = new global::game.net.data.StoC.db_character_training_seat();
            ProtoReader.NoteObject(localobj, reader);
            obj = localobj;
          }
          uint getVal = reader.ReadUInt32();
          obj.idtraining = getVal;
          break;
        }
      }
      default: {
        if (obj == default(global::game.net.data.StoC.db_character_training_seat)) {
          var localobj = new global::game.net.data.StoC.db_character_training_seat();
          ProtoReader.NoteObject(localobj, reader);
          obj = localobj;
        }
        // Keeping unknown fields lets the object be written back without losing them.
        reader.AppendExtensionData(obj);
        break;
      }
    }
    if (obj == default(global::game.net.data.StoC.db_character_training_seat)) {
      var localobj = new global::game.net.data.StoC.db_character_training_seat();
      ProtoReader.NoteObject(localobj, reader);
      obj = localobj;
    }
    return obj;
  }
  /// <summary>
  /// Writes type as unsigned field 1 and the signed param0 and count as zigzag fields 2 and 3, each
  /// skipped when zero.
  /// </summary>
  private static void Write(global::game.net.data.StoC.db_character_treasure root, ProtoWriter writer) {
    if (root.GetType() != typeof(global::game.net.data.StoC.db_character_treasure)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_character_treasure), root.GetType());
    uint type = root.type;
    if (type != 0) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(type, writer);
    } else {}
    // param0 is signed; -1, for example, goes out as zigzag value 1, a single byte after header
    // 0x10.
    int param0 = root.param0;
    if (param0 != 0) {
      ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
      ProtoWriter.WriteInt32(param0, writer);
    } else {}
    // count is zigzag-encoded too, so count 2 is sent as 4 after header 0x18.
    int count = root.count;
    if (count != 0) {
      ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
      ProtoWriter.WriteInt32(count, writer);
    } else {}
    ProtoWriter.AppendExtensionData(root, writer);
  }
  /// <summary>
  /// Field 1 is read as a plain unsigned varint, while fields 2 and 3 need the zigzag hint before
  /// ReadInt32 to match the Write above.
  /// </summary>
  private static global::game.net.data.StoC.db_character_treasure Read(global::game.net.data.StoC.db_character_treasure obj, ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
      case 1: {
        {
          if (obj == default(global::game.net.data.StoC.db_character_treasure)) {
            var localobj = new global::game.net.data.StoC.db_character_treasure();
            ProtoReader.NoteObject(localobj, reader);
            obj = localobj;
          }
          uint getVal = reader.ReadUInt32();
          obj.type = getVal;
          break;
        }
      }
      case 2: {
        {
          if (obj == default(global::game.net.data.StoC.db_character_treasure)) {
            var localobj = new global::game.net.data.StoC.db_character_treasure();
            ProtoReader.NoteObject(localobj, reader);
            obj = localobj;
          }
          // Without this hint, the 1 sent for param0 -1 would decode as 1.
          reader.Hint(WireType.SignedVariant);
          int getVal = reader.ReadInt32();
          obj.param0 = getVal;
          break;
        }
      }
      case 3: {
        {
          if (obj == default(global::game.net.data.StoC.db_character_treasure)) {
            var localobj = new global::game.net.data.StoC.db_character_treasure();
            ProtoReader.NoteObject(localobj, reader);
            obj = localobj;
          }
          // Same rule for count: the 4 sent for count 2 decodes to 2 only with the hint in place.
          reader.Hint(WireType.SignedVariant);
          int getVal = reader.ReadInt32();
          obj.count = getVal;
          break;
        }
      }
      default: {
        if (obj == default(global::game.net.data.StoC.db_character_treasure)) {
          var localobj = new global::game.net.data.StoC.db_character_treasure();
          ProtoReader.NoteObject(localobj, reader);
          obj = localobj;
        }
        reader.AppendExtensionData(obj);
        break;
      }
    }
    // Returns a registered new object when the message had no fields.
    if (obj == default(global::game.net.data.StoC.db_character_treasure)) {
      var localobj = new global::game.net.data.StoC.db_character_treasure();
      ProtoReader.NoteObject(localobj, reader);
      obj = localobj;
    }
    return obj;
  }
  /// <summary>
  /// Writes eleven unsigned fields in number order: id, idweapon_template, exp and level as 1 to 4,
  /// spec1 to spec6 as 5 to 10, and five_star_spec as 11. All are plain varints, and each is
  /// skipped when zero.
  /// </summary>
  private static void Write(global::game.net.data.StoC.db_character_weapon root, ProtoWriter writer) {
    if (root.GetType() != typeof(global::game.net.data.StoC.db_character_weapon)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_character_weapon), root.GetType());
    uint id = root.id;
    if (id != 0) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(id, writer);
    } else {}
    uint idweapon_template = root.idweapon_template;
    if (idweapon_template != 0) {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(idweapon_template, writer);
    } else {}
    // An unsigned varint grows by one byte per 7 bits of value; exp 300 is written as 0xAC 0x02
    // after header 0x18.
    uint exp = root.exp;
    if (exp != 0) {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(exp, writer);
    } else {}
    uint level = root.level;
    if (level != 0) {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(level, writer);
    } else {}
    // spec1 to spec6 use consecutive field numbers 5 to 10. The Read below must use the same
    // number for each, because a mismatch swaps values silently instead of failing.
    uint spec1 = root.spec1;
    if (spec1 != 0) {
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(spec1, writer);
    } else {}
    uint spec2 = root.spec2;
    if (spec2 != 0) {
      ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(spec2, writer);
    } else {}
    uint spec3 = root.spec3;
    if (spec3 != 0) {
      ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(spec3, writer);
    } else {}
    uint spec4 = root.spec4;
    if (spec4 != 0) {
      ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(spec4, writer);
    } else {}
    uint spec5 = root.spec5;
    if (spec5 != 0) {
      ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(spec5, writer);
    } else {}
    uint spec6 = root.spec6;
    if (spec6 != 0) {
      ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(spec6, writer);
    } else {}
    // The header for field 11 with wire type 0 is 11 shifted left by 3, which is 0x58.
    uint five_star_spec = root.five_star_spec;
    if (five_star_spec != 0) {
      ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(five_star_spec, writer);
    } else {}
    // Unknown fields kept from an earlier Read are written after field 11.
    ProtoWriter.AppendExtensionData(root, writer);
  }
  /// <summary>
  /// Decodes the eleven fields into obj, one case per field number. Any other number goes to
  /// extension data, so it survives a round trip even though it is not exposed as a member.
  /// </summary>
  private static global::game.net.data.StoC.db_character_weapon Read(global::game.net.data.StoC.db_character_weapon obj, ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
      case 1: {
        {
          if (obj == default(global::game.net.data.StoC.db_character_weapon)) {
            var localobj = new global::game.net.data.StoC.db_character_weapon();
            ProtoReader.NoteObject(localobj, reader);
            obj = localobj;
          }
          uint getVal = reader.ReadUInt32();
          obj.id = getVal;
          break;
        }
      }
      case 2: {
        {
          if (obj == default(global::game.net.data.StoC.db_character_weapon)) {
            var localobj = new global::game.net.data.StoC.db_character_weapon();
            ProtoReader.NoteObject(localobj, reader);
            obj = localobj;
          }
          uint getVal = reader.ReadUInt32();
          obj.idweapon_template = getVal;
          break;
        }
      }
      case 3: {
        {
          if (obj == default(global::game.net.data.StoC.db_character_weapon)) {
            var localobj = new global::game.net.data.StoC.db_character_weapon();
            ProtoReader.NoteObject(localobj, reader);
            obj = localobj;
          }
          uint getVal = reader.ReadUInt32();
          obj.exp = getVal;
          break;
        }
      }
      case 4: {
        {
          if (obj == default(global::game.net.data.StoC.db_character_weapon)) {
            var localobj = new global::game.net.data.StoC.db_character_weapon();
            ProtoReader.NoteObject(localobj, reader);
            obj = localobj;
          }
          // level is read as a plain unsigned varint, matching the Variant wire type in Write.
          uint getVal = reader.ReadUInt32();
          obj.level = getVal;
          break;
        }
      }
      case 5: {
        {
          if (obj == default(global::game.net.data.StoC.db_character_weapon)) {
            var localobj = new global::game.net.data.StoC.db_character_weapon();
            ProtoReader.NoteObject(localobj, reader);
            obj = localobj;
          }
          uint getVal = reader.ReadUInt32();
          obj.spec1 = getVal;
          break;
        }
      }
      case 6: {
        {
          if (obj == default(global::game.net.data.StoC.db_character_weapon)) {
            var localobj = new global::game.net.data.StoC.db_character_weapon();
            ProtoReader.NoteObject(localobj, reader);
            obj = localobj;
          }
          uint getVal = reader.ReadUInt32();
          obj.spec2 = getVal;
          break;
        }
      }
      case 7: {
        {
          if (obj == default(global::game.net.data.StoC.db_character_weapon)) {
            var localobj = new global::game.net.data.StoC.db_character_weapon();
            ProtoReader.NoteObject(localobj, reader);
            obj = localobj;
          }
          uint getVal = reader.ReadUInt32();
          obj.spec3 = getVal;
          break;
        }
      }
      case 8: {
        {
          if (obj == default(global::game.net.data.StoC.db_character_weapon)) {
            var localobj = new global::game.net.data.StoC.db_character_weapon();
            ProtoReader.NoteObject(localobj, reader);
            obj = localobj;
          }
          uint getVal = reader.ReadUInt32();
          obj.spec4 = getVal;
          break;
        }
      }
      case 9: {
        {
          if (obj == default(global::game.net.data.StoC.db_character_weapon)) {
            var localobj = new global::game.net.data.StoC.db_character_weapon();
            ProtoReader.NoteObject(localobj, reader);
            obj = localobj;
          }
          uint getVal = reader.ReadUInt32();
          obj.spec5 = getVal;
          break;
        }
      }
      case 10: {
        {
          if (obj == default(global::game.net.data.StoC.db_character_weapon)) {
            var localobj = new global::game.net.data.StoC.db_character_weapon();
            ProtoReader.NoteObject(localobj, reader);
            obj = localobj;
          }
          uint getVal = reader.ReadUInt32();
          obj.spec6 = getVal;
          break;
        }
      }
      case 11: {
        {
          if (obj == default(global::game.net.data.StoC.db_character_weapon)) {
            var localobj = new global::game.net.data.StoC.db_character_weapon();
            ProtoReader.NoteObject(localobj, reader);
            obj = localobj;
          }
          // Field 11 fills five_star_spec, matching the last field that Write emits.
          uint getVal = reader.ReadUInt32();
          obj.five_star_spec = getVal;
          break;
        }
      }
      // Numbers outside 1 to 11 are kept rather than rejected.
      default: {
        if (obj == default(global::game.net.data.StoC.db_character_weapon)) {
          var localobj = new global::game.net.data.StoC.db_character_weapon();
          ProtoReader.NoteObject(localobj, reader);
          obj = localobj;
        }
        reader.AppendExtensionData(obj);
        break;
      }
    }
    // Even a zero-field message returns a non-null, registered object.
    if (obj == default(global::game.net.data.StoC.db_character_weapon)) {
      var localobj = new global::game.net.data.StoC.db_character_weapon();
      ProtoReader.NoteObject(localobj, reader);
      obj = localobj;
    }
    return obj;
  }
  /// <summary>
  /// Writes id as unsigned field 1 and the signed count as zigzag field 2, each skipped when zero.
  /// </summary>
  private static void Write(global::game.net.data.StoC.db_character_weapon_advanced_material root, ProtoWriter writer) {
    if (root.GetType() != typeof(global::game.net.data.StoC.db_character_weapon_advanced_material)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_character_weapon_advanced_material), root.GetType());
    uint id = root.id;
    if (id != 0) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(id, writer);
    } else {}
    // Because count is signed, a value such as -2 is written as zigzag 3, one byte after header
    // 0x10.
    int count = root.count;
    if (count != 0) {
      ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
      ProtoWriter.WriteInt32(count, writer);
    } else {}
    ProtoWriter.AppendExtensionData(root, writer);
  }
  /// <summary>
  /// Reads field 1 as a plain unsigned varint and field 2 as a zigzag int, matching the Write
  /// above; other numbers become extension data.
  /// </summary>
  private static global::game.net.data.StoC.db_character_weapon_advanced_material Read(global::game.net.data.StoC.db_character_weapon_advanced_material obj, ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
      case 1: {
        {
          if (obj == default(global::game.net.data.StoC.db_character_weapon_advanced_material)) {
            var localobj = new global::game.net.data.StoC.db_character_weapon_advanced_material();
            ProtoReader.NoteObject(localobj, reader);
            obj = localobj;
          }
          uint getVal = reader.ReadUInt32();
          obj.id = getVal;
          break;
        }
      }
      case 2: {
        {
          if (obj == default(global::game.net.data.StoC.db_character_weapon_advanced_material)) {
            var localobj = new global::game.net.data.StoC.db_character_weapon_advanced_material();
            ProtoReader.NoteObject(localobj, reader);
            obj = localobj;
          }
          // The hint undoes zigzag, so the 3 sent for count -2 reads back as -2; without it the
          // result would be 3.
          reader.Hint(WireType.SignedVariant);
          int getVal = reader.ReadInt32();
          obj.count = getVal;
          break;
        }
      }
      default: {
        if (obj == default(global::game.net.data.StoC.db_character_weapon_advanced_material)) {
          var localobj = new global::game.net.data.StoC.db_character_weapon_advanced_material();
          ProtoReader.NoteObject(localobj, reader);
          obj = localobj;
        }
        reader.AppendExtensionData(obj);
        break;
      }
    }
    // Handles the empty message, where no case ran and obj is still null.
    if (obj == default(global::game.net.data.StoC.db_character_weapon_advanced_material)) {
      var localobj = new global::game.net.data.StoC.db_character_weapon_advanced_material();
      ProtoReader.NoteObject(localobj, reader);
      obj = localobj;
    }
    return obj;
  }
  /// <summary>
  /// Writes id and idweapon_enchant as unsigned varint fields 1 and 2, each omitted when zero,
  /// followed by any stored unknown fields.
  /// </summary>
  private static void Write(global::game.net.data.StoC.db_character_weapon_enchant root, ProtoWriter writer) {
    if (root.GetType() != typeof(global::game.net.data.StoC.db_character_weapon_enchant)) TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_character_weapon_enchant), root.GetType());
    uint id = root.id;
    if (id != 0) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(id, writer);
    } else {}
    uint idweapon_enchant = root.idweapon_enchant;
    if (idweapon_enchant != 0) {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(idweapon_enchant, writer);
    } else {}
    ProtoWriter.AppendExtensionData(root, writer);
  }
  /// <summary>
  /// Decodes field 1 into id and field 2 into idweapon_enchant as plain unsigned varints; passing
  /// an existing object merges into it, while a null obj gets a new registered instance.
  /// </summary>
  private static global::game.net.data.StoC.db_character_weapon_enchant Read(global::game.net.data.StoC.db_character_weapon_enchant obj, ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) switch (num) {
      case 1: {
        {
          if (obj == default(global::game.net.data.StoC.db_character_weapon_enchant)) {
            var localobj = new global::game.net.data.StoC.db_character_weapon_enchant();
            ProtoReader.NoteObject(localobj, reader);
            obj = localobj;
          }
          uint getVal = reader.ReadUInt32();
          obj.id = getVal;
          break;
        }
      }
      case 2: {
        {
          if (obj == default(global::game.net.data.StoC.db_character_weapon_enchant)) {
            var localobj = new global::game.net.data.StoC.db_character_weapon_enchant();
            ProtoReader.NoteObject(localobj, reader);
            obj = localobj;
          }
          uint getVal = reader.ReadUInt32();
          obj.idweapon_enchant = getVal;
          break;
        }
      }
      default: {
        if (obj == default(global::game.net.data.StoC.db_character_weapon_enchant)) {
          var localobj = new global::game.net.data.StoC.db_character_weapon_enchant();
          ProtoReader.NoteObject(localobj, reader);
          obj = localobj;
        }
        // Unknown numbers are stored on the object so that a later Write of the same object
        // re-emits them.
        reader.AppendExtensionData(obj);
        break;
      }
    }
    // Returns a new object instead of null when the stream held no fields for this message.
    if (obj == default(global::game.net.data.StoC.db_character_weapon_enchant)) {
      var localobj = new global::game.net.data.StoC.db_character_weapon_enchant();
      ProtoReader.NoteObject(localobj, reader);
      obj = localobj;
    }
    return obj;
  }
}
