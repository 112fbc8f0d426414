/*
 * Serializes a battle-end server message into protobuf wire format with protobuf-net's
 * ProtoWriter. The single Write method rejects subclasses, copies every member into a local, then
 * emits tags 1 to 49 in ascending order. Most scalars are skipped when zero, false, null or empty,
 * so a reader falls back to its defaults. Nested messages and list elements are framed as
 * length-delimited sub-items whose bodies come from the Write overload matching each member's
 * type. Any extension data the object carries is appended last.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
public sealed partial class PBSerializer1 : TypeModel
{
		/// <summary>
		/// Expects a non-null obj, because the first step calls obj.GetType(). Writes directly into
		/// dest, which must already be positioned inside the message being built.
		/// </summary>
		static private void Write(game.net.data.StoC.SCBattleEnd_0x103 obj, global::ProtoBuf.ProtoWriter dest)
		{
				// Matches the exact type only. A derived instance would otherwise be written as
				// its base and silently lose its extra members, so ThrowUnexpectedSubtype is
				// called with both types instead.
				if (obj.GetType() != typeof(game.net.data.StoC.SCBattleEnd_0x103)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCBattleEnd_0x103), obj.GetType());
			// Every member is read exactly once, up front, before any bytes go to dest.
			uint val0 = obj.result;
			uint val1 = obj.type;
			uint val2 = obj.idquest;
			uint val3 = obj.progress;
			game.net.data.StoC.Treasures val4 = obj.bonus;
			game.net.data.StoC.db_character_buddy val5 = obj.help_user;
			uint val6 = obj.help_point;
			game.net.data.StoC.db_character_quest val7 = obj.quest;
			uint val8 = obj.money;
			uint val9 = obj.exp;
			uint val10 = obj.card_exp;
			game.net.data.StoC.Treasures val11 = obj.chest_bonus;
			game.net.data.StoC.Treasures val12 = obj.debris_bonus;
			uint val13 = obj.star;
			var val14 = obj.cardups;
			game.net.data.StoC.Treasures val15 = obj.final_bonus;
			uint val16 = obj.idactivity;
			var val17 = obj.card_effects;
			ulong val18 = obj.idopponent;
			int val19 = obj.score;
			int val20 = obj.coin;
			int val21 = obj.streaks_coin;
			uint val22 = obj.arena_rank;
			int val23 = obj.arena_index;
			uint val24 = obj.streaks_count;
			ulong val25 = obj.idreport;
			var val26 = obj.consumes;
			uint val27 = obj.ap_time;
			bool val28 = obj.time_out;
			uint val29 = obj.status;
			uint val30 = obj.idbattle;
			string val31 = obj.opponent_name;
			int val32 = obj.boss_hp;
			int val33 = obj.boss_hp_max;
			int val34 = obj.boss_hp_damage;
			int val35 = obj.ap;
			int val36 = obj.boss_level;
			game.net.data.StoC.SCBattleEnd_0x103.DailyArenaBonus val37 = obj.daily_arena_bonus;
			int val38 = obj.time_morale;
			bool val39 = obj.is_strategy_boss;
			bool val40 = obj.is_use;
			int val41 = obj.dead_morale;
			uint val42 = obj.time_spent;
			int val43 = obj.dead_count;
			uint val44 = obj.spec_id;
			uint val45 = obj.spec_count;
			uint val46 = obj.enemy_after_buff_id;
			uint val47 = obj.enemy_after_buff_count;
			game.net.data.StoC.db_character_tower_quest val48 = obj.tower_quest;
			// Tags 1 and 2 are written even when zero, so result and type always reach the wire.
			// For example, result 0 becomes header byte 0x08 followed by value byte 0x00.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val0, dest);
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val1, dest);
			// Zero is omitted to save the header and value bytes. A reader that never sees tag 3
			// keeps whatever default its own field has.
			if (val2 != (default(uint)))
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(val2, dest);
			}
			else{}
			if (val3 != (default(uint)))
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(val3, dest);
			}
			else{}
			// The cast to object makes this a plain reference check, bypassing any == operator the
			// type might define. A null bonus writes nothing at all.
			if ((object)val4 != null)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
				// StartSubItem and EndSubItem bracket the nested body so its length prefix can be
				// filled in. The returned token must go back to the matching EndSubItem, and the
				// brackets must nest in order.
				SubItemToken stoken = ProtoWriter.StartSubItem(val4, dest);
				{
					Write(val4, dest);
				}
				ProtoWriter.EndSubItem(stoken, dest);
			}
			else{}
			if ((object)val5 != null)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
				SubItemToken stoken = ProtoWriter.StartSubItem(val5, dest);
				{
					Write(val5, dest);
				}
				ProtoWriter.EndSubItem(stoken, dest);
			}
			else{}
			if (val6 != (default(uint)))
			{
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(val6, dest);
			}
			else{}
			if ((object)val7 != null)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
				SubItemToken stoken = ProtoWriter.StartSubItem(val7, dest);
				{
					Write(val7, dest);
				}
				ProtoWriter.EndSubItem(stoken, dest);
			}
			else{}
			if (val8 != (default(uint)))
			{
				ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(val8, dest);
			}
			else{}
			if (val9 != (default(uint)))
			{
				ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(val9, dest);
			}
			else{}
			if (val10 != (default(uint)))
			{
				ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(val10, dest);
			}
			else{}
			if ((object)val11 != null)
			{
				ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
				SubItemToken stoken = ProtoWriter.StartSubItem(val11, dest);
				{
					Write(val11, dest);
				}
				ProtoWriter.EndSubItem(stoken, dest);
			}
			else{}
			if ((object)val12 != null)
			{
				ProtoWriter.WriteFieldHeader(13, WireType.String, dest);
				SubItemToken stoken = ProtoWriter.StartSubItem(val12, dest);
				{
					Write(val12, dest);
				}
				ProtoWriter.EndSubItem(stoken, dest);
			}
			else{}
			if (val13 != (default(uint)))
			{
				ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(val13, dest);
			}
			else{}
			// A repeated field is not packed. Each element gets its own tag-15 header and
			// sub-item. A null list and an empty list both produce no bytes, so a reader cannot
			// tell them apart.
			if (val14 != null)
			{
				foreach (var item in val14)
				{
					ProtoWriter.WriteFieldHeader(15, WireType.String, dest);
					SubItemToken stoken = ProtoWriter.StartSubItem(item, dest);
					{
						Write(item, dest);
					}
					ProtoWriter.EndSubItem(stoken, dest);
				}
			}
			else{}
			if ((object)val15 != null)
			{
				ProtoWriter.WriteFieldHeader(16, WireType.String, dest);
				SubItemToken stoken = ProtoWriter.StartSubItem(val15, dest);
				{
					Write(val15, dest);
				}
				ProtoWriter.EndSubItem(stoken, dest);
			}
			else{}
			if (val16 != (default(uint)))
			{
				ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(val16, dest);
			}
			else{}
			// Same per-element framing as tag 15, here under tag 18.
			if (val17 != null)
			{
				foreach (var item in val17)
				{
					ProtoWriter.WriteFieldHeader(18, WireType.String, dest);
					SubItemToken stoken = ProtoWriter.StartSubItem(item, dest);
					{
						Write(item, dest);
					}
					ProtoWriter.EndSubItem(stoken, dest);
				}
			}
			else{}
			// Ulong values go out as 64-bit varints, skipped when zero.
			if (val18 != (default(ulong)))
			{
				ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
				ProtoWriter.WriteUInt64(val18, dest);
			}
			else{}
			// SignedVariant uses zigzag encoding, mapping -1 to 1, 1 to 2 and -2 to 3. A small
			// negative score therefore costs one value byte instead of the ten a plain varint of a
			// negative number needs.
			if (!(val19 == 0))
			{
				ProtoWriter.WriteFieldHeader(20, WireType.SignedVariant, dest);
				ProtoWriter.WriteInt32(val19, dest);
			}
			else{}
			if (!(val20 == 0))
			{
				ProtoWriter.WriteFieldHeader(21, WireType.SignedVariant, dest);
				ProtoWriter.WriteInt32(val20, dest);
			}
			else{}
			if (!(val21 == 0))
			{
				ProtoWriter.WriteFieldHeader(22, WireType.SignedVariant, dest);
				ProtoWriter.WriteInt32(val21, dest);
			}
			else{}
			if (val22 != (default(uint)))
			{
				ProtoWriter.WriteFieldHeader(23, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(val22, dest);
			}
			else{}
			if (!(val23 == 0))
			{
				ProtoWriter.WriteFieldHeader(24, WireType.SignedVariant, dest);
				ProtoWriter.WriteInt32(val23, dest);
			}
			else{}
			if (val24 != (default(uint)))
			{
				ProtoWriter.WriteFieldHeader(25, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(val24, dest);
			}
			else{}
			if (val25 != (default(ulong)))
			{
				ProtoWriter.WriteFieldHeader(26, WireType.Variant, dest);
				ProtoWriter.WriteUInt64(val25, dest);
			}
			else{}
			// Tag 27 repeats per element like tags 15 and 18.
			if (val26 != null)
			{
				foreach (var item in val26)
				{
					ProtoWriter.WriteFieldHeader(27, WireType.String, dest);
					SubItemToken stoken = ProtoWriter.StartSubItem(item, dest);
					{
						Write(item, dest);
					}
					ProtoWriter.EndSubItem(stoken, dest);
				}
			}
			else{}
			if (val27 != (default(uint)))
			{
				ProtoWriter.WriteFieldHeader(28, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(val27, dest);
			}
			else{}
			// A bool is a varint of 0 or 1. Only true is ever written, so an absent tag 29 reads
			// back as false.
			if (val28 != (default(bool)))
			{
				ProtoWriter.WriteFieldHeader(29, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(val28, dest);
			}
			else{}
			// Like tags 1 and 2, status and idbattle at tags 30 and 31 are always present, even
			// when zero.
			ProtoWriter.WriteFieldHeader(30, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val29, dest);
			ProtoWriter.WriteFieldHeader(31, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(val30, dest);
			// Both null and the empty string are skipped, so the reading side sees them the same
			// way. Any other string is written length-delimited by WriteString.
			if (val31 != null && val31 != "")
			{
				ProtoWriter.WriteFieldHeader(32, WireType.String, dest);
				ProtoWriter.WriteString(val31, dest);
			}
			else{}
			// Comparing with default(int) is the same zero test as the "== 0" checks above. Both
			// forms omit zero and use zigzag for the rest.
			if (val32 != (default(int)))
			{
				ProtoWriter.WriteFieldHeader(33, WireType.SignedVariant, dest);
				ProtoWriter.WriteInt32(val32, dest);
			}
			else{}
			if (val33 != (default(int)))
			{
				ProtoWriter.WriteFieldHeader(34, WireType.SignedVariant, dest);
				ProtoWriter.WriteInt32(val33, dest);
			}
			else{}
			if (val34 != (default(int)))
			{
				ProtoWriter.WriteFieldHeader(35, WireType.SignedVariant, dest);
				ProtoWriter.WriteInt32(val34, dest);
			}
			else{}
			if (val35 != (default(int)))
			{
				ProtoWriter.WriteFieldHeader(36, WireType.SignedVariant, dest);
				ProtoWriter.WriteInt32(val35, dest);
			}
			else{}
			if (val36 != (default(int)))
			{
				ProtoWriter.WriteFieldHeader(37, WireType.SignedVariant, dest);
				ProtoWriter.WriteInt32(val36, dest);
			}
			else{}
			// The daily arena bonus is a type nested in the message class. It follows the same
			// null-skip and sub-item framing as the other nested members.
			if ((object)val37 != null)
			{
				ProtoWriter.WriteFieldHeader(38, WireType.String, dest);
				SubItemToken stoken = ProtoWriter.StartSubItem(val37, dest);
				{
					Write(val37, dest);
				}
				ProtoWriter.EndSubItem(stoken, dest);
			}
			else{}
			if (val38 != (default(int)))
			{
				ProtoWriter.WriteFieldHeader(39, WireType.SignedVariant, dest);
				ProtoWriter.WriteInt32(val38, dest);
			}
			else{}
			if (val39 != (default(bool)))
			{
				ProtoWriter.WriteFieldHeader(40, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(val39, dest);
			}
			else{}
			if (val40 != (default(bool)))
			{
				ProtoWriter.WriteFieldHeader(41, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(val40, dest);
			}
			else{}
			if (val41 != (default(int)))
			{
				ProtoWriter.WriteFieldHeader(42, WireType.SignedVariant, dest);
				ProtoWriter.WriteInt32(val41, dest);
			}
			else{}
			// A uint duration goes out as a plain varint, not zigzag, and is skipped at zero.
			if (val42 != (default(uint)))
			{
				ProtoWriter.WriteFieldHeader(43, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(val42, dest);
			}
			else{}
			if (val43 != (default(int)))
			{
				ProtoWriter.WriteFieldHeader(44, WireType.SignedVariant, dest);
				ProtoWriter.WriteInt32(val43, dest);
			}
			else{}
			if (val44 != (default(uint)))
			{
				ProtoWriter.WriteFieldHeader(45, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(val44, dest);
			}
			else{}
			if (val45 != (default(uint)))
			{
				ProtoWriter.WriteFieldHeader(46, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(val45, dest);
			}
			else{}
			if (val46 != (default(uint)))
			{
				ProtoWriter.WriteFieldHeader(47, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(val46, dest);
			}
			else{}
			if (val47 != (default(uint)))
			{
				ProtoWriter.WriteFieldHeader(48, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(val47, dest);
			}
			else{}
			// Tag 49 is the highest tag this method writes, and it is the last known field. Any
			// new member would take a higher tag, placed here, to keep the ascending order.
			if ((object)val48 != null)
			{
				ProtoWriter.WriteFieldHeader(49, WireType.String, dest);
				SubItemToken stoken = ProtoWriter.StartSubItem(val48, dest);
				{
					Write(val48, dest);
				}
				ProtoWriter.EndSubItem(stoken, dest);
			}
			else{}
			// Runs after all known fields. It appends whatever extension data obj holds, so fields
			// this class has no member for can pass through a read-then-write cycle.
			ProtoWriter.AppendExtensionData(obj, dest);
		}
}
