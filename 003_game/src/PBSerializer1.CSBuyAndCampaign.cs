/*
 * Encodes and decodes client-to-server messages for shop purchases, campaign progress and card
 * operations through static Write and Read overloads on the partial PBSerializer1 type model.
 * Write methods emit known fields in ascending field-number order, each as a header followed by a
 * varint value, and use zigzag (SignedVariant) encoding for Int32 members. Each Write then appends
 * any unknown fields the instance carries. Read methods loop over field headers until
 * ReadFieldHeader returns zero, create the target object on the first field, switch on the field
 * number and keep unrecognised fields as extension data. Material lists travel as consecutive
 * length-delimited sub-messages handled by the Material overloads. The field numbers and wire
 * types in a Write must match those its Read expects, or values decode into the wrong members.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

using game.net.data.CtoS;

    public sealed partial class PBSerializer1 : TypeModel {
        #region 协议类型 game.net.data.CtoS.CSBuyMysteryShopItem_0x219
        
        /// <summary>
        /// Decodes a CSBuyMysteryShopItem_0x219. If the caller passes an instance, the method
        /// updates it in place; otherwise it builds a new one. A field that appears twice keeps the
        /// last value read, and an empty message still returns a new object rather than null.
        /// Fields 1 and 5 are unsigned varints; fields 2, 3 and 4 are zigzag-encoded signed values.
        /// </summary>
        private static game.net.data.CtoS.CSBuyMysteryShopItem_0x219 Read(game.net.data.CtoS.CSBuyMysteryShopItem_0x219 instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns the next field number, or 0 at the end of the message or
            // current sub-item, which ends the loop. Each case must consume its own value before
            // continuing, or the next header read would start in the middle of that value.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1: {
                        // The object is created only when the first field arrives, so a
                        // caller-supplied instance is filled rather than replaced. NoteObject
                        // registers the new object with the reader's reference tracking before any
                        // of its members are set.
                        if (instance == null) {
                            var newInstance = new game.net.data.CtoS.CSBuyMysteryShopItem_0x219();
                            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        // Unsigned fields are plain varints and need no hint; for example, 300
                        // arrives as the two bytes 0xAC 0x02 and is read back as 300.
                        var value0 = source.ReadUInt32();
                        instance.treasure_type = value0;
                    }continue;
                    case 2: {
                        if (instance == null) {
                            var newInstance = new game.net.data.CtoS.CSBuyMysteryShopItem_0x219();
                            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        // The hint makes the reader undo zigzag encoding, matching a writer that
                        // used SignedVariant. The raw value 3 decodes as -2 and 4 as 2. Without
                        // the hint, the raw zigzag number would be stored, so -1 would come back
                        // as 1.
                        source.Hint(global::ProtoBuf.WireType.SignedVariant);
                        var value1 = source.ReadInt32();
                        instance.param0 = value1;
                    }continue;
                    case 3: {
                        if (instance == null) {
                            var newInstance = new game.net.data.CtoS.CSBuyMysteryShopItem_0x219();
                            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        // count needs the same zigzag hint as param0, since it is an Int32 carried
                        // as a signed varint.
                        source.Hint(global::ProtoBuf.WireType.SignedVariant);
                        var value2 = source.ReadInt32();
                        instance.count = value2;
                    }continue;
                    case 4: {
                        if (instance == null) {
                            var newInstance = new game.net.data.CtoS.CSBuyMysteryShopItem_0x219();
                            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        // price is also zigzag-encoded; a raw 0 still decodes to 0, so a zero
                        // price is read correctly with or without the hint.
                        source.Hint(global::ProtoBuf.WireType.SignedVariant);
                        var value3 = source.ReadInt32();
                        instance.price = value3;
                    }continue;
                    case 5: {
                        if (instance == null) {
                            var newInstance = new game.net.data.CtoS.CSBuyMysteryShopItem_0x219();
                            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        // treasure_id is read as an unsigned varint, so no hint is given; values
                        // up to UInt32.MaxValue fit.
                        var value4 = source.ReadUInt32();
                        instance.treasure_id = value4;
                    }continue;
                    // Field numbers with no case are not dropped. AppendExtensionData stores them
                    // on the instance so a later Write that appends extension data can emit them
                    // again.
                    default: {
                        if (instance == null) {
                            var newInstance = new game.net.data.CtoS.CSBuyMysteryShopItem_0x219();
                            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        source.AppendExtensionData(instance);
                    }continue;
                }
            }
            // Reached when the message has no fields at all; the caller then receives a newly
            // constructed object instead of null.
            if (instance == null)
            {
                var newInstance = new game.net.data.CtoS.CSBuyMysteryShopItem_0x219();
                global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                instance = newInstance;
            }
            return instance;
        }
        
        #endregion
        #region 协议类型 game.net.data.CtoS.CSBuyShardShopItem_0x221

        /// <summary>
        /// Encodes a CSBuyShardShopItem_0x221 as fields 1 to 7 in order, writing every field even
        /// when its value is zero. The instance must be non-null because GetType is called on it
        /// before anything is written.
        /// </summary>
        private static void Write(game.net.data.CtoS.CSBuyShardShopItem_0x221 instance, ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted. A subclass is passed to ThrowUnexpectedSubtype
            // because this writer records nothing about subtypes, so any extra subclass state
            // could not be read back.
            if (instance.GetType() != typeof(game.net.data.CtoS.CSBuyShardShopItem_0x221)) ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSBuyShardShopItem_0x221), instance.GetType());
            UInt32 val0 = instance.shop_id;
            // A header packs the field number and wire type as (field << 3) | type, so field 1
            // with Variant is the single byte 0x08 and field 2 is 0x10.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val0, dest);
            
            UInt32 val1 = instance.treasure_type;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val1, dest);
            
            Int32 val2 = instance.param0;
            // SignedVariant zigzag-encodes the Int32 so small negatives stay short: -1 goes out as
            // 1 in one byte, whereas a plain varint of -1 would need ten bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
            
            Int32 val3 = instance.count;
            // count uses the same zigzag rule; for example, count = -3 is written as 5 and count =
            // 3 as 6.
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
            
            Int32 val4 = instance.price;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val4, dest);
            
            // delivery_id and item_id are UInt32 values written as plain varints; values of 2^28
            // or more take five bytes.
            UInt32 val5 = instance.delivery_id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val5, dest);
            
            UInt32 val6 = instance.item_id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val6, dest);
            
            // Unknown fields kept by an earlier Read are written last, so the known fields above
            // stay in ascending field-number order.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Decodes CSBuyShardShopItem_0x221 with the same numbers and wire types as the Write
        /// above: fields 1, 2, 6 and 7 are unsigned varints, and 3, 4 and 5 are zigzag-encoded.
        /// Fields may arrive in any order. A field that is missing leaves the corresponding member
        /// as it already was.
        /// </summary>
        private static game.net.data.CtoS.CSBuyShardShopItem_0x221 Read(game.net.data.CtoS.CSBuyShardShopItem_0x221 instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1: {
                        if (instance == null) {
                            var newInstance = new game.net.data.CtoS.CSBuyShardShopItem_0x221();
                            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        var value0 = source.ReadUInt32();
                        instance.shop_id = value0;
                    }continue;
                    case 2: {
                        if (instance == null) {
                            var newInstance = new game.net.data.CtoS.CSBuyShardShopItem_0x221();
                            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        var value1 = source.ReadUInt32();
                        instance.treasure_type = value1;
                    }continue;
                    case 3: {
                        if (instance == null) {
                            var newInstance = new game.net.data.CtoS.CSBuyShardShopItem_0x221();
                            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        // The hint must agree with the SignedVariant used when field 3 was
                        // written; for example, param0 = -5 travels as 9 and returns as -5 only
                        // because of this hint.
                        source.Hint(global::ProtoBuf.WireType.SignedVariant);
                        var value2 = source.ReadInt32();
                        instance.param0 = value2;
                    }continue;
                    case 4: {
                        if (instance == null) {
                            var newInstance = new game.net.data.CtoS.CSBuyShardShopItem_0x221();
                            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        source.Hint(global::ProtoBuf.WireType.SignedVariant);
                        var value3 = source.ReadInt32();
                        instance.count = value3;
                    }continue;
                    case 5: {
                        if (instance == null) {
                            var newInstance = new game.net.data.CtoS.CSBuyShardShopItem_0x221();
                            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        source.Hint(global::ProtoBuf.WireType.SignedVariant);
                        var value4 = source.ReadInt32();
                        instance.price = value4;
                    }continue;
                    case 6: {
                        if (instance == null) {
                            var newInstance = new game.net.data.CtoS.CSBuyShardShopItem_0x221();
                            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        // delivery_id is read unhinted because the writer sends it as a plain
                        // Variant, not a zigzag value.
                        var value5 = source.ReadUInt32();
                        instance.delivery_id = value5;
                    }continue;
                    case 7: {
                        if (instance == null) {
                            var newInstance = new game.net.data.CtoS.CSBuyShardShopItem_0x221();
                            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        var value6 = source.ReadUInt32();
                        instance.item_id = value6;
                    }continue;
                    // Unrecognised fields are kept as extension data so they can be re-emitted
                    // after field 7 on the next Write.
                    default: {
                        if (instance == null) {
                            var newInstance = new game.net.data.CtoS.CSBuyShardShopItem_0x221();
                            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        source.AppendExtensionData(instance);
                    }continue;
                }
            }
            // An empty buffer still yields a newly constructed object, so callers never receive
            // null from this method.
            if (instance == null)
            {
                var newInstance = new game.net.data.CtoS.CSBuyShardShopItem_0x221();
                global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                instance = newInstance;
            }
            return instance;
        }
        
        #endregion
        #region 协议类型 game.net.data.CtoS.CSBuyStrategyChallenge_0x235
        
        /// <summary>
        /// Encodes CSBuyStrategyChallenge_0x235 as an unsigned treasure_type in field 1, followed
        /// by two zigzag-encoded signed parameters in fields 2 and 3, all written even when zero.
        /// </summary>
        private static void Write(game.net.data.CtoS.CSBuyStrategyChallenge_0x235 instance, ProtoBuf.ProtoWriter dest)
        {
            // Subclasses are refused here for the same reason as in the other writers: no subtype
            // information goes on the wire.
            if (instance.GetType() != typeof(game.net.data.CtoS.CSBuyStrategyChallenge_0x235)) ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSBuyStrategyChallenge_0x235), instance.GetType());
            UInt32 val0 = instance.treasure_type;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val0, dest);
            
            Int32 val1 = instance.param0;
            // SignedVariant still goes on the wire as varint wire type 0, so the field-2 header
            // byte is 0x10. Only the value is transformed; for example, param0 = 1 is written as
            // 2.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val1, dest);
            
            Int32 val2 = instance.param1;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
            
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Mirrors the Write above: fields 2 and 3 need the SignedVariant hint to undo zigzag
        /// encoding, while field 1 is read as a plain unsigned varint.
        /// </summary>
        private static game.net.data.CtoS.CSBuyStrategyChallenge_0x235 Read(game.net.data.CtoS.CSBuyStrategyChallenge_0x235 instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1: {
                        if (instance == null) {
                            var newInstance = new game.net.data.CtoS.CSBuyStrategyChallenge_0x235();
                            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        var value0 = source.ReadUInt32();
                        instance.treasure_type = value0;
                    }continue;
                    case 2: {
                        if (instance == null) {
                            var newInstance = new game.net.data.CtoS.CSBuyStrategyChallenge_0x235();
                            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        // Without this hint, a param0 written as -1 would be read back as 1.
                        source.Hint(global::ProtoBuf.WireType.SignedVariant);
                        var value1 = source.ReadInt32();
                        instance.param0 = value1;
                    }continue;
                    case 3: {
                        if (instance == null) {
                            var newInstance = new game.net.data.CtoS.CSBuyStrategyChallenge_0x235();
                            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        source.Hint(global::ProtoBuf.WireType.SignedVariant);
                        var value2 = source.ReadInt32();
                        instance.param1 = value2;
                    }continue;
                    // Fields other than 1 to 3 go to extension data; they do not interrupt the
                    // loop.
                    default: {
                        if (instance == null) {
                            var newInstance = new game.net.data.CtoS.CSBuyStrategyChallenge_0x235();
                            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        source.AppendExtensionData(instance);
                    }continue;
                }
            }
            // A message with no fields still produces an object whose members are left as its
            // constructor sets them.
            if (instance == null)
            {
                var newInstance = new game.net.data.CtoS.CSBuyStrategyChallenge_0x235();
                global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                instance = newInstance;
            }
            return instance;
        }
        
        #endregion
        #region 协议类型 game.net.data.CtoS.CSCampaignLocation_0x112
        
        /// <summary>
        /// Encodes three unsigned varints in fields 1 to 3. With idcampaign = 5, loc_id = 12 and
        /// prev_loc_id = 11, the body is the six bytes 08 05 10 0C 18 0B, followed by any extension
        /// data.
        /// </summary>
        private static void Write(game.net.data.CtoS.CSCampaignLocation_0x112 instance, ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(game.net.data.CtoS.CSCampaignLocation_0x112)) ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCampaignLocation_0x112), instance.GetType());
            UInt32 val0 = instance.idcampaign;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val0, dest);
            
            UInt32 val1 = instance.loc_id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val1, dest);
            
            // prev_loc_id is written even when zero, so a reader always sees field 3 present.
            UInt32 val2 = instance.prev_loc_id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val2, dest);
            
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// All three fields are plain unsigned varints, so no hint is needed. A repeated field
        /// number overwrites the earlier value: two field-2 entries carrying 4 and then 9 leave
        /// loc_id at 9.
        /// </summary>
        private static game.net.data.CtoS.CSCampaignLocation_0x112 Read(game.net.data.CtoS.CSCampaignLocation_0x112 instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1: {
                        if (instance == null) {
                            var newInstance = new game.net.data.CtoS.CSCampaignLocation_0x112();
                            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        var value0 = source.ReadUInt32();
                        instance.idcampaign = value0;
                    }continue;
                    case 2: {
                        if (instance == null) {
                            var newInstance = new game.net.data.CtoS.CSCampaignLocation_0x112();
                            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        var value1 = source.ReadUInt32();
                        instance.loc_id = value1;
                    }continue;
                    case 3: {
                        if (instance == null) {
                            var newInstance = new game.net.data.CtoS.CSCampaignLocation_0x112();
                            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        var value2 = source.ReadUInt32();
                        instance.prev_loc_id = value2;
                    }continue;
                    // Unknown fields end up as extension data, which the Write above re-emits
                    // after field 3.
                    default: {
                        if (instance == null) {
                            var newInstance = new game.net.data.CtoS.CSCampaignLocation_0x112();
                            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        source.AppendExtensionData(instance);
                    }continue;
                }
            }
            if (instance == null)
            {
                var newInstance = new game.net.data.CtoS.CSCampaignLocation_0x112();
                global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                instance = newInstance;
            }
            return instance;
        }
        
        #endregion
        #region 协议类型 game.net.data.CtoS.CSCampaignNew_0x117
        
        /// <summary>
        /// Writes only field 1, so a message with idcampaign = 7 is 08 07 plus any extension data.
        /// A zero id is still written, as 08 00.
        /// </summary>
        private static void Write(game.net.data.CtoS.CSCampaignNew_0x117 instance, ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(game.net.data.CtoS.CSCampaignNew_0x117)) ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCampaignNew_0x117), instance.GetType());
            UInt32 val0 = instance.idcampaign;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val0, dest);
            
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Only field 1 is mapped. Any other field goes to extension data, and an empty message
        /// yields a new object with idcampaign left as its constructor sets it.
        /// </summary>
        private static game.net.data.CtoS.CSCampaignNew_0x117 Read(game.net.data.CtoS.CSCampaignNew_0x117 instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1: {
                        if (instance == null) {
                            var newInstance = new game.net.data.CtoS.CSCampaignNew_0x117();
                            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        // A second field-1 entry in the same message replaces the first value
                        // read.
                        var value0 = source.ReadUInt32();
                        instance.idcampaign = value0;
                    }continue;
                    default: {
                        if (instance == null) {
                            var newInstance = new game.net.data.CtoS.CSCampaignNew_0x117();
                            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        source.AppendExtensionData(instance);
                    }continue;
                }
            }
            if (instance == null)
            {
                var newInstance = new game.net.data.CtoS.CSCampaignNew_0x117();
                global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                instance = newInstance;
            }
            return instance;
        }
        
        #endregion
        #region 协议类型 game.net.data.CtoS.CSCardAdvanced_0x212
        
        /// <summary>
        /// Writes card_id, dog_food_id and money as unsigned varints in fields 1 to 3. money is a
        /// UInt32, so values above Int32.MaxValue still encode, taking five bytes.
        /// </summary>
        private static void Write(game.net.data.CtoS.CSCardAdvanced_0x212 instance, ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(game.net.data.CtoS.CSCardAdvanced_0x212)) ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCardAdvanced_0x212), instance.GetType());
            UInt32 val0 = instance.card_id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val0, dest);
            
            UInt32 val1 = instance.dog_food_id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val1, dest);
            
            UInt32 val2 = instance.money;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val2, dest);
            
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads the three unsigned fields written above in any order; missing fields leave the
        /// instance's current values untouched.
        /// </summary>
        private static game.net.data.CtoS.CSCardAdvanced_0x212 Read(game.net.data.CtoS.CSCardAdvanced_0x212 instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1: {
                        if (instance == null) {
                            var newInstance = new game.net.data.CtoS.CSCardAdvanced_0x212();
                            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        var value0 = source.ReadUInt32();
                        instance.card_id = value0;
                    }continue;
                    case 2: {
                        if (instance == null) {
                            var newInstance = new game.net.data.CtoS.CSCardAdvanced_0x212();
                            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        var value1 = source.ReadUInt32();
                        instance.dog_food_id = value1;
                    }continue;
                    case 3: {
                        if (instance == null) {
                            var newInstance = new game.net.data.CtoS.CSCardAdvanced_0x212();
                            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        // money is read as UInt32 with no hint, so a value such as 3000000000
                        // round-trips without becoming negative.
                        var value2 = source.ReadUInt32();
                        instance.money = value2;
                    }continue;
                    // Unmapped fields are stored as extension data, which the Write above emits
                    // after field 3.
                    default: {
                        if (instance == null) {
                            var newInstance = new game.net.data.CtoS.CSCardAdvanced_0x212();
                            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        source.AppendExtensionData(instance);
                    }continue;
                }
            }
            if (instance == null)
            {
                var newInstance = new game.net.data.CtoS.CSCardAdvanced_0x212();
                global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                instance = newInstance;
            }
            return instance;
        }
        
        #endregion
        #region 协议类型 game.net.data.CtoS.CSCardAwakenRankup_0x70B
        
        /// <summary>
        /// Writes idcard and gold, then one length-delimited field-3 sub-message per material, then
        /// spec_rank in field 4, keeping field numbers ascending. A null materials list writes
        /// nothing for field 3, which a reader cannot tell apart from an empty list.
        /// </summary>
        private static void Write(game.net.data.CtoS.CSCardAwakenRankup_0x70B instance, ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(game.net.data.CtoS.CSCardAwakenRankup_0x70B)) ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCardAwakenRankup_0x70B), instance.GetType());
            UInt32 val0 = instance.idcard;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val0, dest);
            
            UInt32 val1 = instance.gold;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val1, dest);
            
            var repeated0 = instance.materials;
            // Each element gets its own field-3 header with wire type String (length-delimited).
            // Two materials therefore produce two separate entries tagged 0x1A rather than one
            // combined block.
            if (repeated0 != null) {
                foreach (var child0 in repeated0) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                    // StartSubItem opens the length-delimited item and EndSubItem closes it once
                    // the child's bytes are written. The token from StartSubItem must go to the
                    // matching EndSubItem, and the nested Write must run between the two calls.
                    var tok0 = ProtoBuf.ProtoWriter.StartSubItem(child0, dest);
                    
                    // This resolves to the Write overload for Material through the static type of
                    // child0.
                    Write(child0, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(tok0, dest);
                }
            }
            
            // spec_rank follows the materials so the fields stay in ascending order 1, 2, 3, 4.
            UInt32 val2 = instance.spec_rank;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val2, dest);
            
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Decodes the rankup request. Fields 1, 2 and 4 are unsigned varints, and field 3 entries
        /// are read as Material sub-messages in an inner loop.
        /// </summary>
        private static game.net.data.CtoS.CSCardAwakenRankup_0x70B Read(game.net.data.CtoS.CSCardAwakenRankup_0x70B instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1: {
                        if (instance == null) {
                            var newInstance = new game.net.data.CtoS.CSCardAwakenRankup_0x70B();
                            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        var value0 = source.ReadUInt32();
                        instance.idcard = value0;
                    }continue;
                    case 2: {
                        if (instance == null) {
                            var newInstance = new game.net.data.CtoS.CSCardAwakenRankup_0x70B();
                            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        var value1 = source.ReadUInt32();
                        instance.gold = value1;
                    }continue;
                    case 3: {
                        if (instance == null) {
                            var newInstance = new game.net.data.CtoS.CSCardAwakenRankup_0x70B();
                            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        var repeated0 = instance.materials;
                        if (repeated0 == null)
                            repeated0 = new List<game.net.data.CtoS.Material>();
                        // The current field number is saved so TryReadFieldHeader can keep
                        // consuming consecutive field-3 entries without returning to the outer
                        // switch. TryReadFieldHeader takes the next header only when it carries
                        // this same number; otherwise it leaves the header for the outer loop.
                        var field_num0 = source.FieldNumber;
                        do {
                            // StartSubItem limits reading to this entry's bytes. The Material Read
                            // is then called with null, so it builds a fresh object for each
                            // entry, and EndSubItem closes the entry before the next header is
                            // checked.
                            var tok0 = ProtoBuf.ProtoReader.StartSubItem(source);
                            
                        var value2 = Read((game.net.data.CtoS.Material)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(tok0, source);
                            repeated0.Add(value2);
                        } while (source.TryReadFieldHeader(field_num0));
                    }continue;
                    // spec_rank is read unhinted as an unsigned varint, matching the Variant
                    // header used when it is written.
                    case 4: {
                        if (instance == null) {
                            var newInstance = new game.net.data.CtoS.CSCardAwakenRankup_0x70B();
                            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        var value3 = source.ReadUInt32();
                        instance.spec_rank = value3;
                    }continue;
                    // Fields other than 1 to 4 are kept as extension data rather than discarded.
                    default: {
                        if (instance == null) {
                            var newInstance = new game.net.data.CtoS.CSCardAwakenRankup_0x70B();
                            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        source.AppendExtensionData(instance);
                    }continue;
                }
            }
            // A message with no fields returns a newly constructed object, never null.
            if (instance == null)
            {
                var newInstance = new game.net.data.CtoS.CSCardAwakenRankup_0x70B();
                global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                instance = newInstance;
            }
            return instance;
        }
        #endregion
        #region 协议类型 game.net.data.CtoS.CSCardAwakenUnlock_0x70A
        
        /// <summary>
        /// Uses the same layout as the rankup request without spec_rank: idcard and gold as
        /// unsigned varints, then one field-3 sub-message per material, then extension data.
        /// </summary>
        private static void Write(game.net.data.CtoS.CSCardAwakenUnlock_0x70A instance, ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(game.net.data.CtoS.CSCardAwakenUnlock_0x70A)) ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCardAwakenUnlock_0x70A), instance.GetType());
            UInt32 val0 = instance.idcard;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val0, dest);
            
            UInt32 val1 = instance.gold;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val1, dest);
            
            // A null list writes no field-3 entries; an empty list gives the same bytes.
            var repeated0 = instance.materials;
            if (repeated0 != null) {
                foreach (var child0 in repeated0) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                    var tok0 = ProtoBuf.ProtoWriter.StartSubItem(child0, dest);
                    
                    Write(child0, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(tok0, dest);
                }
            }
            
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Decodes the unlock request with the same field numbers as the Write above. Field 3 is
        /// drained in an inner loop of Material sub-messages.
        /// </summary>
        private static game.net.data.CtoS.CSCardAwakenUnlock_0x70A Read(game.net.data.CtoS.CSCardAwakenUnlock_0x70A instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1: {
                        if (instance == null) {
                            var newInstance = new game.net.data.CtoS.CSCardAwakenUnlock_0x70A();
                            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        var value0 = source.ReadUInt32();
                        instance.idcard = value0;
                    }continue;
                    case 2: {
                        if (instance == null) {
                            var newInstance = new game.net.data.CtoS.CSCardAwakenUnlock_0x70A();
                            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        var value1 = source.ReadUInt32();
                        instance.gold = value1;
                    }continue;
                    case 3: {
                        if (instance == null) {
                            var newInstance = new game.net.data.CtoS.CSCardAwakenUnlock_0x70A();
                            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        var repeated0 = instance.materials;
                        if (repeated0 == null)
                            repeated0 = new List<game.net.data.CtoS.Material>();
                        // Consecutive field-3 entries are consumed here in one pass. A field-3
                        // entry that follows a different field comes back to this case through the
                        // outer switch.
                        var field_num0 = source.FieldNumber;
                        do {
                            var tok0 = ProtoBuf.ProtoReader.StartSubItem(source);
                            
                        // Passing null makes the Material Read construct a new object for each
                        // entry instead of reusing one.
                        var value2 = Read((game.net.data.CtoS.Material)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(tok0, source);
                            repeated0.Add(value2);
                        } while (source.TryReadFieldHeader(field_num0));
                    }continue;
                    // Unknown fields become extension data, so they are not lost between a read
                    // and a later write.
                    default: {
                        if (instance == null) {
                            var newInstance = new game.net.data.CtoS.CSCardAwakenUnlock_0x70A();
                            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                            instance = newInstance;
                        }
                        source.AppendExtensionData(instance);
                    }continue;
                }
            }
            // An empty message still returns a newly constructed object.
            if (instance == null)
            {
                var newInstance = new game.net.data.CtoS.CSCardAwakenUnlock_0x70A();
                global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                instance = newInstance;
            }
            return instance;
        }
        
        #endregion
        #region 协议类型 game.net.data.CtoS.CSCardDraw_0x200
        
        /// <summary>
        /// Fields 1 to 4 are always written, while fields 5 and 6 are written only when non-zero. A
        /// request without a ticket therefore omits them entirely, and a reader sees them as absent
        /// rather than as 0.
        /// </summary>
        private static void Write(game.net.data.CtoS.CSCardDraw_0x200 instance, ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(game.net.data.CtoS.CSCardDraw_0x200)) ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSCardDraw_0x200), instance.GetType());
            UInt32 val0 = instance.idpackage;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val0, dest);
            
            UInt32 val1 = instance.type;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val1, dest);
            
            UInt32 val2 = instance.cost;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val2, dest);
            
            // draw_times is written even when zero, unlike the ticket fields below.
            UInt32 val3 = instance.draw_times;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(val3, dest);
            
            UInt32 val4 = instance.ticket_id;
            // The default(UInt32) test skips the header and the value together. For example,
            // ticket_id = 0 adds no bytes, while ticket_id = 130 adds 28 82 01.
            if (val4 != default(UInt32)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(val4, dest);
            }
            
            UInt32 val5 = instance.ticket_card_template_id;
            // Field 6 is checked independently of field 5, so either can appear without the other.
            if (val5 != default(UInt32)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(val5, dest);
            }
            
            // Appended after field 6 so unknown fields follow all the known ones.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        #endregion
    }
