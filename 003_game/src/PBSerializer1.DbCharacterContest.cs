/// <summary>
/// A strongly typed model that is abstracted from the underlying implementation,
/// but optimized for the known field types without boxing.
/// </summary>
public sealed partial class PBSerializer1 : global::ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Fills a db_character_contest from the reader and returns it. When obj is non-null the stream
	/// is merged into that instance: fields that do not appear keep their old values. A field that
	/// repeats has its last value kept, because each case simply overwrites the member. The
	/// exception is field 20, whose bytes are appended.
	/// </summary>
	private static global::game.net.data.StoC.db_character_contest Read(global::game.net.data.StoC.db_character_contest obj, global::ProtoBuf.ProtoReader source)
	{
		// Holds the number of the current field. A number that is zero or below ends the loop,
		// which marks the end of this message.
		int fieldNumber;
		// Fields may arrive in any order, so each header is dispatched on its number rather than
		// read in a fixed sequence. Every field number written for this type must match a case
		// here with the same wire format.
		while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
		{
			case 1: {
				// The instance is created lazily, on the first field, and handed to NoteObject
				// right after construction and before any member is stored. The same guard repeats
				// in every case because any field may come first.
				if (obj == null) {obj = new global::game.net.data.StoC.db_character_contest();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				// Marks the incoming varint as zigzag-encoded, matching a writer that used
				// WireType.SignedVariant. For example, -2 travels as zigzag 3 and is decoded back
				// to -2. Without the hint, 3 would be read as a plain 3.
				source.Hint(global::ProtoBuf.WireType.SignedVariant);
				int tmp = (int)source.ReadInt32(); // typeKey=17;  capture=e/i32
				obj.challenge_count = tmp; // typeKey=17;  capture=e.challenge_count/i32
				break;
			}
			case 2: {
				if (obj == null) {obj = new global::game.net.data.StoC.db_character_contest();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				// There is no Hint here: unsigned fields use plain varints. For example, 300
				// travels as the two bytes AC 02 and is read back as 300.
				uint tmp = (uint)source.ReadUInt32(); // typeKey=5;  capture=e/u32
				obj.last_challenge_time = tmp; // typeKey=5;  capture=e.last_challenge_time/u32
				break;
			}
			case 3: {
				if (obj == null) {obj = new global::game.net.data.StoC.db_character_contest();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				source.Hint(global::ProtoBuf.WireType.SignedVariant);
				int tmp = (int)source.ReadInt32(); // typeKey=17;  capture=e/i32
				obj.lastweek_score = tmp; // typeKey=17;  capture=e.lastweek_score/i32
				break;
			}
			case 4: {
				if (obj == null) {obj = new global::game.net.data.StoC.db_character_contest();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				source.Hint(global::ProtoBuf.WireType.SignedVariant);
				int tmp = (int)source.ReadInt32(); // typeKey=17;  capture=e/i32
				obj.lastweek_index_score = tmp; // typeKey=17;  capture=e.lastweek_index_score/i32
				break;
			}
			case 5: {
				if (obj == null) {obj = new global::game.net.data.StoC.db_character_contest();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				source.Hint(global::ProtoBuf.WireType.SignedVariant);
				int tmp = (int)source.ReadInt32(); // typeKey=17;  capture=e/i32
				obj.lastweek_coin = tmp; // typeKey=17;  capture=e.lastweek_coin/i32
				break;
			}
			case 6: {
				if (obj == null) {obj = new global::game.net.data.StoC.db_character_contest();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				// The signed hint is needed again because Hint applies only to the field being
				// read at that moment.
				source.Hint(global::ProtoBuf.WireType.SignedVariant);
				int tmp = (int)source.ReadInt32(); // typeKey=17;  capture=e/i32
				obj.lastweek_index_coin = tmp; // typeKey=17;  capture=e.lastweek_index_coin/i32
				break;
			}
			case 7: {
				if (obj == null) {obj = new global::game.net.data.StoC.db_character_contest();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				uint tmp = (uint)source.ReadUInt32(); // typeKey=5;  capture=e/u32
				obj.last_refresh_time = tmp; // typeKey=5;  capture=e.last_refresh_time/u32
				break;
			}
			case 8: {
				if (obj == null) {obj = new global::game.net.data.StoC.db_character_contest();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				uint tmp = (uint)source.ReadUInt32(); // typeKey=5;  capture=e/u32
				obj.battle_id = tmp; // typeKey=5;  capture=e.battle_id/u32
				break;
			}
			case 9: {
				if (obj == null) {obj = new global::game.net.data.StoC.db_character_contest();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				// A 64-bit varint. Values above 2^32 need more than five bytes on the wire, so
				// this cannot share the 32-bit read path.
				ulong tmp = (ulong)source.ReadUInt64(); // typeKey=4;  capture=e/u64
				obj.battle_opponent = tmp; // typeKey=4;  capture=e.battle_opponent/u64
				break;
			}
			case 10: {
				if (obj == null) {obj = new global::game.net.data.StoC.db_character_contest();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				// Reads a length-prefixed UTF-8 string. An empty string arrives as length 0.
				string tmp = source.ReadString(); // typeKey=9;  capture=e;  storageType=T:/g;  backingType=f2__Strings/409
				// The null guard keeps whatever value battle_opponent_name already held if the
				// reader yields no string.
				if (tmp != null) obj.battle_opponent_name = tmp; // typeKey=9;  capture=e.battle_opponent_name
				break;
			}
			case 11: {
				if (obj == null) {obj = new global::game.net.data.StoC.db_character_contest();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				uint tmp = (uint)source.ReadUInt32(); // typeKey=5;  capture=e/u32
				obj.battle_time = tmp; // typeKey=5;  capture=e.battle_time/u32
				break;
			}
			case 12: {
				if (obj == null) {obj = new global::game.net.data.StoC.db_character_contest();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				// Booleans travel as a varint. Any nonzero value reads as true.
				bool tmp = (bool)source.ReadBoolean(); // typeKey=3;  capture=e/b
				obj.battle_iswin = tmp; // typeKey=3;  capture=e.battle_iswin/b
				break;
			}
			case 13: {
				if (obj == null) {obj = new global::game.net.data.StoC.db_character_contest();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				source.Hint(global::ProtoBuf.WireType.SignedVariant);
				int tmp = (int)source.ReadInt32(); // typeKey=17;  capture=e/i32
				obj.battle_status = tmp; // typeKey=17;  capture=e.battle_status/i32
				break;
			}
			case 14: {
				if (obj == null) {obj = new global::game.net.data.StoC.db_character_contest();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				source.Hint(global::ProtoBuf.WireType.SignedVariant);
				int tmp = (int)source.ReadInt32(); // typeKey=17;  capture=e/i32
				obj.battle_score = tmp; // typeKey=17;  capture=e.battle_score/i32
				break;
			}
			case 15: {
				if (obj == null) {obj = new global::game.net.data.StoC.db_character_contest();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				source.Hint(global::ProtoBuf.WireType.SignedVariant);
				int tmp = (int)source.ReadInt32(); // typeKey=17;  capture=e/i32
				obj.battle_opponent_score = tmp; // typeKey=17;  capture=e.battle_opponent_score/i32
				break;
			}
			case 16: {
				if (obj == null) {obj = new global::game.net.data.StoC.db_character_contest();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				ulong tmp = (ulong)source.ReadUInt64(); // typeKey=4;  capture=e/u64
				obj.battle_idreport = tmp; // typeKey=4;  capture=e.battle_idreport/u64
				break;
			}
			case 17: {
				if (obj == null) {obj = new global::game.net.data.StoC.db_character_contest();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				bool tmp = (bool)source.ReadBoolean(); // typeKey=3;  capture=e/b
				obj.wait_battle_end = tmp; // typeKey=3;  capture=e.wait_battle_end/b
				break;
			}
			case 18: {
				if (obj == null) {obj = new global::game.net.data.StoC.db_character_contest();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				uint tmp = (uint)source.ReadUInt32(); // typeKey=5;  capture=e/u32
				obj.battle_opponent_power = tmp; // typeKey=5;  capture=e.battle_opponent_power/u32
				break;
			}
			case 19: {
				if (obj == null) {obj = new global::game.net.data.StoC.db_character_contest();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				source.Hint(global::ProtoBuf.WireType.SignedVariant);
				int tmp = (int)source.ReadInt32(); // typeKey=17;  capture=e/i32
				obj.battle_coin = tmp; // typeKey=17;  capture=e.battle_coin/i32
				break;
			}
			case 20: {
				if (obj == null) {obj = new global::game.net.data.StoC.db_character_contest();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				// AppendBytes concatenates the new payload onto the existing battle_report array
				// instead of replacing it. If battle_report already holds 3 bytes and the field
				// carries 5, the result is 8 bytes. Several occurrences of field 20 therefore
				// build one report.
				byte[] tmp = (byte[])global::ProtoBuf.ProtoReader.AppendBytes(obj.battle_report, source); // typeKey=8;  capture=e;  storageType=V:/uf;  backingType=V:/uf
				// Assigning only when tmp is non-null keeps the existing array in place rather
				// than clearing it.
				if (tmp != null) obj.battle_report = tmp; // typeKey=8;  capture=e.battle_report
				break;
			}
			default: {
				// Unknown field numbers still force the instance to exist, because the raw field
				// has to be stored somewhere.
				if (obj == null) {obj = new global::game.net.data.StoC.db_character_contest();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				// Copies the unrecognised field into the object's extension storage. A later Write
				// replays it, so fields this code does not know survive a round trip.
				source.AppendExtensionData(obj);
				break;
			}
		}
		// An empty message, meaning the loop ran zero times, still returns a fresh default
		// instance rather than null.
		if(obj == null) {obj = new global::game.net.data.StoC.db_character_contest();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
		return obj;
	}
	/// <summary>
	/// Writes a db_character_contest_deal, whose only known member is id, as field 1.
	/// </summary>
	private static void Write(global::game.net.data.StoC.db_character_contest_deal obj, global::ProtoBuf.ProtoWriter dest)
	{
		// Only the exact type is accepted. A derived instance throws rather than being written
		// silently as its base and losing the derived data.
		if(((object)obj).GetType() != typeof(global::game.net.data.StoC.db_character_contest_deal)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_character_contest_deal) /* 0 */, ((object)obj).GetType());
		uint strongOption0 = (uint)(obj.id); // typeKey=5;  capture=id/u32
		// Zero is the default, so it is omitted entirely. A reader that never sees field 1 leaves
		// id at its default, and the two agree.
		if(strongOption0 != 0 /* 5 */)
		{
			// The header carries field number 1 and a plain Variant wire type. Read at the case 1
			// below expects an unsigned varint with no signed hint, which is what this writes.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32((uint)(strongOption0), dest); // Normal=;  Packed=;  AsFixed=;  typeKey=5;  capture=v/u32
		}
		// Extension data captured by Read is appended after the known fields, which preserves
		// fields from newer schemas.
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)(obj), dest);
	}
	/// <summary>
	/// Decodes a db_character_contest_deal. Only field 1 is known; every other field number goes to
	/// extension storage.
	/// </summary>
	private static global::game.net.data.StoC.db_character_contest_deal Read(global::game.net.data.StoC.db_character_contest_deal obj, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		// Same field loop as the other readers: a header of zero or below ends this message.
		while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
		{
			case 1: {
				if (obj == null) {obj = new global::game.net.data.StoC.db_character_contest_deal();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				uint tmp = (uint)source.ReadUInt32(); // typeKey=5;  capture=e/u32
				obj.id = tmp; // typeKey=5;  capture=e.id/u32
				break;
			}
			default: {
				if (obj == null) {obj = new global::game.net.data.StoC.db_character_contest_deal();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				// Keeps fields that are not recognised, so that Write at 160 can emit them again.
				source.AppendExtensionData(obj);
				break;
			}
		}
		// Guarantees a non-null result even when the message had no fields at all.
		if(obj == null) {obj = new global::game.net.data.StoC.db_character_contest_deal();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
		return obj;
	}
	/// <summary>
	/// Writes a db_character_contest_report as fields 1 to 14 in ascending order. A value equal to
	/// its default (0, false, null or empty) is omitted. Every field number and wire type here must
	/// match the matching case in the Read below.
	/// </summary>
	private static void Write(global::game.net.data.StoC.db_character_contest_report obj, global::ProtoBuf.ProtoWriter dest)
	{
		// An exact-type guard identical to the one in the other writers. Subclasses are rejected.
		if(((object)obj).GetType() != typeof(global::game.net.data.StoC.db_character_contest_report)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_character_contest_report) /* 0 */, ((object)obj).GetType());
		ulong strongOption0 = (ulong)(obj.idreport); // typeKey=4;  capture=idreport/u64
		// idreport is a 64-bit unsigned varint. Zero is skipped like every other default.
		if(strongOption0 != 0 /* 5 */)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt64((ulong)(strongOption0), dest); // Normal=;  Packed=;  AsFixed=;  typeKey=4;  capture=v/u64
		}
		uint strongOption1 = (uint)(obj.idcross); // typeKey=5;  capture=idcross/u32
		if(strongOption1 != 0 /* 5 */)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32((uint)(strongOption1), dest); // Normal=;  Packed=;  AsFixed=;  typeKey=5;  capture=v/u32
		}
		ulong strongOption2 = (ulong)(obj.idopponent); // typeKey=4;  capture=idopponent/u64
		if(strongOption2 != 0 /* 5 */)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt64((ulong)(strongOption2), dest); // Normal=;  Packed=;  AsFixed=;  typeKey=4;  capture=v/u64
		}
		string strongOption3 = (string)(obj.name); // typeKey=9;  capture=name;  storageType=T:/g;  backingType=f2__Strings/409
		// Both null and "" are treated as absent, so neither produces field 4. After a round trip
		// an empty name therefore comes back as the type's default value for name rather than as
		// "".
		if(strongOption3 != null /* 7 */ && strongOption3 != "" /* 8 */)
		{
			// WireType.String means length-delimited: the writer emits the UTF-8 byte count and
			// then the bytes.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString((string)(strongOption3), dest); // Normal=;  Packed=;  AsFixed=;  typeKey=9;  capture=v
		}
		int strongOption4 = (int)(obj.level); // typeKey=17;  capture=level/i32
		if(strongOption4 != 0 /* 5 */)
		{
			// SignedVariant zigzag-encodes level, so small negatives stay short. For example, -1
			// becomes 1, which is one byte instead of ten. The reader must call
			// Hint(SignedVariant) for this field, as it does at the case 5 below.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.SignedVariant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32((int)(strongOption4), dest); // Normal=;  Packed=;  AsFixed=;  typeKey=17;  capture=v/i32
		}
		uint strongOption5 = (uint)(obj.time); // typeKey=5;  capture=time/u32
		if(strongOption5 != 0 /* 5 */)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32((uint)(strongOption5), dest); // Normal=;  Packed=;  AsFixed=;  typeKey=5;  capture=v/u32
		}
		bool strongOption6 = (bool)(obj.isattack); // typeKey=3;  capture=isattack/b
		// false is the default, so only true is written. The reader therefore sees field 7 only
		// when isattack is set.
		if(strongOption6 != false /* 6 */)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean((bool)(strongOption6), dest); // Normal=;  Packed=;  AsFixed=;  typeKey=3;  capture=v/b
		}
		bool strongOption7 = (bool)(obj.iswin); // typeKey=3;  capture=iswin/b
		if(strongOption7 != false /* 6 */)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean((bool)(strongOption7), dest); // Normal=;  Packed=;  AsFixed=;  typeKey=3;  capture=v/b
		}
		bool strongOption8 = (bool)(obj.isnew); // typeKey=3;  capture=isnew/b
		if(strongOption8 != false /* 6 */)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean((bool)(strongOption8), dest); // Normal=;  Packed=;  AsFixed=;  typeKey=3;  capture=v/b
		}
		uint strongOption9 = (uint)(obj.power); // typeKey=5;  capture=power/u32
		if(strongOption9 != 0 /* 5 */)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32((uint)(strongOption9), dest); // Normal=;  Packed=;  AsFixed=;  typeKey=5;  capture=v/u32
		}
		int strongOption10 = (int)(obj.score); // typeKey=17;  capture=score/i32
		if(strongOption10 != 0 /* 5 */)
		{
			// score, battle_score and battle_coin are signed fields and all use zigzag, matching
			// the Hint calls at cases 11 to 13 of the reader.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.SignedVariant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32((int)(strongOption10), dest); // Normal=;  Packed=;  AsFixed=;  typeKey=17;  capture=v/i32
		}
		int strongOption11 = (int)(obj.battle_score); // typeKey=17;  capture=battle_score/i32
		if(strongOption11 != 0 /* 5 */)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.SignedVariant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32((int)(strongOption11), dest); // Normal=;  Packed=;  AsFixed=;  typeKey=17;  capture=v/i32
		}
		int strongOption12 = (int)(obj.battle_coin); // typeKey=17;  capture=battle_coin/i32
		if(strongOption12 != 0 /* 5 */)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.SignedVariant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32((int)(strongOption12), dest); // Normal=;  Packed=;  AsFixed=;  typeKey=17;  capture=v/i32
		}
		uint strongOption13 = (uint)(obj.mypower); // typeKey=5;  capture=mypower/u32
		if(strongOption13 != 0 /* 5 */)
		{
			// mypower is unsigned and uses a plain varint, like power at field 10.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32((uint)(strongOption13), dest); // Normal=;  Packed=;  AsFixed=;  typeKey=5;  capture=v/u32
		}
		// Unknown fields captured on read are emitted last, after field 14.
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)(obj), dest);
	}
	/// <summary>
	/// Decodes a db_character_contest_report. Lazy creation, last-value-wins and extension capture
	/// all follow the same pattern as the other readers in this class.
	/// </summary>
	private static global::game.net.data.StoC.db_character_contest_report Read(global::game.net.data.StoC.db_character_contest_report obj, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
		{
			case 1: {
				if (obj == null) {obj = new global::game.net.data.StoC.db_character_contest_report();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				ulong tmp = (ulong)source.ReadUInt64(); // typeKey=4;  capture=e/u64
				obj.idreport = tmp; // typeKey=4;  capture=e.idreport/u64
				break;
			}
			case 2: {
				if (obj == null) {obj = new global::game.net.data.StoC.db_character_contest_report();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				uint tmp = (uint)source.ReadUInt32(); // typeKey=5;  capture=e/u32
				obj.idcross = tmp; // typeKey=5;  capture=e.idcross/u32
				break;
			}
			case 3: {
				if (obj == null) {obj = new global::game.net.data.StoC.db_character_contest_report();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				ulong tmp = (ulong)source.ReadUInt64(); // typeKey=4;  capture=e/u64
				obj.idopponent = tmp; // typeKey=4;  capture=e.idopponent/u64
				break;
			}
			case 4: {
				if (obj == null) {obj = new global::game.net.data.StoC.db_character_contest_report();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				// Reads the length-delimited name written at 206.
				string tmp = source.ReadString(); // typeKey=9;  capture=e;  storageType=T:/g;  backingType=f2__Strings/409
				// The null guard leaves the current name untouched if no string is produced.
				if (tmp != null) obj.name = tmp; // typeKey=9;  capture=e.name
				break;
			}
			case 5: {
				if (obj == null) {obj = new global::game.net.data.StoC.db_character_contest_report();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				// Needed because the writer used SignedVariant for level. For example, zigzag 5
				// decodes to -3 here.
				source.Hint(global::ProtoBuf.WireType.SignedVariant);
				int tmp = (int)source.ReadInt32(); // typeKey=17;  capture=e/i32
				obj.level = tmp; // typeKey=17;  capture=e.level/i32
				break;
			}
			case 6: {
				if (obj == null) {obj = new global::game.net.data.StoC.db_character_contest_report();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				uint tmp = (uint)source.ReadUInt32(); // typeKey=5;  capture=e/u32
				obj.time = tmp; // typeKey=5;  capture=e.time/u32
				break;
			}
			case 7: {
				if (obj == null) {obj = new global::game.net.data.StoC.db_character_contest_report();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				bool tmp = (bool)source.ReadBoolean(); // typeKey=3;  capture=e/b
				obj.isattack = tmp; // typeKey=3;  capture=e.isattack/b
				break;
			}
			case 8: {
				if (obj == null) {obj = new global::game.net.data.StoC.db_character_contest_report();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				bool tmp = (bool)source.ReadBoolean(); // typeKey=3;  capture=e/b
				obj.iswin = tmp; // typeKey=3;  capture=e.iswin/b
				break;
			}
			case 9: {
				if (obj == null) {obj = new global::game.net.data.StoC.db_character_contest_report();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				bool tmp = (bool)source.ReadBoolean(); // typeKey=3;  capture=e/b
				obj.isnew = tmp; // typeKey=3;  capture=e.isnew/b
				break;
			}
			case 10: {
				if (obj == null) {obj = new global::game.net.data.StoC.db_character_contest_report();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				uint tmp = (uint)source.ReadUInt32(); // typeKey=5;  capture=e/u32
				obj.power = tmp; // typeKey=5;  capture=e.power/u32
				break;
			}
			case 11: {
				if (obj == null) {obj = new global::game.net.data.StoC.db_character_contest_report();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				source.Hint(global::ProtoBuf.WireType.SignedVariant);
				int tmp = (int)source.ReadInt32(); // typeKey=17;  capture=e/i32
				obj.score = tmp; // typeKey=17;  capture=e.score/i32
				break;
			}
			case 12: {
				if (obj == null) {obj = new global::game.net.data.StoC.db_character_contest_report();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				source.Hint(global::ProtoBuf.WireType.SignedVariant);
				int tmp = (int)source.ReadInt32(); // typeKey=17;  capture=e/i32
				obj.battle_score = tmp; // typeKey=17;  capture=e.battle_score/i32
				break;
			}
			case 13: {
				if (obj == null) {obj = new global::game.net.data.StoC.db_character_contest_report();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				source.Hint(global::ProtoBuf.WireType.SignedVariant);
				int tmp = (int)source.ReadInt32(); // typeKey=17;  capture=e/i32
				obj.battle_coin = tmp; // typeKey=17;  capture=e.battle_coin/i32
				break;
			}
			case 14: {
				if (obj == null) {obj = new global::game.net.data.StoC.db_character_contest_report();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				uint tmp = (uint)source.ReadUInt32(); // typeKey=5;  capture=e/u32
				obj.mypower = tmp; // typeKey=5;  capture=e.mypower/u32
				break;
			}
			default: {
				if (obj == null) {obj = new global::game.net.data.StoC.db_character_contest_report();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				// Stores unrecognised fields for replay by the Write above.
				source.AppendExtensionData(obj);
				break;
			}
		}
		// A message with no fields still yields a default report instance.
		if(obj == null) {obj = new global::game.net.data.StoC.db_character_contest_report();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
		return obj;
	}
	/// <summary>
	/// Writes a BATTLE_STATUS as field 1 holding its wire number. The mapping is explicit per
	/// member, so only the four listed members can be written.
	/// </summary>
	private static void Write(global::game.net.data.StoC.db_character_contest.BATTLE_STATUS obj, global::ProtoBuf.ProtoWriter dest)
	{
		// The header is written before the switch. If the value is unmapped, the throw below
		// happens after the header has already gone out.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch(obj)
		{
			case global::game.net.data.StoC.db_character_contest.BATTLE_STATUS.CLOSE:
				// CLOSE is sent as wire value 1. The Read below maps 1 back to CLOSE. The two
				// switches must stay in step, or values will decode as a different member.
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(1), dest); // Normal=;  Packed=;  AsFixed=;  typeKey=17;  capture=(int)obj/i32
				break;
			case global::game.net.data.StoC.db_character_contest.BATTLE_STATUS.PLAYING:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(2), dest); // Normal=;  Packed=;  AsFixed=;  typeKey=17;  capture=(int)obj/i32
				break;
			case global::game.net.data.StoC.db_character_contest.BATTLE_STATUS.RESULT:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(3), dest); // Normal=;  Packed=;  AsFixed=;  typeKey=17;  capture=(int)obj/i32
				break;
			case global::game.net.data.StoC.db_character_contest.BATTLE_STATUS.BATTLE_STATUS_NUMBER:
				// BATTLE_STATUS_NUMBER has its own wire value, 4, and round-trips like the other
				// members.
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(4), dest); // Normal=;  Packed=;  AsFixed=;  typeKey=17;  capture=(int)obj/i32
				break;
			default:
				// Any value outside the four members throws instead of writing a number the reader
				// would reject.
				global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)obj);
				break;
		}
	}
	/// <summary>
	/// Maps a wire integer back to BATTLE_STATUS. The incoming obj is not used: the result depends
	/// only on the integer read.
	/// </summary>
	private static global::game.net.data.StoC.db_character_contest.BATTLE_STATUS Read(global::game.net.data.StoC.db_character_contest.BATTLE_STATUS obj, global::ProtoBuf.ProtoReader source)
	{
		global::game.net.data.StoC.db_character_contest.BATTLE_STATUS tmp;
		// A plain varint with no zigzag hint, consistent with the Variant header written at 375.
		int i32 = source.ReadInt32(); // typeKey=17;  capture=/i32
		switch(i32)
		{
			case 1:
				tmp = global::game.net.data.StoC.db_character_contest.BATTLE_STATUS.CLOSE;
				break;
			case 2:
				tmp = global::game.net.data.StoC.db_character_contest.BATTLE_STATUS.PLAYING;
				break;
			case 3:
				tmp = global::game.net.data.StoC.db_character_contest.BATTLE_STATUS.RESULT;
				break;
			case 4:
				tmp = global::game.net.data.StoC.db_character_contest.BATTLE_STATUS.BATTLE_STATUS_NUMBER;
				break;
			default:
				// Unknown integers, for example 0 or 5, throw here, so a stream carrying them does
				// not decode.
				source.ThrowEnumException(typeof(global::game.net.data.StoC.db_character_contest.BATTLE_STATUS), i32);
				// Required because C# definite assignment does not treat the throwing call as one
				// that never returns. The value is never returned when the call throws.
				tmp = default(global::game.net.data.StoC.db_character_contest.BATTLE_STATUS);
				break;
		}
		return tmp;
	}
	/// <summary>
	/// Writes a db_character_daily_accomplish. Field 1 idachievement and field 2 type are unsigned
	/// varints, and fields 3 to 5 param0 to param2 are zigzag signed. Zeros are omitted.
	/// </summary>
	private static void Write(global::game.net.data.StoC.db_character_daily_accomplish obj, global::ProtoBuf.ProtoWriter dest)
	{
		if(((object)obj).GetType() != typeof(global::game.net.data.StoC.db_character_daily_accomplish)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_character_daily_accomplish) /* 0 */, ((object)obj).GetType());
		uint strongOption0 = (uint)(obj.idachievement); // typeKey=5;  capture=idachievement/u32
		if(strongOption0 != 0 /* 5 */)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32((uint)(strongOption0), dest); // Normal=;  Packed=;  AsFixed=;  typeKey=5;  capture=v/u32
		}
		// Here type is unsigned and written with plain Variant, unlike db_character_dispatch.type
		// at 511, which is signed. The two must not be merged into one code path.
		uint strongOption1 = (uint)(obj.type); // typeKey=5;  capture=type/u32
		if(strongOption1 != 0 /* 5 */)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32((uint)(strongOption1), dest); // Normal=;  Packed=;  AsFixed=;  typeKey=5;  capture=v/u32
		}
		int strongOption2 = (int)(obj.param0); // typeKey=17;  capture=param0/i32
		if(strongOption2 != 0 /* 5 */)
		{
			// Zigzag, so negative parameters stay compact. The Hint at the case 3 below is what
			// decodes them.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.SignedVariant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32((int)(strongOption2), dest); // Normal=;  Packed=;  AsFixed=;  typeKey=17;  capture=v/i32
		}
		int strongOption3 = (int)(obj.param1); // typeKey=17;  capture=param1/i32
		if(strongOption3 != 0 /* 5 */)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.SignedVariant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32((int)(strongOption3), dest); // Normal=;  Packed=;  AsFixed=;  typeKey=17;  capture=v/i32
		}
		int strongOption4 = (int)(obj.param2); // typeKey=17;  capture=param2/i32
		if(strongOption4 != 0 /* 5 */)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.SignedVariant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32((int)(strongOption4), dest); // Normal=;  Packed=;  AsFixed=;  typeKey=17;  capture=v/i32
		}
		// Appends any extension fields captured on read.
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)(obj), dest);
	}
	/// <summary>
	/// Decodes a db_character_daily_accomplish. Unknown fields are kept, and an empty message still
	/// returns an instance.
	/// </summary>
	private static global::game.net.data.StoC.db_character_daily_accomplish Read(global::game.net.data.StoC.db_character_daily_accomplish obj, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
		{
			case 1: {
				if (obj == null) {obj = new global::game.net.data.StoC.db_character_daily_accomplish();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				uint tmp = (uint)source.ReadUInt32(); // typeKey=5;  capture=e/u32
				obj.idachievement = tmp; // typeKey=5;  capture=e.idachievement/u32
				break;
			}
			case 2: {
				if (obj == null) {obj = new global::game.net.data.StoC.db_character_daily_accomplish();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				uint tmp = (uint)source.ReadUInt32(); // typeKey=5;  capture=e/u32
				obj.type = tmp; // typeKey=5;  capture=e.type/u32
				break;
			}
			case 3: {
				if (obj == null) {obj = new global::game.net.data.StoC.db_character_daily_accomplish();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				// The hint matches the SignedVariant header written for param0. For example,
				// zigzag 1 reads back as -1.
				source.Hint(global::ProtoBuf.WireType.SignedVariant);
				int tmp = (int)source.ReadInt32(); // typeKey=17;  capture=e/i32
				obj.param0 = tmp; // typeKey=17;  capture=e.param0/i32
				break;
			}
			case 4: {
				if (obj == null) {obj = new global::game.net.data.StoC.db_character_daily_accomplish();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				source.Hint(global::ProtoBuf.WireType.SignedVariant);
				int tmp = (int)source.ReadInt32(); // typeKey=17;  capture=e/i32
				obj.param1 = tmp; // typeKey=17;  capture=e.param1/i32
				break;
			}
			case 5: {
				if (obj == null) {obj = new global::game.net.data.StoC.db_character_daily_accomplish();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				source.Hint(global::ProtoBuf.WireType.SignedVariant);
				int tmp = (int)source.ReadInt32(); // typeKey=17;  capture=e/i32
				obj.param2 = tmp; // typeKey=17;  capture=e.param2/i32
				break;
			}
			default: {
				if (obj == null) {obj = new global::game.net.data.StoC.db_character_daily_accomplish();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				// Keeps unrecognised fields so they are written back at 453.
				source.AppendExtensionData(obj);
				break;
			}
		}
		// Ensures that a non-null object is returned for an empty message.
		if(obj == null) {obj = new global::game.net.data.StoC.db_character_daily_accomplish();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
		return obj;
	}
	/// <summary>
	/// Writes a db_character_dispatch as four fields. type is a signed integer here, not the TYPE
	/// enum, so it goes through the int path with zigzag.
	/// </summary>
	private static void Write(global::game.net.data.StoC.db_character_dispatch obj, global::ProtoBuf.ProtoWriter dest)
	{
		if(((object)obj).GetType() != typeof(global::game.net.data.StoC.db_character_dispatch)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.db_character_dispatch) /* 0 */, ((object)obj).GetType());
		uint strongOption0 = (uint)(obj.id); // typeKey=5;  capture=id/u32
		if(strongOption0 != 0 /* 5 */)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32((uint)(strongOption0), dest); // Normal=;  Packed=;  AsFixed=;  typeKey=5;  capture=v/u32
		}
		// type is stored as an int. Values of any range pass through without the enum mapping used
		// at 570.
		int strongOption1 = (int)(obj.type); // typeKey=17;  capture=type/i32
		if(strongOption1 != 0 /* 5 */)
		{
			// SignedVariant pairs with the Hint at the case 2 below. For example, type 2 travels
			// as zigzag 4.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.SignedVariant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32((int)(strongOption1), dest); // Normal=;  Packed=;  AsFixed=;  typeKey=17;  capture=v/i32
		}
		uint strongOption2 = (uint)(obj.iddispatch); // typeKey=5;  capture=iddispatch/u32
		if(strongOption2 != 0 /* 5 */)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32((uint)(strongOption2), dest); // Normal=;  Packed=;  AsFixed=;  typeKey=5;  capture=v/u32
		}
		uint strongOption3 = (uint)(obj.start_time); // typeKey=5;  capture=start_time/u32
		if(strongOption3 != 0 /* 5 */)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32((uint)(strongOption3), dest); // Normal=;  Packed=;  AsFixed=;  typeKey=5;  capture=v/u32
		}
		// Extension data from a previous read is written after field 4.
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)(obj), dest);
	}
	/// <summary>
	/// Decodes a db_character_dispatch with the same lazy-create and extension-capture pattern as
	/// the other readers.
	/// </summary>
	private static global::game.net.data.StoC.db_character_dispatch Read(global::game.net.data.StoC.db_character_dispatch obj, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
		{
			case 1: {
				if (obj == null) {obj = new global::game.net.data.StoC.db_character_dispatch();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				uint tmp = (uint)source.ReadUInt32(); // typeKey=5;  capture=e/u32
				obj.id = tmp; // typeKey=5;  capture=e.id/u32
				break;
			}
			case 2: {
				if (obj == null) {obj = new global::game.net.data.StoC.db_character_dispatch();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				// This hint is needed because field 2 was zigzag-encoded. Without it, 4 would be
				// read as 4 instead of 2.
				source.Hint(global::ProtoBuf.WireType.SignedVariant);
				int tmp = (int)source.ReadInt32(); // typeKey=17;  capture=e/i32
				obj.type = tmp; // typeKey=17;  capture=e.type/i32
				break;
			}
			case 3: {
				if (obj == null) {obj = new global::game.net.data.StoC.db_character_dispatch();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				uint tmp = (uint)source.ReadUInt32(); // typeKey=5;  capture=e/u32
				obj.iddispatch = tmp; // typeKey=5;  capture=e.iddispatch/u32
				break;
			}
			case 4: {
				if (obj == null) {obj = new global::game.net.data.StoC.db_character_dispatch();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				uint tmp = (uint)source.ReadUInt32(); // typeKey=5;  capture=e/u32
				obj.start_time = tmp; // typeKey=5;  capture=e.start_time/u32
				break;
			}
			default: {
				if (obj == null) {obj = new global::game.net.data.StoC.db_character_dispatch();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
				// Unknown field numbers are preserved rather than dropped.
				source.AppendExtensionData(obj);
				break;
			}
		}
		// An empty input still produces a fresh dispatch instance.
		if(obj == null) {obj = new global::game.net.data.StoC.db_character_dispatch();global::ProtoBuf.ProtoReader.NoteObject(obj, source);}
		return obj;
	}
	/// <summary>
	/// Writes a db_character_dispatch.TYPE as field 1 with an explicit per-member wire number from
	/// 1 to 5. Unmapped values throw.
	/// </summary>
	private static void Write(global::game.net.data.StoC.db_character_dispatch.TYPE obj, global::ProtoBuf.ProtoWriter dest)
	{
		// The header goes out first, so an invalid value throws after the header has been written.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch(obj)
		{
			case global::game.net.data.StoC.db_character_dispatch.TYPE.IDLE:
				// IDLE is sent as 1. Any reader of this enum must use the same numbers for each
				// member.
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(1), dest); // Normal=;  Packed=;  AsFixed=;  typeKey=17;  capture=(int)obj/i32
				break;
			case global::game.net.data.StoC.db_character_dispatch.TYPE.QUEST:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(2), dest); // Normal=;  Packed=;  AsFixed=;  typeKey=17;  capture=(int)obj/i32
				break;
			case global::game.net.data.StoC.db_character_dispatch.TYPE.ACTIVITY:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(3), dest); // Normal=;  Packed=;  AsFixed=;  typeKey=17;  capture=(int)obj/i32
				break;
			case global::game.net.data.StoC.db_character_dispatch.TYPE.STRATEGY:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(4), dest); // Normal=;  Packed=;  AsFixed=;  typeKey=17;  capture=(int)obj/i32
				break;
			// TYPE_NUMBER is sent as 5, the last of the five mapped members.
			case global::game.net.data.StoC.db_character_dispatch.TYPE.TYPE_NUMBER:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)(5), dest); // Normal=;  Packed=;  AsFixed=;  typeKey=17;  capture=(int)obj/i32
				break;
			default:
				// Values outside the five listed members raise an enum exception rather than
				// writing an unmapped integer.
				global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)obj);
				break;
		}
	}
}
