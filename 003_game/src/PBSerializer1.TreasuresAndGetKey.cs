/*
 * Serializes and deserializes tournament and treasure server-to-client messages in protobuf wire
 * format through ProtoWriter and ProtoReader, and provides the type-to-key lookup the TypeModel
 * base calls. Each Write checks the object's exact runtime type, emits the known fields with their
 * numbers and wire types, then re-emits any unknown fields stored on the object. Each Read loops
 * over field headers until the message ends, creates its target lazily on the first field, and
 * sends unrecognized field numbers to extension storage so a later Write can carry them forward.
 * Container messages treat each list element as a length-prefixed sub-message, calling the
 * element's own Write or Read overload between a StartSubItem/EndSubItem pair, so each pair must
 * enclose exactly one nested call.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
public sealed partial class PBSerializer1:TypeModel {
/// <summary>
/// Reads a TournamentOpponents message into obj, or into a new instance when obj is null; the
/// result is never null because the last step creates an instance if no field arrived.
/// </summary>
private static global::game.net.data.StoC.TournamentOpponents Read(global::game.net.data.StoC.TournamentOpponents obj, ProtoReader source){
 int num;
 // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the loop.
 while((num=source.ReadFieldHeader())>0) {
  switch(num) {
  default:
   // Unknown field numbers are kept as extension data instead of being dropped, so the matching
   // Write can emit them again.
   if(obj==null)
    global::ProtoBuf.ProtoReader.NoteObject(obj=new global::game.net.data.StoC.TournamentOpponents(),source);
   source.AppendExtensionData(obj);
   break;
  case 1:
   if(obj==null)
    global::ProtoBuf.ProtoReader.NoteObject(obj=new global::game.net.data.StoC.TournamentOpponents(),source);
   List<global::game.net.data.StoC.TournamentOpponent> list=obj.opponents;
   if(list==null)
    list=new List<global::game.net.data.StoC.TournamentOpponent>();
   // Keeping the field number lets the do-while consume a run of consecutive field-1 entries
   // without returning to the outer switch; three back-to-back opponents are read in one pass,
   // while a later non-adjacent field 1 re-enters this case.
   int fieldNumber=source.FieldNumber;
   do{
    List<global::game.net.data.StoC.TournamentOpponent> add=list;
    // Each entry is length-delimited: StartSubItem limits reading to that entry, and EndSubItem
    // returns the reader to the enclosing message, so the nested Read must sit between them.
    SubItemToken item=global::ProtoBuf.ProtoReader.StartSubItem(source);
    // Passing null makes the nested Read build a fresh element for every entry.
    global::game.net.data.StoC.TournamentOpponent add1=Read((global::game.net.data.StoC.TournamentOpponent)null,source);
    global::ProtoBuf.ProtoReader.EndSubItem(item,source);
    add.Add(add1);
   } while(source.TryReadFieldHeader(fieldNumber));
   break;
  }
 }
 if(obj==null)global::ProtoBuf.ProtoReader.NoteObject(obj=new global::game.net.data.StoC.TournamentOpponents(),source);
 return obj;
}
/// <summary>
/// Writes fields 1 to 5 in order; id, index, power and level are written even when zero, while name
/// is skipped only when null.
/// </summary>
private static void Write(global::game.net.data.StoC.TournamentRankItem obj, ProtoWriter dest){
 // A subclass instance throws here rather than being written with only the base type's fields.
 if(obj.GetType()!=typeof(global::game.net.data.StoC.TournamentRankItem))
  global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.TournamentRankItem),obj.GetType());
 ulong id=obj.id;
 global::ProtoBuf.ProtoWriter.WriteFieldHeader(1,WireType.Variant,dest);
 global::ProtoBuf.ProtoWriter.WriteUInt64(id,dest);
 string name=obj.name;
 if(name!=null){
  global::ProtoBuf.ProtoWriter.WriteFieldHeader(2,WireType.String,dest);
  global::ProtoBuf.ProtoWriter.WriteString(name,dest);
 }
 int index=obj.index;
 // SignedVariant is zigzag encoding, which keeps small negatives short: -1 is sent as 1, 1 as 2,
 // -2 as 3.
 global::ProtoBuf.ProtoWriter.WriteFieldHeader(3,WireType.SignedVariant,dest);
 global::ProtoBuf.ProtoWriter.WriteInt32(index,dest);
 uint power=obj.power;
 global::ProtoBuf.ProtoWriter.WriteFieldHeader(4,WireType.Variant,dest);
 global::ProtoBuf.ProtoWriter.WriteUInt32(power,dest);
 int level=obj.level;
 global::ProtoBuf.ProtoWriter.WriteFieldHeader(5,WireType.SignedVariant,dest);
 global::ProtoBuf.ProtoWriter.WriteInt32(level,dest);
 // Unknown fields captured by an earlier Read go out after the known ones.
 global::ProtoBuf.ProtoWriter.AppendExtensionData(obj,dest);
}
/// <summary>
/// Fields may arrive in any order; a field absent from the input leaves that member as it was on
/// the passed object, or at its initial value for a new instance.
/// </summary>
private static global::game.net.data.StoC.TournamentRankItem Read(global::game.net.data.StoC.TournamentRankItem obj, ProtoReader source){
 int num;
 while((num=source.ReadFieldHeader())>0) {
  switch(num) {
  default:
   if(obj==null)
    global::ProtoBuf.ProtoReader.NoteObject(obj=new global::game.net.data.StoC.TournamentRankItem(),source);
   source.AppendExtensionData(obj);
   break;
  case 1:{
   if(obj==null)
    global::ProtoBuf.ProtoReader.NoteObject(obj=new global::game.net.data.StoC.TournamentRankItem(),source);
   ulong val;
   val=source.ReadUInt64();
   obj.id=val;
   break;
  }
  case 2:{
   if(obj==null)
    global::ProtoBuf.ProtoReader.NoteObject(obj=new global::game.net.data.StoC.TournamentRankItem(),source);
   string name=source.ReadString();
   // A null string leaves the current name unchanged.
   if(name!=null)obj.name=name;
   break;
  }
  case 3:{
   if(obj==null)
    global::ProtoBuf.ProtoReader.NoteObject(obj=new global::game.net.data.StoC.TournamentRankItem(),source);
   // The header Write uses for index arrives as a plain varint, so this hint tells the reader to
   // zigzag-decode it; with the hint a wire value of 1 becomes -1, without it 1.
   source.Hint(WireType.SignedVariant);
   int index=source.ReadInt32();
   obj.index=index;
   break;
  }
  case 4:{
   if(obj==null)
    global::ProtoBuf.ProtoReader.NoteObject(obj=new global::game.net.data.StoC.TournamentRankItem(),source);
   uint power=source.ReadUInt32();
   obj.power=power;
   break;
  }
  case 5:{
   if(obj==null)
    global::ProtoBuf.ProtoReader.NoteObject(obj=new global::game.net.data.StoC.TournamentRankItem(),source);
   // level needs the same hint as index, matching the SignedVariant header in Write.
   source.Hint(WireType.SignedVariant);
   int level=source.ReadInt32();
   obj.level=level;
   break;
  }
  }
 }
 if(obj==null)global::ProtoBuf.ProtoReader.NoteObject(obj=new global::game.net.data.StoC.TournamentRankItem(),source);
 return obj;
}
/// <summary>
/// Each item goes out as its own field-1 entry; a null or empty list writes no field 1 at all.
/// </summary>
private static void Write(global::game.net.data.StoC.TournamentRankItems obj, ProtoWriter dest){
 if(obj.GetType()!=typeof(global::game.net.data.StoC.TournamentRankItems))
  global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.TournamentRankItems),obj.GetType());
 List<global::game.net.data.StoC.TournamentRankItem> items=obj.items;
 if(items!=null)
  foreach(global::game.net.data.StoC.TournamentRankItem item in items){
   // WireType.String means length-delimited, the wire type used for nested messages as well as
   // text.
   global::ProtoBuf.ProtoWriter.WriteFieldHeader(1,WireType.String,dest);
   // StartSubItem begins the length-prefixed region that EndSubItem closes after the nested Write
   // finishes, so the pair brackets exactly one element.
   SubItemToken item1=global::ProtoBuf.ProtoWriter.StartSubItem(item,dest);
   Write(item,dest);
   global::ProtoBuf.ProtoWriter.EndSubItem(item1,dest);
  }
 global::ProtoBuf.ProtoWriter.AppendExtensionData(obj,dest);
}
private static global::game.net.data.StoC.TournamentRankItems Read(global::game.net.data.StoC.TournamentRankItems obj, ProtoReader source){
 int num;
 while((num=source.ReadFieldHeader())>0) {
  switch(num) {
  default:
   if(obj==null)
    global::ProtoBuf.ProtoReader.NoteObject(obj=new global::game.net.data.StoC.TournamentRankItems(),source);
   source.AppendExtensionData(obj);
   break;
  case 1:
   if(obj==null)
    global::ProtoBuf.ProtoReader.NoteObject(obj=new global::game.net.data.StoC.TournamentRankItems(),source);
   List<global::game.net.data.StoC.TournamentRankItem> list=obj.items;
   if(list==null)
    list=new List<global::game.net.data.StoC.TournamentRankItem>();
   int fieldNumber=source.FieldNumber;
   do{
    List<global::game.net.data.StoC.TournamentRankItem> add=list;
    SubItemToken item=global::ProtoBuf.ProtoReader.StartSubItem(source);
    // The nested Read is the TournamentRankItem overload, so its zigzag hints apply to every
    // element.
    global::game.net.data.StoC.TournamentRankItem add1=Read((global::game.net.data.StoC.TournamentRankItem)null,source);
    global::ProtoBuf.ProtoReader.EndSubItem(item,source);
    add.Add(add1);
   } while(source.TryReadFieldHeader(fieldNumber));
   break;
  }
 }
 if(obj==null)global::ProtoBuf.ProtoReader.NoteObject(obj=new global::game.net.data.StoC.TournamentRankItems(),source);
 return obj;
}
/// <summary>
/// Same layout as the rank list: each report becomes one length-prefixed field-1 entry written by
/// the report type's own Write overload.
/// </summary>
private static void Write(global::game.net.data.StoC.TournamentReports obj, ProtoWriter dest){
 if(obj.GetType()!=typeof(global::game.net.data.StoC.TournamentReports))
  global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.TournamentReports),obj.GetType());
 List<global::game.net.data.StoC.db_character_tournament_report> reports=obj.reports;
 if(reports!=null)
  foreach(global::game.net.data.StoC.db_character_tournament_report report in reports){
   global::ProtoBuf.ProtoWriter.WriteFieldHeader(1,WireType.String,dest);
   SubItemToken item=global::ProtoBuf.ProtoWriter.StartSubItem(report,dest);
   Write(report,dest);
   global::ProtoBuf.ProtoWriter.EndSubItem(item,dest);
  }
 global::ProtoBuf.ProtoWriter.AppendExtensionData(obj,dest);
}
/// <summary>
/// Mirrors the other list readers, reading consecutive field-1 entries in one run and building each
/// report from null.
/// </summary>
private static global::game.net.data.StoC.TournamentReports Read(global::game.net.data.StoC.TournamentReports obj, ProtoReader source){
 int num;
 while((num=source.ReadFieldHeader())>0) {
  switch(num) {
  default:
   if(obj==null)
    global::ProtoBuf.ProtoReader.NoteObject(obj=new global::game.net.data.StoC.TournamentReports(),source);
   source.AppendExtensionData(obj);
   break;
  case 1:
   if(obj==null)
    global::ProtoBuf.ProtoReader.NoteObject(obj=new global::game.net.data.StoC.TournamentReports(),source);
   List<global::game.net.data.StoC.db_character_tournament_report> list=obj.reports;
   if(list==null)
    list=new List<global::game.net.data.StoC.db_character_tournament_report>();
   int fieldNumber=source.FieldNumber;
   do{
    List<global::game.net.data.StoC.db_character_tournament_report> add=list;
    SubItemToken item=global::ProtoBuf.ProtoReader.StartSubItem(source);
    global::game.net.data.StoC.db_character_tournament_report add1=Read((global::game.net.data.StoC.db_character_tournament_report)null,source);
    global::ProtoBuf.ProtoReader.EndSubItem(item,source);
    add.Add(add1);
   } while(source.TryReadFieldHeader(fieldNumber));
   break;
  }
 }
 if(obj==null)global::ProtoBuf.ProtoReader.NoteObject(obj=new global::game.net.data.StoC.TournamentReports(),source);
 return obj;
}
/// <summary>
/// type, param0 and param1 are always written; total_value, id, chest_idx and overflow_count are
/// written only when nonzero, so a treasure with those four at zero encodes just fields 1 to 3.
/// </summary>
private static void Write(global::game.net.data.StoC.Treasure obj, ProtoWriter dest){
 if(obj.GetType()!=typeof(global::game.net.data.StoC.Treasure))
  global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.Treasure),obj.GetType());
 uint type=obj.type;
 global::ProtoBuf.ProtoWriter.WriteFieldHeader(1,WireType.Variant,dest);
 global::ProtoBuf.ProtoWriter.WriteUInt32(type,dest);
 int param=obj.param0;
 global::ProtoBuf.ProtoWriter.WriteFieldHeader(2,WireType.SignedVariant,dest);
 global::ProtoBuf.ProtoWriter.WriteInt32(param,dest);
 int param1=obj.param1;
 global::ProtoBuf.ProtoWriter.WriteFieldHeader(3,WireType.SignedVariant,dest);
 global::ProtoBuf.ProtoWriter.WriteInt32(param1,dest);
 int totalValue=obj.total_value;
 // Zero is left off the wire for fields 4 to 7; for example id 0 with chest_idx 3 produces field 6
 // but no field 5.
 if(totalValue!=0){
  global::ProtoBuf.ProtoWriter.WriteFieldHeader(4,WireType.SignedVariant,dest);
  global::ProtoBuf.ProtoWriter.WriteInt32(totalValue,dest);
 }
 uint id=obj.id;
 if(id!=0u){
  global::ProtoBuf.ProtoWriter.WriteFieldHeader(5,WireType.Variant,dest);
  global::ProtoBuf.ProtoWriter.WriteUInt32(id,dest);
 }
 uint chestIdx=obj.chest_idx;
 if(chestIdx!=0u){
  global::ProtoBuf.ProtoWriter.WriteFieldHeader(6,WireType.Variant,dest);
  global::ProtoBuf.ProtoWriter.WriteUInt32(chestIdx,dest);
 }
 int overflow=obj.overflow_count;
 if(overflow!=0){
  global::ProtoBuf.ProtoWriter.WriteFieldHeader(7,WireType.SignedVariant,dest);
  global::ProtoBuf.ProtoWriter.WriteInt32(overflow,dest);
 }
 global::ProtoBuf.ProtoWriter.AppendExtensionData(obj,dest);
}
/// <summary>
/// Any field left off by Write because it was zero is simply not set here, keeping whatever value
/// the object already holds.
/// </summary>
private static global::game.net.data.StoC.Treasure Read(global::game.net.data.StoC.Treasure obj, ProtoReader source){
 int num;
 while((num=source.ReadFieldHeader())>0) {
  switch(num) {
  default:
   if(obj==null)
    global::ProtoBuf.ProtoReader.NoteObject(obj=new global::game.net.data.StoC.Treasure(),source);
   source.AppendExtensionData(obj);
   break;
  case 1:{
   if(obj==null)
    global::ProtoBuf.ProtoReader.NoteObject(obj=new global::game.net.data.StoC.Treasure(),source);
   uint val;
   // type, id and chest_idx are plain unsigned varints and take no hint, unlike the signed int
   // fields.
   val=source.ReadUInt32();
   obj.type=val;
   break;
  }
  case 2:{
   if(obj==null)
    global::ProtoBuf.ProtoReader.NoteObject(obj=new global::game.net.data.StoC.Treasure(),source);
   // param0, param1, total_value and overflow_count are zigzag-encoded by Write, so each read
   // needs this hint to decode negatives correctly.
   source.Hint(WireType.SignedVariant);
   int val;
   val=source.ReadInt32();
   obj.param0=val;
   break;
  }
  case 3:{
   if(obj==null)
    global::ProtoBuf.ProtoReader.NoteObject(obj=new global::game.net.data.StoC.Treasure(),source);
   source.Hint(WireType.SignedVariant);
   int val;
   val=source.ReadInt32();
   obj.param1=val;
   break;
  }
  case 4:{
   if(obj==null)
    global::ProtoBuf.ProtoReader.NoteObject(obj=new global::game.net.data.StoC.Treasure(),source);
   source.Hint(WireType.SignedVariant);
   int val;
   val=source.ReadInt32();
   obj.total_value=val;
   break;
  }
  case 5:{
   if(obj==null)
    global::ProtoBuf.ProtoReader.NoteObject(obj=new global::game.net.data.StoC.Treasure(),source);
   uint val;
   val=source.ReadUInt32();
   obj.id=val;
   break;
  }
  case 6:{
   if(obj==null)
    global::ProtoBuf.ProtoReader.NoteObject(obj=new global::game.net.data.StoC.Treasure(),source);
   uint val;
   val=source.ReadUInt32();
   obj.chest_idx=val;
   break;
  }
  case 7:{
   if(obj==null)
    global::ProtoBuf.ProtoReader.NoteObject(obj=new global::game.net.data.StoC.Treasure(),source);
   source.Hint(WireType.SignedVariant);
   int val;
   val=source.ReadInt32();
   obj.overflow_count=val;
   break;
  }
  }
 }
 if(obj==null)global::ProtoBuf.ProtoReader.NoteObject(obj=new global::game.net.data.StoC.Treasure(),source);
 return obj;
}
/// <summary>
/// Each bonus is written as a length-prefixed field-1 entry using the Treasure overload, so its
/// zero-skipping rules apply per element.
/// </summary>
private static void Write(global::game.net.data.StoC.Treasures obj, ProtoWriter dest){
 if(obj.GetType()!=typeof(global::game.net.data.StoC.Treasures))
  global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.Treasures),obj.GetType());
 List<global::game.net.data.StoC.Treasure> bonuses=obj.bonuses;
 if(bonuses!=null)
  foreach(global::game.net.data.StoC.Treasure bonuses1 in bonuses){
   global::ProtoBuf.ProtoWriter.WriteFieldHeader(1,WireType.String,dest);
   SubItemToken item=global::ProtoBuf.ProtoWriter.StartSubItem(bonuses1,dest);
   Write(bonuses1,dest);
   global::ProtoBuf.ProtoWriter.EndSubItem(item,dest);
  }
 global::ProtoBuf.ProtoWriter.AppendExtensionData(obj,dest);
}
/// <summary>
/// Reads each run of consecutive bonus entries in the do-while, building every Treasure through its
/// own Read from null.
/// </summary>
private static global::game.net.data.StoC.Treasures Read(global::game.net.data.StoC.Treasures obj, ProtoReader source){
 int num;
 while((num=source.ReadFieldHeader())>0) {
  switch(num) {
  default:
   if(obj==null)
    global::ProtoBuf.ProtoReader.NoteObject(obj=new global::game.net.data.StoC.Treasures(),source);
   source.AppendExtensionData(obj);
   break;
  case 1:
   if(obj==null)
    global::ProtoBuf.ProtoReader.NoteObject(obj=new global::game.net.data.StoC.Treasures(),source);
   List<global::game.net.data.StoC.Treasure> list=obj.bonuses;
   if(list==null)
    list=new List<global::game.net.data.StoC.Treasure>();
   int fieldNumber=source.FieldNumber;
   do{
    List<global::game.net.data.StoC.Treasure> add=list;
    SubItemToken item=global::ProtoBuf.ProtoReader.StartSubItem(source);
    global::game.net.data.StoC.Treasure add1=Read((global::game.net.data.StoC.Treasure)null,source);
    global::ProtoBuf.ProtoReader.EndSubItem(item,source);
    add.Add(add1);
   } while(source.TryReadFieldHeader(fieldNumber));
   break;
  }
 }
 if(obj==null)global::ProtoBuf.ProtoReader.NoteObject(obj=new global::game.net.data.StoC.Treasures(),source);
 return obj;
}
/// <summary>
/// Returns the key stored for the exact type in knownTypes, or -1 when the dictionary has no entry;
/// a subclass that is not itself registered also gets -1.
/// </summary>
protected override int GetKeyImpl(Type type){
 int value;
 if(knownTypes.TryGetValue(type,out value))
  return value;
 return-1;
}
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
