/*
 * Encodes and decodes the cross.* message types on a protobuf-net TypeModel using ProtoWriter and
 * ProtoReader directly. Each type has a Write/Read pair that calls the matching pair of each
 * nested message type, with StartSubItem/EndSubItem around every nested message. Every Read walks
 * field headers until the current message ends, creates its instance only when it is first needed,
 * and hands unrecognised field numbers to the instance's extension data. Every Write emits its
 * known fields and then appends that stored extension data, so unknown fields survive a
 * read-then-write round trip. Enum values are mapped to fixed wire integers in both directions,
 * and any unmapped value throws.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

public sealed partial class PBSerializer1 : TypeModel
{
    /// <summary>
    /// Reads a ContestScoreItems message. Field 1 is time as a varint uint32, field 2 is a repeated
    /// ContestScoreItem and field 3 is item_me as a nested message. Any other number goes to
    /// extension data. The caller's instance is filled in place when it is non-null.
    /// </summary>
    private static cross.ContestScoreItems Read(cross.ContestScoreItems a, ProtoReader b)
    {
      int num;
      // ReadFieldHeader returns 0 at the end of the current message, meaning the sub-item bounds
      // set by the caller's StartSubItem or the end of the stream. Fields can arrive in any order
      // and can repeat, because each one is handled as it comes.
      while ((num = b.ReadFieldHeader()) > 0)
      {
        if (num != 1)
        {
          if (num != 2)
          {
            if (num != 3)
            {
              // The instance is created on the first field that needs it. A non-null instance from
              // the caller is never replaced.
              if (a == null)
              {
                cross.ContestScoreItems contestScoreItems = new cross.ContestScoreItems();
                // Registers the new object with the reader before any field is stored in it. This
                // is the reader's object-tracking step and follows every creation in this class.
                ProtoReader.NoteObject((object) contestScoreItems, b);
                a = contestScoreItems;
              }
              // The unread field is kept in the instance's extension data. A later Write of the
              // same type then copies it back out through AppendExtensionData.
              b.AppendExtensionData((IExtensible) a);
            }
            else
            {
              if (a == null)
              {
                cross.ContestScoreItems contestScoreItems = new cross.ContestScoreItems();
                ProtoReader.NoteObject((object) contestScoreItems, b);
                a = contestScoreItems;
              }
              // The existing item_me is passed into the nested Read, so the incoming fields merge
              // into it rather than building a new object. A second field 3 merges again into the
              // same item.
              cross.ContestScoreItem contestScoreItem1 = a.item_me;
              SubItemToken subItemToken = ProtoReader.StartSubItem(b);
              cross.ContestScoreItem contestScoreItem2 = PBSerializer1.Read(contestScoreItem1, b);
              ProtoReader.EndSubItem(subItemToken, b);
              cross.ContestScoreItem contestScoreItem3 = contestScoreItem2;
              // A null result leaves the previous item_me as it was.
              if (contestScoreItem3 != null)
                a.item_me = contestScoreItem3;
            }
          }
          else
          {
            if (a == null)
            {
              cross.ContestScoreItems contestScoreItems = new cross.ContestScoreItems();
              ProtoReader.NoteObject((object) contestScoreItems, b);
              a = contestScoreItems;
            }
            // Field 2 elements are read in this inner loop.
            List<cross.ContestScoreItem> contestScoreItemList = a.items ?? new List<cross.ContestScoreItem>();
            // The current field number is captured so that TryReadFieldHeader only consumes
            // headers with that same number. For example, three back-to-back field 2 entries are
            // all read in one pass, while a following field 3 header is left for the outer loop.
            int fieldNumber = b.FieldNumber;
            do
            {
              List<cross.ContestScoreItem> list = contestScoreItemList;
              SubItemToken subItemToken = ProtoReader.StartSubItem(b);
              // Null is passed so that each element gets its own fresh instance, and consecutive
              // elements never merge into one another.
              cross.ContestScoreItem contestScoreItem = PBSerializer1.Read((cross.ContestScoreItem) null, b);
              ProtoReader.EndSubItem(subItemToken, b);
              list.Add(contestScoreItem);
            }
            while (b.TryReadFieldHeader(fieldNumber));
          }
        }
        else
        {
          if (a == null)
          {
            cross.ContestScoreItems contestScoreItems = new cross.ContestScoreItems();
            ProtoReader.NoteObject((object) contestScoreItems, b);
            a = contestScoreItems;
          }
          uint num1 = b.ReadUInt32();
          a.time = num1;
        }
      }
      // A message with no fields still returns a new, registered instance, so this path never
      // returns null.
      if (a == null)
      {
        cross.ContestScoreItems contestScoreItems = new cross.ContestScoreItems();
        ProtoReader.NoteObject((object) contestScoreItems, b);
        a = contestScoreItems;
      }
      return a;
    }

    /// <summary>
    /// Cross has no mapped fields, so writing it only re-emits its extension data. The exact-type
    /// check throws for any derived type, even a subclass of cross.Cross.
    /// </summary>
    private static void Write(cross.Cross a, ProtoWriter b)
    {
      if ((object) a.GetType() != (object) typeof (cross.Cross))
        TypeModel.ThrowUnexpectedSubtype(typeof (cross.Cross), a.GetType());
      ProtoWriter.AppendExtensionData((IExtensible) a, b);
    }

    /// <summary>
    /// Every field number on the wire goes to extension data. For example, incoming fields 1 and 2
    /// both end up stored there, and Write(Cross) sends both back out.
    /// </summary>
    private static cross.Cross Read(cross.Cross a, ProtoReader b)
    {
      int num;
      while ((num = b.ReadFieldHeader()) > 0)
      {
        if (a == null)
        {
          cross.Cross crossItem = new cross.Cross();
          ProtoReader.NoteObject((object) crossItem, b);
          a = crossItem;
        }
        b.AppendExtensionData((IExtensible) a);
      }
      if (a == null)
      {
        cross.Cross crossItem = new cross.Cross();
        ProtoReader.NoteObject((object) crossItem, b);
        a = crossItem;
      }
      return a;
    }

    /// <summary>
    /// Wire mapping: ARENA is 1, BOSS is 2, CONTEST is 3 and DUEL is 4. The field 1
    /// header is written before the value is checked, so an unlisted value throws after the header
    /// bytes are already in the writer.
    /// </summary>
    private static void Write(cross.Cross.TYPE a, ProtoWriter b)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
      if (a != cross.Cross.TYPE.ARENA)
      {
        if (a != cross.Cross.TYPE.BOSS)
        {
          if (a != cross.Cross.TYPE.CONTEST)
          {
            if (a != cross.Cross.TYPE.DUEL)
            {
              ProtoWriter.ThrowEnumException(b, (object) a);
              return;
            }
            ProtoWriter.WriteInt32(4, b);
          }
          else
            ProtoWriter.WriteInt32(3, b);
        }
        else
          ProtoWriter.WriteInt32(2, b);
      }
      else
        ProtoWriter.WriteInt32(1, b);
    }

    /// <summary>
    /// The parameter a is not used. The result starts at the enum's default value and is set only
    /// by a matched wire number. Any other number, for example 0 or 5, reaches ThrowEnumException.
    /// </summary>
    private static cross.Cross.TYPE Read(cross.Cross.TYPE a, ProtoReader b)
    {
      cross.Cross.TYPE type = new cross.Cross.TYPE();
      int num = b.ReadInt32();
      if (num != 1)
      {
        if (num != 2)
        {
          if (num != 3)
          {
            if (num != 4)
            {
              b.ThrowEnumException(typeof (cross.Cross.TYPE), num);
            }
            else
            {
              type = cross.Cross.TYPE.DUEL;
            }
          }
          else
          {
            type = cross.Cross.TYPE.CONTEST;
          }
        }
        else
        {
          type = cross.Cross.TYPE.BOSS;
        }
      }
      else
      {
        type = cross.Cross.TYPE.ARENA;
      }
      return type;
    }

    /// <summary>
    /// Same pattern as Cross. Duel carries no mapped fields, so only extension data is written, and
    /// a derived runtime type throws.
    /// </summary>
    private static void Write(cross.Duel a, ProtoWriter b)
    {
      if ((object) a.GetType() != (object) typeof (cross.Duel))
        TypeModel.ThrowUnexpectedSubtype(typeof (cross.Duel), a.GetType());
      ProtoWriter.AppendExtensionData((IExtensible) a, b);
    }

    /// <summary>
    /// Every field of a Duel message goes to extension data. An empty message still yields a new
    /// Duel.
    /// </summary>
    private static cross.Duel Read(cross.Duel a, ProtoReader b)
    {
      int num;
      while ((num = b.ReadFieldHeader()) > 0)
      {
        if (a == null)
        {
          cross.Duel duel = new cross.Duel();
          ProtoReader.NoteObject((object) duel, b);
          a = duel;
        }
        b.AppendExtensionData((IExtensible) a);
      }
      if (a == null)
      {
        cross.Duel duel = new cross.Duel();
        ProtoReader.NoteObject((object) duel, b);
        a = duel;
      }
      return a;
    }

    /// <summary>
    /// Wire mapping: INITIALIZED is 1, STARTED is 2, FINISHED is 3 and REPORTED is 4. The field 1
    /// header is written first, so an unlisted value throws only after that header is already in
    /// the writer.
    /// </summary>
    private static void Write(cross.Duel.STATUS a, ProtoWriter b)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
      if (a != cross.Duel.STATUS.INITIALIZED)
      {
        if (a != cross.Duel.STATUS.STARTED)
        {
          if (a != cross.Duel.STATUS.FINISHED)
          {
            if (a != cross.Duel.STATUS.REPORTED)
            {
              ProtoWriter.ThrowEnumException(b, (object) a);
              return;
            }
            ProtoWriter.WriteInt32(4, b);
          }
          else
            ProtoWriter.WriteInt32(3, b);
        }
        else
          ProtoWriter.WriteInt32(2, b);
      }
      else
        ProtoWriter.WriteInt32(1, b);
    }

    /// <summary>
    /// This is the reverse of the STATUS mapping above, and a is again ignored. Wire numbers
    /// outside 1 to 4 throw through ThrowEnumException.
    /// </summary>
    private static cross.Duel.STATUS Read(cross.Duel.STATUS a, ProtoReader b)
    {
      cross.Duel.STATUS status = new cross.Duel.STATUS();
      int num = b.ReadInt32();
      if (num != 1)
      {
        if (num != 2)
        {
          if (num != 3)
          {
            if (num != 4)
            {
              b.ThrowEnumException(typeof (cross.Duel.STATUS), num);
            }
            else
            {
              status = cross.Duel.STATUS.REPORTED;
            }
          }
          else
          {
            status = cross.Duel.STATUS.FINISHED;
          }
        }
        else
        {
          status = cross.Duel.STATUS.STARTED;
        }
      }
      else
      {
        status = cross.Duel.STATUS.INITIALIZED;
      }
      return status;
    }

    /// <summary>
    /// Fields 1 to 4 are written on every call, even when they are zero. A level of 0 still costs
    /// one header byte plus one varint byte.
    /// </summary>
    private static void Write(cross.DuelCard a, ProtoWriter b)
    {
      if ((object) a.GetType() != (object) typeof (cross.DuelCard))
        TypeModel.ThrowUnexpectedSubtype(typeof (cross.DuelCard), a.GetType());
      uint num1 = a.idcard_template;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
      ProtoWriter.WriteUInt32(num1, b);
      uint num2 = a.level;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
      ProtoWriter.WriteUInt32(num2, b);
      uint num3 = a.star;
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
      ProtoWriter.WriteUInt32(num3, b);
      uint num4 = a.advanced;
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
      ProtoWriter.WriteUInt32(num4, b);
      bool flag = a.isawaken;
      // isawaken is sent only when it is true. Read sets isawaken only when field 5 arrives, so a
      // false value comes back as whatever the receiving instance already held.
      if (flag)
      {
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
        ProtoWriter.WriteBoolean(flag, b);
      }
      // Extension data is written after the mapped fields, so unknown fields always follow field 5
      // on the wire.
      ProtoWriter.AppendExtensionData((IExtensible) a, b);
    }

    /// <summary>
    /// Maps the wire fields to members: 1 is idcard_template, 2 is level, 3 is star, 4 is advanced
    /// and 5 is isawaken. Any other number goes to extension data.
    /// </summary>
    private static cross.DuelCard Read(cross.DuelCard a, ProtoReader b)
    {
      int num1;
      while ((num1 = b.ReadFieldHeader()) > 0)
      {
        if (num1 != 1)
        {
          if (num1 != 2)
          {
            if (num1 != 3)
            {
              if (num1 != 4)
              {
                if (num1 != 5)
                {
                  if (a == null)
                  {
                    cross.DuelCard duelCard = new cross.DuelCard();
                    ProtoReader.NoteObject((object) duelCard, b);
                    a = duelCard;
                  }
                  b.AppendExtensionData((IExtensible) a);
                }
                else
                {
                  if (a == null)
                  {
                    cross.DuelCard duelCard = new cross.DuelCard();
                    ProtoReader.NoteObject((object) duelCard, b);
                    a = duelCard;
                  }
                  // Field 5 is read as a varint boolean, which is the same form Write produces
                  // with WriteBoolean.
                  bool flag = b.ReadBoolean();
                  a.isawaken = flag;
                }
              }
              else
              {
                if (a == null)
                {
                  cross.DuelCard duelCard = new cross.DuelCard();
                  ProtoReader.NoteObject((object) duelCard, b);
                  a = duelCard;
                }
                uint num2 = b.ReadUInt32();
                a.advanced = num2;
              }
            }
            else
            {
              if (a == null)
              {
                cross.DuelCard duelCard = new cross.DuelCard();
                ProtoReader.NoteObject((object) duelCard, b);
                a = duelCard;
              }
              uint num2 = b.ReadUInt32();
              a.star = num2;
            }
          }
          else
          {
            if (a == null)
            {
              cross.DuelCard duelCard = new cross.DuelCard();
              ProtoReader.NoteObject((object) duelCard, b);
              a = duelCard;
            }
            uint num2 = b.ReadUInt32();
            a.level = num2;
          }
        }
        else
        {
          if (a == null)
          {
            cross.DuelCard duelCard = new cross.DuelCard();
            ProtoReader.NoteObject((object) duelCard, b);
            a = duelCard;
          }
          uint num2 = b.ReadUInt32();
          a.idcard_template = num2;
        }
      }
      if (a == null)
      {
        cross.DuelCard duelCard = new cross.DuelCard();
        ProtoReader.NoteObject((object) duelCard, b);
        a = duelCard;
      }
      return a;
    }

    /// <summary>
    /// Both fields are always written: idcard_template as field 1 and count as field 2, each as a
    /// varint even when zero.
    /// </summary>
    private static void Write(cross.DuelCardItem a, ProtoWriter b)
    {
      if ((object) a.GetType() != (object) typeof (cross.DuelCardItem))
        TypeModel.ThrowUnexpectedSubtype(typeof (cross.DuelCardItem), a.GetType());
      uint num1 = a.idcard_template;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
      ProtoWriter.WriteUInt32(num1, b);
      uint num2 = a.count;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
      ProtoWriter.WriteUInt32(num2, b);
      ProtoWriter.AppendExtensionData((IExtensible) a, b);
    }

    /// <summary>
    /// Field 1 is stored to idcard_template and field 2 to count. Other numbers go to extension
    /// data, and a message with no fields still returns a new instance.
    /// </summary>
    private static cross.DuelCardItem Read(cross.DuelCardItem a, ProtoReader b)
    {
      int num1;
      while ((num1 = b.ReadFieldHeader()) > 0)
      {
        if (num1 != 1)
        {
          if (num1 != 2)
          {
            if (a == null)
            {
              cross.DuelCardItem duelCardItem = new cross.DuelCardItem();
              ProtoReader.NoteObject((object) duelCardItem, b);
              a = duelCardItem;
            }
            b.AppendExtensionData((IExtensible) a);
          }
          else
          {
            if (a == null)
            {
              cross.DuelCardItem duelCardItem = new cross.DuelCardItem();
              ProtoReader.NoteObject((object) duelCardItem, b);
              a = duelCardItem;
            }
            uint num2 = b.ReadUInt32();
            a.count = num2;
          }
        }
        else
        {
          if (a == null)
          {
            cross.DuelCardItem duelCardItem = new cross.DuelCardItem();
            ProtoReader.NoteObject((object) duelCardItem, b);
            a = duelCardItem;
          }
          uint num2 = b.ReadUInt32();
          a.idcard_template = num2;
        }
      }
      if (a == null)
      {
        cross.DuelCardItem duelCardItem = new cross.DuelCardItem();
        ProtoReader.NoteObject((object) duelCardItem, b);
        a = duelCardItem;
      }
      return a;
    }

    /// <summary>
    /// Writes card_count as field 1 and next_card_time as field 2, then each entry of items as a
    /// length-delimited field 3. A null or empty items list writes no field 3 at all.
    /// </summary>
    private static void Write(cross.DuelCardItems a, ProtoWriter b)
    {
      if ((object) a.GetType() != (object) typeof (cross.DuelCardItems))
        TypeModel.ThrowUnexpectedSubtype(typeof (cross.DuelCardItems), a.GetType());
      uint num1 = a.card_count;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
      ProtoWriter.WriteUInt32(num1, b);
      uint num2 = a.next_card_time;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
      ProtoWriter.WriteUInt32(num2, b);
      List<cross.DuelCardItem> duelCardItemList = a.items;
      if (duelCardItemList != null)
      {
        List<cross.DuelCardItem>.Enumerator enumerator = duelCardItemList.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            cross.DuelCardItem current = enumerator.Current;
            ProtoWriter.WriteFieldHeader(3, WireType.String, b);
            // StartSubItem opens the nested message and EndSubItem closes it, which gives the
            // element its length prefix. The nested Write must run between the two calls, or the
            // element's bytes fall outside its length.
            SubItemToken subItemToken = ProtoWriter.StartSubItem((object) current, b);
            PBSerializer1.Write(current, b);
            ProtoWriter.EndSubItem(subItemToken, b);
          }
        }
        finally
        {
          // The list enumerator is disposed in finally, so it is released even if a nested Write
          // throws.
          enumerator.Dispose();
        }
      }
      ProtoWriter.AppendExtensionData((IExtensible) a, b);
    }

    /// <summary>
    /// Field 1 is stored to card_count, field 2 to next_card_time and field 3 to repeated
    /// DuelCardItem elements. Other numbers go to extension data.
    /// </summary>
    private static cross.DuelCardItems Read(cross.DuelCardItems a, ProtoReader b)
    {
      int num1;
      while ((num1 = b.ReadFieldHeader()) > 0)
      {
        if (num1 != 1)
        {
          if (num1 != 2)
          {
            if (num1 != 3)
            {
              if (a == null)
              {
                cross.DuelCardItems duelCardItems = new cross.DuelCardItems();
                ProtoReader.NoteObject((object) duelCardItems, b);
                a = duelCardItems;
              }
              b.AppendExtensionData((IExtensible) a);
            }
            else
            {
              if (a == null)
              {
                cross.DuelCardItems duelCardItems = new cross.DuelCardItems();
                ProtoReader.NoteObject((object) duelCardItems, b);
                a = duelCardItems;
              }
              List<cross.DuelCardItem> duelCardItemList = a.items ?? new List<cross.DuelCardItem>();
              // Consecutive field 3 headers are consumed together. Each element is read from a
              // null start and then added to the list.
              int fieldNumber = b.FieldNumber;
              do
              {
                List<cross.DuelCardItem> list = duelCardItemList;
                SubItemToken subItemToken = ProtoReader.StartSubItem(b);
                cross.DuelCardItem duelCardItem = PBSerializer1.Read((cross.DuelCardItem) null, b);
                ProtoReader.EndSubItem(subItemToken, b);
                list.Add(duelCardItem);
              }
              while (b.TryReadFieldHeader(fieldNumber));
            }
          }
          else
          {
            if (a == null)
            {
              cross.DuelCardItems duelCardItems = new cross.DuelCardItems();
              ProtoReader.NoteObject((object) duelCardItems, b);
              a = duelCardItems;
            }
            uint num2 = b.ReadUInt32();
            a.next_card_time = num2;
          }
        }
        else
        {
          if (a == null)
          {
            cross.DuelCardItems duelCardItems = new cross.DuelCardItems();
            ProtoReader.NoteObject((object) duelCardItems, b);
            a = duelCardItems;
          }
          uint num2 = b.ReadUInt32();
          a.card_count = num2;
        }
      }
      if (a == null)
      {
        cross.DuelCardItems duelCardItems = new cross.DuelCardItems();
        ProtoReader.NoteObject((object) duelCardItems, b);
        a = duelCardItems;
      }
      return a;
    }

    /// <summary>
    /// Writes the repeated cards as field 1 first, followed by idcard_show as 2, level as 3 and
    /// power as 4. The three varints are always written, even when they are zero.
    /// </summary>
    private static void Write(cross.DuelCards a, ProtoWriter b)
    {
      if ((object) a.GetType() != (object) typeof (cross.DuelCards))
        TypeModel.ThrowUnexpectedSubtype(typeof (cross.DuelCards), a.GetType());
      List<cross.DuelCard> duelCardList = a.cards;
      if (duelCardList != null)
      {
        List<cross.DuelCard>.Enumerator enumerator = duelCardList.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            cross.DuelCard current = enumerator.Current;
            ProtoWriter.WriteFieldHeader(1, WireType.String, b);
            SubItemToken subItemToken = ProtoWriter.StartSubItem((object) current, b);
            PBSerializer1.Write(current, b);
            ProtoWriter.EndSubItem(subItemToken, b);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      uint num1 = a.idcard_show;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
      ProtoWriter.WriteUInt32(num1, b);
      uint num2 = a.level;
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
      ProtoWriter.WriteUInt32(num2, b);
      uint num3 = a.power;
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
      ProtoWriter.WriteUInt32(num3, b);
      ProtoWriter.AppendExtensionData((IExtensible) a, b);
    }

    /// <summary>
    /// Mirrors the DuelCards writer. Field 1 elements are read through the inner same-number loop,
    /// and fields 2 to 4 are stored as uint32 values.
    /// </summary>
    private static cross.DuelCards Read(cross.DuelCards a, ProtoReader b)
    {
      int num1;
      while ((num1 = b.ReadFieldHeader()) > 0)
      {
        if (num1 != 1)
        {
          if (num1 != 2)
          {
            if (num1 != 3)
            {
              if (num1 != 4)
              {
                if (a == null)
                {
                  cross.DuelCards duelCards = new cross.DuelCards();
                  ProtoReader.NoteObject((object) duelCards, b);
                  a = duelCards;
                }
                b.AppendExtensionData((IExtensible) a);
              }
              else
              {
                if (a == null)
                {
                  cross.DuelCards duelCards = new cross.DuelCards();
                  ProtoReader.NoteObject((object) duelCards, b);
                  a = duelCards;
                }
                uint num2 = b.ReadUInt32();
                a.power = num2;
              }
            }
            else
            {
              if (a == null)
              {
                cross.DuelCards duelCards = new cross.DuelCards();
                ProtoReader.NoteObject((object) duelCards, b);
                a = duelCards;
              }
              uint num2 = b.ReadUInt32();
              a.level = num2;
            }
          }
          else
          {
            if (a == null)
            {
              cross.DuelCards duelCards = new cross.DuelCards();
              ProtoReader.NoteObject((object) duelCards, b);
              a = duelCards;
            }
            uint num2 = b.ReadUInt32();
            a.idcard_show = num2;
          }
        }
        else
        {
          if (a == null)
          {
            cross.DuelCards duelCards = new cross.DuelCards();
            ProtoReader.NoteObject((object) duelCards, b);
            a = duelCards;
          }
          List<cross.DuelCard> duelCardList = a.cards ?? new List<cross.DuelCard>();
          // Only a run of field 1 headers stays in this loop. An interleaved field 2, for example,
          // returns control to the outer loop, and a later field 1 run starts this loop again.
          int fieldNumber = b.FieldNumber;
          do
          {
            List<cross.DuelCard> list = duelCardList;
            SubItemToken subItemToken = ProtoReader.StartSubItem(b);
            cross.DuelCard duelCard = PBSerializer1.Read((cross.DuelCard) null, b);
            ProtoReader.EndSubItem(subItemToken, b);
            list.Add(duelCard);
          }
          while (b.TryReadFieldHeader(fieldNumber));
        }
      }
      if (a == null)
      {
        cross.DuelCards duelCards = new cross.DuelCards();
        ProtoReader.NoteObject((object) duelCards, b);
        a = duelCards;
      }
      return a;
    }

    /// <summary>
    /// Each sub-message is written only when it is non-null: me as field 1, reports as 3,
    /// rank_items as 4 and card_items as 5. No field 2 is written.
    /// </summary>
    private static void Write(cross.DuelCommand a, ProtoWriter b)
    {
      if ((object) a.GetType() != (object) typeof (cross.DuelCommand))
        TypeModel.ThrowUnexpectedSubtype(typeof (cross.DuelCommand), a.GetType());
      cross.DuelMe duelMe = a.me;
      if (duelMe != null)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.String, b);
        SubItemToken subItemToken = ProtoWriter.StartSubItem((object) duelMe, b);
        PBSerializer1.Write(duelMe, b);
        ProtoWriter.EndSubItem(subItemToken, b);
      }
      cross.DuelReports duelReports = a.reports;
      if (duelReports != null)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.String, b);
        SubItemToken subItemToken = ProtoWriter.StartSubItem((object) duelReports, b);
        PBSerializer1.Write(duelReports, b);
        ProtoWriter.EndSubItem(subItemToken, b);
      }
      cross.DuelRankItems duelRankItems = a.rank_items;
      if (duelRankItems != null)
      {
        ProtoWriter.WriteFieldHeader(4, WireType.String, b);
        SubItemToken subItemToken = ProtoWriter.StartSubItem((object) duelRankItems, b);
        PBSerializer1.Write(duelRankItems, b);
        ProtoWriter.EndSubItem(subItemToken, b);
      }
      cross.DuelCardItems duelCardItems = a.card_items;
      if (duelCardItems != null)
      {
        ProtoWriter.WriteFieldHeader(5, WireType.String, b);
        SubItemToken subItemToken = ProtoWriter.StartSubItem((object) duelCardItems, b);
        PBSerializer1.Write(duelCardItems, b);
        ProtoWriter.EndSubItem(subItemToken, b);
      }
      ProtoWriter.AppendExtensionData((IExtensible) a, b);
    }

    /// <summary>
    /// Field number 2 has no mapping here, so an incoming field 2 is kept as extension data. Write
    /// then emits it after field 5, which changes its position on the wire.
    /// </summary>
    private static cross.DuelCommand Read(cross.DuelCommand a, ProtoReader b)
    {
      int num;
      while ((num = b.ReadFieldHeader()) > 0)
      {
        if (num != 1)
        {
          if (num != 3)
          {
            if (num != 4)
            {
              if (num != 5)
              {
                if (a == null)
                {
                  cross.DuelCommand duelCommand = new cross.DuelCommand();
                  ProtoReader.NoteObject((object) duelCommand, b);
                  a = duelCommand;
                }
                b.AppendExtensionData((IExtensible) a);
              }
              else
              {
                if (a == null)
                {
                  cross.DuelCommand duelCommand = new cross.DuelCommand();
                  ProtoReader.NoteObject((object) duelCommand, b);
                  a = duelCommand;
                }
                // As with me, reports and rank_items, the current card_items is merged into rather
                // than replaced. A null result keeps the old value.
                cross.DuelCardItems duelCardItems1 = a.card_items;
                SubItemToken subItemToken = ProtoReader.StartSubItem(b);
                cross.DuelCardItems duelCardItems2 = PBSerializer1.Read(duelCardItems1, b);
                ProtoReader.EndSubItem(subItemToken, b);
                cross.DuelCardItems duelCardItems3 = duelCardItems2;
                if (duelCardItems3 != null)
                  a.card_items = duelCardItems3;
              }
            }
            else
            {
              if (a == null)
              {
                cross.DuelCommand duelCommand = new cross.DuelCommand();
                ProtoReader.NoteObject((object) duelCommand, b);
                a = duelCommand;
              }
              cross.DuelRankItems duelRankItems1 = a.rank_items;
              SubItemToken subItemToken = ProtoReader.StartSubItem(b);
              cross.DuelRankItems duelRankItems2 = PBSerializer1.Read(duelRankItems1, b);
              ProtoReader.EndSubItem(subItemToken, b);
              cross.DuelRankItems duelRankItems3 = duelRankItems2;
              if (duelRankItems3 != null)
                a.rank_items = duelRankItems3;
            }
          }
          else
          {
            if (a == null)
            {
              cross.DuelCommand duelCommand = new cross.DuelCommand();
              ProtoReader.NoteObject((object) duelCommand, b);
              a = duelCommand;
            }
            cross.DuelReports duelReports1 = a.reports;
            SubItemToken subItemToken = ProtoReader.StartSubItem(b);
            cross.DuelReports duelReports2 = PBSerializer1.Read(duelReports1, b);
            ProtoReader.EndSubItem(subItemToken, b);
            cross.DuelReports duelReports3 = duelReports2;
            if (duelReports3 != null)
              a.reports = duelReports3;
          }
        }
        else
        {
          if (a == null)
          {
            cross.DuelCommand duelCommand = new cross.DuelCommand();
            ProtoReader.NoteObject((object) duelCommand, b);
            a = duelCommand;
          }
          cross.DuelMe duelMe1 = a.me;
          SubItemToken subItemToken = ProtoReader.StartSubItem(b);
          cross.DuelMe duelMe2 = PBSerializer1.Read(duelMe1, b);
          ProtoReader.EndSubItem(subItemToken, b);
          cross.DuelMe duelMe3 = duelMe2;
          if (duelMe3 != null)
            a.me = duelMe3;
        }
      }
      if (a == null)
      {
        cross.DuelCommand duelCommand = new cross.DuelCommand();
        ProtoReader.NoteObject((object) duelCommand, b);
        a = duelCommand;
      }
      return a;
    }

    /// <summary>
    /// Wire mapping: ENTER is 1, ADD is 2, LEGION is 3, CHALLENGE is 4, REPORTS is 7,
    /// OPPONENT_LEGION is 8, BATTLE is 9, RANKITEM is 10, RANKITEM_LASTDAY is 11, RANKITEM_LASTWEEK is 12,
    /// REFRESH_INFO is 14 and CARDITEM is 15. Numbers 5, 6 and 13 are not used. A new
    /// member must be added both here and in the reader with the same number.
    /// </summary>
    private static void Write(cross.DuelCommand.COMMAND a, ProtoWriter b)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
      if (a != cross.DuelCommand.COMMAND.ENTER)
      {
        if (a != cross.DuelCommand.COMMAND.ADD)
        {
          if (a != cross.DuelCommand.COMMAND.LEGION)
          {
            if (a != cross.DuelCommand.COMMAND.CHALLENGE)
            {
              if (a != cross.DuelCommand.COMMAND.REPORTS)
              {
                if (a != cross.DuelCommand.COMMAND.OPPONENT_LEGION)
                {
                  if (a != cross.DuelCommand.COMMAND.BATTLE)
                  {
                    if (a != cross.DuelCommand.COMMAND.RANKITEM)
                    {
                      if (a != cross.DuelCommand.COMMAND.RANKITEM_LASTDAY)
                      {
                        if (a != cross.DuelCommand.COMMAND.RANKITEM_LASTWEEK)
                        {
                          if (a != cross.DuelCommand.COMMAND.REFRESH_INFO)
                          {
                            if (a != cross.DuelCommand.COMMAND.CARDITEM)
                            {
                              ProtoWriter.ThrowEnumException(b, (object) a);
                              return;
                            }
                            ProtoWriter.WriteInt32(15, b);
                          }
                          else
                            ProtoWriter.WriteInt32(14, b);
                        }
                        else
                          ProtoWriter.WriteInt32(12, b);
                      }
                      else
                        ProtoWriter.WriteInt32(11, b);
                    }
                    else
                      ProtoWriter.WriteInt32(10, b);
                  }
                  else
                    ProtoWriter.WriteInt32(9, b);
                }
                else
                  ProtoWriter.WriteInt32(8, b);
              }
              else
                ProtoWriter.WriteInt32(7, b);
            }
            else
              ProtoWriter.WriteInt32(4, b);
          }
          else
            ProtoWriter.WriteInt32(3, b);
        }
        else
          ProtoWriter.WriteInt32(2, b);
      }
      else
        ProtoWriter.WriteInt32(1, b);
    }

    /// <summary>
    /// The parameter a is ignored. Each matched wire number sets the member, and any other number,
    /// such as 0 or 16, ends at ThrowEnumException.
    /// </summary>
    private static cross.DuelCommand.COMMAND Read(cross.DuelCommand.COMMAND a, ProtoReader b)
    {
      cross.DuelCommand.COMMAND command = new cross.DuelCommand.COMMAND();
      int num = b.ReadInt32();
      if (num != 1)
      {
        if (num != 2)
        {
          if (num != 3)
          {
            if (num != 4)
            {
              if (num != 7)
              {
                if (num != 8)
                {
                  if (num != 9)
                  {
                    if (num != 10)
                    {
                      if (num != 11)
                      {
                        if (num != 12)
                        {
                          if (num != 14)
                          {
                            if (num != 15)
                            {
                              b.ThrowEnumException(typeof (cross.DuelCommand.COMMAND), num);
                            }
                            else
                            {
                              command = cross.DuelCommand.COMMAND.CARDITEM;
                            }
                          }
                          else
                          {
                            command = cross.DuelCommand.COMMAND.REFRESH_INFO;
                          }
                        }
                        else
                        {
                          command = cross.DuelCommand.COMMAND.RANKITEM_LASTWEEK;
                        }
                      }
                      else
                      {
                        command = cross.DuelCommand.COMMAND.RANKITEM_LASTDAY;
                      }
                    }
                    else
                    {
                      command = cross.DuelCommand.COMMAND.RANKITEM;
                    }
                  }
                  else
                  {
                    command = cross.DuelCommand.COMMAND.BATTLE;
                  }
                }
                else
                {
                  command = cross.DuelCommand.COMMAND.OPPONENT_LEGION;
                }
              }
              else
              {
                command = cross.DuelCommand.COMMAND.REPORTS;
              }
            }
            else
            {
              command = cross.DuelCommand.COMMAND.CHALLENGE;
            }
          }
          else
          {
            command = cross.DuelCommand.COMMAND.LEGION;
          }
        }
        else
        {
          command = cross.DuelCommand.COMMAND.ADD;
        }
      }
      else
      {
        command = cross.DuelCommand.COMMAND.ENTER;
      }
      return command;
    }

    /// <summary>
    /// Same pattern as Cross and Duel. Only extension data is written, after the exact-type check.
    /// </summary>
    private static void Write(cross.DuelDeal a, ProtoWriter b)
    {
      if ((object) a.GetType() != (object) typeof (cross.DuelDeal))
        TypeModel.ThrowUnexpectedSubtype(typeof (cross.DuelDeal), a.GetType());
      ProtoWriter.AppendExtensionData((IExtensible) a, b);
    }

    /// <summary>
    /// All fields of a DuelDeal message are stored as extension data. An empty message still
    /// returns a new DuelDeal.
    /// </summary>
    private static cross.DuelDeal Read(cross.DuelDeal a, ProtoReader b)
    {
      int num;
      while ((num = b.ReadFieldHeader()) > 0)
      {
        if (a == null)
        {
          cross.DuelDeal duelDeal = new cross.DuelDeal();
          ProtoReader.NoteObject((object) duelDeal, b);
          a = duelDeal;
        }
        b.AppendExtensionData((IExtensible) a);
      }
      if (a == null)
      {
        cross.DuelDeal duelDeal = new cross.DuelDeal();
        ProtoReader.NoteObject((object) duelDeal, b);
        a = duelDeal;
      }
      return a;
    }
}
