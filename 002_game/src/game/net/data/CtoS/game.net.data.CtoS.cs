/*
 * Declares the client-to-server request messages as protobuf-net contracts, one class per message,
 * each with a contract Name identical to its class name. Scalar values sit in private backing
 * fields exposed through properties tagged with a ProtoMember field number. Repeated values are
 * readonly lists with a getter only, so they are filled in place. Every class implements
 * IExtensible, keeping field data the contract cannot map in a lazily created extension object.
 * The classes carry no logic of their own: how each one is written and read is decided entirely by
 * its attributes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace game.net.data.CtoS
{
    /// <summary>
    /// Serializable also permits the runtime's own binary serialization. The ProtoContract Name is
    /// the message name protobuf-net reports, for example in a generated schema. It is not part of
    /// the encoded bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSGemAdvanced_0x23F")]
    public class CSGemAdvanced_0x23F : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Backing field for field 1. A new instance holds 0 until the sender sets it.
        /// </summary>
        private uint _gem_id;
        /// <summary>
        /// IsRequired makes protobuf-net write this field even when it is 0. TwosComplement sends
        /// the uint as a plain varint, so a gem_id of 300 goes out as key byte 0x08 followed by
        /// 0xAC 0x02.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"gem_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint gem_id
        {
            get { return _gem_id; }
            set { _gem_id = value; }
        }
        /// <summary>
        /// The list is readonly and created with the object, so it is never null. protobuf-net
        /// appends decoded values into it rather than assigning a new list, and callers add items
        /// instead of replacing the list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _gem_food_id = new global::System.Collections.Generic.List<uint>();
        /// <summary>
        /// An empty list writes nothing at all. Without IsPacked, each id gets its own key, so the
        /// list [5, 7] encodes as 0x10 0x05 0x10 0x07.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"gem_food_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> gem_food_id
        {
            get { return _gem_food_id; }
        }

        private uint _money;
        /// <summary>
        /// Required, so a money value of 0 is still written as key 0x18 and value 0x00. The encoded
        /// message therefore always carries an explicit amount.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint money
        {
            get { return _money; }
            set { _money = value; }
        }
        /// <summary>
        /// Holds field data that protobuf-net reads but cannot map to a member of this class, so
        /// that data survives a later re-serialization. It stays null until first requested.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// This is an explicit interface implementation, reachable only through IExtensible.
        /// Extensible.GetExtensionObject creates the store on demand when createIfMissing is true;
        /// otherwise it returns whatever is already stored.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSCardEquipHonor_0x240")]
    public class CSCardEquipHonor_0x240 : global::ProtoBuf.IExtensible
    {
        private uint _card_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"card_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint card_id
        {
            get { return _card_id; }
            set { _card_id = value; }
        }
        private uint _honor_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"honor_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint honor_id
        {
            get { return _honor_id; }
            set { _honor_id = value; }
        }
        private bool _is_equip;
        /// <summary>
        /// A bool with DataFormat.Default is sent as varint 0 or 1. Because the field is required,
        /// false is written too, so key 0x18 is present in every encoded instance.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"is_equip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_equip
        {
            get { return _is_equip; }
            set { _is_equip = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
namespace game.net.data.CtoS
{
    /// <summary>
    /// ProtoContractAttribute is the same attribute as ProtoContract under its full name. From here
    /// on the interface is written without the global:: prefix; it binds to the same
    /// ProtoBuf.IExtensible unless a closer ProtoBuf namespace is in scope.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CSHonorAdvanced_0x241")]
    public class CSHonorAdvanced_0x241 : ProtoBuf.IExtensible
    {
        private uint _honor_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"honor_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint honor_id
        {
            get { return _honor_id; }
            set { _honor_id = value; }
        }
        private uint _honor_stive;
        /// <summary>
        /// Field 2, required like honor_id, so both values are written even when they are 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"honor_stive", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint honor_stive
        {
            get { return _honor_stive; }
            set { _honor_stive = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CSGemDisassembly_0x242")]
    public class CSGemDisassembly_0x242 : ProtoBuf.IExtensible
    {
        /// <summary>
        /// This repeated list is the only way ids reach the server here. When it is empty, the
        /// message carries just the money field.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _idgem = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(1, Name=@"idgem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> idgem
        {
            get { return _idgem; }
        }

        private uint _money;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint money
        {
            get { return _money; }
            set { _money = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CSSetGemLock_0x243")]
    public class CSSetGemLock_0x243 : ProtoBuf.IExtensible
    {
        private uint _idgem;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idgem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idgem
        {
            get { return _idgem; }
            set { _idgem = value; }
        }
        private bool _is_lock;
        /// <summary>
        /// Required bool at field 2, so an is_lock of false still encodes as 0x10 0x00 after the
        /// idgem field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"is_lock", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_lock
        {
            get { return _is_lock; }
            set { _is_lock = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CSWeaponStarUp_0x244")]
    public class CSWeaponStarUp_0x244 : ProtoBuf.IExtensible
    {
        private uint _card_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"card_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint card_id
        {
            get { return _card_id; }
            set { _card_id = value; }
        }
        /// <summary>
        /// A list of Material entries sent as field 3. DataFormat.Default leaves the per-element
        /// encoding to how the Material type itself is declared.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Material> _weapon_material = new global::System.Collections.Generic.List<Material>();
        [global::ProtoBuf.ProtoMember(3, Name=@"weapon_material", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Material> weapon_material
        {
            get { return _weapon_material; }
        }

        private readonly global::System.Collections.Generic.List<uint> _dog_food_card_id = new global::System.Collections.Generic.List<uint>();
        /// <summary>
        /// Card ids as repeated field 4, one key and varint per id. If no ids are given, nothing is
        /// written for this field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"dog_food_card_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> dog_food_card_id
        {
            get { return _dog_food_card_id; }
        }

        private uint _money;
        /// <summary>
        /// money is tag 2 even though it is declared last. protobuf-net orders its output by field
        /// number, so the order becomes card_id 1, money 2, weapon_material 3, dog_food_card_id 4.
        /// Member order in the class is free to change, but the numbers must stay fixed or the two
        /// sides misread each other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint money
        {
            get { return _money; }
            set { _money = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
namespace game.net.data.CtoS
{
    /// <summary>
    /// A single required id at field 1, so a strategyid of 1 encodes as the two bytes 0x08 0x01.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CSStrategyUnlock_0x701")]
    public class CSStrategyUnlock_0x701 : ProtoBuf.IExtensible
    {
        private uint _strategyid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"strategyid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint strategyid
        {
            get { return _strategyid; }
            set { _strategyid = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
namespace game.net.data.CtoS
{
    /// <summary>
    /// Two required uints at fields 1 and 2. This layout is identical to
    /// CSStrategyBookTierRankUp_0x703, so the encoded bytes alone cannot tell the two messages
    /// apart. Which one a payload holds has to be known from outside the payload.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CSStrategyBookTierUnlock_0x702")]
    public class CSStrategyBookTierUnlock_0x702 : ProtoBuf.IExtensible
    {
        private uint _bookid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"bookid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint bookid
        {
            get { return _bookid; }
            set { _bookid = value; }
        }
        private uint _tierid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"tierid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint tierid
        {
            get { return _tierid; }
            set { _tierid = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
namespace game.net.data.CtoS
{
    /// <summary>
    /// Same wire shape as CSStrategyBookTierUnlock_0x702. With bookid 2 and tierid 3, both messages
    /// encode as 0x08 0x02 0x10 0x03.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CSStrategyBookTierRankUp_0x703")]
    public class CSStrategyBookTierRankUp_0x703 : ProtoBuf.IExtensible
    {
        private uint _bookid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"bookid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint bookid
        {
            get { return _bookid; }
            set { _bookid = value; }
        }
        private uint _tierid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"tierid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint tierid
        {
            get { return _tierid; }
            set { _tierid = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
namespace game.net.data.CtoS
{
    /// <summary>
    /// Again two required uints at tags 1 and 2. The slot is identified by slotid alone, alongside
    /// the card id.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CSCardStrategyUnlock_0x704")]
    public class CSCardStrategyUnlock_0x704 : ProtoBuf.IExtensible
    {
        private uint _cardid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"cardid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint cardid
        {
            get { return _cardid; }
            set { _cardid = value; }
        }
        private uint _slotid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"slotid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint slotid
        {
            get { return _slotid; }
            set { _slotid = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
namespace game.net.data.CtoS
{
    /// <summary>
    /// Shares its wire shape with CSCardStrategyUnlock_0x704 and the two book-tier messages. Only
    /// the meaning of field 2, extra_spec_idx, differs.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CSCardStrategyExtraSpecUnlock_0x705")]
    public class CSCardStrategyExtraSpecUnlock_0x705 : ProtoBuf.IExtensible
    {
        private uint _cardid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"cardid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint cardid
        {
            get { return _cardid; }
            set { _cardid = value; }
        }
        private uint _extra_spec_idx;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"extra_spec_idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint extra_spec_idx
        {
            get { return _extra_spec_idx; }
            set { _extra_spec_idx = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
namespace game.net.data.CtoS
{
    /// <summary>
    /// Has no fields. With no extension data the message serializes to zero bytes, so its meaning
    /// rests on the message type alone.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CSDebugStrategyUnlockAll_0x707")]
    public class CSDebugStrategyUnlockAll_0x707 : ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
namespace game.net.data.CtoS
{
    /// <summary>
    /// Also field-less. When encoded it is byte-for-byte identical to
    /// CSDebugStrategyUnlockAll_0x707.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CSDebugStrategyClearAll_0x708")]
    public class CSDebugStrategyClearAll_0x708 : ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
namespace game.net.data.CtoS
{
    /// <summary>
    /// A third empty message. Like the other two it encodes to nothing.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CSDebugStrategyBookMaxRank_0x709")]
    public class CSDebugStrategyBookMaxRank_0x709 : ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CSCardAwakenUnlock_0x70A")]
    public class CSCardAwakenUnlock_0x70A : ProtoBuf.IExtensible
    {
        private uint _idcard;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idcard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idcard
        {
            get { return _idcard; }
            set { _idcard = value; }
        }
        private readonly global::System.Collections.Generic.List<Material> _materials = new global::System.Collections.Generic.List<Material>();
        /// <summary>
        /// The materials list is tag 3. Its elements are written after gold (tag 2) regardless of
        /// declaration order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"materials", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Material> materials
        {
            get { return _materials; }
        }

        private uint _gold;
        /// <summary>
        /// gold is tag 2, so on the wire it falls between idcard and materials even though it is
        /// declared after the list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint gold
        {
            get { return _gold; }
            set { _gold = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
namespace game.net.data.CtoS
{
    /// <summary>
    /// Repeats the tags 1 to 3 layout of CSCardAwakenUnlock_0x70A and adds a required spec_rank at
    /// tag 4. Because of its tag number, spec_rank is written last.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CSCardAwakenRankup_0x70B")]
    public class CSCardAwakenRankup_0x70B : ProtoBuf.IExtensible
    {
        private uint _idcard;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idcard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idcard
        {
            get { return _idcard; }
            set { _idcard = value; }
        }
        private readonly global::System.Collections.Generic.List<Material> _materials = new global::System.Collections.Generic.List<Material>();
        [global::ProtoBuf.ProtoMember(3, Name=@"materials", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Material> materials
        {
            get { return _materials; }
        }

        private uint _gold;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint gold
        {
            get { return _gold; }
            set { _gold = value; }
        }
        private uint _spec_rank;
        /// <summary>
        /// Required, so a spec_rank of 0 is still encoded as key 0x20 and value 0x00.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"spec_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint spec_rank
        {
            get { return _spec_rank; }
            set { _spec_rank = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
namespace game.net.data.CtoS
{
    /// <summary>
    /// Empty request. The encoded body has length zero.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CSPlayerRefreshRecycleCoinShop_0x70C")]
    public class CSPlayerRefreshRecycleCoinShop_0x70C : ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CSRecycleCoinShopBuy_0x70D")]
    public class CSRecycleCoinShopBuy_0x70D : ProtoBuf.IExtensible
    {
        /// <summary>
        /// item and cost are Treasure values at tags 1 and 2. Both start null, and nothing in this
        /// class allocates them, so they stay null unless the sender assigns them.
        /// </summary>
        private Treasure _item;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Treasure item
        {
            get { return _item; }
            set { _item = value; }
        }
        private Treasure _cost;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Treasure cost
        {
            get { return _cost; }
            set { _cost = value; }
        }
        private uint _itemid;
        /// <summary>
        /// itemid at tag 3 follows the two Treasure fields and is always written, even when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"itemid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint itemid
        {
            get { return _itemid; }
            set { _itemid = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
namespace game.net.data.CtoS
{
    /// <summary>
    /// Only a card id is carried, at field 1. This gives it the same shape as
    /// CSStrategyUnlock_0x701.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CSDebugCardStrategyClear_0x710")]
    public class CSDebugCardStrategyClear_0x710 : ProtoBuf.IExtensible
    {
        private uint _cardid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"cardid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint cardid
        {
            get { return _cardid; }
            set { _cardid = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
namespace game.net.data.CtoS
{
    /// <summary>
    /// No fields, so the request has an empty encoded body.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CSGoldMysteryShopEnter_0x711")]
    public class CSGoldMysteryShopEnter_0x711 : ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CSGoldMysteryShopRefresh_0x712")]
    public class CSGoldMysteryShopRefresh_0x712 : ProtoBuf.IExtensible
    {
        private bool _use_refresh_item;
        /// <summary>
        /// Three required bools at tags 1 to 3, all written on every send. Setting only is_auto to
        /// true encodes as 0x08 0x00 0x10 0x00 0x18 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"use_refresh_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool use_refresh_item
        {
            get { return _use_refresh_item; }
            set { _use_refresh_item = value; }
        }
        private bool _use_money;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"use_money", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool use_money
        {
            get { return _use_money; }
            set { _use_money = value; }
        }
        private bool _is_auto;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"is_auto", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_auto
        {
            get { return _is_auto; }
            set { _is_auto = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
namespace game.net.data.CtoS
{
    /// <summary>
    /// Same layout as CSRecycleCoinShopBuy_0x70D, with two Treasure values and an itemid at tags 1
    /// to 3, so its payloads are byte-compatible with that message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CSGoldMysteryShopBuy_0x713")]
    public class CSGoldMysteryShopBuy_0x713 : ProtoBuf.IExtensible
    {
        private Treasure _item;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Treasure item
        {
            get { return _item; }
            set { _item = value; }
        }
        private Treasure _cost;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Treasure cost
        {
            get { return _cost; }
            set { _cost = value; }
        }
        private uint _itemid;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"itemid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint itemid
        {
            get { return _itemid; }
            set { _itemid = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
namespace game.net.data.CtoS
{
    /// <summary>
    /// Starts with the same three required tags as the other shop purchases and adds two optional
    /// uints at tags 4 and 5.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CSEventShopBuy_0x716")]
    public class CSEventShopBuy_0x716 : ProtoBuf.IExtensible
    {
        private Treasure _item;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Treasure item
        {
            get { return _item; }
            set { _item = value; }
        }
        private Treasure _cost;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Treasure cost
        {
            get { return _cost; }
            set { _cost = value; }
        }
        private uint _itemid;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"itemid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint itemid
        {
            get { return _itemid; }
            set { _itemid = value; }
        }
        private uint _eventid;
        /// <summary>
        /// With IsRequired false and DefaultValue 0, protobuf-net skips eventid whenever it is 0. A
        /// value of 0 and an absent field therefore look the same, and decoding a message without
        /// the field leaves 0.
        /// </summary>
        [DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"eventid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint eventid
        {
            get { return _eventid; }
            set { _eventid = value; }
        }
        private uint _ownerid;
        /// <summary>
        /// Also skipped at 0. With eventid 0 and ownerid 9, the tail after itemid is just 0x28
        /// 0x09, and the eventid key 0x20 never appears.
        /// </summary>
        [DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ownerid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint ownerid
        {
            get { return _ownerid; }
            set { _ownerid = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
namespace game.net.data.CtoS
{
    /// <summary>
    /// One required uint at field 1. Its wire shape matches CSDebugCardStrategyClear_0x710.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CSCardWeaponSlotUnlock_0x717")]
    public class CSCardWeaponSlotUnlock_0x717 : ProtoBuf.IExtensible
    {
        private uint _cardid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"cardid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint cardid
        {
            get { return _cardid; }
            set { _cardid = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
namespace game.net.data.CtoS
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CSCardWeaponSlotEquip_0x718")]
    public class CSCardWeaponSlotEquip_0x718 : ProtoBuf.IExtensible
    {
        private uint _cardid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"cardid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint cardid
        {
            get { return _cardid; }
            set { _cardid = value; }
        }
        private uint _weapon_slot_id;
        /// <summary>
        /// weapon_slot_id is tag 2. Like cardid it is required, so both values are present in every
        /// encoded instance, including zeros.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"weapon_slot_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint weapon_slot_id
        {
            get { return _weapon_slot_id; }
            set { _weapon_slot_id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
