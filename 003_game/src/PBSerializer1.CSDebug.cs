/*
 * Converts the CSDebug message types in game.net.data.CtoS to and from protobuf wire format, as
 * static Read/Write pairs on the PBSerializer1 type model, using protobuf-net's ProtoReader and
 * ProtoWriter. Each Write first rejects any runtime type other than the exact message type, then
 * emits its known fields in ascending field-number order, and finally appends any unknown-field
 * bytes stored on the object. Each Read loops over field headers until the reader reports 0. It
 * creates the object lazily, registering it with NoteObject before storing values, and routes
 * recognised field numbers to properties and anything else into the object's extension storage.
 * That extension storage is the state shared between the two directions: fields a Read did not
 * recognise are written back out by a later Write of the same object.
 */
using System;
#pragma warning disable CS1591, CS0612, NV1006
    public sealed partial class PBSerializer1 : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Decodes fields 1 to 5 into instance, or into a new object when the caller passes null. A
        /// non-null instance is merged into, so fields absent from the stream keep their earlier
        /// values. The result is never null, even for a message with no fields at all.
        /// </summary>
        private static game.net.data.CtoS.CSDebugBattle_0x80 Read(game.net.data.CtoS.CSDebugBattle_0x80 instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns the next field number, or 0 once the current message or
            // length-limited sub-message is exhausted; that 0 is what ends the loop.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                uint num2;
                switch (num)
                {
                    case 1:
                        // The object is created only when the first field arrives. NoteObject
                        // registers it with the reader immediately, before its value is read, so
                        // the reader's reference tracking sees the same object that then receives
                        // the data.
                        if (instance == null)
                        {
                            instance = new game.net.data.CtoS.CSDebugBattle_0x80();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Field 1 is an unsigned varint. If field 1 appears twice, the second read
                        // overwrites the first, so the last occurrence wins; the same holds for
                        // every case here.
                        num2 = source.ReadUInt32();
                        instance.idbattle = num2;
                        break;
                    case 2:
                        if (instance == null)
                        {
                            instance = new game.net.data.CtoS.CSDebugBattle_0x80();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        num2 = source.ReadUInt32();
                        instance.idplayer_group = num2;
                        break;
                    case 3:
                        if (instance == null)
                        {
                            instance = new game.net.data.CtoS.CSDebugBattle_0x80();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // flag is declared in this case but also assigned by cases 4 and 5,
                        // because a switch block is a single scope in C#; each case assigns it
                        // before use.
                        bool flag = source.ReadBoolean();
                        instance.is_preset_team = flag;
                        break;
                    case 4:
                        if (instance == null)
                        {
                            instance = new game.net.data.CtoS.CSDebugBattle_0x80();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        flag = source.ReadBoolean();
                        instance.as_pvp = flag;
                        break;
                    case 5:
                        if (instance == null)
                        {
                            instance = new game.net.data.CtoS.CSDebugBattle_0x80();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        flag = source.ReadBoolean();
                        instance.random_test = flag;
                        break;
                    // Any field number other than 1 to 5 is stored as raw bytes in the instance's
                    // extension storage rather than discarded, so a later
                    // ProtoWriter.AppendExtensionData on the same object can emit it again.
                    default:
                        if (instance == null)
                        {
                            instance = new game.net.data.CtoS.CSDebugBattle_0x80();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // Reached with instance still null only when the caller passed null and the stream
            // held no fields; an empty payload therefore still produces a registered default
            // object.
            if (instance == null)
            {
                instance = new game.net.data.CtoS.CSDebugBattle_0x80();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// The type has no known fields, so Write emits only retained extension bytes. An object
        /// built by Read from bytes containing, say, field 7 writes that field 7 back here, and an
        /// object that never held unknown fields writes nothing.
        /// </summary>
        private static void Write(game.net.data.CtoS.CSDebugBattleInfoList_0x83 instance, global::ProtoBuf.ProtoWriter source)
        {
            // instance must be non-null, since GetType on null throws NullReferenceException. Only
            // the exact type passes; ThrowUnexpectedSubtype raises an exception for any derived
            // runtime type instead of writing it as the base.
            if (instance.GetType() != typeof(game.net.data.CtoS.CSDebugBattleInfoList_0x83))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSDebugBattleInfoList_0x83), instance.GetType());
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, source);
        }
        /// <summary>
        /// With no fields defined, every header, whatever its number, goes to extension storage;
        /// the loop still runs so the reader advances over the whole payload.
        /// </summary>
        private static game.net.data.CtoS.CSDebugBattleInfoList_0x83 Read(game.net.data.CtoS.CSDebugBattleInfoList_0x83 instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (instance == null)
                {
                    instance = new game.net.data.CtoS.CSDebugBattleInfoList_0x83();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // AppendExtensionData both stores and consumes the current field's value. A header
                // returned by ReadFieldHeader must have its value consumed before the next header
                // can be read.
                source.AppendExtensionData(instance);
            }
            if (instance == null)
            {
                instance = new game.net.data.CtoS.CSDebugBattleInfoList_0x83();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes idcampaign as field 1 and idquest as field 2, both unsigned varints, with no
        /// zero-value skipping. For example, idcampaign 300 and idquest 0 give 08 AC 02 10 00: each
        /// field is its header byte followed by the varint.
        /// </summary>
        private static void Write(game.net.data.CtoS.CSDebugCampaignBack_0x89 instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(game.net.data.CtoS.CSDebugCampaignBack_0x89))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSDebugCampaignBack_0x89), instance.GetType());
            }
            uint num = instance.idcampaign;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
            uint num2 = instance.idquest;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
            // Extension bytes go after the known fields, so unknown fields captured by an earlier
            // Read of this object round-trip in their raw form.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Known cases end with continue, which returns straight to the loop test. The code below
        /// the switch therefore runs only for unrecognised field numbers.
        /// </summary>
        private static game.net.data.CtoS.CSDebugCampaignBack_0x89 Read(game.net.data.CtoS.CSDebugCampaignBack_0x89 instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                uint num2;
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new game.net.data.CtoS.CSDebugCampaignBack_0x89();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        num2 = source.ReadUInt32();
                        instance.idcampaign = num2;
                        continue;
                    case 2:
                        if (instance == null)
                        {
                            instance = new game.net.data.CtoS.CSDebugCampaignBack_0x89();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        num2 = source.ReadUInt32();
                        instance.idquest = num2;
                        continue;
                }
                // Reached only when the switch matched no case, that is, for a field number other
                // than 1 or 2.
                if (instance == null)
                {
                    instance = new game.net.data.CtoS.CSDebugCampaignBack_0x89();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
            // Covers a null argument combined with an empty stream, so callers always get an
            // object back.
            if (instance == null)
            {
                instance = new game.net.data.CtoS.CSDebugCampaignBack_0x89();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Always writes idcampaign as field 1, even when it is 0, which costs two bytes (08 00).
        /// </summary>
        private static void Write(game.net.data.CtoS.CSDebugCampaignReset_0x86 instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(game.net.data.CtoS.CSDebugCampaignReset_0x86))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSDebugCampaignReset_0x86), instance.GetType());
            }
            uint num = instance.idcampaign;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Field 1 fills idcampaign and everything else goes to extension storage. A repeated field
        /// 1 leaves the last value read.
        /// </summary>
        private static game.net.data.CtoS.CSDebugCampaignReset_0x86 Read(game.net.data.CtoS.CSDebugCampaignReset_0x86 instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new game.net.data.CtoS.CSDebugCampaignReset_0x86();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // num2 is declared inside the only case that uses it; the value is
                        // assigned without range checks, so any uint32 on the wire is accepted.
                        uint num2 = source.ReadUInt32();
                        instance.idcampaign = num2;
                        continue;
                }
                if (instance == null)
                {
                    instance = new game.net.data.CtoS.CSDebugCampaignReset_0x86();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
            if (instance == null)
            {
                instance = new game.net.data.CtoS.CSDebugCampaignReset_0x86();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Another type with no known fields: the output is exactly the retained extension bytes,
        /// or nothing when there are none.
        /// </summary>
        private static void Write(game.net.data.CtoS.CSDebugCardAll_0x85 instance, global::ProtoBuf.ProtoWriter source)
        {
            if (instance.GetType() != typeof(game.net.data.CtoS.CSDebugCardAll_0x85))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSDebugCardAll_0x85), instance.GetType());
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, source);
        }

        /// <summary>
        /// Every header goes to extension storage; the lazy creation inside the loop only matters
        /// for the first header, and the check after the loop covers an empty payload.
        /// </summary>
        private static game.net.data.CtoS.CSDebugCardAll_0x85 Read(game.net.data.CtoS.CSDebugCardAll_0x85 instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (instance == null)
                {
                    instance = new game.net.data.CtoS.CSDebugCardAll_0x85();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
            if (instance == null)
            {
                instance = new game.net.data.CtoS.CSDebugCardAll_0x85();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes six unsigned varint fields in fixed order: id 1, level 2, advanced 3, rank 4,
        /// star 5, specs 6. All six are emitted even when zero, so an all-zero object encodes to 12
        /// bytes, six headers each followed by 00.
        /// </summary>
        private static void Write(game.net.data.CtoS.CSDebugCardSet_0x91 instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(game.net.data.CtoS.CSDebugCardSet_0x91))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSDebugCardSet_0x91), instance.GetType());
            }
            uint num = instance.id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
            uint num2 = instance.level;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
            uint num3 = instance.advanced;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
            uint num4 = instance.rank;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(num4, dest);
            uint num5 = instance.star;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(num5, dest);
            uint num6 = instance.specs;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(num6, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Fields may arrive in any order and any subset. Each case sets one property, so a stream
        /// containing only field 4 changes rank and leaves the other five as they were on the
        /// incoming instance, or at their defaults on a new one.
        /// </summary>
        private static game.net.data.CtoS.CSDebugCardSet_0x91 Read(game.net.data.CtoS.CSDebugCardSet_0x91 instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                uint num2;
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new game.net.data.CtoS.CSDebugCardSet_0x91();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        num2 = source.ReadUInt32();
                        instance.id = num2;
                        continue;
                    case 2:
                        if (instance == null)
                        {
                            instance = new game.net.data.CtoS.CSDebugCardSet_0x91();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        num2 = source.ReadUInt32();
                        instance.level = num2;
                        continue;
                    case 3:
                        if (instance == null)
                        {
                            instance = new game.net.data.CtoS.CSDebugCardSet_0x91();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        num2 = source.ReadUInt32();
                        instance.advanced = num2;
                        continue;
                    case 4:
                        if (instance == null)
                        {
                            instance = new game.net.data.CtoS.CSDebugCardSet_0x91();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        num2 = source.ReadUInt32();
                        instance.rank = num2;
                        continue;
                    case 5:
                        if (instance == null)
                        {
                            instance = new game.net.data.CtoS.CSDebugCardSet_0x91();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        num2 = source.ReadUInt32();
                        instance.star = num2;
                        continue;
                    case 6:
                        if (instance == null)
                        {
                            instance = new game.net.data.CtoS.CSDebugCardSet_0x91();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        num2 = source.ReadUInt32();
                        instance.specs = num2;
                        continue;
                }
                // Any header not numbered 1 to 6 lands here and is kept as extension data.
                if (instance == null)
                {
                    instance = new game.net.data.CtoS.CSDebugCardSet_0x91();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
            if (instance == null)
            {
                instance = new game.net.data.CtoS.CSDebugCardSet_0x91();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// cardid is written as field 1, an unsigned varint, followed by any retained extension
        /// bytes.
        /// </summary>
        private static void Write(game.net.data.CtoS.CSDebugCardStrategyClear_0x710 instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(game.net.data.CtoS.CSDebugCardStrategyClear_0x710))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSDebugCardStrategyClear_0x710), instance.GetType());
            }
            uint num = instance.cardid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Field 1 becomes cardid; any other number is preserved in extension storage. The object
        /// is returned non-null in every path.
        /// </summary>
        private static game.net.data.CtoS.CSDebugCardStrategyClear_0x710 Read(game.net.data.CtoS.CSDebugCardStrategyClear_0x710 instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new game.net.data.CtoS.CSDebugCardStrategyClear_0x710();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        uint num2 = source.ReadUInt32();
                        instance.cardid = num2;
                        continue;
                }
                if (instance == null)
                {
                    instance = new game.net.data.CtoS.CSDebugCardStrategyClear_0x710();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
            if (instance == null)
            {
                instance = new game.net.data.CtoS.CSDebugCardStrategyClear_0x710();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// gold is a signed int written with SignedVariant, which zigzag-encodes it so small
        /// negative numbers stay short. For example, -1 becomes 1 (bytes 08 01), 1 becomes 2 (08
        /// 02), and -100 becomes 199 (08 C7 01).
        /// </summary>
        private static void Write(game.net.data.CtoS.CSDebugCharge_0x8C instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(game.net.data.CtoS.CSDebugCharge_0x8C))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSDebugCharge_0x8C), instance.GetType());
            }
            int num = instance.gold;
            // SignedVariant still travels as varint wire type 0, so the header byte is 08. A
            // decoder must know to undo the zigzag step, which the matching Read does with Hint.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.SignedVariant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Decodes field 1 into gold. The Hint call below must precede ReadInt32 so the value is
        /// decoded the same way Write encoded it.
        /// </summary>
        private static game.net.data.CtoS.CSDebugCharge_0x8C Read(game.net.data.CtoS.CSDebugCharge_0x8C instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new game.net.data.CtoS.CSDebugCharge_0x8C();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Hint tells the reader to treat the pending varint as zigzag-encoded.
                        // Without it, the 199 written for gold -100 would be read back as 199.
                        source.Hint(global::ProtoBuf.WireType.SignedVariant);
                        int num2 = source.ReadInt32();
                        instance.gold = num2;
                        continue;
                }
                if (instance == null)
                {
                    instance = new game.net.data.CtoS.CSDebugCharge_0x8C();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
            if (instance == null)
            {
                instance = new game.net.data.CtoS.CSDebugCharge_0x8C();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes idcampaign as field 1 and idcity as field 2, both unsigned varints, each always
        /// present.
        /// </summary>
        private static void Write(game.net.data.CtoS.CSDebugCityReset_0x8B instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(game.net.data.CtoS.CSDebugCityReset_0x8B))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSDebugCityReset_0x8B), instance.GetType());
            }
            uint num = instance.idcampaign;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
            uint num2 = instance.idcity;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(num2, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Fields 1 and 2 map to idcampaign and idcity in whichever order they arrive. Anything
        /// else is stored as extension data for a later Write.
        /// </summary>
        private static game.net.data.CtoS.CSDebugCityReset_0x8B Read(game.net.data.CtoS.CSDebugCityReset_0x8B instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                uint num2;
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new game.net.data.CtoS.CSDebugCityReset_0x8B();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        num2 = source.ReadUInt32();
                        instance.idcampaign = num2;
                        continue;
                    case 2:
                        if (instance == null)
                        {
                            instance = new game.net.data.CtoS.CSDebugCityReset_0x8B();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        num2 = source.ReadUInt32();
                        instance.idcity = num2;
                        continue;
                }
                if (instance == null)
                {
                    instance = new game.net.data.CtoS.CSDebugCityReset_0x8B();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
            if (instance == null)
            {
                instance = new game.net.data.CtoS.CSDebugCityReset_0x8B();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// No known fields, so only previously captured unknown fields, if any, are written.
        /// </summary>
        private static void Write(game.net.data.CtoS.CSDebugLifeCard_0x8E instance, global::ProtoBuf.ProtoWriter source)
        {
            if (instance.GetType() != typeof(game.net.data.CtoS.CSDebugLifeCard_0x8E))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSDebugLifeCard_0x8E), instance.GetType());
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, source);
        }

        /// <summary>
        /// Each header of any number is captured in extension storage, which keeps the reader
        /// advancing through the payload.
        /// </summary>
        private static game.net.data.CtoS.CSDebugLifeCard_0x8E Read(game.net.data.CtoS.CSDebugLifeCard_0x8E instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (instance == null)
                {
                    instance = new game.net.data.CtoS.CSDebugLifeCard_0x8E();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
            if (instance == null)
            {
                instance = new game.net.data.CtoS.CSDebugLifeCard_0x8E();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Same shape as the other field-less messages: exact-type check, then extension bytes
        /// only.
        /// </summary>
        private static void Write(game.net.data.CtoS.CSDebugMonthCard_0x8D instance, global::ProtoBuf.ProtoWriter source)
        {
            if (instance.GetType() != typeof(game.net.data.CtoS.CSDebugMonthCard_0x8D))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSDebugMonthCard_0x8D), instance.GetType());
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, source);
        }

        /// <summary>
        /// Returns a registered object even when the payload is empty; every field present is kept
        /// as extension data.
        /// </summary>
        private static game.net.data.CtoS.CSDebugMonthCard_0x8D Read(game.net.data.CtoS.CSDebugMonthCard_0x8D instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (instance == null)
                {
                    instance = new game.net.data.CtoS.CSDebugMonthCard_0x8D();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
            if (instance == null)
            {
                instance = new game.net.data.CtoS.CSDebugMonthCard_0x8D();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// offset_time is a signed int written zigzag-encoded as field 1. For example, -3600
        /// becomes 7199, which encodes as 08 9F 38.
        /// </summary>
        private static void Write(game.net.data.CtoS.CSDebugOffsetTime_0x88 instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(game.net.data.CtoS.CSDebugOffsetTime_0x88))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSDebugOffsetTime_0x88), instance.GetType());
            }
            int num = instance.offset_time;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.SignedVariant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads field 1 back into offset_time, using the same Hint as the other signed field so
        /// that negative offsets survive the round trip.
        /// </summary>
        private static game.net.data.CtoS.CSDebugOffsetTime_0x88 Read(game.net.data.CtoS.CSDebugOffsetTime_0x88 instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new game.net.data.CtoS.CSDebugOffsetTime_0x88();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Must come before ReadInt32; reading without it would turn the 7199 on
                        // the wire into 7199 instead of -3600.
                        source.Hint(global::ProtoBuf.WireType.SignedVariant);
                        int num2 = source.ReadInt32();
                        instance.offset_time = num2;
                        continue;
                }
                if (instance == null)
                {
                    instance = new game.net.data.CtoS.CSDebugOffsetTime_0x88();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
            if (instance == null)
            {
                instance = new game.net.data.CtoS.CSDebugOffsetTime_0x88();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Two optional string fields: type (1) and extra_param (2). They follow different presence
        /// rules, so an empty type is still written while an empty extra_param is not.
        /// </summary>
        private static void Write(game.net.data.CtoS.CSDebugPurchase_0x90 instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(game.net.data.CtoS.CSDebugPurchase_0x90))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSDebugPurchase_0x90), instance.GetType());
            }
            string type = instance.type;
            // type is skipped only when null; an empty string is written as header 0A followed by
            // length 00.
            if (type != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(type, dest);
            }
            string extra_param = instance.extra_param;
            // extra_param is skipped when null or empty, so after a round trip an empty
            // extra_param stays at whatever value the reading object already had.
            if (extra_param != null && extra_param != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(extra_param, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads fields 1 and 2 as strings into type and extra_param; any other number is stored as
        /// extension data.
        /// </summary>
        private static game.net.data.CtoS.CSDebugPurchase_0x90 Read(game.net.data.CtoS.CSDebugPurchase_0x90 instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                string text;
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new game.net.data.CtoS.CSDebugPurchase_0x90();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        text = source.ReadString();
                        // A null result leaves type unchanged, so an existing value on a merged
                        // instance is not cleared.
                        if (text != null)
                        {
                            instance.type = text;
                        }
                        continue;
                    case 2:
                        if (instance == null)
                        {
                            instance = new game.net.data.CtoS.CSDebugPurchase_0x90();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        text = source.ReadString();
                        if (text != null)
                        {
                            instance.extra_param = text;
                        }
                        continue;
                }
                if (instance == null)
                {
                    instance = new game.net.data.CtoS.CSDebugPurchase_0x90();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
            if (instance == null)
            {
                instance = new game.net.data.CtoS.CSDebugPurchase_0x90();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// No known fields: after the exact-type check, only stored extension bytes are emitted.
        /// </summary>
        private static void Write(game.net.data.CtoS.CSDebugReloadGame_0x82 instance, global::ProtoBuf.ProtoWriter source)
        {
            if (instance.GetType() != typeof(game.net.data.CtoS.CSDebugReloadGame_0x82))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSDebugReloadGame_0x82), instance.GetType());
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, source);
        }

        /// <summary>
        /// Every header is preserved in extension storage, and the object is created lazily or
        /// after the loop so the return value is never null.
        /// </summary>
        private static game.net.data.CtoS.CSDebugReloadGame_0x82 Read(game.net.data.CtoS.CSDebugReloadGame_0x82 instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (instance == null)
                {
                    instance = new game.net.data.CtoS.CSDebugReloadGame_0x82();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
            if (instance == null)
            {
                instance = new game.net.data.CtoS.CSDebugReloadGame_0x82();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Field-less like the other reload message. An instance with no retained unknown fields
        /// writes zero bytes, so its encoded payload is empty.
        /// </summary>
        private static void Write(game.net.data.CtoS.CSDebugReloadTemplate_0x81 instance, global::ProtoBuf.ProtoWriter source)
        {
            if (instance.GetType() != typeof(game.net.data.CtoS.CSDebugReloadTemplate_0x81))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSDebugReloadTemplate_0x81), instance.GetType());
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, source);
        }
    }
#pragma warning restore CS1591, CS0612, NV1006
