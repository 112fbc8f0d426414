/*
 * Converts three message types to and from the protobuf wire format using protobuf-net's
 * ProtoWriter and ProtoReader: a card, a strategy entry on that card, and a buddy record. Each
 * type has a Write, which emits its fields in ascending field-number order, and a Read, which
 * loops over field headers and dispatches on the field number. Nesting runs from BuddyData to
 * BuddyCard to BuddyCardStrategy. A parent writes a length-delimited header, opens a sub-item,
 * calls the child's Write and closes the sub-item; Read mirrors this with StartSubItem and
 * EndSubItem around the child's Read. Each Read creates its target on the first field it sees and
 * registers it with the reader. Unrecognised fields are kept as extension data and written again
 * at the end of Write.
 */
using cross;
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.Runtime.CompilerServices;
using global::ProtoBuf;
using global::ProtoBuf.Meta;
using global::ProtoBuf.Serializers;

public sealed partial class PBSerializer1 : TypeModel
{
  /// <summary>
  /// Writes one BuddyCard as a flat run of field headers and values into the current message or
  /// sub-item of dest. Fields 1–7, 9, 11–19 and 25 are written whatever their value. Fields 8, 10
  /// and 20–24 are written only when non-zero, as are 26–32.
  /// </summary>
  private static void Write(BuddyCard obj, ProtoWriter dest)
  {
    // The encoding below covers exactly BuddyCard, so an instance of a derived type is rejected
    // here rather than written with its extra members silently dropped.
    if ((object) obj.GetType() != (object) typeof (BuddyCard))
      TypeModel.ThrowUnexpectedSubtype(typeof (BuddyCard), obj.GetType());
    uint idcardTemplate = obj.idcard_template;
    // Every scalar uses the varint wire type. The tag byte is (field << 3) | wireType, so field 1
    // gives tag 8. A value of 0 still costs one tag byte and one value byte here, because this
    // field has no zero check.
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteUInt32(idcardTemplate, dest);
    uint rank = obj.rank;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
    ProtoWriter.WriteUInt32(rank, dest);
    uint level = obj.level;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
    ProtoWriter.WriteUInt32(level, dest);
    uint specs = obj.specs;
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
    ProtoWriter.WriteUInt32(specs, dest);
    uint advanced = obj.advanced;
    ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
    ProtoWriter.WriteUInt32(advanced, dest);
    uint star = obj.star;
    ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
    ProtoWriter.WriteUInt32(star, dest);
    // A null list writes nothing, and so does an empty one. Both read back as no occurrences of
    // field 7.
    List<uint> strategyAttributes = obj.strategy_attributes;
    if (strategyAttributes != null)
    {
      // Repeated values are written unpacked, with each element carrying its own header. For
      // example, [3, 5] becomes tag 56, then 3, then tag 56, then 5. Read accepts this form and
      // the packed form as well.
      foreach (uint num in strategyAttributes)
      {
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num, dest);
      }
    }
    // The zero check means a value of 0 never reaches the wire. On read the member is then left as
    // the instance already had it.
    uint strategyExtraSpecs = obj.strategy_extra_specs;
    if (strategyExtraSpecs != 0U)
    {
      ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
      ProtoWriter.WriteUInt32(strategyExtraSpecs, dest);
    }
    List<uint> cardFashions = obj.card_fashions;
    if (cardFashions != null)
    {
      foreach (uint num in cardFashions)
      {
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num, dest);
      }
    }
    uint cardFashionActive = obj.card_fashion_active;
    if (cardFashionActive != 0U)
    {
      ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
      ProtoWriter.WriteUInt32(cardFashionActive, dest);
    }
    // Cost sits between the optional fields 10 and 12 but has no zero check, so it is always
    // written.
    uint cost = obj.cost;
    ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
    ProtoWriter.WriteUInt32(cost, dest);
    // Each strategy entry is a nested message under field 12 with the length-delimited wire type,
    // tag (12 << 3) | 2 = 98. A null element would reach Write(BuddyCardStrategy) and fail at its
    // GetType call.
    List<BuddyCardStrategy> strategys = obj.strategys;
    if (strategys != null)
    {
      foreach (BuddyCardStrategy buddyCardStrategy in strategys)
      {
        ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
        // StartSubItem and EndSubItem bracket the nested Write so the writer can produce the
        // length prefix for the child's bytes. Every StartSubItem needs its matching EndSubItem
        // with the same token.
        SubItemToken token = ProtoWriter.StartSubItem((object) buddyCardStrategy, dest);
        PBSerializer1.Write(buddyCardStrategy, dest);
        ProtoWriter.EndSubItem(token, dest);
      }
    }
    uint hpBoost = obj.hp_boost;
    ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
    ProtoWriter.WriteUInt32(hpBoost, dest);
    uint attackBoost = obj.attack_boost;
    ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
    ProtoWriter.WriteUInt32(attackBoost, dest);
    uint defenceBoost = obj.defence_boost;
    ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
    ProtoWriter.WriteUInt32(defenceBoost, dest);
    uint nirvanaBoost = obj.nirvana_boost;
    ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
    ProtoWriter.WriteUInt32(nirvanaBoost, dest);
    uint protectionBoost = obj.protection_boost;
    ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
    ProtoWriter.WriteUInt32(protectionBoost, dest);
    // A boolean travels as a varint 0 or 1 under field 18 and is always written, including when it
    // is false.
    bool fullAwaken = obj.is_full_awaken;
    ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);
    ProtoWriter.WriteBoolean(fullAwaken, dest);
    uint awakenScore = obj.awaken_score;
    ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
    ProtoWriter.WriteUInt32(awakenScore, dest);
    // The gem template ids for fields 20–24 follow the same zero-means-absent rule, so an id of 0
    // cannot be told apart from a missing one on read.
    uint hpGemTemplateId = obj.hp_gem_template_id;
    if (hpGemTemplateId != 0U)
    {
      ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest);
      ProtoWriter.WriteUInt32(hpGemTemplateId, dest);
    }
    uint attackGemTemplateId = obj.attack_gem_template_id;
    if (attackGemTemplateId != 0U)
    {
      ProtoWriter.WriteFieldHeader(21, WireType.Variant, dest);
      ProtoWriter.WriteUInt32(attackGemTemplateId, dest);
    }
    uint defenceGemTemplateId = obj.defence_gem_template_id;
    if (defenceGemTemplateId != 0U)
    {
      ProtoWriter.WriteFieldHeader(22, WireType.Variant, dest);
      ProtoWriter.WriteUInt32(defenceGemTemplateId, dest);
    }
    uint nirvanaGemTemplateId = obj.nirvana_gem_template_id;
    if (nirvanaGemTemplateId != 0U)
    {
      ProtoWriter.WriteFieldHeader(23, WireType.Variant, dest);
      ProtoWriter.WriteUInt32(nirvanaGemTemplateId, dest);
    }
    uint protectionGemTemplateId = obj.protection_gem_template_id;
    if (protectionGemTemplateId != 0U)
    {
      ProtoWriter.WriteFieldHeader(24, WireType.Variant, dest);
      ProtoWriter.WriteUInt32(protectionGemTemplateId, dest);
    }
    // Written unpacked like fields 7 and 9, one header per element under field 25.
    List<uint> honorSpecs = obj.honor_specs;
    if (honorSpecs != null)
    {
      foreach (uint num in honorSpecs)
      {
        ProtoWriter.WriteFieldHeader(25, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(num, dest);
      }
    }
    uint honorLevelId = obj.honor_level_id;
    if (honorLevelId != 0U)
    {
      ProtoWriter.WriteFieldHeader(26, WireType.Variant, dest);
      ProtoWriter.WriteUInt32(honorLevelId, dest);
    }
    uint hpHonorBoost = obj.hp_honor_boost;
    if (hpHonorBoost != 0U)
    {
      ProtoWriter.WriteFieldHeader(27, WireType.Variant, dest);
      ProtoWriter.WriteUInt32(hpHonorBoost, dest);
    }
    uint attackHonorBoost = obj.attack_honor_boost;
    if (attackHonorBoost != 0U)
    {
      ProtoWriter.WriteFieldHeader(28, WireType.Variant, dest);
      ProtoWriter.WriteUInt32(attackHonorBoost, dest);
    }
    uint defenceHonorBoost = obj.defence_honor_boost;
    if (defenceHonorBoost != 0U)
    {
      ProtoWriter.WriteFieldHeader(29, WireType.Variant, dest);
      ProtoWriter.WriteUInt32(defenceHonorBoost, dest);
    }
    uint nirvanaHonorBoost = obj.nirvana_honor_boost;
    if (nirvanaHonorBoost != 0U)
    {
      ProtoWriter.WriteFieldHeader(30, WireType.Variant, dest);
      ProtoWriter.WriteUInt32(nirvanaHonorBoost, dest);
    }
    uint protectionHonorBoost = obj.protection_honor_boost;
    if (protectionHonorBoost != 0U)
    {
      ProtoWriter.WriteFieldHeader(31, WireType.Variant, dest);
      ProtoWriter.WriteUInt32(protectionHonorBoost, dest);
    }
    // Last known field. Whatever follows comes from extension data.
    uint duelRank = obj.duel_rank;
    if (duelRank != 0U)
    {
      ProtoWriter.WriteFieldHeader(32, WireType.Variant, dest);
      ProtoWriter.WriteUInt32(duelRank, dest);
    }
    // Writes back any field numbers that Read did not recognise and stored on obj, so unknown data
    // survives a read-then-write round trip.
    ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
  }

  /// <summary>
  /// Fills obj from the current message or sub-item. It reads headers until ReadFieldHeader returns
  /// 0 at the end of that scope. When obj is null, a new BuddyCard is created on the first field,
  /// or at the end if there are no fields, so the result is never null. When an existing instance
  /// is passed in, its members are overwritten only for the fields that appear.
  /// </summary>
  private static BuddyCard Read(BuddyCard obj, ProtoReader source)
  {
    // Fields may arrive in any order and may repeat. A repeated scalar field simply overwrites the
    // earlier value, because each case assigns directly.
    while (source.ReadFieldHeader() > 0)
    {
      switch (source.FieldNumber)
      {
        // Each case repeats the lazy create-and-register step. That way the instance exists
        // whichever field happens to come first.
        case 1:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new BuddyCard()), source);
          obj.idcard_template = source.ReadUInt32();
          continue;
        case 2:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new BuddyCard()), source);
          obj.rank = source.ReadUInt32();
          continue;
        case 3:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new BuddyCard()), source);
          obj.level = source.ReadUInt32();
          continue;
        case 4:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new BuddyCard()), source);
          obj.specs = source.ReadUInt32();
          continue;
        case 5:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new BuddyCard()), source);
          obj.advanced = source.ReadUInt32();
          continue;
        case 6:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new BuddyCard()), source);
          obj.star = source.ReadUInt32();
          continue;
        case 7:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new BuddyCard()), source);
          List<uint> strategyAttributes = obj.strategy_attributes;
          if (strategyAttributes == null)
            strategyAttributes = new List<uint>();
          // A repeated varint field can arrive unpacked (varint wire type, one header per value)
          // or packed (one length-delimited block of varints). The wire type of this header
          // decides which form is being read.
          if (source.WireType != WireType.String)
          {
            int field = source.FieldNumber;
            // The first value's header has already been consumed. TryReadFieldHeader consumes the
            // next header only when it carries the same field number, so consecutive entries are
            // read in this tight loop. A different header is left for the outer loop.
            do
              strategyAttributes.Add(source.ReadUInt32());
            while (source.TryReadFieldHeader(field));
            continue;
          }
          // Packed form: the loop reads varints until the block's length is used up, then
          // EndSubItem moves the reader past the block.
          SubItemToken token1 = ProtoReader.StartSubItem(source);
          while (ProtoReader.HasSubValue(WireType.Variant, source))
            strategyAttributes.Add(source.ReadUInt32());
          ProtoReader.EndSubItem(token1, source);
          continue;
        case 8:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new BuddyCard()), source);
          obj.strategy_extra_specs = source.ReadUInt32();
          continue;
        case 9:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new BuddyCard()), source);
          // Field 9 uses the same two-form handling as field 7.
          List<uint> cardFashions = obj.card_fashions;
          if (cardFashions == null)
            cardFashions = new List<uint>();
          if (source.WireType != WireType.String)
          {
            int field = source.FieldNumber;
            do
              cardFashions.Add(source.ReadUInt32());
            while (source.TryReadFieldHeader(field));
            continue;
          }
          SubItemToken token2 = ProtoReader.StartSubItem(source);
          while (ProtoReader.HasSubValue(WireType.Variant, source))
            cardFashions.Add(source.ReadUInt32());
          ProtoReader.EndSubItem(token2, source);
          continue;
        case 10:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new BuddyCard()), source);
          obj.card_fashion_active = source.ReadUInt32();
          continue;
        case 11:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new BuddyCard()), source);
          obj.cost = source.ReadUInt32();
          continue;
        case 12:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new BuddyCard()), source);
          // Each occurrence of field 12 is its own length-delimited BuddyCardStrategy message.
          // Runs of consecutive occurrences are read in the loop below.
          List<BuddyCardStrategy> strategys = obj.strategys;
          if (strategys == null)
            strategys = new List<BuddyCardStrategy>();
          int field1 = source.FieldNumber;
          do
          {
            List<BuddyCardStrategy> list = strategys;
            SubItemToken token3 = ProtoReader.StartSubItem(source);
            // Null is passed, so every element is a fresh BuddyCardStrategy built from the bytes
            // inside its own sub-item.
            BuddyCardStrategy strategy = PBSerializer1.Read((BuddyCardStrategy) null, source);
            ProtoReader.EndSubItem(token3, source);
            list.Add(strategy);
          }
          while (source.TryReadFieldHeader(field1));
          continue;
        case 13:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new BuddyCard()), source);
          obj.hp_boost = source.ReadUInt32();
          continue;
        case 14:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new BuddyCard()), source);
          obj.attack_boost = source.ReadUInt32();
          continue;
        case 15:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new BuddyCard()), source);
          obj.defence_boost = source.ReadUInt32();
          continue;
        case 16:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new BuddyCard()), source);
          obj.nirvana_boost = source.ReadUInt32();
          continue;
        case 17:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new BuddyCard()), source);
          obj.protection_boost = source.ReadUInt32();
          continue;
        case 18:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new BuddyCard()), source);
          obj.is_full_awaken = source.ReadBoolean();
          continue;
        case 19:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new BuddyCard()), source);
          obj.awaken_score = source.ReadUInt32();
          continue;
        case 20:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new BuddyCard()), source);
          obj.hp_gem_template_id = source.ReadUInt32();
          continue;
        case 21:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new BuddyCard()), source);
          obj.attack_gem_template_id = source.ReadUInt32();
          continue;
        case 22:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new BuddyCard()), source);
          obj.defence_gem_template_id = source.ReadUInt32();
          continue;
        case 23:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new BuddyCard()), source);
          obj.nirvana_gem_template_id = source.ReadUInt32();
          continue;
        case 24:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new BuddyCard()), source);
          obj.protection_gem_template_id = source.ReadUInt32();
          continue;
        case 25:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new BuddyCard()), source);
          // Field 25 uses the same two-form handling as fields 7 and 9.
          List<uint> honorSpecs = obj.honor_specs;
          if (honorSpecs == null)
            honorSpecs = new List<uint>();
          if (source.WireType != WireType.String)
          {
            int field = source.FieldNumber;
            do
              honorSpecs.Add(source.ReadUInt32());
            while (source.TryReadFieldHeader(field));
            continue;
          }
          SubItemToken token4 = ProtoReader.StartSubItem(source);
          while (ProtoReader.HasSubValue(WireType.Variant, source))
            honorSpecs.Add(source.ReadUInt32());
          ProtoReader.EndSubItem(token4, source);
          continue;
        case 26:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new BuddyCard()), source);
          obj.honor_level_id = source.ReadUInt32();
          continue;
        case 27:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new BuddyCard()), source);
          obj.hp_honor_boost = source.ReadUInt32();
          continue;
        case 28:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new BuddyCard()), source);
          obj.attack_honor_boost = source.ReadUInt32();
          continue;
        case 29:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new BuddyCard()), source);
          obj.defence_honor_boost = source.ReadUInt32();
          continue;
        case 30:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new BuddyCard()), source);
          obj.nirvana_honor_boost = source.ReadUInt32();
          continue;
        case 31:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new BuddyCard()), source);
          obj.protection_honor_boost = source.ReadUInt32();
          continue;
        case 32:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new BuddyCard()), source);
          obj.duel_rank = source.ReadUInt32();
          continue;
        // Any unrecognised field number is stored as extension data on obj instead of being
        // skipped. This is the data that Write later passes to AppendExtensionData.
        default:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new BuddyCard()), source);
          source.AppendExtensionData((IExtensible) obj);
          continue;
      }
    }
    // Handles an empty message, for example a zero-length sub-item: no header was read, so the
    // instance is created here and the caller still gets a non-null object.
    if (obj == null)
      ProtoReader.NoteObject((object) (obj = new BuddyCard()), source);
    return obj;
  }

  /// <summary>
  /// Writes a strategy entry as two always-present varints, slot under field 1 and rank under field
  /// 2, followed by any extension data. A zero slot or rank is still written.
  /// </summary>
  private static void Write(BuddyCardStrategy obj, ProtoWriter dest)
  {
    if ((object) obj.GetType() != (object) typeof (BuddyCardStrategy))
      TypeModel.ThrowUnexpectedSubtype(typeof (BuddyCardStrategy), obj.GetType());
    uint slot = obj.slot;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteUInt32(slot, dest);
    uint rank = obj.rank;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
    ProtoWriter.WriteUInt32(rank, dest);
    ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
  }

  /// <summary>
  /// Reads a strategy entry with the same loop-and-dispatch shape as the BuddyCard reader. An empty
  /// sub-item yields a new instance whose members keep their constructed values.
  /// </summary>
  private static BuddyCardStrategy Read(BuddyCardStrategy obj, ProtoReader source)
  {
    while (source.ReadFieldHeader() > 0)
    {
      switch (source.FieldNumber)
      {
        case 1:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new BuddyCardStrategy()), source);
          obj.slot = source.ReadUInt32();
          continue;
        case 2:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new BuddyCardStrategy()), source);
          obj.rank = source.ReadUInt32();
          continue;
        // Fields other than 1 and 2 go to extension data, so a strategy entry written with extra
        // fields keeps them through a round trip.
        default:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new BuddyCardStrategy()), source);
          source.AppendExtensionData((IExtensible) obj);
          continue;
      }
    }
    if (obj == null)
      ProtoReader.NoteObject((object) (obj = new BuddyCardStrategy()), source);
    return obj;
  }

  /// <summary>
  /// Writes the buddy record. The card and the weapon are optional single sub-messages, written
  /// only when non-null. The three lists are repeated sub-messages, each element with its own
  /// header and length prefix.
  /// </summary>
  private static void Write(BuddyData obj, ProtoWriter dest)
  {
    if ((object) obj.GetType() != (object) typeof (BuddyData))
      TypeModel.ThrowUnexpectedSubtype(typeof (BuddyData), obj.GetType());
    BuddyCard card = obj.card;
    // A null card writes nothing at all. A reader of that output then sees no field 1.
    if (card != null)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem((object) card, dest);
      PBSerializer1.Write(card, dest);
      ProtoWriter.EndSubItem(token, dest);
    }
    BuddyWeapon weapon = obj.weapon;
    if (weapon != null)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem((object) weapon, dest);
      PBSerializer1.Write(weapon, dest);
      ProtoWriter.EndSubItem(token, dest);
    }
    // Speciality effects, backup weapons and awakens each go through their own Write overload
    // inside a sub-item, under fields 3, 4 and 5.
    List<BuddySpecialityEffect> specialityEffects = obj.speciality_effects;
    if (specialityEffects != null)
    {
      foreach (BuddySpecialityEffect specialityEffect in specialityEffects)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
        SubItemToken token = ProtoWriter.StartSubItem((object) specialityEffect, dest);
        PBSerializer1.Write(specialityEffect, dest);
        ProtoWriter.EndSubItem(token, dest);
      }
    }
    List<BuddyWeapon> backupWeapons = obj.backup_weapons;
    if (backupWeapons != null)
    {
      foreach (BuddyWeapon buddyWeapon in backupWeapons)
      {
        ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
        SubItemToken token = ProtoWriter.StartSubItem((object) buddyWeapon, dest);
        PBSerializer1.Write(buddyWeapon, dest);
        ProtoWriter.EndSubItem(token, dest);
      }
    }
    List<BuddyAwaken> awakens = obj.awakens;
    if (awakens != null)
    {
      foreach (BuddyAwaken buddyAwaken in awakens)
      {
        ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
        SubItemToken token = ProtoWriter.StartSubItem((object) buddyAwaken, dest);
        PBSerializer1.Write(buddyAwaken, dest);
        ProtoWriter.EndSubItem(token, dest);
      }
    }
    ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
  }

  /// <summary>
  /// Reads the buddy record. Single sub-messages for fields 1 and 2 are read into the existing
  /// member when there is one. List fields read each element as a new object.
  /// </summary>
  private static BuddyData Read(BuddyData obj, ProtoReader source)
  {
    while (source.ReadFieldHeader() > 0)
    {
      switch (source.FieldNumber)
      {
        case 1:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new BuddyData()), source);
          SubItemToken token1 = ProtoReader.StartSubItem(source);
          // The current card is passed in, so the BuddyCard reader sets fields on that same
          // instance. If field 1 appears twice, the second occurrence updates the first card's
          // fields instead of replacing the card.
          BuddyCard buddyCard1 = PBSerializer1.Read(obj.card, source);
          ProtoReader.EndSubItem(token1, source);
          BuddyCard buddyCard2 = buddyCard1;
          // The result is assigned only when it is non-null, so a null returned by a nested read
          // leaves the current member as it was.
          if (buddyCard2 == null)
            continue;
          obj.card = buddyCard2;
          continue;
        case 2:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new BuddyData()), source);
          SubItemToken token2 = ProtoReader.StartSubItem(source);
          // The weapon follows the same read-into-existing pattern as the card, using the
          // BuddyWeapon reader.
          BuddyWeapon buddyWeapon1 = PBSerializer1.Read(obj.weapon, source);
          ProtoReader.EndSubItem(token2, source);
          BuddyWeapon buddyWeapon2 = buddyWeapon1;
          if (buddyWeapon2 == null)
            continue;
          obj.weapon = buddyWeapon2;
          continue;
        case 3:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new BuddyData()), source);
          List<BuddySpecialityEffect> specialityEffects = obj.speciality_effects;
          if (specialityEffects == null)
            specialityEffects = new List<BuddySpecialityEffect>();
          // The field number is captured so that TryReadFieldHeader can keep consuming consecutive
          // field-3 entries, one nested message each.
          int field1 = source.FieldNumber;
          do
          {
            List<BuddySpecialityEffect> list = specialityEffects;
            SubItemToken token3 = ProtoReader.StartSubItem(source);
            BuddySpecialityEffect effect = PBSerializer1.Read((BuddySpecialityEffect) null, source);
            ProtoReader.EndSubItem(token3, source);
            list.Add(effect);
          }
          while (source.TryReadFieldHeader(field1));
          continue;
        case 4:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new BuddyData()), source);
          List<BuddyWeapon> buddyWeaponList = obj.backup_weapons;
          if (buddyWeaponList == null)
            buddyWeaponList = new List<BuddyWeapon>();
          int field2 = source.FieldNumber;
          do
          {
            List<BuddyWeapon> list = buddyWeaponList;
            SubItemToken token3 = ProtoReader.StartSubItem(source);
            // Null is passed, so each backup weapon is read as a new object rather than merged
            // into a previous one.
            BuddyWeapon backupWeapon = PBSerializer1.Read((BuddyWeapon) null, source);
            ProtoReader.EndSubItem(token3, source);
            list.Add(backupWeapon);
          }
          while (source.TryReadFieldHeader(field2));
          continue;
        case 5:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new BuddyData()), source);
          List<BuddyAwaken> buddyAwakenList = obj.awakens;
          if (buddyAwakenList == null)
            buddyAwakenList = new List<BuddyAwaken>();
          int field3 = source.FieldNumber;
          do
          {
            List<BuddyAwaken> list = buddyAwakenList;
            SubItemToken token3 = ProtoReader.StartSubItem(source);
            // Each awaken entry is read from its own sub-item, and the token is closed before the
            // element is added to the list.
            BuddyAwaken awaken = PBSerializer1.Read((BuddyAwaken) null, source);
            ProtoReader.EndSubItem(token3, source);
            list.Add(awaken);
          }
          while (source.TryReadFieldHeader(field3));
          continue;
        default:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new BuddyData()), source);
          source.AppendExtensionData((IExtensible) obj);
          continue;
      }
    }
    // An empty buddy record still produces a new BuddyData instance, so the result is never null.
    if (obj == null)
      ProtoReader.NoteObject((object) (obj = new BuddyData()), source);
    return obj;
  }
}
