#pragma warning disable CS0612, CS0618, CS1591
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using scg = global::System.Collections.Generic;
  public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel  {
    /// <summary>
    /// Fills a Guilds from the reader. The instance may be null: a new one is then built at the
    /// first field header, or after the loop if the message has no fields, so the method never
    /// returns null.
    /// </summary>
    private static global::center.Guilds Read(global::center.Guilds instance, global::ProtoBuf.ProtoReader source) {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. A positive value is the field number that the switch dispatches on.
        while ((num = source.ReadFieldHeader()) > 0) {
          switch (num) {
            // Any field number other than 1 is unknown to Guilds. The instance is created if
            // needed and the raw field is stored as extension data instead of being skipped, so a
            // later write of the same object can emit it again.
            default:
              if (instance == null) {
                instance = new global::center.Guilds();
                // NoteObject registers the freshly built object with the reader's object tracking.
                // Every construction site in these readers pairs the constructor with this call.
                ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              source.AppendExtensionData(instance);
              break;
            case 1: {
              if (instance == null) {
                instance = new global::center.Guilds();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              // When instance.guilds is already set, the decoded items are added after its
              // existing entries rather than replacing them.
              List<global::center.Guild> list = instance.guilds;
              if (list == null)
                list = new List<global::center.Guild>();
              // The current field number is captured so that the do-while can take consecutive
              // repeats in one pass. For example, three back-to-back field-1 entries are all read
              // here. TryReadFieldHeader stops at the first header with a different number and
              // leaves it for the outer while loop.
              int num2 = source.FieldNumber;
              do {
                // Each Guild is length-delimited. StartSubItem limits the reader to that item's
                // bytes, the Guild reader runs until its own header read returns 0, and EndSubItem
                // restores the outer position. The token must be handed back unchanged and in
                // matching order.
                ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                // Passing null makes the Guild overload build a new object for every element
                // instead of reusing one.
                global::center.Guild o = Read((global::center.Guild)null, source);
                ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                list.Add(o);
              } while (source.TryReadFieldHeader(num2));
              break;
            }
          }
        }
        // Reached only when the message carried no fields at all, for example a zero-length
        // sub-item; the caller still gets a default Guilds.
        if (instance == null) {
          instance = new global::center.Guilds();
          ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
      }
    
    /// <summary>
    /// Writes id as field 1 and level as field 2, both as unsigned varints and always emitted even
    /// when zero. The instance must be non-null, since GetType on null throws
    /// NullReferenceException.
    /// </summary>
    private static void Write(global::center.GuildTech instance, global::ProtoBuf.ProtoWriter dest) {
        // Only the exact type is accepted. A subclass instance makes ThrowUnexpectedSubtype throw,
        // because the fields written here are GuildTech's alone.
        if (instance.GetType() != typeof(center.GuildTech)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::center.GuildTech), instance.GetType());
          }
        uint num = instance.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        uint num2 = instance.level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
        // Appends any unknown fields captured when this object was read, so they survive a round
        // trip. They go after the known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
      }
    
    /// <summary>
    /// Decodes fields 1 and 2 as unsigned varints into id and level. An absent field leaves the
    /// member as it was on a passed-in instance, or at its constructed value on a new one. If a
    /// field repeats, the last value wins.
    /// </summary>
    private static global::center.GuildTech Read(global::center.GuildTech instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
          switch (num) {
            // Unknown fields are preserved on the instance, matching the AppendExtensionData call
            // in the GuildTech writer.
            default:
              if (instance == null) {
                instance = new global::center.GuildTech();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              source.AppendExtensionData(instance);
              break;
            case 1: {
              if (instance == null) {
                instance = new global::center.GuildTech();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              uint num2 = source.ReadUInt32();
              instance.id = num2;
              break;
            }
            case 2: {
              if (instance == null) {
                instance = new global::center.GuildTech();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              uint num3 = source.ReadUInt32();
              instance.level = num3;
              break;
            }
          }
        }
        if (instance == null) {
          instance = new global::center.GuildTech();
          ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
      }
    
    /// <summary>
    /// Writes the report's thirteen fields in field-number order. Numeric and boolean fields go out
    /// on every call, so a zero power or a false isauto still costs a header and one byte. name
    /// (field 5) and team_data (field 13) are skipped when null, and a reader then sees those
    /// fields as absent.
    /// </summary>
    private static void Write(global::center.QuestReport instance, global::ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(center.QuestReport)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::center.QuestReport), instance.GetType());
          }
        uint num = instance.idquest_sub;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        // idreport and iduser are 64-bit and written as varints. A value up to 127 takes one byte,
        // and each further 7 bits of magnitude adds one byte, up to ten.
        ulong num2 = instance.idreport;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt64(num2, dest);
        ulong num3 = instance.iduser;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt64(num3, dest);
        uint num4 = instance.idserver;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num4, dest);
        string text = instance.name;
        if (text != null) {
          // Strings use the length-delimited wire type: the header is followed by the UTF-8 byte
          // count and then the bytes.
          ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
          ProtoBuf.ProtoWriter.WriteString(text, dest);
        }
        uint num5 = instance.power;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num5, dest);
        uint num6 = instance.level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num6, dest);
        uint num7 = instance.star;
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num7, dest);
        uint num8 = instance.time;
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num8, dest);
        // A bool is a varint holding 0 or 1.
        bool flag = instance.isauto;
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(flag, dest);
        int num9 = instance.card_star;
        // card_star and card_power are signed and use SignedVariant (zigzag): -1 is stored as 1, 1
        // as 2 and -2 as 3. Small negatives therefore stay one byte instead of the ten a plain
        // varint needs for a negative int. The reader has to decode them with the same wire type.
        ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.SignedVariant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num9, dest);
        int num10 = instance.card_power;
        ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.SignedVariant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num10, dest);
        byte[] array = instance.team_data;
        if (array != null) {
          // team_data is written as an opaque length-delimited blob; its contents are not
          // interpreted here.
          ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, dest);
          ProtoBuf.ProtoWriter.WriteBytes(array, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
      }
    
    /// <summary>
    /// Mirrors the QuestReport writer field by field. Each case reads the wire value with the
    /// reader method matching the writer's encoding and stores it on the instance. Field numbers on
    /// both sides must stay in step, or values land in the wrong members or in extension data.
    /// </summary>
    private static global::center.QuestReport Read(global::center.QuestReport instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
          switch (num) {
            default:
              if (instance == null) {
                instance = new global::center.QuestReport();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              source.AppendExtensionData(instance);
              break;
            case 1: {
              if (instance == null) {
                instance = new global::center.QuestReport();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              uint num2 = source.ReadUInt32();
              instance.idquest_sub = num2;
              break;
            }
            case 2: {
              if (instance == null) {
                instance = new global::center.QuestReport();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              // Fields 2 and 3 are read as 64-bit, so ids above uint.MaxValue are kept whole.
              ulong num3 = source.ReadUInt64();
              instance.idreport = num3;
              break;
            }
            case 3: {
              if (instance == null) {
                instance = new global::center.QuestReport();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              ulong num4 = source.ReadUInt64();
              instance.iduser = num4;
              break;
            }
            case 4: {
              if (instance == null) {
                instance = new global::center.QuestReport();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              uint num5 = source.ReadUInt32();
              instance.idserver = num5;
              break;
            }
            case 5: {
              if (instance == null) {
                instance = new global::center.QuestReport();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              // If ReadString yields null, the name the instance already holds is kept rather than
              // overwritten.
              string text = source.ReadString();
              if (text != null)
                instance.name = text;
              break;
            }
            case 6: {
              if (instance == null) {
                instance = new global::center.QuestReport();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              uint num6 = source.ReadUInt32();
              instance.power = num6;
              break;
            }
            case 7: {
              if (instance == null) {
                instance = new global::center.QuestReport();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              uint num7 = source.ReadUInt32();
              instance.level = num7;
              break;
            }
            case 8: {
              if (instance == null) {
                instance = new global::center.QuestReport();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              uint num8 = source.ReadUInt32();
              instance.star = num8;
              break;
            }
            case 9: {
              if (instance == null) {
                instance = new global::center.QuestReport();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              uint num9 = source.ReadUInt32();
              instance.time = num9;
              break;
            }
            case 10: {
              if (instance == null) {
                instance = new global::center.QuestReport();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              // A nonzero varint reads as true and zero as false.
              bool flag = source.ReadBoolean();
              instance.isauto = flag;
              break;
            }
            case 11: {
              if (instance == null) {
                instance = new global::center.QuestReport();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              // Hint tells the reader that this varint is zigzag-encoded, matching the writer's
              // SignedVariant. Without it, a written -1 (stored as 1) would come back as 1.
              source.Hint(ProtoBuf.WireType.SignedVariant);
              int num10 = source.ReadInt32();
              instance.card_star = num10;
              break;
            }
            case 12: {
              if (instance == null) {
                instance = new global::center.QuestReport();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              // Same zigzag hint as field 11, for card_power.
              source.Hint(ProtoBuf.WireType.SignedVariant);
              int num11 = source.ReadInt32();
              instance.card_power = num11;
              break;
            }
            case 13: {
              if (instance == null) {
                instance = new global::center.QuestReport();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              // AppendBytes joins the new bytes onto the existing team_data. If field 13 occurs
              // twice in one message, or the instance already held data, the blobs are
              // concatenated rather than replaced.
              byte[] array = ProtoBuf.ProtoReader.AppendBytes(instance.team_data, source);
              if (array != null)
                instance.team_data = array;
              break;
            }
          }
        }
        // Covers an empty sub-item: a report with all members at their constructed values is
        // returned.
        if (instance == null) {
          instance = new global::center.QuestReport();
          ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
      }
    
    /// <summary>
    /// Each report in reports is written as its own field-1 entry, repeated rather than packed, and
    /// nested as a length-delimited sub-item. A null list and an empty list both write no field 1,
    /// so they read back alike.
    /// </summary>
    private static void Write(global::center.QuestReports instance, global::ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(center.QuestReports)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::center.QuestReports), instance.GetType());
          }
        List<global::center.QuestReport> list = instance.reports;
        if (list != null)
          {
            foreach (global::center.QuestReport current in list)
              {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                // StartSubItem opens the length-delimited frame before the child's size is known,
                // and EndSubItem closes it with the final length. The child Write has to sit
                // between them. A null element in the list throws instead of being skipped.
                ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                Write(current, dest);
                ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
              }
          }
        // Extension data follows the repeated items, so unknown fields of QuestReports are emitted
        // last.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
      }
    
    /// <summary>
    /// Works the same way as the Guilds reader, with QuestReport items under field 1. Each nested
    /// report is decoded by the QuestReport overload into a new object.
    /// </summary>
    private static global::center.QuestReports Read(global::center.QuestReports instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
          switch (num) {
            default:
              if (instance == null) {
                instance = new global::center.QuestReports();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              source.AppendExtensionData(instance);
              break;
            case 1: {
              if (instance == null) {
                instance = new global::center.QuestReports();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              List<global::center.QuestReport> list = instance.reports;
              if (list == null)
                list = new List<global::center.QuestReport>();
              // Example: entries with field numbers 1, 1, 1 and then an unknown 9 add three
              // reports in this one do-while. Field 9 then reaches the default case on the next
              // pass of the outer loop.
              int num2 = source.FieldNumber;
              do {
                ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                global::center.QuestReport o = Read((global::center.QuestReport)null, source);
                ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                list.Add(o);
              } while (source.TryReadFieldHeader(num2));
              break;
            }
          }
        }
        if (instance == null) {
          instance = new global::center.QuestReports();
          ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
      }
    
    /// <summary>
    /// Writes user_count and min_score as fields 1 and 2, both unsigned varints, always written
    /// even when zero.
    /// </summary>
    private static void Write(global::center.RankUserGroup instance, global::ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(center.RankUserGroup)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::center.RankUserGroup), instance.GetType());
          }
        uint num = instance.user_count;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        uint num2 = instance.min_score;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
      }
    
    /// <summary>
    /// Reads user_count and min_score. As in the other readers, unrecognised fields become
    /// extension data, and the object is created even when the sub-item is empty.
    /// </summary>
    private static global::center.RankUserGroup Read(global::center.RankUserGroup instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
          switch (num) {
            default:
              if (instance == null) {
                instance = new global::center.RankUserGroup();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              source.AppendExtensionData(instance);
              break;
            // Field 1 maps to user_count and field 2 to min_score, the same numbering the
            // RankUserGroup writer uses.
            case 1: {
              if (instance == null) {
                instance = new global::center.RankUserGroup();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              uint num2 = source.ReadUInt32();
              instance.user_count = num2;
              break;
            }
            case 2: {
              if (instance == null) {
                instance = new global::center.RankUserGroup();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              uint num3 = source.ReadUInt32();
              instance.min_score = num3;
              break;
            }
          }
        }
        if (instance == null) {
          instance = new global::center.RankUserGroup();
          ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
      }
    
    /// <summary>
    /// Writes five always-present fields: idcard_template, star, advanced and level as unsigned
    /// varints, and isadviser as a 0/1 varint.
    /// </summary>
    private static void Write(global::center.TeamUnit instance, global::ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(center.TeamUnit)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::center.TeamUnit), instance.GetType());
          }
        uint num = instance.idcard_template;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        uint num2 = instance.star;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
        uint num3 = instance.advanced;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
        uint num4 = instance.level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num4, dest);
        bool flag = instance.isadviser;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(flag, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
      }
    
    /// <summary>
    /// Decodes the five TeamUnit fields by the same numbers the writer uses. Missing fields keep
    /// their previous or constructed values, and repeated ones take the last value read.
    /// </summary>
    private static global::center.TeamUnit Read(global::center.TeamUnit instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
          switch (num) {
            default:
              if (instance == null) {
                instance = new global::center.TeamUnit();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              source.AppendExtensionData(instance);
              break;
            case 1: {
              if (instance == null) {
                instance = new global::center.TeamUnit();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              uint num2 = source.ReadUInt32();
              instance.idcard_template = num2;
              break;
            }
            case 2: {
              if (instance == null) {
                instance = new global::center.TeamUnit();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              uint num3 = source.ReadUInt32();
              instance.star = num3;
              break;
            }
            case 3: {
              if (instance == null) {
                instance = new global::center.TeamUnit();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              uint num4 = source.ReadUInt32();
              instance.advanced = num4;
              break;
            }
            case 4: {
              if (instance == null) {
                instance = new global::center.TeamUnit();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              uint num5 = source.ReadUInt32();
              instance.level = num5;
              break;
            }
            case 5: {
              if (instance == null) {
                instance = new global::center.TeamUnit();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              bool flag = source.ReadBoolean();
              instance.isadviser = flag;
              break;
            }
          }
        }
        if (instance == null) {
          instance = new global::center.TeamUnit();
          ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
      }
    
    /// <summary>
    /// Serialises data as repeated field 1 of nested TeamUnit messages. Each message is produced by
    /// the TeamUnit writer inside its own sub-item. A null list emits only extension data.
    /// </summary>
    private static void Write(global::center.TeamUnits instance, global::ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(center.TeamUnits)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::center.TeamUnits), instance.GetType());
          }
        List<global::center.TeamUnit> list = instance.data;
        if (list != null)
          {
            foreach (global::center.TeamUnit current in list)
              {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                Write(current, dest);
                ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
              }
          }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
      }
    
    /// <summary>
    /// Reads repeated field-1 TeamUnit messages, each into a new object through the TeamUnit
    /// reader. Other field numbers are kept as extension data.
    /// </summary>
    private static global::center.TeamUnits Read(global::center.TeamUnits instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
          switch (num) {
            default:
              if (instance == null) {
                instance = new global::center.TeamUnits();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              source.AppendExtensionData(instance);
              break;
            case 1: {
              if (instance == null) {
                instance = new global::center.TeamUnits();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              List<global::center.TeamUnit> list = instance.data;
              if (list == null)
                list = new List<global::center.TeamUnit>();
              // Consecutive field-1 entries are read in one pass. An interleaved entry of another
              // number sends control back through the outer loop, which re-enters this case later.
              int num2 = source.FieldNumber;
              do {
                ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                global::center.TeamUnit o = Read((global::center.TeamUnit)null, source);
                ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                list.Add(o);
              } while (source.TryReadFieldHeader(num2));
              break;
            }
          }
        }
        if (instance == null) {
          instance = new global::center.TeamUnits();
          ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
      }
    
    /// <summary>
    /// Writes rank (1), iduser (2, 64-bit), name (3, omitted when null), then level, point, floor
    /// and time (4 to 7), with all numeric fields always written.
    /// </summary>
    private static void Write(global::center.TowerRankUser instance, global::ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(center.TowerRankUser)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::center.TowerRankUser), instance.GetType());
          }
        uint num = instance.rank;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        ulong num2 = instance.iduser;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt64(num2, dest);
        string text = instance.name;
        if (text != null) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
          ProtoBuf.ProtoWriter.WriteString(text, dest);
        }
        uint num3 = instance.level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
        uint num4 = instance.point;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num4, dest);
        uint num5 = instance.floor;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num5, dest);
        uint num6 = instance.time;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num6, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
      }
    
    /// <summary>
    /// Reads the seven TowerRankUser fields using the writer's numbering. iduser is read as 64-bit,
    /// and a null name result keeps the existing name.
    /// </summary>
    private static global::center.TowerRankUser Read(global::center.TowerRankUser instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
          switch (num) {
            default:
              if (instance == null) {
                instance = new global::center.TowerRankUser();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              source.AppendExtensionData(instance);
              break;
            case 1: {
              if (instance == null) {
                instance = new global::center.TowerRankUser();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              uint num2 = source.ReadUInt32();
              instance.rank = num2;
              break;
            }
            case 2: {
              if (instance == null) {
                instance = new global::center.TowerRankUser();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              ulong num3 = source.ReadUInt64();
              instance.iduser = num3;
              break;
            }
            case 3: {
              if (instance == null) {
                instance = new global::center.TowerRankUser();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              // As in the QuestReport reader, the instance's current name survives a null read.
              string text = source.ReadString();
              if (text != null)
                instance.name = text;
              break;
            }
            case 4: {
              if (instance == null) {
                instance = new global::center.TowerRankUser();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              uint num4 = source.ReadUInt32();
              instance.level = num4;
              break;
            }
            case 5: {
              if (instance == null) {
                instance = new global::center.TowerRankUser();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              uint num5 = source.ReadUInt32();
              instance.point = num5;
              break;
            }
            case 6: {
              if (instance == null) {
                instance = new global::center.TowerRankUser();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              uint num6 = source.ReadUInt32();
              instance.floor = num6;
              break;
            }
            case 7: {
              if (instance == null) {
                instance = new global::center.TowerRankUser();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              uint num7 = source.ReadUInt32();
              instance.time = num7;
              break;
            }
          }
        }
        if (instance == null) {
          instance = new global::center.TowerRankUser();
          ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
      }
    
    /// <summary>
    /// Writes two repeated lists in order: every rank user as field 1, then every rank group as
    /// field 2. Either list may be null and is then skipped. Because all users come before all
    /// groups, the reader's do-while loops take each list in a single pass.
    /// </summary>
    private static void Write(global::center.TowerRankUsers instance, global::ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(center.TowerRankUsers)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::center.TowerRankUsers), instance.GetType());
          }
        List<global::center.TowerRankUser> list = instance.rank_users;
        List<global::center.TowerRankUser> list2;
        // One token variable serves both lists. Each StartSubItem is matched by its EndSubItem
        // before the variable is assigned again, which keeps the frames properly nested.
        SubItemToken subItemToken;
        if (list != null) {
          list2 = list;
          foreach (global::center.TowerRankUser current in list2) {
              ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
              subItemToken = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
              Write(current, dest);
              ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
            }
          }        
        // The groups follow the users, so a reader sees every field-1 entry before any field-2
        // entry when this writer produced the stream.
        List<global::center.RankUserGroup> list3 = instance.rank_groups;
        if (list3 != null) {
          List<global::center.RankUserGroup> list4 = list3;
          foreach (global::center.RankUserGroup current2 in list4) {
              ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
              subItemToken = ProtoBuf.ProtoWriter.StartSubItem(current2, dest);
              Write(current2, dest);
              ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
            }
          }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
      }
    
    /// <summary>
    /// Fills two repeated fields into two lists. If a stream interleaves them, for example entries
    /// numbered 1, 2, 1, the outer loop enters case 1 twice, and each visit fetches rank_users
    /// again before adding.
    /// </summary>
    private static global::center.TowerRankUsers Read(global::center.TowerRankUsers instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
          // These locals are declared once per outer-loop pass and reused by both list cases.
          List<global::center.TowerRankUser> list;
          int num2;
          ProtoBuf.SubItemToken subItemToken;
          switch (num) {
            default:
              if (instance == null) {
                instance = new global::center.TowerRankUsers();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              source.AppendExtensionData(instance);
              break;
            case 1: {
              if (instance == null) {
                instance = new global::center.TowerRankUsers();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              list = instance.rank_users;
              if (list == null)
                list = new List<global::center.TowerRankUser>();
              // The captured number lets the do-while gather a run of field-1 users. It stops at
              // the first field-2 header, which the outer loop then routes to the groups case.
              num2 = source.FieldNumber;
              do {
                subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                global::center.TowerRankUser o = Read((global::center.TowerRankUser)null, source);
                ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                list.Add(o);
              } while (source.TryReadFieldHeader(num2));
              break;
            }
            case 2: {
              if (instance == null) {
                instance = new global::center.TowerRankUsers();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              // Groups are decoded by the RankUserGroup reader, each into a new object, and added
              // after any entries rank_groups already holds.
              List<global::center.RankUserGroup> list2 = instance.rank_groups;
              if (list2 == null)
                list2 = new List<global::center.RankUserGroup>();
              num2 = source.FieldNumber;
              do {
                subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                global::center.RankUserGroup o = Read((global::center.RankUserGroup)null, source);
                ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                list2.Add(o);
              } while (source.TryReadFieldHeader(num2));
              break;
            }
          }
        }
        // An empty TowerRankUsers message still yields an object, with both lists as the type's
        // constructor leaves them.
        if (instance == null) {
          instance = new global::center.TowerRankUsers();
          ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
      }
    
    /// <summary>
    /// Writes type as an unsigned varint and param0 and param1 as zigzag-encoded signed varints.
    /// For example, param0 = -3 is written as 5, and param1 = 2 as 4.
    /// </summary>
    private static void Write(global::center.Treasure instance, global::ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(center.Treasure)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::center.Treasure), instance.GetType());
          }
        uint num = instance.type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
        int num2 = instance.param0;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        int num3 = instance.param1;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.SignedVariant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        // Unknown fields captured on an earlier read of this Treasure are appended after the three
        // known ones.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
      }
    }
#pragma warning restore CS0612, CS0618, CS1591
