/*
 * Defines protobuf-net message classes that the client receives from the server, each describing
 * one per-character record: gifts, gold event bonuses, shop entries, guild membership and deals,
 * honor crowns, mail with its attachments, poster promotions, quests and sub-quests, rank-up
 * materials, scenarios and seven-target entries. Every class keeps plain private backing fields
 * behind get/set properties, and the ProtoMember tag on each property is what the serializer
 * writes and reads; the Name strings are only labels. The classes share no state and need no call
 * order. Each implements IExtensible so that fields with tags it does not declare are kept in a
 * per-instance extension object rather than lost.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC
{
	/// <summary>
	/// A gift record with a string code and two unsigned ids on tags 1–3; as in every class here,
	/// renumbering a tag breaks compatibility with data already encoded under the old number.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="db_character_gift")]
	public class db_character_gift : IExtensible
	{
		/// <summary>
		/// Starts as the empty string so that it matches DefaultValue(""): a field the serializer
		/// skips on write, or finds missing on read, then still reads back as "" rather than null.
		/// </summary>
		private string _code = "";
		private uint _idgift_template;
		private uint _idgift_queue;

		/// <summary>
		/// With IsRequired false and a declared default, protobuf-net may leave this member out of
		/// the output when it equals the default; reading relies on the initializer above to
		/// restore it.
		/// </summary>
		[DefaultValue("")]
		[ProtoMember(1, IsRequired = false, Name="code", DataFormat = DataFormat.Default)]
		public string code
		{
			get
			{
				return this._code;
			}
			set
			{
				this._code = value;
			}
		}

		/// <summary>
		/// TwosComplement on a uint is a plain varint: values below 128 take one byte, 300 takes
		/// two, and the largest uint takes five.
		/// </summary>
		[DefaultValue(0L)]
		[ProtoMember(2, IsRequired = false, Name="idgift_template", DataFormat = DataFormat.TwosComplement)]
		public uint idgift_template
		{
			get
			{
				return this._idgift_template;
			}
			set
			{
				this._idgift_template = value;
			}
		}

		[DefaultValue(0L)]
		[ProtoMember(3, IsRequired = false, Name="idgift_queue", DataFormat = DataFormat.TwosComplement)]
		public uint idgift_queue
		{
			get
			{
				return this._idgift_queue;
			}
			set
			{
				this._idgift_queue = value;
			}
		}

		/// <summary>
		/// Holds fields read with tags this class does not declare, so re-serializing an instance
		/// writes them back out.
		/// </summary>
		private IExtension extensionObject;

		/// <summary>
		/// Extensible.GetExtensionObject returns the stored object; only when none exists and
		/// createIfMissing is true does it create one and store it back through the ref parameter,
		/// so with false it can return null.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// A gold event bonus keyed by two unsigned ids, with a signed count that may go negative.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="db_character_gold_event_bonus")]
	public class db_character_gold_event_bonus : IExtensible
	{
		private uint _event_id;
		private uint _charge_id;
		/// <summary>
		/// Signed, unlike the ids beside it; its wire format is chosen on the count property below.
		/// </summary>
		private int _count;

		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="event_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
		public uint event_id
		{
			get
			{
				return this._event_id;
			}
			set
			{
				this._event_id = value;
			}
		}

		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="charge_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
		public uint charge_id
		{
			get
			{
				return this._charge_id;
			}
			set
			{
				this._charge_id = value;
			}
		}

		/// <summary>
		/// ZigZag maps signed values to small unsigned ones before the varint step: 0→0, -1→1, 1→2,
		/// -3→5, 3→6. A negative count stays one byte instead of the ten that a plain
		/// two's-complement varint would need.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="count", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(0)]
		public int count
		{
			get
			{
				return this._count;
			}
			set
			{
				this._count = value;
			}
		}
		/// <summary>
		/// Same role as in the other classes: a store for unrecognised fields, created on demand by
		/// the method below.
		/// </summary>
		private IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Same shape as db_character_mystery_shop (id, item_id, got on tags 1–3), but its contract
	/// name is different, so the two are distinct types to both protobuf-net and callers.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="db_character_gold_mystery_shop")]
	public class db_character_gold_mystery_shop : IExtensible
	{
		private uint _id;
		private uint _item_id;
		private bool _got;

		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
		public uint id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}

		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="item_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
		public uint item_id
		{
			get
			{
				return this._item_id;
			}
			set
			{
				this._item_id = value;
			}
		}

		/// <summary>
		/// A bool with the default format is written as a varint 0 or 1; false matches the declared
		/// default, so it may be left out, and reads back as false when absent.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="got", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(false)]
		public bool got
		{
			get
			{
				return this._got;
			}
			set
			{
				this._got = value;
			}
		}
		private IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// A single-field record; when tag 1 is absent, idguild reads as 0.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="db_character_guild")]
	public class db_character_guild : IExtensible
	{
		private uint _idguild;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="idguild", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
		public uint idguild
		{
			get
			{
				return this._idguild;
			}
			set
			{
				this._idguild = value;
			}
		}
		private IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Another single-id record; the id has no tie in this code to db_character_guild.idguild.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="db_character_guild_deal")]
	public class db_character_guild_deal : IExtensible
	{
		private uint _id;

		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
		public uint id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}
		private IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Four unsigned values on tags 1–4, each a varint whose absence reads back as 0.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="db_character_honor_crown")]
	public class db_character_honor_crown : IExtensible
	{
		private uint _id;
		private uint _honor_crown_id;
		private uint _level;
		private uint _card_id;

		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
		public uint id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}

		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="honor_crown_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
		public uint honor_crown_id
		{
			get
			{
				return this._honor_crown_id;
			}
			set
			{
				this._honor_crown_id = value;
			}
		}

		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
		public uint level
		{
			get
			{
				return this._level;
			}
			set
			{
				this._level = value;
			}
		}

		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name="card_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
		public uint card_id
		{
			get
			{
				return this._card_id;
			}
			set
			{
				this._card_id = value;
			}
		}
		private IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="db_character_mail")]
	public class db_character_mail : IExtensible
	{
		/// <summary>
		/// A nested enum given its own contract name, so protobuf-net treats it as a separate enum
		/// type.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name="TYPE")]
		public enum TYPE
		{
			
			/// <summary>
			/// Members start at 1, so default(TYPE), which is 0, has no named member.
			/// </summary>
			[global::ProtoBuf.ProtoEnum(Name="PERSONAL", Value=1)]
			PERSONAL = 1,
			
			[global::ProtoBuf.ProtoEnum(Name="SYSTEM", Value=2)]
			SYSTEM = 2,
			
			[global::ProtoBuf.ProtoEnum(Name="GUILD", Value=3)]
			GUILD = 3,
			
			[global::ProtoBuf.ProtoEnum(Name="COUNTRY", Value=4)]
			COUNTRY = 4,
			
			[global::ProtoBuf.ProtoEnum(Name="SYSTEMALL", Value=5)]
			SYSTEMALL = 5,
			
			/// <summary>
			/// Its value is one more than SYSTEMALL, the largest of the other members.
			/// </summary>
			[global::ProtoBuf.ProtoEnum(Name="TYPE_NUMBER", Value=6)]
			TYPE_NUMBER = 6
		}

		private uint _idmail;
		/// <summary>
		/// Stored as a plain int, not as TYPE, so any integer round-trips, including ones with no
		/// TYPE member; code that wants a TYPE must cast the value.
		/// </summary>
		private int _type;
		private ulong _idsender;
		/// <summary>
		/// Title, content and ht_bonus_id all begin as "" to agree with their DefaultValue("").
		/// </summary>
		private string _title = "";
		private string _content = "";
		private uint _timestamp;
		private bool _read;
		private bool _trash;
		private bool _taken;
		private bool _attach;
		private string _ht_bonus_id = "";
		private uint _idsystem_mail;

		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="idmail", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
		public uint idmail
		{
			get
			{
				return this._idmail;
			}
			set
			{
				this._idmail = value;
			}
		}
		
		/// <summary>
		/// ZigZag on an int: SYSTEM (2) is written as 4 and SYSTEMALL (5) as 10, each in one byte.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="type", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(0)]
		public int type
		{
			get
			{
				return this._type;
			}
			set
			{
				this._type = value;
			}
		}

		/// <summary>
		/// A 64-bit unsigned varint; large sender ids can take up to ten bytes on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="idsender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0f)]
		public ulong idsender
		{
			get
			{
				return this._idsender;
			}
			set
			{
				this._idsender = value;
			}
		}

		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name="title", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
		public string title
		{
			get
			{
				return this._title;
			}
			set
			{
				this._title = value;
			}
		}

		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name="content", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
		public string content
		{
			get
			{
				return this._content;
			}
			set
			{
				this._content = value;
			}
		}

		/// <summary>
		/// An unsigned 32-bit number; nothing in this class fixes its unit or epoch.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name="timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
		public uint timestamp
		{
			get
			{
				return this._timestamp;
			}
			set
			{
				this._timestamp = value;
			}
		}

		/// <summary>
		/// read, trash, taken and attach sit on tags 7–10 as independent booleans; none of the
		/// setters here change any of the others.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name="read", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(false)]
		public bool read
		{
			get
			{
				return this._read;
			}
			set
			{
				this._read = value;
			}
		}

		[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name="trash", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(false)]
		public bool trash
		{
			get
			{
				return this._trash;
			}
			set
			{
				this._trash = value;
			}
		}

		[global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name="taken", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(false)]
		public bool taken
		{
			get
			{
				return this._taken;
			}
			set
			{
				this._taken = value;
			}
		}

		[global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name="attach", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(false)]
		public bool attach
		{
			get
			{
				return this._attach;
			}
			set
			{
				this._attach = value;
			}
		}

		/// <summary>
		/// A string on tag 11; when it is "" the serializer may omit it.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name="ht_bonus_id", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
		public string ht_bonus_id
		{
			get
			{
				return this._ht_bonus_id;
			}
			set
			{
				this._ht_bonus_id = value;
			}
		}

		/// <summary>
		/// The last declared tag is 12, so a new field would need a number not used here.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name="idsystem_mail", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
		public uint idsystem_mail
		{
			get
			{
				return this._idsystem_mail;
			}
			set
			{
				this._idsystem_mail = value;
			}
		}

		private IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// A mail attachment, with an idmail of the same type as db_character_mail.idmail; nothing in
	/// these classes checks that the two agree.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="db_character_mail_attachment")]
	public class db_character_mail_attachment : IExtensible
	{
		private uint _idmail;
		private uint _idtreasure_type;
		/// <summary>
		/// Two signed parameters, both ZigZag-encoded on their properties, so negative values stay
		/// compact.
		/// </summary>
		private int _param0;
		private int _param1;
		private string _data = "";

		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="idmail", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
		public uint idmail
		{
			get
			{
				return this._idmail;
			}
			set
			{
				this._idmail = value;
			}
		}

		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="idtreasure_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
		public uint idtreasure_type
		{
			get
			{
				return this._idtreasure_type;
			}
			set
			{
				this._idtreasure_type = value;
			}
		}

		/// <summary>
		/// For example, param0 = -2 is written as 3 and param0 = 2 as 4.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="param0", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(0)]
		public int param0
		{
			get
			{
				return this._param0;
			}
			set
			{
				this._param0 = value;
			}
		}

		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name="param1", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(0)]
		public int param1
		{
			get
			{
				return this._param1;
			}
			set
			{
				this._param1 = value;
			}
		}

		/// <summary>
		/// A free-form string on tag 5, taken as is with no parsing in this class.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name="data", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
		public string data
		{
			get
			{
				return this._data;
			}
			set
			{
				this._data = value;
			}
		}
		private IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Same fields and tags as db_character_gold_mystery_shop, registered under a different
	/// contract name.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="db_character_mystery_shop")]
	public class db_character_mystery_shop : IExtensible
	{
		private uint _id;
		private uint _item_id;
		private bool _got;

		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
		public uint id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}

		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="item_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
		public uint item_id
		{
			get
			{
				return this._item_id;
			}
			set
			{
				this._item_id = value;
			}
		}

		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="got", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(false)]
		public bool got
		{
			get
			{
				return this._got;
			}
			set
			{
				this._got = value;
			}
		}
		private IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// An id, a finished flag and an unsigned last_show_time; all three read back as 0 or false
	/// when absent.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="db_character_poster_promotion")]
	public class db_character_poster_promotion : IExtensible
	{
		private uint _id;
		private bool _finished;
		private uint _last_show_time;

		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
		public uint id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}

		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="finished", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(false)]
		public bool finished
		{
			get
			{
				return this._finished;
			}
			set
			{
				this._finished = value;
			}
		}

		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="last_show_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
		public uint last_show_time
		{
			get
			{
				return this._last_show_time;
			}
			set
			{
				this._last_show_time = value;
			}
		}
		private IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// The largest record here: twelve fields on tags 1–12, a mix of unsigned counters and boolean
	/// flags.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="db_character_quest")]
	public class db_character_quest : IExtensible
	{
		/// <summary>
		/// Every numeric field in this class is unsigned and uses a plain varint, so none can hold
		/// a negative value.
		/// </summary>
		private uint _idquest;
		private bool _unlocked;
		private bool _finished;
		private uint _progress;
		private uint _drop_got;
		private uint _ap_consume;
		private uint _star;
		private bool _isnew;
		private bool _passed;
		private uint _count;
		private uint _version;
		private uint _drop_prev;

		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="idquest", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
		public uint idquest
		{
			get
			{
				return this._idquest;
			}
			set
			{
				this._idquest = value;
			}
		}

		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="unlocked", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(false)]
		public bool unlocked
		{
			get
			{
				return this._unlocked;
			}
			set
			{
				this._unlocked = value;
			}
		}

		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="finished", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(false)]
		public bool finished
		{
			get
			{
				return this._finished;
			}
			set
			{
				this._finished = value;
			}
		}

		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name="progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
		public uint progress
		{
			get
			{
				return this._progress;
			}
			set
			{
				this._progress = value;
			}
		}

		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name="drop_got", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
		public uint drop_got
		{
			get
			{
				return this._drop_got;
			}
			set
			{
				this._drop_got = value;
			}
		}

		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name="ap_consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
		public uint ap_consume
		{
			get
			{
				return this._ap_consume;
			}
			set
			{
				this._ap_consume = value;
			}
		}

		[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name="star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
		public uint star
		{
			get
			{
				return this._star;
			}
			set
			{
				this._star = value;
			}
		}

		[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name="isnew", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(false)]
		public bool isnew
		{
			get
			{
				return this._isnew;
			}
			set
			{
				this._isnew = value;
			}
		}

		[global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name="passed", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(false)]
		public bool passed
		{
			get
			{
				return this._passed;
			}
			set
			{
				this._passed = value;
			}
		}

		[global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name="count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
		public uint count
		{
			get
			{
				return this._count;
			}
			set
			{
				this._count = value;
			}
		}

		/// <summary>
		/// An unsigned number on tag 11, stored and returned exactly as received.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name="version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
		public uint version
		{
			get
			{
				return this._version;
			}
			set
			{
				this._version = value;
			}
		}

		/// <summary>
		/// Tag 12; drop_prev and drop_got (tag 5) are separate fields, and neither setter changes
		/// the other.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name="drop_prev", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
		public uint drop_prev
		{
			get
			{
				return this._drop_prev;
			}
			set
			{
				this._drop_prev = value;
			}
		}
		private IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// A sub-quest entry; here idquest sits on tag 2, whereas db_character_quest uses tag 1 for its
	/// own idquest, because tag numbers are scoped to each message.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="db_character_quest_sub")]
	public class db_character_quest_sub : IExtensible
	{
		private uint _idquest_sub;
		private uint _idquest;
		private uint _progress;

		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="idquest_sub", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
		public uint idquest_sub
		{
			get
			{
				return this._idquest_sub;
			}
			set
			{
				this._idquest_sub = value;
			}
		}

		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="idquest", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
		public uint idquest
		{
			get
			{
				return this._idquest;
			}
			set
			{
				this._idquest = value;
			}
		}

		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
		public uint progress
		{
			get
			{
				return this._progress;
			}
			set
			{
				this._progress = value;
			}
		}
		private IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// An id with a signed count, mirroring the shape of db_character_gold_event_bonus.count.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="db_character_rankup_material")]
	public class db_character_rankup_material : IExtensible
	{
		private uint _id;
		private int _count;

		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
		public uint id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}

		/// <summary>
		/// ZigZag, so a count of -1 is written as the single byte 1.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="count", DataFormat = global::ProtoBuf.DataFormat.ZigZag), global::System.ComponentModel.DefaultValue(0)]
		public int count
		{
			get
			{
				return this._count;
			}
			set
			{
				this._count = value;
			}
		}
		private IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// A shop entry whose buy_count is unsigned, unlike the signed counts in the rank-up and
	/// event-bonus records.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="db_character_recycle_coin_shop")]
	public class db_character_recycle_coin_shop : IExtensible
	{
		private uint _id;
		private uint _item_id;
		private uint _buy_count;

		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
		public uint id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}

		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="item_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
		public uint item_id
		{
			get
			{
				return this._item_id;
			}
			set
			{
				this._item_id = value;
			}
		}

		/// <summary>
		/// A plain varint; a purchase count of 0 matches the default and may be omitted.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="buy_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
		public uint buy_count
		{
			get
			{
				return this._buy_count;
			}
			set
			{
				this._buy_count = value;
			}
		}
		private IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Two independent flags per scenario id; the class allows finished to be true while unlocked
	/// is false.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="db_character_scenario")]
	public class db_character_scenario : IExtensible
	{
		private uint _id;
		private bool _unlocked;
		private bool _finished;

		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
		public uint id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}

		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="unlocked", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(false)]
		public bool unlocked
		{
			get
			{
				return this._unlocked;
			}
			set
			{
				this._unlocked = value;
			}
		}

		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="finished", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(false)]
		public bool finished
		{
			get
			{
				return this._finished;
			}
			set
			{
				this._finished = value;
			}
		}
		private IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// A seven-target entry with an unsigned start_time and two independent flags on tags 3 and 4.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="db_character_seven_target")]
	public class db_character_seven_target : IExtensible
	{
		private uint _idseven_target;
		private uint _start_time;
		private bool _finished;
		private bool _got;

		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="idseven_target", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
		public uint idseven_target
		{
			get
			{
				return this._idseven_target;
			}
			set
			{
				this._idseven_target = value;
			}
		}

		/// <summary>
		/// Unsigned 32-bit, so it cannot represent a time before zero; when it is absent it reads
		/// as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
		public uint start_time
		{
			get
			{
				return this._start_time;
			}
			set
			{
				this._start_time = value;
			}
		}

		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="finished", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(false)]
		public bool finished
		{
			get
			{
				return this._finished;
			}
			set
			{
				this._finished = value;
			}
		}

		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name="got", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(false)]
		public bool got
		{
			get
			{
				return this._got;
			}
			set
			{
				this._got = value;
			}
		}
		/// <summary>
		/// As in each class above, this keeps unknown tags so a decode-and-re-encode round trip
		/// carries them through.
		/// </summary>
		private IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
