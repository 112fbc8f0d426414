/*
 * Encodes and decodes a set of client-to-server protocol messages for the protobuf-net runtime,
 * with one static Write and one static Read overload per message type on this partial TypeModel.
 * Each Write first rejects any instance whose runtime type is not exactly the declared message
 * type. It then emits the known fields in ascending field-number order and finishes with the
 * instance's extension data. Each Read loops over field headers until the reader reports the end
 * of the message. It creates the instance only when the caller passed null and routes unrecognised
 * field numbers into extension data. Nested Consume messages and every message's fields go through
 * the same ProtoWriter/ProtoReader passed in by the caller, so calls nest inside that writer's or
 * reader's current position.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer1 : TypeModel
{
    /// <summary>
    /// Decodes a message with no known fields: every field found in the input is kept as extension
    /// data, and the result is either the caller's instance or a new one.
    /// </summary>
    private static global::game.net.data.CtoS.CSPlayerRefreshRecycleCoinShop_0x70C Read(global::game.net.data.CtoS.CSPlayerRefreshRecycleCoinShop_0x70C instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 once the current message or sub-item has no more bytes, which
        // ends the loop; any positive value is a field number.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // The instance is created lazily, only when the caller passed null; a non-null
            // instance passed in is kept and merged into.
            bool flag = instance == null;
            if (flag)
            {
                instance = new global::game.net.data.CtoS.CSPlayerRefreshRecycleCoinShop_0x70C();
                // The new object is registered with the reader right after construction and before
                // any of its fields are consumed.
                ProtoReader.NoteObject(instance, source);
            }
            // The whole unknown field, header and payload, is stored on the instance so that a
            // later Write can emit it again through AppendExtensionData.
            source.AppendExtensionData(instance);
        }
        // An input with no fields at all (zero bytes) still yields a fresh object here, so this
        // method does not return null.
        bool flag2 = instance == null;
        if (flag2)
        {
            instance = new global::game.net.data.CtoS.CSPlayerRefreshRecycleCoinShop_0x70C();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a single required-style field; the exact-type check makes a subclass instance throw
    /// instead of being encoded as its base type with any extra members dropped.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSPlayerRefreshShardShop_0x220 instance, global::ProtoBuf.ProtoWriter dest)
    {
        bool flag = instance.GetType() != typeof(global::game.net.data.CtoS.CSPlayerRefreshShardShop_0x220);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSPlayerRefreshShardShop_0x220), instance.GetType());
        }
        // shop_id is written even when it is 0. For example, shop_id 5 becomes the tag byte 0x08
        // (field 1 shifted left by 3, wire type 0) followed by the varint 0x05.
        uint shop_id = instance.shop_id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(shop_id, dest);
        // Extension data is appended after the known fields, so unknown fields captured by Read
        // are sent back out in the same message.
        IExtensible extensible = instance;
        ProtoWriter.AppendExtensionData(extensible, dest);
    }

    /// <summary>
    /// Decodes field 1 into shop_id and keeps any other field number as extension data; when field
    /// 1 appears more than once, the last value read is the one left on the instance.
    /// </summary>
    private static global::game.net.data.CtoS.CSPlayerRefreshShardShop_0x220 Read(global::game.net.data.CtoS.CSPlayerRefreshShardShop_0x220 instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            bool flag = num == 1;
            if (flag)
            {
                bool flag2 = instance == null;
                if (flag2)
                {
                    instance = new global::game.net.data.CtoS.CSPlayerRefreshShardShop_0x220();
                    ProtoReader.NoteObject(instance, source);
                }
                // ReadUInt32 decodes the varint payload that follows the header just read; e.g.
                // bytes 0x08 0x05 give shop_id 5.
                uint num2 = source.ReadUInt32();
                instance.shop_id = num2;
            }
            else
            {
                // Any field number other than 1 is not understood by this type and is preserved
                // rather than discarded.
                bool flag3 = instance == null;
                if (flag3)
                {
                    instance = new global::game.net.data.CtoS.CSPlayerRefreshShardShop_0x220();
                    ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
        }
        // If the input held no fields, a new default object is returned so callers always get an
        // instance back.
        bool flag4 = instance == null;
        if (flag4)
        {
            instance = new global::game.net.data.CtoS.CSPlayerRefreshShardShop_0x220();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// This message type has no declared fields, so after the exact-type check the only output is
    /// whatever extension data the instance carries; an instance without it encodes to zero bytes.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSPlayerRefreshTournamentShop_0x22A instance, global::ProtoBuf.ProtoWriter dest)
    {
        bool flag = instance.GetType() != typeof(global::game.net.data.CtoS.CSPlayerRefreshTournamentShop_0x22A);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSPlayerRefreshTournamentShop_0x22A), instance.GetType());
        }
        IExtensible extensible = instance;
        ProtoWriter.AppendExtensionData(extensible, dest);
    }

    /// <summary>
    /// Decodes a field-less message in the same way as the recycle-shop reader: all fields become
    /// extension data and an empty input yields a new object.
    /// </summary>
    private static global::game.net.data.CtoS.CSPlayerRefreshTournamentShop_0x22A Read(global::game.net.data.CtoS.CSPlayerRefreshTournamentShop_0x22A instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            bool flag = instance == null;
            if (flag)
            {
                instance = new global::game.net.data.CtoS.CSPlayerRefreshTournamentShop_0x22A();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        bool flag2 = instance == null;
        if (flag2)
        {
            instance = new global::game.net.data.CtoS.CSPlayerRefreshTournamentShop_0x22A();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Another field-less message: the exact-type check is the only work before the extension data
    /// is emitted.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSPlayerSignIn_0x201 instance, global::ProtoBuf.ProtoWriter dest)
    {
        bool flag = instance.GetType() != typeof(global::game.net.data.CtoS.CSPlayerSignIn_0x201);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSPlayerSignIn_0x201), instance.GetType());
        }
        IExtensible extensible = instance;
        ProtoWriter.AppendExtensionData(extensible, dest);
    }

    /// <summary>
    /// Every field in the input is kept as extension data, since no field numbers are known for
    /// this type.
    /// </summary>
    private static global::game.net.data.CtoS.CSPlayerSignIn_0x201 Read(global::game.net.data.CtoS.CSPlayerSignIn_0x201 instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            bool flag = instance == null;
            if (flag)
            {
                instance = new global::game.net.data.CtoS.CSPlayerSignIn_0x201();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        bool flag2 = instance == null;
        if (flag2)
        {
            instance = new global::game.net.data.CtoS.CSPlayerSignIn_0x201();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Both fields are written unconditionally, including defaults. For example, id 4 with finished
    /// false encodes as 0x08 0x04 0x10 0x00, where 0x10 is field 2 with wire type 0.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSPosterPromotionNew_0x190 instance, global::ProtoBuf.ProtoWriter dest)
    {
        bool flag = instance.GetType() != typeof(global::game.net.data.CtoS.CSPosterPromotionNew_0x190);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSPosterPromotionNew_0x190), instance.GetType());
        }
        // id is field 1 and finished is field 2, matching the numbers the reader below tests for.
        uint id = instance.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(id, dest);
        bool finished = instance.finished;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(finished, dest);
        IExtensible extensible = instance;
        ProtoWriter.AppendExtensionData(extensible, dest);
    }

    /// <summary>
    /// Decodes id (field 1) and finished (field 2); the tests run as "not 1, then not 2", so field
    /// 1 takes the outer else branch and field 2 the inner else branch.
    /// </summary>
    private static global::game.net.data.CtoS.CSPosterPromotionNew_0x190 Read(global::game.net.data.CtoS.CSPosterPromotionNew_0x190 instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Field numbers other than 1 and 2 drop through both tests to the extension-data
            // branch.
            bool flag = num != 1;
            if (flag)
            {
                bool flag2 = num != 2;
                if (flag2)
                {
                    bool flag3 = instance == null;
                    if (flag3)
                    {
                        instance = new global::game.net.data.CtoS.CSPosterPromotionNew_0x190();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                }
                else
                {
                    bool flag4 = instance == null;
                    if (flag4)
                    {
                        instance = new global::game.net.data.CtoS.CSPosterPromotionNew_0x190();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // ReadBoolean reads a varint; the bytes 0x10 0x01 set finished to true.
                    bool finished = source.ReadBoolean();
                    instance.finished = finished;
                }
            }
            else
            {
                bool flag5 = instance == null;
                if (flag5)
                {
                    instance = new global::game.net.data.CtoS.CSPosterPromotionNew_0x190();
                    ProtoReader.NoteObject(instance, source);
                }
                // Field 1 is decoded as an unsigned 32-bit varint into id; a repeated field 1
                // overwrites the earlier value.
                uint id = source.ReadUInt32();
                instance.id = id;
            }
        }
        bool flag6 = instance == null;
        if (flag6)
        {
            instance = new global::game.net.data.CtoS.CSPosterPromotionNew_0x190();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes the single time field as field 1, always, even when it is 0.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSPTEvent_0x22 instance, global::ProtoBuf.ProtoWriter dest)
    {
        bool flag = instance.GetType() != typeof(global::game.net.data.CtoS.CSPTEvent_0x22);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSPTEvent_0x22), instance.GetType());
        }
        // For example, time 300 encodes as 0x08 followed by the two-byte varint 0xAC 0x02.
        uint time = instance.time;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(time, dest);
        IExtensible extensible = instance;
        ProtoWriter.AppendExtensionData(extensible, dest);
    }

    /// <summary>
    /// Decodes field 1 into time and keeps all other fields as extension data; a caller-supplied
    /// instance keeps its time when field 1 is absent.
    /// </summary>
    private static global::game.net.data.CtoS.CSPTEvent_0x22 Read(global::game.net.data.CtoS.CSPTEvent_0x22 instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            bool flag = num == 1;
            if (flag)
            {
                bool flag2 = instance == null;
                if (flag2)
                {
                    instance = new global::game.net.data.CtoS.CSPTEvent_0x22();
                    ProtoReader.NoteObject(instance, source);
                }
                uint time = source.ReadUInt32();
                instance.time = time;
            }
            else
            {
                bool flag3 = instance == null;
                if (flag3)
                {
                    instance = new global::game.net.data.CtoS.CSPTEvent_0x22();
                    ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
        }
        bool flag4 = instance == null;
        if (flag4)
        {
            instance = new global::game.net.data.CtoS.CSPTEvent_0x22();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Unlike the writers above, both fields here are optional on the wire: each is emitted only
    /// when it differs from its skip value.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSPurchasePrepare_0x157 instance, global::ProtoBuf.ProtoWriter dest)
    {
        bool flag = instance.GetType() != typeof(global::game.net.data.CtoS.CSPurchasePrepare_0x157);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSPurchasePrepare_0x157), instance.GetType());
        }
        string type = instance.type;
        // A null type writes nothing, while an empty string is still written as header 0x0A with a
        // zero length byte; the reader cannot distinguish "absent" from "not sent", so type keeps
        // its existing value when skipped.
        bool flag2 = type != null;
        if (flag2)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(type, dest);
        }
        uint extra_param = instance.extra_param;
        // extra_param 0 is omitted entirely, so decoding a message written from 0 leaves the
        // target's extra_param untouched rather than assigning 0.
        bool flag3 = extra_param > 0u;
        if (flag3)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(extra_param, dest);
        }
        IExtensible extensible = instance;
        ProtoWriter.AppendExtensionData(extensible, dest);
    }

    /// <summary>
    /// Decodes type (field 1, length-delimited) and extra_param (field 2, varint); the tests run as
    /// "not 1, then not 2", as in the poster reader.
    /// </summary>
    private static global::game.net.data.CtoS.CSPurchasePrepare_0x157 Read(global::game.net.data.CtoS.CSPurchasePrepare_0x157 instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            bool flag = num != 1;
            if (flag)
            {
                bool flag2 = num != 2;
                if (flag2)
                {
                    bool flag3 = instance == null;
                    if (flag3)
                    {
                        instance = new global::game.net.data.CtoS.CSPurchasePrepare_0x157();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                }
                else
                {
                    bool flag4 = instance == null;
                    if (flag4)
                    {
                        instance = new global::game.net.data.CtoS.CSPurchasePrepare_0x157();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A zero sent explicitly on the wire is still assigned here; only a missing
                    // field leaves the old value.
                    uint extra_param = source.ReadUInt32();
                    instance.extra_param = extra_param;
                }
            }
            else
            {
                bool flag5 = instance == null;
                if (flag5)
                {
                    instance = new global::game.net.data.CtoS.CSPurchasePrepare_0x157();
                    ProtoReader.NoteObject(instance, source);
                }
                // ReadString consumes the length prefix and the UTF-8 bytes that follow the
                // field-1 header.
                string type = source.ReadString();
                // Only a non-null result replaces type, so a null from the reader never clears an
                // existing value.
                bool flag6 = type != null;
                if (flag6)
                {
                    instance.type = type;
                }
            }
        }
        bool flag7 = instance == null;
        if (flag7)
        {
            instance = new global::game.net.data.CtoS.CSPurchasePrepare_0x157();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Fields 1 and 2 are always written, fields 3 to 5 only when non-zero or true. For example,
    /// idquest 3, progress 2 and issweep true with the rest default encode as 0x08 0x03 0x10 0x02
    /// 0x28 0x01.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSQuestBattle_0x102 instance, global::ProtoBuf.ProtoWriter dest)
    {
        bool flag = instance.GetType() != typeof(global::game.net.data.CtoS.CSQuestBattle_0x102);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSQuestBattle_0x102), instance.GetType());
        }
        uint idquest = instance.idquest;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(idquest, dest);
        uint progress = instance.progress;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(progress, dest);
        // idactivity 0 is skipped, so a reader merging into an existing instance keeps its
        // previous idactivity in that case.
        uint idactivity = instance.idactivity;
        bool flag4 = idactivity > 0u;
        if (flag4)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(idactivity, dest);
        }
        // isdebug and issweep are written only when true; false produces no bytes for fields 4 and
        // 5.
        bool isdebug = instance.isdebug;
        bool flag5 = isdebug;
        if (flag5)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(isdebug, dest);
        }
        bool issweep = instance.issweep;
        bool flag6 = issweep;
        if (flag6)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(issweep, dest);
        }
        IExtensible extensible = instance;
        ProtoWriter.AppendExtensionData(extensible, dest);
    }

    /// <summary>
    /// Decodes fields 1 to 5 through a chain of equality tests, one per field number, and anything
    /// else becomes extension data; a field absent from the input leaves the instance's current
    /// value.
    /// </summary>
    private static global::game.net.data.CtoS.CSQuestBattle_0x102 Read(global::game.net.data.CtoS.CSQuestBattle_0x102 instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            bool flag = num == 1;
            if (flag)
            {
                bool flag2 = instance == null;
                if (flag2)
                {
                    instance = new global::game.net.data.CtoS.CSQuestBattle_0x102();
                    ProtoReader.NoteObject(instance, source);
                }
                uint idquest = source.ReadUInt32();
                instance.idquest = idquest;
            }
            else
            {
                bool flag3 = num == 2;
                if (flag3)
                {
                    bool flag4 = instance == null;
                    if (flag4)
                    {
                        instance = new global::game.net.data.CtoS.CSQuestBattle_0x102();
                        ProtoReader.NoteObject(instance, source);
                    }
                    uint progress = source.ReadUInt32();
                    instance.progress = progress;
                }
                else
                {
                    // Field 3 fills idactivity; because the writer omits zero, this branch only
                    // runs for a non-zero value or input from another encoder.
                    bool flag5 = num == 3;
                    if (flag5)
                    {
                        bool flag6 = instance == null;
                        if (flag6)
                        {
                            instance = new global::game.net.data.CtoS.CSQuestBattle_0x102();
                            ProtoReader.NoteObject(instance, source);
                        }
                        uint idactivity = source.ReadUInt32();
                        instance.idactivity = idactivity;
                    }
                    else
                    {
                        bool flag7 = num == 4;
                        if (flag7)
                        {
                            bool flag8 = instance == null;
                            if (flag8)
                            {
                                instance = new global::game.net.data.CtoS.CSQuestBattle_0x102();
                                ProtoReader.NoteObject(instance, source);
                            }
                            // Field 4 is a varint boolean; any non-zero varint reads as true.
                            bool isdebug = source.ReadBoolean();
                            instance.isdebug = isdebug;
                        }
                        else
                        {
                            bool flag9 = num == 5;
                            if (flag9)
                            {
                                bool flag10 = instance == null;
                                if (flag10)
                                {
                                    instance = new global::game.net.data.CtoS.CSQuestBattle_0x102();
                                    ProtoReader.NoteObject(instance, source);
                                }
                                bool issweep = source.ReadBoolean();
                                instance.issweep = issweep;
                            }
                            else
                            {
                                // The final else takes every field number outside 1 to 5, so newer
                                // fields survive a read and write round trip.
                                bool flag11 = instance == null;
                                if (flag11)
                                {
                                    instance = new global::game.net.data.CtoS.CSQuestBattle_0x102();
                                    ProtoReader.NoteObject(instance, source);
                                }
                                source.AppendExtensionData(instance);
                            }
                        }
                    }
                }
            }
        }
        bool flag12 = instance == null;
        if (flag12)
        {
            instance = new global::game.net.data.CtoS.CSQuestBattle_0x102();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes the battle-start message: scalars in fields 1, 2, 5, 6, 7 and 9, three repeated uint
    /// lists in fields 3, 4 and 8, and a nested Consume in field 10.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSQuestBattleStart_0x105 instance, global::ProtoBuf.ProtoWriter dest)
    {
        bool flag = instance.GetType() != typeof(global::game.net.data.CtoS.CSQuestBattleStart_0x105);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSQuestBattleStart_0x105), instance.GetType());
        }
        uint idquest = instance.idquest;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(idquest, dest);
        uint progress = instance.progress;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(progress, dest);
        // Repeated fields are written unpacked, one header per element. For example, roles [7, 9]
        // become 0x18 0x07 0x18 0x09; a null or empty list writes nothing.
        List<uint> roles = instance.roles;
        bool flag5 = roles != null;
        if (flag5)
        {
            foreach (uint role in roles)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(role, dest);
            }
        }
        // advisers follows the same unpacked layout under field 4, with tag byte 0x20 before each
        // element.
        List<uint> advisers = instance.advisers;
        bool flag7 = advisers != null;
        if (flag7)
        {
            foreach (uint adviser in advisers)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(adviser, dest);
            }
        }
        // idhelper is a 64-bit value written as a varint with no skip test, so 0 is still sent as
        // 0x28 0x00.
        ulong idhelper = instance.idhelper;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteUInt64(idhelper, dest);
        // idactivity 0 and isdebug false are omitted, as in the quest-battle writer.
        uint idactivity = instance.idactivity;
        bool flag9 = idactivity > 0u;
        if (flag9)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(idactivity, dest);
        }
        bool isdebug = instance.isdebug;
        bool flag10 = isdebug;
        if (flag10)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(isdebug, dest);
        }
        // role_pos goes under field 8 (tag 0x40 per element), after isdebug, keeping the output in
        // field-number order.
        List<uint> role_pos = instance.role_pos;
        bool flag12 = role_pos != null;
        if (flag12)
        {
            foreach (uint pos in role_pos)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(pos, dest);
            }
        }
        // issweep uses field 9 here, not field 5 as in the quest-battle message.
        bool issweep = instance.issweep;
        bool flag13 = issweep;
        if (flag13)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(issweep, dest);
        }
        // A non-null sweep_consume is written as a length-delimited field 10 (tag 0x52); a null
        // one writes nothing.
        global::game.net.data.CtoS.Consume consume = instance.sweep_consume;
        bool flag14 = consume != null;
        if (flag14)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
            // StartSubItem and EndSubItem bracket the nested message so that its length prefix
            // covers exactly the bytes written between them; the token must be passed back to
            // EndSubItem on the same writer.
            SubItemToken token = ProtoWriter.StartSubItem(consume, dest);
            // This is the Consume overload of Write in this class, which writes into the same
            // writer inside the open sub-item.
            Write(consume, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        IExtensible extensible = instance;
        ProtoWriter.AppendExtensionData(extensible, dest);
    }

    /// <summary>
    /// Decodes all ten fields of the battle-start message; each repeated field accepts both the
    /// packed and the unpacked wire form, and field 10 is decoded as a nested message.
    /// </summary>
    private static global::game.net.data.CtoS.CSQuestBattleStart_0x105 Read(global::game.net.data.CtoS.CSQuestBattleStart_0x105 instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            bool flag = num == 1;
            if (flag)
            {
                bool flag2 = instance == null;
                if (flag2)
                {
                    instance = new global::game.net.data.CtoS.CSQuestBattleStart_0x105();
                    ProtoReader.NoteObject(instance, source);
                }
                uint idquest = source.ReadUInt32();
                instance.idquest = idquest;
            }
            else
            {
                bool flag3 = num == 2;
                if (flag3)
                {
                    bool flag4 = instance == null;
                    if (flag4)
                    {
                        instance = new global::game.net.data.CtoS.CSQuestBattleStart_0x105();
                        ProtoReader.NoteObject(instance, source);
                    }
                    uint progress = source.ReadUInt32();
                    instance.progress = progress;
                }
                else
                {
                    bool flag5 = num == 3;
                    if (flag5)
                    {
                        bool flag6 = instance == null;
                        if (flag6)
                        {
                            instance = new global::game.net.data.CtoS.CSQuestBattleStart_0x105();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // The list is taken from roles when one exists, otherwise a new list is
                        // used for the values that follow.
                        List<uint> list = instance.roles;
                        bool flag7 = list == null;
                        if (flag7)
                        {
                            list = new List<uint>();
                        }
                        // Wire type String on a repeated varint field means a packed block: one
                        // length-prefixed run of varints. For example, 0x1A 0x02 0x07 0x09 carries
                        // the two values 7 and 9.
                        bool flag8 = source.WireType == WireType.String;
                        if (flag8)
                        {
                            SubItemToken value = ProtoReader.StartSubItem(source);
                            // HasSubValue stays true while bytes remain inside the packed block,
                            // so the loop stops exactly at its end; EndSubItem then returns the
                            // reader to the outer message.
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                            {
                                uint num2 = source.ReadUInt32();
                                list.Add(num2);
                            }
                            ProtoReader.EndSubItem(value, source);
                        }
                        else
                        {
                            // In the unpacked form the current header has already been read, so
                            // one value is read first. TryReadFieldHeader then consumes the next
                            // header only if it has the same field number, so 0x18 0x07 0x18 0x09
                            // is read as two values in one pass.
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                uint num3 = source.ReadUInt32();
                                list.Add(num3);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                        }
                    }
                    else
                    {
                        bool flag9 = num == 4;
                        if (flag9)
                        {
                            bool flag10 = instance == null;
                            if (flag10)
                            {
                                instance = new global::game.net.data.CtoS.CSQuestBattleStart_0x105();
                                ProtoReader.NoteObject(instance, source);
                            }
                            // advisers (field 4) is decoded the same way, in packed or unpacked
                            // form.
                            List<uint> list2 = instance.advisers;
                            bool flag11 = list2 == null;
                            if (flag11)
                            {
                                list2 = new List<uint>();
                            }
                            bool flag12 = source.WireType == WireType.String;
                            if (flag12)
                            {
                                SubItemToken value2 = ProtoReader.StartSubItem(source);
                                while (ProtoReader.HasSubValue(WireType.Variant, source))
                                {
                                    uint num4 = source.ReadUInt32();
                                    list2.Add(num4);
                                }
                                ProtoReader.EndSubItem(value2, source);
                            }
                            else
                            {
                                int fieldNumber2 = source.FieldNumber;
                                do
                                {
                                    uint num5 = source.ReadUInt32();
                                    list2.Add(num5);
                                }
                                while (source.TryReadFieldHeader(fieldNumber2));
                            }
                        }
                        else
                        {
                            bool flag13 = num == 5;
                            if (flag13)
                            {
                                bool flag14 = instance == null;
                                if (flag14)
                                {
                                    instance = new global::game.net.data.CtoS.CSQuestBattleStart_0x105();
                                    ProtoReader.NoteObject(instance, source);
                                }
                                // Field 5 is decoded as a 64-bit varint, matching the WriteUInt64
                                // call in the writer.
                                ulong idhelper = source.ReadUInt64();
                                instance.idhelper = idhelper;
                            }
                            else
                            {
                                bool flag15 = num == 6;
                                if (flag15)
                                {
                                    bool flag16 = instance == null;
                                    if (flag16)
                                    {
                                        instance = new global::game.net.data.CtoS.CSQuestBattleStart_0x105();
                                        ProtoReader.NoteObject(instance, source);
                                    }
                                    uint idactivity = source.ReadUInt32();
                                    instance.idactivity = idactivity;
                                }
                                else
                                {
                                    bool flag17 = num == 7;
                                    if (flag17)
                                    {
                                        bool flag18 = instance == null;
                                        if (flag18)
                                        {
                                            instance = new global::game.net.data.CtoS.CSQuestBattleStart_0x105();
                                            ProtoReader.NoteObject(instance, source);
                                        }
                                        bool isdebug = source.ReadBoolean();
                                        instance.isdebug = isdebug;
                                    }
                                    else
                                    {
                                        bool flag19 = num == 8;
                                        if (flag19)
                                        {
                                            bool flag20 = instance == null;
                                            if (flag20)
                                            {
                                                instance = new global::game.net.data.CtoS.CSQuestBattleStart_0x105();
                                                ProtoReader.NoteObject(instance, source);
                                            }
                                            // role_pos (field 8) follows the same packed or
                                            // unpacked decoding as roles.
                                            List<uint> list3 = instance.role_pos;
                                            bool flag21 = list3 == null;
                                            if (flag21)
                                            {
                                                list3 = new List<uint>();
                                            }
                                            bool flag22 = source.WireType == WireType.String;
                                            if (flag22)
                                            {
                                                SubItemToken value3 = ProtoReader.StartSubItem(source);
                                                while (ProtoReader.HasSubValue(WireType.Variant, source))
                                                {
                                                    uint num6 = source.ReadUInt32();
                                                    list3.Add(num6);
                                                }
                                                ProtoReader.EndSubItem(value3, source);
                                            }
                                            else
                                            {
                                                int fieldNumber3 = source.FieldNumber;
                                                do
                                                {
                                                    uint num7 = source.ReadUInt32();
                                                    list3.Add(num7);
                                                }
                                                while (source.TryReadFieldHeader(fieldNumber3));
                                            }
                                        }
                                        else
                                        {
                                            bool flag23 = num == 9;
                                            if (flag23)
                                            {
                                                bool flag24 = instance == null;
                                                if (flag24)
                                                {
                                                    instance = new global::game.net.data.CtoS.CSQuestBattleStart_0x105();
                                                    ProtoReader.NoteObject(instance, source);
                                                }
                                                // Field 9 is issweep in this message; the number
                                                // differs from the quest-battle message, so the two
                                                // readers cannot be swapped.
                                                bool issweep = source.ReadBoolean();
                                                instance.issweep = issweep;
                                            }
                                            else
                                            {
                                                bool flag25 = num == 10;
                                                if (flag25)
                                                {
                                                    bool flag26 = instance == null;
                                                    if (flag26)
                                                    {
                                                        instance = new global::game.net.data.CtoS.CSQuestBattleStart_0x105();
                                                        ProtoReader.NoteObject(instance, source);
                                                    }
                                                    // The existing sweep_consume, possibly null, is
                                                    // handed to the Consume overload of Read, which may
                                                    // merge into it or create one.
                                                    global::game.net.data.CtoS.Consume consume = instance.sweep_consume;
                                                    // The sub-item token bounds the nested read to the
                                                    // length prefix of field 10, so the nested reader's
                                                    // loop ends at the end of the Consume bytes and not
                                                    // at the end of the outer message.
                                                    SubItemToken value4 = ProtoReader.StartSubItem(source);
                                                    global::game.net.data.CtoS.Consume consume2 = Read(consume, source);
                                                    ProtoReader.EndSubItem(value4, source);
                                                    global::game.net.data.CtoS.Consume consume3 = consume2;
                                                    // Only a non-null result is stored, so sweep_consume
                                                    // is never cleared by this branch.
                                                    bool flag27 = consume3 != null;
                                                    if (flag27)
                                                    {
                                                        instance.sweep_consume = consume3;
                                                    }
                                                }
                                                else
                                                {
                                                    // Field numbers outside 1 to 10 are kept as
                                                    // extension data.
                                                    bool flag28 = instance == null;
                                                    if (flag28)
                                                    {
                                                        instance = new global::game.net.data.CtoS.CSQuestBattleStart_0x105();
                                                        ProtoReader.NoteObject(instance, source);
                                                    }
                                                    source.AppendExtensionData(instance);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        // Input with no fields at all still produces a new default object rather than null.
        bool flag29 = instance == null;
        if (flag29)
        {
            instance = new global::game.net.data.CtoS.CSQuestBattleStart_0x105();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes idquest as field 1 unconditionally; for example, idquest 12 encodes as 0x08 0x0C.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSQuestNew_0x114 instance, global::ProtoBuf.ProtoWriter dest)
    {
        bool flag = instance.GetType() != typeof(global::game.net.data.CtoS.CSQuestNew_0x114);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSQuestNew_0x114), instance.GetType());
        }
        uint idquest = instance.idquest;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(idquest, dest);
        IExtensible extensible = instance;
        ProtoWriter.AppendExtensionData(extensible, dest);
    }

    /// <summary>
    /// Decodes field 1 into idquest and keeps every other field as extension data; when field 1
    /// repeats, the last value read wins.
    /// </summary>
    private static global::game.net.data.CtoS.CSQuestNew_0x114 Read(global::game.net.data.CtoS.CSQuestNew_0x114 instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            bool flag = num == 1;
            if (flag)
            {
                bool flag2 = instance == null;
                if (flag2)
                {
                    instance = new global::game.net.data.CtoS.CSQuestNew_0x114();
                    ProtoReader.NoteObject(instance, source);
                }
                uint idquest = source.ReadUInt32();
                instance.idquest = idquest;
            }
            else
            {
                bool flag3 = instance == null;
                if (flag3)
                {
                    instance = new global::game.net.data.CtoS.CSQuestNew_0x114();
                    ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
        }
        bool flag4 = instance == null;
        if (flag4)
        {
            instance = new global::game.net.data.CtoS.CSQuestNew_0x114();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Both fields are written even when 0. For example, idquest_sub 1 and time 2 encode as 0x08
    /// 0x01 0x10 0x02, followed by any extension data.
    /// </summary>
    private static void Write(global::game.net.data.CtoS.CSQuestReportGet_0x11A instance, global::ProtoBuf.ProtoWriter dest)
    {
        bool flag = instance.GetType() != typeof(global::game.net.data.CtoS.CSQuestReportGet_0x11A);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.CtoS.CSQuestReportGet_0x11A), instance.GetType());
        }
        uint idquest_sub = instance.idquest_sub;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(idquest_sub, dest);
        // time is field 2 here, not field 1 as in the PTEvent message.
        uint time = instance.time;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(time, dest);
        IExtensible extensible = instance;
        ProtoWriter.AppendExtensionData(extensible, dest);
    }
}
