/*
 * Converts a set of duel message types in the cross namespace to and from the protobuf wire format
 * by calling protobuf-net's ProtoWriter and ProtoReader directly rather than through reflection.
 * Each message type has a Write overload that emits its fields in field-number order, tagged with
 * a number and a wire type. The Read overloads loop over incoming field headers and dispatch on
 * the number alone. List holders wrap each element's Write or Read in a sub-item so every element
 * is length-prefixed. Each Write and its Read must agree on field numbers and wire types, or
 * values decode wrongly.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer1 : TypeModel {
	/// <summary>
	/// Each known value is written with its own explicit number, so a value outside CHALLENGE,
	/// DAILY_RESULT and DUEL_RESULT throws instead of putting an unknown number on the wire.
	/// </summary>
	private static void Write(cross.DuelDeal.TYPE a, ProtoWriter b) {
		// This enum writer emits its own header, so the value always lands as field 1 of whatever
		// message is currently being written.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		if (a == cross.DuelDeal.TYPE.CHALLENGE) ProtoWriter.WriteInt32((Int32)cross.DuelDeal.TYPE.CHALLENGE, b);
		else if (a == cross.DuelDeal.TYPE.DAILY_RESULT) ProtoWriter.WriteInt32((Int32)cross.DuelDeal.TYPE.DAILY_RESULT, b);
		else if (a == cross.DuelDeal.TYPE.DUEL_RESULT) ProtoWriter.WriteInt32((Int32)cross.DuelDeal.TYPE.DUEL_RESULT, b);
		else ProtoWriter.ThrowEnumException(b, a);
	}
	/// <summary>
	/// Reads a bare varint at the current position, so the caller must already have consumed the
	/// field header. The incoming a is ignored, and each known number maps back to its member by
	/// explicit comparison.
	/// </summary>
	private static cross.DuelDeal.TYPE Read(cross.DuelDeal.TYPE a, ProtoReader b) {
		cross.DuelDeal.TYPE result = default(cross.DuelDeal.TYPE);
		int num = b.ReadInt32();
		if (num == (Int32)cross.DuelDeal.TYPE.CHALLENGE) {
			result = cross.DuelDeal.TYPE.CHALLENGE;
			return result;
		}
		if (num == (Int32)cross.DuelDeal.TYPE.DAILY_RESULT) {
			result = cross.DuelDeal.TYPE.DAILY_RESULT;
			return result;
		}
		if (num == (Int32)cross.DuelDeal.TYPE.DUEL_RESULT) {
			result = cross.DuelDeal.TYPE.DUEL_RESULT;
			return result;
		}
		// Any number matching none of the three members goes to ThrowEnumException; the default
		// result after it is returned only to satisfy the method's return.
		b.ThrowEnumException(typeof(cross.DuelDeal.TYPE), num);
		return result;
	}

	private static void Write(cross.DuelMe a, ProtoWriter b) {
		// Exact type check: an instance of a derived type makes the writer throw instead of
		// writing only the base fields.
		if (a.GetType() != typeof(cross.DuelMe)) ThrowUnexpectedSubtype(typeof(cross.DuelMe), a.GetType());
		// Every scalar here is written even when zero, so the output always carries fields 1 to 6.
		// The reader still accepts messages where any of them are absent.
		UInt32 num = a.rank;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteUInt32(num, b);
		UInt32 num2 = a.score;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteUInt32(num2, b);
		Int32 num3 = a.index;
		// Index is zigzag encoded (SignedVariant), which maps -1 to 1 and -3 to 5. Small negatives
		// then take one byte instead of the ten a plain varint needs for a negative Int32.
		ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, b);
		ProtoWriter.WriteInt32(num3, b);
		UInt32 num4 = a.power;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
		ProtoWriter.WriteUInt32(num4, b);
		UInt32 num5 = a.battle_rank;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
		ProtoWriter.WriteUInt32(num5, b);
		UInt32 num6 = a.battle_score;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
		ProtoWriter.WriteUInt32(num6, b);
		// Fields captured as extension data by an earlier Read are re-emitted after the known
		// fields, so data this code does not model survives a round trip.
		ProtoWriter.AppendExtensionData(a, b);
	}
	/// <summary>
	/// Loops until ReadFieldHeader returns 0, which marks the end of the current sub-item or
	/// stream. The instance is built only when the first field arrives, or after the loop if none
	/// did, so an empty message still yields a new instance. When a is supplied, incoming fields
	/// overwrite its values in place. NoteObject registers each new instance with the reader right
	/// after construction.
	/// </summary>
	private static cross.DuelMe Read(cross.DuelMe a, ProtoReader b) {
		int num;
		while (0 < (num = b.ReadFieldHeader())) {
			UInt32 num2;
			if (1 == num) {
				if (a == null) {
					a = new cross.DuelMe();
					ProtoReader.NoteObject(a, b);
				}
				num2 = b.ReadUInt32();
				a.rank = num2;
				continue;
			}
			if (2 == num) {
				if (a == null) {
					a = new cross.DuelMe();
					ProtoReader.NoteObject(a, b);
				}
				num2 = b.ReadUInt32();
				a.score = num2;
				continue;
			}
			if (3 == num) {
				if (a == null) {
					a = new cross.DuelMe();
					ProtoReader.NoteObject(a, b);
				}
				// The Hint must match the writer's SignedVariant. Without it the zigzag value is
				// taken as plain, so a written -1 would read back as 1.
				b.Hint(WireType.SignedVariant);
				Int32 num3 = b.ReadInt32();
				a.index = num3;
				continue;
			}
			if (4 == num) {
				if (a == null) {
					a = new cross.DuelMe();
					ProtoReader.NoteObject(a, b);
				}
				num2 = b.ReadUInt32();
				a.power = num2;
				continue;
			}
			if (5 == num) {
				if (a == null) {
					a = new cross.DuelMe();
					ProtoReader.NoteObject(a, b);
				}
				num2 = b.ReadUInt32();
				a.battle_rank = num2;
				continue;
			}
			if (6 == num) {
				if (a == null) {
					a = new cross.DuelMe();
					ProtoReader.NoteObject(a, b);
				}
				num2 = b.ReadUInt32();
				a.battle_score = num2;
				continue;
			}
			// Any unmatched field number ends up here and is stored as extension data, which the
			// matching Write appends again later.
			if (a == null) {
				a = new cross.DuelMe();
				ProtoReader.NoteObject(a, b);
			}
			b.AppendExtensionData(a);
		}
		if (a == null) {
			a = new cross.DuelMe();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// The string and byte array are written only when non-null, and card_count only when nonzero.
	/// Every other field always goes out, including killed as a 0 or 1 varint.
	/// </summary>
	private static void Write(cross.DuelPlayer a, ProtoWriter b) {
		if (a.GetType() != typeof(cross.DuelPlayer)) ThrowUnexpectedSubtype(typeof(cross.DuelPlayer), a.GetType());
		UInt64 num = a.iduser;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteUInt64(num, b);
		String text = a.name;
		if (text != null) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(text, b);
		}
		UInt32 num2 = a.level;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteUInt32(num2, b);
		UInt32 num3 = a.power;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
		ProtoWriter.WriteUInt32(num3, b);
		UInt32 num4 = a.rank;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
		ProtoWriter.WriteUInt32(num4, b);
		Int32 num5 = a.score;
		ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, b);
		ProtoWriter.WriteInt32(num5, b);
		Int32 num6 = a.index;
		ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, b);
		ProtoWriter.WriteInt32(num6, b);
		Boolean isKilled = a.killed;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
		ProtoWriter.WriteBoolean(isKilled, b);
		UInt32 num7 = a.id;
		ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
		ProtoWriter.WriteUInt32(num7, b);
		UInt32 num8 = a.card_count;
		// Zero is skipped for field 10. A reader of such a message leaves card_count as the target
		// instance already had it.
		if (num8 != 0U) {
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
			ProtoWriter.WriteUInt32(num8, b);
		}
		Byte[] card_data = a.card_data;
		if (card_data != null) {
			ProtoWriter.WriteFieldHeader(11, WireType.String, b);
			ProtoWriter.WriteBytes(card_data, b);
		}
		ProtoWriter.AppendExtensionData(a, b);
	}
	/// <summary>
	/// Same header loop as the DuelMe reader. Here score and index (fields 6 and 7) are the zigzag
	/// fields, so those two branches need the Hint.
	/// </summary>
	private static cross.DuelPlayer Read(cross.DuelPlayer a, ProtoReader b) {
		int num;
		while (0 < (num = b.ReadFieldHeader())) {
			UInt64 num2;
			if (1 == num) {
				if (a == null) {
					a = new cross.DuelPlayer();
					ProtoReader.NoteObject(a, b);
				}
				num2 = b.ReadUInt64();
				a.iduser = num2;
				continue;
			}
			if (2 == num) {
				if (a == null) {
					a = new cross.DuelPlayer();
					ProtoReader.NoteObject(a, b);
				}
				String text = b.ReadString();
				// The null guard keeps any name the target already had when no string is produced.
				if (text != null) a.name = text;
				continue;
			}
			UInt32 num3;
			if (3 == num) {
				if (a == null) {
					a = new cross.DuelPlayer();
					ProtoReader.NoteObject(a, b);
				}
				num3 = b.ReadUInt32();
				a.level = num3;
				continue;
			}
			if (4 == num) {
				if (a == null) {
					a = new cross.DuelPlayer();
					ProtoReader.NoteObject(a, b);
				}
				num3 = b.ReadUInt32();
				a.power = num3;
				continue;
			}
			if (5 == num) {
				if (a == null) {
					a = new cross.DuelPlayer();
					ProtoReader.NoteObject(a, b);
				}
				num3 = b.ReadUInt32();
				a.rank = num3;
				continue;
			}
			if (6 == num) {
				if (a == null) {
					a = new cross.DuelPlayer();
					ProtoReader.NoteObject(a, b);
				}
				b.Hint(WireType.SignedVariant);
				Int32 num4 = b.ReadInt32();
				a.score = num4;
				continue;
			}
			if (7 == num) {
				if (a == null) {
					a = new cross.DuelPlayer();
					ProtoReader.NoteObject(a, b);
				}
				b.Hint(WireType.SignedVariant);
				Int32 num5 = b.ReadInt32();
				a.index = num5;
				continue;
			}
			if (8 == num) {
				if (a == null) {
					a = new cross.DuelPlayer();
					ProtoReader.NoteObject(a, b);
				}
				Boolean flag = b.ReadBoolean();
				a.killed = flag;
				continue;
			}
			if (9 == num) {
				if (a == null) {
					a = new cross.DuelPlayer();
					ProtoReader.NoteObject(a, b);
				}
				num3 = b.ReadUInt32();
				a.id = num3;
				continue;
			}
			if (10 == num) {
				if (a == null) {
					a = new cross.DuelPlayer();
					ProtoReader.NoteObject(a, b);
				}
				num3 = b.ReadUInt32();
				a.card_count = num3;
				continue;
			}
			if (11 == num) {
				if (a == null) {
					a = new cross.DuelPlayer();
					ProtoReader.NoteObject(a, b);
				}
				// AppendBytes joins the payload onto the current card_data. If the target already
				// held bytes, or field 11 appears twice, the result is the concatenation; for
				// example, 3 existing bytes plus a 5-byte payload give 8.
				Byte[] array = ProtoReader.AppendBytes(a.card_data, b);
				if (array != null) a.card_data = array;
				continue;
			}
			if (a == null) {
				a = new cross.DuelPlayer();
				ProtoReader.NoteObject(a, b);
			}
			b.AppendExtensionData(a);
		}
		if (a == null) {
			a = new cross.DuelPlayer();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Players are written as repeated, unpacked field 1 entries. Each header uses WireType.String,
	/// and StartSubItem/EndSubItem frame the nested Write so the element's byte length is prefixed.
	/// A null list writes no entries.
	/// </summary>
	private static void Write(cross.DuelPlayers a, ProtoWriter b) {
		if (a.GetType() != typeof(cross.DuelPlayers)) ThrowUnexpectedSubtype(typeof(cross.DuelPlayers), a.GetType());
		List<cross.DuelPlayer> players = a.players;
		if (players != null) {
			foreach (cross.DuelPlayer current in players) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(current, b);
				PBSerializer1.Write(current, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
		ProtoWriter.AppendExtensionData(a, b);
	}
	private static cross.DuelPlayers Read(cross.DuelPlayers a, ProtoReader b) {
		int num;
		while (0 < (num = b.ReadFieldHeader())) {
			if (1 == num) {
				if (a == null) {
					a = new cross.DuelPlayers();
					ProtoReader.NoteObject(a, b);
				}
				List<cross.DuelPlayer> list = a.players ?? new List<cross.DuelPlayer>();
				// The current field number is kept so TryReadFieldHeader below continues only
				// while the next header repeats it.
				Int32 fieldNumber = b.FieldNumber;
				// One element is read per pass. TryReadFieldHeader consumes the following header
				// only if it has the same number, so a run of consecutive player entries is read
				// here, and any other header is left for the outer loop.
				do {
					SubItemToken token = ProtoReader.StartSubItem(b);
					// Passing null makes the element reader create the instance, so each entry
					// becomes a separate DuelPlayer bounded by its own sub-item.
					cross.DuelPlayer item = PBSerializer1.Read((cross.DuelPlayer)null, b);
					ProtoReader.EndSubItem(token, b);
					list.Add(item);
				}
				while (b.TryReadFieldHeader(fieldNumber));
				continue;
			}
			if (a == null) {
				a = new cross.DuelPlayers();
				ProtoReader.NoteObject(a, b);
			}
			b.AppendExtensionData(a);
		}
		if (a == null) {
			a = new cross.DuelPlayers();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// This item uses different numbering from DuelPlayer: rank is field 3, and score is an
	/// unsigned plain varint in field 6. Only index in field 7 is zigzag encoded.
	/// </summary>
	private static void Write(cross.DuelRankItem a, ProtoWriter b) {
		if (a.GetType() != typeof(cross.DuelRankItem)) ThrowUnexpectedSubtype(typeof(cross.DuelRankItem), a.GetType());
		UInt64 num = a.iduser;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteUInt64(num, b);
		String text = a.name;
		if (text != null) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(text, b);
		}
		UInt32 num2 = a.rank;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteUInt32(num2, b);
		UInt32 num3 = a.level;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
		ProtoWriter.WriteUInt32(num3, b);
		UInt32 num4 = a.power;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
		ProtoWriter.WriteUInt32(num4, b);
		UInt32 num5 = a.score;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
		ProtoWriter.WriteUInt32(num5, b);
		Int32 num6 = a.index;
		ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, b);
		ProtoWriter.WriteInt32(num6, b);
		ProtoWriter.AppendExtensionData(a, b);
	}
	/// <summary>
	/// Mirrors the writer. Only field 7 takes the SignedVariant Hint, since score at field 6 was
	/// written as an unsigned plain varint.
	/// </summary>
	private static cross.DuelRankItem Read(cross.DuelRankItem a, ProtoReader b) {
		int num;
		while (0 < (num = b.ReadFieldHeader())) {
			UInt64 num2;
			if (1 == num) {
				if (a == null) {
					a = new cross.DuelRankItem();
					ProtoReader.NoteObject(a, b);
				}
				num2 = b.ReadUInt64();
				a.iduser = num2;
				continue;
			}
			if (2 == num) {
				if (a == null) {
					a = new cross.DuelRankItem();
					ProtoReader.NoteObject(a, b);
				}
				String text = b.ReadString();
				if (text != null) a.name = text;
				continue;
			}
			UInt32 num3;
			if (3 == num) {
				if (a == null) {
					a = new cross.DuelRankItem();
					ProtoReader.NoteObject(a, b);
				}
				num3 = b.ReadUInt32();
				a.rank = num3;
				continue;
			}
			if (4 == num) {
				if (a == null) {
					a = new cross.DuelRankItem();
					ProtoReader.NoteObject(a, b);
				}
				num3 = b.ReadUInt32();
				a.level = num3;
				continue;
			}
			if (5 == num) {
				if (a == null) {
					a = new cross.DuelRankItem();
					ProtoReader.NoteObject(a, b);
				}
				num3 = b.ReadUInt32();
				a.power = num3;
				continue;
			}
			if (6 == num) {
				if (a == null) {
					a = new cross.DuelRankItem();
					ProtoReader.NoteObject(a, b);
				}
				num3 = b.ReadUInt32();
				a.score = num3;
				continue;
			}
			if (7 == num) {
				if (a == null) {
					a = new cross.DuelRankItem();
					ProtoReader.NoteObject(a, b);
				}
				// Must stay in step with the writer's SignedVariant for index, or negative indexes
				// decode as large values.
				b.Hint(WireType.SignedVariant);
				Int32 num4 = b.ReadInt32();
				a.index = num4;
				continue;
			}
			if (a == null) {
				a = new cross.DuelRankItem();
				ProtoReader.NoteObject(a, b);
			}
			b.AppendExtensionData(a);
		}
		if (a == null) {
			a = new cross.DuelRankItem();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Time is written first as field 1, always, even when zero. Then each rank item follows as a
	/// length-prefixed field 2 entry in list order.
	/// </summary>
	private static void Write(cross.DuelRankItems a, ProtoWriter b) {
		if (a.GetType() != typeof(cross.DuelRankItems)) ThrowUnexpectedSubtype(typeof(cross.DuelRankItems), a.GetType());
		UInt32 num = a.time;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteUInt32(num, b);
		List<cross.DuelRankItem> items = a.items;
		if (items != null) {
			foreach (cross.DuelRankItem current in items) {
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(current, b);
				PBSerializer1.Write(current, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
		ProtoWriter.AppendExtensionData(a, b);
	}
	private static cross.DuelRankItems Read(cross.DuelRankItems a, ProtoReader b) {
		int num;
		while (0 < (num = b.ReadFieldHeader())) {
			if (1 == num) {
				if (a == null) {
					a = new cross.DuelRankItems();
					ProtoReader.NoteObject(a, b);
				}
				UInt32 num2 = b.ReadUInt32();
				a.time = num2;
				continue;
			}
			if (2 == num) {
				if (a == null) {
					a = new cross.DuelRankItems();
					ProtoReader.NoteObject(a, b);
				}
				// Uses the same run-reading pattern as the player list, but for field 2. Each rank
				// item is read into a fresh instance inside its own sub-item.
				List<cross.DuelRankItem> list = a.items ?? new List<cross.DuelRankItem>();
				Int32 fieldNumber = b.FieldNumber;
				do {
					SubItemToken token = ProtoReader.StartSubItem(b);
					cross.DuelRankItem item = PBSerializer1.Read((cross.DuelRankItem)null, b);
					ProtoReader.EndSubItem(token, b);
					list.Add(item);
				}
				while (b.TryReadFieldHeader(fieldNumber));
				continue;
			}
			if (a == null) {
				a = new cross.DuelRankItems();
				ProtoReader.NoteObject(a, b);
			}
			b.AppendExtensionData(a);
		}
		if (a == null) {
			a = new cross.DuelRankItems();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Field numbers 5 and 13 are not written, and mypower in field 14 goes out only when nonzero.
	/// Score, battle_score and battle_coin are signed and zigzag encoded, so a battle_coin of -2 is
	/// sent as 3.
	/// </summary>
	private static void Write(cross.DuelReport a, ProtoWriter b) {
		if (a.GetType() != typeof(cross.DuelReport)) ThrowUnexpectedSubtype(typeof(cross.DuelReport), a.GetType());
		UInt64 num = a.idreport;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteUInt64(num, b);
		UInt64 num2 = a.idopponent;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteUInt64(num2, b);
		String text = a.name;
		if (text != null) {
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(text, b);
		}
		UInt32 num3 = a.level;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
		ProtoWriter.WriteUInt32(num3, b);
		Boolean isattack = a.isattack;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
		ProtoWriter.WriteBoolean(isattack, b);
		Boolean iswin = a.iswin;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
		ProtoWriter.WriteBoolean(iswin, b);
		UInt32 num4 = a.time;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
		ProtoWriter.WriteUInt32(num4, b);
		Int32 num5 = a.score;
		ProtoWriter.WriteFieldHeader(9, WireType.SignedVariant, b);
		ProtoWriter.WriteInt32(num5, b);
		UInt32 num6 = a.power;
		ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
		ProtoWriter.WriteUInt32(num6, b);
		Int32 num7 = a.battle_score;
		ProtoWriter.WriteFieldHeader(11, WireType.SignedVariant, b);
		ProtoWriter.WriteInt32(num7, b);
		Int32 num8 = a.battle_coin;
		ProtoWriter.WriteFieldHeader(12, WireType.SignedVariant, b);
		ProtoWriter.WriteInt32(num8, b);
		UInt32 num9 = a.mypower;
		// A zero mypower is left off the wire. A reader then keeps the target's existing mypower
		// rather than receiving an explicit zero.
		if (num9 != 0U) {
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, b);
			ProtoWriter.WriteUInt32(num9, b);
		}
		ProtoWriter.AppendExtensionData(a, b);
	}
	/// <summary>
	/// There is no case for fields 5 or 13. If such fields arrive, they fall through to extension
	/// data and are written back by AppendExtensionData.
	/// </summary>
	private static cross.DuelReport Read(cross.DuelReport a, ProtoReader b) {
		int num;
		while (0 < (num = b.ReadFieldHeader())) {
			UInt64 num2;
			if (1 == num) {
				if (a == null) {
					a = new cross.DuelReport();
					ProtoReader.NoteObject(a, b);
				}
				num2 = b.ReadUInt64();
				a.idreport = num2;
				continue;
			}
			if (2 == num) {
				if (a == null) {
					a = new cross.DuelReport();
					ProtoReader.NoteObject(a, b);
				}
				num2 = b.ReadUInt64();
				a.idopponent = num2;
				continue;
			}
			UInt32 num3;
			if (3 == num) {
				if (a == null) {
					a = new cross.DuelReport();
					ProtoReader.NoteObject(a, b);
				}
				String text = b.ReadString();
				if (text != null) a.name = text;
				continue;
			}
			if (4 == num) {
				if (a == null) {
					a = new cross.DuelReport();
					ProtoReader.NoteObject(a, b);
				}
				num3 = b.ReadUInt32();
				a.level = num3;
				continue;
			}
			if (6 == num) {
				if (a == null) {
					a = new cross.DuelReport();
					ProtoReader.NoteObject(a, b);
				}
				Boolean flag = b.ReadBoolean();
				a.isattack = flag;
				continue;
			}
			if (7 == num) {
				if (a == null) {
					a = new cross.DuelReport();
					ProtoReader.NoteObject(a, b);
				}
				Boolean flag = b.ReadBoolean();
				a.iswin = flag;
				continue;
			}
			if (8 == num) {
				if (a == null) {
					a = new cross.DuelReport();
					ProtoReader.NoteObject(a, b);
				}
				num3 = b.ReadUInt32();
				a.time = num3;
				continue;
			}
			if (9 == num) {
				if (a == null) {
					a = new cross.DuelReport();
					ProtoReader.NoteObject(a, b);
				}
				// Fields 9, 11 and 12 all need this Hint because their writer used SignedVariant.
				b.Hint(WireType.SignedVariant);
				Int32 num4 = b.ReadInt32();
				a.score = num4;
				continue;
			}
			if (10 == num) {
				if (a == null) {
					a = new cross.DuelReport();
					ProtoReader.NoteObject(a, b);
				}
				num3 = b.ReadUInt32();
				a.power = num3;
				continue;
			}
			if (11 == num) {
				if (a == null) {
					a = new cross.DuelReport();
					ProtoReader.NoteObject(a, b);
				}
				b.Hint(WireType.SignedVariant);
				Int32 num4 = b.ReadInt32();
				a.battle_score = num4;
				continue;
			}
			if (12 == num) {
				if (a == null) {
					a = new cross.DuelReport();
					ProtoReader.NoteObject(a, b);
				}
				b.Hint(WireType.SignedVariant);
				Int32 num4 = b.ReadInt32();
				a.battle_coin = num4;
				continue;
			}
			if (14 == num) {
				if (a == null) {
					a = new cross.DuelReport();
					ProtoReader.NoteObject(a, b);
				}
				num3 = b.ReadUInt32();
				a.mypower = num3;
				continue;
			}
			if (a == null) {
				a = new cross.DuelReport();
				ProtoReader.NoteObject(a, b);
			}
			b.AppendExtensionData(a);
		}
		if (a == null) {
			a = new cross.DuelReport();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Each report becomes a length-prefixed field 1 entry after the exact-type check, written with
	/// the DuelReport writer. Any captured extension data follows the list.
	/// </summary>
	private static void Write(cross.DuelReports a, ProtoWriter b) {
		if (a.GetType() != typeof(cross.DuelReports)) ThrowUnexpectedSubtype(typeof(cross.DuelReports), a.GetType());
		List<cross.DuelReport> reports = a.reports;
		if (reports != null) {
			foreach (cross.DuelReport current in reports) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(current, b);
				PBSerializer1.Write(current, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
		ProtoWriter.AppendExtensionData(a, b);
	}
}
