	public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Fills a CSPlayerAutoReconnect_0xF006 from a protobuf stream. It reads field headers
		/// until none are left and stores each of fields 1 to 17 into the matching member. A
		/// non-null obj from the caller is filled in place. A null obj is replaced by a new
		/// instance when the first field arrives, or at the end if no field arrives. When a scalar
		/// field occurs more than once, the last occurrence wins.
		/// </summary>
		private static game.net.data.CtoS.CSPlayerAutoReconnect_0xF006 Read(game.net.data.CtoS.CSPlayerAutoReconnect_0xF006 obj, ProtoBuf.ProtoReader source)
		{
			int num;
			// ReadFieldHeader returns 0 at the end of the message or the current sub-item, which
			// ends the loop. A positive value is a field number, and that field's payload must be
			// consumed before the next header is read.
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					// The instance is created only once a field is actually present. This way an
					// obj passed in by the caller is merged into, not replaced.
					if (obj == null)
					{
						object instance;
						instance = new game.net.data.CtoS.CSPlayerAutoReconnect_0xF006();
						// NoteObject registers the new instance with the reader before any member
						// is set, so the reader's reference tracking knows this object while its
						// fields are still being read.
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = (game.net.data.CtoS.CSPlayerAutoReconnect_0xF006)instance;
					}
					ulong v;
					// userid is the only 64-bit member and is read with ReadUInt64, so its full
					// unsigned range is kept.
					v = ((ProtoBuf.ProtoReader)source).ReadUInt64();
					obj.userid = v;
					continue;
				}
				// v2 is shared by every uint field below. Each branch assigns it before use and
				// then continues, so no value carries over from one field to another.
				uint v2;
				// Fields 2 to 5, 8, 9 and 11 to 13 all take the same path: one varint is read into
				// a uint member and overwrites any earlier value.
				if (num == 2)
				{
					if (obj == null)
					{
						object instance;
						instance = new game.net.data.CtoS.CSPlayerAutoReconnect_0xF006();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = (game.net.data.CtoS.CSPlayerAutoReconnect_0xF006)instance;
					}
					v2 = ((ProtoBuf.ProtoReader)source).ReadUInt32();
					obj.zoneid = v2;
					continue;
				}
				if (num == 3)
				{
					if (obj == null)
					{
						object instance;
						instance = new game.net.data.CtoS.CSPlayerAutoReconnect_0xF006();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = (game.net.data.CtoS.CSPlayerAutoReconnect_0xF006)instance;
					}
					v2 = ((ProtoBuf.ProtoReader)source).ReadUInt32();
					obj.serverid = v2;
					continue;
				}
				if (num == 4)
				{
					if (obj == null)
					{
						object instance;
						instance = new game.net.data.CtoS.CSPlayerAutoReconnect_0xF006();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = (game.net.data.CtoS.CSPlayerAutoReconnect_0xF006)instance;
					}
					v2 = ((ProtoBuf.ProtoReader)source).ReadUInt32();
					obj.timestamp = v2;
					continue;
				}
				if (num == 5)
				{
					if (obj == null)
					{
						object instance;
						instance = new game.net.data.CtoS.CSPlayerAutoReconnect_0xF006();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = (game.net.data.CtoS.CSPlayerAutoReconnect_0xF006)instance;
					}
					v2 = ((ProtoBuf.ProtoReader)source).ReadUInt32();
					obj.randnum = v2;
					continue;
				}
				// v3 is shared by the string fields 6, 7, 10, 14, 15 and 16, each assigned right
				// before use.
				string v3;
				if (num == 6)
				{
					if (obj == null)
					{
						object instance;
						instance = new game.net.data.CtoS.CSPlayerAutoReconnect_0xF006();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = (game.net.data.CtoS.CSPlayerAutoReconnect_0xF006)instance;
					}
					v3 = ((ProtoBuf.ProtoReader)source).ReadString();
					// A null result is not stored, so the member keeps whatever value it held
					// before this field was read.
					if (v3 != null)
					{
						obj.hash = v3;
					}
					continue;
				}
				if (num == 7)
				{
					if (obj == null)
					{
						object instance;
						instance = new game.net.data.CtoS.CSPlayerAutoReconnect_0xF006();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = (game.net.data.CtoS.CSPlayerAutoReconnect_0xF006)instance;
					}
					v3 = ((ProtoBuf.ProtoReader)source).ReadString();
					if (v3 != null)
					{
						obj.client_type = v3;
					}
					continue;
				}
				if (num == 8)
				{
					if (obj == null)
					{
						object instance;
						instance = new game.net.data.CtoS.CSPlayerAutoReconnect_0xF006();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = (game.net.data.CtoS.CSPlayerAutoReconnect_0xF006)instance;
					}
					v2 = ((ProtoBuf.ProtoReader)source).ReadUInt32();
					obj.channel_id = v2;
					continue;
				}
				if (num == 9)
				{
					if (obj == null)
					{
						object instance;
						instance = new game.net.data.CtoS.CSPlayerAutoReconnect_0xF006();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = (game.net.data.CtoS.CSPlayerAutoReconnect_0xF006)instance;
					}
					v2 = ((ProtoBuf.ProtoReader)source).ReadUInt32();
					obj.client_version = v2;
					continue;
				}
				if (num == 10)
				{
					if (obj == null)
					{
						object instance;
						instance = new game.net.data.CtoS.CSPlayerAutoReconnect_0xF006();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = (game.net.data.CtoS.CSPlayerAutoReconnect_0xF006)instance;
					}
					v3 = ((ProtoBuf.ProtoReader)source).ReadString();
					if (v3 != null)
					{
						obj.tempid = v3;
					}
					continue;
				}
				if (num == 11)
				{
					if (obj == null)
					{
						object instance;
						instance = new game.net.data.CtoS.CSPlayerAutoReconnect_0xF006();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = (game.net.data.CtoS.CSPlayerAutoReconnect_0xF006)instance;
					}
					v2 = ((ProtoBuf.ProtoReader)source).ReadUInt32();
					obj.msg_index = v2;
					continue;
				}
				if (num == 12)
				{
					if (obj == null)
					{
						object instance;
						instance = new game.net.data.CtoS.CSPlayerAutoReconnect_0xF006();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = (game.net.data.CtoS.CSPlayerAutoReconnect_0xF006)instance;
					}
					v2 = ((ProtoBuf.ProtoReader)source).ReadUInt32();
					obj.server_version = v2;
					continue;
				}
				if (num == 13)
				{
					if (obj == null)
					{
						object instance;
						instance = new game.net.data.CtoS.CSPlayerAutoReconnect_0xF006();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = (game.net.data.CtoS.CSPlayerAutoReconnect_0xF006)instance;
					}
					v2 = ((ProtoBuf.ProtoReader)source).ReadUInt32();
					obj.ip_addr = v2;
					continue;
				}
				if (num == 14)
				{
					if (obj == null)
					{
						object instance;
						instance = new game.net.data.CtoS.CSPlayerAutoReconnect_0xF006();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = (game.net.data.CtoS.CSPlayerAutoReconnect_0xF006)instance;
					}
					v3 = ((ProtoBuf.ProtoReader)source).ReadString();
					if (v3 != null)
					{
						obj.app_name = v3;
					}
					continue;
				}
				if (num == 15)
				{
					if (obj == null)
					{
						object instance;
						instance = new game.net.data.CtoS.CSPlayerAutoReconnect_0xF006();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = (game.net.data.CtoS.CSPlayerAutoReconnect_0xF006)instance;
					}
					v3 = ((ProtoBuf.ProtoReader)source).ReadString();
					if (v3 != null)
					{
						obj.app_version = v3;
					}
					continue;
				}
				if (num == 16)
				{
					if (obj == null)
					{
						object instance;
						instance = new game.net.data.CtoS.CSPlayerAutoReconnect_0xF006();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = (game.net.data.CtoS.CSPlayerAutoReconnect_0xF006)instance;
					}
					v3 = ((ProtoBuf.ProtoReader)source).ReadString();
					if (v3 != null)
					{
						obj.server_hash = v3;
					}
					continue;
				}
				if (num == 17)
				{
					if (obj == null)
					{
						object instance;
						instance = new game.net.data.CtoS.CSPlayerAutoReconnect_0xF006();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = (game.net.data.CtoS.CSPlayerAutoReconnect_0xF006)instance;
					}
					// Field 17 is a repeated uint, and both the packed and the unpacked encodings
					// are accepted here.
					System.Collections.Generic.List<uint> list;
					// When obj already holds a list, new values are appended to it, so values
					// already in that list are kept ahead of the ones read now.
					list = obj.server_msg_indexs;
					if (list == null)
					{
						list = new System.Collections.Generic.List<uint>();
					}
					// Any wire type other than String means each element arrives under its own
					// field-17 header, which is the unpacked form.
					if (((ProtoBuf.ProtoReader)source).WireType != ProtoBuf.WireType.String)
					{
						int num2;
						// The current field number is kept so that TryReadFieldHeader consumes the
						// next header only when it is field 17 again. Any other header is left for
						// the outer loop. For example, headers 17, 17, 17, 6 add three values and
						// leave 6 to be dispatched normally.
						num2 = ((ProtoBuf.ProtoReader)source).FieldNumber;
						do
						{
							list.Add(((ProtoBuf.ProtoReader)source).ReadUInt32());
						}
						while (((ProtoBuf.ProtoReader)source).TryReadFieldHeader(num2));
					}
					else
					{
						ProtoBuf.SubItemToken token;
						// Packed form: a single length-delimited block holds varints back to back,
						// and StartSubItem limits the reader to that block. For example, values 3
						// and 7 arrive as length 2 followed by bytes 03 07, and 3 then 7 are
						// added.
						token = ProtoBuf.ProtoReader.StartSubItem(source);
						// HasSubValue returns false once the block's bytes are used up, which ends
						// the packed loop.
						while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
						{
							list.Add(((ProtoBuf.ProtoReader)source).ReadUInt32());
						}
						// EndSubItem must get the token returned by StartSubItem, so that the
						// reader's limit is lifted and the outer loop resumes after the block.
						ProtoBuf.ProtoReader.EndSubItem(token, source);
					}
					continue;
				}
				// Every field number not handled above ends up here. The raw field is copied into
				// the object's extension data, not dropped, so a later Write can emit it again
				// through AppendExtensionData.
				if (obj == null)
				{
					object instance;
					instance = new game.net.data.CtoS.CSPlayerAutoReconnect_0xF006();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
					obj = (game.net.data.CtoS.CSPlayerAutoReconnect_0xF006)instance;
				}
				((ProtoBuf.ProtoReader)source).AppendExtensionData((ProtoBuf.IExtensible)obj);
			}
			// A stream with no fields still yields a new, registered instance, so this method
			// never returns null.
			if (obj == null)
			{
				object instance;
				instance = new game.net.data.CtoS.CSPlayerAutoReconnect_0xF006();
				ProtoBuf.ProtoReader.NoteObject(instance, source);
				obj = (game.net.data.CtoS.CSPlayerAutoReconnect_0xF006)instance;
			}
			return obj;
		}
		/// <summary>
		/// Serializes CSPlayerCreate_0xF004 as fields 1 to 10 in ascending order, then appends any
		/// extension data the object kept from an earlier Read. Some fields are always written and
		/// others are skipped when null, empty or 0, as noted below.
		/// </summary>
		private static void Write(game.net.data.CtoS.CSPlayerCreate_0xF004 obj, ProtoBuf.ProtoWriter dest)
		{
			// Only the exact type is accepted. If the runtime type differs, ThrowUnexpectedSubtype
			// is called before any field is written.
			if (((object)obj).GetType() != typeof(game.net.data.CtoS.CSPlayerCreate_0xF004))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSPlayerCreate_0xF004), ((object)obj).GetType());
			}
			string name;
			name = obj.name;
			// name, accname, source and client_type are left out when null. When read back, a
			// missing field leaves the member as the new instance holds it.
			if (name != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(name, dest);
			}
			int icon;
			icon = obj.icon;
			// icon is written as a zigzag SignedVariant, which maps small negatives to small
			// codes: 0→0, -1→1, 1→2, -2→3. Read uses Hint to decode with the same scheme.
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(icon, dest);
			string accname;
			accname = obj.accname;
			if (accname != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(accname, dest);
			}
			string source;
			source = obj.source;
			if (source != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(source, dest);
			}
			uint createtime;
			createtime = obj.createtime;
			// createtime and from_server_id are written even when 0. channel_id and ip_addr below
			// are skipped when 0, so for those two a 0 never reaches the stream.
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(createtime, dest);
			uint from_server_id;
			from_server_id = obj.from_server_id;
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(from_server_id, dest);
			string client_type;
			client_type = obj.client_type;
			if (client_type != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(client_type, dest);
			}
			uint channel_id;
			channel_id = obj.channel_id;
			// A channel_id of 0 writes nothing for field 8, and the matching Read then leaves
			// channel_id as it was.
			if (channel_id != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(channel_id, dest);
			}
			uint ip_addr;
			ip_addr = obj.ip_addr;
			if (ip_addr != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(ip_addr, dest);
			}
			string hash;
			hash = obj.hash;
			// hash is written only when it is non-null and non-empty. The other string fields in
			// this method are written whenever they are non-null.
			if (hash != null && !(hash == ""))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(hash, dest);
			}
			// Extension data is appended after all known fields, so unknown fields kept by an
			// earlier Read are passed on.
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
		}
		/// <summary>
		/// Reads CSPlayerCreate_0xF004 with the same header loop, lazy creation and extension-data
		/// fallback as the other Read methods here. It mirrors the Write above for fields 1 to 10.
		/// Fields missing from the stream leave their members untouched.
		/// </summary>
		private static game.net.data.CtoS.CSPlayerCreate_0xF004 Read(game.net.data.CtoS.CSPlayerCreate_0xF004 obj, ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (obj == null)
					{
						object instance;
						instance = new game.net.data.CtoS.CSPlayerCreate_0xF004();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = (game.net.data.CtoS.CSPlayerCreate_0xF004)instance;
					}
					string v;
					v = source.ReadString();
					if (v != null)
					{
						obj.name = v;
					}
					continue;
				}
				// v2 holds only icon, the one signed field of this message.
				int v2;
				// Field 2 is zigzag-encoded. The Hint call below tells the reader to treat the
				// varint as SignedVariant, so ReadInt32 decodes code 3 back to -2 instead of
				// storing 3.
				if (num == 2)
				{
					if (obj == null)
					{
						object instance;
						instance = new game.net.data.CtoS.CSPlayerCreate_0xF004();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = (game.net.data.CtoS.CSPlayerCreate_0xF004)instance;
					}
					((ProtoBuf.ProtoReader)source).Hint(ProtoBuf.WireType.SignedVariant);
					v2 = source.ReadInt32();
					obj.icon = v2;
					continue;
				}
				if (num == 3)
				{
					if (obj == null)
					{
						object instance;
						instance = new game.net.data.CtoS.CSPlayerCreate_0xF004();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = (game.net.data.CtoS.CSPlayerCreate_0xF004)instance;
					}
					string v;
					v = source.ReadString();
					if (v != null)
					{
						obj.accname = v;
					}
					continue;
				}
				if (num == 4)
				{
					if (obj == null)
					{
						object instance;
						instance = new game.net.data.CtoS.CSPlayerCreate_0xF004();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = (game.net.data.CtoS.CSPlayerCreate_0xF004)instance;
					}
					string v;
					v = source.ReadString();
					if (v != null)
					{
						obj.source = v;
					}
					continue;
				}
				// v3 serves fields 5, 6, 8 and 9, all read as plain uint varints.
				uint v3;
				if (num == 5)
				{
					if (obj == null)
					{
						object instance;
						instance = new game.net.data.CtoS.CSPlayerCreate_0xF004();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = (game.net.data.CtoS.CSPlayerCreate_0xF004)instance;
					}
					v3 = ((ProtoBuf.ProtoReader)source).ReadUInt32();
					obj.createtime = v3;
					continue;
				}
				if (num == 6)
				{
					if (obj == null)
					{
						object instance;
						instance = new game.net.data.CtoS.CSPlayerCreate_0xF004();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = (game.net.data.CtoS.CSPlayerCreate_0xF004)instance;
					}
					v3 = ((ProtoBuf.ProtoReader)source).ReadUInt32();
					obj.from_server_id = v3;
					continue;
				}
				if (num == 7)
				{
					if (obj == null)
					{
						object instance;
						instance = new game.net.data.CtoS.CSPlayerCreate_0xF004();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = (game.net.data.CtoS.CSPlayerCreate_0xF004)instance;
					}
					string v;
					v = source.ReadString();
					if (v != null)
					{
						obj.client_type = v;
					}
					continue;
				}
				if (num == 8)
				{
					if (obj == null)
					{
						object instance;
						instance = new game.net.data.CtoS.CSPlayerCreate_0xF004();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = (game.net.data.CtoS.CSPlayerCreate_0xF004)instance;
					}
					v3 = source.ReadUInt32();
					obj.channel_id = v3;
					continue;
				}
				if (num == 9)
				{
					if (obj == null)
					{
						object instance;
						instance = new game.net.data.CtoS.CSPlayerCreate_0xF004();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = (game.net.data.CtoS.CSPlayerCreate_0xF004)instance;
					}
					v3 = source.ReadUInt32();
					obj.ip_addr = v3;
					continue;
				}
				if (num == 10)
				{
					if (obj == null)
					{
						object instance;
						instance = new game.net.data.CtoS.CSPlayerCreate_0xF004();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = (game.net.data.CtoS.CSPlayerCreate_0xF004)instance;
					}
					string v;
					v = source.ReadString();
					if (v != null)
					{
						obj.hash = v;
					}
					continue;
				}
				// Field numbers other than 1 to 10 go to extension data, so they survive a
				// read-then-write round trip.
				if (obj == null)
				{
					object instance;
					instance = new game.net.data.CtoS.CSPlayerCreate_0xF004();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
					obj = (game.net.data.CtoS.CSPlayerCreate_0xF004)instance;
				}
				((ProtoBuf.ProtoReader)source).AppendExtensionData((ProtoBuf.IExtensible)obj);
			}
			// With no fields at all, a new registered instance is still returned, so the result is
			// never null.
			if (obj == null)
			{
				object instance;
				instance = new game.net.data.CtoS.CSPlayerCreate_0xF004();
				ProtoBuf.ProtoReader.NoteObject(instance, source);
				obj = (game.net.data.CtoS.CSPlayerCreate_0xF004)instance;
			}
			return obj;
		}
		/// <summary>
		/// Writes the single known field, version, only when it is non-null and non-empty, then
		/// appends extension data. An instance with an empty version and no extension data
		/// therefore produces an empty message.
		/// </summary>
		private static void Write(game.net.data.CtoS.CSPlayerInfo_0x100 obj, ProtoBuf.ProtoWriter dest)
		{
			if (((object)obj).GetType() != typeof(game.net.data.CtoS.CSPlayerInfo_0x100))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSPlayerInfo_0x100), ((object)obj).GetType());
			}
			string version;
			version = obj.version;
			if (version != null && !(version == ""))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(version, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
		}
		/// <summary>
		/// Reads CSPlayerInfo_0x100. Field 1 goes into version and every other field goes to
		/// extension data. A null string read for field 1 leaves version unchanged.
		/// </summary>
		private static game.net.data.CtoS.CSPlayerInfo_0x100 Read(game.net.data.CtoS.CSPlayerInfo_0x100 obj, ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (obj == null)
					{
						object instance;
						instance = new game.net.data.CtoS.CSPlayerInfo_0x100();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = (game.net.data.CtoS.CSPlayerInfo_0x100)instance;
					}
					string v;
					v = source.ReadString();
					if (v != null)
					{
						obj.version = v;
					}
					continue;
				}
				if (obj == null)
				{
					object instance;
					instance = new game.net.data.CtoS.CSPlayerInfo_0x100();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
					obj = (game.net.data.CtoS.CSPlayerInfo_0x100)instance;
				}
				((ProtoBuf.ProtoReader)source).AppendExtensionData((ProtoBuf.IExtensible)obj);
			}
			if (obj == null)
			{
				object instance;
				instance = new game.net.data.CtoS.CSPlayerInfo_0x100();
				ProtoBuf.ProtoReader.NoteObject(instance, source);
				obj = (game.net.data.CtoS.CSPlayerInfo_0x100)instance;
			}
			return obj;
		}
		/// <summary>
		/// progress is written as field 1 every time, including when it is 0, followed by any
		/// extension data.
		/// </summary>
		private static void Write(game.net.data.CtoS.CSPlayerProgress_0x169 obj, ProtoBuf.ProtoWriter dest)
		{
			if (((object)obj).GetType() != typeof(game.net.data.CtoS.CSPlayerProgress_0x169))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSPlayerProgress_0x169), ((object)obj).GetType());
			}
			uint progress;
			progress = obj.progress;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(progress, dest);
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
		}
		/// <summary>
		/// Reads CSPlayerProgress_0x169: field 1 sets progress, the last occurrence wins, and
		/// anything else is kept as extension data.
		/// </summary>
		private static game.net.data.CtoS.CSPlayerProgress_0x169 Read(game.net.data.CtoS.CSPlayerProgress_0x169 obj, ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (obj == null)
					{
						object instance;
						instance = new game.net.data.CtoS.CSPlayerProgress_0x169();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = (game.net.data.CtoS.CSPlayerProgress_0x169)instance;
					}
					uint v;
					v = ((ProtoBuf.ProtoReader)source).ReadUInt32();
					obj.progress = v;
					continue;
				}
				if (obj == null)
				{
					object instance;
					instance = new game.net.data.CtoS.CSPlayerProgress_0x169();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
					obj = (game.net.data.CtoS.CSPlayerProgress_0x169)instance;
				}
				((ProtoBuf.ProtoReader)source).AppendExtensionData((ProtoBuf.IExtensible)obj);
			}
			if (obj == null)
			{
				object instance;
				instance = new game.net.data.CtoS.CSPlayerProgress_0x169();
				ProtoBuf.ProtoReader.NoteObject(instance, source);
				obj = (game.net.data.CtoS.CSPlayerProgress_0x169)instance;
			}
			return obj;
		}
		/// <summary>
		/// Writes need_infos as repeated field 1, with one header and one string per element in
		/// list order. Strings cannot be packed, so the header repeats for each element. A null
		/// list writes nothing for field 1.
		/// </summary>
		private static void Write(game.net.data.CtoS.CSPlayerReconnectInfo_0x3A obj, ProtoBuf.ProtoWriter dest)
		{
			if (((object)obj).GetType() != typeof(game.net.data.CtoS.CSPlayerReconnectInfo_0x3A))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSPlayerReconnectInfo_0x3A), ((object)obj).GetType());
			}
			System.Collections.Generic.List<string> need_infos;
			need_infos = obj.need_infos;
			if (need_infos != null)
			{
				System.Collections.Generic.List<string> list;
				list = need_infos;
				foreach (string item in list)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
					ProtoBuf.ProtoWriter.WriteString(item, dest);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
		}
		/// <summary>
		/// Reads CSPlayerReconnectInfo_0x3A. A run of field-1 entries is gathered into a string
		/// list, and other fields go to extension data.
		/// </summary>
		private static game.net.data.CtoS.CSPlayerReconnectInfo_0x3A Read(game.net.data.CtoS.CSPlayerReconnectInfo_0x3A obj, ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (obj == null)
					{
						object instance;
						instance = new game.net.data.CtoS.CSPlayerReconnectInfo_0x3A();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = (game.net.data.CtoS.CSPlayerReconnectInfo_0x3A)instance;
					}
					System.Collections.Generic.List<string> list;
					// When obj already holds a list, strings read now are appended after its
					// existing entries.
					list = obj.need_infos;
					if (list == null)
					{
						list = new System.Collections.Generic.List<string>();
					}
					int num2;
					// TryReadFieldHeader(num2) consumes consecutive field-1 headers in one pass. A
					// field 1 that appears later, after some other field, re-enters this branch
					// through the outer loop.
					num2 = ((ProtoBuf.ProtoReader)source).FieldNumber;
					do
					{
						list.Add(((ProtoBuf.ProtoReader)source).ReadString());
					}
					while (((ProtoBuf.ProtoReader)source).TryReadFieldHeader(num2));
					continue;
				}
				if (obj == null)
				{
					object instance;
					instance = new game.net.data.CtoS.CSPlayerReconnectInfo_0x3A();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
					obj = (game.net.data.CtoS.CSPlayerReconnectInfo_0x3A)instance;
				}
				((ProtoBuf.ProtoReader)source).AppendExtensionData((ProtoBuf.IExtensible)obj);
			}
			if (obj == null)
			{
				object instance;
				instance = new game.net.data.CtoS.CSPlayerReconnectInfo_0x3A();
				ProtoBuf.ProtoReader.NoteObject(instance, source);
				obj = (game.net.data.CtoS.CSPlayerReconnectInfo_0x3A)instance;
			}
			return obj;
		}
		/// <summary>
		/// next_refresh_time is written as field 1 every time, even when 0.
		/// </summary>
		private static void Write(game.net.data.CtoS.CSPlayerRefresh_0x3B obj, ProtoBuf.ProtoWriter dest)
		{
			if (((object)obj).GetType() != typeof(game.net.data.CtoS.CSPlayerRefresh_0x3B))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSPlayerRefresh_0x3B), ((object)obj).GetType());
			}
			uint next_refresh_time;
			next_refresh_time = obj.next_refresh_time;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(next_refresh_time, dest);
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
		}
		/// <summary>
		/// Reads CSPlayerRefresh_0x3B: field 1 sets next_refresh_time and any other field goes to
		/// extension data.
		/// </summary>
		private static game.net.data.CtoS.CSPlayerRefresh_0x3B Read(game.net.data.CtoS.CSPlayerRefresh_0x3B obj, ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (obj == null)
					{
						object instance;
						instance = new game.net.data.CtoS.CSPlayerRefresh_0x3B();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = (game.net.data.CtoS.CSPlayerRefresh_0x3B)instance;
					}
					uint v;
					v = ((ProtoBuf.ProtoReader)source).ReadUInt32();
					obj.next_refresh_time = v;
					continue;
				}
				if (obj == null)
				{
					object instance;
					instance = new game.net.data.CtoS.CSPlayerRefresh_0x3B();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
					obj = (game.net.data.CtoS.CSPlayerRefresh_0x3B)instance;
				}
				((ProtoBuf.ProtoReader)source).AppendExtensionData((ProtoBuf.IExtensible)obj);
			}
			if (obj == null)
			{
				object instance;
				instance = new game.net.data.CtoS.CSPlayerRefresh_0x3B();
				ProtoBuf.ProtoReader.NoteObject(instance, source);
				obj = (game.net.data.CtoS.CSPlayerRefresh_0x3B)instance;
			}
			return obj;
		}
		/// <summary>
		/// CSPlayerRefreshArenaShop_0x224 writes no known fields, only extension data. An instance
		/// with none produces an empty message, which still forms a valid request body on the wire.
		/// </summary>
		private static void Write(game.net.data.CtoS.CSPlayerRefreshArenaShop_0x224 obj, ProtoBuf.ProtoWriter dest)
		{
			if (((object)obj).GetType() != typeof(game.net.data.CtoS.CSPlayerRefreshArenaShop_0x224))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSPlayerRefreshArenaShop_0x224), ((object)obj).GetType());
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
		}
		/// <summary>
		/// Every field number counts as unknown for this type, so all incoming fields go to
		/// extension data. An empty message yields a new registered instance with nothing set.
		/// </summary>
		private static game.net.data.CtoS.CSPlayerRefreshArenaShop_0x224 Read(game.net.data.CtoS.CSPlayerRefreshArenaShop_0x224 obj, ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (obj == null)
				{
					object instance;
					instance = new game.net.data.CtoS.CSPlayerRefreshArenaShop_0x224();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
					obj = (game.net.data.CtoS.CSPlayerRefreshArenaShop_0x224)instance;
				}
				((ProtoBuf.ProtoReader)source).AppendExtensionData((ProtoBuf.IExtensible)obj);
			}
			if (obj == null)
			{
				object instance;
				instance = new game.net.data.CtoS.CSPlayerRefreshArenaShop_0x224();
				ProtoBuf.ProtoReader.NoteObject(instance, source);
				obj = (game.net.data.CtoS.CSPlayerRefreshArenaShop_0x224)instance;
			}
			return obj;
		}
		/// <summary>
		/// Both booleans are always written, while money and time_now are left out when 0. The
		/// reader then keeps the new instance's own values for those two.
		/// </summary>
		private static void Write(game.net.data.CtoS.CSPlayerRefreshMysteryShop_0x218 obj, ProtoBuf.ProtoWriter dest)
		{
			if (((object)obj).GetType() != typeof(game.net.data.CtoS.CSPlayerRefreshMysteryShop_0x218))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSPlayerRefreshMysteryShop_0x218), ((object)obj).GetType());
			}
			bool is_refresh_item;
			is_refresh_item = obj.is_refresh_item;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			// WriteBoolean writes true as varint 1 and false as varint 0 under a Variant header.
			ProtoBuf.ProtoWriter.WriteBoolean(is_refresh_item, dest);
			bool is_manual;
			is_manual = obj.is_manual;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(is_manual, dest);
			uint money;
			money = obj.money;
			// A money value of 0 omits field 3 entirely. When read back, an absent field 3 leaves
			// money as the instance already holds it.
			if (money != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(money, dest);
			}
			uint time_now;
			time_now = obj.time_now;
			if (time_now != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(time_now, dest);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
		}
		/// <summary>
		/// Reads CSPlayerRefreshMysteryShop_0x218. Fields 1 and 2 are booleans, fields 3 and 4 are
		/// uint varints, and any other field goes to extension data.
		/// </summary>
		private static game.net.data.CtoS.CSPlayerRefreshMysteryShop_0x218 Read(game.net.data.CtoS.CSPlayerRefreshMysteryShop_0x218 obj, ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (obj == null)
					{
						object instance;
						instance = new game.net.data.CtoS.CSPlayerRefreshMysteryShop_0x218();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = (game.net.data.CtoS.CSPlayerRefreshMysteryShop_0x218)instance;
					}
					bool v;
					v = source.ReadBoolean();
					obj.is_refresh_item = v;
					continue;
				}
				if (num == 2)
				{
					if (obj == null)
					{
						object instance;
						instance = new game.net.data.CtoS.CSPlayerRefreshMysteryShop_0x218();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = (game.net.data.CtoS.CSPlayerRefreshMysteryShop_0x218)instance;
					}
					bool v;
					v = source.ReadBoolean();
					obj.is_manual = v;
					continue;
				}
				// v2 is shared by money and time_now and is assigned in each branch before use.
				uint v2;
				if (num == 3)
				{
					if (obj == null)
					{
						object instance;
						instance = new game.net.data.CtoS.CSPlayerRefreshMysteryShop_0x218();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = (game.net.data.CtoS.CSPlayerRefreshMysteryShop_0x218)instance;
					}
					v2 = source.ReadUInt32();
					obj.money = v2;
					continue;
				}
				if (num == 4)
				{
					if (obj == null)
					{
						object instance;
						instance = new game.net.data.CtoS.CSPlayerRefreshMysteryShop_0x218();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = (game.net.data.CtoS.CSPlayerRefreshMysteryShop_0x218)instance;
					}
					v2 = source.ReadUInt32();
					obj.time_now = v2;
					continue;
				}
				if (obj == null)
				{
					object instance;
					instance = new game.net.data.CtoS.CSPlayerRefreshMysteryShop_0x218();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
					obj = (game.net.data.CtoS.CSPlayerRefreshMysteryShop_0x218)instance;
				}
				((ProtoBuf.ProtoReader)source).AppendExtensionData((ProtoBuf.IExtensible)obj);
			}
			// When the stream had no fields, the method still returns a new registered instance,
			// never null.
			if (obj == null)
			{
				object instance;
				instance = new game.net.data.CtoS.CSPlayerRefreshMysteryShop_0x218();
				ProtoBuf.ProtoReader.NoteObject(instance, source);
				obj = (game.net.data.CtoS.CSPlayerRefreshMysteryShop_0x218)instance;
			}
			return obj;
		}
		/// <summary>
		/// Like the arena shop message, only extension data is written. After the type check, the
		/// object contributes no fields of its own to the stream.
		/// </summary>
		private static void Write(game.net.data.CtoS.CSPlayerRefreshRecycleCoinShop_0x70C obj, ProtoBuf.ProtoWriter dest)
		{
			if (((object)obj).GetType() != typeof(game.net.data.CtoS.CSPlayerRefreshRecycleCoinShop_0x70C))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.CtoS.CSPlayerRefreshRecycleCoinShop_0x70C), ((object)obj).GetType());
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
		}
	}
