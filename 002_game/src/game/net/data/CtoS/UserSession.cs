#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace game.net.data.CtoS
{

    /// <summary>
    /// Login message. Fields 1–7 are marked IsRequired, so protobuf-net writes them even when they
    /// hold 0; fields 8–13 are optional.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CSUserLogin_0xF002")]
    public class CSUserLogin_0xF002 : global::ProtoBuf.IExtensible
    {
        private ulong _userid;

        /// <summary>
        /// TwosComplement writes this unsigned 64-bit id as a plain varint, so small ids stay
        /// short: an id of 300 takes two bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"userid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong userid
        {
            get { return _userid; }
            set { _userid = value; }
        }

        private uint _zoneid;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"zoneid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint zoneid
        {
            get { return _zoneid; }
            set { _zoneid = value; }
        }

        private uint _serverid;

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"serverid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint serverid
        {
            get { return _serverid; }
            set { _serverid = value; }
        }

        private uint _timestamp;

        /// <summary>
        /// timestamp and randnum are plain required uints. This class stores them and does not
        /// check them against each other or against hash.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint timestamp
        {
            get { return _timestamp; }
            set { _timestamp = value; }
        }

        private uint _randnum;

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"randnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint randnum
        {
            get { return _randnum; }
            set { _randnum = value; }
        }

        private string _hash;

        /// <summary>
        /// hash is a required string with no initializer, so it is null until assigned.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"hash", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string hash
        {
            get { return _hash; }
            set { _hash = value; }
        }

        private string _client_type;

        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"client_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string client_type
        {
            get { return _client_type; }
            set { _client_type = value; }
        }

        private uint _channel_id;

        /// <summary>
        /// Optional members pair IsRequired = false with DefaultValue(0): protobuf-net leaves
        /// channel_id out of the output when it is 0, and a message without it reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"channel_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint channel_id
        {
            get { return _channel_id; }
            set { _channel_id = value; }
        }

        private uint _client_version;

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"client_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint client_version
        {
            get { return _client_version; }
            set { _client_version = value; }
        }

        private bool _gm_login;

        /// <summary>
        /// gm_login follows the same rule with false as its default, so only a true value is
        /// written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"gm_login", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
        public bool gm_login
        {
            get { return _gm_login; }
            set { _gm_login = value; }
        }

        /// <summary>
        /// _tempid starts as an empty string that equals its DefaultValue. An untouched tempid is
        /// therefore not written, and a reader that finds no field 11 leaves it as "" rather than
        /// null.
        /// </summary>
        private string _tempid = @"";

        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"tempid", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(@"")]
        public string tempid
        {
            get { return _tempid; }
            set { _tempid = value; }
        }

        private uint _ip_addr;

        /// <summary>
        /// The address is carried as a single uint. It is optional, with 0 as the value that is
        /// left out.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"ip_addr", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint ip_addr
        {
            get { return _ip_addr; }
            set { _ip_addr = value; }
        }

        private string _accname = @"";

        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"accname", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(@"")]
        public string accname
        {
            get { return _accname; }
            set { _accname = value; }
        }
        /// <summary>
        /// Holds the unknown fields protobuf-net meets while reading, so extra fields from a sender
        /// survive a read-and-write round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit IExtensible implementation: Extensible.GetExtensionObject returns the stored
        /// object and creates it only when createIfMissing is true and none exists yet.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Player creation message: fields 1–7 are required and fields 8–10 are optional. Unlike in the
    /// login message, accname here is required and has no empty-string initializer.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CSPlayerCreate_0xF004")]
    public class CSPlayerCreate_0xF004 : global::ProtoBuf.IExtensible
    {
        private string _name;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private int _icon;

        /// <summary>
        /// icon uses ZigZag encoding, so small negative ints stay short: -1 encodes as 1 and 1 as
        /// 2, one byte each, where plain two's complement would spend ten bytes on -1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        private string _accname;

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"accname", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string accname
        {
            get { return _accname; }
            set { _accname = value; }
        }

        private string _source;

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"source", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string source
        {
            get { return _source; }
            set { _source = value; }
        }

        private uint _createtime;

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"createtime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint createtime
        {
            get { return _createtime; }
            set { _createtime = value; }
        }

        private uint _from_server_id;

        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"from_server_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint from_server_id
        {
            get { return _from_server_id; }
            set { _from_server_id = value; }
        }

        private string _client_type;

        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"client_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string client_type
        {
            get { return _client_type; }
            set { _client_type = value; }
        }

        private uint _channel_id;

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"channel_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint channel_id
        {
            get { return _channel_id; }
            set { _channel_id = value; }
        }

        private uint _ip_addr;

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"ip_addr", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint ip_addr
        {
            get { return _ip_addr; }
            set { _ip_addr = value; }
        }

        /// <summary>
        /// _hash starts as "", which matches DefaultValue("") on the attribute, so an unset hash is
        /// left out and reads back empty.
        /// </summary>
        private string _hash = @"";

        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"hash", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string hash
        {
            get { return _hash; }
            set { _hash = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reconnect message. Fields 1–7 have the same numbers, types and formats as in
    /// CSUserLogin_0xF002, but from field 10 on the numbers mean different things (10 is gm_login
    /// there and tempid here), so a reader must choose the right class before decoding.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CSPlayerAutoReconnect_0xF006")]
    public class CSPlayerAutoReconnect_0xF006 : global::ProtoBuf.IExtensible
    {
        private ulong _userid;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"userid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong userid
        {
            get { return _userid; }
            set { _userid = value; }
        }

        private uint _zoneid;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"zoneid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint zoneid
        {
            get { return _zoneid; }
            set { _zoneid = value; }
        }

        private uint _serverid;

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"serverid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint serverid
        {
            get { return _serverid; }
            set { _serverid = value; }
        }

        private uint _timestamp;

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint timestamp
        {
            get { return _timestamp; }
            set { _timestamp = value; }
        }

        private uint _randnum;

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"randnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint randnum
        {
            get { return _randnum; }
            set { _randnum = value; }
        }

        private string _hash;

        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"hash", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string hash
        {
            get { return _hash; }
            set { _hash = value; }
        }

        private string _client_type;

        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"client_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string client_type
        {
            get { return _client_type; }
            set { _client_type = value; }
        }

        private uint _channel_id;

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"channel_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint channel_id
        {
            get { return _channel_id; }
            set { _channel_id = value; }
        }

        private uint _client_version;

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"client_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint client_version
        {
            get { return _client_version; }
            set { _client_version = value; }
        }

        private string _tempid = @"";

        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"tempid", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(@"")]
        public string tempid
        {
            get { return _tempid; }
            set { _tempid = value; }
        }

        /// <summary>
        /// msg_index is optional, with 0 meaning it is absent from the message.
        /// </summary>
        private uint _msg_index;

        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"msg_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint msg_index
        {
            get { return _msg_index; }
            set { _msg_index = value; }
        }

        private uint _server_version;

        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"server_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint server_version
        {
            get { return _server_version; }
            set { _server_version = value; }
        }

        private uint _ip_addr;

        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"ip_addr", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint ip_addr
        {
            get { return _ip_addr; }
            set { _ip_addr = value; }
        }

        private string _app_name = @"";

        /// <summary>
        /// app_name, app_version and server_hash follow the same empty-string default pattern as
        /// tempid.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"app_name", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string app_name
        {
            get { return _app_name; }
            set { _app_name = value; }
        }

        private string _app_version = @"";

        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"app_version", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string app_version
        {
            get { return _app_version; }
            set { _app_version = value; }
        }

        private string _server_hash = @"";

        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"server_hash", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string server_hash
        {
            get { return _server_hash; }
            set { _server_hash = value; }
        }

        /// <summary>
        /// The list is readonly and created with the object, so it is never null; callers add
        /// indices to it rather than assigning a new list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _server_msg_indexs = new global::System.Collections.Generic.List<uint>();

        /// <summary>
        /// This field has neither IsRequired nor IsPacked: each element is written as its own
        /// tagged varint in list order, and an empty list writes nothing. With no setter,
        /// protobuf-net fills this same list through the getter when reading.
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, Name = @"server_msg_indexs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> server_msg_indexs
        {
            get { return _server_msg_indexs; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries only a required channel_id, which is written even when 0, unlike the optional
    /// channel_id of the login message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CSServerList_0xF010")]
    public class CSServerList_0xF010 : global::ProtoBuf.IExtensible
    {
        private uint _channel_id;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"channel_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint channel_id
        {
            get { return _channel_id; }
            set { _channel_id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pairs a required channel_id with a required token string; token has no initializer and is
    /// null until set.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CSUserToken_0xF011")]
    public class CSUserToken_0xF011 : global::ProtoBuf.IExtensible
    {
        private uint _channel_id;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"channel_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint channel_id
        {
            get { return _channel_id; }
            set { _channel_id = value; }
        }

        private string _token;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"token", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string token
        {
            get { return _token; }
            set { _token = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds a single required uint sex. This class accepts any uint and gives the value no
    /// meaning.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CSCreateRandomNickname_0xF012")]
    public class CSCreateRandomNickname_0xF012 : global::ProtoBuf.IExtensible
    {
        private uint _sex;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint sex
        {
            get { return _sex; }
            set { _sex = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
