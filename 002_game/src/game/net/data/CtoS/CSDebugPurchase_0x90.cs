/*
 * A protobuf-net message with a required string, type, under tag 1 and an optional string,
 * extra_param, under tag 2, plus an extension store.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name = @"CSDebugPurchase_0x90")]
    public class CSDebugPurchase_0x90 : IExtensible
    {
        private string _type;
        [ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = DataFormat.Default)]
        public string type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// The field starts empty and carries DefaultValue(""), so protobuf-net skips tag 2 until a
        /// non-empty value is assigned. A reader using this class sees "" when the tag is absent.
        /// </summary>
        private string _extra_param = "";
        [ProtoMember(2, IsRequired = false, Name = @"extra_param", DataFormat = DataFormat.Default), DefaultValue("")]
        public string extra_param
        {
            get { return _extra_param; }
            set { _extra_param = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
