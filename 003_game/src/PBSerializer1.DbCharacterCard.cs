/*
 * Converts several character records, plus two status enums that are nested in db_character_buddy,
 * to and from the protobuf wire format as part of a protobuf-net TypeModel. Each record's Write
 * first checks the exact runtime type. It then emits numbered fields in ascending order, skipping
 * any that are 0 or false, and finishes by appending the extension data stored on the instance.
 * Each record's Read loops over field headers until the reader returns 0. It creates its target
 * lazily, registers it with NoteObject, and stores any field number it does not recognise as
 * extension data, which a later Write puts back on the wire. The enum pairs translate between enum
 * values and wire integers, 1 to 6 or 1 to 9, and throw on anything else.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer1 : TypeModel
{
      /// <summary>
      /// Writes the status as field 1, followed by a varint equal to its underlying integer. Only 1
      /// through 6 are accepted. Any other value, including 0, goes to ThrowEnumException, and by
      /// then the field header has already been written.
      /// </summary>
      private static void Write(game.net.data.StoC.db_character_buddy.BUDDY_STATUS obj, ProtoWriter writer)
{
          ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
          // Each case writes the number it just tested, so the wire value is the enum's integer
          // unchanged. For example, a status whose integer value is 4 goes out as varint 4.
          switch ((int) obj)
          {
                case 1:
          ProtoWriter.WriteInt32(1, writer);
          break;
                case 2:
          ProtoWriter.WriteInt32(2, writer);
          break;
                case 3:
          ProtoWriter.WriteInt32(3, writer);
          break;
                case 4:
          ProtoWriter.WriteInt32(4, writer);
          break;
                case 5:
          ProtoWriter.WriteInt32(5, writer);
          break;
                case 6:
          ProtoWriter.WriteInt32(6, writer);
          break;
          default:
                    ProtoWriter.ThrowEnumException(writer, (object) obj);
          break;
    }
}

      /// <summary>
      /// Reads only the value, not a field header, so the caller must already have consumed the
      /// header for this field. Wire integers 1 to 6 map in order to BUDDY_UNKNOWN, BUDDY_LOGINING,
      /// BUDDY_LOGINED, BUDDY_CARDING, BUDDY_CARDED and BUDDY_STATUS_NUMBER.
      /// </summary>
      private static game.net.data.StoC.db_character_buddy.BUDDY_STATUS Read(game.net.data.StoC.db_character_buddy.BUDDY_STATUS obj, ProtoReader reader)
{
    // The default is only a placeholder. Every accepted value overwrites it, and every other value
    // throws before the return, so this default is never handed back for bad input.
    game.net.data.StoC.db_character_buddy.BUDDY_STATUS record = default(game.net.data.StoC.db_character_buddy.BUDDY_STATUS);
    int value = reader.ReadInt32();
          // Worked case: wire value 3 yields BUDDY_LOGINED, while 0 or 7 reach the default branch
          // and throw instead of producing a status.
          switch (value)
          {
                case 1:
                    record = game.net.data.StoC.db_character_buddy.BUDDY_STATUS.BUDDY_UNKNOWN; break;
                case 2:
                    record = game.net.data.StoC.db_character_buddy.BUDDY_STATUS.BUDDY_LOGINING; break;
                case 3:
                    record = game.net.data.StoC.db_character_buddy.BUDDY_STATUS.BUDDY_LOGINED; break;
                case 4:
                    record = game.net.data.StoC.db_character_buddy.BUDDY_STATUS.BUDDY_CARDING; break;
                case 5:
                    record = game.net.data.StoC.db_character_buddy.BUDDY_STATUS.BUDDY_CARDED; break;
                case 6:
                    record = game.net.data.StoC.db_character_buddy.BUDDY_STATUS.BUDDY_STATUS_NUMBER; break;
          default:
                reader.ThrowEnumException(typeof(game.net.data.StoC.db_character_buddy.BUDDY_STATUS), value);
          break;
    }
    return record;
}

      /// <summary>
      /// Uses the same scheme as the buddy status writer, but for the nine-value STATUS. It writes
      /// the header for field 1, then the underlying integer 1 through 9 unchanged, and any value
      /// outside that range is rejected through ThrowEnumException.
      /// </summary>
      private static void Write(game.net.data.StoC.db_character_buddy.STATUS obj, ProtoWriter writer)
{
          ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
          switch ((int) obj)
          {
                case 1:
          ProtoWriter.WriteInt32(1, writer);
          break;
                case 2:
          ProtoWriter.WriteInt32(2, writer);
          break;
                case 3:
          ProtoWriter.WriteInt32(3, writer);
          break;
                case 4:
          ProtoWriter.WriteInt32(4, writer);
          break;
                case 5:
          ProtoWriter.WriteInt32(5, writer);
          break;
                case 6:
          ProtoWriter.WriteInt32(6, writer);
          break;
                case 7:
          ProtoWriter.WriteInt32(7, writer);
          break;
                case 8:
          ProtoWriter.WriteInt32(8, writer);
          break;
                case 9:
          ProtoWriter.WriteInt32(9, writer);
          break;
          default:
                    ProtoWriter.ThrowEnumException(writer, (object) obj);
          break;
    }
}

      /// <summary>
      /// Inverse of the STATUS writer, reading the value only. For example, wire 2 gives
      /// REQUESTING, 6 gives ACCEPTED and 8 gives REMOVED, so the numbering here must stay in step
      /// with the Write above.
      /// </summary>
      private static game.net.data.StoC.db_character_buddy.STATUS Read(game.net.data.StoC.db_character_buddy.STATUS obj, ProtoReader reader)
{
    game.net.data.StoC.db_character_buddy.STATUS record = default(game.net.data.StoC.db_character_buddy.STATUS);
    int value = reader.ReadInt32();
          // Only 1 through 9 are accepted; an unknown presence value throws instead of falling
          // back to UNKNOWN.
          switch (value)
          {
                case 1:
                    record = game.net.data.StoC.db_character_buddy.STATUS.UNKNOWN; break;
                case 2:
                    record = game.net.data.StoC.db_character_buddy.STATUS.REQUESTING; break;
                case 3:
                    record = game.net.data.StoC.db_character_buddy.STATUS.REQUESTED; break;
                case 4:
                    record = game.net.data.StoC.db_character_buddy.STATUS.BE_REQUESTED; break;
                case 5:
                    record = game.net.data.StoC.db_character_buddy.STATUS.ACCEPTING; break;
                case 6:
                    record = game.net.data.StoC.db_character_buddy.STATUS.ACCEPTED; break;
                case 7:
                    record = game.net.data.StoC.db_character_buddy.STATUS.REMOVING; break;
                case 8:
                    record = game.net.data.StoC.db_character_buddy.STATUS.REMOVED; break;
                case 9:
                    record = game.net.data.StoC.db_character_buddy.STATUS.STATUS_NUMBER; break;
          default:
                reader.ThrowEnumException(typeof(game.net.data.StoC.db_character_buddy.STATUS), value);
          break;
    }
    return record;
}

      /// <summary>
      /// Writes db_character_buy as field 1, id, as an unsigned varint and field 2, count, as a
      /// zigzag signed varint. Either field is omitted when it is 0, and any extension data follows
      /// the known fields.
      /// </summary>
      private static void Write(game.net.data.StoC.db_character_buy instance, ProtoWriter writer)
{
    // Requires an exact type match, so an instance of a subclass is rejected by
    // ThrowUnexpectedSubtype rather than written as its base type. A null instance already fails
    // at the GetType call.
    if (instance.GetType() != typeof(game.net.data.StoC.db_character_buy))
    {
        TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_buy), instance.GetType());
    }
    
    uint num = instance.id;
    // A zero id is left off the wire. A Read that builds a new object ends up with 0 anyway, but a
    // Read that merges into an existing object keeps whatever id that object already had.
    if (num != 0)
      {
          ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
          ProtoWriter.WriteUInt32(num, writer);
    }
    
    int num2 = instance.count;
    if (num2 != 0)
      {
          // SignedVariant applies zigzag encoding, so small negatives stay short: count = -3
          // becomes 5 and takes one byte, whereas a plain varint of -3 would take ten. Read must
          // hint the same wire type for field 2.
          ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
          ProtoWriter.WriteInt32(num2, writer);
    }
    // Fields captured as extension data by an earlier Read are written after the known ones. This
    // lets numbers this code does not map survive a read-write round trip.
    ProtoWriter.AppendExtensionData((IExtensible) instance, writer);
}

      /// <summary>
      /// Merges the incoming fields into obj when one is passed in, or otherwise builds a new
      /// db_character_buy. Any field absent from the input leaves the member's current value
      /// untouched.
      /// </summary>
      private static game.net.data.StoC.db_character_buy Read(game.net.data.StoC.db_character_buy obj, ProtoReader reader)
{
    int field_number;
    // ReadFieldHeader returns 0 at the end of the message, which ends the loop. Field order on the
    // wire does not matter, and a field number that appears twice simply overwrites the earlier
    // value.
    while ((field_number = reader.ReadFieldHeader()) > 0)
    {
        switch (field_number)
        {
                case 1:
                    // The object is created on the first field rather than before the loop. It is
                    // passed to NoteObject immediately after construction, so the reader has it
                    // registered before any value is assigned.
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_character_buy();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.id = reader.ReadUInt32(); break;
                case 2:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_character_buy();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // The hint must come before ReadInt32. Field 2 arrives with the same on-wire
                    // type as a plain varint, so without the hint the zigzag value 5 would be read
                    // as 5 instead of -3.
                    reader.Hint(WireType.SignedVariant);
                    obj.count = reader.ReadInt32(); break;
          default:
                if (obj == null)
                {
                    obj = new game.net.data.StoC.db_character_buy();
                    ProtoReader.NoteObject(obj, reader);
                }
                // Any other field number is kept as extension data on obj instead of being
                // discarded. This is the data that Write appends again at the end.
                reader.AppendExtensionData(obj); break;
    }
}
    // Covers an empty message. With no fields the loop never creates an object, so a default one
    // is built here, and Read never returns null.
    if (obj == null)
    {
        obj = new game.net.data.StoC.db_character_buy();
        ProtoReader.NoteObject(obj, reader);
    }
    return obj;
}

      /// <summary>
      /// Writes the seven campaign fields in order 1 to 7. idcampaign, loc_id, version and
      /// prev_loc_id are unsigned varints omitted when 0, while unlocked, finished and isnew are
      /// booleans written only when true.
      /// </summary>
      private static void Write(game.net.data.StoC.db_character_campaign instance, ProtoWriter writer)
{
    if (instance.GetType() != typeof(game.net.data.StoC.db_character_campaign))
    {
        TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_campaign), instance.GetType());
    }
    
    uint num = instance.idcampaign;
    if (num != 0)
      {
          ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
          ProtoWriter.WriteUInt32(num, writer);
    }
    
    bool flag = instance.unlocked;
    // A false flag is not written at all. On read it therefore stays false for a new object, but a
    // merge into an existing object that already has it set to true leaves it true.
    if (flag)
      {
          ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
          ProtoWriter.WriteBoolean(flag, writer);
    }
    
    bool flag2 = instance.finished;
    if (flag2)
      {
          ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
          ProtoWriter.WriteBoolean(flag2, writer);
    }
    
    uint loc_id = instance.loc_id;
    if (loc_id != 0)
      {
          ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
          ProtoWriter.WriteUInt32(loc_id, writer);
    }
    
    // As with the ids, version 0 is sent as nothing, so a reader cannot distinguish a version of 0
    // from a message that never carried field 5.
    uint num2 = instance.version;
    if (num2 != 0)
      {
          ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
          ProtoWriter.WriteUInt32(num2, writer);
    }
    
    bool isnew = instance.isnew;
    if (isnew)
      {
          ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
          ProtoWriter.WriteBoolean(isnew, writer);
    }
    
    uint prev_loc_id = instance.prev_loc_id;
    if (prev_loc_id != 0)
      {
          ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
          ProtoWriter.WriteUInt32(prev_loc_id, writer);
    }
    // Extension data always goes after field 7, whatever numbers it holds, so the output is in
    // ascending order only for the known fields.
    ProtoWriter.AppendExtensionData((IExtensible) instance, writer);
}

      /// <summary>
      /// Maps fields 1, 4, 5 and 7 to unsigned integers and 2, 3 and 6 to booleans, matching the
      /// wire types Write uses. Example: an input holding only field 6 = true yields a new campaign
      /// with isnew set and every other member left at its default.
      /// </summary>
      private static game.net.data.StoC.db_character_campaign Read(game.net.data.StoC.db_character_campaign obj, ProtoReader reader)
{
    int field_number;
    while ((field_number = reader.ReadFieldHeader()) > 0)
    {
        switch (field_number)
        {
                // Every case repeats the null check because any field may be the first one seen.
                // Whichever case runs first creates and registers the object, and the later cases
                // only assign.
                case 1:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_character_campaign();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.idcampaign = reader.ReadUInt32(); break;
                case 2:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_character_campaign();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.unlocked = reader.ReadBoolean(); break;
                case 3:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_character_campaign();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.finished = reader.ReadBoolean(); break;
                case 4:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_character_campaign();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.loc_id = reader.ReadUInt32(); break;
                case 5:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_character_campaign();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.version = reader.ReadUInt32(); break;
                case 6:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_character_campaign();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.isnew = reader.ReadBoolean(); break;
                case 7:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_character_campaign();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.prev_loc_id = reader.ReadUInt32(); break;
          default:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_character_campaign();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // Unrecognised numbers, such as a field 8 written by other code, are stored on
                    // obj and re-emitted by Write.
                    reader.AppendExtensionData(obj); break;
    }
}
    // Same empty-message rule as the other readers: a message without fields still produces a
    // registered default campaign, never null.
    if (obj == null)
    {
        obj = new game.net.data.StoC.db_character_campaign();
        ProtoReader.NoteObject(obj, reader);
    }
    return obj;
}

      /// <summary>
      /// The smallest record in this group. It holds field 1, id, and field 2, unlocked, each
      /// omitted when 0 or false, followed by any extension data.
      /// </summary>
      private static void Write(game.net.data.StoC.db_character_campaign_category instance, ProtoWriter writer)
{
    if (instance.GetType() != typeof(game.net.data.StoC.db_character_campaign_category))
    {
        TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_campaign_category), instance.GetType());
    }
    uint id = instance.id;
    if (id != 0)
      {
          ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
          ProtoWriter.WriteUInt32(id, writer);
    }
    bool unlocked = instance.unlocked;
    if (unlocked)
      {
          ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
          ProtoWriter.WriteBoolean(unlocked, writer);
    }
    ProtoWriter.AppendExtensionData((IExtensible) instance, writer);
}

      /// <summary>
      /// Uses the same loop as the other readers. For example, input holding only field 2 = true
      /// gives a new category with id 0 and unlocked true, and an empty input gives a default
      /// category.
      /// </summary>
      private static game.net.data.StoC.db_character_campaign_category Read(game.net.data.StoC.db_character_campaign_category obj, ProtoReader reader)
{
    int field_number;
    while ((field_number = reader.ReadFieldHeader()) > 0)
    {
        switch (field_number)
        {
                case 1:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_character_campaign_category();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.id = reader.ReadUInt32(); break;
                case 2:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_character_campaign_category();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.unlocked = reader.ReadBoolean(); break;
          default:
                if (obj == null)
                {
                    obj = new game.net.data.StoC.db_character_campaign_category();
                    ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj); break;
    }
}
    if (obj == null)
    {
        obj = new game.net.data.StoC.db_character_campaign_category();
        ProtoReader.NoteObject(obj, reader);
    }
    return obj;
}

      /// <summary>
      /// Writes 23 card fields in field-number order, 1 through 23. Field 8, locked, is the only
      /// boolean and field 3, exp, the only signed value, sent zigzag-encoded; every other field is
      /// an unsigned varint. Each field that is 0 or false is skipped, so a card whose members are
      /// all zero or false writes only its extension data.
      /// </summary>
      private static void Write(game.net.data.StoC.db_character_card instance, ProtoWriter writer)
{
    if (instance.GetType() != typeof(game.net.data.StoC.db_character_card))
    {
        TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.db_character_card), instance.GetType());
    }
    
    uint id = instance.id;
    if (id != 0)
      {
          ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
          ProtoWriter.WriteUInt32(id, writer);
    }
    
    uint idcard_template = instance.idcard_template;
    if (idcard_template != 0)
      {
          ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
          ProtoWriter.WriteUInt32(idcard_template, writer);
    }
    
    int exp = instance.exp;
    if (exp != 0)
      {
          // Zigzag keeps negative experience compact: exp = -1 is sent as 1 and exp = 1 as 2, each
          // in one byte. Read relies on the matching hint for field 3.
          ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
          ProtoWriter.WriteInt32(exp, writer);
    }
    
    uint idweapon = instance.idweapon;
    if (idweapon != 0)
      {
          ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
          ProtoWriter.WriteUInt32(idweapon, writer);
    }
    
    uint rank = instance.rank;
    if (rank != 0)
      {
          ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
          ProtoWriter.WriteUInt32(rank, writer);
    }
    
    uint level = instance.level;
    if (level != 0)
      {
          ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
          ProtoWriter.WriteUInt32(level, writer);
    }
    
    uint training_seat = instance.training_seat;
    if (training_seat != 0)
      {
          ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
          ProtoWriter.WriteUInt32(training_seat, writer);
    }
    
    bool locked = instance.locked;
    if (locked)
      {
          ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
          ProtoWriter.WriteBoolean(locked, writer);
    }
    
    // Like every uint field here, this is a varint whose length grows with the value. Values below
    // 128 take one byte, and values from 2^28 upward take five.
    uint get_time = instance.get_time;
    if (get_time != 0)
      {
          ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
          ProtoWriter.WriteUInt32(get_time, writer);
    }
    
    uint advanced = instance.advanced;
    if (advanced != 0)
      {
          ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
          ProtoWriter.WriteUInt32(advanced, writer);
    }
    
    uint star = instance.star;
    if (star != 0)
      {
          ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
          ProtoWriter.WriteUInt32(star, writer);
    }
    
    uint advanced_percent = instance.advanced_percent;
    if (advanced_percent != 0)
      {
          ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
          ProtoWriter.WriteUInt32(advanced_percent, writer);
    }
    
    uint cost = instance.cost;
    if (cost != 0)
      {
          ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
          ProtoWriter.WriteUInt32(cost, writer);
    }
    
    uint strategy_extra_specs = instance.strategy_extra_specs;
    if (strategy_extra_specs != 0)
      {
          ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
          ProtoWriter.WriteUInt32(strategy_extra_specs, writer);
    }
    
    // Numbers 15 to 23 need a two-byte field header, because varint headers carry field numbers
    // only up to 15 in a single byte. The empty-value skip matters most for these later fields.
    uint active_weapon_slot = instance.active_weapon_slot;
    if (active_weapon_slot != 0)
      {
          ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
          ProtoWriter.WriteUInt32(active_weapon_slot, writer);
    }
    
    uint dispatch_seat = instance.dispatch_seat;
    if (dispatch_seat != 0)
      {
          ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
          ProtoWriter.WriteUInt32(dispatch_seat, writer);
    }
    
    uint gem_hp = instance.gem_hp;
    if (gem_hp != 0)
      {
          ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
          ProtoWriter.WriteUInt32(gem_hp, writer);
    }
    
    uint gem_attack = instance.gem_attack;
    if (gem_attack != 0)
      {
          ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
          ProtoWriter.WriteUInt32(gem_attack, writer);
    }
    
    uint gem_defence = instance.gem_defence;
    if (gem_defence != 0)
      {
          ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
          ProtoWriter.WriteUInt32(gem_defence, writer);
    }
    
    uint gem_nirvana = instance.gem_nirvana;
    if (gem_nirvana != 0)
      {
          ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
          ProtoWriter.WriteUInt32(gem_nirvana, writer);
    }
    
    uint gem_protection = instance.gem_protection;
    if (gem_protection != 0)
      {
          ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
          ProtoWriter.WriteUInt32(gem_protection, writer);
    }
    
    uint honor_crown_id = instance.honor_crown_id;
    if (honor_crown_id != 0)
      {
          ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer);
          ProtoWriter.WriteUInt32(honor_crown_id, writer);
    }
    
    uint practice_seat = instance.practice_seat;
    if (practice_seat != 0)
      {
          ProtoWriter.WriteFieldHeader(23, WireType.Variant, writer);
          ProtoWriter.WriteUInt32(practice_seat, writer);
    }
    // Any extension data is appended after field 23, so unknown fields from a previous Read come
    // back out unchanged at the end of the card.
    ProtoWriter.AppendExtensionData((IExtensible) instance, writer);
}

      /// <summary>
      /// Reads all 23 card fields into obj, creating it on the first field if none was passed. The
      /// field numbers and wire types must match the Write above exactly, or values land in the
      /// wrong member or are decoded with the wrong sign.
      /// </summary>
      private static game.net.data.StoC.db_character_card Read(game.net.data.StoC.db_character_card obj, ProtoReader reader)
{
    int field_number;
    while ((field_number = reader.ReadFieldHeader()) > 0)
    {
        switch (field_number)
        {
                case 1:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_character_card();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.id = reader.ReadUInt32(); break;
                case 2:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_character_card();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.idcard_template = reader.ReadUInt32(); break;
                case 3:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_character_card();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // The hint is required for exp alone. It turns the zigzag value 1 back into
                    // -1; without it, every negative experience value would come back as a large
                    // positive one.
                    reader.Hint(WireType.SignedVariant);
                    obj.exp = reader.ReadInt32(); break;
                case 4:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_character_card();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.idweapon = reader.ReadUInt32(); break;
                case 5:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_character_card();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.rank = reader.ReadUInt32(); break;
                case 6:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_character_card();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.level = reader.ReadUInt32(); break;
                case 7:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_character_card();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.training_seat = reader.ReadUInt32(); break;
                case 8:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_character_card();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // locked is the only boolean field in the card, so field 8 is read with
                    // ReadBoolean, while every other number except 3 is read as an unsigned 32-bit
                    // varint.
                    obj.locked = reader.ReadBoolean(); break;
                case 9:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_character_card();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.get_time = reader.ReadUInt32(); break;
                case 10:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_character_card();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.advanced = reader.ReadUInt32(); break;
                case 11:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_character_card();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.star = reader.ReadUInt32(); break;
                case 12:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_character_card();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.advanced_percent = reader.ReadUInt32(); break;
                case 13:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_character_card();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.cost = reader.ReadUInt32(); break;
                case 14:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_character_card();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.strategy_extra_specs = reader.ReadUInt32(); break;
                case 15:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_character_card();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.active_weapon_slot = reader.ReadUInt32(); break;
                case 16:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_character_card();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.dispatch_seat = reader.ReadUInt32(); break;
                case 17:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_character_card();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.gem_hp = reader.ReadUInt32(); break;
                case 18:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_character_card();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.gem_attack = reader.ReadUInt32(); break;
                case 19:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_character_card();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.gem_defence = reader.ReadUInt32(); break;
                case 20:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_character_card();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.gem_nirvana = reader.ReadUInt32(); break;
                case 21:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_character_card();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.gem_protection = reader.ReadUInt32(); break;
                case 22:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_character_card();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.honor_crown_id = reader.ReadUInt32(); break;
                case 23:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_character_card();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.practice_seat = reader.ReadUInt32(); break;
          default:
                    if (obj == null)
                    {
                        obj = new game.net.data.StoC.db_character_card();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // Field numbers above 23 or otherwise unknown are kept as extension data
                    // rather than skipped, so the card's Write can emit them again.
                    reader.AppendExtensionData(obj); break;
    }
}
    // When the card message has no fields at all, this builds and registers a default card, so
    // callers always receive an object and never null.
    if (obj == null)
    {
        obj = new game.net.data.StoC.db_character_card();
        ProtoReader.NoteObject(obj, reader);
    }
    return obj;
}
}
