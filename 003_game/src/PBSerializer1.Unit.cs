/*
 * Reads and writes several battle data types in the protocol buffers wire format, using
 * protobuf-net's ProtoReader and ProtoWriter, as private static overloads on a partial TypeModel.
 * The overloads differ by the type of their first parameter. Each Write checks that the runtime
 * type is exactly the one it handles and emits fields in ascending field-number order. It skips
 * most fields that hold their skip value, nests child messages between StartSubItem and EndSubItem
 * by calling the matching Write overload, and then appends stored extension data. Each Read loops
 * over field headers, creates and registers its object when first needed, decodes the fields it
 * knows, keeps unknown ones as extension data, and recurses into the matching Read overload for
 * nested messages.
 */
using System.Collections.Generic;
using ProtoBuf.Meta;

public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Decodes a Targeting message until ReadFieldHeader returns 0, which marks the end of the
    /// message or of the enclosing sub-item. When obj is passed in non-null, the decoded fields are
    /// merged into it. When obj is null, an object is created on the first field and registered
    /// with NoteObject before any value is stored in it. A message with no fields still returns a
    /// fresh object, never null.
    /// </summary>
    private static global::Battle.Tactic.Targeting Read(global::Battle.Tactic.Targeting obj, ProtoBuf.ProtoReader source) {
        int num;
    	// ReadFieldHeader returns the field number and records the wire type. Each branch below
    	// must consume its whole field before continuing, because the next call expects to start
    	// at a header.
    	while((num = source.ReadFieldHeader()) > 0) {
    	    if (num == 1) {
                // target_side
                uint val;
                // This create-and-register step is repeated in every branch, so whichever field
                // arrives first builds the object and later fields reuse it.
                if (obj == null) {
                    global::Battle.Tactic.Targeting newObj = new global::Battle.Tactic.Targeting();
                    ProtoBuf.ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }

                // Field 1 is a plain varint read without zigzag decoding; for example, the bytes
                // AC 02 decode to 300.
                val = source.ReadUInt32();
                obj.target_side = val;
                continue;
            }
            if (num == 2) {
                // target_type
                uint val;
                if (obj == null) {
                    global::Battle.Tactic.Targeting newObj = new global::Battle.Tactic.Targeting();
                    ProtoBuf.ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }

                val = source.ReadUInt32();
                obj.target_type = val;
                continue;
            }
            if (num == 3) {
                // target_param
                int val;
                if (obj == null) {
                    global::Battle.Tactic.Targeting newObj = new global::Battle.Tactic.Targeting();
                    ProtoBuf.ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }

                List<int> list = obj.target_param;
                if (list == null) {
                    list = new List<int>();
                }
                // Wire type String means the packed form: one length-prefixed block holding the
                // varints back to back. For example, a block holding 02 01 04 yields 1, -1 and 2
                // after zigzag decoding.
                if (source.WireType == ProtoBuf.WireType.String) {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // HasSubValue keeps the loop running while bytes remain inside the block that
                    // StartSubItem limited the reader to.
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.SignedVariant, source)) {
                        {source.Hint(ProtoBuf.WireType.SignedVariant); val = source.ReadInt32(); }
                        list.Add(val);
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                } else {
                    // Unpacked form: each element carries its own header. The outer loop has
                    // already consumed the first header, so the do-loop reads one value before it
                    // checks for more. TryReadFieldHeader consumes the next header only when it
                    // has the same field number; otherwise it leaves that header for the outer
                    // while loop.
                    int fieldNum = source.FieldNumber;
                    // The hint switches a Variant read to zigzag decoding, so wire value 5 comes
                    // back as -3 instead of 5.
                    do {{source.Hint(ProtoBuf.WireType.SignedVariant); val = source.ReadInt32(); }
                        list.Add(val);
                    } while (source.TryReadFieldHeader(fieldNum));
                }
                continue;
            }
            if (num == 4) {
                // additional_target
                global::Battle.Skill.AdditionalTargeting val;
                if (obj == null) {
                    global::Battle.Tactic.Targeting newObj = new global::Battle.Tactic.Targeting();
                    ProtoBuf.ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }

                List<global::Battle.Skill.AdditionalTargeting> list = obj.additional_target;
                if (list == null) {
                    list = new List<global::Battle.Skill.AdditionalTargeting>();
                }
                // Repeated nested messages are only handled in the one-header-per-element form;
                // there is no packed branch here.
                int fieldNum = source.FieldNumber;
                // StartSubItem reads the length prefix and limits the reader to it. EndSubItem
                // with the same token closes that limit, so each element must be read between a
                // matching pair.
                do {ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Casting null selects the AdditionalTargeting overload of Read and makes it
                    // build a new object for each element.
                    val = Read((global::Battle.Skill.AdditionalTargeting)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    list.Add(val);
                } while (source.TryReadFieldHeader(fieldNum));
                continue;
            }
            // A field number with no branch above, such as 5, is stored on obj as extension data
            // rather than dropped. The object must exist first so there is somewhere to store it.
            if (obj == null) {
                global::Battle.Tactic.Targeting newObj = new global::Battle.Tactic.Targeting();
                ProtoBuf.ProtoReader.NoteObject(newObj, source);
                obj = newObj;
            }
            source.AppendExtensionData(obj);
        }
        // Reached only when the message had no fields at all, for example a zero-length sub-item,
        // so the caller still receives an object.
        if (obj == null) {
            global::Battle.Tactic.Targeting newObj = new global::Battle.Tactic.Targeting();
            ProtoBuf.ProtoReader.NoteObject(newObj, source);
            obj = newObj;
        }
        return obj;
    }

    /// <summary>
    /// Encodes a Treasure as fields 1 to 4. The exact-type check throws for any subclass, because
    /// only Treasure's own fields are emitted. Fields 1, 2 and 3 are written even when they are
    /// zero. index is dropped when it is 0, so a reader sees field 4 only when it holds a nonzero
    /// value.
    /// </summary>
    private static void Write(global::Battle.Treasure obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(global::Battle.Treasure)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Battle.Treasure), obj.GetType());
        }

        // block 1
        { // type
            uint tmp = obj.type;
            // type is unsigned, so it goes out as a plain varint with no zigzag step.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }

        // block 2
        { // param0
            int tmp = obj.param0;
            // SignedVariant applies zigzag encoding: -1 becomes 1 and 1 becomes 2. A small
            // negative value therefore takes one byte, where a plain varint of a negative int32
            // takes ten.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }

        // block 3
        { // param1
            int tmp = obj.param1;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }

        // block 4
        { // index
            int tmp = obj.index;
            // Unlike fields 1 to 3, a zero index produces no bytes at all.
            if (tmp != default(int)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.SignedVariant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            }
        }

        // extra data
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);

    }
    /// <summary>
    /// Mirrors the Treasure writer, with the same lazy creation, merging into a passed object and
    /// extension fallback as the other readers. A field missing from the stream leaves the object's
    /// existing value, so an omitted index keeps whatever the object held before this call.
    /// </summary>
    private static global::Battle.Treasure Read(global::Battle.Treasure obj, ProtoBuf.ProtoReader source) {
        int num;
    	while((num = source.ReadFieldHeader()) > 0) {
    	    if (num == 1) {
                // type
                uint val;
                if (obj == null) {
                    global::Battle.Treasure newObj = new global::Battle.Treasure();
                    ProtoBuf.ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }

                val = source.ReadUInt32();
                obj.type = val;
                continue;
            }
            if (num == 2) {
                // param0
                int val;
                if (obj == null) {
                    global::Battle.Treasure newObj = new global::Battle.Treasure();
                    ProtoBuf.ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }

                // The hint must come before ReadInt32 so that a value written with SignedVariant
                // decodes back correctly. Without it, a stored -2 (wire value 3) would read as 3.
                source.Hint(ProtoBuf.WireType.SignedVariant);
                val = source.ReadInt32();
                obj.param0 = val;
                continue;
            }
            if (num == 3) {
                // param1
                int val;
                if (obj == null) {
                    global::Battle.Treasure newObj = new global::Battle.Treasure();
                    ProtoBuf.ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }

                source.Hint(ProtoBuf.WireType.SignedVariant);
                val = source.ReadInt32();
                obj.param1 = val;
                continue;
            }
            if (num == 4) {
                // index
                int val;
                if (obj == null) {
                    global::Battle.Treasure newObj = new global::Battle.Treasure();
                    ProtoBuf.ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }

                source.Hint(ProtoBuf.WireType.SignedVariant);
                val = source.ReadInt32();
                obj.index = val;
                continue;
            }
            if (obj == null) {
                global::Battle.Treasure newObj = new global::Battle.Treasure();
                ProtoBuf.ProtoReader.NoteObject(newObj, source);
                obj = newObj;
            }
            source.AppendExtensionData(obj);
        }
        if (obj == null) {
            global::Battle.Treasure newObj = new global::Battle.Treasure();
            ProtoBuf.ProtoReader.NoteObject(newObj, source);
            obj = newObj;
        }
        return obj;
    }

    /// <summary>
    /// Encodes a Unit in field order 1 to 26; numbers 16, 17 and 23 are not emitted. Repeated
    /// messages become one length-prefixed field per element, and id_speciality becomes one varint
    /// field per element.
    /// </summary>
    private static void Write(global::Battle.Unit obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(global::Battle.Unit)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Battle.Unit), obj.GetType());
        }

        // block 1
        { // id
            // id has no skip check, so a zero id still costs two bytes: 08 00.
            uint tmp = obj.id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
        }

        // block 2
        { // name
            string tmp = obj.name;
            // Null and empty strings are both omitted. After a round trip, an empty name and a
            // null name look the same: field 2 is absent and Read leaves name untouched.
            if (tmp != null && tmp != "") {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }

        // block 3
        { // sex
            uint tmp = obj.sex;
            // Here 1, not 0, is the skipped value. sex 1 writes nothing, while sex 0 writes 18 00
            // (the field 3 varint header, then 0). When field 3 is absent, Read leaves sex as the
            // Unit already holds it, so 1 comes back only if that is the value the new Unit starts
            // with.
            if (tmp != 1u) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
        }

        // block 4
        { // function
            uint tmp = obj.function;
            // function, profession and faction use the same skip value of 1 as sex.
            if (tmp != 1u) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
        }

        // block 5
        { // profession
            uint tmp = obj.profession;
            if (tmp != 1u) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
        }

        // block 6
        { // faction
            uint tmp = obj.faction;
            if (tmp != 1u) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
        }

        // block 7
        { // model
            uint tmp = obj.model;
            // From field 7 on, each scalar is skipped at its type's default: 0, false or an empty
            // string.
            if (tmp != default(uint)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
        }

        // block 8
        { // icon
            string tmp = obj.icon;
            if (tmp != null && tmp != "") {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }

        // block 9
        { // idunit_animation
            uint tmp = obj.idunit_animation;
            if (tmp != default(uint)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
        }

        // block 10
        { // star_rank
            uint tmp = obj.star_rank;
            if (tmp != default(uint)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
        }

        // block 11
        { // id_normal_skill
            uint tmp = obj.id_normal_skill;
            if (tmp != default(uint)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
        }

        // block 12
        { // finisher_skill
            List<global::Battle.Unit.FinisherSkill> list = obj.finisher_skill;
            // A null list writes nothing. Each element becomes its own field 12 entry. Its length
            // prefix is opened by StartSubItem and completed by EndSubItem once the nested Write
            // has finished.
            if (list != null)
                foreach (global::Battle.Unit.FinisherSkill val in list)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                    // Overload resolution on val's static type picks the FinisherSkill writer,
                    // which also rejects subclasses.
                    Write(val, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
        }

        // block 13
        { // id_melee_skill
            uint tmp = obj.id_melee_skill;
            if (tmp != default(uint)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
        }

        // block 14
        { // id_speciality
            List<uint> list = obj.id_speciality;
            // Written unpacked: each value gets its own field 14 header byte, 0x70, rather than
            // one packed block. Read accepts either layout.
            if (list != null)
                foreach (uint val in list)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
                }
        }

        // block 15
        { // id_weapon
            uint tmp = obj.id_weapon;
            if (tmp != default(uint)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
        }

        // block 18
        { // move_speed
            // Signed speeds use zigzag encoding, so -3 is written as varint 5, and 0 is skipped
            // entirely.
            int tmp = obj.move_speed;
            if (tmp != default(int)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.SignedVariant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            }
        }

        // block 19
        { // attack_speed
            int tmp = obj.attack_speed;
            if (tmp != default(int)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.SignedVariant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            }
        }

        // block 20
        { // skill_energy_per_second
            int tmp = obj.skill_energy_per_second;
            if (tmp != default(int)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.SignedVariant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            }
        }

        // block 21
        { // grid_occupation
            // Same nested layout as field 12, but written by the GridOccupation overload of Write.
            List<global::Battle.Unit.GridOccupation> list = obj.grid_occupation;
            if (list != null)
                foreach (global::Battle.Unit.GridOccupation val in list)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                    Write(val, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
        }

        // block 22
        { // id_tactic
            uint tmp = obj.id_tactic;
            if (tmp != default(uint)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
        }

        // block 24
        { // scale_percentage
            uint tmp = obj.scale_percentage;
            if (tmp != default(uint)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
        }

        // block 25
        { // block_arrow
            // Only true is written: header bytes C8 01 for field 25, then the value 01.
            bool tmp = obj.block_arrow;
            if (tmp != default(bool)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(tmp, dest);
            }
        }

        // block 26
        { // no_knockback
            bool tmp = obj.no_knockback;
            if (tmp != default(bool)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(tmp, dest);
            }
        }

        // extra data
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);

    }
    /// <summary>
    /// Decodes a Unit by field number, with the same lazy creation, merging into a passed object
    /// and extension handling as the other readers.
    /// </summary>
    private static global::Battle.Unit Read(global::Battle.Unit obj, ProtoBuf.ProtoReader source) {
        int num;
    	while((num = source.ReadFieldHeader()) > 0) {
    	    if (num == 1) {
                // id
                uint val;
                if (obj == null) {
                    global::Battle.Unit newObj = new global::Battle.Unit();
                    ProtoBuf.ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }

                val = source.ReadUInt32();
                obj.id = val;
                continue;
            }
            if (num == 2) {
                // name
                string val;
                if (obj == null) {
                    global::Battle.Unit newObj = new global::Battle.Unit();
                    ProtoBuf.ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }

                val = source.ReadString();
                // A null result is not assigned, so name keeps its earlier value in that case.
                if(val != null) obj.name = val;
                continue;
            }
            if (num == 3) {
                // sex
                uint val;
                if (obj == null) {
                    global::Battle.Unit newObj = new global::Battle.Unit();
                    ProtoBuf.ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }

                val = source.ReadUInt32();
                obj.sex = val;
                continue;
            }
            if (num == 4) {
                // function
                uint val;
                if (obj == null) {
                    global::Battle.Unit newObj = new global::Battle.Unit();
                    ProtoBuf.ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }

                val = source.ReadUInt32();
                obj.function = val;
                continue;
            }
            if (num == 5) {
                // profession
                uint val;
                if (obj == null) {
                    global::Battle.Unit newObj = new global::Battle.Unit();
                    ProtoBuf.ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }

                val = source.ReadUInt32();
                obj.profession = val;
                continue;
            }
            if (num == 6) {
                // faction
                uint val;
                if (obj == null) {
                    global::Battle.Unit newObj = new global::Battle.Unit();
                    ProtoBuf.ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }

                val = source.ReadUInt32();
                obj.faction = val;
                continue;
            }
            if (num == 7) {
                // model
                uint val;
                if (obj == null) {
                    global::Battle.Unit newObj = new global::Battle.Unit();
                    ProtoBuf.ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }

                val = source.ReadUInt32();
                obj.model = val;
                continue;
            }
            if (num == 8) {
                // icon
                string val;
                if (obj == null) {
                    global::Battle.Unit newObj = new global::Battle.Unit();
                    ProtoBuf.ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }

                val = source.ReadString();
                if(val != null) obj.icon = val;
                continue;
            }
            if (num == 9) {
                // idunit_animation
                uint val;
                if (obj == null) {
                    global::Battle.Unit newObj = new global::Battle.Unit();
                    ProtoBuf.ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }

                val = source.ReadUInt32();
                obj.idunit_animation = val;
                continue;
            }
            if (num == 10) {
                // star_rank
                uint val;
                if (obj == null) {
                    global::Battle.Unit newObj = new global::Battle.Unit();
                    ProtoBuf.ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }

                val = source.ReadUInt32();
                obj.star_rank = val;
                continue;
            }
            if (num == 11) {
                // id_normal_skill
                uint val;
                if (obj == null) {
                    global::Battle.Unit newObj = new global::Battle.Unit();
                    ProtoBuf.ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }

                val = source.ReadUInt32();
                obj.id_normal_skill = val;
                continue;
            }
            if (num == 12) {
                // finisher_skill
                global::Battle.Unit.FinisherSkill val;
                if (obj == null) {
                    global::Battle.Unit newObj = new global::Battle.Unit();
                    ProtoBuf.ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }

                List<global::Battle.Unit.FinisherSkill> list = obj.finisher_skill;
                if (list == null) {
                    list = new List<global::Battle.Unit.FinisherSkill>();
                }
                // The element loop consumes back-to-back field 12 headers. If another field sits
                // between two finisher entries, the outer loop meets field 12 again and this
                // branch runs once more for the rest.
                int fieldNum = source.FieldNumber;
                do {ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    val = Read((global::Battle.Unit.FinisherSkill)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    list.Add(val);
                } while (source.TryReadFieldHeader(fieldNum));
                continue;
            }
            if (num == 13) {
                // id_melee_skill
                uint val;
                if (obj == null) {
                    global::Battle.Unit newObj = new global::Battle.Unit();
                    ProtoBuf.ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }

                val = source.ReadUInt32();
                obj.id_melee_skill = val;
                continue;
            }
            if (num == 14) {
                // id_speciality
                uint val;
                if (obj == null) {
                    global::Battle.Unit newObj = new global::Battle.Unit();
                    ProtoBuf.ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }

                List<uint> list = obj.id_speciality;
                if (list == null) {
                    list = new List<uint>();
                }
                // Both layouts are accepted here, even though the writer above only emits the
                // unpacked one.
                if (source.WireType == ProtoBuf.WireType.String) {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Plain Variant with no hint, because the elements are unsigned and were
                    // written without zigzag.
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
                        val = source.ReadUInt32();
                        list.Add(val);
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                } else {
                    int fieldNum = source.FieldNumber;
                    do {
                        val = source.ReadUInt32();
                        list.Add(val);
                    } while (source.TryReadFieldHeader(fieldNum));
                }
                continue;
            }
            if (num == 15) {
                // id_weapon
                uint val;
                if (obj == null) {
                    global::Battle.Unit newObj = new global::Battle.Unit();
                    ProtoBuf.ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }

                val = source.ReadUInt32();
                obj.id_weapon = val;
                continue;
            }
            if (num == 18) {
                // move_speed
                int val;
                if (obj == null) {
                    global::Battle.Unit newObj = new global::Battle.Unit();
                    ProtoBuf.ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }

                // The zigzag hint matches the SignedVariant writer for fields 18 to 20, so a
                // stored -3 reads back as -3.
                source.Hint(ProtoBuf.WireType.SignedVariant);
                val = source.ReadInt32();
                obj.move_speed = val;
                continue;
            }
            if (num == 19) {
                // attack_speed
                int val;
                if (obj == null) {
                    global::Battle.Unit newObj = new global::Battle.Unit();
                    ProtoBuf.ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }

                source.Hint(ProtoBuf.WireType.SignedVariant);
                val = source.ReadInt32();
                obj.attack_speed = val;
                continue;
            }
            if (num == 20) {
                // skill_energy_per_second
                int val;
                if (obj == null) {
                    global::Battle.Unit newObj = new global::Battle.Unit();
                    ProtoBuf.ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }

                source.Hint(ProtoBuf.WireType.SignedVariant);
                val = source.ReadInt32();
                obj.skill_energy_per_second = val;
                continue;
            }
            if (num == 21) {
                // grid_occupation
                global::Battle.Unit.GridOccupation val;
                if (obj == null) {
                    global::Battle.Unit newObj = new global::Battle.Unit();
                    ProtoBuf.ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }

                List<global::Battle.Unit.GridOccupation> list = obj.grid_occupation;
                if (list == null) {
                    list = new List<global::Battle.Unit.GridOccupation>();
                }
                int fieldNum = source.FieldNumber;
                do {ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    val = Read((global::Battle.Unit.GridOccupation)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    list.Add(val);
                } while (source.TryReadFieldHeader(fieldNum));
                continue;
            }
            if (num == 22) {
                // id_tactic
                uint val;
                if (obj == null) {
                    global::Battle.Unit newObj = new global::Battle.Unit();
                    ProtoBuf.ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }

                val = source.ReadUInt32();
                obj.id_tactic = val;
                continue;
            }
            if (num == 24) {
                // scale_percentage
                uint val;
                if (obj == null) {
                    global::Battle.Unit newObj = new global::Battle.Unit();
                    ProtoBuf.ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }

                val = source.ReadUInt32();
                obj.scale_percentage = val;
                continue;
            }
            if (num == 25) {
                // block_arrow
                bool val;
                if (obj == null) {
                    global::Battle.Unit newObj = new global::Battle.Unit();
                    ProtoBuf.ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }

                // Only true is ever written, so an absent field 25 leaves block_arrow as the
                // object already held it.
                val = source.ReadBoolean();
                obj.block_arrow = val;
                continue;
            }
            if (num == 26) {
                // no_knockback
                bool val;
                if (obj == null) {
                    global::Battle.Unit newObj = new global::Battle.Unit();
                    ProtoBuf.ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }

                val = source.ReadBoolean();
                obj.no_knockback = val;
                continue;
            }
            if (obj == null) {
                global::Battle.Unit newObj = new global::Battle.Unit();
                ProtoBuf.ProtoReader.NoteObject(newObj, source);
                obj = newObj;
            }
            // Any number with no branch, including 16, 17 and 23, is kept as extension data on the
            // object.
            source.AppendExtensionData(obj);
        }
        if (obj == null) {
            global::Battle.Unit newObj = new global::Battle.Unit();
            ProtoBuf.ProtoReader.NoteObject(newObj, source);
            obj = newObj;
        }
        return obj;
    }

    /// <summary>
    /// Encodes one finisher entry as a nested message. Every field is skipped at its default, and
    /// custom_grid writes nothing when it is null or empty. An entry with all fields zero, false or
    /// empty therefore has an empty body and a length prefix of 0, apart from any extension data.
    /// </summary>
    private static void Write(global::Battle.Unit.FinisherSkill obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(global::Battle.Unit.FinisherSkill)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Battle.Unit.FinisherSkill), obj.GetType());
        }

        // block 1
        { // id
            uint tmp = obj.id;
            if (tmp != default(uint)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
        }

        // block 2
        { // msec_start
            uint tmp = obj.msec_start;
            if (tmp != default(uint)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
        }

        // block 3
        { // msec_cooldown
            uint tmp = obj.msec_cooldown;
            if (tmp != default(uint)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
        }

        // block 4
        { // cast_on_zero_target
            bool tmp = obj.cast_on_zero_target;
            if (tmp != default(bool)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(tmp, dest);
            }
        }

        // block 5
        { // idspec
            uint tmp = obj.idspec;
            if (tmp != default(uint)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
        }

        // block 6
        { // custom_grid
            // Each Grid becomes a field 6 sub-message written by the Grid overload below, which
            // also rejects subclasses.
            List<global::Battle.Unit.FinisherSkill.Grid> list = obj.custom_grid;
            if (list != null)
                foreach (global::Battle.Unit.FinisherSkill.Grid val in list)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                    Write(val, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
        }

        // extra data
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);

    }
    /// <summary>
    /// Mirrors the FinisherSkill writer. The Unit reader calls it with null for each element, so it
    /// builds and registers a new object itself. An empty sub-item still yields an object with
    /// default fields.
    /// </summary>
    private static global::Battle.Unit.FinisherSkill Read(global::Battle.Unit.FinisherSkill obj, ProtoBuf.ProtoReader source) {
        int num;
    	while((num = source.ReadFieldHeader()) > 0) {
    	    if (num == 1) {
                // id
                uint val;
                if (obj == null) {
                    global::Battle.Unit.FinisherSkill newObj = new global::Battle.Unit.FinisherSkill();
                    ProtoBuf.ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }

                val = source.ReadUInt32();
                obj.id = val;
                continue;
            }
            if (num == 2) {
                // msec_start
                uint val;
                if (obj == null) {
                    global::Battle.Unit.FinisherSkill newObj = new global::Battle.Unit.FinisherSkill();
                    ProtoBuf.ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }

                val = source.ReadUInt32();
                obj.msec_start = val;
                continue;
            }
            if (num == 3) {
                // msec_cooldown
                uint val;
                if (obj == null) {
                    global::Battle.Unit.FinisherSkill newObj = new global::Battle.Unit.FinisherSkill();
                    ProtoBuf.ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }

                val = source.ReadUInt32();
                obj.msec_cooldown = val;
                continue;
            }
            if (num == 4) {
                // cast_on_zero_target
                bool val;
                if (obj == null) {
                    global::Battle.Unit.FinisherSkill newObj = new global::Battle.Unit.FinisherSkill();
                    ProtoBuf.ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }

                val = source.ReadBoolean();
                obj.cast_on_zero_target = val;
                continue;
            }
            if (num == 5) {
                // idspec
                uint val;
                if (obj == null) {
                    global::Battle.Unit.FinisherSkill newObj = new global::Battle.Unit.FinisherSkill();
                    ProtoBuf.ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }

                val = source.ReadUInt32();
                obj.idspec = val;
                continue;
            }
            if (num == 6) {
                // custom_grid
                global::Battle.Unit.FinisherSkill.Grid val;
                if (obj == null) {
                    global::Battle.Unit.FinisherSkill newObj = new global::Battle.Unit.FinisherSkill();
                    ProtoBuf.ProtoReader.NoteObject(newObj, source);
                    obj = newObj;
                }

                List<global::Battle.Unit.FinisherSkill.Grid> list = obj.custom_grid;
                if (list == null) {
                    list = new List<global::Battle.Unit.FinisherSkill.Grid>();
                }
                // Each Grid element is decoded by the Grid overload of Read, between its own
                // StartSubItem and EndSubItem, and then added to the list.
                int fieldNum = source.FieldNumber;
                do {ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    val = Read((global::Battle.Unit.FinisherSkill.Grid)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    list.Add(val);
                } while (source.TryReadFieldHeader(fieldNum));
                continue;
            }
            if (obj == null) {
                global::Battle.Unit.FinisherSkill newObj = new global::Battle.Unit.FinisherSkill();
                ProtoBuf.ProtoReader.NoteObject(newObj, source);
                obj = newObj;
            }
            // Unknown numbers inside a finisher entry, such as 7, stay with this entry as its
            // extension data.
            source.AppendExtensionData(obj);
        }
        if (obj == null) {
            global::Battle.Unit.FinisherSkill newObj = new global::Battle.Unit.FinisherSkill();
            ProtoBuf.ProtoReader.NoteObject(newObj, source);
            obj = newObj;
        }
        return obj;
    }

    /// <summary>
    /// Encodes a grid cell as zigzag x and y, each omitted when it is 0. A cell at (0, 0) has an
    /// empty body, and a cell at (-1, 2) is 08 01 10 04.
    /// </summary>
    private static void Write(global::Battle.Unit.FinisherSkill.Grid obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(global::Battle.Unit.FinisherSkill.Grid)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Battle.Unit.FinisherSkill.Grid), obj.GetType());
        }

        // block 1
        { // x
            int tmp = obj.x;
            if (tmp != default(int)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.SignedVariant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            }
        }

        // block 2
        { // y
            int tmp = obj.y;
            if (tmp != default(int)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            }
        }

        // extra data
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);

    }
}
