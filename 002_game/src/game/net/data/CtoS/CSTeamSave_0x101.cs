/*
 * Two protobuf-net messages, one nested in the other. The outer message holds a repeated list of
 * Team entries under tag 1 and a required cur_team number under tag 2. Each Team carries a
 * required idteam plus three repeated unsigned lists. Every list is created once, exposed without
 * a setter, and filled either by callers or by protobuf-net during deserialization.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace game.net.data.CtoS
{
  
    [Serializable, ProtoContract(Name=@"Team")]
    public class Team : IExtensible
    {
        private uint _idteam;
        
        /// <summary>
        /// These are repeated uint fields with no packing set, so each element is written with its
        /// own tag and an empty list writes nothing.
        /// </summary>
        private readonly List<uint> _roles = new List<uint>();
        
        private readonly List<uint> _advisers = new List<uint>();

        private readonly List<uint> _roles_pos = new List<uint>();

              
        [ProtoMember(1, IsRequired = true, Name=@"idteam", DataFormat = DataFormat.TwosComplement)]
        public uint idteam
        {
            get { return _idteam; }
            set { _idteam = value; }
        }
              
        [ProtoMember(2, Name=@"roles", DataFormat = DataFormat.TwosComplement)]
        public List<uint> roles
        {
            get { return _roles; }
        }

              
        [ProtoMember(3, Name=@"advisers", DataFormat = DataFormat.TwosComplement)]
        public List<uint> advisers
        {
            get { return _advisers; }
        }
                      
        [ProtoMember(4, Name=@"roles_pos", DataFormat = DataFormat.TwosComplement)]
        public List<uint> roles_pos
        {
            get { return _roles_pos; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"CSTeamSave_0x101")]
    public class CSTeamSave_0x101 : IExtensible
    {     
        /// <summary>
        /// Each Team is written as a length-delimited sub-message under tag 1, one entry per list
        /// element, in list order.
        /// </summary>
        private readonly List<Team> _teams = new List<Team>();
        [ProtoMember(1, Name = @"teams", DataFormat = DataFormat.Default)]
        public List<Team> teams
        {
            get { return _teams; }
        }

        
        /// <summary>
        /// The member is required, so it is written even when it is 0 or when teams is empty.
        /// </summary>
        private uint _cur_team;
        [ProtoMember(2, IsRequired = true, Name=@"cur_team", DataFormat = DataFormat.TwosComplement)]
        public uint cur_team
        {
            get { return _cur_team; }
            set { _cur_team = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
