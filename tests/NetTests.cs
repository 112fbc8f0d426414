/*
 * Tests the client's tcp_client against a loopback socket that stands in for the server. The
 * constructor points Global.m_client at a fresh client, connects it to one shared listener, and
 * keeps the accepted stream as the server's end. Dispose closes both ends and puts the saved
 * Global values back. Tests write server frames with Frame and Mails, drive the client with Pump
 * until an effect shows, and parse what the client sent with Read, removing the block pass with
 * Unblock where needed.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using game.net;
using game.net.data.CtoS;
using game.net.data.GtoC;
using game.net.data.StoC;
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>
    /// A reply from the server reaches the player model. Each test connects the client's own
    /// tcp_client (as Global.m_client, handlers registered by RootUI.AddHandler on connect) to a
    /// loopback socket that plays the server: it reads frames as wire.md gives them and writes frames
    /// as the server does.
    /// </summary>
    [Collection("db_loader")]
    public class NetTests : IDisposable
    {
        /// <summary>
        /// Static, so every test in the class connects to this one listener; each constructor
        /// accepts exactly one connection from it.
        /// </summary>
        static readonly TcpListener listener = Listen();
        /// <summary>
        /// The client and the init and connected flags are saved here, before the constructor
        /// changes them, so Dispose can restore them for other tests in the collection.
        /// </summary>
        readonly tcp_client saved = Global.m_client;
        readonly bool savedInit = Global.m_bInit, savedConnected = Global.m_bConnected;
        readonly tcp_client client = new tcp_client_async();
        readonly NetworkStream server;

        static TcpListener Listen()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            return l;
        }

        public NetTests()
        {
            // Mails are cleared so the ContainsKey checks in each test see only mails from that
            // test's frames.
            Global.m_client = client;
            Global.character_.mails.Clear();
            client.host_add_ipport("127.0.0.1", (ushort)((IPEndPoint)listener.LocalEndpoint).Port);
            // The connect is started and pumped until connected before AcceptTcpClient, which then
            // takes the already queued connection instead of blocking.
            client.TryConnect(RootUI.AddHandler);
            Pump(() => client.IsConnected());
            server = listener.AcceptTcpClient().GetStream();
            server.ReadTimeout = 10000;
        }

        public void Dispose()
        {
            server.Close();
            client.Close();
            Global.m_client = saved;
            Global.m_bInit = savedInit;
            Global.m_bConnected = savedConnected;
        }

        // Runs the client's frame work until done (at most about 10 s); returns the count of Runs.
        int Pump(Func<bool> done)
        {
            // Up to 1000 runs of 0.02 s with a 10 ms sleep between them; the Assert makes a
            // timeout fail the test, and the count returned lets tests check how long an effect
            // took.
            int runs = 0;
            while (!done() && runs < 1000)
            {
                client.Run(0.02f);
                runs++;
                Thread.Sleep(10);
            }
            Assert.True(done());
            return runs;
        }

        // A frame as the server writes it: plain body, top bits of size clear.
        static byte[] Frame<T>(ushort op, uint index, T pkt)
        {
            // The body is serialized first because the header needs its length.
            MemoryStream body = new MemoryStream();
            JSProtoBuf.Serializer.Serialize(body, pkt);
            MemoryStream frame = new MemoryStream();
            BinaryWriter w = new BinaryWriter(frame);
            // The header is the 4-byte size, 2-byte op and 4-byte index, little-endian as
            // BinaryWriter writes them: 10 bytes, the same as Read expects. The size here has no
            // flag bits.
            w.Write((uint)body.Length);
            w.Write(op);
            w.Write(index);
            w.Write(body.ToArray());
            return frame.ToArray();
        }

        static SCMailEnter_0x130 Mails(uint time, params uint[] ids)
        {
            // Each id becomes one mail titled "mail " plus the id, so a test can tell which frames
            // reached the model.
            SCMailEnter_0x130 p = new SCMailEnter_0x130 { time = time };
            foreach (uint id in ids)
                p.mails.Add(new db_character_mail { idmail = id, title = "mail " + id });
            return p;
        }

        void Write(params byte[][] frames)
        {
            foreach (byte[] f in frames)
                server.Write(f, 0, f.Length);
        }

        // A frame as the server reads it; the body is the raw (still encrypted) bytes.
        (uint size, ushort op, uint index, byte[] body) Read()
        {
            byte[] hdr = new byte[10];
            server.ReadExactly(hdr, 0, 10);
            uint size = BitConverter.ToUInt32(hdr, 0);
            // Only the low 24 bits of size give the body length, because the top byte carries
            // flags: a size of 0x80000025 gives a 37-byte body.
            byte[] body = new byte[size & 0xFFFFFF];
            server.ReadExactly(body, 0, body.Length);
            return (size, BitConverter.ToUInt16(hdr, 4), BitConverter.ToUInt32(hdr, 6), body);
        }

        // Undoes the send-side encryption as wire.md gives it: the block pass of table 1 or 2 (the XOR pass
        // is a no-op with the client's all-zero key).
        static byte[] Unblock(byte[] b, bool table2)
        {
            int[] swap = table2 ? new[] { 8, 4, 11, 4, 5, 12, 16, 7, 9 } : new[] { 4, 10, 20, 7, 6, 9, 3, 7, 4 };
            // Blocks of 2*n bytes are taken with n cycling through the table, and the walk stops
            // at the first block that would not fit, so the tail stays as it is. Each block
            // touches only its own bytes.
            for (int i = 0, s = 0; i + 2 * swap[s] <= b.Length; i += 2 * swap[s], s = (s + 1) % 9)
            {
                int n = swap[s], mode = s % 4;
                if (table2 && mode % 2 == 1)
                    mode = 4 - mode;
                for (int j = 0; j < n; j++)
                {
                    // Modes 0 and 3 pair byte j with its mirror at the block's end, and modes 1
                    // and 2 pair it with the same offset in the second half. For table 1's first
                    // block (n=4, mode 0), b[0] swaps with b[7]. Every k lies in the second half,
                    // so the XOR source is never changed and each step is its own inverse.
                    int k = mode == 0 || mode == 3 ? i + 2 * n - 1 - j : i + n + j;
                    if (mode < 2)
                        (b[i + j], b[k]) = (b[k], b[i + j]);
                    else
                        b[i + j] ^= b[k];
                }
            }
            return b;
        }

        [Fact]
        public void MailReplyFromTheServerReachesThePlayerModel()
        {
            SCMailEnter_0x130 seen = null;
            int mailsWhenCalled = -1;
            client.Send(0x130, new CSMailEnter_0x130 { time = 7 }, (pkt, arg) => { seen = pkt as SCMailEnter_0x130; mailsWhenCalled = Global.character_.mails.Count; });
            Assert.Equal((ushort)0x130, Read().op);

            Write(Frame(0x130, 1, Mails(1234, 11, 12)));
            Pump(() => seen != null);

            Assert.Equal(1234u, Global.character_.mail_time);
            Assert.Equal("mail 12", Global.character_.mails[12].title);
            // A count of 2 at callback time shows the model takes the mails before the request's
            // callback runs.
            Assert.Equal(2, mailsWhenCalled);
        }

        [Fact]
        public void RepeatedServerIndexIsDroppedAndUntrackedZeroIsNot()
        {
            // Two frames share index 7, so the second is dropped. Both frames with index 0 are
            // kept. The last frame (mail 25) is the one waited on before the earlier mails are
            // checked.
            Write(Frame(0x130, 7, Mails(1, 21)), Frame(0x130, 7, Mails(2, 22)), Frame(0x130, 0, Mails(3, 23)), Frame(0x130, 0, Mails(4, 24)), Frame(0x130, 8, Mails(5, 25)));
            Pump(() => Global.character_.mails.ContainsKey(25));

            Assert.True(Global.character_.mails.ContainsKey(21));
            Assert.False(Global.character_.mails.ContainsKey(22));
            Assert.True(Global.character_.mails.ContainsKey(23) && Global.character_.mails.ContainsKey(24));
        }

        [Fact]
        public void LoginReplyResetsTheServerAndClientIndexes()
        {
            client.Send(0x130, new CSMailEnter_0x130());
            client.Send(0x130, new CSMailEnter_0x130());
            // The client numbers its requests from 1 on each connection.
            Assert.Equal(1u, Read().index);
            Assert.Equal(2u, Read().index);

            // The login reply sits between two frames with index 5. Mail 32 arriving shows that
            // the login reset the server index, and the next send getting index 1 shows that it
            // reset the client index too.
            Write(Frame(0x130, 5, Mails(1, 31)), Frame(0xF002, 9, new GCUserLogin_0xF002 { result = 0 }), Frame(0x130, 5, Mails(2, 32)));
            Pump(() => Global.character_.mails.ContainsKey(32));

            client.Send(0x130, new CSMailEnter_0x130());
            Assert.Equal(1u, Read().index);
        }

        [Fact]
        public void SendWritesOpIndexAndOneEncryptionFlagOverTheEncryptedBody()
        {
            client.Send(0, new CSPing_0x00 { timestamp = 5 });
            (uint size, ushort op, uint index, byte[] body) ping = Read();
            Assert.True(ping.op == 0 && ping.index == 0);

            bool[] seen = new bool[2];
            // Messages are sent until both flags have appeared, up to 64. seen[flags >> 31] maps
            // 0x40000000 to slot 0 and 0x80000000 to slot 1, the table-2 case.
            for (uint n = 1; n <= 64 && !(seen[0] && seen[1]); n++)
            {
                CSChat_0x20 chat = new CSChat_0x20 { channel = n, content = "hello from the client, message " + n };
                MemoryStream plain = new MemoryStream();
                JSProtoBuf.Serializer.Serialize(plain, chat);
                client.Send(0x20, chat);

                (uint size, ushort op, uint index, byte[] body) f = Read();
                uint flags = f.size & 0xFF000000;
                Assert.True(flags == 0x40000000 || flags == 0x80000000);
                seen[flags >> 31] = true;
                Assert.Equal((ushort)0x20, f.op);
                Assert.Equal(n, f.index);
                // A body that differs from the plain serialization shows that it went out
                // encrypted.
                Assert.NotEqual(plain.ToArray(), f.body);
                CSChat_0x20 back = JSProtoBuf.Serializer.Deserialize<CSChat_0x20>(new MemoryStream(Unblock(f.body, flags == 0x80000000)));
                Assert.Equal((n, chat.content), (back.channel, back.content));
            }
            Assert.True(seen[0] && seen[1]);
        }

        [Fact]
        public void UnansweredRequestDropsTheLineThenResendsThenCallsItsNoResponse()
        {
            int lost = 0;
            Handler silent = null;
            object reply = "none", replyArg = null;
            client.delegate_lostFunc = () => lost++;
            client.delegate_coverEnable = () => { };
            // The flags are set so that the unanswered request goes through the lost-line and
            // resend path.
            Global.m_bInit = Global.m_bConnected = true;
            client.Send(0x130, new CSMailEnter_0x130(), (pkt, arg) => { reply = pkt; replyArg = arg; }, "arg", h => silent = h, false);
            Assert.Equal((ushort)0x130, Read().op);
            PlayerLoopRunner.RunFrame(0.5f);

            // At least 20 runs pass before the line drops, and a server read returning 0 shows the
            // client closed the connection.
            int first = Pump(() => lost > 0);
            Assert.True(first >= 20);
            Assert.Equal(0, server.Read(new byte[1], 0, 1));
            Assert.Null(silent);

            // The no-response handler comes at least 40 runs later with the request's op, and the
            // callback gets a null packet with its own argument.
            int more = Pump(() => silent != null);
            Assert.True(more >= 40);
            Assert.Equal((ushort)0x130, silent.op);
            Assert.Null(reply);
            Assert.Equal("arg", replyArg);
        }

        // A callback that throws when its request goes unanswered leaves the client free: the next reply from the
        // server still reaches the player model.
        [Fact]
        public void ACallbackThatThrowsOnItsTimeoutStillLetsTheNextReplyIn()
        {
            Global.m_bInit = Global.m_bConnected = true;
            client.Send(0x130, new CSMailEnter_0x130(), (pkt, arg) => throw new InvalidOperationException("no reply"), null, true);
            Assert.Equal((ushort)0x130, Read().op);
            PlayerLoopRunner.RunFrame(0.5f);
            // The callback's exception surfaces out of client.Run through Pump; the frame written
            // after it must still reach the model.
            Assert.Throws<InvalidOperationException>(() => Pump(() => false));

            Write(Frame(0x130, 0, Mails(1, 41)));
            Pump(() => Global.character_.mails.ContainsKey(41));
        }

        // A connect to a host that refuses (a port nothing listens on) ends failed at once, not after the
        // 15 s the client gives a connect that hangs.
        [Fact]
        public void ARefusedConnectEndsFailedAtOnce()
        {
            // Starting and stopping a listener gives a loopback port that nothing listens on.
            TcpListener away = new TcpListener(IPAddress.Loopback, 0);
            away.Start();
            away.Stop();
            tcp_client other = new tcp_client_async();
            other.host_add_ipport("127.0.0.1", (ushort)((IPEndPoint)away.LocalEndpoint).Port);
            bool? ended = null;
            other.TryConnect(ok => ended = ok);
            // 250 runs with a 10 ms sleep take about 2.5 s, well under the 15 s connect limit.
            // ended is false only when the connect reported failure.
            for (int runs = 0; ended == null && runs < 250; runs++)
            {
                other.Run(0.02f);
                Thread.Sleep(10);
            }
            Assert.False(ended);
        }
    }
}
