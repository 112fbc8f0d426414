/*
 * xUnit tests drive the shared PBSerializer1 model, a protobuf-net TypeModel, through writes and
 * reads of Battle and game.net message classes. Bytes and Read are the common helpers for one
 * write or one read. Fill and Value use reflection over ProtoMember attributes to build instances
 * whose every field holds a non-default value, so that each field is actually emitted. The
 * comparison test checks those instances against a fresh attribute-driven RuntimeTypeModel, while
 * the other tests pin exact wire bytes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using ProtoBuf;
using ProtoBuf.Meta;
using Xunit;

namespace Tests
{
    public class SerializerTests
    {
        /// <summary>
        /// One instance is shared by every test, and the tests only serialize and deserialize
        /// through it.
        /// </summary>
        static readonly PBSerializer1 model = new PBSerializer1();

        static byte[] Bytes(TypeModel m, object o)
        {
            // ToArray copies the whole buffer whatever the stream position, so no rewind is needed
            // here.
            var ms = new MemoryStream();
            m.Serialize(ms, o);
            return ms.ToArray();
        }

        static object Read(TypeModel m, byte[] b, Type t)
        {
            // The null value argument makes the model create a new instance of t rather than merge
            // into an existing one.
            return m.Deserialize(new MemoryStream(b), null, t);
        }

        /// <summary>The job: a packet out and back through PBSerializer1 as JSProtoBuf.PBSerializerWrapper does it.</summary>
        [Fact]
        public void BattleSetupDataComesBackWholeThroughPBSerializer1()
        {
            // Negative and fractional values exercise the signed and floating-point paths of
            // whatever format each field uses.
            var skill = new Battle.Skill { id = 7, name = "Fire Arrow", attack_speed = -40, fixed_damage_factor = 1.25f };
            skill.targeting = new Battle.Skill.Targeting { direction = 2, range_type = 1 };
            skill.targeting.range_param.Add(-3);
            // A default HitParam still survives as one list element, since it is written as an
            // empty length-prefixed entry.
            skill.element_hit_param.Add(new Battle.Skill.HitParam());
            var data = new Battle.LegionData();
            data.used_skill.Add(skill);
            data.used_unit.Add(new Battle.Unit { id = 3, name = "Archer", move_speed = -5 });
            var legion = new Battle.BattleLegion { legion_data = data };
            legion.player_army.Add(new Battle.PlayerArmy { x = -2, y = 5, status = Battle.PlayerArmy.STATUS.BACKUP, idcard = 900 });
            var setup = new Battle.SetupData { idbattle = 101, legion = legion, field_time = -1, cond_info = "win:all", rand_seed = 12345 };
            setup.wave.Add(new Battle.WaveData { is_boss = true });

            var ms = new MemoryStream();
            model.Serialize(ms, setup);
            // Without this rewind the read would start at the end of the stream and return an
            // empty message.
            ms.Position = 0;
            var copy = (Battle.SetupData)model.Deserialize(ms, null, typeof(Battle.SetupData));

            Assert.Equal(101u, copy.idbattle);
            Assert.Equal(-1, copy.field_time);
            Assert.Equal("win:all", copy.cond_info);
            Assert.Equal(12345u, copy.rand_seed);
            Assert.True(Assert.Single(copy.wave).is_boss);
            var army = Assert.Single(copy.legion.player_army);
            // Comparing both coordinates as one array makes a failure show x and y together.
            Assert.Equal(new[] { -2, 5 }, new[] { army.x, army.y });
            Assert.Equal(Battle.PlayerArmy.STATUS.BACKUP, army.status);
            Assert.Equal(900u, army.idcard);
            Assert.Equal("Archer", Assert.Single(copy.legion.legion_data.used_unit).name);
            var s = Assert.Single(copy.legion.legion_data.used_skill);
            Assert.Equal("Fire Arrow", s.name);
            Assert.Equal(-40, s.attack_speed);
            Assert.Equal(1.25f, s.fixed_damage_factor);
            Assert.Equal(new[] { -3 }, s.targeting.range_param);
            Assert.Single(s.element_hit_param);
        }

        /// <summary>
        /// Every message in the table, filled with non-default values, is written to the same bytes by
        /// PBSerializer1 and by protobuf-net's attribute model of the class, and each reads the other's
        /// bytes back to the same message. A field number or format on which the two disagree fails.
        /// </summary>
        [Fact]
        public void EveryKnownMessageIsReadTheSameByTheAttributeModel()
        {
            // This model knows nothing beforehand and builds each type's layout from its
            // attributes when first used.
            var runtime = RuntimeTypeModel.Create();
            var failed = new List<string>();
            // Only classes that PBSerializer1 knows and that carry ProtoContract are compared,
            // since both models must be able to handle each type.
            var types = typeof(Battle.SetupData).Assembly.GetTypes().Concat(typeof(PBSerializer1).Assembly.GetTypes())
                .Where(t => t.IsClass && model.IsDefined(t) && t.IsDefined(typeof(ProtoContractAttribute), false));
            foreach (var t in types)
            {
                try
                {
                    object o = Fill(t, 0);
                    // Both models write the same filled instance, so any difference in bytes comes
                    // from field numbers or formats.
                    byte[] mine = Bytes(model, o), theirs = Bytes(runtime, o);
                    // The classes have no equality, so the two cross-reads are compared by writing
                    // their results again and matching bytes. Each model reads the other's bytes,
                    // then the re-written bytes must equal what was read.
                    if (!mine.SequenceEqual(theirs) || !Bytes(runtime, Read(runtime, mine, t)).SequenceEqual(mine) || !Bytes(model, Read(model, theirs, t)).SequenceEqual(theirs))
                        failed.Add(t.FullName);
                }
                catch (Exception e)
                {
                    // GetBaseException unwraps exceptions from reflection or nested calls so that
                    // the root message is reported.
                    failed.Add(t.FullName + ": " + e.GetBaseException().Message);
                }
            }
            // Failures are gathered rather than thrown at once, so one run lists every mismatching
            // type.
            Assert.True(failed.Count == 0, string.Join("\n", failed));
        }

        [Fact]
        public void RequiredFieldIsWrittenAtItsDefaultAndOptionalOneIsLeftOut()
        {
            // idbattle (1) is required, the rest of SetupData optional.
            Assert.Equal(new byte[] { 0x08, 0x00 }, Bytes(model, new Battle.SetupData()));
            // 0x08 is field 1 with varint wire type, and 0x00 is the value zero.
            Assert.Equal(new byte[] { 0x08, 0x00 }, Bytes(model, new game.net.data.CtoS.CSScenarioFinish_0x116()));
        }

        [Fact]
        public void UnknownFieldIsSkippedAndKeptForTheNextWrite()
        {
            // field 9 (string "ab"), which CSScenarioFinish_0x116 does not have, then idscenario = 5
            var bytes = new byte[] { 0x4A, 0x02, (byte)'a', (byte)'b', 0x08, 0x05 };
            var msg = (game.net.data.CtoS.CSScenarioFinish_0x116)Read(model, bytes, typeof(game.net.data.CtoS.CSScenarioFinish_0x116));
            Assert.Equal(5u, msg.idscenario);
            // The kept unknown field is written again after the known fields.
            Assert.Equal(new byte[] { 0x08, 0x05, 0x4A, 0x02, (byte)'a', (byte)'b' }, Bytes(model, msg));
        }

        [Fact]
        public void TypeNotInTheTableIsRefused()
        {
            Assert.False(model.IsDefined(typeof(Database._character_contest)));
            // Both writing and reading a type outside the model's table throw
            // InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => Bytes(model, new Database._character_contest()));
            Assert.Throws<InvalidOperationException>(() => Read(model, new byte[] { 0x08, 0x01 }, typeof(Database._character_contest)));
        }

        static object Fill(Type t, int depth)
        {
            // Passing true lets types whose parameterless constructor is not public still be
            // created.
            object o = Activator.CreateInstance(t, true);
            foreach (var m in t.GetMembers(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                var pm = m.GetCustomAttribute<ProtoMemberAttribute>();
                if (pm == null)
                    continue;
                var p = m as PropertyInfo;
                var f = m as FieldInfo;
                Type mt = p != null ? p.PropertyType : f.FieldType;
                // Lists get exactly one element, and a getter-only list property is filled in
                // place after being created if it is null.
                if (mt.IsGenericType && mt.GetGenericTypeDefinition() == typeof(List<>))
                {
                    var list = (IList)(p != null ? p.GetValue(o) : f.GetValue(o));
                    if (list == null)
                    {
                        list = (IList)Activator.CreateInstance(mt);
                        if (p != null) p.SetValue(o, list); else f.SetValue(o, list);
                    }
                    // Past the depth limit a nested message comes back null, and the list is then
                    // left empty.
                    object item = Value(mt.GetGenericArguments()[0], pm.Tag, null, depth);
                    if (item != null)
                        list.Add(item);
                    continue;
                }
                if (p != null && !p.CanWrite)
                    continue;
                // The declared default is passed on so that Value can pick something else, because
                // a value equal to the default may be left out of the output.
                var dv = m.GetCustomAttribute<DefaultValueAttribute>();
                object v = Value(mt, pm.Tag, dv == null ? null : dv.Value, depth);
                if (p != null) p.SetValue(o, v); else f.SetValue(o, v);
            }
            return o;
        }

        static object Value(Type t, int tag, object dflt, int depth)
        {
            object v;
            // Strings and byte arrays carry the tag, for example tag 4 gives "s4".
            if (t == typeof(string)) v = "s" + tag;
            else if (t == typeof(byte[])) v = new byte[] { 1, 2, (byte)tag };
            else if (t == typeof(bool)) v = !(dflt is bool b && b);
            else if (t.IsEnum) v = Enum.GetValues(t).Cast<object>().First(e => !e.Equals(dflt) && Convert.ToInt64(e) != 0);
            else if (t == typeof(float)) v = tag + 0.5f;
            else if (t == typeof(double)) v = tag + 0.25;
            else if (t == typeof(int) || t == typeof(long)) v = Convert.ChangeType(-(tag * 3 + 1), t);
            else if (t.IsPrimitive) v = Convert.ChangeType(tag * 3 + 1, t);
            else return depth < 3 ? Fill(t, depth + 1) : null;
            // A value that equals the default is shifted by one, for example tag 2 with default 7
            // gives 8.
            return v.Equals(dflt) ? Convert.ChangeType(tag * 3 + 2, t) : v;
        }
    }
}
