/*
 * A protobuf-net message with a required string, code, under tag 1 and an optional string,
 * friend_name, under tag 2.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name = @"CSGift_0x30")]
    public class CSGift_0x30 : IExtensible
    {
        private string _code;
        [ProtoMember(1, IsRequired = true, Name = @"code", DataFormat = DataFormat.Default)]
        public string code
        {
            get { return _code; }
            set { _code = value; }
        }

        /// <summary>
        /// The field is empty by default and marked DefaultValue(""), so tag 2 is written only when
        /// a non-empty name is set. code, being required, is always written.
        /// </summary>
        private string _friend_name = "";
        [ProtoMember(2, IsRequired = false, Name = @"friend_name", DataFormat = DataFormat.Default), DefaultValue("")]
        public string friend_name
        {
            get { return _friend_name; }
            set { _friend_name = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
