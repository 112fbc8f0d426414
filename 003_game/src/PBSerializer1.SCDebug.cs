/*
 * Converts a set of server-to-client debug and data-change messages to and from the protobuf wire
 * format, with static Write and Read overloads chosen by the value's static type. The message
 * Write methods reject subclasses, emit their known fields in field-number order, and finish by
 * re-emitting unknown fields saved on the value. The Read methods loop over field headers until
 * the reader returns 0. They create the target object on the first field seen and file unknown
 * fields into its extension data. Lists are written as repeated length-prefixed sub-messages
 * through the item's own overload, and read back the same way, one StartSubItem/EndSubItem pair
 * per item.
 */
using System;
using System.Collections.Generic;

public sealed partial class PBSerializer1 : global::ProtoBuf.Meta.TypeModel
{

/// <summary>
/// Fields 1 to 3 are strings and 4 to 5 are unsigned varints. Passing an existing value merges the
/// incoming fields into it; passing null lets the method create an instance.
/// </summary>
private static global::game.net.data.StoC.SCDataChange_0x03 Read(global::game.net.data.StoC.SCDataChange_0x03 value, global::ProtoBuf.ProtoReader source)
{
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        switch (num)
        {
            case 1:
            {
                 // The instance is created only once a field arrives, and NoteObject registers it
                 // with the reader before anything is stored on it. The same block repeats in
                 // every case so that whichever field comes first creates it.
                 if(value == null){
var tmpValue = new global::game.net.data.StoC.SCDataChange_0x03();
global::ProtoBuf.ProtoReader.NoteObject(tmpValue, source);
value = tmpValue;} // Correct constructor invoked

// A null result leaves any earlier cdn_index in place, so merging into an existing object keeps
// its old text.
var tmpString = source.ReadString();
if(tmpString != null) value.cdn_index = tmpString;
break;
            }
            case 2:
            {
                 if(value == null){
var tmpValue = new global::game.net.data.StoC.SCDataChange_0x03();
global::ProtoBuf.ProtoReader.NoteObject(tmpValue, source);
value = tmpValue;} // Correct constructor invoked

var tmpString = source.ReadString();
if(tmpString != null) value.cdn_diff_index = tmpString;
break;
            }
            case 3:
            {
                 if(value == null){
var tmpValue = new global::game.net.data.StoC.SCDataChange_0x03();
global::ProtoBuf.ProtoReader.NoteObject(tmpValue, source);
value = tmpValue;} // Correct constructor invoked

var tmpString = source.ReadString();
if(tmpString != null) value.cdn_version = tmpString;
break;
            }
            case 4:
                
                 if(value == null){
var tmpValue = new global::game.net.data.StoC.SCDataChange_0x03();
global::ProtoBuf.ProtoReader.NoteObject(tmpValue, source);
value = tmpValue;} // Correct constructor invoked

// Numeric fields are overwritten, so if field 4 appears twice on the wire the later value wins.
value.asset_version = source.ReadUInt32();
break;
            case 5:
                
                 if(value == null){
var tmpValue = new global::game.net.data.StoC.SCDataChange_0x03();
global::ProtoBuf.ProtoReader.NoteObject(tmpValue, source);
value = tmpValue;} // Correct constructor invoked

value.notice_version = source.ReadUInt32();
break;
            default:
                
                 if(value == null){
var tmpValue = new global::game.net.data.StoC.SCDataChange_0x03();
global::ProtoBuf.ProtoReader.NoteObject(tmpValue, source);
value = tmpValue;} // Correct constructor invoked

// A field number with no case here, such as 6, is kept on the object instead of being dropped, so
// a later Write of the same object can emit it again.
source.AppendExtensionData(value); // Insert extensionData capture

break;
        }
    }
    
     // Reached when the payload held no fields, as in a zero-length message, so the caller still
     // gets a fresh instance rather than null.
     if(value == null){
var tmpValue = new global::game.net.data.StoC.SCDataChange_0x03();
global::ProtoBuf.ProtoReader.NoteObject(tmpValue, source);
value = tmpValue;} // Correct constructor invoked

return value;
}


/// <summary>
/// result is written even when 0, while status is omitted when null. A default message therefore
/// still encodes two bytes: header 0x08 (field 1 shifted left 3, varint wire type 0) followed by
/// 0x00.
/// </summary>
private static void Write(global::game.net.data.StoC.SCDebugAllReset_0x87 value, global::ProtoBuf.ProtoWriter dest)
{
    // Only the exact declared type is accepted. A subclass could carry fields this writer has no
    // code for, so it is reported through ThrowUnexpectedSubtype before anything is written.
    var trueType = value.GetType();
    if(trueType != typeof(global::game.net.data.StoC.SCDebugAllReset_0x87))
    {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCDebugAllReset_0x87), trueType);
    }
    var tmpResult = value.result;
    if(true){
ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(tmpResult, dest);}
    var tmpStatus = value.status;
    if(tmpStatus != null){
ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
ProtoBuf.ProtoWriter.WriteString(tmpStatus, dest);}
    // Runs after the known fields so that unknown fields captured by Read follow them, letting the
    // message pass through with fields this code does not handle.
    ProtoBuf.ProtoWriter.AppendExtensionData(value, dest); // Write extensionData
}
/// <summary>
/// Same lazy-creation pattern as the other Read overloads. A message with only field 2 yields
/// result 0, the same as one that sent result 0 explicitly.
/// </summary>
private static global::game.net.data.StoC.SCDebugAllReset_0x87 Read(global::game.net.data.StoC.SCDebugAllReset_0x87 value, global::ProtoBuf.ProtoReader source)
{
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        switch (num)
        {
            case 1:
                
                 if(value == null){
var tmpValue = new global::game.net.data.StoC.SCDebugAllReset_0x87();
global::ProtoBuf.ProtoReader.NoteObject(tmpValue, source);
value = tmpValue;} // Correct constructor invoked

value.result = source.ReadUInt32();
break;
            case 2:
                
                 if(value == null){
var tmpValue = new global::game.net.data.StoC.SCDebugAllReset_0x87();
global::ProtoBuf.ProtoReader.NoteObject(tmpValue, source);
value = tmpValue;} // Correct constructor invoked

// A null string keeps the previous status when merging into an existing object.
var tmpString = source.ReadString();
if(tmpString != null) value.status = tmpString;
break;
            default:
                
                 if(value == null){
var tmpValue = new global::game.net.data.StoC.SCDebugAllReset_0x87();
global::ProtoBuf.ProtoReader.NoteObject(tmpValue, source);
value = tmpValue;} // Correct constructor invoked

source.AppendExtensionData(value); // Insert extensionData capture

break;
        }
    }
    
     if(value == null){
var tmpValue = new global::game.net.data.StoC.SCDebugAllReset_0x87();
global::ProtoBuf.ProtoReader.NoteObject(tmpValue, source);
value = tmpValue;} // Correct constructor invoked

return value;
}

/// <summary>
/// A null data array omits field 1 entirely, while an empty array still writes the header and a
/// zero length.
/// </summary>
private static void Write(global::game.net.data.StoC.SCDebugBattle_0x80 value, global::ProtoBuf.ProtoWriter dest)
{
    var trueType = value.GetType();
    if(trueType != typeof(global::game.net.data.StoC.SCDebugBattle_0x80))
    {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCDebugBattle_0x80), trueType);
    }
    var tmpData = value.data;
    if(tmpData != null){
ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
ProtoBuf.ProtoWriter.WriteBytes(tmpData, dest);}
    ProtoBuf.ProtoWriter.AppendExtensionData(value, dest); // Write extensionData
}
private static global::game.net.data.StoC.SCDebugBattle_0x80 Read(global::game.net.data.StoC.SCDebugBattle_0x80 value, global::ProtoBuf.ProtoReader source)
{
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        switch (num)
        {
            case 1:
                
                 if(value == null){
var tmpValue = new global::game.net.data.StoC.SCDebugBattle_0x80();
global::ProtoBuf.ProtoReader.NoteObject(tmpValue, source);
value = tmpValue;} // Correct constructor invoked

// AppendBytes adds the incoming bytes onto value.data. If field 1 occurs twice, the two chunks end
// up joined rather than the second replacing the first.
var tmpValueBytes = global::ProtoBuf.ProtoReader.AppendBytes(value.data, source);
if(tmpValueBytes != null) value.data = tmpValueBytes;
break;
            default:
                
                 if(value == null){
var tmpValue = new global::game.net.data.StoC.SCDebugBattle_0x80();
global::ProtoBuf.ProtoReader.NoteObject(tmpValue, source);
value = tmpValue;} // Correct constructor invoked

source.AppendExtensionData(value); // Insert extensionData capture

break;
        }
    }
    
     if(value == null){
var tmpValue = new global::game.net.data.StoC.SCDebugBattle_0x80();
global::ProtoBuf.ProtoReader.NoteObject(tmpValue, source);
value = tmpValue;} // Correct constructor invoked

return value;
}


/// <summary>
/// Every list element gets its own field header; elements are not packed. Three enemies and one
/// player produce three field-1 entries followed by one field-2 entry. A null or empty list writes
/// nothing for that field.
/// </summary>
private static void Write(global::game.net.data.StoC.SCDebugBattleInfoList_0x83 value, global::ProtoBuf.ProtoWriter dest)
{
    var trueType = value.GetType();
    if(trueType != typeof(global::game.net.data.StoC.SCDebugBattleInfoList_0x83))
    {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCDebugBattleInfoList_0x83), trueType);
    }
    global::System.Collections.Generic.List<global::game.net.data.StoC.SCDebugBattleInfoList_0x83.InfoItem> tmpEnemy_info;
    var Items_Enemy_info = (tmpEnemy_info = value.enemy_info);
    if(Items_Enemy_info != null){
        var listItem0 = ((global::System.Collections.Generic.List<global::game.net.data.StoC.SCDebugBattleInfoList_0x83.InfoItem>)(Items_Enemy_info));
        // Each element goes to the InfoItem Write, which calls GetType on it, so elements must not
        // be null.
        foreach (var item in listItem0 )
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            // StartSubItem sets up the length prefix and EndSubItem fills it in once the item's
            // bytes are known. The token ties the two calls together, so they must stay paired
            // around the nested Write.
            ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token4, dest);
        }
    }
    global::System.Collections.Generic.List<global::game.net.data.StoC.SCDebugBattleInfoList_0x83.InfoItem> tmpPlayer_info;
    var Items_Player_info = (tmpPlayer_info = value.player_info);
    if(Items_Player_info != null){
        var listItem1 = ((global::System.Collections.Generic.List<global::game.net.data.StoC.SCDebugBattleInfoList_0x83.InfoItem>)(Items_Player_info));
        foreach (var item in listItem1 )
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token5 = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token5, dest);
        }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(value, dest); // Write extensionData
}
/// <summary>
/// Repeated fields 1 and 2 are read item by item through the InfoItem Read. Any other field number
/// goes to extension data.
/// </summary>
private static global::game.net.data.StoC.SCDebugBattleInfoList_0x83 Read(global::game.net.data.StoC.SCDebugBattleInfoList_0x83 value, global::ProtoBuf.ProtoReader source)
{
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        switch (num)
        {
            case 1:
            {
                 if(value == null){
var tmpValue = new global::game.net.data.StoC.SCDebugBattleInfoList_0x83();
global::ProtoBuf.ProtoReader.NoteObject(tmpValue, source);
value = tmpValue;} // Correct constructor invoked
global::System.Collections.Generic.List<global::game.net.data.StoC.SCDebugBattleInfoList_0x83.InfoItem> list;
// An existing enemy_info list is reused, so new items go after any already present. A new list is
// made only when value holds none.
var oldList_Enemy_info = (list = value.enemy_info);
if(oldList_Enemy_info == null) {
oldList_Enemy_info = new global::System.Collections.Generic.List<global::game.net.data.StoC.SCDebugBattleInfoList_0x83.InfoItem>();
} 
// Remembers the current field number so the loop below continues only while the next header is the
// same field.
int field = source.FieldNumber;
// TryReadFieldHeader consumes the next header only if it matches field. For headers 1, 1, 2 on the
// wire, two enemy items are read here and the field-2 header is left for the outer switch, which
// then enters case 2.
do { // typical repeated model
    // StartSubItem reads the item's length and bounds the reader to it, so the nested Read's
    // ReadFieldHeader returns 0 at the item's end. EndSubItem then restores the outer bounds.
    ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
    // Passing null makes the InfoItem Read create a fresh object for each element instead of
    // merging into a shared one.
    oldList_Enemy_info.Add(Read((global::game.net.data.StoC.SCDebugBattleInfoList_0x83.InfoItem)null, source));
    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
} while (source.TryReadFieldHeader(field));
// Deserialise item as nested message with no packing


break;
            }
            case 2:
            {
                 if(value == null){
var tmpValue = new global::game.net.data.StoC.SCDebugBattleInfoList_0x83();
global::ProtoBuf.ProtoReader.NoteObject(tmpValue, source);
value = tmpValue;} // Correct constructor invoked
global::System.Collections.Generic.List<global::game.net.data.StoC.SCDebugBattleInfoList_0x83.InfoItem> list;
var oldList_Player_info = (list = value.player_info);
if(oldList_Player_info == null) {
oldList_Player_info = new global::System.Collections.Generic.List<global::game.net.data.StoC.SCDebugBattleInfoList_0x83.InfoItem>();
} 
// Same run-of-equal-fields loop as case 1, here collecting player_info items under field 2.
int field = source.FieldNumber;
do { // typical repeated model
    ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
    oldList_Player_info.Add(Read((global::game.net.data.StoC.SCDebugBattleInfoList_0x83.InfoItem)null, source));
    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
} while (source.TryReadFieldHeader(field));
// Deserialise item as nested message with no packing


break;
            }
            default:
                
                 if(value == null){
var tmpValue = new global::game.net.data.StoC.SCDebugBattleInfoList_0x83();
global::ProtoBuf.ProtoReader.NoteObject(tmpValue, source);
value = tmpValue;} // Correct constructor invoked

source.AppendExtensionData(value); // Insert extensionData capture

break;
        }
    }
    
     if(value == null){
var tmpValue = new global::game.net.data.StoC.SCDebugBattleInfoList_0x83();
global::ProtoBuf.ProtoReader.NoteObject(tmpValue, source);
value = tmpValue;} // Correct constructor invoked

return value;
}
/// <summary>
/// id is always written, desc only when not null, and type only when non-zero. An item with id 0,
/// no desc and type 0 encodes as just field 1 with value 0.
/// </summary>
private static void Write(global::game.net.data.StoC.SCDebugBattleInfoList_0x83.InfoItem value, global::ProtoBuf.ProtoWriter dest)
{
    var trueType = value.GetType();
    if(trueType != typeof(global::game.net.data.StoC.SCDebugBattleInfoList_0x83.InfoItem))
    {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCDebugBattleInfoList_0x83.InfoItem), trueType);
    }
    var tmpId = value.id;
    if(true){
ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(tmpId, dest);}
    var tmpDesc = value.desc;
    if(tmpDesc != null){
ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
ProtoBuf.ProtoWriter.WriteString(tmpDesc, dest);}
    var tmpType = value.type;
    if(tmpType != (uint)0) {
ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(tmpType, dest);}
    ProtoBuf.ProtoWriter.AppendExtensionData(value, dest); // Write extensionData
}
/// <summary>
/// type is read as a plain unsigned varint and stored as a number, not passed through the
/// BATTLE_TYPE overload.
/// </summary>
private static global::game.net.data.StoC.SCDebugBattleInfoList_0x83.InfoItem Read(global::game.net.data.StoC.SCDebugBattleInfoList_0x83.InfoItem value, global::ProtoBuf.ProtoReader source)
{
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        switch (num)
        {
            case 1:
                
                 if(value == null){
var tmpValue = new global::game.net.data.StoC.SCDebugBattleInfoList_0x83.InfoItem();
global::ProtoBuf.ProtoReader.NoteObject(tmpValue, source);
value = tmpValue;} // Correct constructor invoked

// A missing field 1 leaves id at its default, which reads the same as an id of 0 sent on the wire.
value.id = source.ReadUInt32();
break;
            case 2:
                
                 if(value == null){
var tmpValue = new global::game.net.data.StoC.SCDebugBattleInfoList_0x83.InfoItem();
global::ProtoBuf.ProtoReader.NoteObject(tmpValue, source);
value = tmpValue;} // Correct constructor invoked

var tmpString = source.ReadString();
if(tmpString != null) value.desc = tmpString;
break;
            case 3:
                
                 if(value == null){
var tmpValue = new global::game.net.data.StoC.SCDebugBattleInfoList_0x83.InfoItem();
global::ProtoBuf.ProtoReader.NoteObject(tmpValue, source);
value = tmpValue;} // Correct constructor invoked

value.type = source.ReadUInt32();
break;
            default:
                
                 if(value == null){
var tmpValue = new global::game.net.data.StoC.SCDebugBattleInfoList_0x83.InfoItem();
global::ProtoBuf.ProtoReader.NoteObject(tmpValue, source);
value = tmpValue;} // Correct constructor invoked

source.AppendExtensionData(value); // Insert extensionData capture

break;
        }
    }
    
     if(value == null){
var tmpValue = new global::game.net.data.StoC.SCDebugBattleInfoList_0x83.InfoItem();
global::ProtoBuf.ProtoReader.NoteObject(tmpValue, source);
value = tmpValue;} // Correct constructor invoked

return value;
}
/// <summary>
/// Maps each enum member to a fixed wire number: BATTLE_INFO to 0, PLAYER_TEAM to 1, PRESET_TEAM to 2. The wire
/// number is not the member's underlying value, so reordering or renumbering the enum must not
/// change this table.
/// </summary>
private static void Write(global::game.net.data.StoC.SCDebugBattleInfoList_0x83.InfoItem.BATTLE_TYPE value, global::ProtoBuf.ProtoWriter dest)
{
    // The field header is written here, before the member is checked, so the switch below supplies
    // only the value.
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    switch(value)
    {
        case global::game.net.data.StoC.SCDebugBattleInfoList_0x83.InfoItem.BATTLE_TYPE.BATTLE_INFO:
            ProtoBuf.ProtoWriter.WriteInt32(0, dest);
            break;
        case global::game.net.data.StoC.SCDebugBattleInfoList_0x83.InfoItem.BATTLE_TYPE.PLAYER_TEAM:
            ProtoBuf.ProtoWriter.WriteInt32(1, dest);
            break;
        case global::game.net.data.StoC.SCDebugBattleInfoList_0x83.InfoItem.BATTLE_TYPE.PRESET_TEAM:
            ProtoBuf.ProtoWriter.WriteInt32(2, dest);
            break;
        // Any value outside the three listed members goes to ThrowEnumException instead of being
        // written as a number.
        default:
            ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
            break;
    }
}

/// <summary>
/// Inverse of the table above. Wire 2 reads back as PRESET_TEAM.
/// </summary>
private static global::game.net.data.StoC.SCDebugBattleInfoList_0x83.InfoItem.BATTLE_TYPE Read(global::game.net.data.StoC.SCDebugBattleInfoList_0x83.InfoItem.BATTLE_TYPE value, global::ProtoBuf.ProtoReader source)
{
    // The wire value is read as a signed 32-bit varint, so a number such as 5 or -1 falls through
    // to the default case.
    int wireValue = source.ReadInt32();
    switch (wireValue)
    {
        case 0:
            value = global::game.net.data.StoC.SCDebugBattleInfoList_0x83.InfoItem.BATTLE_TYPE.BATTLE_INFO;
            break;
        case 1:
            value = global::game.net.data.StoC.SCDebugBattleInfoList_0x83.InfoItem.BATTLE_TYPE.PLAYER_TEAM;
            break;
        case 2:
            value = global::game.net.data.StoC.SCDebugBattleInfoList_0x83.InfoItem.BATTLE_TYPE.PRESET_TEAM;
            break;
        // An unknown wire number is reported together with the enum type, rather than being cast
        // into an undefined member.
        default:
            source.ThrowEnumException(typeof(global::game.net.data.StoC.SCDebugBattleInfoList_0x83.InfoItem.BATTLE_TYPE), wireValue);
            break;
    }
    return value;
}


/// <summary>
/// result is always written, but idcampaign and idquest are skipped when 0. After a round trip, a 0
/// in either field cannot be told apart from the field having been absent.
/// </summary>
private static void Write(global::game.net.data.StoC.SCDebugCampaignBack_0x89 value, global::ProtoBuf.ProtoWriter dest)
{
    var trueType = value.GetType();
    if(trueType != typeof(global::game.net.data.StoC.SCDebugCampaignBack_0x89))
    {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCDebugCampaignBack_0x89), trueType);
    }
    var tmpResult = value.result;
    if(true){
ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(tmpResult, dest);}
    var tmpidcampaign = value.idcampaign;
    if(tmpidcampaign != (uint)0) {
ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(tmpidcampaign, dest);}
    var tmpidquest = value.idquest;
    if(tmpidquest != (uint)0) {
ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(tmpidquest, dest);}
    ProtoBuf.ProtoWriter.AppendExtensionData(value, dest); // Write extensionData
}
/// <summary>
/// Fields 1 to 3 are unsigned varints assigned directly. Anything else is kept as extension data.
/// </summary>
private static global::game.net.data.StoC.SCDebugCampaignBack_0x89 Read(global::game.net.data.StoC.SCDebugCampaignBack_0x89 value, global::ProtoBuf.ProtoReader source)
{
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        switch (num)
        {
            case 1:
                
                 if(value == null){
var tmpValue = new global::game.net.data.StoC.SCDebugCampaignBack_0x89();
global::ProtoBuf.ProtoReader.NoteObject(tmpValue, source);
value = tmpValue;} // Correct constructor invoked

value.result = source.ReadUInt32();
break;
            case 2:
                
                 if(value == null){
var tmpValue = new global::game.net.data.StoC.SCDebugCampaignBack_0x89();
global::ProtoBuf.ProtoReader.NoteObject(tmpValue, source);
value = tmpValue;} // Correct constructor invoked

value.idcampaign = source.ReadUInt32();
break;
            case 3:
                
                 if(value == null){
var tmpValue = new global::game.net.data.StoC.SCDebugCampaignBack_0x89();
global::ProtoBuf.ProtoReader.NoteObject(tmpValue, source);
value = tmpValue;} // Correct constructor invoked

value.idquest = source.ReadUInt32();
break;
            default:
                
                 if(value == null){
var tmpValue = new global::game.net.data.StoC.SCDebugCampaignBack_0x89();
global::ProtoBuf.ProtoReader.NoteObject(tmpValue, source);
value = tmpValue;} // Correct constructor invoked

source.AppendExtensionData(value); // Insert extensionData capture

break;
        }
    }
    
     if(value == null){
var tmpValue = new global::game.net.data.StoC.SCDebugCampaignBack_0x89();
global::ProtoBuf.ProtoReader.NoteObject(tmpValue, source);
value = tmpValue;} // Correct constructor invoked

return value;
}

/// <summary>
/// idcampaign is written even when 0, so the encoded message always holds field 1.
/// </summary>
private static void Write(global::game.net.data.StoC.SCDebugCampaignReset_0x86 value, global::ProtoBuf.ProtoWriter dest)
{
    var trueType = value.GetType();
    if(trueType != typeof(global::game.net.data.StoC.SCDebugCampaignReset_0x86))
    {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCDebugCampaignReset_0x86), trueType);
    }
    var tmpidcampaign = value.idcampaign;
    if(true){
ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(tmpidcampaign, dest);}
    ProtoBuf.ProtoWriter.AppendExtensionData(value, dest); // Write extensionData
}
/// <summary>
/// Same pattern with a single known field. A message carrying only other field numbers still
/// returns an instance whose idcampaign is the default.
/// </summary>
private static global::game.net.data.StoC.SCDebugCampaignReset_0x86 Read(global::game.net.data.StoC.SCDebugCampaignReset_0x86 value, global::ProtoBuf.ProtoReader source)
{
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        switch (num)
        {
            case 1:
                
                 if(value == null){
var tmpValue = new global::game.net.data.StoC.SCDebugCampaignReset_0x86();
global::ProtoBuf.ProtoReader.NoteObject(tmpValue, source);
value = tmpValue;} // Correct constructor invoked

value.idcampaign = source.ReadUInt32();
break;
            default:
                
                 if(value == null){
var tmpValue = new global::game.net.data.StoC.SCDebugCampaignReset_0x86();
global::ProtoBuf.ProtoReader.NoteObject(tmpValue, source);
value = tmpValue;} // Correct constructor invoked

source.AppendExtensionData(value); // Insert extensionData capture

break;
        }
    }
    
     if(value == null){
var tmpValue = new global::game.net.data.StoC.SCDebugCampaignReset_0x86();
global::ProtoBuf.ProtoReader.NoteObject(tmpValue, source);
value = tmpValue;} // Correct constructor invoked

return value;
}

/// <summary>
/// Each card is written as a separate field-1 sub-message through the db_character_card Write
/// overload. A null list writes no card entries.
/// </summary>
private static void Write(global::game.net.data.StoC.SCDebugCardAll_0x85 value, global::ProtoBuf.ProtoWriter dest)
{
    var trueType = value.GetType();
    if(trueType != typeof(global::game.net.data.StoC.SCDebugCardAll_0x85))
    {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCDebugCardAll_0x85), trueType);
    }
    global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_card> tmpCards;
    var Items_Cards = (tmpCards = value.cards);
    if(Items_Cards != null){
        var listItem0 = ((global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_card>)(Items_Cards));
        foreach (var item in listItem0 )
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            // The token must be passed back to EndSubItem so the length prefix is completed for
            // this card alone.
            ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
            Write(item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
        }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(value, dest); // Write extensionData
}
/// <summary>
/// Reads repeated field 1 into cards, appending to a list already on value when one is present.
/// </summary>
private static global::game.net.data.StoC.SCDebugCardAll_0x85 Read(global::game.net.data.StoC.SCDebugCardAll_0x85 value, global::ProtoBuf.ProtoReader source)
{
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        switch (num)
        {
            case 1:
            {
                 if(value == null){
var tmpValue = new global::game.net.data.StoC.SCDebugCardAll_0x85();
global::ProtoBuf.ProtoReader.NoteObject(tmpValue, source);
value = tmpValue;} // Correct constructor invoked
global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_card> list;
var oldList_Cards = (list = value.cards);
if(oldList_Cards == null) {
oldList_Cards = new global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_card>();
} 
// Consecutive field-1 headers are taken in one pass. A different field number ends the run and
// returns to the outer loop.
int field = source.FieldNumber;
do { // typical repeated model
    ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
    // Each card is built from scratch by the db_character_card Read overload, bounded to its own
    // length prefix.
    oldList_Cards.Add(Read((global::game.net.data.StoC.db_character_card)null, source));
    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
} while (source.TryReadFieldHeader(field));
// Deserialise item as nested message with no packing


break;
            }
            default:
                
                 if(value == null){
var tmpValue = new global::game.net.data.StoC.SCDebugCardAll_0x85();
global::ProtoBuf.ProtoReader.NoteObject(tmpValue, source);
value = tmpValue;} // Correct constructor invoked

source.AppendExtensionData(value); // Insert extensionData capture

break;
        }
    }
    
     // Runs only when no field was read, so an empty message still produces an object.
     if(value == null){
var tmpValue = new global::game.net.data.StoC.SCDebugCardAll_0x85();
global::ProtoBuf.ProtoReader.NoteObject(tmpValue, source);
value = tmpValue;} // Correct constructor invoked

return value;
}

/// <summary>
/// result and id are always written; fields 3 to 8 only when non-zero. A card with level 0, rank 5
/// and everything else 0 encodes fields 1, 2 and 5 only.
/// </summary>
private static void Write(global::game.net.data.StoC.SCDebugCardSet_0x91 value, global::ProtoBuf.ProtoWriter dest)
{
    var trueType = value.GetType();
    if(trueType != typeof(global::game.net.data.StoC.SCDebugCardSet_0x91))
    {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::game.net.data.StoC.SCDebugCardSet_0x91), trueType);
    }
    var tmpResult = value.result;
    if(true){
ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(tmpResult, dest);}
    var tmpId = value.id;
    if(true){
ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(tmpId, dest);}
    var tmpLevel = value.level;
    if(tmpLevel != (uint)0) {
ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(tmpLevel, dest);}
    var tmpAdvanced = value.advanced;
    if(tmpAdvanced != (uint)0) {
ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(tmpAdvanced, dest);}
    var tmpRank = value.rank;
    if(tmpRank != (uint)0) {
ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(tmpRank, dest);}
    var tmpStar = value.star;
    if(tmpStar != (uint)0) {
ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(tmpStar, dest);}
    // cost follows the same skip-on-zero rule, so a reader sees a missing field 7 and a cost of 0
    // as the same thing.
    var tmpCost = value.cost;
    if(tmpCost != (uint)0) {
ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(tmpCost, dest);}
    var tmpSpecs = value.specs;
    if(tmpSpecs != (uint)0) {
ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
ProtoBuf.ProtoWriter.WriteUInt32(tmpSpecs, dest);}
    // Written last, after field 8, so captured unknown fields come after all known ones.
    ProtoBuf.ProtoWriter.AppendExtensionData(value, dest); // Write extensionData
}
}
