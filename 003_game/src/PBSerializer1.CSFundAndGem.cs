public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads one CSFlowerOrEgg_0x227 message field by field until ReadFieldHeader returns 0. Fields
    /// 1 and 2 are uint32 varints, field 3 is a boolean, and any other field number is kept as
    /// extension data. The obj argument lets a caller merge into an existing instance. When obj is
    /// null, an instance is created at the first field, or after the loop if the input has no
    /// fields, so a null is never returned.
    /// </summary>
    private static global::game.net.data.CtoS.CSFlowerOrEgg_0x227 Read(global::game.net.data.CtoS.CSFlowerOrEgg_0x227 obj, ProtoBuf.ProtoReader source)
    {
        int num;
        // A 0 from ReadFieldHeader ends this message. A field number that repeats overwrites the
        // earlier value, so two field-1 entries holding 4 and then 9 leave id_template at 9.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    // The instance is created only when a field actually arrives. It is handed to
                    // the reader through NoteObject before any of its members are filled, and each
                    // case repeats this check because any field may come first.
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.CtoS.CSFlowerOrEgg_0x227(), source);
                    uint val = default(uint);
                    val = source.ReadUInt32();
                    obj.id_template = val;
                    continue;
                }
                case 2:
                {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.CtoS.CSFlowerOrEgg_0x227(), source);
                    uint val = default(uint);
                    val = source.ReadUInt32();
                    obj.cardtemplate_evaluate_id = val;
                    continue;
                }
                case 3:
                {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.CtoS.CSFlowerOrEgg_0x227(), source);
                    bool val = default(bool);
                    // Booleans travel as varints, and ReadBoolean turns the decoded number into
                    // true or false.
                    val = source.ReadBoolean();
                    obj.is_flower = val;
                    continue;
                }
                default:
                {
                    // Field numbers with no case are not dropped. AppendExtensionData stores the
                    // raw field on obj, which is why obj must exist first. The Write methods in
                    // this class emit such data again through their own AppendExtensionData call.
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.CtoS.CSFlowerOrEgg_0x227(), source);
                    source.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        
            // obj can still be null here only when the message carried no fields at all. An empty
            // payload therefore yields a fresh instance holding default values.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.CtoS.CSFlowerOrEgg_0x227(), source);
        return obj;
        
    }

    /// <summary>
    /// Writes a CSFundBonus_0x193 as the unpacked repeated uint32 field 1, followed by any
    /// extension data the object carries.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSFundBonus_0x193 obj, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. A derived instance makes ThrowUnexpectedSubtype throw
        // before any bytes are written.
        if(obj.GetType() != typeof(global::game.net.data.CtoS.CSFundBonus_0x193)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSFundBonus_0x193), obj.GetType());
        // A null level list and an empty one both write nothing for field 1. Otherwise every
        // element gets its own header, so [5, 7] is written as header 1, 5, header 1, 7.
        if(obj.level != null) {global::System.Collections.Generic.List<uint> tmp = obj.level;
for (int i = 0 ; i < tmp.Count ; i++)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32((uint)tmp[i], dest);
        }}
        // Unknown fields captured by Read are written after the known ones, so they survive a
        // read-then-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }

    /// <summary>
    /// Reads a CSFundBonus_0x193 whose field 1 may arrive in either encoding: unpacked, with one
    /// header per value, or packed, as one length-delimited block. Both forms add to the same list.
    /// Other field numbers go to extension data, and an empty input still returns a new instance.
    /// </summary>
    private static global::game.net.data.CtoS.CSFundBonus_0x193 Read(global::game.net.data.CtoS.CSFundBonus_0x193 obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.CtoS.CSFundBonus_0x193(), source);
                    // When obj already holds a level list, decoded values are added after its
                    // existing elements rather than replacing them.
                    global::System.Collections.Generic.List<uint> list = obj.level;
if (list == null) list = new global::System.Collections.Generic.List<uint>();
                    // Any wire type other than length-delimited means the unpacked form, in which
                    // the value follows its own header directly.
                    if (source.WireType != ProtoBuf.WireType.String)
                    {
                        // TryReadFieldHeader consumes the next header only when it has this same
                        // field number. A run of field-1 entries holding 3 and then 9 is therefore
                        // read in one pass. When a different number follows, it returns false and
                        // leaves that header for the outer loop's ReadFieldHeader.
                        int fieldNum = source.FieldNumber;
                        do {list.Add(source.ReadUInt32());}
                        while ((source.TryReadFieldHeader(fieldNum)));
                    }
                    else
                    {
                        // In the packed form, StartSubItem confines reading to the block's length.
                        // HasSubValue reports whether another varint remains in it, and
                        // EndSubItem, paired with the same token, returns the reader to the
                        // enclosing message.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) list.Add(source.ReadUInt32());
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    continue;
                }
                default:
                {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.CtoS.CSFundBonus_0x193(), source);
                    source.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.CtoS.CSFundBonus_0x193(), source);
        return obj;
        
    }

    /// <summary>
    /// CSFundBuy_0x195 has no known fields in this serializer. After the exact-type check, only
    /// whatever extension data the object carries is written.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSFundBuy_0x195 obj, ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::game.net.data.CtoS.CSFundBuy_0x195)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSFundBuy_0x195), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }

    /// <summary>
    /// With no case labels, every incoming field goes to the default branch and is kept as
    /// extension data. An input with no fields returns a new, empty instance.
    /// </summary>
    private static global::game.net.data.CtoS.CSFundBuy_0x195 Read(global::game.net.data.CtoS.CSFundBuy_0x195 obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.CtoS.CSFundBuy_0x195(), source);
                    source.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.CtoS.CSFundBuy_0x195(), source);
        return obj;
        
    }

    /// <summary>
    /// Same shape as the CSFundBuy_0x195 writer: the exact-type check, then only the extension
    /// data.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSFundItems_0x194 obj, ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::game.net.data.CtoS.CSFundItems_0x194)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSFundItems_0x194), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }

    /// <summary>
    /// Every field of a CSFundItems_0x194 is stored as extension data. The instance is created on
    /// the first field, or after the loop if none arrive.
    /// </summary>
    private static global::game.net.data.CtoS.CSFundItems_0x194 Read(global::game.net.data.CtoS.CSFundItems_0x194 obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.CtoS.CSFundItems_0x194(), source);
                    source.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.CtoS.CSFundItems_0x194(), source);
        return obj;
        
    }

    /// <summary>
    /// Writes CSGemAdvanced_0x23F as gem_id (field 1), then gem_food_id as unpacked repeated field
    /// 2, then money (field 3). gem_id and money are written even when they are 0, so their headers
    /// are always present.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSGemAdvanced_0x23F obj, ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::game.net.data.CtoS.CSGemAdvanced_0x23F)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSGemAdvanced_0x23F), obj.GetType());
        {
            uint val = obj.gem_id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        // A null or empty gem_food_id writes nothing. A list of [11, 12] becomes two separate
        // field-2 entries in list order.
        if(obj.gem_food_id != null) {global::System.Collections.Generic.List<uint> tmp = obj.gem_food_id;
for (int i = 0 ; i < tmp.Count ; i++)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32((uint)tmp[i], dest);
        }}
        {
            uint val = obj.money;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        // Extension data goes last, after field 3.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }

    /// <summary>
    /// Reads CSGemAdvanced_0x23F. Scalar fields 1 and 3 keep their last occurrence, while repeated
    /// field 2 gathers every value in either encoding. Unknown fields become extension data, and
    /// the loop ends when ReadFieldHeader returns 0.
    /// </summary>
    private static global::game.net.data.CtoS.CSGemAdvanced_0x23F Read(global::game.net.data.CtoS.CSGemAdvanced_0x23F obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.CtoS.CSGemAdvanced_0x23F(), source);
                    uint val = default(uint);
                    val = source.ReadUInt32();
                    obj.gem_id = val;
                    continue;
                }
                case 2:
                {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.CtoS.CSGemAdvanced_0x23F(), source);
                    // When obj already has a gem_food_id list, new values are added after the
                    // existing ones.
                    global::System.Collections.Generic.List<uint> list = obj.gem_food_id;
if (list == null) list = new global::System.Collections.Generic.List<uint>();
                    // The unpacked form reads consecutive field-2 entries through
                    // TryReadFieldHeader. The length-delimited form reads a packed block bounded
                    // by StartSubItem and EndSubItem.
                    if (source.WireType != ProtoBuf.WireType.String)
                    {
                        int fieldNum = source.FieldNumber;
                        do {list.Add(source.ReadUInt32());}
                        while ((source.TryReadFieldHeader(fieldNum)));
                    }
                    else
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) list.Add(source.ReadUInt32());
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    continue;
                }
                case 3:
                {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.CtoS.CSGemAdvanced_0x23F(), source);
                    uint val = default(uint);
                    val = source.ReadUInt32();
                    obj.money = val;
                    continue;
                }
                default:
                {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.CtoS.CSGemAdvanced_0x23F(), source);
                    source.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        
            // Reached with obj null only for an input with no fields, which gives a default
            // instance instead of null.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.CtoS.CSGemAdvanced_0x23F(), source);
        return obj;
        
    }

    /// <summary>
    /// Writes CSGemDisassembly_0x242 as the unpacked repeated idgem (field 1), then money (field
    /// 2). money is written even at 0, and a null or empty idgem writes no field-1 entries.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSGemDisassembly_0x242 obj, ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::game.net.data.CtoS.CSGemDisassembly_0x242)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSGemDisassembly_0x242), obj.GetType());
        if(obj.idgem != null) {global::System.Collections.Generic.List<uint> tmp = obj.idgem;
for (int i = 0 ; i < tmp.Count ; i++)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32((uint)tmp[i], dest);
        }}
        {
            uint val = obj.money;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }

    /// <summary>
    /// Reads CSGemDisassembly_0x242. Field 1 is a uint32 list accepted packed or unpacked, and
    /// field 2 is money, where a later occurrence overwrites an earlier one. Other numbers are kept
    /// as extension data.
    /// </summary>
    private static global::game.net.data.CtoS.CSGemDisassembly_0x242 Read(global::game.net.data.CtoS.CSGemDisassembly_0x242 obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.CtoS.CSGemDisassembly_0x242(), source);
                    // Values are added after any elements already in obj.idgem when merging into
                    // an existing instance.
                    global::System.Collections.Generic.List<uint> list = obj.idgem;
if (list == null) list = new global::System.Collections.Generic.List<uint>();
                    // For an unpacked run such as field 1 holding 4, 8, 15 as three entries, the
                    // do-while reads 4 first and then pulls 8 and 15 through TryReadFieldHeader.
                    if (source.WireType != ProtoBuf.WireType.String)
                    {
                        int fieldNum = source.FieldNumber;
                        do {list.Add(source.ReadUInt32());}
                        while ((source.TryReadFieldHeader(fieldNum)));
                    }
                    else
                    {
                        // The packed block is read varint by varint until HasSubValue reports the
                        // block is used up. EndSubItem must then close it with the token from
                        // StartSubItem.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) list.Add(source.ReadUInt32());
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    continue;
                }
                case 2:
                {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.CtoS.CSGemDisassembly_0x242(), source);
                    uint val = default(uint);
                    val = source.ReadUInt32();
                    obj.money = val;
                    continue;
                }
                default:
                {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.CtoS.CSGemDisassembly_0x242(), source);
                    source.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        
            // An empty input leaves obj null until this point, so the caller still gets an
            // instance.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.CtoS.CSGemDisassembly_0x242(), source);
        return obj;
        
    }

    /// <summary>
    /// Writes CSGetActivityAward_0x22D as id_activity_template (field 1), progress as unpacked
    /// repeated field 2, and progress_point (field 3). Both scalars are written even at 0.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSGetActivityAward_0x22D obj, ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::game.net.data.CtoS.CSGetActivityAward_0x22D)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSGetActivityAward_0x22D), obj.GetType());
        {
            uint val = obj.id_activity_template;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        // Null or empty progress writes nothing for field 2. Each element otherwise gets its own
        // field-2 header, in list order.
        if(obj.progress != null) {global::System.Collections.Generic.List<uint> tmp = obj.progress;
for (int i = 0 ; i < tmp.Count ; i++)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32((uint)tmp[i], dest);
        }}
        {
            uint val = obj.progress_point;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        // Any stored unknown fields follow the three known ones.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }

    /// <summary>
    /// Reads CSGetActivityAward_0x22D. Fields 1 and 3 are single uint32 values, and field 2 is a
    /// list accepted in packed or unpacked form. Any other number is kept as extension data.
    /// </summary>
    private static global::game.net.data.CtoS.CSGetActivityAward_0x22D Read(global::game.net.data.CtoS.CSGetActivityAward_0x22D obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.CtoS.CSGetActivityAward_0x22D(), source);
                    uint val = default(uint);
                    val = source.ReadUInt32();
                    obj.id_activity_template = val;
                    continue;
                }
                case 2:
                {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.CtoS.CSGetActivityAward_0x22D(), source);
                    // When obj already holds a progress list, decoded values are appended after
                    // its existing elements.
                    global::System.Collections.Generic.List<uint> list = obj.progress;
if (list == null) list = new global::System.Collections.Generic.List<uint>();
                    // For a non-length-delimited field 2, TryReadFieldHeader keeps the loop going
                    // while the next header is also field 2. A length-delimited field 2 is treated
                    // as one packed block of varints.
                    if (source.WireType != ProtoBuf.WireType.String)
                    {
                        int fieldNum = source.FieldNumber;
                        do {list.Add(source.ReadUInt32());}
                        while ((source.TryReadFieldHeader(fieldNum)));
                    }
                    else
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) list.Add(source.ReadUInt32());
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    continue;
                }
                case 3:
                {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.CtoS.CSGetActivityAward_0x22D(), source);
                    uint val = default(uint);
                    val = source.ReadUInt32();
                    obj.progress_point = val;
                    continue;
                }
                default:
                {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.CtoS.CSGetActivityAward_0x22D(), source);
                    source.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        
            // Only an input with no fields at all reaches here with obj null. It then returns a
            // default instance.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.CtoS.CSGetActivityAward_0x22D(), source);
        return obj;
        
    }

    /// <summary>
    /// Writes CSGetCardEvaluate_0x228 using field numbers 1, 3, 4, 5 and 6, with no field 2.
    /// id_template and is_enter_ui are always written. is_get_recommend and start_idx are left out
    /// at their defaults, and evaluate_ids is written unpacked.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSGetCardEvaluate_0x228 obj, ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::game.net.data.CtoS.CSGetCardEvaluate_0x228)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSGetCardEvaluate_0x228), obj.GetType());
        {
            uint val = obj.id_template;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        {
            // is_enter_ui is written even when false, so its header is present in every message.
            bool val = obj.is_enter_ui;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
        }
        {
            bool val = obj.is_get_recommend;
            // When is_get_recommend is false, nothing is written and a reader sees false by
            // default. When it is true, header 4 and the value are written.
            if(val != default(bool))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            }
        }
        {
            uint val = obj.start_idx;
            // A start_idx of 0 writes nothing, while 20 writes header 5 and then 20. On reading,
            // an absent field and 0 give the same result.
            if(val != default(uint))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
            }
        }
        // A null or empty evaluate_ids writes no field-6 entries. Otherwise each element gets its
        // own header.
        if(obj.evaluate_ids != null) {global::System.Collections.Generic.List<uint> tmp = obj.evaluate_ids;
for (int i = 0 ; i < tmp.Count ; i++)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32((uint)tmp[i], dest);
        }}
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }

    /// <summary>
    /// Reads CSGetCardEvaluate_0x228. There is no case for field 2, so such a field falls to the
    /// default branch and is kept as extension data. Field 6 is a list accepted packed or unpacked,
    /// and scalars keep their last occurrence.
    /// </summary>
    private static global::game.net.data.CtoS.CSGetCardEvaluate_0x228 Read(global::game.net.data.CtoS.CSGetCardEvaluate_0x228 obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.CtoS.CSGetCardEvaluate_0x228(), source);
                    uint val = default(uint);
                    val = source.ReadUInt32();
                    obj.id_template = val;
                    continue;
                }
                case 3:
                {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.CtoS.CSGetCardEvaluate_0x228(), source);
                    bool val = default(bool);
                    val = source.ReadBoolean();
                    obj.is_enter_ui = val;
                    continue;
                }
                case 4:
                {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.CtoS.CSGetCardEvaluate_0x228(), source);
                    bool val = default(bool);
                    // A missing field 4 leaves is_get_recommend at whatever obj already held,
                    // which is false for a newly created instance. This matches the writer, which
                    // omits it when it is false.
                    val = source.ReadBoolean();
                    obj.is_get_recommend = val;
                    continue;
                }
                case 5:
                {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.CtoS.CSGetCardEvaluate_0x228(), source);
                    uint val = default(uint);
                    val = source.ReadUInt32();
                    obj.start_idx = val;
                    continue;
                }
                case 6:
                {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.CtoS.CSGetCardEvaluate_0x228(), source);
                    // When obj already has evaluate_ids, new values are added after the existing
                    // elements.
                    global::System.Collections.Generic.List<uint> list = obj.evaluate_ids;
if (list == null) list = new global::System.Collections.Generic.List<uint>();
                    // The unpacked form reads consecutive field-6 entries, and the
                    // length-delimited form reads a packed block through StartSubItem, HasSubValue
                    // and EndSubItem.
                    if (source.WireType != ProtoBuf.WireType.String)
                    {
                        int fieldNum = source.FieldNumber;
                        do {list.Add(source.ReadUInt32());}
                        while ((source.TryReadFieldHeader(fieldNum)));
                    }
                    else
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) list.Add(source.ReadUInt32());
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    continue;
                }
                default:
                {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.CtoS.CSGetCardEvaluate_0x228(), source);
                    source.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        
            // An input with no fields returns a new default instance rather than null.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.CtoS.CSGetCardEvaluate_0x228(), source);
        return obj;
        
    }

    /// <summary>
    /// Writes CSGetRecycleCoin_0x238 as the unpacked repeated idcard (field 1), then
    /// recycle_coin_count (field 2). The count is written even when it is 0.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSGetRecycleCoin_0x238 obj, ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::game.net.data.CtoS.CSGetRecycleCoin_0x238)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSGetRecycleCoin_0x238), obj.GetType());
        // A null or empty idcard writes nothing for field 1. Otherwise each element is written
        // with its own header, so [2, 6] yields two entries.
        if(obj.idcard != null) {global::System.Collections.Generic.List<uint> tmp = obj.idcard;
for (int i = 0 ; i < tmp.Count ; i++)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32((uint)tmp[i], dest);
        }}
        {
            uint val = obj.recycle_coin_count;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }

    /// <summary>
    /// Reads CSGetRecycleCoin_0x238. Field 1 adds uint32 values to the idcard list from either
    /// encoding, field 2 sets recycle_coin_count, and other numbers become extension data.
    /// </summary>
    private static global::game.net.data.CtoS.CSGetRecycleCoin_0x238 Read(global::game.net.data.CtoS.CSGetRecycleCoin_0x238 obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.CtoS.CSGetRecycleCoin_0x238(), source);
                    // Existing elements of obj.idcard are kept, and decoded values are added after
                    // them.
                    global::System.Collections.Generic.List<uint> list = obj.idcard;
if (list == null) list = new global::System.Collections.Generic.List<uint>();
                    // A non-length-delimited field 1 is read value by value, and
                    // TryReadFieldHeader continues only while the following header is also field
                    // 1.
                    if (source.WireType != ProtoBuf.WireType.String)
                    {
                        int fieldNum = source.FieldNumber;
                        do {list.Add(source.ReadUInt32());}
                        while ((source.TryReadFieldHeader(fieldNum)));
                    }
                    else
                    {
                        // A length-delimited field 1 is a packed block. Its token must be passed
                        // back to EndSubItem so the reader resumes at the outer message.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) list.Add(source.ReadUInt32());
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    continue;
                }
                case 2:
                {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.CtoS.CSGetRecycleCoin_0x238(), source);
                    uint val = default(uint);
                    val = source.ReadUInt32();
                    obj.recycle_coin_count = val;
                    continue;
                }
                default:
                {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.CtoS.CSGetRecycleCoin_0x238(), source);
                    source.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        
            // When the input held no fields, the method still returns a newly created instance.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.CtoS.CSGetRecycleCoin_0x238(), source);
        return obj;
        
    }

    /// <summary>
    /// Writes CSGetReputationCard_0x209 as idcardpackage (field 1) and reputation_score (field 2).
    /// Both are written even at 0, then any extension data follows.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSGetReputationCard_0x209 obj, ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::game.net.data.CtoS.CSGetReputationCard_0x209)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSGetReputationCard_0x209), obj.GetType());
        {
            uint val = obj.idcardpackage;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        {
            uint val = obj.reputation_score;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }

    /// <summary>
    /// Reads CSGetReputationCard_0x209. Fields 1 and 2 are uint32 values, and a repeated occurrence
    /// overwrites the earlier one. Unknown numbers are kept as extension data, and an empty input
    /// still gives an instance.
    /// </summary>
    private static global::game.net.data.CtoS.CSGetReputationCard_0x209 Read(global::game.net.data.CtoS.CSGetReputationCard_0x209 obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.CtoS.CSGetReputationCard_0x209(), source);
                    uint val = default(uint);
                    val = source.ReadUInt32();
                    obj.idcardpackage = val;
                    continue;
                }
                case 2:
                {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.CtoS.CSGetReputationCard_0x209(), source);
                    uint val = default(uint);
                    val = source.ReadUInt32();
                    obj.reputation_score = val;
                    continue;
                }
                default:
                {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.CtoS.CSGetReputationCard_0x209(), source);
                    // Extension data needs an existing obj, which is why the instance is created
                    // first even in this branch.
                    source.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::game.net.data.CtoS.CSGetReputationCard_0x209(), source);
        return obj;
        
    }

    /// <summary>
    /// Writes CSGift_0x30 with two length-delimited string fields, code (1) and friend_name (2),
    /// then any extension data. The two strings follow different rules for when they are left out.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSGift_0x30 obj, ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::game.net.data.CtoS.CSGift_0x30)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSGift_0x30), obj.GetType());
        {
            string val = obj.code;
            // code is left out only when it is null. An empty string still writes header 1 with a
            // zero-length value.
            if(val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        {
            string val = obj.friend_name;
            // friend_name is left out when it is null and when it is empty, so a reader cannot
            // tell those two cases apart.
            if(val != null && val != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        // Unknown fields captured earlier are written after both strings.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }
}
