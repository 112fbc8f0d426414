/*
 * Serializes and deserializes a set of client-to-server card, charge and chat messages with
 * protobuf-net, using one hand-written Write and Read overload per message type inside the partial
 * PBSerializer1 type model. Each Write first rejects subclasses, then emits every known field as a
 * numbered header plus value, and ends by appending any extension data the object holds. Each Read
 * loops over field headers until the reader reports the end of the current message or sub-item. It
 * creates the target object lazily and registers it with the reader, assigns known fields, and
 * stores unknown ones as extension data. A nested Material list in the rank-up message goes
 * through separate Material overloads of Read and Write, bracketed by sub-item start and end
 * calls.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel {
/// <summary>
/// Reads a CSCardOneKeyStarUpAndRecycle_0x23D, either filling the instance passed in or creating
/// one if value is null; field 1 is a repeated uint accepted in both packed and unpacked wire
/// forms.
/// </summary>
private static game.net.data.CtoS.CSCardOneKeyStarUpAndRecycle_0x23D Read(game.net.data.CtoS.CSCardOneKeyStarUpAndRecycle_0x23D value, ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the message or the enclosing sub-item, which
            // ends the loop; every case ends with continue, so the loop consumes exactly one field
            // per pass.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1: {
        // The object is created on first use rather than up front, so a caller-supplied instance
        // is merged into. NoteObject registers the new instance with the reader before any of its
        // fields are read.
        if (value == null) {
             value = new game.net.data.CtoS.CSCardOneKeyStarUpAndRecycle_0x23D();
             ProtoBuf.ProtoReader.NoteObject(value, source);
        }
                        // Starts from the list already on the instance so that repeated
                        // occurrences of field 1 keep adding to the same collection; a new list is
                        // made only when the instance has none.
                        System.Collections.Generic.List<uint> tmp = value.dog_food_id;
        if(tmp == null) tmp = new System.Collections.Generic.List<uint>();
                        // A String wire type means the values arrive packed in one
                        // length-delimited block. For example, ids 5 and 7 come as a single
                        // field-1 entry whose body holds two varints, rather than two separate
                        // field-1 headers.
                        if(source.WireType == ProtoBuf.WireType.String) {
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // HasSubValue stays true while bytes remain inside the packed block,
                            // so every varint in the block is read and the loop stops exactly at
                            // the block's end.
                            while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
                                tmp.Add(source.ReadUInt32());
                            }
                            // EndSubItem must pair with the StartSubItem above; it returns the
                            // reader to the outer message so the next ReadFieldHeader sees the
                            // following field.
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                        } else {
                            // In the unpacked form the current field number is kept so
                            // TryReadFieldHeader consumes the next header only if it is the same
                            // field. Headers 1, 1, 2 give two values here, and field 2 is left for
                            // the outer loop.
                            int field = source.FieldNumber;
                            do {
                                tmp.Add(source.ReadUInt32());
                            } while(source.TryReadFieldHeader(field));
                        }
                        } continue;
                    // Any field number this message does not know is copied into the object's
                    // extension data instead of being dropped, so a later Write of the same object
                    // sends it back out unchanged.
                    default: {
        if (value == null) {
             value = new game.net.data.CtoS.CSCardOneKeyStarUpAndRecycle_0x23D();
             ProtoBuf.ProtoReader.NoteObject(value, source);
        }
                        ProtoBuf.IExtensible ext = value;
                        source.AppendExtensionData(ext);
        } continue;
                }
            }
            // An input with no fields at all still yields a fresh, registered instance, so callers
            // never get null back.
            if (value == null) {
                value = new game.net.data.CtoS.CSCardOneKeyStarUpAndRecycle_0x23D();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }private static void Write(game.net.data.CtoS.CSCardRankUp_0x204 value, ProtoBuf.ProtoWriter dest)
        {
            // Only the exact message type is accepted; a derived type makes ThrowUnexpectedSubtype
            // throw before anything is written to dest.
            if(value.GetType() != typeof(game.net.data.CtoS.CSCardRankUp_0x204)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCardRankUp_0x204), value.GetType());
            {
            // card_id and money are written unconditionally, so a value of 0 still puts a header
            // and a zero varint on the wire.
            uint tmp = value.card_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
        {
            uint tmp = value.money;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
        // Unlike the first two fields, dog_food_id is skipped when it is 0, so a reader sees field
        // 3 as absent and keeps whatever the target instance already held.
        uint tmp6 = value.dog_food_id;
        if(tmp6 != 0u) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp6, dest);
            }
        // A null materials list writes nothing, and so does an empty list. Otherwise each Material
        // becomes its own field-4 entry; they are not packed into one block.
        if(value.materials != null) {
            System.Collections.Generic.List<game.net.data.CtoS.Material> tmp = value.materials;
            foreach(var tmp2 in tmp) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                // StartSubItem opens a length-delimited region for this element, the Material
                // overload of Write fills its body, and EndSubItem closes it with the body's
                // length. The three calls must stay in this order and in pairs.
                var tmp3 = ProtoBuf.ProtoWriter.StartSubItem(tmp2, dest);
                Write(tmp2, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tmp3, dest);
            }
        }
            // Unknown fields kept by an earlier Read are written after all known fields.
            ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Reads a CSCardRankUp_0x204, merging into value when given and creating the instance on
        /// demand otherwise.
        /// </summary>
        private static game.net.data.CtoS.CSCardRankUp_0x204 Read(game.net.data.CtoS.CSCardRankUp_0x204 value, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // One uint local serves all scalar cases. If a scalar field appears more than once
                // in the input, each occurrence overwrites the last, so the final one wins.
                uint tmp;
                switch(num) {
                    case 1:
        if (value == null) {
             value = new game.net.data.CtoS.CSCardRankUp_0x204();
             ProtoBuf.ProtoReader.NoteObject(value, source);
        }
                        tmp = source.ReadUInt32();
                        value.card_id = tmp; 
                        continue;
                    case 2:
        if (value == null) {
             value = new game.net.data.CtoS.CSCardRankUp_0x204();
             ProtoBuf.ProtoReader.NoteObject(value, source);
        }
                        tmp = source.ReadUInt32();
                        value.money = tmp; 
                        continue;
                    case 3:
        if (value == null) {
             value = new game.net.data.CtoS.CSCardRankUp_0x204();
             ProtoBuf.ProtoReader.NoteObject(value, source);
        }
                        tmp = source.ReadUInt32();
                        value.dog_food_id = tmp; 
                        continue;
                    case 4:
        if (value == null) {
             value = new game.net.data.CtoS.CSCardRankUp_0x204();
             ProtoBuf.ProtoReader.NoteObject(value, source);
        }
                        // Materials are gathered into the instance's existing list, or into a new
                        // list when the instance has none.
                        System.Collections.Generic.List<game.net.data.CtoS.Material> tmp6 = value.materials;
        if(tmp6 == null) tmp6 = new System.Collections.Generic.List<game.net.data.CtoS.Material>();
                        {
                            // Field 4 is read only in its unpacked form. Each element has its own
                            // header, and TryReadFieldHeader keeps consuming while the next header
                            // is field 4 again.
                            int field = source.FieldNumber;
                            do {
                                // Each element is its own length-delimited sub-item, so the nested
                                // Read sees end-of-message exactly at this element's boundary.
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                                // Passing null makes the Material reader build a fresh object for
                                // every element instead of reusing one.
                                game.net.data.CtoS.Material item = Read((game.net.data.CtoS.Material)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(token, source);
                                tmp6.Add(item);
                            } while(source.TryReadFieldHeader(field));
                        } continue;
                    default:
        if (value == null) {
             value = new game.net.data.CtoS.CSCardRankUp_0x204();
             ProtoBuf.ProtoReader.NoteObject(value, source);
        }
                        ProtoBuf.IExtensible ext = value;
                        source.AppendExtensionData(ext);
        continue;
                }
            }
            if (value == null) {
                value = new game.net.data.CtoS.CSCardRankUp_0x204();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }private static void Write(game.net.data.CtoS.CSCardStrategyExtraSpecUnlock_0x705 value, ProtoBuf.ProtoWriter dest)
        {
            // Writes both fields of CSCardStrategyExtraSpecUnlock_0x705 unconditionally, 0
            // included, after the exact-type check, then any extension data.
            if(value.GetType() != typeof(game.net.data.CtoS.CSCardStrategyExtraSpecUnlock_0x705)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCardStrategyExtraSpecUnlock_0x705), value.GetType());
            {
            uint tmp = value.cardid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
        {
            uint tmp = value.extra_spec_idx;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Reads the two uint fields by number; any other field number is kept as extension data.
        /// </summary>
        private static game.net.data.CtoS.CSCardStrategyExtraSpecUnlock_0x705 Read(game.net.data.CtoS.CSCardStrategyExtraSpecUnlock_0x705 value, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                uint tmp;
                switch(num) {
                    case 1:
        if (value == null) {
             value = new game.net.data.CtoS.CSCardStrategyExtraSpecUnlock_0x705();
             ProtoBuf.ProtoReader.NoteObject(value, source);
        }
                        tmp = source.ReadUInt32();
                        value.cardid = tmp; 
                        continue;
                    case 2:
        if (value == null) {
             value = new game.net.data.CtoS.CSCardStrategyExtraSpecUnlock_0x705();
             ProtoBuf.ProtoReader.NoteObject(value, source);
        }
                        tmp = source.ReadUInt32();
                        value.extra_spec_idx = tmp; 
                        continue;
                    default:
        if (value == null) {
             value = new game.net.data.CtoS.CSCardStrategyExtraSpecUnlock_0x705();
             ProtoBuf.ProtoReader.NoteObject(value, source);
        }
                        ProtoBuf.IExtensible ext = value;
                        source.AppendExtensionData(ext);
        continue;
                }
            }
            if (value == null) {
                value = new game.net.data.CtoS.CSCardStrategyExtraSpecUnlock_0x705();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }private static void Write(game.net.data.CtoS.CSCardStrategyUnlock_0x704 value, ProtoBuf.ProtoWriter dest)
        {
            // Writes cardid and slotid as fields 1 and 2 regardless of their values, after
            // rejecting subclasses.
            if(value.GetType() != typeof(game.net.data.CtoS.CSCardStrategyUnlock_0x704)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCardStrategyUnlock_0x704), value.GetType());
            {
            uint tmp = value.cardid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
        {
            uint tmp = value.slotid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Reads cardid from field 1 and slotid from field 2; a missing field leaves the instance's
        /// current value in place.
        /// </summary>
        private static game.net.data.CtoS.CSCardStrategyUnlock_0x704 Read(game.net.data.CtoS.CSCardStrategyUnlock_0x704 value, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                uint tmp;
                switch(num) {
                    case 1:
        if (value == null) {
             value = new game.net.data.CtoS.CSCardStrategyUnlock_0x704();
             ProtoBuf.ProtoReader.NoteObject(value, source);
        }
                        tmp = source.ReadUInt32();
                        value.cardid = tmp; 
                        continue;
                    case 2:
        if (value == null) {
             value = new game.net.data.CtoS.CSCardStrategyUnlock_0x704();
             ProtoBuf.ProtoReader.NoteObject(value, source);
        }
                        tmp = source.ReadUInt32();
                        value.slotid = tmp; 
                        continue;
                    default:
        if (value == null) {
             value = new game.net.data.CtoS.CSCardStrategyUnlock_0x704();
             ProtoBuf.ProtoReader.NoteObject(value, source);
        }
                        ProtoBuf.IExtensible ext = value;
                        source.AppendExtensionData(ext);
        continue;
                }
            }
            if (value == null) {
                value = new game.net.data.CtoS.CSCardStrategyUnlock_0x704();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }private static void Write(game.net.data.CtoS.CSCardVoice_0x16D value, ProtoBuf.ProtoWriter dest)
        {
            // Emits all three fields every time. use_special goes out as a varint, and the reader
            // below reads it back with ReadBoolean.
            if(value.GetType() != typeof(game.net.data.CtoS.CSCardVoice_0x16D)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCardVoice_0x16D), value.GetType());
            {
            uint tmp = value.idcard_template;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
        {
            uint tmp = value.idcard_voice_language;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
        {
            bool tmp = value.use_special;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(tmp, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Reads a CSCardVoice_0x16D; fields 1 and 2 share the uint local, while field 3 needs its
        /// own bool.
        /// </summary>
        private static game.net.data.CtoS.CSCardVoice_0x16D Read(game.net.data.CtoS.CSCardVoice_0x16D value, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                uint tmp;
                switch(num) {
                    case 1:
        if (value == null) {
             value = new game.net.data.CtoS.CSCardVoice_0x16D();
             ProtoBuf.ProtoReader.NoteObject(value, source);
        }
                        tmp = source.ReadUInt32();
                        value.idcard_template = tmp; 
                        continue;
                    case 2:
        if (value == null) {
             value = new game.net.data.CtoS.CSCardVoice_0x16D();
             ProtoBuf.ProtoReader.NoteObject(value, source);
        }
                        tmp = source.ReadUInt32();
                        value.idcard_voice_language = tmp; 
                        continue;
                    case 3:
        if (value == null) {
             value = new game.net.data.CtoS.CSCardVoice_0x16D();
             ProtoBuf.ProtoReader.NoteObject(value, source);
        }
                        {
                        // A separate bool local is used because the shared tmp is a uint and
                        // cannot hold ReadBoolean's result.
                        bool tmp9 = source.ReadBoolean();
                        value.use_special = tmp9;
                        }
                        continue;
                    default:
        if (value == null) {
             value = new game.net.data.CtoS.CSCardVoice_0x16D();
             ProtoBuf.ProtoReader.NoteObject(value, source);
        }
                        ProtoBuf.IExtensible ext = value;
                        source.AppendExtensionData(ext);
        continue;
                }
            }
            if (value == null) {
                value = new game.net.data.CtoS.CSCardVoice_0x16D();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }private static void Write(game.net.data.CtoS.CSCardWeaponSlotEquip_0x718 value, ProtoBuf.ProtoWriter dest)
        {
            // Writes cardid and weapon_slot_id as fields 1 and 2 unconditionally, after the
            // exact-type check.
            if(value.GetType() != typeof(game.net.data.CtoS.CSCardWeaponSlotEquip_0x718)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCardWeaponSlotEquip_0x718), value.GetType());
            {
            uint tmp = value.cardid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
        {
            uint tmp = value.weapon_slot_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Reads fields 1 and 2 into cardid and weapon_slot_id; repeated occurrences overwrite
        /// earlier ones.
        /// </summary>
        private static game.net.data.CtoS.CSCardWeaponSlotEquip_0x718 Read(game.net.data.CtoS.CSCardWeaponSlotEquip_0x718 value, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                uint tmp;
                switch(num) {
                    case 1:
        if (value == null) {
             value = new game.net.data.CtoS.CSCardWeaponSlotEquip_0x718();
             ProtoBuf.ProtoReader.NoteObject(value, source);
        }
                        tmp = source.ReadUInt32();
                        value.cardid = tmp; 
                        continue;
                    case 2:
        if (value == null) {
             value = new game.net.data.CtoS.CSCardWeaponSlotEquip_0x718();
             ProtoBuf.ProtoReader.NoteObject(value, source);
        }
                        tmp = source.ReadUInt32();
                        value.weapon_slot_id = tmp; 
                        continue;
                    default:
        if (value == null) {
             value = new game.net.data.CtoS.CSCardWeaponSlotEquip_0x718();
             ProtoBuf.ProtoReader.NoteObject(value, source);
        }
                        ProtoBuf.IExtensible ext = value;
                        source.AppendExtensionData(ext);
        continue;
                }
            }
            if (value == null) {
                value = new game.net.data.CtoS.CSCardWeaponSlotEquip_0x718();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }private static void Write(game.net.data.CtoS.CSCardWeaponSlotUnlock_0x717 value, ProtoBuf.ProtoWriter dest)
        {
            // The message has a single known field, cardid, always written as field 1.
            if(value.GetType() != typeof(game.net.data.CtoS.CSCardWeaponSlotUnlock_0x717)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCardWeaponSlotUnlock_0x717), value.GetType());
            {
            uint tmp = value.cardid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// With only one known field, each case declares its own locals inside a block instead of
        /// sharing one outside the switch.
        /// </summary>
        private static game.net.data.CtoS.CSCardWeaponSlotUnlock_0x717 Read(game.net.data.CtoS.CSCardWeaponSlotUnlock_0x717 value, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1: {
        if (value == null) {
             value = new game.net.data.CtoS.CSCardWeaponSlotUnlock_0x717();
             ProtoBuf.ProtoReader.NoteObject(value, source);
        }
                        uint tmp = source.ReadUInt32();
                        value.cardid = tmp;
        } continue;
                    default: {
        if (value == null) {
             value = new game.net.data.CtoS.CSCardWeaponSlotUnlock_0x717();
             ProtoBuf.ProtoReader.NoteObject(value, source);
        }
                        ProtoBuf.IExtensible ext = value;
                        source.AppendExtensionData(ext);
        } continue;
                }
            }
            if (value == null) {
                value = new game.net.data.CtoS.CSCardWeaponSlotUnlock_0x717();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }private static void Write(game.net.data.CtoS.CSChargeActivityBonus_0x191 value, ProtoBuf.ProtoWriter dest)
        {
            // Writes both activity ids as fields 1 and 2 whether or not they are 0.
            if(value.GetType() != typeof(game.net.data.CtoS.CSChargeActivityBonus_0x191)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSChargeActivityBonus_0x191), value.GetType());
            {
            uint tmp = value.idcharge_activity;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
        {
            uint tmp = value.idcharge_activity_item;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Reads idcharge_activity from field 1 and idcharge_activity_item from field 2; other
        /// numbers go to extension data.
        /// </summary>
        private static game.net.data.CtoS.CSChargeActivityBonus_0x191 Read(game.net.data.CtoS.CSChargeActivityBonus_0x191 value, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                uint tmp;
                switch(num) {
                    case 1:
        if (value == null) {
             value = new game.net.data.CtoS.CSChargeActivityBonus_0x191();
             ProtoBuf.ProtoReader.NoteObject(value, source);
        }
                        tmp = source.ReadUInt32();
                        value.idcharge_activity = tmp; 
                        continue;
                    case 2:
        if (value == null) {
             value = new game.net.data.CtoS.CSChargeActivityBonus_0x191();
             ProtoBuf.ProtoReader.NoteObject(value, source);
        }
                        tmp = source.ReadUInt32();
                        value.idcharge_activity_item = tmp; 
                        continue;
                    default:
        if (value == null) {
             value = new game.net.data.CtoS.CSChargeActivityBonus_0x191();
             ProtoBuf.ProtoReader.NoteObject(value, source);
        }
                        ProtoBuf.IExtensible ext = value;
                        source.AppendExtensionData(ext);
        continue;
                }
            }
            if (value == null) {
                value = new game.net.data.CtoS.CSChargeActivityBonus_0x191();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }private static void Write(game.net.data.CtoS.CSChargeEnter_0x158 value, ProtoBuf.ProtoWriter dest)
        {
            // charge_version is always written as field 1, so the receiver gets an explicit 0
            // rather than an absent field.
            if(value.GetType() != typeof(game.net.data.CtoS.CSChargeEnter_0x158)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSChargeEnter_0x158), value.GetType());
            {
            uint tmp = value.charge_version;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Reads field 1 into charge_version; any other field is kept as extension data.
        /// </summary>
        private static game.net.data.CtoS.CSChargeEnter_0x158 Read(game.net.data.CtoS.CSChargeEnter_0x158 value, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1: {
        if (value == null) {
             value = new game.net.data.CtoS.CSChargeEnter_0x158();
             ProtoBuf.ProtoReader.NoteObject(value, source);
        }
                        uint tmp = source.ReadUInt32();
                        value.charge_version = tmp;
        } continue;
                    default: {
        if (value == null) {
             value = new game.net.data.CtoS.CSChargeEnter_0x158();
             ProtoBuf.ProtoReader.NoteObject(value, source);
        }
                        ProtoBuf.IExtensible ext = value;
                        source.AppendExtensionData(ext);
        } continue;
                }
            }
            if (value == null) {
                value = new game.net.data.CtoS.CSChargeEnter_0x158();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }private static void Write(game.net.data.CtoS.CSChargeFirstBonus_0x14E value, ProtoBuf.ProtoWriter dest)
        {
            // The message has no known fields, so only extension data is written; a fresh instance
            // serializes to an empty body.
            if(value.GetType() != typeof(game.net.data.CtoS.CSChargeFirstBonus_0x14E)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSChargeFirstBonus_0x14E), value.GetType());
            ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Every header lands in the default case, so all incoming fields end up as extension data
        /// on the returned instance.
        /// </summary>
        private static game.net.data.CtoS.CSChargeFirstBonus_0x14E Read(game.net.data.CtoS.CSChargeFirstBonus_0x14E value, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default: {
        if (value == null) {
             value = new game.net.data.CtoS.CSChargeFirstBonus_0x14E();
             ProtoBuf.ProtoReader.NoteObject(value, source);
        }
                        ProtoBuf.IExtensible ext = value;
                        source.AppendExtensionData(ext);
        } continue;
                }
            }
            if (value == null) {
                value = new game.net.data.CtoS.CSChargeFirstBonus_0x14E();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }private static void Write(game.net.data.CtoS.CSChargePrepare_0x14A value, ProtoBuf.ProtoWriter dest)
        {
            // Writes id and count as fields 1 and 2 unconditionally, after the exact-type check.
            if(value.GetType() != typeof(game.net.data.CtoS.CSChargePrepare_0x14A)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSChargePrepare_0x14A), value.GetType());
            {
            uint tmp = value.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
        {
            uint tmp = value.count;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Reads id from field 1 and count from field 2; a missing field leaves the existing value
        /// unchanged.
        /// </summary>
        private static game.net.data.CtoS.CSChargePrepare_0x14A Read(game.net.data.CtoS.CSChargePrepare_0x14A value, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                uint tmp;
                switch(num) {
                    case 1:
        if (value == null) {
             value = new game.net.data.CtoS.CSChargePrepare_0x14A();
             ProtoBuf.ProtoReader.NoteObject(value, source);
        }
                        tmp = source.ReadUInt32();
                        value.id = tmp; 
                        continue;
                    case 2:
        if (value == null) {
             value = new game.net.data.CtoS.CSChargePrepare_0x14A();
             ProtoBuf.ProtoReader.NoteObject(value, source);
        }
                        tmp = source.ReadUInt32();
                        value.count = tmp; 
                        continue;
                    default:
        if (value == null) {
             value = new game.net.data.CtoS.CSChargePrepare_0x14A();
             ProtoBuf.ProtoReader.NoteObject(value, source);
        }
                        ProtoBuf.IExtensible ext = value;
                        source.AppendExtensionData(ext);
        continue;
                }
            }
            if (value == null) {
                value = new game.net.data.CtoS.CSChargePrepare_0x14A();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            return value;
        }private static void Write(game.net.data.CtoS.CSChat_0x20 value, ProtoBuf.ProtoWriter dest)
        {
            // channel is always written, while the two string fields are subject to different skip
            // rules below.
            if(value.GetType() != typeof(game.net.data.CtoS.CSChat_0x20)) TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSChat_0x20), value.GetType());
            {
            uint tmp = value.channel;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
        // content is skipped only when null. An empty string is still sent as field 2 with zero
        // length, so the receiver can tell empty from absent.
        string tmp5 = value.content;
        if (tmp5 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(tmp5, dest);
        }
        string tmp10 = value.receiver;
        // receiver is left out when it is null and also when it is empty, so both cases look like
        // an absent field 3 to the reader.
        if (tmp10 != null && tmp10 != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(tmp10, dest);
        }
            // Unknown fields carried over from a previous Read are appended last, after the chat
            // fields.
            ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
}
