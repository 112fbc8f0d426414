/*
 * Reads and writes two protobuf-net message types, a guild record and a guild command, by hand, as
 * methods of a shared serializer class. Each Read method loops over field headers until the reader
 * reports 0. It creates its object on the first field it sees and fills one member per field
 * number. Any field number it does not know is kept as extension data. Write emits the command's
 * set fields in field-number order and recurses into nested messages through other Write overloads
 * on the same class; a third method writes a command enum as field 1.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006

    public sealed partial class PBSerializer1 : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Builds or fills a Guild from the current message or sub-message. A non-null instance is
        /// filled in place, which gives protobuf merge behaviour, while null makes the method
        /// create a fresh object. Field numbers 1 to 16 map to fixed members, so these cases must
        /// stay in step with the matching writer; moving a member to a new number makes old data
        /// land in extension data instead.
        /// </summary>
        private static global::center.Guild Read(global::center.Guild instance, global::ProtoBuf.ProtoReader source)
        {
            // Holds the number of the field just read; ReadFieldHeader also records its wire type,
            // which the typed Read calls below rely on.
            int field;
            // ReadFieldHeader returns 0 at the end of the stream or the end of the enclosing
            // sub-item, so the loop stops at the length boundary set up by the caller's
            // StartSubItem and never reads into the parent message.
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {
                            // The object is created only once a field actually arrives, so a
                            // caller that passes null gets an instance on the first field,
                            // whichever number it has; every case repeats this guard because any
                            // field may come first.
                            if (instance == null)
                            {
                                instance = new global::center.Guild();
                                // NoteObject registers the new object with the reader straight
                                // after construction, before any child data is read, so
                                // protobuf-net reference tracking can resolve back-references to
                                // it.
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // A scalar that appears twice in the stream is simply overwritten, so
                            // the last occurrence wins, as protobuf requires for non-repeated
                            // fields.
                            uint x = source.ReadUInt32();
                            instance.id = x;
                            break;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                instance = new global::center.Guild();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            string x = source.ReadString();
                            // ReadString can return null, and the guard keeps any existing name
                            // instead of clearing it in that case; an empty string is still
                            // assigned.
                            if (x != null)
                            {
                                instance.name = x;
                            }
                            break;
                        }
                    case 3:
                        {
                            if (instance == null)
                            {
                                instance = new global::center.Guild();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            string x = source.ReadString();
                            if (x != null)
                            {
                                instance.desc = x;
                            }
                            break;
                        }
                    case 4:
                        {
                            if (instance == null)
                            {
                                instance = new global::center.Guild();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            uint x = source.ReadUInt32();
                            instance.badge = x;
                            break;
                        }
                    case 5:
                        {
                            if (instance == null)
                            {
                                instance = new global::center.Guild();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            uint x = source.ReadUInt32();
                            instance.badge_frame = x;
                            break;
                        }
                    case 6:
                        {
                            if (instance == null)
                            {
                                instance = new global::center.Guild();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            uint x = source.ReadUInt32();
                            instance.tag = x;
                            break;
                        }
                    case 7:
                        {
                            if (instance == null)
                            {
                                instance = new global::center.Guild();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            uint x = source.ReadUInt32();
                            instance.level = x;
                            break;
                        }
                    case 8:
                        {
                            if (instance == null)
                            {
                                instance = new global::center.Guild();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            uint x = source.ReadUInt32();
                            instance.require_level = x;
                            break;
                        }
                    case 9:
                        {
                            if (instance == null)
                            {
                                instance = new global::center.Guild();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // Booleans travel as varints, so any nonzero value on the wire reads
                            // as true here.
                            bool x = source.ReadBoolean();
                            instance.auto_approve = x;
                            break;
                        }
                    case 10:
                        {
                            if (instance == null)
                            {
                                instance = new global::center.Guild();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            uint x = source.ReadUInt32();
                            instance.member_count = x;
                            break;
                        }
                    case 11:
                        {
                            if (instance == null)
                            {
                                instance = new global::center.Guild();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            string x = source.ReadString();
                            if (x != null)
                            {
                                instance.notice = x;
                            }
                            break;
                        }
                    case 12:
                        {
                            if (instance == null)
                            {
                                instance = new global::center.Guild();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            uint x = source.ReadUInt32();
                            instance.exp = x;
                            break;
                        }
                    case 13:
                        {
                            if (instance == null)
                            {
                                instance = new global::center.Guild();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // Hint tells the reader that this varint is zigzag-encoded, so
                            // ReadInt32 decodes it that way; for example, a wire value of 1
                            // becomes -1 and 2 becomes 1. The writer must use SignedVariant for
                            // the same field, otherwise the sign and magnitude come out wrong.
                            source.Hint(global::ProtoBuf.WireType.SignedVariant);
                            int x = source.ReadInt32();
                            instance.research_point = x;
                            break;
                        }
                    case 14:
                        {
                            if (instance == null)
                            {
                                instance = new global::center.Guild();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            source.Hint(global::ProtoBuf.WireType.SignedVariant);
                            // Same zigzag decoding as research_point; without the Hint a stored 3
                            // would be read back as 3 instead of its intended value of -2.
                            int x = source.ReadInt32();
                            instance.material = x;
                            break;
                        }
                    case 15:
                        {
                            if (instance == null)
                            {
                                instance = new global::center.Guild();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            uint x = source.ReadUInt32();
                            instance.request_time = x;
                            break;
                        }
                    case 16:
                        {
                            if (instance == null)
                            {
                                instance = new global::center.Guild();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // Read as a 64-bit unsigned varint, unlike the other numeric members
                            // here, which are 32-bit.
                            var x = source.ReadUInt64();
                            instance.idowner = x;
                            break;
                        }
                    // Unknown field numbers still create the object, so a message made only of
                    // unknown fields yields an instance rather than null.
                    default:
                        if (instance == null)
                        {
                            instance = new global::center.Guild();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // AppendExtensionData copies the raw unknown field into the object's
                        // extension store, so a later write can emit it again and round-tripping
                        // keeps fields this code has no case for.
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // Reached with a null instance only when the caller passed null and no field was read,
            // for example a zero-length sub-message; the method then still returns a new default
            // object, so its result is never null.
            if (instance == null)
            {
                instance = new global::center.Guild();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        
        
        
        /// <summary>
        /// Serializes a GuildCommand field by field in ascending field-number order. Nested
        /// messages are written as length-delimited sub-items through the Write overload for their
        /// type. Repeated message lists emit one header per element. Scalars equal to zero are left
        /// out. The field numbers and wire types used here must match the cases in the GuildCommand
        /// Read method below.
        /// </summary>
        private static void Write(global::center.GuildCommand instance, global::ProtoBuf.ProtoWriter dest)
        {
            // One token variable is reused for every sub-item; each StartSubItem is closed by its
            // EndSubItem before the next one opens, so only one token is live at a time.
            global::ProtoBuf.SubItemToken token;
            // Only the exact GuildCommand type is accepted; an instance of a derived type makes
            // ThrowUnexpectedSubtype throw before anything is written, since this writer knows
            // only the base layout.
            if (instance.GetType() != typeof(global::center.GuildCommand))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::center.GuildCommand), instance.GetType());
            // A null guild writes nothing for field 1, and reading then leaves the command's guild
            // untouched.
            if(instance.guild != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                // StartSubItem and EndSubItem wrap the nested write so protobuf-net can emit the
                // length prefix that WireType.String needs; the recursive Write in between picks
                // the Guild overload by the argument's type.
                token = global::ProtoBuf.ProtoWriter.StartSubItem(instance.guild, dest);
                Write(instance.guild, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            
            if (instance.members != null)
            {
                // Each element gets its own field-2 header and length prefix rather than one
                // packed block, so the reader sees a run of field-2 entries and collects them in a
                // loop.
                foreach (var item in instance.members)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            
            if (instance.requests != null)
            {
                foreach (var item in instance.requests)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            
            if (instance.techs != null)
            {
                foreach (var item in instance.techs)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                    token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            
            if (instance.msgs != null)
            {
                foreach (var item in instance.msgs)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                    token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            
            if (instance.practices != null)
            {
                foreach (var item in instance.practices)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                    token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            
            if (instance.practice_cards != null)
            {
                // practice_cards is written unpacked, one varint field-7 entry per value, so a
                // list of three cards produces three headers; the reader accepts both this form
                // and a packed block.
                foreach (var item in instance.practice_cards)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteUInt32(item, dest);
                }
            }
            
            // Zero is the default and is not written at all; the reader sees no field 8 and leaves
            // consume_type at whatever the object already holds, which is zero for a freshly
            // created instance.
            if(instance.consume_type != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(instance.consume_type, dest);
            }
            
            // Signed members use SignedVariant (zigzag), which keeps small negative numbers short:
            // -1 is written as the varint 1 in one byte, where plain varint would take ten.
            if(instance.consume_param0 != default(int))
            {
                // Field 9 must be read with a SignedVariant hint; the GuildCommand Read method
                // does so in its case 9.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.SignedVariant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.consume_param0, dest);
            }
            
            if(instance.consume_param1 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.SignedVariant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.consume_param1, dest);
            }
            
            if(instance.bonus_exp != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.SignedVariant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.bonus_exp, dest);
            }
            
            if(instance.bonus_tech_point != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.SignedVariant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.bonus_tech_point, dest);
            }
            
            // bonus_material, like the other signed bonus fields, is skipped when zero and
            // zigzag-encoded otherwise.
            if(instance.bonus_material != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.SignedVariant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.bonus_material, dest);
            }
            
            if(instance.bonus_contribution != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.SignedVariant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(instance.bonus_contribution, dest);
            }
            
            // bonuss holds Treasure messages, written one sub-item per element under field 15, in
            // the same way as the other repeated message fields.
            if (instance.bonuss != null)
            {
                foreach (var item in instance.bonuss)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, dest);
                    token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            
            // member_techs uses the same element type as techs but its own field number 16, so the
            // two lists stay apart on the wire.
            if (instance.member_techs != null)
            {
                foreach (var item in instance.member_techs)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, dest);
                    token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            
            // The remaining unsigned members 17 to 19 follow the same rule: omitted when zero,
            // otherwise written as plain varints.
            if(instance.time != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(instance.time, dest);
            }
            
            if(instance.request_time != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(instance.request_time, dest);
            }
            
            if(instance.shop_item_id != default(uint))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(instance.shop_item_id, dest);
            }
            
            // Writes back, after the known fields, any unknown fields the reader stored as
            // extension data, so data from a newer field layout passes through unchanged.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Builds or fills a GuildCommand from the current stream position using the same
        /// lazy-create and extension-data pattern as the Guild reader. Message-typed list fields
        /// read one nested sub-item per element. The signed scalars 9 to 14 need zigzag hints to
        /// match the writer. Field 1 merges into an existing guild rather than replacing it.
        /// </summary>
        private static global::center.GuildCommand Read(global::center.GuildCommand instance, global::ProtoBuf.ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {
                            if (instance == null)
                            {
                                instance = new global::center.GuildCommand();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // The current guild is passed into the nested Read, so a field-1
                            // message merges into the existing object: fields present in the new
                            // data overwrite, absent ones keep their values. A second field 1 in
                            // the same stream therefore merges with the first.
                            var existing = instance.guild;
                            // StartSubItem reads the length prefix and limits the nested Read to
                            // that many bytes; the token must be handed to EndSubItem afterwards
                            // so the reader restores the outer message's limit.
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            var result = Read(existing, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            global::center.Guild x = result;
                            // The nested Guild Read always returns an object, so this assignment
                            // happens whenever field 1 is present.
                            if (x != null)
                            {
                                instance.guild = x;
                            }
                            break;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                instance = new global::center.GuildCommand();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            var list = instance.members;
                            if (list == null)
                                list = new global::System.Collections.Generic.List<global::center.GuildMember>();
                            // The field number is captured before the loop because
                            // TryReadFieldHeader compares against it to decide whether the next
                            // entry belongs to the same repeated field.
                            var fieldNumber = source.FieldNumber;
                            // A do-while is used because the header for the first element has
                            // already been consumed by the outer loop; each later element is taken
                            // only while the next header is also field 2.
                            do
                            {
                                var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // Null is passed so each element is read into a new GuildMember
                                // rather than merged into a previous one; two entries in the
                                // stream give two separate objects.
                                var result = Read((global::center.GuildMember)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                                list.Add(result);
                            } while (source.TryReadFieldHeader(fieldNumber));
                            break;
                        }
                    case 3:
                        {
                            if (instance == null)
                            {
                                instance = new global::center.GuildCommand();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            var list = instance.requests;
                            if (list == null)
                                list = new global::System.Collections.Generic.List<global::center.GuildMember>();
                            var fieldNumber = source.FieldNumber;
                            do
                            {
                                var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // requests uses the same element type and reader as members, only
                                // under field number 3.
                                var result = Read((global::center.GuildMember)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                                list.Add(result);
                            } while (source.TryReadFieldHeader(fieldNumber));
                            break;
                        }
                    case 4:
                        {
                            if (instance == null)
                            {
                                instance = new global::center.GuildCommand();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            var list = instance.techs;
                            if (list == null)
                                list = new global::System.Collections.Generic.List<global::center.GuildTech>();
                            var fieldNumber = source.FieldNumber;
                            do
                            {
                                var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                var result = Read((global::center.GuildTech)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                                list.Add(result);
                            } while (source.TryReadFieldHeader(fieldNumber));
                            break;
                        }
                    case 5:
                        {
                            if (instance == null)
                            {
                                instance = new global::center.GuildCommand();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            var list = instance.msgs;
                            if (list == null)
                                list = new global::System.Collections.Generic.List<global::center.GuildMessage>();
                            var fieldNumber = source.FieldNumber;
                            do
                            {
                                var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // Each GuildMessage is read fresh from its own length-limited
                                // sub-item, so a malformed element cannot consume bytes that
                                // belong to the next field.
                                var result = Read((global::center.GuildMessage)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                                list.Add(result);
                            } while (source.TryReadFieldHeader(fieldNumber));
                            break;
                        }
                    case 6:
                        {
                            if (instance == null)
                            {
                                instance = new global::center.GuildCommand();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            var list = instance.practices;
                            if (list == null)
                                list = new global::System.Collections.Generic.List<global::center.GuildPractice>();
                            var fieldNumber = source.FieldNumber;
                            do
                            {
                                var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                var result = Read((global::center.GuildPractice)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                                list.Add(result);
                            } while (source.TryReadFieldHeader(fieldNumber));
                            break;
                        }
                    case 7:
                        {
                            if (instance == null)
                            {
                                instance = new global::center.GuildCommand();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            var list = instance.practice_cards;
                            if (list == null)
                                list = new global::System.Collections.Generic.List<uint>();
                            // Repeated numbers may arrive unpacked, one varint per header, or
                            // packed as a single length-delimited block; the wire type of the
                            // current header tells which, and WireType.String means packed.
                            if (source.WireType != global::ProtoBuf.WireType.String)
                            {
                                var fieldNumber = source.FieldNumber;
                                // Unpacked path: each ReadUInt32 consumes one value, and the loop
                                // continues while the following header is again field 7, the form
                                // that the writer above produces.
                                do
                                {
                                    list.Add(source.ReadUInt32());
                                } while (source.TryReadFieldHeader(fieldNumber));
                            }
                            else
                            {
                                // Packed path: the block is opened as a sub-item so the reader
                                // knows where the run of varints ends.
                                var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // HasSubValue reports whether bytes remain in the packed block;
                                // for example, a block of length 3 holding the varints 1, 2 and 3
                                // yields three values and then ends the loop.
                                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                                {
                                    list.Add(source.ReadUInt32());
                                }
                                // Closing the sub-item returns the reader to the outer message so
                                // the next field header is read from the correct position.
                                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            }
                            break;
                        }
                    case 8:
                        {
                            if (instance == null)
                            {
                                instance = new global::center.GuildCommand();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            uint x = source.ReadUInt32();
                            instance.consume_type = x;
                            break;
                        }
                    case 9:
                        {
                            if (instance == null)
                            {
                                instance = new global::center.GuildCommand();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // The zigzag hint must precede ReadInt32; the writer encodes
                            // consume_param0 with SignedVariant, and reading without the hint
                            // would turn an encoded -1 into 1.
                            source.Hint(global::ProtoBuf.WireType.SignedVariant);
                            int x = source.ReadInt32();
                            instance.consume_param0 = x;
                            break;
                        }
                    case 10:
                        {
                            if (instance == null)
                            {
                                instance = new global::center.GuildCommand();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            source.Hint(global::ProtoBuf.WireType.SignedVariant);
                            int x = source.ReadInt32();
                            instance.consume_param1 = x;
                            break;
                        }
                    case 11:
                        {
                            if (instance == null)
                            {
                                instance = new global::center.GuildCommand();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            source.Hint(global::ProtoBuf.WireType.SignedVariant);
                            // bonus_exp, like fields 12 to 14 below, is zigzag-decoded to match
                            // its SignedVariant write.
                            int x = source.ReadInt32();
                            instance.bonus_exp = x;
                            break;
                        }
                    case 12:
                        {
                            if (instance == null)
                            {
                                instance = new global::center.GuildCommand();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            source.Hint(global::ProtoBuf.WireType.SignedVariant);
                            int x = source.ReadInt32();
                            instance.bonus_tech_point = x;
                            break;
                        }
                    case 13:
                        {
                            if (instance == null)
                            {
                                instance = new global::center.GuildCommand();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            source.Hint(global::ProtoBuf.WireType.SignedVariant);
                            int x = source.ReadInt32();
                            instance.bonus_material = x;
                            break;
                        }
                    case 14:
                        {
                            if (instance == null)
                            {
                                instance = new global::center.GuildCommand();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            source.Hint(global::ProtoBuf.WireType.SignedVariant);
                            int x = source.ReadInt32();
                            instance.bonus_contribution = x;
                            break;
                        }
                    case 15:
                        {
                            if (instance == null)
                            {
                                instance = new global::center.GuildCommand();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            var list = instance.bonuss;
                            if (list == null)
                                list = new global::System.Collections.Generic.List<global::center.Treasure>();
                            var fieldNumber = source.FieldNumber;
                            do
                            {
                                var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // Treasure elements are read with the Read overload for that type,
                                // chosen by the typed null argument, so each element starts from a
                                // new object.
                                var result = Read((global::center.Treasure)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                                list.Add(result);
                            } while (source.TryReadFieldHeader(fieldNumber));
                            break;
                        }
                    case 16:
                        {
                            if (instance == null)
                            {
                                instance = new global::center.GuildCommand();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            var list = instance.member_techs;
                            if (list == null)
                                list = new global::System.Collections.Generic.List<global::center.GuildTech>();
                            var fieldNumber = source.FieldNumber;
                            do
                            {
                                var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // Reads GuildTech elements through the same overload as field 4;
                                // only the field number separates member_techs from techs.
                                var result = Read((global::center.GuildTech)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                                list.Add(result);
                            } while (source.TryReadFieldHeader(fieldNumber));
                            break;
                        }
                    case 17:
                        {
                            if (instance == null)
                            {
                                instance = new global::center.GuildCommand();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // Unsigned members 17 to 19 are plain varints with no hint, matching
                            // the Variant wire type used when they are written.
                            uint x = source.ReadUInt32();
                            instance.time = x;
                            break;
                        }
                    case 18:
                        {
                            if (instance == null)
                            {
                                instance = new global::center.GuildCommand();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            uint x = source.ReadUInt32();
                            instance.request_time = x;
                            break;
                        }
                    case 19:
                        {
                            if (instance == null)
                            {
                                instance = new global::center.GuildCommand();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            uint x = source.ReadUInt32();
                            instance.shop_item_id = x;
                            break;
                        }
                    // Field numbers above 19, and any number without a case, are kept as extension
                    // data instead of being dropped or causing an error.
                    default:
                        if (instance == null)
                        {
                            instance = new global::center.GuildCommand();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // An empty message still yields a default GuildCommand, so callers never receive null
            // from this method.
            if (instance == null)
            {
                instance = new global::center.GuildCommand();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        
        /// <summary>
        /// Writes a COMMAND value as field 1 with the varint wire type. Each listed member is
        /// written with its own numeric value, so the number on the wire equals the enum's
        /// underlying value. Any value that matches no case is rejected.
        /// </summary>
        private static void Write(global::center.GuildCommand.COMMAND value, global::ProtoBuf.ProtoWriter dest)
        {
            // The header is written before the value is checked, so an unlisted value has already
            // produced a field-1 header by the time the exception is thrown.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch (value)
            {
                case global::center.GuildCommand.COMMAND.CREATE:
                    // Each case casts its own member to int, so renumbering a COMMAND member
                    // changes the wire value, and readers that expect the old number will no
                    // longer match it.
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::center.GuildCommand.COMMAND.CREATE, dest);
                    break;
                case global::center.GuildCommand.COMMAND.QUIT:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::center.GuildCommand.COMMAND.QUIT, dest);
                    break;
                case global::center.GuildCommand.COMMAND.REQUEST:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::center.GuildCommand.COMMAND.REQUEST, dest);
                    break;
                case global::center.GuildCommand.COMMAND.REQUEST_CANCEL:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::center.GuildCommand.COMMAND.REQUEST_CANCEL, dest);
                    break;
                case global::center.GuildCommand.COMMAND.REQUEST_AGREE:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::center.GuildCommand.COMMAND.REQUEST_AGREE, dest);
                    break;
                case global::center.GuildCommand.COMMAND.REQUEST_REFUSE:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::center.GuildCommand.COMMAND.REQUEST_REFUSE, dest);
                    break;
                case global::center.GuildCommand.COMMAND.KICK:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::center.GuildCommand.COMMAND.KICK, dest);
                    break;
                case global::center.GuildCommand.COMMAND.NAME:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::center.GuildCommand.COMMAND.NAME, dest);
                    break;
                case global::center.GuildCommand.COMMAND.BADGE:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::center.GuildCommand.COMMAND.BADGE, dest);
                    break;
                case global::center.GuildCommand.COMMAND.DESC:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::center.GuildCommand.COMMAND.DESC, dest);
                    break;
                case global::center.GuildCommand.COMMAND.NOTICE:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::center.GuildCommand.COMMAND.NOTICE, dest);
                    break;
                case global::center.GuildCommand.COMMAND.TAG:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::center.GuildCommand.COMMAND.TAG, dest);
                    break;
                case global::center.GuildCommand.COMMAND.CONDITION:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::center.GuildCommand.COMMAND.CONDITION, dest);
                    break;
                case global::center.GuildCommand.COMMAND.MESSAGE:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::center.GuildCommand.COMMAND.MESSAGE, dest);
                    break;
                case global::center.GuildCommand.COMMAND.SIGN:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::center.GuildCommand.COMMAND.SIGN, dest);
                    break;
                case global::center.GuildCommand.COMMAND.DONATE:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::center.GuildCommand.COMMAND.DONATE, dest);
                    break;
                case global::center.GuildCommand.COMMAND.BUILD:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::center.GuildCommand.COMMAND.BUILD, dest);
                    break;
                case global::center.GuildCommand.COMMAND.MATERIAL:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::center.GuildCommand.COMMAND.MATERIAL, dest);
                    break;
                case global::center.GuildCommand.COMMAND.MEMBER_LIST:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::center.GuildCommand.COMMAND.MEMBER_LIST, dest);
                    break;
                case global::center.GuildCommand.COMMAND.REQUEST_LIST:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::center.GuildCommand.COMMAND.REQUEST_LIST, dest);
                    break;
                case global::center.GuildCommand.COMMAND.MESSAGE_LIST:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::center.GuildCommand.COMMAND.MESSAGE_LIST, dest);
                    break;
                case global::center.GuildCommand.COMMAND.TECH_RESEARCH:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::center.GuildCommand.COMMAND.TECH_RESEARCH, dest);
                    break;
                case global::center.GuildCommand.COMMAND.TECH_LEARN:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::center.GuildCommand.COMMAND.TECH_LEARN, dest);
                    break;
                case global::center.GuildCommand.COMMAND.PROMOTE:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::center.GuildCommand.COMMAND.PROMOTE, dest);
                    break;
                case global::center.GuildCommand.COMMAND.PRACTICE_LIST:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::center.GuildCommand.COMMAND.PRACTICE_LIST, dest);
                    break;
                case global::center.GuildCommand.COMMAND.PRACTICE_START:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::center.GuildCommand.COMMAND.PRACTICE_START, dest);
                    break;
                case global::center.GuildCommand.COMMAND.PRACTICE_STOP:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::center.GuildCommand.COMMAND.PRACTICE_STOP, dest);
                    break;
                case global::center.GuildCommand.COMMAND.PRACTICE_FINISH:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::center.GuildCommand.COMMAND.PRACTICE_FINISH, dest);
                    break;
                case global::center.GuildCommand.COMMAND.TECH_LIST:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::center.GuildCommand.COMMAND.TECH_LIST, dest);
                    break;
                case global::center.GuildCommand.COMMAND.MEMBER_INFO:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::center.GuildCommand.COMMAND.MEMBER_INFO, dest);
                    break;
                case global::center.GuildCommand.COMMAND.SHOP:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::center.GuildCommand.COMMAND.SHOP, dest);
                    break;
                case global::center.GuildCommand.COMMAND.DISMISS:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::center.GuildCommand.COMMAND.DISMISS, dest);
                    break;
                // A value outside the listed members, for example one produced by casting an
                // arbitrary int to COMMAND, reaches this branch.
                default:
                    // ThrowEnumException throws, so no number is written for an unlisted value and
                    // the caller gets an exception instead of a silently invalid field.
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                    break;
            }
        }
    }

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
