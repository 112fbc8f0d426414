public sealed partial class PBSerializer1 : global::ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Serializes a quest battle result into protobuf wire format, field by field in ascending
  /// field-number order. Fields 1 to 3 are written even when zero. Later scalars are skipped at
  /// their default value (0, false, null or empty), so a reader keeps its own default for any field
  /// that is left out.
  /// </summary>
  private static void Write(global::game.net.data.StoC.SCQuestBattle_0x102 a, global::ProtoBuf.ProtoWriter b)
  {
    // Exact-type check: a derived instance is rejected through ThrowUnexpectedSubtype rather than
    // written in the base type's shape, because this method writes only the base type's fields.
    if (a.GetType() != typeof (global::game.net.data.StoC.SCQuestBattle_0x102))
    {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::game.net.data.StoC.SCQuestBattle_0x102), a.GetType());
    }
    uint result = a.result;
    // A field-1 header with the varint wire type encodes as one byte, (1 << 3) | 0 = 8. A value of
    // 300 would follow as the two varint bytes 0xAC 0x02, while 5 would take one byte.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
    global::ProtoBuf.ProtoWriter.WriteUInt32(result, b);
    uint idquest = a.idquest;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
    global::ProtoBuf.ProtoWriter.WriteUInt32(idquest, b);
    uint progress = a.progress;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
    global::ProtoBuf.ProtoWriter.WriteUInt32(progress, b);
    // One token variable serves every nested message below. Each StartSubItem is closed by its
    // matching EndSubItem before the next one opens, so the tokens never overlap.
    global::ProtoBuf.SubItemToken item;
    if (a.help_users != null)
    {
      // The repeated field is written unpacked, one field-4 entry per element. An empty list
      // writes nothing, just as a null list does.
      foreach (global::game.net.data.StoC.db_character_buddy helpUser in a.help_users)
      {
        // The length-delimited header for field 4 is (4 << 3) | 2 = 34. StartSubItem and
        // EndSubItem produce the length prefix around the nested message's bytes.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
        item = global::ProtoBuf.ProtoWriter.StartSubItem((object) helpUser, b);
        // Overload resolution sends each element to the Write that takes db_character_buddy, a
        // member of this same partial class.
        Write(helpUser, b);
        global::ProtoBuf.ProtoWriter.EndSubItem(item, b);
      }
    }
    if (a.bonus != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, b);
      item = global::ProtoBuf.ProtoWriter.StartSubItem((object) a.bonus, b);
      Write(a.bonus, b);
      global::ProtoBuf.ProtoWriter.EndSubItem(item, b);
    }
    uint idActivity = a.idactivity;
    // A zero here writes no field 6. On the receiving side, idactivity then stays at whatever
    // value the fresh instance starts with.
    if (idActivity != 0U)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteUInt32(idActivity, b);
    }
    uint npcUnit = a.npc_unit;
    if (npcUnit != 0U)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteUInt32(npcUnit, b);
    }
    string npcName = a.npc_name;
    // A null name and an empty name both produce no field 8, and Read then leaves npc_name
    // untouched on the target instance.
    if (npcName != null && !(npcName == ""))
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, b);
      global::ProtoBuf.ProtoWriter.WriteString(npcName, b);
    }
    uint npcLevel = a.npc_level;
    if (npcLevel != 0U)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteUInt32(npcLevel, b);
    }
    uint npcCard = a.npc_card;
    if (npcCard != 0U)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteUInt32(npcCard, b);
    }
    bool isPresetTeam = a.is_preset_team;
    // Only true is written; a reader treats an absent field 11 as false.
    if (isPresetTeam)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteBoolean(isPresetTeam, b);
    }
    if (a.preset_team_units != null)
    {
      foreach (global::game.net.data.StoC.PresetTeamUnit presetTeamUnit in a.preset_team_units)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, b);
        item = global::ProtoBuf.ProtoWriter.StartSubItem((object) presetTeamUnit, b);
        Write(presetTeamUnit, b);
        global::ProtoBuf.ProtoWriter.EndSubItem(item, b);
      }
    }
    // Like is_preset_team, this flag appears on the wire only when it is set, as header 104 ((13
    // << 3) | 0) followed by 1.
    bool issweep = a.issweep;
    if (issweep)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteBoolean(issweep, b);
    }
    // Unknown fields kept by an earlier Read are written after the known fields, so fields this
    // model doesn't recognize still pass through a read-then-write round trip.
    global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) a, b);
  }

  /// <summary>
  /// Deserializes a quest battle message. When a is non-null the fields are merged into it;
  /// otherwise an instance is created at the first field. The loop runs until ReadFieldHeader
  /// returns 0, which marks the end of the message or of the enclosing sub-item. Fields may arrive
  /// in any order, and a repeated scalar field overwrites the earlier value.
  /// </summary>
  private static global::game.net.data.StoC.SCQuestBattle_0x102 Read(global::game.net.data.StoC.SCQuestBattle_0x102 a, global::ProtoBuf.ProtoReader b)
  {
    int field;
    while ((field = b.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          // Lazy creation. NoteObject registers the new instance with the reader before any nested
          // reads, so reference tracking sees it. The check repeats in every case because any
          // field may come first.
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::game.net.data.StoC.SCQuestBattle_0x102()), b);
          uint result = b.ReadUInt32();
          // If field 1 occurs twice in the stream, the later value wins.
          a.result = result;
          break;
        case 2:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::game.net.data.StoC.SCQuestBattle_0x102()), b);
          uint idquest = b.ReadUInt32();
          a.idquest = idquest;
          break;
        case 3:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::game.net.data.StoC.SCQuestBattle_0x102()), b);
          uint progress = b.ReadUInt32();
          a.progress = progress;
          break;
        case 4:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::game.net.data.StoC.SCQuestBattle_0x102()), b);
          // When a list is already present, new entries are added after the items it holds rather
          // than replacing them.
          global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_buddy> buddyList = a.help_users;
          if (buddyList == null)
            buddyList = new global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_buddy>();
          // The field number is captured here so the do-while can consume a run of consecutive
          // entries for this same field without going back through the switch.
          int helpUsersField = b.FieldNumber;
          do
          {
            global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(b);
            // Each element is read with a null target, so every wire entry becomes a new
            // db_character_buddy object.
            global::game.net.data.StoC.db_character_buddy buddy = Read((global::game.net.data.StoC.db_character_buddy) null, b);
            global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, b);
            buddyList.Add(buddy);
          }
          while (b.TryReadFieldHeader(helpUsersField));
          break;
        case 5:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::game.net.data.StoC.SCQuestBattle_0x102()), b);
          global::game.net.data.StoC.Treasures bonus = a.bonus;
          global::ProtoBuf.SubItemToken bonusToken = global::ProtoBuf.ProtoReader.StartSubItem(b);
          // The existing bonus is passed in, so a second field-5 occurrence merges into the same
          // Treasures instance instead of replacing it.
          global::game.net.data.StoC.Treasures treasures = Read(bonus, b);
          global::ProtoBuf.ProtoReader.EndSubItem(bonusToken, b);
          // The assignment happens only for a non-null result, so a null from the nested read
          // keeps the current bonus.
          if (treasures != null)
            a.bonus = treasures;
          break;
        case 6:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::game.net.data.StoC.SCQuestBattle_0x102()), b);
          uint idActivity = b.ReadUInt32();
          a.idactivity = idActivity;
          break;
        case 7:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::game.net.data.StoC.SCQuestBattle_0x102()), b);
          uint npcUnit = b.ReadUInt32();
          a.npc_unit = npcUnit;
          break;
        case 8:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::game.net.data.StoC.SCQuestBattle_0x102()), b);
          string npcName = b.ReadString();
          // The name is overwritten only when ReadString returns a non-null value.
          if (npcName != null)
            a.npc_name = npcName;
          break;
        case 9:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::game.net.data.StoC.SCQuestBattle_0x102()), b);
          uint npcLevel = b.ReadUInt32();
          a.npc_level = npcLevel;
          break;
        case 10:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::game.net.data.StoC.SCQuestBattle_0x102()), b);
          uint npcCard = b.ReadUInt32();
          a.npc_card = npcCard;
          break;
        case 11:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::game.net.data.StoC.SCQuestBattle_0x102()), b);
          bool isPresetTeam = b.ReadBoolean();
          a.is_preset_team = isPresetTeam;
          break;
        case 12:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::game.net.data.StoC.SCQuestBattle_0x102()), b);
          global::System.Collections.Generic.List<global::game.net.data.StoC.PresetTeamUnit> presetTeamUnitList = a.preset_team_units;
          if (presetTeamUnitList == null)
            presetTeamUnitList = new global::System.Collections.Generic.List<global::game.net.data.StoC.PresetTeamUnit>();
          // Same batching as for field 4: consecutive field-12 entries are read in one pass, each
          // as a new PresetTeamUnit.
          int presetTeamUnitsField = b.FieldNumber;
          do
          {
            global::ProtoBuf.SubItemToken unitToken = global::ProtoBuf.ProtoReader.StartSubItem(b);
            global::game.net.data.StoC.PresetTeamUnit presetTeamUnit = Read((global::game.net.data.StoC.PresetTeamUnit) null, b);
            global::ProtoBuf.ProtoReader.EndSubItem(unitToken, b);
            presetTeamUnitList.Add(presetTeamUnit);
          }
          while (b.TryReadFieldHeader(presetTeamUnitsField));
          break;
        case 13:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::game.net.data.StoC.SCQuestBattle_0x102()), b);
          bool issweep = b.ReadBoolean();
          a.issweep = issweep;
          break;
        default:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::game.net.data.StoC.SCQuestBattle_0x102()), b);
          // For a field number not listed above, the raw field is stored in the instance's
          // extension data instead of being dropped. Write's AppendExtensionData later emits it
          // again.
          b.AppendExtensionData((global::ProtoBuf.IExtensible) a);
          break;
      }
    }
    // A message with no fields at all still yields a non-null instance that holds only default
    // values.
    if (a == null)
      global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::game.net.data.StoC.SCQuestBattle_0x102()), b);
    return a;
  }

  /// <summary>
  /// Serializes the battle start message. Fields 1 to 3 are always written. The byte-array fields
  /// are written whenever they are non-null, so an empty array still produces a header and a zero
  /// length, unlike the empty-name rule in the quest battle writer.
  /// </summary>
  private static void Write(global::game.net.data.StoC.SCQuestBattleStart_0x105 a, global::ProtoBuf.ProtoWriter b)
  {
    if (a.GetType() != typeof (global::game.net.data.StoC.SCQuestBattleStart_0x105))
    {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::game.net.data.StoC.SCQuestBattleStart_0x105), a.GetType());
    }
    uint result = a.result;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
    global::ProtoBuf.ProtoWriter.WriteUInt32(result, b);
    uint idquest = a.idquest;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
    global::ProtoBuf.ProtoWriter.WriteUInt32(idquest, b);
    uint progress = a.progress;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
    global::ProtoBuf.ProtoWriter.WriteUInt32(progress, b);
    if (a.data != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
      // The raw payload goes out as a length-prefixed blob. Its content isn't interpreted in this
      // method.
      global::ProtoBuf.ProtoWriter.WriteBytes(a.data, b);
    }
    uint idActivity = a.idactivity;
    if (idActivity != 0U)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteUInt32(idActivity, b);
    }
    bool issweep = a.issweep;
    // The sweep flag is written as field 6 only when true.
    if (issweep)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteBoolean(issweep, b);
    }
    if (a.sweep_consume != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, b);
      // The nested Consume message is framed the same way as the other sub-messages: header, then
      // StartSubItem, then the body, then EndSubItem.
      global::ProtoBuf.SubItemToken item = global::ProtoBuf.ProtoWriter.StartSubItem((object) a.sweep_consume, b);
      Write(a.sweep_consume, b);
      global::ProtoBuf.ProtoWriter.EndSubItem(item, b);
    }
    if (a.battle_end != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, b);
      global::ProtoBuf.ProtoWriter.WriteBytes(a.battle_end, b);
    }
    if (a.report != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, b);
      global::ProtoBuf.ProtoWriter.WriteBytes(a.report, b);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) a, b);
  }

  /// <summary>
  /// Mirror of the battle start writer. It merges into a when one is given, creates an instance
  /// lazily, and stores unrecognized fields as extension data.
  /// </summary>
  private static global::game.net.data.StoC.SCQuestBattleStart_0x105 Read(global::game.net.data.StoC.SCQuestBattleStart_0x105 a, global::ProtoBuf.ProtoReader b)
  {
    int field;
    while ((field = b.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::game.net.data.StoC.SCQuestBattleStart_0x105()), b);
          uint result = b.ReadUInt32();
          a.result = result;
          break;
        case 2:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::game.net.data.StoC.SCQuestBattleStart_0x105()), b);
          uint idquest = b.ReadUInt32();
          a.idquest = idquest;
          break;
        case 3:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::game.net.data.StoC.SCQuestBattleStart_0x105()), b);
          uint progress = b.ReadUInt32();
          a.progress = progress;
          break;
        case 4:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::game.net.data.StoC.SCQuestBattleStart_0x105()), b);
          // AppendBytes adds the incoming bytes onto any array already in a.data. A repeated field
          // 4, or a merge into a populated instance, therefore yields concatenated bytes: an
          // existing 3 bytes plus 2 incoming bytes gives a 5-byte array.
          byte[] data = global::ProtoBuf.ProtoReader.AppendBytes(a.data, b);
          if (data != null)
            a.data = data;
          break;
        case 5:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::game.net.data.StoC.SCQuestBattleStart_0x105()), b);
          uint idActivity = b.ReadUInt32();
          a.idactivity = idActivity;
          break;
        case 6:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::game.net.data.StoC.SCQuestBattleStart_0x105()), b);
          bool flag = b.ReadBoolean();
          a.issweep = flag;
          break;
        case 7:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::game.net.data.StoC.SCQuestBattleStart_0x105()), b);
          global::game.net.data.StoC.Consume sweepConsume = a.sweep_consume;
          global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(b);
          // The current sweep_consume is passed as the merge target, so a repeated field 7 merges
          // into one Consume object.
          global::game.net.data.StoC.Consume consume = Read(sweepConsume, b);
          global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, b);
          if (consume != null)
            a.sweep_consume = consume;
          break;
        case 8:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::game.net.data.StoC.SCQuestBattleStart_0x105()), b);
          // battle_end follows the same append rule as data, so repeated occurrences are
          // concatenated.
          byte[] battleEnd = global::ProtoBuf.ProtoReader.AppendBytes(a.battle_end, b);
          if (battleEnd != null)
            a.battle_end = battleEnd;
          break;
        case 9:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::game.net.data.StoC.SCQuestBattleStart_0x105()), b);
          // report is handled the same way; an assignment happens only when AppendBytes returns a
          // non-null array.
          byte[] report = global::ProtoBuf.ProtoReader.AppendBytes(a.report, b);
          if (report != null)
            a.report = report;
          break;
        default:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::game.net.data.StoC.SCQuestBattleStart_0x105()), b);
          b.AppendExtensionData((global::ProtoBuf.IExtensible) a);
          break;
      }
    }
    if (a == null)
      global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::game.net.data.StoC.SCQuestBattleStart_0x105()), b);
    return a;
  }

  /// <summary>
  /// Serializes the quest report message. result and idquest_sub are always written. The report
  /// goes out as a nested structured message, while data goes out as opaque bytes, and each is
  /// written only when non-null.
  /// </summary>
  private static void Write(global::game.net.data.StoC.SCQuestReportGet_0x11A a, global::ProtoBuf.ProtoWriter b)
  {
    if (a.GetType() != typeof (global::game.net.data.StoC.SCQuestReportGet_0x11A))
    {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::game.net.data.StoC.SCQuestReportGet_0x11A), a.GetType());
    }
    uint result = a.result;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
    global::ProtoBuf.ProtoWriter.WriteUInt32(result, b);
    uint idquestSub = a.idquest_sub;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
    global::ProtoBuf.ProtoWriter.WriteUInt32(idquestSub, b);
    if (a.report != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
      // Field 3 is length-delimited, with header (3 << 3) | 2 = 26; the nested report's length is
      // resolved when EndSubItem runs.
      global::ProtoBuf.SubItemToken item = global::ProtoBuf.ProtoWriter.StartSubItem((object) a.report, b);
      Write(a.report, b);
      global::ProtoBuf.ProtoWriter.EndSubItem(item, b);
    }
    if (a.data != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
      global::ProtoBuf.ProtoWriter.WriteBytes(a.data, b);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) a, b);
  }

  /// <summary>
  /// Reader for the quest report message, using the same lazy-create, merge and extension-data
  /// pattern as the other Read overloads.
  /// </summary>
  private static global::game.net.data.StoC.SCQuestReportGet_0x11A Read(global::game.net.data.StoC.SCQuestReportGet_0x11A a, global::ProtoBuf.ProtoReader b)
  {
    int field;
    while ((field = b.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::game.net.data.StoC.SCQuestReportGet_0x11A()), b);
          uint result = b.ReadUInt32();
          a.result = result;
          break;
        case 2:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::game.net.data.StoC.SCQuestReportGet_0x11A()), b);
          uint idquestSub = b.ReadUInt32();
          a.idquest_sub = idquestSub;
          break;
        case 3:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::game.net.data.StoC.SCQuestReportGet_0x11A()), b);
          global::game.net.data.StoC.db_quest_report report = a.report;
          global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(b);
          // The existing report is the merge target, so a repeated field 3 updates one
          // db_quest_report rather than creating a second one.
          global::game.net.data.StoC.db_quest_report dbQuestReport = Read(report, b);
          global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, b);
          if (dbQuestReport != null)
            a.report = dbQuestReport;
          break;
        case 4:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::game.net.data.StoC.SCQuestReportGet_0x11A()), b);
          // Repeated field-4 payloads are appended onto any bytes already in a.data rather than
          // replacing them.
          byte[] data = global::ProtoBuf.ProtoReader.AppendBytes(a.data, b);
          if (data != null)
            a.data = data;
          break;
        default:
          if (a == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::game.net.data.StoC.SCQuestReportGet_0x11A()), b);
          // Unknown field numbers are kept on the instance as extension data for a later Write.
          b.AppendExtensionData((global::ProtoBuf.IExtensible) a);
          break;
      }
    }
    if (a == null)
      global::ProtoBuf.ProtoReader.NoteObject((object) (a = new global::game.net.data.StoC.SCQuestReportGet_0x11A()), b);
    return a;
  }

  /// <summary>
  /// Serializes a shop purchase result. Four nested messages are each written only when non-null.
  /// itemid and is_got are always written, even as 0 or false, while is_newcard appears only when
  /// true. A false is_got therefore still costs two bytes on the wire: header 56, then 0.
  /// </summary>
  private static void Write(global::game.net.data.StoC.SCRecycleCoinShopBuy_0x70D a, global::ProtoBuf.ProtoWriter b)
  {
    if (a.GetType() != typeof (global::game.net.data.StoC.SCRecycleCoinShopBuy_0x70D))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::game.net.data.StoC.SCRecycleCoinShopBuy_0x70D), a.GetType());
    uint result = a.result;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
    global::ProtoBuf.ProtoWriter.WriteUInt32(result, b);
    // A single token variable is shared by the four optional nested messages; each StartSubItem is
    // closed by its EndSubItem before the next nested message begins.
    global::ProtoBuf.SubItemToken item;
    if (a.bonuse != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
      item = global::ProtoBuf.ProtoWriter.StartSubItem((object) a.bonuse, b);
      // bonuse, cost, card and recycle_coin_shop are each passed to the Write overload matching
      // their declared type, which is a member of this partial class.
      Write(a.bonuse, b);
      global::ProtoBuf.ProtoWriter.EndSubItem(item, b);
    }
    if (a.cost != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
      item = global::ProtoBuf.ProtoWriter.StartSubItem((object) a.cost, b);
      Write(a.cost, b);
      global::ProtoBuf.ProtoWriter.EndSubItem(item, b);
    }
    if (a.card != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
      item = global::ProtoBuf.ProtoWriter.StartSubItem((object) a.card, b);
      Write(a.card, b);
      global::ProtoBuf.ProtoWriter.EndSubItem(item, b);
    }
    bool isNewcard = a.is_newcard;
    if (isNewcard)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteBoolean(isNewcard, b);
    }
    uint itemid = a.itemid;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
    global::ProtoBuf.ProtoWriter.WriteUInt32(itemid, b);
    bool isGot = a.is_got;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
    global::ProtoBuf.ProtoWriter.WriteBoolean(isGot, b);
    if (a.recycle_coin_shop != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, b);
      item = global::ProtoBuf.ProtoWriter.StartSubItem((object) a.recycle_coin_shop, b);
      Write(a.recycle_coin_shop, b);
      global::ProtoBuf.ProtoWriter.EndSubItem(item, b);
    }
    // Extension data read earlier is re-emitted last, after every known field, including any
    // nested shop data.
    global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) a, b);
  }
}
