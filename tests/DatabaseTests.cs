/*
 * Checks that the table loader reads bundles made by BundleWriter. Rows must come back by table
 * and id, post_load must link child rows to their parents, and cut-short, duplicate, empty-string
 * and float input must behave as the test names say. Each test rebuilds the shared static loader
 * state through Load, so no test depends on another test's tables. The last test also checks that
 * Global keeps the quest unlocks it read from the tables across a reset.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Database;
using Xunit;

namespace Tests
{
    /// <summary>
    /// xUnit runs the tests of one collection one after another. db_loader.Global and Global are
    /// static and also used by NetTests, which joins the same collection.
    /// </summary>
    [Collection("db_loader")]
    public class DatabaseTests
    {
        static object[] AnimatorSetting(ushort id, string name)
        {
            // Fields in the order the animator_setting reader takes them: a ushort id, then two
            // strings.
            List<object> f = new List<object> { id, name, "anim_" + name };
            for (int i = 0; i < 16; i++)
                f.Add(100 + i);     // attack1..9_trigger_time, then the seven lengths
            f.Add(true);            // has_damage
            return f.ToArray();
        }

        /// <summary>
        /// Clear comes first so no table from an earlier test survives into this one. post_load
        /// must follow load, because it links rows that load has already read.
        /// </summary>
        static void Load(byte[] bundle)
        {
            db_loader.Global.Clear();
            db_loader.load(bundle);
            db_loader.post_load();
        }

        [Fact]
        public void LoadsEveryTableThenRowsComeBackByIdWithTheirLinks()
        {
            // Debris 1 gets three drops and debris 2 gets none. Drop 13 points at debris id 99,
            // which doesn't exist.
            byte[] bundle = new BundleWriter()
                .Row("battle_debris", 1u, "chest")
                .Row("battle_debris", 2u, "bag")
                // drops: id, iddebris, type, param0..2, weight, show_priority
                .Row("battle_debris_drop", 10u, 1u, (byte)8, 5, 6, 7, 50, 30u)
                .Row("battle_debris_drop", 11u, 1u, (byte)2, 0, 100, 0, 20, 10u)
                .Row("battle_debris_drop", 12u, 1u, (byte)2, 0, 200, 0, 20, 20u)
                .Row("battle_debris_drop", 13u, 99u, (byte)2, 0, 300, 0, 20, 5u)
                .Row("animator_setting", AnimatorSetting(3, "knight"))
                // idles: id, idanimator_setting, type, index, sub_index, time
                .Row("animator_idle", 21u, 3u, (byte)1, (byte)0, (byte)0, 2.5f)
                .Row("animator_idle", 22u, 3u, (byte)2, (byte)1, (byte)0, 0.75f)
                .ToArray();

            Load(bundle);

            Assert.Equal(BundleWriter.Tables.Length + 1, db_loader.Global.Count);   // + text_names
            _battle_debris chest = db_loader.getObject("battle_debris", 1) as _battle_debris;
            Assert.Equal("chest", chest.name);
            Assert.Equal(4, db_loader.getTable("battle_debris_drop").Count);
            _battle_debris_drop drop = db_loader.getObject("battle_debris_drop", 10) as _battle_debris_drop;
            Assert.Equal((1u, (byte)8, 5, 6, 7, 50, 30u),
                (drop.iddebris, drop.type, drop.param0, drop.param1, drop.param2, drop.weight, drop.show_priority));
            _animator_setting setting = db_loader.getObject("animator_setting", 3) as _animator_setting;
            // attack1_trigger_time is the first of the 16 ints (100) and daze_length the last
            // (115).
            Assert.Equal(("anim_knight", 100, 115, true), (setting.animator_name, setting.attack1_trigger_time, setting.daze_length, setting.has_damage));
            // A listed table with no rows comes back empty, not null; only an unknown table name
            // gives null.
            Assert.Empty(db_loader.getTable("unit"));
            Assert.Null(db_loader.getObject("battle_debris", 5));
            Assert.Null(db_loader.getTable("no_such_table"));

            // post_load: drops under their debris ordered by show_priority; the orphan is left out
            Assert.Equal(new uint[] { 11, 12, 10 }, chest.m_battle_debris_drops.ConvertAll(d => d.id).ToArray());
            Assert.Empty((db_loader.getObject("battle_debris", 2) as _battle_debris).m_battle_debris_drops);
            Assert.Equal(new uint[] { 21, 22 }, setting.m_animator_idles.ConvertAll(i => i.id).ToArray());

            // 9 = 2 debris + 4 drops (the orphan included) + 1 setting + 2 idles.
            Assert.Equal(9, DBTemplateLoader.record_count);
            // GetPrime gives 3 for 0..3 rows and 7 for the four drops
            Assert.Equal(3 * (BundleWriter.Tables.Length - 1) + 7, DBTemplateLoader.capacity_count);
        }

        [Fact]
        public void ABundleCutShortFails()
        {
            byte[] bundle = new BundleWriter()
                .Row("battle_debris", 1u, "chest")
                .Row("animator_idle", 21u, 3u, (byte)1, (byte)0, (byte)0, 2.5f)
                .ToArray();
            // Every strict prefix, from empty to one byte short, must throw, whether the cut lands
            // inside a count, an id or a string's bytes.
            for (int n = 0; n < bundle.Length; n++)
            {
                byte[] cut = new byte[n];
                Array.Copy(bundle, cut, n);
                Assert.ThrowsAny<Exception>(() => db_loader.load(cut));
            }
        }

        [Fact]
        public void ADuplicateIdKeepsTheLastRowAndCountsBoth()
        {
            Load(new BundleWriter().Row("battle_debris", 7u, "first").Row("battle_debris", 7u, "second").ToArray());

            Assert.Single(db_loader.getTable("battle_debris"));
            Assert.Equal("second", (db_loader.getObject("battle_debris", 7) as _battle_debris).name);
            // The loader counts each record as it reads it, so the overwritten row still counts.
            Assert.Equal(2, DBTemplateLoader.record_count);
        }

        [Fact]
        public void AnEmptyStringReadsAsEmptyAndTheNextFieldFollows()
        {
            Load(new BundleWriter().Row("battle_debris", 7u, "").Row("battle_debris", 8u, "next").ToArray());

            Assert.Equal("", (db_loader.getObject("battle_debris", 7) as _battle_debris).name);
            Assert.Equal("next", (db_loader.getObject("battle_debris", 8) as _battle_debris).name);
        }

        [Fact]
        public void AFloatTakesAnEightByteDoubleSlot()
        {
            byte[] bundle = new BundleWriter()
                .Row("animator_idle", 21u, 3u, (byte)1, (byte)0, (byte)0, 0.1f)
                .Row("animator_idle", 22u, 3u, (byte)2, (byte)1, (byte)0, -4.5f)
                .ToArray();
            // an int count per table, then two rows of 4 + 4 + 1 + 1 + 1 + 8 bytes
            Assert.Equal(BundleWriter.Tables.Length * 4 + 2 * 19, bundle.Length);

            Load(bundle);

            // Exact equality holds because 0.1f was widened exactly to a double, and narrowing
            // that double gives 0.1f again.
            Assert.Equal(0.1f, (db_loader.getObject("animator_idle", 21) as _animator_idle).time);
            _animator_idle second = db_loader.getObject("animator_idle", 22) as _animator_idle;
            Assert.Equal((3u, (byte)2, (byte)1, -4.5f), (second.idanimator_setting, second.type, second.index, second.time));
        }

        // A relogin clears the session (Global.reset) and loads no tables again, so what Global.PostInit read
        // from them stays: a quest unlock is still found by its type and object.
        [Fact]
        public void AResetKeepsTheQuestUnlocksReadFromTheTables()
        {
            // quest_unlock: id, idquest, type (SYSTEM), idobject; the voice language PostInit sets last
            Load(new BundleWriter().Row("quest_unlock", 1u, 1u, (byte)4, 3u).Row("card_voice_language", (byte)1, "", "", "").ToArray());
            // PostInit reads the loaded tables, so it must run after Load.
            global::Global.PostInit();

            global::Global.reset();

            // SYSTEM and object 3 match the row's type byte 4 and its idobject 3u.
            Assert.Equal(1u, global::Global.getQuestUnlock(_quest_unlock.TYPE.SYSTEM, 3u).id);
        }
    }
}
