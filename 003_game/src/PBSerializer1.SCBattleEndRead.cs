/*
 * Decodes the battle-end server message from protobuf-net's wire format, and reads and writes its
 * nested card-effect entry and writes its daily arena bonus. Each reader loops over field headers
 * and routes each field number into the matching member, reading scalars directly. Nested messages
 * are read between paired StartSubItem and EndSubItem calls, and repeated entries are collected
 * with a do-while loop. Field numbers without a case go to the message's extension data. The
 * writers check for the exact type, write each header and then its value, and append extension
 * data last.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

public sealed partial class PBSerializer1 : TypeModel
{
   /// <summary>
   /// Builds or merges into `message` and never returns null. A null argument gets a fresh instance
   /// on the first field, or after the loop when the input holds no fields.
   /// </summary>
   private static game.net.data.StoC.SCBattleEnd_0x103 Read(game.net.data.StoC.SCBattleEnd_0x103 message, ProtoReader proto)
   {
      int field;
      // ReadFieldHeader returns 0 once the current message or sub-item has no more bytes. The same
      // loop therefore works for top-level and nested reads.
      while((field = proto.ReadFieldHeader()) > 0)
      {
         // Creation waits until a field actually arrives. NoteObject registers the new instance
         // with the reader before any nested reads can refer back to it.
         if(message == null)
         {
            message = new game.net.data.StoC.SCBattleEnd_0x103();
            ProtoReader.NoteObject(message, proto);
         }
         switch(field)
         {
            // Scalar cases overwrite the member, so the last occurrence wins. For example, field 1
            // arriving twice with 2 and then 5 leaves result at 5.
            case 1:
               message.result = proto.ReadUInt32();
               break;
            case 2:
               message.type = proto.ReadUInt32();
               break;
            case 3:
               message.idquest = proto.ReadUInt32();
               break;
            case 4:
               message.progress = proto.ReadUInt32();
               break;
            case 5:
            {
               // The token limits the reader to the nested message's declared length, and
               // EndSubItem restores the outer limit. Without that pairing the outer loop would
               // read the rest of the nested bytes as its own fields.
               SubItemToken token = ProtoReader.StartSubItem(proto);
               // The current value is passed in so the nested reader merges into an existing
               // object instead of always building a new one. A second field-5 occurrence
               // therefore adds to the first.
               game.net.data.StoC.Treasures bonus = Read(message.bonus, proto);
               ProtoReader.EndSubItem(token, proto);
               // The null check keeps an existing value in place if the nested read yields
               // nothing.
               if(bonus != null)
               {
                  message.bonus = bonus;
               }
               break;
            }
            case 6:
            {
               SubItemToken token = ProtoReader.StartSubItem(proto);
               game.net.data.StoC.db_character_buddy helpUser = Read(message.help_user, proto);
               ProtoReader.EndSubItem(token, proto);
               if(helpUser != null)
               {
                  message.help_user = helpUser;
               }
               break;
            }
            case 7:
               message.help_point = proto.ReadUInt32();
               break;
            case 8:
            {
               SubItemToken token = ProtoReader.StartSubItem(proto);
               game.net.data.StoC.db_character_quest quest = Read(message.quest, proto);
               ProtoReader.EndSubItem(token, proto);
               if(quest != null)
               {
                  message.quest = quest;
               }
               break;
            }
            case 9:
               message.money = proto.ReadUInt32();
               break;
            case 10:
               message.exp = proto.ReadUInt32();
               break;
            case 11:
               message.card_exp = proto.ReadUInt32();
               break;
            case 12:
            {
               SubItemToken token = ProtoReader.StartSubItem(proto);
               game.net.data.StoC.Treasures chestBonus = Read(message.chest_bonus, proto);
               ProtoReader.EndSubItem(token, proto);
               if(chestBonus != null)
               {
                  message.chest_bonus = chestBonus;
               }
               break;
            }
            case 13:
            {
               SubItemToken token = ProtoReader.StartSubItem(proto);
               game.net.data.StoC.Treasures debrisBonus = Read(message.debris_bonus, proto);
               ProtoReader.EndSubItem(token, proto);
               if(debrisBonus != null)
               {
                  message.debris_bonus = debrisBonus;
               }
               break;
            }
            case 14:
               message.star = proto.ReadUInt32();
               break;
            case 15:
            {
               // Repeated entries are added to the existing list when there is one, so earlier
               // contents are kept and new items go after them.
               List<game.net.data.StoC.CardUP> cardups = message.cardups;
               if(cardups == null)
               {
                  cardups = new List<game.net.data.StoC.CardUP>();
               }
               // The number is captured because TryReadFieldHeader consumes the next header only
               // when it matches this number. Any other header is left for the outer while loop.
               int fieldNumber = proto.FieldNumber;
               do
               {
                  SubItemToken token = ProtoReader.StartSubItem(proto);
                  // The cast picks the CardUP overload, since a bare null would not resolve.
                  // Passing null makes every element a new instance rather than a merge into a
                  // shared one.
                  game.net.data.StoC.CardUP item = Read((game.net.data.StoC.CardUP) null, proto);
                  ProtoReader.EndSubItem(token, proto);
                  cardups.Add(item);
               }
               while(proto.TryReadFieldHeader(fieldNumber));
               break;
            }
            case 16:
            {
               SubItemToken token = ProtoReader.StartSubItem(proto);
               game.net.data.StoC.Treasures finalBonus = Read(message.final_bonus, proto);
               ProtoReader.EndSubItem(token, proto);
               if(finalBonus != null)
               {
                  message.final_bonus = finalBonus;
               }
               break;
            }
            case 17:
               message.idactivity = proto.ReadUInt32();
               break;
            case 18:
            {
               List<game.net.data.StoC.SCBattleEnd_0x103.CardEffect> cardEffects = message.card_effects;
               if(cardEffects == null)
               {
                  cardEffects = new List<game.net.data.StoC.SCBattleEnd_0x103.CardEffect>();
               }
               // Consecutive field-18 records are taken in one pass by the same matching-header
               // loop.
               int fieldNumber = proto.FieldNumber;
               do
               {
                  SubItemToken token = ProtoReader.StartSubItem(proto);
                  game.net.data.StoC.SCBattleEnd_0x103.CardEffect item = Read((game.net.data.StoC.SCBattleEnd_0x103.CardEffect) null, proto);
                  ProtoReader.EndSubItem(token, proto);
                  cardEffects.Add(item);
               }
               while(proto.TryReadFieldHeader(fieldNumber));
               break;
            }
            case 19:
               message.idopponent = proto.ReadUInt64();
               break;
            case 20:
               // This hint makes the following varint be zigzag-decoded as a signed value. For
               // example, a wire value of 3 becomes -2 and 4 becomes 2.
               proto.Hint(WireType.SignedVariant);
               message.score = proto.ReadInt32();
               break;
            case 21:
               proto.Hint(WireType.SignedVariant);
               message.coin = proto.ReadInt32();
               break;
            case 22:
               proto.Hint(WireType.SignedVariant);
               message.streaks_coin = proto.ReadInt32();
               break;
            case 23:
               message.arena_rank = proto.ReadUInt32();
               break;
            case 24:
               proto.Hint(WireType.SignedVariant);
               message.arena_index = proto.ReadInt32();
               break;
            case 25:
               message.streaks_count = proto.ReadUInt32();
               break;
            case 26:
               message.idreport = proto.ReadUInt64();
               break;
            case 27:
            {
               List<game.net.data.StoC.Consume> consumes = message.consumes;
               if(consumes == null)
               {
                  consumes = new List<game.net.data.StoC.Consume>();
               }
               // Each Consume element is read fresh inside its own sub-item token and appended in
               // wire order.
               int fieldNumber = proto.FieldNumber;
               do
               {
                  SubItemToken token = ProtoReader.StartSubItem(proto);
                  game.net.data.StoC.Consume item = Read((game.net.data.StoC.Consume) null, proto);
                  ProtoReader.EndSubItem(token, proto);
                  consumes.Add(item);
               }
               while(proto.TryReadFieldHeader(fieldNumber));
               break;
            }
            case 28:
               message.ap_time = proto.ReadUInt32();
               break;
            case 29:
               message.time_out = proto.ReadBoolean();
               break;
            case 30:
               message.status = proto.ReadUInt32();
               break;
            case 31:
               message.idbattle = proto.ReadUInt32();
               break;
            case 32:
            {
               // The member is set only when a string is returned, so a null result leaves the
               // previous name.
               string opponentName = proto.ReadString();
               if(opponentName != null)
               {
                  message.opponent_name = opponentName;
               }
               break;
            }
            case 33:
               // The boss HP fields and the other signed fields below use the same zigzag decoding
               // as the score.
               proto.Hint(WireType.SignedVariant);
               message.boss_hp = proto.ReadInt32();
               break;
            case 34:
               proto.Hint(WireType.SignedVariant);
               message.boss_hp_max = proto.ReadInt32();
               break;
            case 35:
               proto.Hint(WireType.SignedVariant);
               message.boss_hp_damage = proto.ReadInt32();
               break;
            case 36:
               proto.Hint(WireType.SignedVariant);
               message.ap = proto.ReadInt32();
               break;
            case 37:
               proto.Hint(WireType.SignedVariant);
               message.boss_level = proto.ReadInt32();
               break;
            case 38:
            {
               SubItemToken token = ProtoReader.StartSubItem(proto);
               // The daily arena bonus follows the same merge-into-existing pattern as the other
               // nested fields.
               game.net.data.StoC.SCBattleEnd_0x103.DailyArenaBonus dailyArenaBonus = Read(message.daily_arena_bonus, proto);
               ProtoReader.EndSubItem(token, proto);
               if(dailyArenaBonus != null)
               {
                  message.daily_arena_bonus = dailyArenaBonus;
               }
               break;
            }
            case 39:
               proto.Hint(WireType.SignedVariant);
               message.time_morale = proto.ReadInt32();
               break;
            case 40:
               message.is_strategy_boss = proto.ReadBoolean();
               break;
            case 41:
               message.is_use = proto.ReadBoolean();
               break;
            case 42:
               proto.Hint(WireType.SignedVariant);
               message.dead_morale = proto.ReadInt32();
               break;
            case 43:
               message.time_spent = proto.ReadUInt32();
               break;
            case 44:
               proto.Hint(WireType.SignedVariant);
               message.dead_count = proto.ReadInt32();
               break;
            case 45:
               message.spec_id = proto.ReadUInt32();
               break;
            case 46:
               message.spec_count = proto.ReadUInt32();
               break;
            case 47:
               message.enemy_after_buff_id = proto.ReadUInt32();
               break;
            case 48:
               message.enemy_after_buff_count = proto.ReadUInt32();
               break;
            case 49:
            {
               SubItemToken token = ProtoReader.StartSubItem(proto);
               game.net.data.StoC.db_character_tower_quest towerQuest = Read(message.tower_quest, proto);
               ProtoReader.EndSubItem(token, proto);
               if(towerQuest != null)
               {
                  message.tower_quest = towerQuest;
               }
               break;
            }
            // Unknown field numbers are kept in the message's extension storage instead of being
            // dropped, so they can be written out again later.
            default:
               proto.AppendExtensionData(message);
               break;
         }
      }
      // With no fields at all, for example a zero-length sub-item, the caller still gets an empty
      // instance.
      if(message == null)
      {
         message = new game.net.data.StoC.SCBattleEnd_0x103();
         ProtoReader.NoteObject(message, proto);
      }
      return message;
   }
   /// <summary>
   /// Writes a card effect as fields 1 to 3 followed by any kept extension data. Fields are written
   /// in ascending order so that readers see them in the usual order.
   /// </summary>
   private static void Write(game.net.data.StoC.SCBattleEnd_0x103.CardEffect cardEffect, ProtoWriter proto)
   {
      // Only the exact type is accepted. A subclass instance throws instead of being written with
      // its extra members lost.
      if(((object) cardEffect).GetType() != typeof(game.net.data.StoC.SCBattleEnd_0x103.CardEffect))
      {
         TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCBattleEnd_0x103.CardEffect), ((object) cardEffect).GetType());
      }
      uint idcard = cardEffect.idcard;
      // The id fields are written even when they are zero. A zero id still costs a header and a
      // single 0 byte, and the reader then assigns 0 explicitly.
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, proto);
      ProtoWriter.WriteUInt32(idcard, proto);
      uint ideffect = cardEffect.ideffect;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, proto);
      ProtoWriter.WriteUInt32(ideffect, proto);
      game.net.data.StoC.Treasure bonus = cardEffect.bonus;
      if(bonus != null)
      {
         // The String wire type marks a length-delimited field. StartSubItem sets up the length
         // prefix and EndSubItem completes it once the nested bytes are known.
         ProtoWriter.WriteFieldHeader(3, WireType.String, proto);
         SubItemToken token = ProtoWriter.StartSubItem(bonus, proto);
         Write(bonus, proto);
         ProtoWriter.EndSubItem(token, proto);
      }
      // Extension data is appended after the known fields, giving back any unknown fields kept on
      // read.
      ProtoWriter.AppendExtensionData(cardEffect, proto);
   }
   /// <summary>
   /// Uses the same lazy-creation and merge rules as the battle-end reader. A nested bonus merges
   /// into any Treasure already on the entry.
   /// </summary>
   private static game.net.data.StoC.SCBattleEnd_0x103.CardEffect Read(game.net.data.StoC.SCBattleEnd_0x103.CardEffect cardEffect, ProtoReader proto)
   {
      int field;
      while((field = proto.ReadFieldHeader()) > 0)
      {
         if(cardEffect == null)
         {
            cardEffect = new game.net.data.StoC.SCBattleEnd_0x103.CardEffect();
            ProtoReader.NoteObject(cardEffect, proto);
         }
         switch(field)
         {
            case 1:
               cardEffect.idcard = proto.ReadUInt32();
               break;
            case 2:
               cardEffect.ideffect = proto.ReadUInt32();
               break;
            case 3:
            {
               SubItemToken token = ProtoReader.StartSubItem(proto);
               // Passing the existing bonus lets repeated field-3 records combine into one
               // Treasure.
               game.net.data.StoC.Treasure treasure = Read(cardEffect.bonus, proto);
               ProtoReader.EndSubItem(token, proto);
               if(treasure != null)
               {
                  cardEffect.bonus = treasure;
               }
               break;
            }
            default:
               proto.AppendExtensionData(cardEffect);
               break;
         }
      }
      if(cardEffect == null)
      {
         cardEffect = new game.net.data.StoC.SCBattleEnd_0x103.CardEffect();
         ProtoReader.NoteObject(cardEffect, proto);
      }
      return cardEffect;
   }
   /// <summary>
   /// Writes the daily arena bonus. Each numeric field is left out when it is zero, which is the
   /// protobuf default.
   /// </summary>
   private static void Write(game.net.data.StoC.SCBattleEnd_0x103.DailyArenaBonus dailyBonus, ProtoWriter proto)
   {
      if(((object) dailyBonus).GetType() != typeof(game.net.data.StoC.SCBattleEnd_0x103.DailyArenaBonus))
      {
         TypeModel.ThrowUnexpectedSubtype(typeof(game.net.data.StoC.SCBattleEnd_0x103.DailyArenaBonus), ((object) dailyBonus).GetType());
      }
      uint num = dailyBonus.daily_arena_bonus;
      // Skipping zero is lossless because a reader that never sees the field keeps the member at
      // its default of 0. For example, activity_got = 0 produces no bytes for field 4.
      if(num != 0)
      {
         ProtoWriter.WriteFieldHeader(1, WireType.Variant, proto);
         ProtoWriter.WriteUInt32(num, proto);
      }
      uint num2 = dailyBonus.daily_arena_activity;
      if(num2 != 0)
      {
         ProtoWriter.WriteFieldHeader(2, WireType.Variant, proto);
         ProtoWriter.WriteUInt32(num2, proto);
      }
      uint num3 = dailyBonus.activity_prev;
      if(num3 != 0)
      {
         ProtoWriter.WriteFieldHeader(3, WireType.Variant, proto);
         ProtoWriter.WriteUInt32(num3, proto);
      }
      uint num4 = dailyBonus.activity_got;
      if(num4 != 0)
      {
         ProtoWriter.WriteFieldHeader(4, WireType.Variant, proto);
         ProtoWriter.WriteUInt32(num4, proto);
      }
      uint num5 = dailyBonus.bonus_id;
      if(num5 != 0)
      {
         ProtoWriter.WriteFieldHeader(5, WireType.Variant, proto);
         ProtoWriter.WriteUInt32(num5, proto);
      }
      // The nested Treasures is written length-delimited only when present. An absent bonus
      // produces no field 6, and reading that leaves the member unset.
      game.net.data.StoC.Treasures bonus2 = dailyBonus.bonus;
      if(bonus2 != null)
      {
         ProtoWriter.WriteFieldHeader(6, WireType.String, proto);
         SubItemToken token = ProtoWriter.StartSubItem(bonus2, proto);
         Write(bonus2, proto);
         ProtoWriter.EndSubItem(token, proto);
      }
      // Kept unknown fields go after the known ones so that a decoded-then-encoded bonus keeps
      // everything it carried.
      ProtoWriter.AppendExtensionData(dailyBonus, proto);
   }
}
