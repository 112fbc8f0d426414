/*
 * A protobuf-net message that carries one required 64-bit unsigned value under tag 1, plus an
 * extension store for unknown fields.
 */
using System;
using ProtoBuf;

namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name = @"CSBattleView_0x21")]
    public class CSBattleView_0x21 : IExtensible
    {
        private ulong _idreport;
        /// <summary>
        /// Because the member is marked IsRequired, protobuf-net writes it on every serialize, so a
        /// message whose property was never set still sends 0.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"idreport", DataFormat = DataFormat.TwosComplement)]
        public ulong idreport
        {
            get { return _idreport; }
            set { _idreport = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
