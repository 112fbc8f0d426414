/*
 * Converts server-to-client game messages between objects and the protobuf wire format for
 * protobuf-net, inside a partial TypeModel. Each Read overload loops over field headers, creates
 * its target object on first need and stores each known field number into its member. Nested
 * messages go to the Read overload of their own type between StartSubItem and EndSubItem. Each
 * Write overload emits fields in ascending field-number order, skips some fields at their default,
 * and nests sub-messages the same way. Unknown fields are kept as extension data on read and
 * written back after the known fields.
 */
using System;
using ProtoBuf.Meta;

public sealed partial class PBSerializer1 : TypeModel {
	#region Read methods
	/// <summary>
	/// Fills obj from the reader, or builds a new one when obj is null, and returns it. When a
	/// non-null obj is passed in, fields absent from the stream keep their current values, so the
	/// call merges rather than replaces. If a field number repeats in the stream, a scalar takes
	/// the last value read and a nested buddy is merged again.
	/// </summary>
	private static game.net.data.StoC.SCBuddyRequest_0x106 Read(game.net.data.StoC.SCBuddyRequest_0x106 obj, ProtoBuf.ProtoReader source) {
		int num;
		// ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
		// ends the loop; any positive value is the field number of the next field.
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					// The object is created inside each case rather than before the loop, so an
					// existing obj supplied by the caller is reused and a new instance is made
					// only when the first field arrives.
					if (obj == null) {
						global::game.net.data.StoC.SCBuddyRequest_0x106 newobj = new global::game.net.data.StoC.SCBuddyRequest_0x106();
						// NoteObject registers the new instance with the reader so protobuf-net's
						// reference tracking can resolve it; it runs only for objects created
						// here, not for a caller-supplied obj.
						ProtoBuf.ProtoReader.NoteObject(newobj, source);
						obj = newobj;
					}
					// A uint is sent as a base-128 varint, so the value 300 arrives as the two
					// bytes 0xAC 0x02 and small results take a single byte.
					uint val = source.ReadUInt32();
					obj.result = val;
					break;
				}
				case 2: {
					if (obj == null) {
						global::game.net.data.StoC.SCBuddyRequest_0x106 newobj = new global::game.net.data.StoC.SCBuddyRequest_0x106();
						ProtoBuf.ProtoReader.NoteObject(newobj, source);
						obj = newobj;
					}
					// This field is decoded as 64-bit, so an id above uint.MaxValue such as
					// 5000000000 survives intact where the 32-bit fields would not.
					ulong val = source.ReadUInt64();
					obj.idbuddy = val;
					break;
				}
				case 3: {
					if (obj == null) {
						global::game.net.data.StoC.SCBuddyRequest_0x106 newobj = new global::game.net.data.StoC.SCBuddyRequest_0x106();
						ProtoBuf.ProtoReader.NoteObject(newobj, source);
						obj = newobj;
					}
					// The current buddy, possibly null, is passed to the nested Read so data
					// already on obj is merged with the incoming sub-message rather than
					// discarded.
					global::game.net.data.StoC.db_character_buddy val = obj.buddy;
					// StartSubItem reads the length prefix and limits the reader to that many
					// bytes; EndSubItem must follow with the same token, or later fields of this
					// message would be read from the wrong position.
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					global::game.net.data.StoC.db_character_buddy tmp = Read(val, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					val = tmp;
					// Only a non-null result replaces the member, so a nested Read that produced
					// nothing leaves the existing buddy untouched.
					if (val != null) obj.buddy = val;
					break;
				}
				// Any field number not listed, such as 4 here, lands in this branch instead of
				// failing, so newer senders can add fields without breaking this reader.
				default: {
					if (obj == null) {
						global::game.net.data.StoC.SCBuddyRequest_0x106 newobj = new global::game.net.data.StoC.SCBuddyRequest_0x106();
						ProtoBuf.ProtoReader.NoteObject(newobj, source);
						obj = newobj;
					}
					// The unread field is stored on obj as extension data, which the matching
					// Write emits again via ProtoWriter.AppendExtensionData.
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		// Reached with obj still null only when the message had no fields at all, so an empty
		// payload yields a fresh object with every member at its default rather than null.
		if (obj == null) {
			global::game.net.data.StoC.SCBuddyRequest_0x106 newobj = new global::game.net.data.StoC.SCBuddyRequest_0x106();
			ProtoBuf.ProtoReader.NoteObject(newobj, source);
			obj = newobj;
		}
		return obj;
	}
	/// <summary>
	/// Same loop and lazy-creation scheme as the buddy reader, over six known fields; fields 3 and
	/// 4 are nested messages that merge into the existing bonuses and card.
	/// </summary>
	private static game.net.data.StoC.SCBuyMysteryShopItem_0x219 Read(game.net.data.StoC.SCBuyMysteryShopItem_0x219 obj, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if (obj == null) {
						global::game.net.data.StoC.SCBuyMysteryShopItem_0x219 newobj = new global::game.net.data.StoC.SCBuyMysteryShopItem_0x219();
						ProtoBuf.ProtoReader.NoteObject(newobj, source);
						obj = newobj;
					}
					uint val = source.ReadUInt32();
					obj.result = val;
					break;
				}
				case 2: {
					if (obj == null) {
						global::game.net.data.StoC.SCBuyMysteryShopItem_0x219 newobj = new global::game.net.data.StoC.SCBuyMysteryShopItem_0x219();
						ProtoBuf.ProtoReader.NoteObject(newobj, source);
						obj = newobj;
					}
					uint val = source.ReadUInt32();
					obj.daily_coin = val;
					break;
				}
				case 3: {
					if (obj == null) {
						global::game.net.data.StoC.SCBuyMysteryShopItem_0x219 newobj = new global::game.net.data.StoC.SCBuyMysteryShopItem_0x219();
						ProtoBuf.ProtoReader.NoteObject(newobj, source);
						obj = newobj;
					}
					// The existing bonuses object is handed to the Treasure reader, so two
					// occurrences of field 3 in one stream combine into one object.
					global::game.net.data.StoC.Treasure val = obj.bonuses;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					global::game.net.data.StoC.Treasure tmp = Read(val, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					val = tmp;
					if (val != null) obj.bonuses = val;
					break;
				}
				case 4: {
					if (obj == null) {
						global::game.net.data.StoC.SCBuyMysteryShopItem_0x219 newobj = new global::game.net.data.StoC.SCBuyMysteryShopItem_0x219();
						ProtoBuf.ProtoReader.NoteObject(newobj, source);
						obj = newobj;
					}
					global::game.net.data.StoC.db_character_card val = obj.card;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					global::game.net.data.StoC.db_character_card tmp = Read(val, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					val = tmp;
					if (val != null) obj.card = val;
					break;
				}
				case 5: {
					if (obj == null) {
						global::game.net.data.StoC.SCBuyMysteryShopItem_0x219 newobj = new global::game.net.data.StoC.SCBuyMysteryShopItem_0x219();
						ProtoBuf.ProtoReader.NoteObject(newobj, source);
						obj = newobj;
					}
					// A boolean is a varint where any non-zero value reads as true; the matching
					// Write sends this field only when it is true, so an omitted field means false
					// on a fresh object.
					bool val = source.ReadBoolean();
					obj.is_newcard = val;
					break;
				}
				case 6: {
					if (obj == null) {
						global::game.net.data.StoC.SCBuyMysteryShopItem_0x219 newobj = new global::game.net.data.StoC.SCBuyMysteryShopItem_0x219();
						ProtoBuf.ProtoReader.NoteObject(newobj, source);
						obj = newobj;
					}
					uint val = source.ReadUInt32();
					obj.index = val;
					break;
				}
				default: {
					if (obj == null) {
						global::game.net.data.StoC.SCBuyMysteryShopItem_0x219 newobj = new global::game.net.data.StoC.SCBuyMysteryShopItem_0x219();
						ProtoBuf.ProtoReader.NoteObject(newobj, source);
						obj = newobj;
					}
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		if (obj == null) {
			global::game.net.data.StoC.SCBuyMysteryShopItem_0x219 newobj = new global::game.net.data.StoC.SCBuyMysteryShopItem_0x219();
			ProtoBuf.ProtoReader.NoteObject(newobj, source);
			obj = newobj;
		}
		return obj;
	}
	/// <summary>
	/// Reads eleven known fields: six uints, the nested bonuse and card, two booleans and index. On
	/// a fresh object, a currency field missing from the stream stays 0, the same value the Write
	/// side treats as omitted.
	/// </summary>
	private static game.net.data.StoC.SCBuyShardShopItem_0x221 Read(game.net.data.StoC.SCBuyShardShopItem_0x221 obj, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if (obj == null) {
						global::game.net.data.StoC.SCBuyShardShopItem_0x221 newobj = new global::game.net.data.StoC.SCBuyShardShopItem_0x221();
						ProtoBuf.ProtoReader.NoteObject(newobj, source);
						obj = newobj;
					}
					uint val = source.ReadUInt32();
					obj.result = val;
					break;
				}
				case 2: {
					if (obj == null) {
						global::game.net.data.StoC.SCBuyShardShopItem_0x221 newobj = new global::game.net.data.StoC.SCBuyShardShopItem_0x221();
						ProtoBuf.ProtoReader.NoteObject(newobj, source);
						obj = newobj;
					}
					uint val = source.ReadUInt32();
					obj.shop_id = val;
					break;
				}
				case 3: {
					if (obj == null) {
						global::game.net.data.StoC.SCBuyShardShopItem_0x221 newobj = new global::game.net.data.StoC.SCBuyShardShopItem_0x221();
						ProtoBuf.ProtoReader.NoteObject(newobj, source);
						obj = newobj;
					}
					uint val = source.ReadUInt32();
					obj.card_shard = val;
					break;
				}
				case 4: {
					if (obj == null) {
						global::game.net.data.StoC.SCBuyShardShopItem_0x221 newobj = new global::game.net.data.StoC.SCBuyShardShopItem_0x221();
						ProtoBuf.ProtoReader.NoteObject(newobj, source);
						obj = newobj;
					}
					uint val = source.ReadUInt32();
					obj.jjc_coin = val;
					break;
				}
				case 5: {
					if (obj == null) {
						global::game.net.data.StoC.SCBuyShardShopItem_0x221 newobj = new global::game.net.data.StoC.SCBuyShardShopItem_0x221();
						ProtoBuf.ProtoReader.NoteObject(newobj, source);
						obj = newobj;
					}
					uint val = source.ReadUInt32();
					obj.activity_coin = val;
					break;
				}
				case 6: {
					if (obj == null) {
						global::game.net.data.StoC.SCBuyShardShopItem_0x221 newobj = new global::game.net.data.StoC.SCBuyShardShopItem_0x221();
						ProtoBuf.ProtoReader.NoteObject(newobj, source);
						obj = newobj;
					}
					uint val = source.ReadUInt32();
					obj.tournament_coin = val;
					break;
				}
				case 7: {
					if (obj == null) {
						global::game.net.data.StoC.SCBuyShardShopItem_0x221 newobj = new global::game.net.data.StoC.SCBuyShardShopItem_0x221();
						ProtoBuf.ProtoReader.NoteObject(newobj, source);
						obj = newobj;
					}
					// Field 7 maps to the member spelled bonuse; the tag number, not the member
					// name, is what must match the sender.
					global::game.net.data.StoC.Treasure val = obj.bonuse;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					global::game.net.data.StoC.Treasure tmp = Read(val, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					val = tmp;
					if (val != null) obj.bonuse = val;
					break;
				}
				case 8: {
					if (obj == null) {
						global::game.net.data.StoC.SCBuyShardShopItem_0x221 newobj = new global::game.net.data.StoC.SCBuyShardShopItem_0x221();
						ProtoBuf.ProtoReader.NoteObject(newobj, source);
						obj = newobj;
					}
					global::game.net.data.StoC.db_character_card val = obj.card;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					global::game.net.data.StoC.db_character_card tmp = Read(val, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					val = tmp;
					if (val != null) obj.card = val;
					break;
				}
				case 9: {
					if (obj == null) {
						global::game.net.data.StoC.SCBuyShardShopItem_0x221 newobj = new global::game.net.data.StoC.SCBuyShardShopItem_0x221();
						ProtoBuf.ProtoReader.NoteObject(newobj, source);
						obj = newobj;
					}
					bool val = source.ReadBoolean();
					obj.is_newcard = val;
					break;
				}
				// Field 10 decodes into is_got independently of is_newcard in field 9; both are
				// plain flags with no link between them in this code.
				case 10: {
					if (obj == null) {
						global::game.net.data.StoC.SCBuyShardShopItem_0x221 newobj = new global::game.net.data.StoC.SCBuyShardShopItem_0x221();
						ProtoBuf.ProtoReader.NoteObject(newobj, source);
						obj = newobj;
					}
					bool val = source.ReadBoolean();
					obj.is_got = val;
					break;
				}
				case 11: {
					if (obj == null) {
						global::game.net.data.StoC.SCBuyShardShopItem_0x221 newobj = new global::game.net.data.StoC.SCBuyShardShopItem_0x221();
						ProtoBuf.ProtoReader.NoteObject(newobj, source);
						obj = newobj;
					}
					// index is the last known field here; a sender that puts fields out of order
					// is still read correctly because each header is dispatched on its own.
					uint val = source.ReadUInt32();
					obj.index = val;
					break;
				}
				default: {
					if (obj == null) {
						global::game.net.data.StoC.SCBuyShardShopItem_0x221 newobj = new global::game.net.data.StoC.SCBuyShardShopItem_0x221();
						ProtoBuf.ProtoReader.NoteObject(newobj, source);
						obj = newobj;
					}
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		if (obj == null) {
			global::game.net.data.StoC.SCBuyShardShopItem_0x221 newobj = new global::game.net.data.StoC.SCBuyShardShopItem_0x221();
			ProtoBuf.ProtoReader.NoteObject(newobj, source);
			obj = newobj;
		}
		return obj;
	}
	/// <summary>
	/// The shortest reader in the group: a result code in field 1 and an optional nested treasure
	/// in field 2, with the same merge and empty-message rules as above.
	/// </summary>
	private static game.net.data.StoC.SCBuyStrategyChallenge_0x235 Read(game.net.data.StoC.SCBuyStrategyChallenge_0x235 obj, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if (obj == null) {
						global::game.net.data.StoC.SCBuyStrategyChallenge_0x235 newobj = new global::game.net.data.StoC.SCBuyStrategyChallenge_0x235();
						ProtoBuf.ProtoReader.NoteObject(newobj, source);
						obj = newobj;
					}
					uint val = source.ReadUInt32();
					obj.result = val;
					break;
				}
				case 2: {
					if (obj == null) {
						global::game.net.data.StoC.SCBuyStrategyChallenge_0x235 newobj = new global::game.net.data.StoC.SCBuyStrategyChallenge_0x235();
						ProtoBuf.ProtoReader.NoteObject(newobj, source);
						obj = newobj;
					}
					global::game.net.data.StoC.Treasure val = obj.treasure;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					global::game.net.data.StoC.Treasure tmp = Read(val, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					val = tmp;
					if (val != null) obj.treasure = val;
					break;
				}
				default: {
					if (obj == null) {
						global::game.net.data.StoC.SCBuyStrategyChallenge_0x235 newobj = new global::game.net.data.StoC.SCBuyStrategyChallenge_0x235();
						ProtoBuf.ProtoReader.NoteObject(newobj, source);
						obj = newobj;
					}
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		if (obj == null) {
			global::game.net.data.StoC.SCBuyStrategyChallenge_0x235 newobj = new global::game.net.data.StoC.SCBuyStrategyChallenge_0x235();
			ProtoBuf.ProtoReader.NoteObject(newobj, source);
			obj = newobj;
		}
		return obj;
	}
	/// <summary>
	/// Reads four uint fields; loc_id and prev_loc_id are sent by the matching Write only when
	/// non-zero, so a fresh object reads them as 0 when absent.
	/// </summary>
	private static game.net.data.StoC.SCCampaignLocation_0x112 Read(game.net.data.StoC.SCCampaignLocation_0x112 obj, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if (obj == null) {
						global::game.net.data.StoC.SCCampaignLocation_0x112 newobj = new global::game.net.data.StoC.SCCampaignLocation_0x112();
						ProtoBuf.ProtoReader.NoteObject(newobj, source);
						obj = newobj;
					}
					uint val = source.ReadUInt32();
					obj.result = val;
					break;
				}
				case 2: {
					if (obj == null) {
						global::game.net.data.StoC.SCCampaignLocation_0x112 newobj = new global::game.net.data.StoC.SCCampaignLocation_0x112();
						ProtoBuf.ProtoReader.NoteObject(newobj, source);
						obj = newobj;
					}
					uint val = source.ReadUInt32();
					obj.idcampaign = val;
					break;
				}
				case 3: {
					if (obj == null) {
						global::game.net.data.StoC.SCCampaignLocation_0x112 newobj = new global::game.net.data.StoC.SCCampaignLocation_0x112();
						ProtoBuf.ProtoReader.NoteObject(newobj, source);
						obj = newobj;
					}
					uint val = source.ReadUInt32();
					obj.loc_id = val;
					break;
				}
				case 4: {
					if (obj == null) {
						global::game.net.data.StoC.SCCampaignLocation_0x112 newobj = new global::game.net.data.StoC.SCCampaignLocation_0x112();
						ProtoBuf.ProtoReader.NoteObject(newobj, source);
						obj = newobj;
					}
					uint val = source.ReadUInt32();
					obj.prev_loc_id = val;
					break;
				}
				default: {
					if (obj == null) {
						global::game.net.data.StoC.SCCampaignLocation_0x112 newobj = new global::game.net.data.StoC.SCCampaignLocation_0x112();
						ProtoBuf.ProtoReader.NoteObject(newobj, source);
						obj = newobj;
					}
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		if (obj == null) {
			global::game.net.data.StoC.SCCampaignLocation_0x112 newobj = new global::game.net.data.StoC.SCCampaignLocation_0x112();
			ProtoBuf.ProtoReader.NoteObject(newobj, source);
			obj = newobj;
		}
		return obj;
	}
	/// <summary>
	/// Reads five uint fields; the matching Write always sends all five, even when zero, so a full
	/// round trip through this type carries every one.
	/// </summary>
	private static game.net.data.StoC.SCCardAdvanced_0x212 Read(game.net.data.StoC.SCCardAdvanced_0x212 obj, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if (obj == null) {
						global::game.net.data.StoC.SCCardAdvanced_0x212 newobj = new global::game.net.data.StoC.SCCardAdvanced_0x212();
						ProtoBuf.ProtoReader.NoteObject(newobj, source);
						obj = newobj;
					}
					uint val = source.ReadUInt32();
					obj.result = val;
					break;
				}
				case 2: {
					if (obj == null) {
						global::game.net.data.StoC.SCCardAdvanced_0x212 newobj = new global::game.net.data.StoC.SCCardAdvanced_0x212();
						ProtoBuf.ProtoReader.NoteObject(newobj, source);
						obj = newobj;
					}
					uint val = source.ReadUInt32();
					obj.idcard = val;
					break;
				}
				case 3: {
					if (obj == null) {
						global::game.net.data.StoC.SCCardAdvanced_0x212 newobj = new global::game.net.data.StoC.SCCardAdvanced_0x212();
						ProtoBuf.ProtoReader.NoteObject(newobj, source);
						obj = newobj;
					}
					uint val = source.ReadUInt32();
					obj.delcard = val;
					break;
				}
				case 4: {
					if (obj == null) {
						global::game.net.data.StoC.SCCardAdvanced_0x212 newobj = new global::game.net.data.StoC.SCCardAdvanced_0x212();
						ProtoBuf.ProtoReader.NoteObject(newobj, source);
						obj = newobj;
					}
					uint val = source.ReadUInt32();
					obj.rankuplevel = val;
					break;
				}
				case 5: {
					if (obj == null) {
						global::game.net.data.StoC.SCCardAdvanced_0x212 newobj = new global::game.net.data.StoC.SCCardAdvanced_0x212();
						ProtoBuf.ProtoReader.NoteObject(newobj, source);
						obj = newobj;
					}
					uint val = source.ReadUInt32();
					obj.sub_money = val;
					break;
				}
				default: {
					if (obj == null) {
						global::game.net.data.StoC.SCCardAdvanced_0x212 newobj = new global::game.net.data.StoC.SCCardAdvanced_0x212();
						ProtoBuf.ProtoReader.NoteObject(newobj, source);
						obj = newobj;
					}
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		if (obj == null) {
			global::game.net.data.StoC.SCCardAdvanced_0x212 newobj = new global::game.net.data.StoC.SCCardAdvanced_0x212();
			ProtoBuf.ProtoReader.NoteObject(newobj, source);
			obj = newobj;
		}
		return obj;
	}
	#endregion
	#region Write methods
	/// <summary>
	/// Emits the six fields of this message in field-number order, then any retained unknown
	/// fields. The caller must pass a non-null obj, since the first step dereferences it.
	/// </summary>
	private static void Write(game.net.data.StoC.SCBuyMysteryShopItem_0x219 obj, ProtoBuf.ProtoWriter dest) {
		// The exact-type check rejects derived instances, because this writer knows only this
		// type's fields and would otherwise drop a subclass's extra data.
		if (obj.GetType() != typeof(game.net.data.StoC.SCBuyMysteryShopItem_0x219)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCBuyMysteryShopItem_0x219), obj.GetType());
		uint val = obj.result;
		// The header packs field number and wire type into one varint: (1 << 3) | 0 gives the byte
		// 0x08 for a Variant in field 1. result is written even when 0.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
		uint val1 = obj.daily_coin;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(val1, dest);
		global::game.net.data.StoC.Treasure val2 = obj.bonuses;
		// A null nested message is skipped entirely, so the reader then keeps whatever bonuses its
		// target object already held.
		if (val2 != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
			// WireType.String marks a length-delimited field; the token from StartSubItem lets
			// EndSubItem fill in the byte length once the nested Write has finished.
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val2, dest);
			Write(val2, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		global::game.net.data.StoC.db_character_card val3 = obj.card;
		if (val3 != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val3, dest);
			Write(val3, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		bool val4 = obj.is_newcard;
		// false is the protobuf default for a bool and is left out, saving two bytes; reading back
		// yields false on a fresh object.
		if (val4) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(val4, dest);
		}
		uint val5 = obj.index;
		// index is always written, so a zero index still costs a header byte and one value byte on
		// the wire.
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(val5, dest);
		// Unknown fields captured by an earlier Read are appended after the known ones, keeping
		// them across a read-then-write cycle.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Writes result and shop_id unconditionally, the four currency amounts only when non-zero, the
	/// two nested messages only when non-null, the two flags only when true and index always.
	/// </summary>
	private static void Write(game.net.data.StoC.SCBuyShardShopItem_0x221 obj, ProtoBuf.ProtoWriter dest) {
		if (obj.GetType() != typeof(game.net.data.StoC.SCBuyShardShopItem_0x221)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCBuyShardShopItem_0x221), obj.GetType());
		uint val = obj.result;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
		uint val1 = obj.shop_id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(val1, dest);
		uint val2 = obj.card_shard;
		// default(uint) is 0, so an amount of 0 produces no bytes at all; an amount of 150
		// produces the header byte 0x18 followed by the two bytes 0x96 0x01.
		if (val2 != default(uint)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(val2, dest);
		}
		uint val3 = obj.jjc_coin;
		if (val3 != default(uint)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(val3, dest);
		}
		uint val4 = obj.activity_coin;
		if (val4 != default(uint)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(val4, dest);
		}
		uint val5 = obj.tournament_coin;
		if (val5 != default(uint)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(val5, dest);
		}
		global::game.net.data.StoC.Treasure val6 = obj.bonuse;
		if (val6 != null) {
			// Field 7 with wire type 2 encodes as the header byte 0x3A, followed by the byte
			// length of the Treasure payload.
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val6, dest);
			Write(val6, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		global::game.net.data.StoC.db_character_card val7 = obj.card;
		if (val7 != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val7, dest);
			Write(val7, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		bool val8 = obj.is_newcard;
		if (val8) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(val8, dest);
		}
		// is_got is written under the same rule as is_newcard, only when true, so the two flags
		// can appear independently.
		bool val9 = obj.is_got;
		if (val9) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(val9, dest);
		}
		uint val10 = obj.index;
		// Field 11 still fits a one-byte header, (11 << 3) | 0 = 0x58, because field numbers up to
		// 15 need only one byte.
		ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(val10, dest);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Writes the result code always and the treasure only when present, then any retained unknown
	/// fields.
	/// </summary>
	private static void Write(game.net.data.StoC.SCBuyStrategyChallenge_0x235 obj, ProtoBuf.ProtoWriter dest) {
		if (obj.GetType() != typeof(game.net.data.StoC.SCBuyStrategyChallenge_0x235)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCBuyStrategyChallenge_0x235), obj.GetType());
		uint val = obj.result;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
		global::game.net.data.StoC.Treasure val1 = obj.treasure;
		// With treasure null the message consists of field 1 plus any extension data; a result of
		// 0 then encodes as just the two bytes 0x08 0x00.
		if (val1 != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val1, dest);
			Write(val1, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// result and idcampaign are always sent; loc_id and prev_loc_id are sent only when non-zero,
	/// so location 0 cannot be told apart from an absent field on a fresh object.
	/// </summary>
	private static void Write(game.net.data.StoC.SCCampaignLocation_0x112 obj, ProtoBuf.ProtoWriter dest) {
		if (obj.GetType() != typeof(game.net.data.StoC.SCCampaignLocation_0x112)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCCampaignLocation_0x112), obj.GetType());
		uint val = obj.result;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
		uint val1 = obj.idcampaign;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(val1, dest);
		uint val2 = obj.loc_id;
		if (val2 != default(uint)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(val2, dest);
		}
		uint val3 = obj.prev_loc_id;
		// prev_loc_id is checked on its own, so a message can carry a previous location without a
		// current one, or the reverse.
		if (val3 != default(uint)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(val3, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// All five uint fields are written unconditionally in field-number order, with no default
	/// checks, so even a result of 0 with every other field 0 produces ten bytes before extension
	/// data.
	/// </summary>
	private static void Write(game.net.data.StoC.SCCardAdvanced_0x212 obj, ProtoBuf.ProtoWriter dest) {
		if (obj.GetType() != typeof(game.net.data.StoC.SCCardAdvanced_0x212)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCCardAdvanced_0x212), obj.GetType());
		uint val = obj.result;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
		uint val1 = obj.idcard;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(val1, dest);
		uint val2 = obj.delcard;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(val2, dest);
		uint val3 = obj.rankuplevel;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(val3, dest);
		uint val4 = obj.sub_money;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(val4, dest);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Writes a rank-up reply: result and idcard, the nested materials only when non-null, then
	/// five uints always, ending with the retained unknown fields.
	/// </summary>
	private static void Write(game.net.data.StoC.SCCardAwakenRankup_0x70B obj, ProtoBuf.ProtoWriter dest) {
		if (obj.GetType() != typeof(game.net.data.StoC.SCCardAwakenRankup_0x70B)) ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCCardAwakenRankup_0x70B), obj.GetType());
		uint val = obj.result;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
		uint val1 = obj.idcard;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(val1, dest);
		// materials goes to the Write overload for its own type inside a length-delimited
		// sub-item; a null value omits field 3, leaving the receiver's existing value in place on
		// merge.
		global::game.net.data.StoC.Materials val2 = obj.materials;
		if (val2 != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val2, dest);
			Write(val2, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		// gold and the four fields after it are written even when 0, unlike the optional currency
		// fields of the shard shop writer.
		uint val3 = obj.gold;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(val3, dest);
		uint val4 = obj.spec_id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(val4, dest);
		uint val5 = obj.spec_rank;
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(val5, dest);
		uint val6 = obj.spec_level;
		ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(val6, dest);
		// Field 8 is the highest here and still uses a one-byte header, 0x40, before its varint
		// value.
		uint val7 = obj.card_awaken_spec_id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(val7, dest);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	#endregion
}
