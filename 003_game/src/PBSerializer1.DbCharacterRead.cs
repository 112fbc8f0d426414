public sealed partial class PBSerializer1 : ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// Reads one db_character message from the reader into instance, one field at a time. When
  /// instance is non-null, each field found on the wire overwrites the matching member and every
  /// member not sent keeps its current value, so the call merges rather than resets. When instance
  /// is null, an object is created on the first field, or at the end for an empty message, so the
  /// result is never null. Callers must use the returned reference, because it may differ from the
  /// argument.
  /// </summary>
  static game.net.data.StoC.db_character Read(game.net.data.StoC.db_character instance, ProtoBuf.ProtoReader reader) {
    // Holds the field number of the header just read. It is reassigned on every pass of the loop
    // and is only read by the switch.
    int fieldNumber;
    // ReadFieldHeader consumes the next tag and returns its field number, or 0 when the current
    // message has no more fields, which ends the loop. For example, tag byte 0x08 gives field 1
    // and tag value 136 gives field 17. Fields may arrive in any order.
    while((fieldNumber = reader.ReadFieldHeader()) > 0) {
      // Every case reads exactly one value before continuing, so the reader is left on the next
      // header. A case that skipped its read would leave the reader inside a field, and the
      // following header read would misparse.
      switch(fieldNumber) {
      case 1:
        // The object is built only when the first field arrives, and NoteObject registers it with
        // the reader right after construction so the reader's object tracking sees it. The same
        // guard opens every case, so whichever field comes first creates the instance.
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        // Field 1 is read as an unsigned 64-bit varint with no sign hint, so large ids stay
        // positive. If field 1 appears twice, the later id replaces the earlier one.
        instance.id = reader.ReadUInt64();
        continue;
      case 2:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        {
          // The string is length-prefixed on the wire. An empty string comes back as a non-null
          // empty value and is stored.
          string tmp = reader.ReadString();
          // Only a non-null result is assigned, so a null read leaves name at whatever the
          // instance already held instead of clearing it.
          if(tmp != null) instance.name = tmp;
        }
        continue;
      case 17:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        // Unsigned 32-bit fields like this one use the plain varint form with no hint, so a wire
        // value of 5 is stored as 5. Field numbers 3 through 16, 19 and 20 have no case here and
        // go to the default branch.
        instance.register_time = reader.ReadUInt32();
        continue;
      case 18:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        instance.last_login = reader.ReadUInt32();
        continue;
      case 21:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        // Hint tells the reader to treat the coming int32 as zigzag-encoded when it arrives as a
        // varint, so it must come before ReadInt32. Zigzag maps 0 to 0, 1 to -1, 2 to 1, 3 to -2
        // and 4 to 2, which keeps small negative values short on the wire.
        reader.Hint(ProtoBuf.WireType.SignedVariant);
        // Without the hint just before it, a wire varint 3 would be stored here as 3 instead of
        // -2. The Hint call and the read must stay together and in this order.
        instance.level = reader.ReadInt32();
        continue;
      case 22:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        reader.Hint(ProtoBuf.WireType.SignedVariant);
        // The same zigzag pairing applies as for level: a wire varint 1 becomes gold -1. The
        // sender must therefore write this field with the matching signed encoding, or values come
        // out halved and sign-flipped.
        instance.gold = reader.ReadInt32();
        continue;
      case 23:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        reader.Hint(ProtoBuf.WireType.SignedVariant);
        instance.gold_bind = reader.ReadInt32();
        continue;
      case 24:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        reader.Hint(ProtoBuf.WireType.SignedVariant);
        // Like gold and gold_bind, money is a signed field with its own Hint call. Copying a case
        // without its hint line would silently change how every value in it decodes, not only the
        // negative ones.
        instance.money = reader.ReadInt32();
        continue;
      case 25:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        reader.Hint(ProtoBuf.WireType.SignedVariant);
        instance.friend_point = reader.ReadInt32();
        continue;
      case 26:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        reader.Hint(ProtoBuf.WireType.SignedVariant);
        instance.exp = reader.ReadInt32();
        continue;
      case 27:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        // Booleans travel as varints; ReadBoolean gives false for 0 and true for 1. A repeated
        // field 27 keeps the last value read.
        instance.gm = reader.ReadBoolean();
        continue;
      case 28:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        // vip_level is read unsigned without a hint, unlike level. A wire varint 3 gives 3 here
        // but -2 for level, so the two kinds of case must not be mixed up when editing.
        instance.vip_level = reader.ReadUInt32();
        continue;
      case 29:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        reader.Hint(ProtoBuf.WireType.SignedVariant);
        // ap, ap_max and ap_fruit_shard are each read signed with their own hint. ap_time, which
        // follows, is unsigned.
        instance.ap = reader.ReadInt32();
        continue;
      case 30:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        reader.Hint(ProtoBuf.WireType.SignedVariant);
        instance.ap_max = reader.ReadInt32();
        continue;
      case 31:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        reader.Hint(ProtoBuf.WireType.SignedVariant);
        instance.ap_fruit_shard = reader.ReadInt32();
        continue;
      case 32:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        // This time-like field is an unsigned 32-bit varint, so it holds values from 0 up to
        // 4294967295 and cannot go negative.
        instance.ap_time = reader.ReadUInt32();
        continue;
      case 33:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        reader.Hint(ProtoBuf.WireType.SignedVariant);
        instance.boss_ap = reader.ReadInt32();
        continue;
      case 34:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        reader.Hint(ProtoBuf.WireType.SignedVariant);
        instance.boss_ap_fruit_shard = reader.ReadInt32();
        continue;
      case 35:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        // boss_ap_time is unsigned like ap_time, while boss_ap and boss_ap_fruit_shard just above
        // it are signed. The pattern of hint and no hint follows each field's declared type, not
        // its position.
        instance.boss_ap_time = reader.ReadUInt32();
        continue;
      case 36:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        instance.training_refresh_free = reader.ReadUInt32();
        continue;
      case 37:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        reader.Hint(ProtoBuf.WireType.SignedVariant);
        // rob is signed and zigzag-decoded. buddy_max, card_max and the counters after it up to
        // team are unsigned with no hint.
        instance.rob = reader.ReadInt32();
        continue;
      case 38:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        instance.buddy_max = reader.ReadUInt32();
        continue;
      case 39:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        instance.card_max = reader.ReadUInt32();
        continue;
      case 40:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        instance.idcard_help = reader.ReadUInt32();
        continue;
      case 41:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        instance.online_time = reader.ReadUInt32();
        continue;
      case 42:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        instance.online_time_today = reader.ReadUInt32();
        continue;
      case 43:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        // team is read as a plain unsigned varint. The signed run that follows, card_shard through
        // training_refresh, each starts with its own hint.
        instance.team = reader.ReadUInt32();
        continue;
      case 44:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        reader.Hint(ProtoBuf.WireType.SignedVariant);
        instance.card_shard = reader.ReadInt32();
        continue;
      case 45:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        reader.Hint(ProtoBuf.WireType.SignedVariant);
        instance.jewel = reader.ReadInt32();
        continue;
      case 46:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        reader.Hint(ProtoBuf.WireType.SignedVariant);
        instance.gold_ticket_shard = reader.ReadInt32();
        continue;
      case 47:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        reader.Hint(ProtoBuf.WireType.SignedVariant);
        instance.silver_ticket_shard = reader.ReadInt32();
        continue;
      case 48:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        reader.Hint(ProtoBuf.WireType.SignedVariant);
        instance.revival_fruit_shard = reader.ReadInt32();
        continue;
      case 49:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        reader.Hint(ProtoBuf.WireType.SignedVariant);
        // training_refresh is signed, but training_refresh_free in field 36 is unsigned. The two
        // values are read with different decodings even though they look related.
        instance.training_refresh = reader.ReadInt32();
        continue;
      case 50:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        instance.leadership = reader.ReadUInt32();
        continue;
      case 51:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        instance.tactic = reader.ReadUInt32();
        continue;
      case 52:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        instance.adviser_count = reader.ReadUInt32();
        continue;
      case 53:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        reader.Hint(ProtoBuf.WireType.SignedVariant);
        instance.activity_coin = reader.ReadInt32();
        continue;
      case 54:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        instance.next_refresh_time = reader.ReadUInt32();
        continue;
      case 55:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        // first_draw and first_draw_ten are independent booleans. Each is set only when its own
        // field number appears; otherwise it keeps its prior value.
        instance.first_draw = reader.ReadBoolean();
        continue;
      case 56:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        instance.first_draw_ten = reader.ReadBoolean();
        continue;
      case 57:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        reader.Hint(ProtoBuf.WireType.SignedVariant);
        instance.achievement_point = reader.ReadInt32();
        continue;
      case 58:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        // Both weapon_advanced ids are unsigned 32-bit varints read without a hint.
        instance.weapon_advanced_id = reader.ReadUInt32();
        continue;
      case 59:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        instance.weapon_advanced_card_id = reader.ReadUInt32();
        continue;
      case 60:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        reader.Hint(ProtoBuf.WireType.SignedVariant);
        instance.arena_coin = reader.ReadInt32();
        continue;
      case 61:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        reader.Hint(ProtoBuf.WireType.SignedVariant);
        // The arena fields 60 through 62 are all signed and zigzag-decoded. A wire varint 4 gives
        // arena_refresh 2.
        instance.arena_refresh = reader.ReadInt32();
        continue;
      case 62:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        reader.Hint(ProtoBuf.WireType.SignedVariant);
        instance.arena_challenge = reader.ReadInt32();
        continue;
      case 63:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        // mystery_shop_refresh_count is unsigned, while daily_coin in field 64, placed between it
        // and the other mystery_shop fields, is signed.
        instance.mystery_shop_refresh_count = reader.ReadUInt32();
        continue;
      case 64:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        reader.Hint(ProtoBuf.WireType.SignedVariant);
        instance.daily_coin = reader.ReadInt32();
        continue;
      case 65:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        instance.mystery_shop_refresh_time = reader.ReadUInt32();
        continue;
      case 66:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        instance.mystery_shop_refresh_item = reader.ReadUInt32();
        continue;
      case 67:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        instance.last_ap_eat_time = reader.ReadUInt32();
        continue;
      case 68:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        // The boolean fields 68, 69, 71 and 77 are read the same way as gm: 0 gives false and 1
        // gives true.
        instance.adduser_first_draw = reader.ReadBoolean();
        continue;
      case 69:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        instance.adduser_friend_first_draw = reader.ReadBoolean();
        continue;
      case 70:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        instance.shard_shop_delivery_id = reader.ReadUInt32();
        continue;
      case 71:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        instance.isdummy = reader.ReadBoolean();
        continue;
      case 72:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        // The charge and vip fields 72 through 76 are all unsigned 32-bit varints with no hint.
        instance.charge_first = reader.ReadUInt32();
        continue;
      case 73:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        instance.charge_idcount = reader.ReadUInt32();
        continue;
      case 74:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        instance.vip_time = reader.ReadUInt32();
        continue;
      case 75:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        instance.vip_bonus = reader.ReadUInt32();
        continue;
      case 76:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        instance.vip_bonus_daily = reader.ReadUInt32();
        continue;
      case 77:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        instance.charge_first_bonus = reader.ReadBoolean();
        continue;
      case 78:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        instance.login_bonus = reader.ReadUInt32();
        continue;
      case 79:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        instance.appreview_time = reader.ReadUInt32();
        continue;
      case 80:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        reader.Hint(ProtoBuf.WireType.SignedVariant);
        // collection_score and collection_card_count are signed and each has its own hint.
        // Appending a new signed case without a hint would decode it as plain unsigned.
        instance.collection_score = reader.ReadInt32();
        continue;
      case 81:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        reader.Hint(ProtoBuf.WireType.SignedVariant);
        instance.collection_card_count = reader.ReadInt32();
        continue;
      case 82:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        reader.Hint(ProtoBuf.WireType.SignedVariant);
        instance.tournament_coin = reader.ReadInt32();
        continue;
      case 83:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        reader.Hint(ProtoBuf.WireType.SignedVariant);
        instance.friend_point_limit = reader.ReadInt32();
        continue;
      case 84:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        // daily_arena_activity and daily_arena_bonus are unsigned. sweep_ap right after them is
        // signed and hinted again.
        instance.daily_arena_activity = reader.ReadUInt32();
        continue;
      case 85:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        instance.daily_arena_bonus = reader.ReadUInt32();
        continue;
      case 86:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        reader.Hint(ProtoBuf.WireType.SignedVariant);
        instance.sweep_ap = reader.ReadInt32();
        continue;
      case 87:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        instance.sweep_ap_time = reader.ReadUInt32();
        continue;
      case 88:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        // name_changed is a boolean flag, separate from name. Reading it never touches the name
        // string read in field 2.
        instance.name_changed = reader.ReadBoolean();
        continue;
      case 89:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        instance.silvercard_time = reader.ReadUInt32();
        continue;
      case 90:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        instance.gift_version = reader.ReadUInt32();
        continue;
      case 91:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        instance.strategy_challenge = reader.ReadUInt32();
        continue;
      case 92:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        reader.Hint(ProtoBuf.WireType.SignedVariant);
        // boss_rush_ap is signed. The gold_mystery_shop fields 93 and 94 that follow mirror the
        // unsigned mystery_shop fields 63 and 65.
        instance.boss_rush_ap = reader.ReadInt32();
        continue;
      case 93:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        instance.gold_mystery_shop_refresh_count = reader.ReadUInt32();
        continue;
      case 94:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        instance.gold_mystery_shop_refresh_time = reader.ReadUInt32();
        continue;
      case 95:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        instance.charge_time = reader.ReadUInt32();
        continue;
      case 96:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        {
          // The same rule as for name applies: a length-prefixed string is read and assigned only
          // when non-null, so a null result leaves the existing intro untouched.
          string tmp = reader.ReadString();
          if(tmp != null) instance.intro = tmp;
        }
        continue;
      case 97:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        instance.idcard_show = reader.ReadUInt32();
        continue;
      case 98:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        reader.Hint(ProtoBuf.WireType.SignedVariant);
        // strategy_campaign_key is read signed with zigzag, whereas strategy_challenge in field 91
        // is unsigned.
        instance.strategy_campaign_key = reader.ReadInt32();
        continue;
      case 99:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        reader.Hint(ProtoBuf.WireType.SignedVariant);
        instance.recycle_coin = reader.ReadInt32();
        continue;
      case 100:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        instance.sevenday_bonus = reader.ReadUInt32();
        continue;
      case 101:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        reader.Hint(ProtoBuf.WireType.SignedVariant);
        // gold_consume and gold_bind_consume are signed like gold and gold_bind, so the same
        // zigzag example applies: a varint 3 gives -2.
        instance.gold_consume = reader.ReadInt32();
        continue;
      case 102:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        reader.Hint(ProtoBuf.WireType.SignedVariant);
        instance.gold_bind_consume = reader.ReadInt32();
        continue;
      case 103:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        // The weapon draw flags 103 and 104 are booleans read the same way as first_draw and
        // first_draw_ten.
        instance.first_weapon_draw = reader.ReadBoolean();
        continue;
      case 104:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        instance.first_weapon_draw_ten = reader.ReadBoolean();
        continue;
      case 105:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        reader.Hint(ProtoBuf.WireType.SignedVariant);
        instance.honor_stive = reader.ReadInt32();
        continue;
      case 106:
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        reader.Hint(ProtoBuf.WireType.SignedVariant);
        // Field 106 is the highest number with its own case. Any higher number, like any unlisted
        // lower one, is handled by default.
        instance.gold_dmm = reader.ReadInt32();
        continue;
      default:
        // Unknown field numbers also create the instance if it does not exist yet, so a message
        // containing only unknown fields still yields an object.
        if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
        // AppendExtensionData copies the unread field's raw bytes into the instance's extension
        // data. This consumes the field so the loop can continue, and it keeps the bytes with the
        // object instead of dropping them.
        reader.AppendExtensionData(instance);
        continue;
      }
    }
    // Reached once ReadFieldHeader returns 0. If the message was empty and null was passed in, no
    // case ran, so a default instance is created and registered here to keep the result non-null.
    if(instance == null) { instance = new game.net.data.StoC.db_character(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
    // Returns the instance that was filled in: either the caller's object, updated in place, or
    // the one created during this call.
    return instance;
  }
}
