/*
 * Rebuilds a set of in-memory lookup tables from one binary blob. load moves through the bytes
 * with a single offset, and for each of 253 tables, in a fixed order, it reads a 4-byte record
 * count. It then creates that many records and lets each one deserialize itself from the same
 * offset. Each table becomes a Dictionary<uint, object> keyed by a field of its records and is
 * stored in the caller's dictionary under a fixed name. The static Read overloads decode numbers,
 * booleans and length-prefixed UTF-8 strings, each advancing the offset; load uses the int
 * overload for every count. The static counters are reset on entry and then summed table by table,
 * and because the stream holds no table names or sizes besides the counts, the order of blocks
 * must match the data exactly.
 */
using System;
using System.Text;
using System.Collections.Generic;


namespace Database
{
    /// <summary>
    /// Has no instance members, so the two counters are shared by all callers and always reflect
    /// the most recent call to load.
    /// </summary>
    public class DBTemplateLoader
    {
                

#pragma warning disable 0162

        /// <summary>
        /// Sum of the raw per-table counts read by the latest load, including records whose key
        /// repeated an earlier one and so replaced it. It is reset to 0 when load starts and grows
        /// one table at a time, so its final value is complete only when load returns normally.
        /// </summary>
        public static int record_count;
        /// <summary>
        /// Sum, over all tables, of MyHashHelpers.GetPrime applied to each table's record count.
        /// Like record_count, load resets it and then builds it up table by table, and a table with
        /// 0 records still adds GetPrime(0).
        /// </summary>
        public static int capacity_count;

        /// <summary>
        /// Copies one byte and advances by one. The index expression increments the offset before
        /// the bounds check, so unlike the BitConverter-based overloads, a read at the array end
        /// throws IndexOutOfRangeException after the caller's offset has already moved.
        /// </summary>
        public static void Read(byte[] data, ref int offset, ref byte d)
        {
            d = data[offset++];
        }
        /// <summary>
        /// Decodes two bytes in the byte order BitConverter uses for the host (see
        /// BitConverter.IsLittleEndian) and then advances by two. If fewer than two bytes remain,
        /// BitConverter throws before the addition runs, so a failed read leaves the offset
        /// unchanged.
        /// </summary>
        public static void Read(byte[] data, ref int offset, ref ushort d)
        {
            d = BitConverter.ToUInt16(data, offset);
            offset += 2;
        }
        /// <summary>
        /// Four-byte unsigned read with the same pattern: on a little-endian host the bytes 01 00
        /// 00 00 give 1 and the offset grows by 4.
        /// </summary>
        public static void Read(byte[] data, ref int offset, ref uint d)
        {
            d = BitConverter.ToUInt32(data, offset);
            offset += 4;
        }
        /// <summary>
        /// Eight-byte unsigned read; on a little-endian host the lowest byte comes first, so FF
        /// followed by seven zero bytes gives 255.
        /// </summary>
        public static void Read(byte[] data, ref int offset, ref ulong d)
        {
            d = BitConverter.ToUInt64(data, offset);
            offset += 8;
        }
        /// <summary>
        /// Reinterprets one raw byte as signed: under the default unchecked conversion 200 becomes
        /// -56 and 255 becomes -1, while 0 through 127 keep their value.
        /// </summary>
        public static void Read(byte[] data, ref int offset, ref sbyte d)
        {
            d = (sbyte)data[offset++];
        }
        /// <summary>
        /// Two bytes read as a signed value, so FF FF gives -1 rather than 65535; the offset moves
        /// by two only after the conversion succeeds.
        /// </summary>
        public static void Read(byte[] data, ref int offset, ref short d)
        {
            d = BitConverter.ToInt16(data, offset);
            offset += 2;
        }
        /// <summary>
        /// Four-byte signed read. load uses this overload for every table's record count, so each
        /// table block in the stream starts with one of these values.
        /// </summary>
        public static void Read(byte[] data, ref int offset, ref int d)
        {
            d = BitConverter.ToInt32(data, offset);
            offset += 4;
        }
        /// <summary>
        /// Eight-byte signed read that, like the other BitConverter overloads, advances only after
        /// the conversion succeeds.
        /// </summary>
        public static void Read(byte[] data, ref int offset, ref long d)
        {
            d = BitConverter.ToInt64(data, offset);
            offset += 8;
        }
        /// <summary>
        /// Takes one byte and yields true for any nonzero value, so 01 and 7F both read as true;
        /// the offset advances by exactly one.
        /// </summary>
        public static void Read(byte[] data, ref int offset, ref bool d)
        {
            d = BitConverter.ToBoolean(data, offset);
            offset++;
        }
        /// <summary>
        /// In this format a float takes eight bytes. The bits are read as a 64-bit integer,
        /// reinterpreted as a double and then narrowed, so precision beyond float is lost and a
        /// stored value of 1e40 comes back as positive infinity.
        /// </summary>
        public static void Read(byte[] data, ref int offset, ref float d)
        {
            d = (float)BitConverter.Int64BitsToDouble(BitConverter.ToInt64(data, offset));
            offset += 8;
        }
        /// <summary>
        /// A string is a two-byte length prefix followed by that many UTF-8 bytes. The length
        /// counts bytes, not characters, so at most 65535 bytes fit, and the two-character text
        /// "é!" is stored with a prefix of 3.
        /// </summary>
        public static void Read(byte[] data, ref int offset, ref string d)
        {
            // The prefix is read first so the payload length is known; it uses the host byte order
            // like the numeric overloads.
            ushort size = BitConverter.ToUInt16(data, offset);
            offset += 2;
            // A zero length skips decoding and yields the empty string, so both branches assign a
            // non-null value.
            if (size > 0)
            {
                // Decodes exactly size bytes from the current offset. The UTF8 decoder replaces
                // invalid byte sequences with U+FFFD instead of throwing, but a size that runs
                // past the array end throws ArgumentOutOfRangeException.
                d = System.Text.Encoding.UTF8.GetString(data, offset, size);
            }
            else
            {
                d = "";
            }
            // Advances past the payload in both branches; when size is 0 this adds nothing and the
            // offset stays just after the prefix.
            offset += size;
        }
  
        
        /// <summary>
        /// Fills tbl from _data by repeating four steps per table: read the count, allocate a
        /// dictionary with that capacity, deserialize that many records through the shared offset,
        /// then publish the dictionary under its name and update the counters. tbl must be
        /// non-null, and nothing checks that the whole array was consumed, so trailing bytes after
        /// the last table are ignored. Entries with these names are replaced and other keys are
        /// left alone. If an exception occurs partway, the earlier tables are already replaced and
        /// the later ones keep what tbl held before.
        /// </summary>
        public static void load(Dictionary<string, Dictionary<uint, object>> tbl, byte[] _data)
        {  
            // The counters restart at zero so a second load does not add to the totals of the
            // first.
            record_count = 0;
            capacity_count = 0;          
            // offset is the single read position for the whole blob. Every Read and Deserialize
            // call takes it by ref and leaves it at the first byte not yet consumed, which is
            // where the next step must begin.
            int offset = 0;
            // The 0 initializer is required because a ref argument must be definitely assigned;
            // the Read call below overwrites it before it is used.
            int reccount = 0;
            // now start to parse the whole thing
            Read(_data, ref offset, ref reccount);
            // Passing the count as the initial capacity sizes the dictionary for every record up
            // front, so filling it never has to regrow. A negative count, for example from corrupt
            // bytes, makes this constructor throw ArgumentOutOfRangeException before any record is
            // read.
            Dictionary<uint, object> _achievement = new Dictionary<uint, object>(reccount);
            // Runs exactly reccount times; with a count of 0 the loop is skipped and an empty
            // table is still published below.
            for (int i = 0; i < reccount; i++)
            {
                // The local dictionary and the record type share the name _achievement. In the
                // declaration and the new expression the name resolves to the type, while the
                // element access below resolves to the local, so renaming either one must keep
                // this split intact.
                _achievement rec = new _achievement();
                // The record reads its own fields and moves offset past them. If it consumes more
                // or fewer bytes than were written, every later record and table is read from the
                // wrong position.
                rec.Deserialize(_data, ref offset);
                // The key is rec.id explicitly cast to uint. Under the default unchecked
                // conversion a value outside the uint range does not keep its numeric value; for
                // example, -1 becomes 4294967295. The indexer assigns rather than adds, so the
                // last record with a given key wins.
                _achievement[(uint)rec.id] = rec;
            }
            // Adds the raw count, not the dictionary's final Count: 5 records with one repeated id
            // add 5 here although the table ends with 4 entries.
            record_count += reccount;
            // capacity_count gets the GetPrime result for this count, not the count itself, so the
            // two totals can differ.
            capacity_count += MyHashHelpers.GetPrime(reccount);
            // Publishes the finished table under its fixed name. Values are typed as object, so
            // readers must cast entries back to _achievement.
            tbl["achievement"] = _achievement;
            // From here the same pattern repeats with a different record type, key expression and
            // name; each count is read from the byte just after the previous table's last record.
            int reccount_0 = 0;
            Read(_data, ref offset, ref reccount_0);
            Dictionary<uint, object> _achievement_bonus = new Dictionary<uint, object>(reccount_0);
            for (int i = 0; i < reccount_0; i++)
            {
                _achievement_bonus rec = new _achievement_bonus();
                rec.Deserialize(_data, ref offset);
                // rec.id is used without a cast, so its type converts to uint implicitly and no
                // value can wrap on this path.
                _achievement_bonus[rec.id] = rec;
            }
            record_count += reccount_0;
            capacity_count += MyHashHelpers.GetPrime(reccount_0);
            // Readers must look this table up under exactly achievement_bonus; a misspelt name
            // finds nothing in tbl instead of raising an error here.
            tbl["achievement_bonus"] = _achievement_bonus;
            // If _data ends before these four bytes, ToInt32 throws. achievement and
            // achievement_bonus are then already replaced in tbl, while this name and every later
            // one keep whatever tbl held before.
            int reccount_1 = 0;
            Read(_data, ref offset, ref reccount_1);
            Dictionary<uint, object> _achievement_condition = new Dictionary<uint, object>(reccount_1);
            for (int i = 0; i < reccount_1; i++)
            {
                _achievement_condition rec = new _achievement_condition();
                rec.Deserialize(_data, ref offset);
                // If two achievement_condition records share an id, only the second remains,
                // because the indexer assigns; Dictionary.Add would have thrown on the repeat
                // instead.
                _achievement_condition[rec.id] = rec;
            }
            record_count += reccount_1;
            capacity_count += MyHashHelpers.GetPrime(reccount_1);
            tbl["achievement_condition"] = _achievement_condition;
            int reccount_2 = 0;
            Read(_data, ref offset, ref reccount_2);
            Dictionary<uint, object> _achievement_type = new Dictionary<uint, object>(reccount_2);
            for (int i = 0; i < reccount_2; i++)
            {
                _achievement_type rec = new _achievement_type();
                rec.Deserialize(_data, ref offset);
                // Like achievement, this table passes its id through an explicit uint cast; an id
                // of 7 becomes key 7, and only out-of-range values change.
                _achievement_type[(uint)rec.id] = rec;
            }
            // Worked total: with 10 achievement, 4 achievement_bonus, 0 achievement_condition and
            // 3 achievement_type records, record_count is 17 after this line.
            record_count += reccount_2;
            capacity_count += MyHashHelpers.GetPrime(reccount_2);
            tbl["achievement_type"] = _achievement_type;
            // A count of 0 here still creates and publishes an empty activity_large table, so a
            // lookup by name succeeds and then finds no entries.
            int reccount_3 = 0;
            Read(_data, ref offset, ref reccount_3);
            Dictionary<uint, object> _activity_large = new Dictionary<uint, object>(reccount_3);
            for (int i = 0; i < reccount_3; i++)
            {
                _activity_large rec = new _activity_large();
                rec.Deserialize(_data, ref offset);
                _activity_large[rec.id] = rec;
            }
            record_count += reccount_3;
            capacity_count += MyHashHelpers.GetPrime(reccount_3);
            tbl["activity_large"] = _activity_large;
            int reccount_4 = 0;
            Read(_data, ref offset, ref reccount_4);
            Dictionary<uint, object> _activity_large_campaign = new Dictionary<uint, object>(reccount_4);
            for (int i = 0; i < reccount_4; i++)
            {
                _activity_large_campaign rec = new _activity_large_campaign();
                // Each activity_large_campaign record starts where the previous one stopped and
                // the loop never rewinds, so one short record misaligns every record after it.
                rec.Deserialize(_data, ref offset);
                _activity_large_campaign[rec.id] = rec;
            }
            record_count += reccount_4;
            capacity_count += MyHashHelpers.GetPrime(reccount_4);
            tbl["activity_large_campaign"] = _activity_large_campaign;
            int reccount_5 = 0;
            Read(_data, ref offset, ref reccount_5);
            // With a stored count of 12, this dictionary starts with room for 12 entries and the
            // loop below runs 12 times.
            Dictionary<uint, object> _activity_large_item = new Dictionary<uint, object>(reccount_5);
            for (int i = 0; i < reccount_5; i++)
            {
                _activity_large_item rec = new _activity_large_item();
                rec.Deserialize(_data, ref offset);
                _activity_large_item[rec.id] = rec;
            }
            record_count += reccount_5;
            capacity_count += MyHashHelpers.GetPrime(reccount_5);
            tbl["activity_large_item"] = _activity_large_item;
            int reccount_6 = 0;
            Read(_data, ref offset, ref reccount_6);
            Dictionary<uint, object> _activity_page = new Dictionary<uint, object>(reccount_6);
            for (int i = 0; i < reccount_6; i++)
            {
                _activity_page rec = new _activity_page();
                rec.Deserialize(_data, ref offset);
                _activity_page[rec.id] = rec;
            }
            record_count += reccount_6;
            capacity_count += MyHashHelpers.GetPrime(reccount_6);
            // Code reading activity_page entries must cast them back to _activity_page, because
            // tbl holds them only as object.
            tbl["activity_page"] = _activity_page;
            int reccount_7 = 0;
            // Moving this block above or below another changes which bytes are taken as
            // activity_point_award data; the write order of the blob fixes the position of every
            // block.
            Read(_data, ref offset, ref reccount_7);
            Dictionary<uint, object> _activity_point_award = new Dictionary<uint, object>(reccount_7);
            for (int i = 0; i < reccount_7; i++)
            {
                _activity_point_award rec = new _activity_point_award();
                rec.Deserialize(_data, ref offset);
                _activity_point_award[rec.id] = rec;
            }
            record_count += reccount_7;
            capacity_count += MyHashHelpers.GetPrime(reccount_7);
            tbl["activity_point_award"] = _activity_point_award;
            int reccount_8 = 0;
            Read(_data, ref offset, ref reccount_8);
            Dictionary<uint, object> _activity_quest = new Dictionary<uint, object>(reccount_8);
            for (int i = 0; i < reccount_8; i++)
            {
                _activity_quest rec = new _activity_quest();
                rec.Deserialize(_data, ref offset);
                _activity_quest[rec.id] = rec;
            }
            record_count += reccount_8;
            capacity_count += MyHashHelpers.GetPrime(reccount_8);
            tbl["activity_quest"] = _activity_quest;
            int reccount_9 = 0;
            // A corrupt count such as -5 stops the load at the activity_template dictionary
            // constructor with ArgumentOutOfRangeException, and nothing of this table reaches tbl.
            Read(_data, ref offset, ref reccount_9);
            Dictionary<uint, object> _activity_template = new Dictionary<uint, object>(reccount_9);
            for (int i = 0; i < reccount_9; i++)
            {
                _activity_template rec = new _activity_template();
                rec.Deserialize(_data, ref offset);
                _activity_template[rec.id] = rec;
            }
            record_count += reccount_9;
            capacity_count += MyHashHelpers.GetPrime(reccount_9);
            tbl["activity_template"] = _activity_template;
            int reccount_10 = 0;
            Read(_data, ref offset, ref reccount_10);
            Dictionary<uint, object> _activity_time = new Dictionary<uint, object>(reccount_10);
            for (int i = 0; i < reccount_10; i++)
            {
                _activity_time rec = new _activity_time();
                rec.Deserialize(_data, ref offset);
                _activity_time[rec.id] = rec;
            }
            record_count += reccount_10;
            capacity_count += MyHashHelpers.GetPrime(reccount_10);
            // Once this line is reached, offset points at the first byte of advanced_condition's
            // count.
            tbl["activity_time"] = _activity_time;
            int reccount_11 = 0;
            Read(_data, ref offset, ref reccount_11);
            Dictionary<uint, object> _advanced_condition = new Dictionary<uint, object>(reccount_11);
            for (int i = 0; i < reccount_11; i++)
            {
                _advanced_condition rec = new _advanced_condition();
                rec.Deserialize(_data, ref offset);
                // If the number of bytes _advanced_condition reads ever changes, the data must
                // change with it; otherwise advanced_formula and every later table read shifted
                // bytes.
                _advanced_condition[rec.id] = rec;
            }
            record_count += reccount_11;
            capacity_count += MyHashHelpers.GetPrime(reccount_11);
            tbl["advanced_condition"] = _advanced_condition;
            int reccount_12 = 0;
            Read(_data, ref offset, ref reccount_12);
            Dictionary<uint, object> _advanced_formula = new Dictionary<uint, object>(reccount_12);
            // The loop variable i and the local rec are scoped to each loop, so every block can
            // reuse those names, while the count variables need distinct suffixes because they all
            // share the method scope.
            for (int i = 0; i < reccount_12; i++)
            {
                _advanced_formula rec = new _advanced_formula();
                rec.Deserialize(_data, ref offset);
                _advanced_formula[rec.id] = rec;
            }
            record_count += reccount_12;
            capacity_count += MyHashHelpers.GetPrime(reccount_12);
            tbl["advanced_formula"] = _advanced_formula;
            int reccount_13 = 0;
            Read(_data, ref offset, ref reccount_13);
            Dictionary<uint, object> _animator_idle = new Dictionary<uint, object>(reccount_13);
            for (int i = 0; i < reccount_13; i++)
            {
                _animator_idle rec = new _animator_idle();
                rec.Deserialize(_data, ref offset);
                _animator_idle[rec.id] = rec;
            }
            // If load throws after this point, record_count still holds the partial sum through
            // animator_idle, because the counter is updated after each completed table.
            record_count += reccount_13;
            capacity_count += MyHashHelpers.GetPrime(reccount_13);
            tbl["animator_idle"] = _animator_idle;
            int reccount_14 = 0;
            Read(_data, ref offset, ref reccount_14);
            Dictionary<uint, object> _animator_setting = new Dictionary<uint, object>(reccount_14);
            for (int i = 0; i < reccount_14; i++)
            {
                _animator_setting rec = new _animator_setting();
                rec.Deserialize(_data, ref offset);
                // Under the unchecked cast a signed id of -2 becomes key 4294967294, so a reader
                // looking up animator_setting by the id's own value must apply the same cast
                // first.
                _animator_setting[(uint)rec.id] = rec;
            }
            record_count += reccount_14;
            capacity_count += MyHashHelpers.GetPrime(reccount_14);
            tbl["animator_setting"] = _animator_setting;
            int reccount_15 = 0;
            Read(_data, ref offset, ref reccount_15);
            Dictionary<uint, object> _ap_potion = new Dictionary<uint, object>(reccount_15);
            for (int i = 0; i < reccount_15; i++)
            {
                _ap_potion rec = new _ap_potion();
                rec.Deserialize(_data, ref offset);
                // TryGetValue on ap_potion needs a uint, so an id held in another integer type
                // must be converted the same way before lookup.
                _ap_potion[(uint)rec.id] = rec;
            }
            record_count += reccount_15;
            capacity_count += MyHashHelpers.GetPrime(reccount_15);
            tbl["ap_potion"] = _ap_potion;
            int reccount_16 = 0;
            Read(_data, ref offset, ref reccount_16);
            Dictionary<uint, object> _arena_daily_bonus = new Dictionary<uint, object>(reccount_16);
            for (int i = 0; i < reccount_16; i++)
            {
                // Each iteration creates a new _arena_daily_bonus, so every key gets its own
                // record object.
                _arena_daily_bonus rec = new _arena_daily_bonus();
                rec.Deserialize(_data, ref offset);
                _arena_daily_bonus[rec.id] = rec;
            }
            record_count += reccount_16;
            capacity_count += MyHashHelpers.GetPrime(reccount_16);
            tbl["arena_daily_bonus"] = _arena_daily_bonus;
            int reccount_17 = 0;
            Read(_data, ref offset, ref reccount_17);
            Dictionary<uint, object> _arena_field = new Dictionary<uint, object>(reccount_17);
            for (int i = 0; i < reccount_17; i++)
            {
                _arena_field rec = new _arena_field();
                rec.Deserialize(_data, ref offset);
                // If an arena_field id repeats, the table ends with fewer entries than the count
                // read above, although the stream consumed both records.
                _arena_field[rec.id] = rec;
            }
            record_count += reccount_17;
            capacity_count += MyHashHelpers.GetPrime(reccount_17);
            tbl["arena_field"] = _arena_field;
            int reccount_18 = 0;
            Read(_data, ref offset, ref reccount_18);
            Dictionary<uint, object> _arena_rank = new Dictionary<uint, object>(reccount_18);
            for (int i = 0; i < reccount_18; i++)
            {
                _arena_rank rec = new _arena_rank();
                rec.Deserialize(_data, ref offset);
                // arena_rank keys also go through the uint cast; any id from 0 to 4294967295 keeps
                // its value, and only ids outside that range change.
                _arena_rank[(uint)rec.id] = rec;
            }
            record_count += reccount_18;
            capacity_count += MyHashHelpers.GetPrime(reccount_18);
            tbl["arena_rank"] = _arena_rank;
            int reccount_19 = 0;
            // Worked offsets: if arena_rank's last record ended at byte 5000, this count occupies
            // bytes 5000 to 5003 and the first arena_weather record starts at 5004.
            Read(_data, ref offset, ref reccount_19);
            Dictionary<uint, object> _arena_weather = new Dictionary<uint, object>(reccount_19);
            for (int i = 0; i < reccount_19; i++)
            {
                _arena_weather rec = new _arena_weather();
                rec.Deserialize(_data, ref offset);
                _arena_weather[rec.id] = rec;
            }
            record_count += reccount_19;
            capacity_count += MyHashHelpers.GetPrime(reccount_19);
            tbl["arena_weather"] = _arena_weather;
            int reccount_20 = 0;
            Read(_data, ref offset, ref reccount_20);
            Dictionary<uint, object> _awaken_editor_boost = new Dictionary<uint, object>(reccount_20);
            for (int i = 0; i < reccount_20; i++)
            {
                _awaken_editor_boost rec = new _awaken_editor_boost();
                rec.Deserialize(_data, ref offset);
                _awaken_editor_boost[rec.id] = rec;
            }
            record_count += reccount_20;
            capacity_count += MyHashHelpers.GetPrime(reccount_20);
            // Any awaken_editor_boost dictionary already in tbl is replaced here; the new one is
            // not merged with it.
            tbl["awaken_editor_boost"] = _awaken_editor_boost;
            int reccount_21 = 0;
            Read(_data, ref offset, ref reccount_21);
            Dictionary<uint, object> _awaken_editor_resource = new Dictionary<uint, object>(reccount_21);
            for (int i = 0; i < reccount_21; i++)
            {
                _awaken_editor_resource rec = new _awaken_editor_resource();
                rec.Deserialize(_data, ref offset);
                // awaken_editor_resource is keyed by rec.id directly, so a lookup can pass the id
                // value unchanged.
                _awaken_editor_resource[rec.id] = rec;
            }
            record_count += reccount_21;
            capacity_count += MyHashHelpers.GetPrime(reccount_21);
            tbl["awaken_editor_resource"] = _awaken_editor_resource;
            int reccount_22 = 0;
            Read(_data, ref offset, ref reccount_22);
            // The capacity equals the count exactly; a count of 1 starts with room for one entry
            // and adding that single record causes no regrowth.
            Dictionary<uint, object> _awaken_material = new Dictionary<uint, object>(reccount_22);
            for (int i = 0; i < reccount_22; i++)
            {
                _awaken_material rec = new _awaken_material();
                rec.Deserialize(_data, ref offset);
                _awaken_material[rec.id] = rec;
            }
            record_count += reccount_22;
            capacity_count += MyHashHelpers.GetPrime(reccount_22);
            tbl["awaken_material"] = _awaken_material;
            int reccount_23 = 0;
            Read(_data, ref offset, ref reccount_23);
            Dictionary<uint, object> _awaken_rankup_boost = new Dictionary<uint, object>(reccount_23);
            // Reading zero awaken_rankup_boost records consumes only the four count bytes, so the
            // next block starts four bytes after this one began.
            for (int i = 0; i < reccount_23; i++)
            {
                _awaken_rankup_boost rec = new _awaken_rankup_boost();
                rec.Deserialize(_data, ref offset);
                _awaken_rankup_boost[rec.id] = rec;
            }
            record_count += reccount_23;
            capacity_count += MyHashHelpers.GetPrime(reccount_23);
            tbl["awaken_rankup_boost"] = _awaken_rankup_boost;
            int reccount_24 = 0;
            Read(_data, ref offset, ref reccount_24);
            Dictionary<uint, object> _awaken_rankup_resource = new Dictionary<uint, object>(reccount_24);
            for (int i = 0; i < reccount_24; i++)
            {
                _awaken_rankup_resource rec = new _awaken_rankup_resource();
                rec.Deserialize(_data, ref offset);
                _awaken_rankup_resource[rec.id] = rec;
            }
            // After awaken_rankup_resource, record_count equals the sum of the counts of the 26
            // tables from achievement through this one.
            record_count += reccount_24;
            capacity_count += MyHashHelpers.GetPrime(reccount_24);
            tbl["awaken_rankup_resource"] = _awaken_rankup_resource;
            int reccount_25 = 0;
            Read(_data, ref offset, ref reccount_25);
            Dictionary<uint, object> _awaken_spec = new Dictionary<uint, object>(reccount_25);
            for (int i = 0; i < reccount_25; i++)
            {
                _awaken_spec rec = new _awaken_spec();
                // An exception thrown inside _awaken_spec's Deserialize, such as a read past the
                // array end, leaves load unhandled, and the partly filled awaken_spec table is
                // never published.
                rec.Deserialize(_data, ref offset);
                _awaken_spec[rec.id] = rec;
            }
            record_count += reccount_25;
            capacity_count += MyHashHelpers.GetPrime(reccount_25);
            tbl["awaken_spec"] = _awaken_spec;
            int reccount_26 = 0;
            Read(_data, ref offset, ref reccount_26);
            Dictionary<uint, object> _awaken_spec_level = new Dictionary<uint, object>(reccount_26);
            for (int i = 0; i < reccount_26; i++)
            {
                _awaken_spec_level rec = new _awaken_spec_level();
                rec.Deserialize(_data, ref offset);
                _awaken_spec_level[rec.id] = rec;
            }
            record_count += reccount_26;
            capacity_count += MyHashHelpers.GetPrime(reccount_26);
            tbl["awaken_spec_level"] = _awaken_spec_level;
            // awaken_template's count is the 29th count in the stream; all 28 before it must
            // decode correctly for this read to land on the right bytes.
            int reccount_27 = 0;
            Read(_data, ref offset, ref reccount_27);
            Dictionary<uint, object> _awaken_template = new Dictionary<uint, object>(reccount_27);
            for (int i = 0; i < reccount_27; i++)
            {
                _awaken_template rec = new _awaken_template();
                rec.Deserialize(_data, ref offset);
                _awaken_template[rec.id] = rec;
            }
            record_count += reccount_27;
            capacity_count += MyHashHelpers.GetPrime(reccount_27);
            tbl["awaken_template"] = _awaken_template;
            int reccount_28 = 0;
            Read(_data, ref offset, ref reccount_28);
            Dictionary<uint, object> _battle_debris = new Dictionary<uint, object>(reccount_28);
            for (int i = 0; i < reccount_28; i++)
            {
                _battle_debris rec = new _battle_debris();
                rec.Deserialize(_data, ref offset);
                // battle_debris records are keyed by their own id, not by their position in the
                // loop, so the ids need not start at 0 or be contiguous.
                _battle_debris[rec.id] = rec;
            }
            record_count += reccount_28;
            capacity_count += MyHashHelpers.GetPrime(reccount_28);
            tbl["battle_debris"] = _battle_debris;
            int reccount_29 = 0;
            // Counts are signed 32-bit values, so no table can declare more than 2147483647
            // records.
            Read(_data, ref offset, ref reccount_29);
            Dictionary<uint, object> _battle_debris_drop = new Dictionary<uint, object>(reccount_29);
            for (int i = 0; i < reccount_29; i++)
            {
                _battle_debris_drop rec = new _battle_debris_drop();
                rec.Deserialize(_data, ref offset);
                _battle_debris_drop[rec.id] = rec;
            }
            record_count += reccount_29;
            capacity_count += MyHashHelpers.GetPrime(reccount_29);
            tbl["battle_debris_drop"] = _battle_debris_drop;
            int reccount_30 = 0;
            Read(_data, ref offset, ref reccount_30);
            Dictionary<uint, object> _battle_info = new Dictionary<uint, object>(reccount_30);
            // load reads nothing between battle_info records; any per-record framing would have to
            // be inside the record's own Deserialize.
            for (int i = 0; i < reccount_30; i++)
            {
                _battle_info rec = new _battle_info();
                rec.Deserialize(_data, ref offset);
                _battle_info[rec.id] = rec;
            }
            record_count += reccount_30;
            capacity_count += MyHashHelpers.GetPrime(reccount_30);
            tbl["battle_info"] = _battle_info;
            int reccount_31 = 0;
            Read(_data, ref offset, ref reccount_31);
            Dictionary<uint, object> _battle_info_random = new Dictionary<uint, object>(reccount_31);
            for (int i = 0; i < reccount_31; i++)
            {
                _battle_info_random rec = new _battle_info_random();
                rec.Deserialize(_data, ref offset);
                // battle_info_random follows battle_info directly in the stream, so any change in
                // how battle_info records deserialize shifts this table as well.
                _battle_info_random[rec.id] = rec;
            }
            record_count += reccount_31;
            capacity_count += MyHashHelpers.GetPrime(reccount_31);
            tbl["battle_info_random"] = _battle_info_random;
            int reccount_32 = 0;
            Read(_data, ref offset, ref reccount_32);
            // A very large positive count from bad data, such as 2000000000, is accepted as a
            // capacity and can fail with OutOfMemoryException before the loop starts.
            Dictionary<uint, object> _battle_wave_unit_bubble = new Dictionary<uint, object>(reccount_32);
            for (int i = 0; i < reccount_32; i++)
            {
                _battle_wave_unit_bubble rec = new _battle_wave_unit_bubble();
                rec.Deserialize(_data, ref offset);
                _battle_wave_unit_bubble[rec.id] = rec;
            }
            record_count += reccount_32;
            capacity_count += MyHashHelpers.GetPrime(reccount_32);
            tbl["battle_wave_unit_bubble"] = _battle_wave_unit_bubble;
            int reccount_33 = 0;
            Read(_data, ref offset, ref reccount_33);
            Dictionary<uint, object> _boss_rush = new Dictionary<uint, object>(reccount_33);
            for (int i = 0; i < reccount_33; i++)
            {
                _boss_rush rec = new _boss_rush();
                rec.Deserialize(_data, ref offset);
                _boss_rush[rec.id] = rec;
            }
            record_count += reccount_33;
            capacity_count += MyHashHelpers.GetPrime(reccount_33);
            // Lookups in tbl use whatever comparer the caller built it with; under the default
            // comparer, Boss_Rush would not find this entry.
            tbl["boss_rush"] = _boss_rush;
            int reccount_34 = 0;
            // If only 3 bytes remain after boss_rush's last record, this read throws
            // ArgumentException because ToInt32 needs four.
            Read(_data, ref offset, ref reccount_34);
            Dictionary<uint, object> _boss_rush_level = new Dictionary<uint, object>(reccount_34);
            for (int i = 0; i < reccount_34; i++)
            {
                _boss_rush_level rec = new _boss_rush_level();
                rec.Deserialize(_data, ref offset);
                _boss_rush_level[rec.id] = rec;
            }
            record_count += reccount_34;
            capacity_count += MyHashHelpers.GetPrime(reccount_34);
            tbl["boss_rush_level"] = _boss_rush_level;
            int reccount_35 = 0;
            Read(_data, ref offset, ref reccount_35);
            Dictionary<uint, object> _boss_rush_rank = new Dictionary<uint, object>(reccount_35);
            for (int i = 0; i < reccount_35; i++)
            {
                _boss_rush_rank rec = new _boss_rush_rank();
                rec.Deserialize(_data, ref offset);
                _boss_rush_rank[rec.id] = rec;
            }
            // record_count is an int, so under the default unchecked context a total above
            // 2147483647 wraps to a negative number instead of throwing.
            record_count += reccount_35;
            capacity_count += MyHashHelpers.GetPrime(reccount_35);
            tbl["boss_rush_rank"] = _boss_rush_rank;
            int reccount_36 = 0;
            Read(_data, ref offset, ref reccount_36);
            Dictionary<uint, object> _buff_effect_type = new Dictionary<uint, object>(reccount_36);
            for (int i = 0; i < reccount_36; i++)
            {
                _buff_effect_type rec = new _buff_effect_type();
                rec.Deserialize(_data, ref offset);
                // buff_effect_type uses id directly despite its _type ending; some tables with
                // that ending cast their ids and others do not.
                _buff_effect_type[rec.id] = rec;
            }
            record_count += reccount_36;
            capacity_count += MyHashHelpers.GetPrime(reccount_36);
            tbl["buff_effect_type"] = _buff_effect_type;
            int reccount_37 = 0;
            Read(_data, ref offset, ref reccount_37);
            Dictionary<uint, object> _buff_status = new Dictionary<uint, object>(reccount_37);
            // Worked loop: with a buff_status count of 2, the loop runs for i = 0 and i = 1,
            // creates and reads two records, and exits with i = 2.
            for (int i = 0; i < reccount_37; i++)
            {
                _buff_status rec = new _buff_status();
                rec.Deserialize(_data, ref offset);
                _buff_status[rec.id] = rec;
            }
            record_count += reccount_37;
            capacity_count += MyHashHelpers.GetPrime(reccount_37);
            tbl["buff_status"] = _buff_status;
            int reccount_38 = 0;
            Read(_data, ref offset, ref reccount_38);
            Dictionary<uint, object> _buy_template = new Dictionary<uint, object>(reccount_38);
            for (int i = 0; i < reccount_38; i++)
            {
                _buy_template rec = new _buy_template();
                rec.Deserialize(_data, ref offset);
                _buy_template[rec.id] = rec;
            }
            record_count += reccount_38;
            capacity_count += MyHashHelpers.GetPrime(reccount_38);
            // Until this assignment, readers of a reused tbl still see the buy_template table from
            // the previous load, because the new dictionary is published only after all its
            // records are in.
            tbl["buy_template"] = _buy_template;
            // campaign's count is the 41st count read from the stream.
            int reccount_39 = 0;
            Read(_data, ref offset, ref reccount_39);
            Dictionary<uint, object> _campaign = new Dictionary<uint, object>(reccount_39);
            for (int i = 0; i < reccount_39; i++)
            {
                _campaign rec = new _campaign();
                rec.Deserialize(_data, ref offset);
                _campaign[rec.id] = rec;
            }
            record_count += reccount_39;
            capacity_count += MyHashHelpers.GetPrime(reccount_39);
            tbl["campaign"] = _campaign;
            int reccount_40 = 0;
            Read(_data, ref offset, ref reccount_40);
            Dictionary<uint, object> _campaign_category = new Dictionary<uint, object>(reccount_40);
            for (int i = 0; i < reccount_40; i++)
            {
                _campaign_category rec = new _campaign_category();
                rec.Deserialize(_data, ref offset);
                // This cast throws only if the code is built with overflow checking enabled;
                // otherwise it never throws, and id 0 becomes key 0.
                _campaign_category[(uint)rec.id] = rec;
            }
            record_count += reccount_40;
            capacity_count += MyHashHelpers.GetPrime(reccount_40);
            tbl["campaign_category"] = _campaign_category;
            int reccount_41 = 0;
            Read(_data, ref offset, ref reccount_41);
            Dictionary<uint, object> _campaign_type = new Dictionary<uint, object>(reccount_41);
            for (int i = 0; i < reccount_41; i++)
            {
                _campaign_type rec = new _campaign_type();
                rec.Deserialize(_data, ref offset);
                // If two campaign_type records have ids that convert to the same uint, only the
                // later one stays in the table.
                _campaign_type[(uint)rec.id] = rec;
            }
            record_count += reccount_41;
            capacity_count += MyHashHelpers.GetPrime(reccount_41);
            tbl["campaign_type"] = _campaign_type;
            int reccount_42 = 0;
            Read(_data, ref offset, ref reccount_42);
            Dictionary<uint, object> _card_3dview_anim = new Dictionary<uint, object>(reccount_42);
            for (int i = 0; i < reccount_42; i++)
            {
                _card_3dview_anim rec = new _card_3dview_anim();
                rec.Deserialize(_data, ref offset);
                _card_3dview_anim[rec.id] = rec;
            }
            // Because record_count is static, any code that reads it while load is still running
            // sees a running total, such as the sum through card_3dview_anim, not the final
            // figure.
            record_count += reccount_42;
            capacity_count += MyHashHelpers.GetPrime(reccount_42);
            tbl["card_3dview_anim"] = _card_3dview_anim;
            int reccount_43 = 0;
            Read(_data, ref offset, ref reccount_43);
            Dictionary<uint, object> _card_3dview_stage = new Dictionary<uint, object>(reccount_43);
            for (int i = 0; i < reccount_43; i++)
            {
                _card_3dview_stage rec = new _card_3dview_stage();
                rec.Deserialize(_data, ref offset);
                _card_3dview_stage[rec.id] = rec;
            }
            record_count += reccount_43;
            capacity_count += MyHashHelpers.GetPrime(reccount_43);
            tbl["card_3dview_stage"] = _card_3dview_stage;
            int reccount_44 = 0;
            Read(_data, ref offset, ref reccount_44);
            Dictionary<uint, object> _card_awaken = new Dictionary<uint, object>(reccount_44);
            for (int i = 0; i < reccount_44; i++)
            {
                _card_awaken rec = new _card_awaken();
                rec.Deserialize(_data, ref offset);
                // A lookup of a missing card_awaken id through the dictionary indexer throws
                // KeyNotFoundException, whereas TryGetValue returns false.
                _card_awaken[rec.id] = rec;
            }
            record_count += reccount_44;
            capacity_count += MyHashHelpers.GetPrime(reccount_44);
            tbl["card_awaken"] = _card_awaken;
            int reccount_45 = 0;
            Read(_data, ref offset, ref reccount_45);
            Dictionary<uint, object> _card_exp = new Dictionary<uint, object>(reccount_45);
            for (int i = 0; i < reccount_45; i++)
            {
                // new _card_exp() uses the parameterless constructor, so any field that
                // Deserialize does not set keeps its constructor default.
                _card_exp rec = new _card_exp();
                rec.Deserialize(_data, ref offset);
                _card_exp[rec.id] = rec;
            }
            record_count += reccount_45;
            capacity_count += MyHashHelpers.GetPrime(reccount_45);
            tbl["card_exp"] = _card_exp;
            int reccount_46 = 0;
            Read(_data, ref offset, ref reccount_46);
            Dictionary<uint, object> _card_fashion = new Dictionary<uint, object>(reccount_46);
            for (int i = 0; i < reccount_46; i++)
            {
                _card_fashion rec = new _card_fashion();
                rec.Deserialize(_data, ref offset);
                _card_fashion[rec.id] = rec;
            }
            record_count += reccount_46;
            capacity_count += MyHashHelpers.GetPrime(reccount_46);
            tbl["card_fashion"] = _card_fashion;
            int reccount_47 = 0;
            Read(_data, ref offset, ref reccount_47);
            Dictionary<uint, object> _card_package = new Dictionary<uint, object>(reccount_47);
            for (int i = 0; i < reccount_47; i++)
            {
                _card_package rec = new _card_package();
                rec.Deserialize(_data, ref offset);
                // From card_package onward, related tables differ in key form: card_package,
                // card_package_activity, card_package_miss_template and
                // card_package_special_subsection cast their ids, while card_package_ads,
                // card_package_item, card_package_multistep and card_package_ticket do not.
                _card_package[(uint)rec.id] = rec;
            }
            record_count += reccount_47;
            capacity_count += MyHashHelpers.GetPrime(reccount_47);
            tbl["card_package"] = _card_package;
            int reccount_48 = 0;
            Read(_data, ref offset, ref reccount_48);
            Dictionary<uint, object> _card_package_activity = new Dictionary<uint, object>(reccount_48);
            for (int i = 0; i < reccount_48; i++)
            {
                _card_package_activity rec = new _card_package_activity();
                rec.Deserialize(_data, ref offset);
                // Lookups into card_package_activity need the id in uint form, produced by the
                // same cast used here.
                _card_package_activity[(uint)rec.id] = rec;
            }
            record_count += reccount_48;
            capacity_count += MyHashHelpers.GetPrime(reccount_48);
            tbl["card_package_activity"] = _card_package_activity;
            int reccount_49 = 0;
            Read(_data, ref offset, ref reccount_49);
            Dictionary<uint, object> _card_package_ads = new Dictionary<uint, object>(reccount_49);
            for (int i = 0; i < reccount_49; i++)
            {
                _card_package_ads rec = new _card_package_ads();
                rec.Deserialize(_data, ref offset);
                _card_package_ads[rec.id] = rec;
            }
            record_count += reccount_49;
            capacity_count += MyHashHelpers.GetPrime(reccount_49);
            tbl["card_package_ads"] = _card_package_ads;
            int reccount_50 = 0;
            // card_package_item begins where card_package_ads ended; if there are no ads records,
            // that is only four bytes later.
            Read(_data, ref offset, ref reccount_50);
            Dictionary<uint, object> _card_package_item = new Dictionary<uint, object>(reccount_50);
            for (int i = 0; i < reccount_50; i++)
            {
                _card_package_item rec = new _card_package_item();
                rec.Deserialize(_data, ref offset);
                _card_package_item[rec.id] = rec;
            }
            record_count += reccount_50;
            capacity_count += MyHashHelpers.GetPrime(reccount_50);
            tbl["card_package_item"] = _card_package_item;
            int reccount_51 = 0;
            Read(_data, ref offset, ref reccount_51);
            Dictionary<uint, object> _card_package_miss_template = new Dictionary<uint, object>(reccount_51);
            for (int i = 0; i < reccount_51; i++)
            {
                _card_package_miss_template rec = new _card_package_miss_template();
                rec.Deserialize(_data, ref offset);
                // A record whose id converts to a key already in card_package_miss_template
                // overwrites the earlier record without any signal.
                _card_package_miss_template[(uint)rec.id] = rec;
            }
            record_count += reccount_51;
            capacity_count += MyHashHelpers.GetPrime(reccount_51);
            tbl["card_package_miss_template"] = _card_package_miss_template;
            int reccount_52 = 0;
            Read(_data, ref offset, ref reccount_52);
            Dictionary<uint, object> _card_package_multistep = new Dictionary<uint, object>(reccount_52);
            for (int i = 0; i < reccount_52; i++)
            {
                _card_package_multistep rec = new _card_package_multistep();
                rec.Deserialize(_data, ref offset);
                _card_package_multistep[rec.id] = rec;
            }
            record_count += reccount_52;
            capacity_count += MyHashHelpers.GetPrime(reccount_52);
            tbl["card_package_multistep"] = _card_package_multistep;
            int reccount_53 = 0;
            Read(_data, ref offset, ref reccount_53);
            Dictionary<uint, object> _card_package_special_subsection = new Dictionary<uint, object>(reccount_53);
            for (int i = 0; i < reccount_53; i++)
            {
                _card_package_special_subsection rec = new _card_package_special_subsection();
                rec.Deserialize(_data, ref offset);
                // An id such as 65535 stays 65535 after this cast; only values outside the uint
                // range change.
                _card_package_special_subsection[(uint)rec.id] = rec;
            }
            record_count += reccount_53;
            capacity_count += MyHashHelpers.GetPrime(reccount_53);
            tbl["card_package_special_subsection"] = _card_package_special_subsection;
            int reccount_54 = 0;
            Read(_data, ref offset, ref reccount_54);
            Dictionary<uint, object> _card_package_ticket = new Dictionary<uint, object>(reccount_54);
            for (int i = 0; i < reccount_54; i++)
            {
                _card_package_ticket rec = new _card_package_ticket();
                // If _card_package_ticket's Deserialize throws mid-record, load ends with that
                // exception. offset is a local, so the half-read position is not kept, but the
                // static counters keep their partial totals.
                rec.Deserialize(_data, ref offset);
                _card_package_ticket[rec.id] = rec;
            }
            record_count += reccount_54;
            capacity_count += MyHashHelpers.GetPrime(reccount_54);
            tbl["card_package_ticket"] = _card_package_ticket;
            int reccount_55 = 0;
            Read(_data, ref offset, ref reccount_55);
            Dictionary<uint, object> _card_rank_up = new Dictionary<uint, object>(reccount_55);
            for (int i = 0; i < reccount_55; i++)
            {
                _card_rank_up rec = new _card_rank_up();
                rec.Deserialize(_data, ref offset);
                _card_rank_up[rec.id] = rec;
            }
            record_count += reccount_55;
            capacity_count += MyHashHelpers.GetPrime(reccount_55);
            tbl["card_rank_up"] = _card_rank_up;
            int reccount_56 = 0;
            Read(_data, ref offset, ref reccount_56);
            Dictionary<uint, object> _card_rank_up_alias = new Dictionary<uint, object>(reccount_56);
            for (int i = 0; i < reccount_56; i++)
            {
                _card_rank_up_alias rec = new _card_rank_up_alias();
                rec.Deserialize(_data, ref offset);
                // card_rank_up_alias is keyed by its own id just like card_rank_up; nothing in
                // this code links the two tables.
                _card_rank_up_alias[rec.id] = rec;
            }
            record_count += reccount_56;
            capacity_count += MyHashHelpers.GetPrime(reccount_56);
            tbl["card_rank_up_alias"] = _card_rank_up_alias;
            int reccount_57 = 0;
            Read(_data, ref offset, ref reccount_57);
            Dictionary<uint, object> _card_star = new Dictionary<uint, object>(reccount_57);
            for (int i = 0; i < reccount_57; i++)
            {
                _card_star rec = new _card_star();
                rec.Deserialize(_data, ref offset);
                // card_star keys are the uint conversion of id, so ids 1 through 5 become keys 1
                // through 5.
                _card_star[(uint)rec.id] = rec;
            }
            record_count += reccount_57;
            capacity_count += MyHashHelpers.GetPrime(reccount_57);
            tbl["card_star"] = _card_star;
            int reccount_58 = 0;
            Read(_data, ref offset, ref reccount_58);
            Dictionary<uint, object> _card_strategy = new Dictionary<uint, object>(reccount_58);
            for (int i = 0; i < reccount_58; i++)
            {
                _card_strategy rec = new _card_strategy();
                rec.Deserialize(_data, ref offset);
                _card_strategy[rec.id] = rec;
            }
            record_count += reccount_58;
            capacity_count += MyHashHelpers.GetPrime(reccount_58);
            tbl["card_strategy"] = _card_strategy;
            int reccount_59 = 0;
            Read(_data, ref offset, ref reccount_59);
            Dictionary<uint, object> _card_strategy_extra_spec = new Dictionary<uint, object>(reccount_59);
            for (int i = 0; i < reccount_59; i++)
            {
                _card_strategy_extra_spec rec = new _card_strategy_extra_spec();
                rec.Deserialize(_data, ref offset);
                // This table is keyed by idcard rather than id, so lookups in
                // card_strategy_extra_spec go by that field, and records sharing an idcard leave
                // only the last one.
                _card_strategy_extra_spec[rec.idcard] = rec;
            }
            record_count += reccount_59;
            capacity_count += MyHashHelpers.GetPrime(reccount_59);
            tbl["card_strategy_extra_spec"] = _card_strategy_extra_spec;
            int reccount_60 = 0;
            Read(_data, ref offset, ref reccount_60);
            Dictionary<uint, object> _card_strategy_extra_spec_unlock = new Dictionary<uint, object>(reccount_60);
            for (int i = 0; i < reccount_60; i++)
            {
                _card_strategy_extra_spec_unlock rec = new _card_strategy_extra_spec_unlock();
                rec.Deserialize(_data, ref offset);
                // Keyed by idx instead of id; idx converts to uint implicitly, so no value wraps
                // here.
                _card_strategy_extra_spec_unlock[rec.idx] = rec;
            }
            record_count += reccount_60;
            capacity_count += MyHashHelpers.GetPrime(reccount_60);
            tbl["card_strategy_extra_spec_unlock"] = _card_strategy_extra_spec_unlock;
            int reccount_61 = 0;
            Read(_data, ref offset, ref reccount_61);
            Dictionary<uint, object> _card_strategy_unlock_resource = new Dictionary<uint, object>(reccount_61);
            for (int i = 0; i < reccount_61; i++)
            {
                _card_strategy_unlock_resource rec = new _card_strategy_unlock_resource();
                rec.Deserialize(_data, ref offset);
                _card_strategy_unlock_resource[rec.id] = rec;
            }
            record_count += reccount_61;
            capacity_count += MyHashHelpers.GetPrime(reccount_61);
            tbl["card_strategy_unlock_resource"] = _card_strategy_unlock_resource;
            int reccount_62 = 0;
            Read(_data, ref offset, ref reccount_62);
            Dictionary<uint, object> _card_subsection = new Dictionary<uint, object>(reccount_62);
            for (int i = 0; i < reccount_62; i++)
            {
                _card_subsection rec = new _card_subsection();
                rec.Deserialize(_data, ref offset);
                _card_subsection[rec.id] = rec;
            }
            record_count += reccount_62;
            capacity_count += MyHashHelpers.GetPrime(reccount_62);
            tbl["card_subsection"] = _card_subsection;
            int reccount_63 = 0;
            Read(_data, ref offset, ref reccount_63);
            Dictionary<uint, object> _card_template = new Dictionary<uint, object>(reccount_63);
            for (int i = 0; i < reccount_63; i++)
            {
                _card_template rec = new _card_template();
                rec.Deserialize(_data, ref offset);
                // A card_template id that is absent from the data has no entry at all; no
                // placeholder record is created.
                _card_template[rec.id] = rec;
            }
            record_count += reccount_63;
            capacity_count += MyHashHelpers.GetPrime(reccount_63);
            tbl["card_template"] = _card_template;
            int reccount_64 = 0;
            Read(_data, ref offset, ref reccount_64);
            Dictionary<uint, object> _card_voice = new Dictionary<uint, object>(reccount_64);
            for (int i = 0; i < reccount_64; i++)
            {
                _card_voice rec = new _card_voice();
                rec.Deserialize(_data, ref offset);
                _card_voice[rec.id] = rec;
            }
            record_count += reccount_64;
            capacity_count += MyHashHelpers.GetPrime(reccount_64);
            tbl["card_voice"] = _card_voice;
            int reccount_65 = 0;
            Read(_data, ref offset, ref reccount_65);
            Dictionary<uint, object> _card_voice_language = new Dictionary<uint, object>(reccount_65);
            for (int i = 0; i < reccount_65; i++)
            {
                _card_voice_language rec = new _card_voice_language();
                rec.Deserialize(_data, ref offset);
                // card_voice_language casts its id to uint, while card_voice just above uses id
                // directly, so the two record types keep different key handling.
                _card_voice_language[(uint)rec.id] = rec;
            }
            record_count += reccount_65;
            capacity_count += MyHashHelpers.GetPrime(reccount_65);
            tbl["card_voice_language"] = _card_voice_language;
            int reccount_66 = 0;
            Read(_data, ref offset, ref reccount_66);
            Dictionary<uint, object> _card_voice_play = new Dictionary<uint, object>(reccount_66);
            for (int i = 0; i < reccount_66; i++)
            {
                _card_voice_play rec = new _card_voice_play();
                rec.Deserialize(_data, ref offset);
                _card_voice_play[rec.id] = rec;
            }
            record_count += reccount_66;
            capacity_count += MyHashHelpers.GetPrime(reccount_66);
            tbl["card_voice_play"] = _card_voice_play;
            int reccount_67 = 0;
            Read(_data, ref offset, ref reccount_67);
            Dictionary<uint, object> _card_voice_play_type = new Dictionary<uint, object>(reccount_67);
            for (int i = 0; i < reccount_67; i++)
            {
                _card_voice_play_type rec = new _card_voice_play_type();
                rec.Deserialize(_data, ref offset);
                // card_voice_play_type takes the cast, but a _type ending does not decide this:
                // coin_type and spec_type use id directly.
                _card_voice_play_type[(uint)rec.id] = rec;
            }
            record_count += reccount_67;
            capacity_count += MyHashHelpers.GetPrime(reccount_67);
            tbl["card_voice_play_type"] = _card_voice_play_type;
            int reccount_68 = 0;
            // The charge_ tables from here through charge_package_item are read one after another;
            // each count comes directly after the previous table's records.
            Read(_data, ref offset, ref reccount_68);
            Dictionary<uint, object> _charge_activity = new Dictionary<uint, object>(reccount_68);
            for (int i = 0; i < reccount_68; i++)
            {
                _charge_activity rec = new _charge_activity();
                rec.Deserialize(_data, ref offset);
                _charge_activity[rec.id] = rec;
            }
            record_count += reccount_68;
            capacity_count += MyHashHelpers.GetPrime(reccount_68);
            tbl["charge_activity"] = _charge_activity;
            int reccount_69 = 0;
            Read(_data, ref offset, ref reccount_69);
            Dictionary<uint, object> _charge_event = new Dictionary<uint, object>(reccount_69);
            for (int i = 0; i < reccount_69; i++)
            {
                _charge_event rec = new _charge_event();
                rec.Deserialize(_data, ref offset);
                _charge_event[rec.id] = rec;
            }
            record_count += reccount_69;
            capacity_count += MyHashHelpers.GetPrime(reccount_69);
            tbl["charge_event"] = _charge_event;
            int reccount_70 = 0;
            Read(_data, ref offset, ref reccount_70);
            Dictionary<uint, object> _charge_event_bonus = new Dictionary<uint, object>(reccount_70);
            for (int i = 0; i < reccount_70; i++)
            {
                _charge_event_bonus rec = new _charge_event_bonus();
                rec.Deserialize(_data, ref offset);
                _charge_event_bonus[rec.id] = rec;
            }
            // Worked trace: if charge_event_bonus has 9 records, record_count grows by 9 and
            // capacity_count by whatever GetPrime(9) returns.
            record_count += reccount_70;
            capacity_count += MyHashHelpers.GetPrime(reccount_70);
            tbl["charge_event_bonus"] = _charge_event_bonus;
            int reccount_71 = 0;
            Read(_data, ref offset, ref reccount_71);
            Dictionary<uint, object> _charge_event_item = new Dictionary<uint, object>(reccount_71);
            for (int i = 0; i < reccount_71; i++)
            {
                _charge_event_item rec = new _charge_event_item();
                rec.Deserialize(_data, ref offset);
                _charge_event_item[rec.id] = rec;
            }
            record_count += reccount_71;
            capacity_count += MyHashHelpers.GetPrime(reccount_71);
            tbl["charge_event_item"] = _charge_event_item;
            int reccount_72 = 0;
            Read(_data, ref offset, ref reccount_72);
            Dictionary<uint, object> _charge_package = new Dictionary<uint, object>(reccount_72);
            for (int i = 0; i < reccount_72; i++)
            {
                _charge_package rec = new _charge_package();
                rec.Deserialize(_data, ref offset);
                // charge_package uses id directly, while card_package earlier casts it; similar
                // names do not imply the same key handling.
                _charge_package[rec.id] = rec;
            }
            record_count += reccount_72;
            capacity_count += MyHashHelpers.GetPrime(reccount_72);
            tbl["charge_package"] = _charge_package;
            int reccount_73 = 0;
            Read(_data, ref offset, ref reccount_73);
            Dictionary<uint, object> _charge_package_activity = new Dictionary<uint, object>(reccount_73);
            for (int i = 0; i < reccount_73; i++)
            {
                _charge_package_activity rec = new _charge_package_activity();
                rec.Deserialize(_data, ref offset);
                _charge_package_activity[rec.id] = rec;
            }
            record_count += reccount_73;
            capacity_count += MyHashHelpers.GetPrime(reccount_73);
            tbl["charge_package_activity"] = _charge_package_activity;
            int reccount_74 = 0;
            Read(_data, ref offset, ref reccount_74);
            Dictionary<uint, object> _charge_package_item = new Dictionary<uint, object>(reccount_74);
            for (int i = 0; i < reccount_74; i++)
            {
                _charge_package_item rec = new _charge_package_item();
                rec.Deserialize(_data, ref offset);
                _charge_package_item[rec.id] = rec;
            }
            record_count += reccount_74;
            capacity_count += MyHashHelpers.GetPrime(reccount_74);
            // charge_package_item is the 76th table published, so a failure in any later block
            // still leaves it and every table before it in tbl.
            tbl["charge_package_item"] = _charge_package_item;
            int reccount_75 = 0;
            Read(_data, ref offset, ref reccount_75);
            Dictionary<uint, object> _chat_channel = new Dictionary<uint, object>(reccount_75);
            for (int i = 0; i < reccount_75; i++)
            {
                _chat_channel rec = new _chat_channel();
                rec.Deserialize(_data, ref offset);
                // chat_channel converts its id with an explicit cast; a negative id such as -3
                // would appear among the keys as 4294967293.
                _chat_channel[(uint)rec.id] = rec;
            }
            record_count += reccount_75;
            capacity_count += MyHashHelpers.GetPrime(reccount_75);
            tbl["chat_channel"] = _chat_channel;
            int reccount_76 = 0;
            Read(_data, ref offset, ref reccount_76);
            Dictionary<uint, object> _chest = new Dictionary<uint, object>(reccount_76);
            for (int i = 0; i < reccount_76; i++)
            {
                _chest rec = new _chest();
                // Each chest record is read into a new object, and records affect one another only
                // through the shared offset.
                rec.Deserialize(_data, ref offset);
                _chest[rec.id] = rec;
            }
            record_count += reccount_76;
            capacity_count += MyHashHelpers.GetPrime(reccount_76);
            tbl["chest"] = _chest;
            int reccount_77 = 0;
            Read(_data, ref offset, ref reccount_77);
            Dictionary<uint, object> _chest_bonus = new Dictionary<uint, object>(reccount_77);
            for (int i = 0; i < reccount_77; i++)
            {
                _chest_bonus rec = new _chest_bonus();
                rec.Deserialize(_data, ref offset);
                _chest_bonus[rec.id] = rec;
            }
            record_count += reccount_77;
            capacity_count += MyHashHelpers.GetPrime(reccount_77);
            tbl["chest_bonus"] = _chest_bonus;
            int reccount_78 = 0;
            Read(_data, ref offset, ref reccount_78);
            Dictionary<uint, object> _chest_count = new Dictionary<uint, object>(reccount_78);
            for (int i = 0; i < reccount_78; i++)
            {
                _chest_count rec = new _chest_count();
                rec.Deserialize(_data, ref offset);
                _chest_count[rec.id] = rec;
            }
            record_count += reccount_78;
            capacity_count += MyHashHelpers.GetPrime(reccount_78);
            tbl["chest_count"] = _chest_count;
            int reccount_79 = 0;
            Read(_data, ref offset, ref reccount_79);
            // chest_group's capacity is set to its count; if duplicate ids leave fewer entries,
            // the extra capacity stays allocated.
            Dictionary<uint, object> _chest_group = new Dictionary<uint, object>(reccount_79);
            for (int i = 0; i < reccount_79; i++)
            {
                _chest_group rec = new _chest_group();
                rec.Deserialize(_data, ref offset);
                _chest_group[rec.id] = rec;
            }
            record_count += reccount_79;
            capacity_count += MyHashHelpers.GetPrime(reccount_79);
            tbl["chest_group"] = _chest_group;
            int reccount_80 = 0;
            Read(_data, ref offset, ref reccount_80);
            Dictionary<uint, object> _city = new Dictionary<uint, object>(reccount_80);
            for (int i = 0; i < reccount_80; i++)
            {
                _city rec = new _city();
                rec.Deserialize(_data, ref offset);
                // city is keyed by id and is a separate table from strategy_city further down,
                // which is keyed by idcity.
                _city[rec.id] = rec;
            }
            record_count += reccount_80;
            capacity_count += MyHashHelpers.GetPrime(reccount_80);
            tbl["city"] = _city;
            int reccount_81 = 0;
            Read(_data, ref offset, ref reccount_81);
            Dictionary<uint, object> _city_path = new Dictionary<uint, object>(reccount_81);
            for (int i = 0; i < reccount_81; i++)
            {
                _city_path rec = new _city_path();
                rec.Deserialize(_data, ref offset);
                _city_path[rec.id] = rec;
            }
            record_count += reccount_81;
            capacity_count += MyHashHelpers.GetPrime(reccount_81);
            tbl["city_path"] = _city_path;
            int reccount_82 = 0;
            Read(_data, ref offset, ref reccount_82);
            Dictionary<uint, object> _coin_type = new Dictionary<uint, object>(reccount_82);
            for (int i = 0; i < reccount_82; i++)
            {
                _coin_type rec = new _coin_type();
                rec.Deserialize(_data, ref offset);
                _coin_type[rec.id] = rec;
            }
            record_count += reccount_82;
            capacity_count += MyHashHelpers.GetPrime(reccount_82);
            tbl["coin_type"] = _coin_type;
            int reccount_83 = 0;
            // If collection's count is 0 but record bytes follow anyway, those bytes are read as
            // collection_card's count, and everything after that is misread.
            Read(_data, ref offset, ref reccount_83);
            Dictionary<uint, object> _collection = new Dictionary<uint, object>(reccount_83);
            for (int i = 0; i < reccount_83; i++)
            {
                _collection rec = new _collection();
                rec.Deserialize(_data, ref offset);
                _collection[rec.id] = rec;
            }
            record_count += reccount_83;
            capacity_count += MyHashHelpers.GetPrime(reccount_83);
            tbl["collection"] = _collection;
            int reccount_84 = 0;
            Read(_data, ref offset, ref reccount_84);
            Dictionary<uint, object> _collection_card = new Dictionary<uint, object>(reccount_84);
            for (int i = 0; i < reccount_84; i++)
            {
                _collection_card rec = new _collection_card();
                rec.Deserialize(_data, ref offset);
                _collection_card[rec.id] = rec;
            }
            record_count += reccount_84;
            capacity_count += MyHashHelpers.GetPrime(reccount_84);
            tbl["collection_card"] = _collection_card;
            int reccount_85 = 0;
            Read(_data, ref offset, ref reccount_85);
            Dictionary<uint, object> _collection_drop = new Dictionary<uint, object>(reccount_85);
            for (int i = 0; i < reccount_85; i++)
            {
                _collection_drop rec = new _collection_drop();
                rec.Deserialize(_data, ref offset);
                _collection_drop[rec.id] = rec;
            }
            record_count += reccount_85;
            capacity_count += MyHashHelpers.GetPrime(reccount_85);
            tbl["collection_drop"] = _collection_drop;
            int reccount_86 = 0;
            Read(_data, ref offset, ref reccount_86);
            Dictionary<uint, object> _collection_group = new Dictionary<uint, object>(reccount_86);
            for (int i = 0; i < reccount_86; i++)
            {
                _collection_group rec = new _collection_group();
                rec.Deserialize(_data, ref offset);
                _collection_group[rec.id] = rec;
            }
            record_count += reccount_86;
            capacity_count += MyHashHelpers.GetPrime(reccount_86);
            tbl["collection_group"] = _collection_group;
            int reccount_87 = 0;
            Read(_data, ref offset, ref reccount_87);
            Dictionary<uint, object> _collection_score = new Dictionary<uint, object>(reccount_87);
            for (int i = 0; i < reccount_87; i++)
            {
                _collection_score rec = new _collection_score();
                rec.Deserialize(_data, ref offset);
                _collection_score[rec.id] = rec;
            }
            // After collection_score, record_count includes the counts of 89 tables.
            record_count += reccount_87;
            capacity_count += MyHashHelpers.GetPrime(reccount_87);
            tbl["collection_score"] = _collection_score;
            int reccount_88 = 0;
            Read(_data, ref offset, ref reccount_88);
            Dictionary<uint, object> _color_table = new Dictionary<uint, object>(reccount_88);
            for (int i = 0; i < reccount_88; i++)
            {
                _color_table rec = new _color_table();
                rec.Deserialize(_data, ref offset);
                // Whatever integer type color_table's id has, the unchecked cast keeps only the
                // low 32 bits of its two's-complement form.
                _color_table[(uint)rec.id] = rec;
            }
            record_count += reccount_88;
            capacity_count += MyHashHelpers.GetPrime(reccount_88);
            tbl["color_table"] = _color_table;
            int reccount_89 = 0;
            Read(_data, ref offset, ref reccount_89);
            Dictionary<uint, object> _contest_score_bonus = new Dictionary<uint, object>(reccount_89);
            for (int i = 0; i < reccount_89; i++)
            {
                _contest_score_bonus rec = new _contest_score_bonus();
                rec.Deserialize(_data, ref offset);
                // contest_score_bonus casts its id, as do color_table before it and duel_rank
                // after it, so the three tables handle out-of-range ids the same way.
                _contest_score_bonus[(uint)rec.id] = rec;
            }
            record_count += reccount_89;
            capacity_count += MyHashHelpers.GetPrime(reccount_89);
            tbl["contest_score_bonus"] = _contest_score_bonus;
            int reccount_90 = 0;
            Read(_data, ref offset, ref reccount_90);
            Dictionary<uint, object> _duel_rank = new Dictionary<uint, object>(reccount_90);
            for (int i = 0; i < reccount_90; i++)
            {
                _duel_rank rec = new _duel_rank();
                rec.Deserialize(_data, ref offset);
                // After the cast, duel_rank keys are uint, so a lookup with a uint value needs no
                // further conversion.
                _duel_rank[(uint)rec.id] = rec;
            }
            record_count += reccount_90;
            capacity_count += MyHashHelpers.GetPrime(reccount_90);
            tbl["duel_rank"] = _duel_rank;
            int reccount_91 = 0;
            Read(_data, ref offset, ref reccount_91);
            Dictionary<uint, object> _event_boss_activity = new Dictionary<uint, object>(reccount_91);
            for (int i = 0; i < reccount_91; i++)
            {
                _event_boss_activity rec = new _event_boss_activity();
                rec.Deserialize(_data, ref offset);
                // Worked duplicate: ids 10, 10 and 11 leave event_boss_activity with two entries,
                // 10 mapped to the second record and 11, while record_count gains 3.
                _event_boss_activity[rec.id] = rec;
            }
            record_count += reccount_91;
            capacity_count += MyHashHelpers.GetPrime(reccount_91);
            tbl["event_boss_activity"] = _event_boss_activity;
            int reccount_92 = 0;
            Read(_data, ref offset, ref reccount_92);
            Dictionary<uint, object> _event_boss_item = new Dictionary<uint, object>(reccount_92);
            for (int i = 0; i < reccount_92; i++)
            {
                _event_boss_item rec = new _event_boss_item();
                rec.Deserialize(_data, ref offset);
                _event_boss_item[rec.id] = rec;
            }
            record_count += reccount_92;
            capacity_count += MyHashHelpers.GetPrime(reccount_92);
            tbl["event_boss_item"] = _event_boss_item;
            int reccount_93 = 0;
            Read(_data, ref offset, ref reccount_93);
            Dictionary<uint, object> _event_shop_condition = new Dictionary<uint, object>(reccount_93);
            for (int i = 0; i < reccount_93; i++)
            {
                _event_shop_condition rec = new _event_shop_condition();
                rec.Deserialize(_data, ref offset);
                _event_shop_condition[rec.id] = rec;
            }
            record_count += reccount_93;
            capacity_count += MyHashHelpers.GetPrime(reccount_93);
            tbl["event_shop_condition"] = _event_shop_condition;
            int reccount_94 = 0;
            Read(_data, ref offset, ref reccount_94);
            Dictionary<uint, object> _event_shop_item = new Dictionary<uint, object>(reccount_94);
            for (int i = 0; i < reccount_94; i++)
            {
                _event_shop_item rec = new _event_shop_item();
                rec.Deserialize(_data, ref offset);
                _event_shop_item[rec.id] = rec;
            }
            record_count += reccount_94;
            capacity_count += MyHashHelpers.GetPrime(reccount_94);
            tbl["event_shop_item"] = _event_shop_item;
            int reccount_95 = 0;
            Read(_data, ref offset, ref reccount_95);
            Dictionary<uint, object> _event_shop_template = new Dictionary<uint, object>(reccount_95);
            for (int i = 0; i < reccount_95; i++)
            {
                _event_shop_template rec = new _event_shop_template();
                rec.Deserialize(_data, ref offset);
                _event_shop_template[rec.id] = rec;
            }
            record_count += reccount_95;
            capacity_count += MyHashHelpers.GetPrime(reccount_95);
            tbl["event_shop_template"] = _event_shop_template;
            int reccount_96 = 0;
            Read(_data, ref offset, ref reccount_96);
            Dictionary<uint, object> _event_shop_time = new Dictionary<uint, object>(reccount_96);
            for (int i = 0; i < reccount_96; i++)
            {
                _event_shop_time rec = new _event_shop_time();
                rec.Deserialize(_data, ref offset);
                _event_shop_time[rec.id] = rec;
            }
            record_count += reccount_96;
            capacity_count += MyHashHelpers.GetPrime(reccount_96);
            // event_shop_time closes the event_shop tables; like every table, it is published only
            // after its last record has been read.
            tbl["event_shop_time"] = _event_shop_time;
            int reccount_97 = 0;
            Read(_data, ref offset, ref reccount_97);
            // exp's dictionary is created only after its count is known, so an empty exp table
            // costs only the dictionary itself.
            Dictionary<uint, object> _exp = new Dictionary<uint, object>(reccount_97);
            for (int i = 0; i < reccount_97; i++)
            {
                _exp rec = new _exp();
                rec.Deserialize(_data, ref offset);
                _exp[rec.id] = rec;
            }
            record_count += reccount_97;
            capacity_count += MyHashHelpers.GetPrime(reccount_97);
            tbl["exp"] = _exp;
            int reccount_98 = 0;
            Read(_data, ref offset, ref reccount_98);
            Dictionary<uint, object> _faction = new Dictionary<uint, object>(reccount_98);
            for (int i = 0; i < reccount_98; i++)
            {
                _faction rec = new _faction();
                rec.Deserialize(_data, ref offset);
                // Once cast, faction keys compare as unsigned, so a wrapped negative id sorts
                // after every ordinary id.
                _faction[(uint)rec.id] = rec;
            }
            record_count += reccount_98;
            capacity_count += MyHashHelpers.GetPrime(reccount_98);
            tbl["faction"] = _faction;
            int reccount_99 = 0;
            Read(_data, ref offset, ref reccount_99);
            Dictionary<uint, object> _fate_encounter = new Dictionary<uint, object>(reccount_99);
            for (int i = 0; i < reccount_99; i++)
            {
                _fate_encounter rec = new _fate_encounter();
                rec.Deserialize(_data, ref offset);
                _fate_encounter[rec.id] = rec;
            }
            record_count += reccount_99;
            capacity_count += MyHashHelpers.GetPrime(reccount_99);
            tbl["fate_encounter"] = _fate_encounter;
            int reccount_100 = 0;
            Read(_data, ref offset, ref reccount_100);
            Dictionary<uint, object> _field_effect = new Dictionary<uint, object>(reccount_100);
            for (int i = 0; i < reccount_100; i++)
            {
                _field_effect rec = new _field_effect();
                rec.Deserialize(_data, ref offset);
                // field_effect casts its id but field_effect_category next does not, so key
                // handling follows each record type, not the name family.
                _field_effect[(uint)rec.id] = rec;
            }
            record_count += reccount_100;
            capacity_count += MyHashHelpers.GetPrime(reccount_100);
            tbl["field_effect"] = _field_effect;
            int reccount_101 = 0;
            Read(_data, ref offset, ref reccount_101);
            Dictionary<uint, object> _field_effect_category = new Dictionary<uint, object>(reccount_101);
            for (int i = 0; i < reccount_101; i++)
            {
                _field_effect_category rec = new _field_effect_category();
                rec.Deserialize(_data, ref offset);
                _field_effect_category[rec.id] = rec;
            }
            record_count += reccount_101;
            capacity_count += MyHashHelpers.GetPrime(reccount_101);
            tbl["field_effect_category"] = _field_effect_category;
            int reccount_102 = 0;
            Read(_data, ref offset, ref reccount_102);
            Dictionary<uint, object> _field_type = new Dictionary<uint, object>(reccount_102);
            for (int i = 0; i < reccount_102; i++)
            {
                _field_type rec = new _field_type();
                rec.Deserialize(_data, ref offset);
                // field_type casts its id and field_type_category below does not, the same split
                // as field_effect and its category.
                _field_type[(uint)rec.id] = rec;
            }
            record_count += reccount_102;
            capacity_count += MyHashHelpers.GetPrime(reccount_102);
            tbl["field_type"] = _field_type;
            int reccount_103 = 0;
            Read(_data, ref offset, ref reccount_103);
            Dictionary<uint, object> _field_type_category = new Dictionary<uint, object>(reccount_103);
            for (int i = 0; i < reccount_103; i++)
            {
                _field_type_category rec = new _field_type_category();
                rec.Deserialize(_data, ref offset);
                _field_type_category[rec.id] = rec;
            }
            record_count += reccount_103;
            capacity_count += MyHashHelpers.GetPrime(reccount_103);
            tbl["field_type_category"] = _field_type_category;
            int reccount_104 = 0;
            Read(_data, ref offset, ref reccount_104);
            Dictionary<uint, object> _field_visual_setting = new Dictionary<uint, object>(reccount_104);
            for (int i = 0; i < reccount_104; i++)
            {
                _field_visual_setting rec = new _field_visual_setting();
                rec.Deserialize(_data, ref offset);
                _field_visual_setting[rec.id] = rec;
            }
            record_count += reccount_104;
            capacity_count += MyHashHelpers.GetPrime(reccount_104);
            tbl["field_visual_setting"] = _field_visual_setting;
            int reccount_105 = 0;
            Read(_data, ref offset, ref reccount_105);
            Dictionary<uint, object> _function = new Dictionary<uint, object>(reccount_105);
            for (int i = 0; i < reccount_105; i++)
            {
                _function rec = new _function();
                rec.Deserialize(_data, ref offset);
                // The function table also uses the explicit cast, and nothing checks that the
                // resulting keys are distinct before the indexer stores them.
                _function[(uint)rec.id] = rec;
            }
            record_count += reccount_105;
            capacity_count += MyHashHelpers.GetPrime(reccount_105);
            tbl["function"] = _function;
            int reccount_106 = 0;
            Read(_data, ref offset, ref reccount_106);
            Dictionary<uint, object> _fund_item = new Dictionary<uint, object>(reccount_106);
            for (int i = 0; i < reccount_106; i++)
            {
                _fund_item rec = new _fund_item();
                rec.Deserialize(_data, ref offset);
                _fund_item[rec.id] = rec;
            }
            record_count += reccount_106;
            capacity_count += MyHashHelpers.GetPrime(reccount_106);
            tbl["fund_item"] = _fund_item;
            int reccount_107 = 0;
            Read(_data, ref offset, ref reccount_107);
            Dictionary<uint, object> _game_event = new Dictionary<uint, object>(reccount_107);
            for (int i = 0; i < reccount_107; i++)
            {
                _game_event rec = new _game_event();
                rec.Deserialize(_data, ref offset);
                // Each table name appears only once in this method, so no later block overwrites
                // tbl["game_event"] during the same load.
                _game_event[rec.id] = rec;
            }
            record_count += reccount_107;
            capacity_count += MyHashHelpers.GetPrime(reccount_107);
            tbl["game_event"] = _game_event;
            int reccount_108 = 0;
            Read(_data, ref offset, ref reccount_108);
            Dictionary<uint, object> _gem_combination_effect = new Dictionary<uint, object>(reccount_108);
            for (int i = 0; i < reccount_108; i++)
            {
                _gem_combination_effect rec = new _gem_combination_effect();
                rec.Deserialize(_data, ref offset);
                _gem_combination_effect[rec.id] = rec;
            }
            record_count += reccount_108;
            capacity_count += MyHashHelpers.GetPrime(reccount_108);
            tbl["gem_combination_effect"] = _gem_combination_effect;
            int reccount_109 = 0;
            Read(_data, ref offset, ref reccount_109);
            // gem_price's dictionary is sized from its own count alone; capacities are not shared
            // between tables.
            Dictionary<uint, object> _gem_price = new Dictionary<uint, object>(reccount_109);
            for (int i = 0; i < reccount_109; i++)
            {
                _gem_price rec = new _gem_price();
                rec.Deserialize(_data, ref offset);
                _gem_price[rec.id] = rec;
            }
            record_count += reccount_109;
            capacity_count += MyHashHelpers.GetPrime(reccount_109);
            tbl["gem_price"] = _gem_price;
            int reccount_110 = 0;
            Read(_data, ref offset, ref reccount_110);
            Dictionary<uint, object> _gem_template = new Dictionary<uint, object>(reccount_110);
            for (int i = 0; i < reccount_110; i++)
            {
                _gem_template rec = new _gem_template();
                rec.Deserialize(_data, ref offset);
                _gem_template[rec.id] = rec;
            }
            record_count += reccount_110;
            capacity_count += MyHashHelpers.GetPrime(reccount_110);
            tbl["gem_template"] = _gem_template;
            int reccount_111 = 0;
            Read(_data, ref offset, ref reccount_111);
            Dictionary<uint, object> _gold_charge = new Dictionary<uint, object>(reccount_111);
            for (int i = 0; i < reccount_111; i++)
            {
                _gold_charge rec = new _gold_charge();
                rec.Deserialize(_data, ref offset);
                _gold_charge[rec.id] = rec;
            }
            record_count += reccount_111;
            capacity_count += MyHashHelpers.GetPrime(reccount_111);
            tbl["gold_charge"] = _gold_charge;
            int reccount_112 = 0;
            Read(_data, ref offset, ref reccount_112);
            Dictionary<uint, object> _gold_mystery_shop_item = new Dictionary<uint, object>(reccount_112);
            for (int i = 0; i < reccount_112; i++)
            {
                _gold_mystery_shop_item rec = new _gold_mystery_shop_item();
                rec.Deserialize(_data, ref offset);
                _gold_mystery_shop_item[rec.id] = rec;
            }
            // Worked total: if every table through gold_mystery_shop_item held 2 records,
            // record_count would be 228 here, since this is the 114th table.
            record_count += reccount_112;
            capacity_count += MyHashHelpers.GetPrime(reccount_112);
            tbl["gold_mystery_shop_item"] = _gold_mystery_shop_item;
            int reccount_113 = 0;
            Read(_data, ref offset, ref reccount_113);
            Dictionary<uint, object> _gold_shop = new Dictionary<uint, object>(reccount_113);
            for (int i = 0; i < reccount_113; i++)
            {
                _gold_shop rec = new _gold_shop();
                rec.Deserialize(_data, ref offset);
                _gold_shop[rec.id] = rec;
            }
            record_count += reccount_113;
            capacity_count += MyHashHelpers.GetPrime(reccount_113);
            tbl["gold_shop"] = _gold_shop;
            int reccount_114 = 0;
            Read(_data, ref offset, ref reccount_114);
            Dictionary<uint, object> _guild_donate = new Dictionary<uint, object>(reccount_114);
            for (int i = 0; i < reccount_114; i++)
            {
                _guild_donate rec = new _guild_donate();
                rec.Deserialize(_data, ref offset);
                _guild_donate[rec.id] = rec;
            }
            record_count += reccount_114;
            capacity_count += MyHashHelpers.GetPrime(reccount_114);
            tbl["guild_donate"] = _guild_donate;
            int reccount_115 = 0;
            Read(_data, ref offset, ref reccount_115);
            Dictionary<uint, object> _guild_level = new Dictionary<uint, object>(reccount_115);
            for (int i = 0; i < reccount_115; i++)
            {
                _guild_level rec = new _guild_level();
                rec.Deserialize(_data, ref offset);
                // guild_level casts its id to uint, while guild_tech_level further down does not.
                _guild_level[(uint)rec.id] = rec;
            }
            record_count += reccount_115;
            capacity_count += MyHashHelpers.GetPrime(reccount_115);
            tbl["guild_level"] = _guild_level;
            int reccount_116 = 0;
            Read(_data, ref offset, ref reccount_116);
            Dictionary<uint, object> _guild_practice_bonus = new Dictionary<uint, object>(reccount_116);
            for (int i = 0; i < reccount_116; i++)
            {
                _guild_practice_bonus rec = new _guild_practice_bonus();
                rec.Deserialize(_data, ref offset);
                _guild_practice_bonus[rec.id] = rec;
            }
            record_count += reccount_116;
            capacity_count += MyHashHelpers.GetPrime(reccount_116);
            tbl["guild_practice_bonus"] = _guild_practice_bonus;
            int reccount_117 = 0;
            Read(_data, ref offset, ref reccount_117);
            Dictionary<uint, object> _guild_practice_template = new Dictionary<uint, object>(reccount_117);
            for (int i = 0; i < reccount_117; i++)
            {
                _guild_practice_template rec = new _guild_practice_template();
                rec.Deserialize(_data, ref offset);
                _guild_practice_template[rec.id] = rec;
            }
            record_count += reccount_117;
            capacity_count += MyHashHelpers.GetPrime(reccount_117);
            tbl["guild_practice_template"] = _guild_practice_template;
            int reccount_118 = 0;
            Read(_data, ref offset, ref reccount_118);
            Dictionary<uint, object> _guild_tech_level = new Dictionary<uint, object>(reccount_118);
            for (int i = 0; i < reccount_118; i++)
            {
                _guild_tech_level rec = new _guild_tech_level();
                rec.Deserialize(_data, ref offset);
                _guild_tech_level[rec.id] = rec;
            }
            record_count += reccount_118;
            capacity_count += MyHashHelpers.GetPrime(reccount_118);
            tbl["guild_tech_level"] = _guild_tech_level;
            int reccount_119 = 0;
            Read(_data, ref offset, ref reccount_119);
            Dictionary<uint, object> _guild_tech_template = new Dictionary<uint, object>(reccount_119);
            for (int i = 0; i < reccount_119; i++)
            {
                _guild_tech_template rec = new _guild_tech_template();
                rec.Deserialize(_data, ref offset);
                _guild_tech_template[rec.id] = rec;
            }
            record_count += reccount_119;
            capacity_count += MyHashHelpers.GetPrime(reccount_119);
            tbl["guild_tech_template"] = _guild_tech_template;
            int reccount_120 = 0;
            Read(_data, ref offset, ref reccount_120);
            Dictionary<uint, object> _honor_crown_price = new Dictionary<uint, object>(reccount_120);
            for (int i = 0; i < reccount_120; i++)
            {
                _honor_crown_price rec = new _honor_crown_price();
                rec.Deserialize(_data, ref offset);
                _honor_crown_price[rec.id] = rec;
            }
            record_count += reccount_120;
            capacity_count += MyHashHelpers.GetPrime(reccount_120);
            tbl["honor_crown_price"] = _honor_crown_price;
            int reccount_121 = 0;
            Read(_data, ref offset, ref reccount_121);
            Dictionary<uint, object> _honor_crown_template = new Dictionary<uint, object>(reccount_121);
            for (int i = 0; i < reccount_121; i++)
            {
                _honor_crown_template rec = new _honor_crown_template();
                rec.Deserialize(_data, ref offset);
                _honor_crown_template[rec.id] = rec;
            }
            record_count += reccount_121;
            capacity_count += MyHashHelpers.GetPrime(reccount_121);
            tbl["honor_crown_template"] = _honor_crown_template;
            int reccount_122 = 0;
            Read(_data, ref offset, ref reccount_122);
            Dictionary<uint, object> _honor_crown_type = new Dictionary<uint, object>(reccount_122);
            for (int i = 0; i < reccount_122; i++)
            {
                _honor_crown_type rec = new _honor_crown_type();
                rec.Deserialize(_data, ref offset);
                // honor_crown_type is the only one of the three honor_crown tables that casts;
                // price and template use id directly.
                _honor_crown_type[(uint)rec.id] = rec;
            }
            record_count += reccount_122;
            capacity_count += MyHashHelpers.GetPrime(reccount_122);
            tbl["honor_crown_type"] = _honor_crown_type;
            int reccount_123 = 0;
            Read(_data, ref offset, ref reccount_123);
            Dictionary<uint, object> _log_operation = new Dictionary<uint, object>(reccount_123);
            for (int i = 0; i < reccount_123; i++)
            {
                _log_operation rec = new _log_operation();
                rec.Deserialize(_data, ref offset);
                // log_operation records are read in full whether or not any reader asks for them,
                // because every table must be consumed to reach the next.
                _log_operation[rec.id] = rec;
            }
            record_count += reccount_123;
            capacity_count += MyHashHelpers.GetPrime(reccount_123);
            tbl["log_operation"] = _log_operation;
            int reccount_124 = 0;
            Read(_data, ref offset, ref reccount_124);
            Dictionary<uint, object> _multistep_special_choice = new Dictionary<uint, object>(reccount_124);
            for (int i = 0; i < reccount_124; i++)
            {
                _multistep_special_choice rec = new _multistep_special_choice();
                rec.Deserialize(_data, ref offset);
                _multistep_special_choice[rec.id] = rec;
            }
            record_count += reccount_124;
            capacity_count += MyHashHelpers.GetPrime(reccount_124);
            tbl["multistep_special_choice"] = _multistep_special_choice;
            int reccount_125 = 0;
            Read(_data, ref offset, ref reccount_125);
            Dictionary<uint, object> _package = new Dictionary<uint, object>(reccount_125);
            for (int i = 0; i < reccount_125; i++)
            {
                _package rec = new _package();
                rec.Deserialize(_data, ref offset);
                // package and package_bonus are separate tables here; no bonus record is attached
                // to a package during load.
                _package[rec.id] = rec;
            }
            record_count += reccount_125;
            capacity_count += MyHashHelpers.GetPrime(reccount_125);
            tbl["package"] = _package;
            int reccount_126 = 0;
            Read(_data, ref offset, ref reccount_126);
            Dictionary<uint, object> _package_bonus = new Dictionary<uint, object>(reccount_126);
            for (int i = 0; i < reccount_126; i++)
            {
                _package_bonus rec = new _package_bonus();
                rec.Deserialize(_data, ref offset);
                _package_bonus[rec.id] = rec;
            }
            record_count += reccount_126;
            capacity_count += MyHashHelpers.GetPrime(reccount_126);
            tbl["package_bonus"] = _package_bonus;
            int reccount_127 = 0;
            Read(_data, ref offset, ref reccount_127);
            Dictionary<uint, object> _passive_effect_type = new Dictionary<uint, object>(reccount_127);
            for (int i = 0; i < reccount_127; i++)
            {
                _passive_effect_type rec = new _passive_effect_type();
                rec.Deserialize(_data, ref offset);
                _passive_effect_type[rec.id] = rec;
            }
            record_count += reccount_127;
            capacity_count += MyHashHelpers.GetPrime(reccount_127);
            tbl["passive_effect_type"] = _passive_effect_type;
            int reccount_128 = 0;
            // playback starts four consecutive playback tables, each with its own count read after
            // the previous table's records.
            Read(_data, ref offset, ref reccount_128);
            Dictionary<uint, object> _playback = new Dictionary<uint, object>(reccount_128);
            for (int i = 0; i < reccount_128; i++)
            {
                _playback rec = new _playback();
                rec.Deserialize(_data, ref offset);
                _playback[rec.id] = rec;
            }
            record_count += reccount_128;
            capacity_count += MyHashHelpers.GetPrime(reccount_128);
            tbl["playback"] = _playback;
            int reccount_129 = 0;
            Read(_data, ref offset, ref reccount_129);
            Dictionary<uint, object> _playback_chapter = new Dictionary<uint, object>(reccount_129);
            for (int i = 0; i < reccount_129; i++)
            {
                _playback_chapter rec = new _playback_chapter();
                rec.Deserialize(_data, ref offset);
                _playback_chapter[rec.id] = rec;
            }
            record_count += reccount_129;
            capacity_count += MyHashHelpers.GetPrime(reccount_129);
            tbl["playback_chapter"] = _playback_chapter;
            int reccount_130 = 0;
            Read(_data, ref offset, ref reccount_130);
            Dictionary<uint, object> _playback_node = new Dictionary<uint, object>(reccount_130);
            for (int i = 0; i < reccount_130; i++)
            {
                _playback_node rec = new _playback_node();
                rec.Deserialize(_data, ref offset);
                _playback_node[rec.id] = rec;
            }
            record_count += reccount_130;
            capacity_count += MyHashHelpers.GetPrime(reccount_130);
            tbl["playback_node"] = _playback_node;
            int reccount_131 = 0;
            Read(_data, ref offset, ref reccount_131);
            Dictionary<uint, object> _playback_scenario = new Dictionary<uint, object>(reccount_131);
            for (int i = 0; i < reccount_131; i++)
            {
                _playback_scenario rec = new _playback_scenario();
                rec.Deserialize(_data, ref offset);
                _playback_scenario[rec.id] = rec;
            }
            record_count += reccount_131;
            capacity_count += MyHashHelpers.GetPrime(reccount_131);
            tbl["playback_scenario"] = _playback_scenario;
            int reccount_132 = 0;
            Read(_data, ref offset, ref reccount_132);
            Dictionary<uint, object> _poster_promotion = new Dictionary<uint, object>(reccount_132);
            for (int i = 0; i < reccount_132; i++)
            {
                _poster_promotion rec = new _poster_promotion();
                rec.Deserialize(_data, ref offset);
                _poster_promotion[rec.id] = rec;
            }
            record_count += reccount_132;
            capacity_count += MyHashHelpers.GetPrime(reccount_132);
            tbl["poster_promotion"] = _poster_promotion;
            int reccount_133 = 0;
            Read(_data, ref offset, ref reccount_133);
            Dictionary<uint, object> _poster_slide = new Dictionary<uint, object>(reccount_133);
            for (int i = 0; i < reccount_133; i++)
            {
                _poster_slide rec = new _poster_slide();
                rec.Deserialize(_data, ref offset);
                _poster_slide[rec.id] = rec;
            }
            record_count += reccount_133;
            capacity_count += MyHashHelpers.GetPrime(reccount_133);
            tbl["poster_slide"] = _poster_slide;
            int reccount_134 = 0;
            Read(_data, ref offset, ref reccount_134);
            Dictionary<uint, object> _preset_team = new Dictionary<uint, object>(reccount_134);
            for (int i = 0; i < reccount_134; i++)
            {
                _preset_team rec = new _preset_team();
                rec.Deserialize(_data, ref offset);
                _preset_team[rec.id] = rec;
            }
            record_count += reccount_134;
            capacity_count += MyHashHelpers.GetPrime(reccount_134);
            tbl["preset_team"] = _preset_team;
            int reccount_135 = 0;
            Read(_data, ref offset, ref reccount_135);
            Dictionary<uint, object> _preset_team_unit = new Dictionary<uint, object>(reccount_135);
            for (int i = 0; i < reccount_135; i++)
            {
                _preset_team_unit rec = new _preset_team_unit();
                rec.Deserialize(_data, ref offset);
                _preset_team_unit[rec.id] = rec;
            }
            record_count += reccount_135;
            capacity_count += MyHashHelpers.GetPrime(reccount_135);
            tbl["preset_team_unit"] = _preset_team_unit;
            int reccount_136 = 0;
            Read(_data, ref offset, ref reccount_136);
            Dictionary<uint, object> _profession = new Dictionary<uint, object>(reccount_136);
            for (int i = 0; i < reccount_136; i++)
            {
                _profession rec = new _profession();
                rec.Deserialize(_data, ref offset);
                // profession casts its id, and so does profession_category after it, so both
                // tables get uint keys in the same way.
                _profession[(uint)rec.id] = rec;
            }
            record_count += reccount_136;
            capacity_count += MyHashHelpers.GetPrime(reccount_136);
            tbl["profession"] = _profession;
            int reccount_137 = 0;
            Read(_data, ref offset, ref reccount_137);
            Dictionary<uint, object> _profession_category = new Dictionary<uint, object>(reccount_137);
            for (int i = 0; i < reccount_137; i++)
            {
                _profession_category rec = new _profession_category();
                rec.Deserialize(_data, ref offset);
                _profession_category[(uint)rec.id] = rec;
            }
            record_count += reccount_137;
            capacity_count += MyHashHelpers.GetPrime(reccount_137);
            tbl["profession_category"] = _profession_category;
            int reccount_138 = 0;
            // The quest tables from here through quest_unlock follow the same read, fill and
            // publish sequence, each with its own key rule.
            Read(_data, ref offset, ref reccount_138);
            Dictionary<uint, object> _quest = new Dictionary<uint, object>(reccount_138);
            for (int i = 0; i < reccount_138; i++)
            {
                _quest rec = new _quest();
                rec.Deserialize(_data, ref offset);
                _quest[rec.id] = rec;
            }
            record_count += reccount_138;
            capacity_count += MyHashHelpers.GetPrime(reccount_138);
            tbl["quest"] = _quest;
            int reccount_139 = 0;
            Read(_data, ref offset, ref reccount_139);
            Dictionary<uint, object> _quest_battle = new Dictionary<uint, object>(reccount_139);
            for (int i = 0; i < reccount_139; i++)
            {
                _quest_battle rec = new _quest_battle();
                rec.Deserialize(_data, ref offset);
                _quest_battle[rec.id] = rec;
            }
            record_count += reccount_139;
            capacity_count += MyHashHelpers.GetPrime(reccount_139);
            tbl["quest_battle"] = _quest_battle;
            int reccount_140 = 0;
            Read(_data, ref offset, ref reccount_140);
            Dictionary<uint, object> _quest_count = new Dictionary<uint, object>(reccount_140);
            for (int i = 0; i < reccount_140; i++)
            {
                _quest_count rec = new _quest_count();
                rec.Deserialize(_data, ref offset);
                _quest_count[rec.id] = rec;
            }
            record_count += reccount_140;
            capacity_count += MyHashHelpers.GetPrime(reccount_140);
            tbl["quest_count"] = _quest_count;
            int reccount_141 = 0;
            Read(_data, ref offset, ref reccount_141);
            Dictionary<uint, object> _quest_drop = new Dictionary<uint, object>(reccount_141);
            for (int i = 0; i < reccount_141; i++)
            {
                _quest_drop rec = new _quest_drop();
                rec.Deserialize(_data, ref offset);
                _quest_drop[rec.id] = rec;
            }
            record_count += reccount_141;
            capacity_count += MyHashHelpers.GetPrime(reccount_141);
            tbl["quest_drop"] = _quest_drop;
            int reccount_142 = 0;
            Read(_data, ref offset, ref reccount_142);
            Dictionary<uint, object> _quest_guide = new Dictionary<uint, object>(reccount_142);
            for (int i = 0; i < reccount_142; i++)
            {
                _quest_guide rec = new _quest_guide();
                rec.Deserialize(_data, ref offset);
                _quest_guide[rec.id] = rec;
            }
            record_count += reccount_142;
            capacity_count += MyHashHelpers.GetPrime(reccount_142);
            tbl["quest_guide"] = _quest_guide;
            int reccount_143 = 0;
            Read(_data, ref offset, ref reccount_143);
            Dictionary<uint, object> _quest_play_type = new Dictionary<uint, object>(reccount_143);
            for (int i = 0; i < reccount_143; i++)
            {
                _quest_play_type rec = new _quest_play_type();
                rec.Deserialize(_data, ref offset);
                // An id of 300 stays 300 after this cast, so typical quest_play_type keys match
                // the raw ids.
                _quest_play_type[(uint)rec.id] = rec;
            }
            record_count += reccount_143;
            capacity_count += MyHashHelpers.GetPrime(reccount_143);
            tbl["quest_play_type"] = _quest_play_type;
            int reccount_144 = 0;
            Read(_data, ref offset, ref reccount_144);
            Dictionary<uint, object> _quest_sub = new Dictionary<uint, object>(reccount_144);
            for (int i = 0; i < reccount_144; i++)
            {
                _quest_sub rec = new _quest_sub();
                rec.Deserialize(_data, ref offset);
                _quest_sub[rec.id] = rec;
            }
            record_count += reccount_144;
            capacity_count += MyHashHelpers.GetPrime(reccount_144);
            tbl["quest_sub"] = _quest_sub;
            int reccount_145 = 0;
            Read(_data, ref offset, ref reccount_145);
            Dictionary<uint, object> _quest_target = new Dictionary<uint, object>(reccount_145);
            for (int i = 0; i < reccount_145; i++)
            {
                _quest_target rec = new _quest_target();
                rec.Deserialize(_data, ref offset);
                _quest_target[rec.id] = rec;
            }
            record_count += reccount_145;
            capacity_count += MyHashHelpers.GetPrime(reccount_145);
            tbl["quest_target"] = _quest_target;
            int reccount_146 = 0;
            Read(_data, ref offset, ref reccount_146);
            Dictionary<uint, object> _quest_target_bonus = new Dictionary<uint, object>(reccount_146);
            for (int i = 0; i < reccount_146; i++)
            {
                _quest_target_bonus rec = new _quest_target_bonus();
                rec.Deserialize(_data, ref offset);
                _quest_target_bonus[rec.id] = rec;
            }
            record_count += reccount_146;
            capacity_count += MyHashHelpers.GetPrime(reccount_146);
            tbl["quest_target_bonus"] = _quest_target_bonus;
            int reccount_147 = 0;
            Read(_data, ref offset, ref reccount_147);
            Dictionary<uint, object> _quest_target_condition = new Dictionary<uint, object>(reccount_147);
            for (int i = 0; i < reccount_147; i++)
            {
                _quest_target_condition rec = new _quest_target_condition();
                rec.Deserialize(_data, ref offset);
                // quest_target_condition, quest_target_type and quest_type are three cast tables
                // read one after another, while quest_target and quest_target_bonus above use
                // plain id.
                _quest_target_condition[(uint)rec.id] = rec;
            }
            record_count += reccount_147;
            capacity_count += MyHashHelpers.GetPrime(reccount_147);
            tbl["quest_target_condition"] = _quest_target_condition;
            int reccount_148 = 0;
            Read(_data, ref offset, ref reccount_148);
            Dictionary<uint, object> _quest_target_type = new Dictionary<uint, object>(reccount_148);
            for (int i = 0; i < reccount_148; i++)
            {
                _quest_target_type rec = new _quest_target_type();
                rec.Deserialize(_data, ref offset);
                // quest_target_type uses the same unchecked cast as its neighbours, so ids in the
                // uint range map to themselves.
                _quest_target_type[(uint)rec.id] = rec;
            }
            record_count += reccount_148;
            capacity_count += MyHashHelpers.GetPrime(reccount_148);
            tbl["quest_target_type"] = _quest_target_type;
            int reccount_149 = 0;
            Read(_data, ref offset, ref reccount_149);
            Dictionary<uint, object> _quest_type = new Dictionary<uint, object>(reccount_149);
            for (int i = 0; i < reccount_149; i++)
            {
                _quest_type rec = new _quest_type();
                rec.Deserialize(_data, ref offset);
                // quest_type's keys come from the same cast, and quest_unlock after it returns to
                // plain id keys.
                _quest_type[(uint)rec.id] = rec;
            }
            record_count += reccount_149;
            capacity_count += MyHashHelpers.GetPrime(reccount_149);
            tbl["quest_type"] = _quest_type;
            int reccount_150 = 0;
            Read(_data, ref offset, ref reccount_150);
            Dictionary<uint, object> _quest_unlock = new Dictionary<uint, object>(reccount_150);
            for (int i = 0; i < reccount_150; i++)
            {
                _quest_unlock rec = new _quest_unlock();
                rec.Deserialize(_data, ref offset);
                _quest_unlock[rec.id] = rec;
            }
            record_count += reccount_150;
            capacity_count += MyHashHelpers.GetPrime(reccount_150);
            tbl["quest_unlock"] = _quest_unlock;
            int reccount_151 = 0;
            Read(_data, ref offset, ref reccount_151);
            Dictionary<uint, object> _quote = new Dictionary<uint, object>(reccount_151);
            for (int i = 0; i < reccount_151; i++)
            {
                _quote rec = new _quote();
                rec.Deserialize(_data, ref offset);
                _quote[rec.id] = rec;
            }
            record_count += reccount_151;
            capacity_count += MyHashHelpers.GetPrime(reccount_151);
            tbl["quote"] = _quote;
            int reccount_152 = 0;
            Read(_data, ref offset, ref reccount_152);
            Dictionary<uint, object> _rank = new Dictionary<uint, object>(reccount_152);
            for (int i = 0; i < reccount_152; i++)
            {
                _rank rec = new _rank();
                rec.Deserialize(_data, ref offset);
                // rank uses plain id keys; among the other rank tables, arena_rank and duel_rank
                // cast their ids while boss_rush_rank and tournament_rank do not.
                _rank[rec.id] = rec;
            }
            record_count += reccount_152;
            capacity_count += MyHashHelpers.GetPrime(reccount_152);
            tbl["rank"] = _rank;
            int reccount_153 = 0;
            Read(_data, ref offset, ref reccount_153);
            Dictionary<uint, object> _rankup_material = new Dictionary<uint, object>(reccount_153);
            for (int i = 0; i < reccount_153; i++)
            {
                _rankup_material rec = new _rankup_material();
                rec.Deserialize(_data, ref offset);
                _rankup_material[rec.id] = rec;
            }
            record_count += reccount_153;
            capacity_count += MyHashHelpers.GetPrime(reccount_153);
            tbl["rankup_material"] = _rankup_material;
            int reccount_154 = 0;
            Read(_data, ref offset, ref reccount_154);
            Dictionary<uint, object> _recycle_coin_shop_item = new Dictionary<uint, object>(reccount_154);
            for (int i = 0; i < reccount_154; i++)
            {
                _recycle_coin_shop_item rec = new _recycle_coin_shop_item();
                rec.Deserialize(_data, ref offset);
                _recycle_coin_shop_item[rec.id] = rec;
            }
            record_count += reccount_154;
            capacity_count += MyHashHelpers.GetPrime(reccount_154);
            tbl["recycle_coin_shop_item"] = _recycle_coin_shop_item;
            int reccount_155 = 0;
            Read(_data, ref offset, ref reccount_155);
            Dictionary<uint, object> _recycle_template = new Dictionary<uint, object>(reccount_155);
            for (int i = 0; i < reccount_155; i++)
            {
                _recycle_template rec = new _recycle_template();
                rec.Deserialize(_data, ref offset);
                _recycle_template[rec.id] = rec;
            }
            record_count += reccount_155;
            capacity_count += MyHashHelpers.GetPrime(reccount_155);
            tbl["recycle_template"] = _recycle_template;
            int reccount_156 = 0;
            // scenario begins six scenario tables, and any change in how an earlier one's records
            // deserialize shifts every later one, down to scenario_section.
            Read(_data, ref offset, ref reccount_156);
            Dictionary<uint, object> _scenario = new Dictionary<uint, object>(reccount_156);
            for (int i = 0; i < reccount_156; i++)
            {
                _scenario rec = new _scenario();
                rec.Deserialize(_data, ref offset);
                _scenario[rec.id] = rec;
            }
            record_count += reccount_156;
            capacity_count += MyHashHelpers.GetPrime(reccount_156);
            tbl["scenario"] = _scenario;
            int reccount_157 = 0;
            Read(_data, ref offset, ref reccount_157);
            Dictionary<uint, object> _scenario_action = new Dictionary<uint, object>(reccount_157);
            for (int i = 0; i < reccount_157; i++)
            {
                _scenario_action rec = new _scenario_action();
                rec.Deserialize(_data, ref offset);
                _scenario_action[rec.id] = rec;
            }
            record_count += reccount_157;
            capacity_count += MyHashHelpers.GetPrime(reccount_157);
            tbl["scenario_action"] = _scenario_action;
            int reccount_158 = 0;
            Read(_data, ref offset, ref reccount_158);
            Dictionary<uint, object> _scenario_object = new Dictionary<uint, object>(reccount_158);
            for (int i = 0; i < reccount_158; i++)
            {
                _scenario_object rec = new _scenario_object();
                rec.Deserialize(_data, ref offset);
                _scenario_object[rec.id] = rec;
            }
            record_count += reccount_158;
            capacity_count += MyHashHelpers.GetPrime(reccount_158);
            tbl["scenario_object"] = _scenario_object;
            int reccount_159 = 0;
            Read(_data, ref offset, ref reccount_159);
            Dictionary<uint, object> _scenario_object_offset = new Dictionary<uint, object>(reccount_159);
            for (int i = 0; i < reccount_159; i++)
            {
                _scenario_object_offset rec = new _scenario_object_offset();
                // The table name scenario_object_offset is unrelated to the local offset; its
                // records simply read their fields from the current position.
                rec.Deserialize(_data, ref offset);
                _scenario_object_offset[rec.id] = rec;
            }
            record_count += reccount_159;
            capacity_count += MyHashHelpers.GetPrime(reccount_159);
            tbl["scenario_object_offset"] = _scenario_object_offset;
            int reccount_160 = 0;
            Read(_data, ref offset, ref reccount_160);
            Dictionary<uint, object> _scenario_option = new Dictionary<uint, object>(reccount_160);
            for (int i = 0; i < reccount_160; i++)
            {
                _scenario_option rec = new _scenario_option();
                rec.Deserialize(_data, ref offset);
                _scenario_option[rec.id] = rec;
            }
            record_count += reccount_160;
            capacity_count += MyHashHelpers.GetPrime(reccount_160);
            tbl["scenario_option"] = _scenario_option;
            int reccount_161 = 0;
            Read(_data, ref offset, ref reccount_161);
            Dictionary<uint, object> _scenario_section = new Dictionary<uint, object>(reccount_161);
            for (int i = 0; i < reccount_161; i++)
            {
                _scenario_section rec = new _scenario_section();
                rec.Deserialize(_data, ref offset);
                _scenario_section[rec.id] = rec;
            }
            record_count += reccount_161;
            capacity_count += MyHashHelpers.GetPrime(reccount_161);
            tbl["scenario_section"] = _scenario_section;
            int reccount_162 = 0;
            Read(_data, ref offset, ref reccount_162);
            Dictionary<uint, object> _seven_target = new Dictionary<uint, object>(reccount_162);
            for (int i = 0; i < reccount_162; i++)
            {
                _seven_target rec = new _seven_target();
                rec.Deserialize(_data, ref offset);
                // seven_target and the next table, seven_target_item, both cast their ids to uint.
                _seven_target[(uint)rec.id] = rec;
            }
            record_count += reccount_162;
            capacity_count += MyHashHelpers.GetPrime(reccount_162);
            tbl["seven_target"] = _seven_target;
            int reccount_163 = 0;
            Read(_data, ref offset, ref reccount_163);
            Dictionary<uint, object> _seven_target_item = new Dictionary<uint, object>(reccount_163);
            for (int i = 0; i < reccount_163; i++)
            {
                _seven_target_item rec = new _seven_target_item();
                rec.Deserialize(_data, ref offset);
                _seven_target_item[(uint)rec.id] = rec;
            }
            record_count += reccount_163;
            capacity_count += MyHashHelpers.GetPrime(reccount_163);
            tbl["seven_target_item"] = _seven_target_item;
            int reccount_164 = 0;
            Read(_data, ref offset, ref reccount_164);
            Dictionary<uint, object> _shop_item = new Dictionary<uint, object>(reccount_164);
            for (int i = 0; i < reccount_164; i++)
            {
                _shop_item rec = new _shop_item();
                rec.Deserialize(_data, ref offset);
                _shop_item[rec.id] = rec;
            }
            record_count += reccount_164;
            capacity_count += MyHashHelpers.GetPrime(reccount_164);
            tbl["shop_item"] = _shop_item;
            int reccount_165 = 0;
            Read(_data, ref offset, ref reccount_165);
            Dictionary<uint, object> _signin = new Dictionary<uint, object>(reccount_165);
            for (int i = 0; i < reccount_165; i++)
            {
                _signin rec = new _signin();
                rec.Deserialize(_data, ref offset);
                _signin[rec.id] = rec;
            }
            record_count += reccount_165;
            capacity_count += MyHashHelpers.GetPrime(reccount_165);
            tbl["signin"] = _signin;
            int reccount_166 = 0;
            // skill is followed by nine skill_ tables, from skill_additional_targeting to
            // skill_summon, so the size of skill's records affects where each of them starts.
            Read(_data, ref offset, ref reccount_166);
            Dictionary<uint, object> _skill = new Dictionary<uint, object>(reccount_166);
            for (int i = 0; i < reccount_166; i++)
            {
                _skill rec = new _skill();
                rec.Deserialize(_data, ref offset);
                _skill[rec.id] = rec;
            }
            record_count += reccount_166;
            capacity_count += MyHashHelpers.GetPrime(reccount_166);
            tbl["skill"] = _skill;
            int reccount_167 = 0;
            Read(_data, ref offset, ref reccount_167);
            Dictionary<uint, object> _skill_additional_targeting = new Dictionary<uint, object>(reccount_167);
            for (int i = 0; i < reccount_167; i++)
            {
                _skill_additional_targeting rec = new _skill_additional_targeting();
                rec.Deserialize(_data, ref offset);
                _skill_additional_targeting[rec.id] = rec;
            }
            record_count += reccount_167;
            capacity_count += MyHashHelpers.GetPrime(reccount_167);
            tbl["skill_additional_targeting"] = _skill_additional_targeting;
            int reccount_168 = 0;
            Read(_data, ref offset, ref reccount_168);
            Dictionary<uint, object> _skill_addon = new Dictionary<uint, object>(reccount_168);
            for (int i = 0; i < reccount_168; i++)
            {
                _skill_addon rec = new _skill_addon();
                rec.Deserialize(_data, ref offset);
                _skill_addon[rec.id] = rec;
            }
            record_count += reccount_168;
            capacity_count += MyHashHelpers.GetPrime(reccount_168);
            tbl["skill_addon"] = _skill_addon;
            int reccount_169 = 0;
            Read(_data, ref offset, ref reccount_169);
            Dictionary<uint, object> _skill_animation = new Dictionary<uint, object>(reccount_169);
            for (int i = 0; i < reccount_169; i++)
            {
                _skill_animation rec = new _skill_animation();
                rec.Deserialize(_data, ref offset);
                _skill_animation[rec.id] = rec;
            }
            record_count += reccount_169;
            capacity_count += MyHashHelpers.GetPrime(reccount_169);
            tbl["skill_animation"] = _skill_animation;
            int reccount_170 = 0;
            Read(_data, ref offset, ref reccount_170);
            Dictionary<uint, object> _skill_effect = new Dictionary<uint, object>(reccount_170);
            for (int i = 0; i < reccount_170; i++)
            {
                _skill_effect rec = new _skill_effect();
                rec.Deserialize(_data, ref offset);
                _skill_effect[rec.id] = rec;
            }
            record_count += reccount_170;
            capacity_count += MyHashHelpers.GetPrime(reccount_170);
            tbl["skill_effect"] = _skill_effect;
            int reccount_171 = 0;
            Read(_data, ref offset, ref reccount_171);
            Dictionary<uint, object> _skill_element = new Dictionary<uint, object>(reccount_171);
            for (int i = 0; i < reccount_171; i++)
            {
                _skill_element rec = new _skill_element();
                rec.Deserialize(_data, ref offset);
                _skill_element[rec.id] = rec;
            }
            record_count += reccount_171;
            capacity_count += MyHashHelpers.GetPrime(reccount_171);
            tbl["skill_element"] = _skill_element;
            int reccount_172 = 0;
            Read(_data, ref offset, ref reccount_172);
            Dictionary<uint, object> _skill_projectile = new Dictionary<uint, object>(reccount_172);
            for (int i = 0; i < reccount_172; i++)
            {
                _skill_projectile rec = new _skill_projectile();
                rec.Deserialize(_data, ref offset);
                _skill_projectile[rec.id] = rec;
            }
            record_count += reccount_172;
            capacity_count += MyHashHelpers.GetPrime(reccount_172);
            tbl["skill_projectile"] = _skill_projectile;
            int reccount_173 = 0;
            Read(_data, ref offset, ref reccount_173);
            Dictionary<uint, object> _skill_sound = new Dictionary<uint, object>(reccount_173);
            for (int i = 0; i < reccount_173; i++)
            {
                _skill_sound rec = new _skill_sound();
                rec.Deserialize(_data, ref offset);
                _skill_sound[rec.id] = rec;
            }
            record_count += reccount_173;
            capacity_count += MyHashHelpers.GetPrime(reccount_173);
            tbl["skill_sound"] = _skill_sound;
            int reccount_174 = 0;
            Read(_data, ref offset, ref reccount_174);
            Dictionary<uint, object> _skill_spread = new Dictionary<uint, object>(reccount_174);
            for (int i = 0; i < reccount_174; i++)
            {
                _skill_spread rec = new _skill_spread();
                rec.Deserialize(_data, ref offset);
                _skill_spread[rec.id] = rec;
            }
            record_count += reccount_174;
            capacity_count += MyHashHelpers.GetPrime(reccount_174);
            tbl["skill_spread"] = _skill_spread;
            int reccount_175 = 0;
            Read(_data, ref offset, ref reccount_175);
            Dictionary<uint, object> _skill_summon = new Dictionary<uint, object>(reccount_175);
            for (int i = 0; i < reccount_175; i++)
            {
                _skill_summon rec = new _skill_summon();
                rec.Deserialize(_data, ref offset);
                _skill_summon[rec.id] = rec;
            }
            record_count += reccount_175;
            capacity_count += MyHashHelpers.GetPrime(reccount_175);
            tbl["skill_summon"] = _skill_summon;
            int reccount_176 = 0;
            Read(_data, ref offset, ref reccount_176);
            Dictionary<uint, object> _spatial_operation = new Dictionary<uint, object>(reccount_176);
            for (int i = 0; i < reccount_176; i++)
            {
                _spatial_operation rec = new _spatial_operation();
                rec.Deserialize(_data, ref offset);
                _spatial_operation[rec.id] = rec;
            }
            record_count += reccount_176;
            capacity_count += MyHashHelpers.GetPrime(reccount_176);
            tbl["spatial_operation"] = _spatial_operation;
            int reccount_177 = 0;
            // spec_active_time begins seven spec_ tables; the speciality tables after them share
            // the first letters but are separate entries.
            Read(_data, ref offset, ref reccount_177);
            Dictionary<uint, object> _spec_active_time = new Dictionary<uint, object>(reccount_177);
            for (int i = 0; i < reccount_177; i++)
            {
                _spec_active_time rec = new _spec_active_time();
                rec.Deserialize(_data, ref offset);
                _spec_active_time[rec.id] = rec;
            }
            record_count += reccount_177;
            capacity_count += MyHashHelpers.GetPrime(reccount_177);
            tbl["spec_active_time"] = _spec_active_time;
            int reccount_178 = 0;
            Read(_data, ref offset, ref reccount_178);
            Dictionary<uint, object> _spec_condition = new Dictionary<uint, object>(reccount_178);
            for (int i = 0; i < reccount_178; i++)
            {
                _spec_condition rec = new _spec_condition();
                rec.Deserialize(_data, ref offset);
                _spec_condition[rec.id] = rec;
            }
            record_count += reccount_178;
            capacity_count += MyHashHelpers.GetPrime(reccount_178);
            tbl["spec_condition"] = _spec_condition;
            int reccount_179 = 0;
            Read(_data, ref offset, ref reccount_179);
            Dictionary<uint, object> _spec_duration = new Dictionary<uint, object>(reccount_179);
            for (int i = 0; i < reccount_179; i++)
            {
                _spec_duration rec = new _spec_duration();
                rec.Deserialize(_data, ref offset);
                _spec_duration[rec.id] = rec;
            }
            record_count += reccount_179;
            capacity_count += MyHashHelpers.GetPrime(reccount_179);
            tbl["spec_duration"] = _spec_duration;
            int reccount_180 = 0;
            Read(_data, ref offset, ref reccount_180);
            Dictionary<uint, object> _spec_package = new Dictionary<uint, object>(reccount_180);
            for (int i = 0; i < reccount_180; i++)
            {
                _spec_package rec = new _spec_package();
                rec.Deserialize(_data, ref offset);
                _spec_package[rec.id] = rec;
            }
            record_count += reccount_180;
            capacity_count += MyHashHelpers.GetPrime(reccount_180);
            tbl["spec_package"] = _spec_package;
            int reccount_181 = 0;
            Read(_data, ref offset, ref reccount_181);
            Dictionary<uint, object> _spec_package_item = new Dictionary<uint, object>(reccount_181);
            for (int i = 0; i < reccount_181; i++)
            {
                _spec_package_item rec = new _spec_package_item();
                rec.Deserialize(_data, ref offset);
                _spec_package_item[rec.id] = rec;
            }
            record_count += reccount_181;
            capacity_count += MyHashHelpers.GetPrime(reccount_181);
            tbl["spec_package_item"] = _spec_package_item;
            int reccount_182 = 0;
            Read(_data, ref offset, ref reccount_182);
            Dictionary<uint, object> _spec_type = new Dictionary<uint, object>(reccount_182);
            for (int i = 0; i < reccount_182; i++)
            {
                _spec_type rec = new _spec_type();
                rec.Deserialize(_data, ref offset);
                _spec_type[rec.id] = rec;
            }
            record_count += reccount_182;
            capacity_count += MyHashHelpers.GetPrime(reccount_182);
            tbl["spec_type"] = _spec_type;
            int reccount_183 = 0;
            Read(_data, ref offset, ref reccount_183);
            Dictionary<uint, object> _spec_visual_effect = new Dictionary<uint, object>(reccount_183);
            for (int i = 0; i < reccount_183; i++)
            {
                _spec_visual_effect rec = new _spec_visual_effect();
                rec.Deserialize(_data, ref offset);
                _spec_visual_effect[rec.id] = rec;
            }
            record_count += reccount_183;
            capacity_count += MyHashHelpers.GetPrime(reccount_183);
            tbl["spec_visual_effect"] = _spec_visual_effect;
            int reccount_184 = 0;
            Read(_data, ref offset, ref reccount_184);
            Dictionary<uint, object> _speciality = new Dictionary<uint, object>(reccount_184);
            for (int i = 0; i < reccount_184; i++)
            {
                _speciality rec = new _speciality();
                rec.Deserialize(_data, ref offset);
                _speciality[rec.id] = rec;
            }
            record_count += reccount_184;
            capacity_count += MyHashHelpers.GetPrime(reccount_184);
            tbl["speciality"] = _speciality;
            int reccount_185 = 0;
            Read(_data, ref offset, ref reccount_185);
            Dictionary<uint, object> _speciality_adviser_type = new Dictionary<uint, object>(reccount_185);
            for (int i = 0; i < reccount_185; i++)
            {
                _speciality_adviser_type rec = new _speciality_adviser_type();
                rec.Deserialize(_data, ref offset);
                // speciality_adviser_type is the only speciality table that casts its id; the
                // others use plain id.
                _speciality_adviser_type[(uint)rec.id] = rec;
            }
            record_count += reccount_185;
            capacity_count += MyHashHelpers.GetPrime(reccount_185);
            tbl["speciality_adviser_type"] = _speciality_adviser_type;
            int reccount_186 = 0;
            Read(_data, ref offset, ref reccount_186);
            Dictionary<uint, object> _speciality_effect = new Dictionary<uint, object>(reccount_186);
            for (int i = 0; i < reccount_186; i++)
            {
                _speciality_effect rec = new _speciality_effect();
                rec.Deserialize(_data, ref offset);
                _speciality_effect[rec.id] = rec;
            }
            record_count += reccount_186;
            capacity_count += MyHashHelpers.GetPrime(reccount_186);
            tbl["speciality_effect"] = _speciality_effect;
            int reccount_187 = 0;
            Read(_data, ref offset, ref reccount_187);
            Dictionary<uint, object> _speciality_effect_condition = new Dictionary<uint, object>(reccount_187);
            for (int i = 0; i < reccount_187; i++)
            {
                _speciality_effect_condition rec = new _speciality_effect_condition();
                rec.Deserialize(_data, ref offset);
                _speciality_effect_condition[rec.id] = rec;
            }
            record_count += reccount_187;
            capacity_count += MyHashHelpers.GetPrime(reccount_187);
            tbl["speciality_effect_condition"] = _speciality_effect_condition;
            int reccount_188 = 0;
            Read(_data, ref offset, ref reccount_188);
            Dictionary<uint, object> _speciality_effect_type = new Dictionary<uint, object>(reccount_188);
            for (int i = 0; i < reccount_188; i++)
            {
                _speciality_effect_type rec = new _speciality_effect_type();
                rec.Deserialize(_data, ref offset);
                _speciality_effect_type[rec.id] = rec;
            }
            record_count += reccount_188;
            capacity_count += MyHashHelpers.GetPrime(reccount_188);
            tbl["speciality_effect_type"] = _speciality_effect_type;
            int reccount_189 = 0;
            Read(_data, ref offset, ref reccount_189);
            Dictionary<uint, object> _speciality_override_group = new Dictionary<uint, object>(reccount_189);
            for (int i = 0; i < reccount_189; i++)
            {
                _speciality_override_group rec = new _speciality_override_group();
                rec.Deserialize(_data, ref offset);
                _speciality_override_group[rec.id] = rec;
            }
            record_count += reccount_189;
            capacity_count += MyHashHelpers.GetPrime(reccount_189);
            tbl["speciality_override_group"] = _speciality_override_group;
            int reccount_190 = 0;
            Read(_data, ref offset, ref reccount_190);
            Dictionary<uint, object> _speciality_override_group_name = new Dictionary<uint, object>(reccount_190);
            for (int i = 0; i < reccount_190; i++)
            {
                _speciality_override_group_name rec = new _speciality_override_group_name();
                rec.Deserialize(_data, ref offset);
                _speciality_override_group_name[rec.id] = rec;
            }
            record_count += reccount_190;
            capacity_count += MyHashHelpers.GetPrime(reccount_190);
            tbl["speciality_override_group_name"] = _speciality_override_group_name;
            int reccount_191 = 0;
            // strategy_attribute opens the strategy_ tables, whose key fields vary: plain id, cast
            // id, idcampaign and idcity all appear among them.
            Read(_data, ref offset, ref reccount_191);
            Dictionary<uint, object> _strategy_attribute = new Dictionary<uint, object>(reccount_191);
            for (int i = 0; i < reccount_191; i++)
            {
                _strategy_attribute rec = new _strategy_attribute();
                rec.Deserialize(_data, ref offset);
                _strategy_attribute[rec.id] = rec;
            }
            record_count += reccount_191;
            capacity_count += MyHashHelpers.GetPrime(reccount_191);
            tbl["strategy_attribute"] = _strategy_attribute;
            int reccount_192 = 0;
            Read(_data, ref offset, ref reccount_192);
            Dictionary<uint, object> _strategy_book_template = new Dictionary<uint, object>(reccount_192);
            for (int i = 0; i < reccount_192; i++)
            {
                _strategy_book_template rec = new _strategy_book_template();
                rec.Deserialize(_data, ref offset);
                // strategy_book_template casts its id, while the four strategy_book_tier tables
                // that follow all use plain id.
                _strategy_book_template[(uint)rec.id] = rec;
            }
            record_count += reccount_192;
            capacity_count += MyHashHelpers.GetPrime(reccount_192);
            tbl["strategy_book_template"] = _strategy_book_template;
            int reccount_193 = 0;
            Read(_data, ref offset, ref reccount_193);
            Dictionary<uint, object> _strategy_book_tier_rank_unlock = new Dictionary<uint, object>(reccount_193);
            for (int i = 0; i < reccount_193; i++)
            {
                _strategy_book_tier_rank_unlock rec = new _strategy_book_tier_rank_unlock();
                rec.Deserialize(_data, ref offset);
                _strategy_book_tier_rank_unlock[rec.id] = rec;
            }
            record_count += reccount_193;
            capacity_count += MyHashHelpers.GetPrime(reccount_193);
            tbl["strategy_book_tier_rank_unlock"] = _strategy_book_tier_rank_unlock;
            int reccount_194 = 0;
            Read(_data, ref offset, ref reccount_194);
            Dictionary<uint, object> _strategy_book_tier_rank_unlock_resource = new Dictionary<uint, object>(reccount_194);
            for (int i = 0; i < reccount_194; i++)
            {
                _strategy_book_tier_rank_unlock_resource rec = new _strategy_book_tier_rank_unlock_resource();
                rec.Deserialize(_data, ref offset);
                _strategy_book_tier_rank_unlock_resource[rec.id] = rec;
            }
            record_count += reccount_194;
            capacity_count += MyHashHelpers.GetPrime(reccount_194);
            tbl["strategy_book_tier_rank_unlock_resource"] = _strategy_book_tier_rank_unlock_resource;
            int reccount_195 = 0;
            Read(_data, ref offset, ref reccount_195);
            Dictionary<uint, object> _strategy_book_tier_unlock = new Dictionary<uint, object>(reccount_195);
            for (int i = 0; i < reccount_195; i++)
            {
                _strategy_book_tier_unlock rec = new _strategy_book_tier_unlock();
                rec.Deserialize(_data, ref offset);
                _strategy_book_tier_unlock[rec.id] = rec;
            }
            record_count += reccount_195;
            capacity_count += MyHashHelpers.GetPrime(reccount_195);
            tbl["strategy_book_tier_unlock"] = _strategy_book_tier_unlock;
            int reccount_196 = 0;
            Read(_data, ref offset, ref reccount_196);
            Dictionary<uint, object> _strategy_book_tier_unlock_resource = new Dictionary<uint, object>(reccount_196);
            for (int i = 0; i < reccount_196; i++)
            {
                _strategy_book_tier_unlock_resource rec = new _strategy_book_tier_unlock_resource();
                rec.Deserialize(_data, ref offset);
                _strategy_book_tier_unlock_resource[rec.id] = rec;
            }
            record_count += reccount_196;
            capacity_count += MyHashHelpers.GetPrime(reccount_196);
            tbl["strategy_book_tier_unlock_resource"] = _strategy_book_tier_unlock_resource;
            int reccount_197 = 0;
            Read(_data, ref offset, ref reccount_197);
            Dictionary<uint, object> _strategy_campaign = new Dictionary<uint, object>(reccount_197);
            for (int i = 0; i < reccount_197; i++)
            {
                _strategy_campaign rec = new _strategy_campaign();
                rec.Deserialize(_data, ref offset);
                // strategy_campaign is keyed by idcampaign; if several records share a value, only
                // the last one stays, although all of them were read.
                _strategy_campaign[rec.idcampaign] = rec;
            }
            record_count += reccount_197;
            capacity_count += MyHashHelpers.GetPrime(reccount_197);
            tbl["strategy_campaign"] = _strategy_campaign;
            int reccount_198 = 0;
            Read(_data, ref offset, ref reccount_198);
            Dictionary<uint, object> _strategy_campaign_bonus = new Dictionary<uint, object>(reccount_198);
            for (int i = 0; i < reccount_198; i++)
            {
                _strategy_campaign_bonus rec = new _strategy_campaign_bonus();
                rec.Deserialize(_data, ref offset);
                _strategy_campaign_bonus[rec.id] = rec;
            }
            record_count += reccount_198;
            capacity_count += MyHashHelpers.GetPrime(reccount_198);
            tbl["strategy_campaign_bonus"] = _strategy_campaign_bonus;
            int reccount_199 = 0;
            Read(_data, ref offset, ref reccount_199);
            Dictionary<uint, object> _strategy_city = new Dictionary<uint, object>(reccount_199);
            for (int i = 0; i < reccount_199; i++)
            {
                _strategy_city rec = new _strategy_city();
                rec.Deserialize(_data, ref offset);
                // strategy_city uses idcity as its key, which converts to uint without a cast.
                _strategy_city[rec.idcity] = rec;
            }
            record_count += reccount_199;
            capacity_count += MyHashHelpers.GetPrime(reccount_199);
            tbl["strategy_city"] = _strategy_city;
            int reccount_200 = 0;
            Read(_data, ref offset, ref reccount_200);
            Dictionary<uint, object> _strategy_essence = new Dictionary<uint, object>(reccount_200);
            for (int i = 0; i < reccount_200; i++)
            {
                _strategy_essence rec = new _strategy_essence();
                rec.Deserialize(_data, ref offset);
                // strategy_essence casts its id, unlike strategy_template and
                // strategy_unlock_resource after it.
                _strategy_essence[(uint)rec.id] = rec;
            }
            record_count += reccount_200;
            capacity_count += MyHashHelpers.GetPrime(reccount_200);
            tbl["strategy_essence"] = _strategy_essence;
            int reccount_201 = 0;
            Read(_data, ref offset, ref reccount_201);
            Dictionary<uint, object> _strategy_template = new Dictionary<uint, object>(reccount_201);
            for (int i = 0; i < reccount_201; i++)
            {
                _strategy_template rec = new _strategy_template();
                rec.Deserialize(_data, ref offset);
                _strategy_template[rec.id] = rec;
            }
            record_count += reccount_201;
            capacity_count += MyHashHelpers.GetPrime(reccount_201);
            tbl["strategy_template"] = _strategy_template;
            int reccount_202 = 0;
            Read(_data, ref offset, ref reccount_202);
            Dictionary<uint, object> _strategy_unlock_resource = new Dictionary<uint, object>(reccount_202);
            for (int i = 0; i < reccount_202; i++)
            {
                _strategy_unlock_resource rec = new _strategy_unlock_resource();
                rec.Deserialize(_data, ref offset);
                _strategy_unlock_resource[rec.id] = rec;
            }
            record_count += reccount_202;
            capacity_count += MyHashHelpers.GetPrime(reccount_202);
            tbl["strategy_unlock_resource"] = _strategy_unlock_resource;
            int reccount_203 = 0;
            Read(_data, ref offset, ref reccount_203);
            Dictionary<uint, object> _system = new Dictionary<uint, object>(reccount_203);
            for (int i = 0; i < reccount_203; i++)
            {
                _system rec = new _system();
                rec.Deserialize(_data, ref offset);
                // The system table casts its id, while system_sound below uses id directly.
                _system[(uint)rec.id] = rec;
            }
            record_count += reccount_203;
            capacity_count += MyHashHelpers.GetPrime(reccount_203);
            tbl["system"] = _system;
            int reccount_204 = 0;
            Read(_data, ref offset, ref reccount_204);
            Dictionary<uint, object> _system_sound = new Dictionary<uint, object>(reccount_204);
            for (int i = 0; i < reccount_204; i++)
            {
                _system_sound rec = new _system_sound();
                rec.Deserialize(_data, ref offset);
                _system_sound[rec.id] = rec;
            }
            record_count += reccount_204;
            capacity_count += MyHashHelpers.GetPrime(reccount_204);
            tbl["system_sound"] = _system_sound;
            int reccount_205 = 0;
            Read(_data, ref offset, ref reccount_205);
            Dictionary<uint, object> _talent = new Dictionary<uint, object>(reccount_205);
            for (int i = 0; i < reccount_205; i++)
            {
                _talent rec = new _talent();
                rec.Deserialize(_data, ref offset);
                // Of the four talent tables, talent, talent_category and talent_package cast their
                // ids, while talent_item uses id directly.
                _talent[(uint)rec.id] = rec;
            }
            record_count += reccount_205;
            capacity_count += MyHashHelpers.GetPrime(reccount_205);
            tbl["talent"] = _talent;
            int reccount_206 = 0;
            Read(_data, ref offset, ref reccount_206);
            Dictionary<uint, object> _talent_category = new Dictionary<uint, object>(reccount_206);
            for (int i = 0; i < reccount_206; i++)
            {
                _talent_category rec = new _talent_category();
                rec.Deserialize(_data, ref offset);
                _talent_category[(uint)rec.id] = rec;
            }
            record_count += reccount_206;
            capacity_count += MyHashHelpers.GetPrime(reccount_206);
            tbl["talent_category"] = _talent_category;
            int reccount_207 = 0;
            Read(_data, ref offset, ref reccount_207);
            Dictionary<uint, object> _talent_item = new Dictionary<uint, object>(reccount_207);
            for (int i = 0; i < reccount_207; i++)
            {
                _talent_item rec = new _talent_item();
                rec.Deserialize(_data, ref offset);
                _talent_item[rec.id] = rec;
            }
            record_count += reccount_207;
            capacity_count += MyHashHelpers.GetPrime(reccount_207);
            tbl["talent_item"] = _talent_item;
            int reccount_208 = 0;
            Read(_data, ref offset, ref reccount_208);
            Dictionary<uint, object> _talent_package = new Dictionary<uint, object>(reccount_208);
            for (int i = 0; i < reccount_208; i++)
            {
                _talent_package rec = new _talent_package();
                rec.Deserialize(_data, ref offset);
                _talent_package[(uint)rec.id] = rec;
            }
            record_count += reccount_208;
            capacity_count += MyHashHelpers.GetPrime(reccount_208);
            tbl["talent_package"] = _talent_package;
            int reccount_209 = 0;
            Read(_data, ref offset, ref reccount_209);
            Dictionary<uint, object> _teaching = new Dictionary<uint, object>(reccount_209);
            for (int i = 0; i < reccount_209; i++)
            {
                _teaching rec = new _teaching();
                rec.Deserialize(_data, ref offset);
                _teaching[rec.id] = rec;
            }
            record_count += reccount_209;
            capacity_count += MyHashHelpers.GetPrime(reccount_209);
            tbl["teaching"] = _teaching;
            int reccount_210 = 0;
            Read(_data, ref offset, ref reccount_210);
            Dictionary<uint, object> _teaching_battle_sub = new Dictionary<uint, object>(reccount_210);
            for (int i = 0; i < reccount_210; i++)
            {
                _teaching_battle_sub rec = new _teaching_battle_sub();
                rec.Deserialize(_data, ref offset);
                _teaching_battle_sub[rec.id] = rec;
            }
            record_count += reccount_210;
            capacity_count += MyHashHelpers.GetPrime(reccount_210);
            tbl["teaching_battle_sub"] = _teaching_battle_sub;
            int reccount_211 = 0;
            Read(_data, ref offset, ref reccount_211);
            Dictionary<uint, object> _teaching_sub = new Dictionary<uint, object>(reccount_211);
            for (int i = 0; i < reccount_211; i++)
            {
                _teaching_sub rec = new _teaching_sub();
                rec.Deserialize(_data, ref offset);
                _teaching_sub[rec.id] = rec;
            }
            record_count += reccount_211;
            capacity_count += MyHashHelpers.GetPrime(reccount_211);
            tbl["teaching_sub"] = _teaching_sub;
            int reccount_212 = 0;
            Read(_data, ref offset, ref reccount_212);
            Dictionary<uint, object> _text = new Dictionary<uint, object>(reccount_212);
            for (int i = 0; i < reccount_212; i++)
            {
                _text rec = new _text();
                rec.Deserialize(_data, ref offset);
                _text[rec.id] = rec;
            }
            record_count += reccount_212;
            capacity_count += MyHashHelpers.GetPrime(reccount_212);
            // Only the id-keyed dictionary is stored, so finding a text record by any other field
            // means scanning the table.
            tbl["text"] = _text;
            int reccount_213 = 0;
            Read(_data, ref offset, ref reccount_213);
            Dictionary<uint, object> _tournament_bonus = new Dictionary<uint, object>(reccount_213);
            for (int i = 0; i < reccount_213; i++)
            {
                _tournament_bonus rec = new _tournament_bonus();
                rec.Deserialize(_data, ref offset);
                _tournament_bonus[rec.id] = rec;
            }
            record_count += reccount_213;
            capacity_count += MyHashHelpers.GetPrime(reccount_213);
            tbl["tournament_bonus"] = _tournament_bonus;
            int reccount_214 = 0;
            Read(_data, ref offset, ref reccount_214);
            Dictionary<uint, object> _tournament_rank = new Dictionary<uint, object>(reccount_214);
            for (int i = 0; i < reccount_214; i++)
            {
                _tournament_rank rec = new _tournament_rank();
                rec.Deserialize(_data, ref offset);
                _tournament_rank[rec.id] = rec;
            }
            record_count += reccount_214;
            capacity_count += MyHashHelpers.GetPrime(reccount_214);
            tbl["tournament_rank"] = _tournament_rank;
            int reccount_215 = 0;
            Read(_data, ref offset, ref reccount_215);
            Dictionary<uint, object> _tournament_shop = new Dictionary<uint, object>(reccount_215);
            for (int i = 0; i < reccount_215; i++)
            {
                _tournament_shop rec = new _tournament_shop();
                rec.Deserialize(_data, ref offset);
                _tournament_shop[rec.id] = rec;
            }
            record_count += reccount_215;
            capacity_count += MyHashHelpers.GetPrime(reccount_215);
            tbl["tournament_shop"] = _tournament_shop;
            int reccount_216 = 0;
            Read(_data, ref offset, ref reccount_216);
            Dictionary<uint, object> _tournament_weekly_bonus = new Dictionary<uint, object>(reccount_216);
            for (int i = 0; i < reccount_216; i++)
            {
                _tournament_weekly_bonus rec = new _tournament_weekly_bonus();
                rec.Deserialize(_data, ref offset);
                _tournament_weekly_bonus[rec.id] = rec;
            }
            record_count += reccount_216;
            capacity_count += MyHashHelpers.GetPrime(reccount_216);
            // After tournament_weekly_bonus, 218 of the 253 tables are in tbl.
            tbl["tournament_weekly_bonus"] = _tournament_weekly_bonus;
            int reccount_217 = 0;
            Read(_data, ref offset, ref reccount_217);
            Dictionary<uint, object> _tower_bonus = new Dictionary<uint, object>(reccount_217);
            for (int i = 0; i < reccount_217; i++)
            {
                _tower_bonus rec = new _tower_bonus();
                rec.Deserialize(_data, ref offset);
                _tower_bonus[rec.id] = rec;
            }
            record_count += reccount_217;
            capacity_count += MyHashHelpers.GetPrime(reccount_217);
            tbl["tower_bonus"] = _tower_bonus;
            int reccount_218 = 0;
            Read(_data, ref offset, ref reccount_218);
            Dictionary<uint, object> _tower_condition = new Dictionary<uint, object>(reccount_218);
            for (int i = 0; i < reccount_218; i++)
            {
                _tower_condition rec = new _tower_condition();
                rec.Deserialize(_data, ref offset);
                // tower_condition casts its id, while tower_bonus and tower_quest on either side
                // do not.
                _tower_condition[(uint)rec.id] = rec;
            }
            record_count += reccount_218;
            capacity_count += MyHashHelpers.GetPrime(reccount_218);
            tbl["tower_condition"] = _tower_condition;
            int reccount_219 = 0;
            Read(_data, ref offset, ref reccount_219);
            Dictionary<uint, object> _tower_quest = new Dictionary<uint, object>(reccount_219);
            for (int i = 0; i < reccount_219; i++)
            {
                _tower_quest rec = new _tower_quest();
                rec.Deserialize(_data, ref offset);
                _tower_quest[rec.id] = rec;
            }
            record_count += reccount_219;
            capacity_count += MyHashHelpers.GetPrime(reccount_219);
            tbl["tower_quest"] = _tower_quest;
            int reccount_220 = 0;
            Read(_data, ref offset, ref reccount_220);
            Dictionary<uint, object> _training = new Dictionary<uint, object>(reccount_220);
            for (int i = 0; i < reccount_220; i++)
            {
                _training rec = new _training();
                rec.Deserialize(_data, ref offset);
                // Most tables in this stretch cast their ids: training, training_category,
                // training_seat, training_spec, training_spec_category and treasure_type do, while
                // training_bonus and training_phase do not.
                _training[(uint)rec.id] = rec;
            }
            record_count += reccount_220;
            capacity_count += MyHashHelpers.GetPrime(reccount_220);
            tbl["training"] = _training;
            int reccount_221 = 0;
            Read(_data, ref offset, ref reccount_221);
            Dictionary<uint, object> _training_bonus = new Dictionary<uint, object>(reccount_221);
            for (int i = 0; i < reccount_221; i++)
            {
                _training_bonus rec = new _training_bonus();
                rec.Deserialize(_data, ref offset);
                _training_bonus[rec.id] = rec;
            }
            record_count += reccount_221;
            capacity_count += MyHashHelpers.GetPrime(reccount_221);
            tbl["training_bonus"] = _training_bonus;
            int reccount_222 = 0;
            Read(_data, ref offset, ref reccount_222);
            Dictionary<uint, object> _training_category = new Dictionary<uint, object>(reccount_222);
            for (int i = 0; i < reccount_222; i++)
            {
                _training_category rec = new _training_category();
                rec.Deserialize(_data, ref offset);
                _training_category[(uint)rec.id] = rec;
            }
            record_count += reccount_222;
            capacity_count += MyHashHelpers.GetPrime(reccount_222);
            tbl["training_category"] = _training_category;
            int reccount_223 = 0;
            Read(_data, ref offset, ref reccount_223);
            Dictionary<uint, object> _training_phase = new Dictionary<uint, object>(reccount_223);
            for (int i = 0; i < reccount_223; i++)
            {
                _training_phase rec = new _training_phase();
                rec.Deserialize(_data, ref offset);
                _training_phase[rec.id] = rec;
            }
            record_count += reccount_223;
            capacity_count += MyHashHelpers.GetPrime(reccount_223);
            tbl["training_phase"] = _training_phase;
            int reccount_224 = 0;
            Read(_data, ref offset, ref reccount_224);
            Dictionary<uint, object> _training_seat = new Dictionary<uint, object>(reccount_224);
            for (int i = 0; i < reccount_224; i++)
            {
                _training_seat rec = new _training_seat();
                rec.Deserialize(_data, ref offset);
                _training_seat[(uint)rec.id] = rec;
            }
            record_count += reccount_224;
            capacity_count += MyHashHelpers.GetPrime(reccount_224);
            tbl["training_seat"] = _training_seat;
            int reccount_225 = 0;
            Read(_data, ref offset, ref reccount_225);
            Dictionary<uint, object> _training_spec = new Dictionary<uint, object>(reccount_225);
            for (int i = 0; i < reccount_225; i++)
            {
                _training_spec rec = new _training_spec();
                rec.Deserialize(_data, ref offset);
                _training_spec[(uint)rec.id] = rec;
            }
            record_count += reccount_225;
            capacity_count += MyHashHelpers.GetPrime(reccount_225);
            tbl["training_spec"] = _training_spec;
            int reccount_226 = 0;
            Read(_data, ref offset, ref reccount_226);
            Dictionary<uint, object> _training_spec_category = new Dictionary<uint, object>(reccount_226);
            for (int i = 0; i < reccount_226; i++)
            {
                _training_spec_category rec = new _training_spec_category();
                rec.Deserialize(_data, ref offset);
                _training_spec_category[(uint)rec.id] = rec;
            }
            record_count += reccount_226;
            capacity_count += MyHashHelpers.GetPrime(reccount_226);
            tbl["training_spec_category"] = _training_spec_category;
            int reccount_227 = 0;
            Read(_data, ref offset, ref reccount_227);
            Dictionary<uint, object> _treasure_type = new Dictionary<uint, object>(reccount_227);
            for (int i = 0; i < reccount_227; i++)
            {
                _treasure_type rec = new _treasure_type();
                rec.Deserialize(_data, ref offset);
                // treasure_type casts its id, and treasure_type_origin after it uses id directly.
                _treasure_type[(uint)rec.id] = rec;
            }
            record_count += reccount_227;
            capacity_count += MyHashHelpers.GetPrime(reccount_227);
            tbl["treasure_type"] = _treasure_type;
            int reccount_228 = 0;
            Read(_data, ref offset, ref reccount_228);
            Dictionary<uint, object> _treasure_type_origin = new Dictionary<uint, object>(reccount_228);
            for (int i = 0; i < reccount_228; i++)
            {
                _treasure_type_origin rec = new _treasure_type_origin();
                rec.Deserialize(_data, ref offset);
                _treasure_type_origin[rec.id] = rec;
            }
            record_count += reccount_228;
            capacity_count += MyHashHelpers.GetPrime(reccount_228);
            tbl["treasure_type_origin"] = _treasure_type_origin;
            int reccount_229 = 0;
            // unit and the eight unit_ tables after it, ending with unit_template, are read
            // strictly in the order written here.
            Read(_data, ref offset, ref reccount_229);
            Dictionary<uint, object> _unit = new Dictionary<uint, object>(reccount_229);
            for (int i = 0; i < reccount_229; i++)
            {
                _unit rec = new _unit();
                rec.Deserialize(_data, ref offset);
                _unit[rec.id] = rec;
            }
            record_count += reccount_229;
            capacity_count += MyHashHelpers.GetPrime(reccount_229);
            tbl["unit"] = _unit;
            int reccount_230 = 0;
            Read(_data, ref offset, ref reccount_230);
            Dictionary<uint, object> _unit_animation = new Dictionary<uint, object>(reccount_230);
            for (int i = 0; i < reccount_230; i++)
            {
                _unit_animation rec = new _unit_animation();
                rec.Deserialize(_data, ref offset);
                _unit_animation[rec.id] = rec;
            }
            record_count += reccount_230;
            capacity_count += MyHashHelpers.GetPrime(reccount_230);
            tbl["unit_animation"] = _unit_animation;
            int reccount_231 = 0;
            Read(_data, ref offset, ref reccount_231);
            Dictionary<uint, object> _unit_category = new Dictionary<uint, object>(reccount_231);
            for (int i = 0; i < reccount_231; i++)
            {
                _unit_category rec = new _unit_category();
                rec.Deserialize(_data, ref offset);
                _unit_category[rec.id] = rec;
            }
            record_count += reccount_231;
            capacity_count += MyHashHelpers.GetPrime(reccount_231);
            tbl["unit_category"] = _unit_category;
            int reccount_232 = 0;
            Read(_data, ref offset, ref reccount_232);
            Dictionary<uint, object> _unit_category_unit = new Dictionary<uint, object>(reccount_232);
            for (int i = 0; i < reccount_232; i++)
            {
                _unit_category_unit rec = new _unit_category_unit();
                rec.Deserialize(_data, ref offset);
                _unit_category_unit[rec.id] = rec;
            }
            record_count += reccount_232;
            capacity_count += MyHashHelpers.GetPrime(reccount_232);
            tbl["unit_category_unit"] = _unit_category_unit;
            int reccount_233 = 0;
            Read(_data, ref offset, ref reccount_233);
            Dictionary<uint, object> _unit_finisher_skill = new Dictionary<uint, object>(reccount_233);
            for (int i = 0; i < reccount_233; i++)
            {
                _unit_finisher_skill rec = new _unit_finisher_skill();
                rec.Deserialize(_data, ref offset);
                _unit_finisher_skill[rec.id] = rec;
            }
            record_count += reccount_233;
            capacity_count += MyHashHelpers.GetPrime(reccount_233);
            tbl["unit_finisher_skill"] = _unit_finisher_skill;
            int reccount_234 = 0;
            Read(_data, ref offset, ref reccount_234);
            Dictionary<uint, object> _unit_finisher_skill_grid = new Dictionary<uint, object>(reccount_234);
            for (int i = 0; i < reccount_234; i++)
            {
                _unit_finisher_skill_grid rec = new _unit_finisher_skill_grid();
                rec.Deserialize(_data, ref offset);
                _unit_finisher_skill_grid[rec.id] = rec;
            }
            record_count += reccount_234;
            capacity_count += MyHashHelpers.GetPrime(reccount_234);
            tbl["unit_finisher_skill_grid"] = _unit_finisher_skill_grid;
            int reccount_235 = 0;
            Read(_data, ref offset, ref reccount_235);
            Dictionary<uint, object> _unit_grid_occupation = new Dictionary<uint, object>(reccount_235);
            for (int i = 0; i < reccount_235; i++)
            {
                _unit_grid_occupation rec = new _unit_grid_occupation();
                rec.Deserialize(_data, ref offset);
                _unit_grid_occupation[rec.id] = rec;
            }
            record_count += reccount_235;
            capacity_count += MyHashHelpers.GetPrime(reccount_235);
            tbl["unit_grid_occupation"] = _unit_grid_occupation;
            int reccount_236 = 0;
            Read(_data, ref offset, ref reccount_236);
            Dictionary<uint, object> _unit_model = new Dictionary<uint, object>(reccount_236);
            for (int i = 0; i < reccount_236; i++)
            {
                _unit_model rec = new _unit_model();
                rec.Deserialize(_data, ref offset);
                _unit_model[rec.id] = rec;
            }
            record_count += reccount_236;
            capacity_count += MyHashHelpers.GetPrime(reccount_236);
            tbl["unit_model"] = _unit_model;
            int reccount_237 = 0;
            Read(_data, ref offset, ref reccount_237);
            Dictionary<uint, object> _unit_template = new Dictionary<uint, object>(reccount_237);
            for (int i = 0; i < reccount_237; i++)
            {
                _unit_template rec = new _unit_template();
                rec.Deserialize(_data, ref offset);
                _unit_template[rec.id] = rec;
            }
            record_count += reccount_237;
            capacity_count += MyHashHelpers.GetPrime(reccount_237);
            tbl["unit_template"] = _unit_template;
            int reccount_238 = 0;
            // weapon_advanced begins the last group of 14 weapon_ tables, which ends with
            // weapon_type, the final block of the stream.
            Read(_data, ref offset, ref reccount_238);
            Dictionary<uint, object> _weapon_advanced = new Dictionary<uint, object>(reccount_238);
            for (int i = 0; i < reccount_238; i++)
            {
                _weapon_advanced rec = new _weapon_advanced();
                rec.Deserialize(_data, ref offset);
                _weapon_advanced[rec.id] = rec;
            }
            record_count += reccount_238;
            capacity_count += MyHashHelpers.GetPrime(reccount_238);
            tbl["weapon_advanced"] = _weapon_advanced;
            int reccount_239 = 0;
            Read(_data, ref offset, ref reccount_239);
            Dictionary<uint, object> _weapon_advanced_material = new Dictionary<uint, object>(reccount_239);
            for (int i = 0; i < reccount_239; i++)
            {
                _weapon_advanced_material rec = new _weapon_advanced_material();
                rec.Deserialize(_data, ref offset);
                _weapon_advanced_material[rec.id] = rec;
            }
            record_count += reccount_239;
            capacity_count += MyHashHelpers.GetPrime(reccount_239);
            tbl["weapon_advanced_material"] = _weapon_advanced_material;
            int reccount_240 = 0;
            Read(_data, ref offset, ref reccount_240);
            Dictionary<uint, object> _weapon_enchant = new Dictionary<uint, object>(reccount_240);
            for (int i = 0; i < reccount_240; i++)
            {
                _weapon_enchant rec = new _weapon_enchant();
                rec.Deserialize(_data, ref offset);
                _weapon_enchant[rec.id] = rec;
            }
            record_count += reccount_240;
            capacity_count += MyHashHelpers.GetPrime(reccount_240);
            tbl["weapon_enchant"] = _weapon_enchant;
            int reccount_241 = 0;
            Read(_data, ref offset, ref reccount_241);
            Dictionary<uint, object> _weapon_enchant_ratio = new Dictionary<uint, object>(reccount_241);
            for (int i = 0; i < reccount_241; i++)
            {
                _weapon_enchant_ratio rec = new _weapon_enchant_ratio();
                rec.Deserialize(_data, ref offset);
                _weapon_enchant_ratio[rec.id] = rec;
            }
            record_count += reccount_241;
            capacity_count += MyHashHelpers.GetPrime(reccount_241);
            tbl["weapon_enchant_ratio"] = _weapon_enchant_ratio;
            int reccount_242 = 0;
            Read(_data, ref offset, ref reccount_242);
            Dictionary<uint, object> _weapon_enchant_type = new Dictionary<uint, object>(reccount_242);
            for (int i = 0; i < reccount_242; i++)
            {
                _weapon_enchant_type rec = new _weapon_enchant_type();
                rec.Deserialize(_data, ref offset);
                // weapon_enchant_type casts its id, while weapon_enchant and weapon_enchant_ratio
                // before it use id directly.
                _weapon_enchant_type[(uint)rec.id] = rec;
            }
            record_count += reccount_242;
            capacity_count += MyHashHelpers.GetPrime(reccount_242);
            tbl["weapon_enchant_type"] = _weapon_enchant_type;
            int reccount_243 = 0;
            Read(_data, ref offset, ref reccount_243);
            Dictionary<uint, object> _weapon_exp_limit = new Dictionary<uint, object>(reccount_243);
            for (int i = 0; i < reccount_243; i++)
            {
                _weapon_exp_limit rec = new _weapon_exp_limit();
                rec.Deserialize(_data, ref offset);
                _weapon_exp_limit[rec.id] = rec;
            }
            record_count += reccount_243;
            capacity_count += MyHashHelpers.GetPrime(reccount_243);
            tbl["weapon_exp_limit"] = _weapon_exp_limit;
            int reccount_244 = 0;
            Read(_data, ref offset, ref reccount_244);
            Dictionary<uint, object> _weapon_model = new Dictionary<uint, object>(reccount_244);
            for (int i = 0; i < reccount_244; i++)
            {
                _weapon_model rec = new _weapon_model();
                rec.Deserialize(_data, ref offset);
                _weapon_model[rec.id] = rec;
            }
            record_count += reccount_244;
            capacity_count += MyHashHelpers.GetPrime(reccount_244);
            tbl["weapon_model"] = _weapon_model;
            int reccount_245 = 0;
            Read(_data, ref offset, ref reccount_245);
            Dictionary<uint, object> _weapon_model_perform = new Dictionary<uint, object>(reccount_245);
            for (int i = 0; i < reccount_245; i++)
            {
                _weapon_model_perform rec = new _weapon_model_perform();
                rec.Deserialize(_data, ref offset);
                _weapon_model_perform[rec.id] = rec;
            }
            record_count += reccount_245;
            capacity_count += MyHashHelpers.GetPrime(reccount_245);
            tbl["weapon_model_perform"] = _weapon_model_perform;
            int reccount_246 = 0;
            Read(_data, ref offset, ref reccount_246);
            Dictionary<uint, object> _weapon_slot_template = new Dictionary<uint, object>(reccount_246);
            for (int i = 0; i < reccount_246; i++)
            {
                _weapon_slot_template rec = new _weapon_slot_template();
                rec.Deserialize(_data, ref offset);
                // weapon_slot_template casts its id, while weapon_slot_unlock_resource next uses
                // plain id.
                _weapon_slot_template[(uint)rec.id] = rec;
            }
            record_count += reccount_246;
            capacity_count += MyHashHelpers.GetPrime(reccount_246);
            tbl["weapon_slot_template"] = _weapon_slot_template;
            int reccount_247 = 0;
            Read(_data, ref offset, ref reccount_247);
            Dictionary<uint, object> _weapon_slot_unlock_resource = new Dictionary<uint, object>(reccount_247);
            for (int i = 0; i < reccount_247; i++)
            {
                _weapon_slot_unlock_resource rec = new _weapon_slot_unlock_resource();
                rec.Deserialize(_data, ref offset);
                _weapon_slot_unlock_resource[rec.id] = rec;
            }
            record_count += reccount_247;
            capacity_count += MyHashHelpers.GetPrime(reccount_247);
            tbl["weapon_slot_unlock_resource"] = _weapon_slot_unlock_resource;
            int reccount_248 = 0;
            Read(_data, ref offset, ref reccount_248);
            Dictionary<uint, object> _weapon_spec = new Dictionary<uint, object>(reccount_248);
            for (int i = 0; i < reccount_248; i++)
            {
                _weapon_spec rec = new _weapon_spec();
                rec.Deserialize(_data, ref offset);
                _weapon_spec[rec.id] = rec;
            }
            record_count += reccount_248;
            capacity_count += MyHashHelpers.GetPrime(reccount_248);
            tbl["weapon_spec"] = _weapon_spec;
            int reccount_249 = 0;
            Read(_data, ref offset, ref reccount_249);
            Dictionary<uint, object> _weapon_star_up = new Dictionary<uint, object>(reccount_249);
            for (int i = 0; i < reccount_249; i++)
            {
                _weapon_star_up rec = new _weapon_star_up();
                rec.Deserialize(_data, ref offset);
                _weapon_star_up[rec.id] = rec;
            }
            record_count += reccount_249;
            capacity_count += MyHashHelpers.GetPrime(reccount_249);
            tbl["weapon_star_up"] = _weapon_star_up;
            int reccount_250 = 0;
            Read(_data, ref offset, ref reccount_250);
            Dictionary<uint, object> _weapon_template = new Dictionary<uint, object>(reccount_250);
            for (int i = 0; i < reccount_250; i++)
            {
                _weapon_template rec = new _weapon_template();
                rec.Deserialize(_data, ref offset);
                _weapon_template[rec.id] = rec;
            }
            // At this point record_count lacks only weapon_type's count.
            record_count += reccount_250;
            capacity_count += MyHashHelpers.GetPrime(reccount_250);
            tbl["weapon_template"] = _weapon_template;
            int reccount_251 = 0;
            // weapon_type's count is the last value load reads; any bytes after its final record
            // are never examined.
            Read(_data, ref offset, ref reccount_251);
            Dictionary<uint, object> _weapon_type = new Dictionary<uint, object>(reccount_251);
            for (int i = 0; i < reccount_251; i++)
            {
                _weapon_type rec = new _weapon_type();
                rec.Deserialize(_data, ref offset);
                // This is the last cast key in the method; ids in the uint range map to
                // themselves.
                _weapon_type[(uint)rec.id] = rec;
            }
            record_count += reccount_251;
            // capacity_count reaches its final value here, summed over all 253 tables.
            capacity_count += MyHashHelpers.GetPrime(reccount_251);
            // After this assignment load returns; tbl holds all 253 names from this call, and both
            // static counters describe exactly this load.
            tbl["weapon_type"] = _weapon_type;
        }

#pragma warning restore 0162
    }
}
