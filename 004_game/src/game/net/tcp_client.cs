/*
 * Runs a framed TCP protocol over a list of candidate hosts and leaves socket specifics to
 * subclasses through Connect, StartSend and StartReceive. TryConnect starts at the first host, and
 * Run later calls ConnectCallBackEnd, which moves on to the next host after each failure. Outgoing
 * packets get a 10-byte header and are encrypted. They are queued and drained in chunks, and
 * packets queued when the connection drops are parked and sent again by Reconnected. Incoming
 * bytes are split into packets by Parse, which drops duplicates and queues packets for registered
 * handlers. Run is called once per frame and handles one queued packet, counts down handler
 * timeouts, and drives connect and disconnect. Every shared list and handler is guarded by the
 * monitor on this object.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.IO;
using System.Threading;

namespace game.net
{

    public abstract class tcp_client
    {
        /// <summary>
        /// Run calls ConnectCallBackEnd while the flag is SUCCESS or FAIL, and that method turns
        /// success into SUCCESSED. CONNECTING starts the 15-second connect timeout. Lost-connection
        /// teardown only happens under WAIT or SUCCESSED.
        /// </summary>
        public enum CONNECTING_FLAG : int
        {
            WAIT,
            CONNECTING,
            SUCCESS,
            FAIL,
            SUCCESSED,
        }

        /// <summary>
        /// RECONNECTING makes ConnectLost do nothing and is required by IsReconnectLost.
        /// IsConnected requires OK.
        /// </summary>
        public enum CONNECTION_STATE
        {
            PREPARE,
            WAIT,
            RECONNECTING,
            OK
        }

        private CONNECTION_STATE _connection_state = CONNECTION_STATE.OK;

        /// <summary>
        /// Every change through the setter is logged. Clear writes the backing field directly, so a
        /// reset leaves no log line.
        /// </summary>
        public CONNECTION_STATE connection_state
        {
            get { return _connection_state; }
            set
            {
                _connection_state = value;
                Logger.Log("connection_state = " + value.ToString());
            }
        }

        private CONNECTING_FLAG _connecting_flag;

        protected CONNECTING_FLAG connecting_flag
        {
            get { return _connecting_flag; }
            set { _connecting_flag = value; Logger.Log("connection_flag = " + value.ToString()); }
        }

        /// <summary>
        /// Other threads write this field through SetAsyncConnectingFlag. Run copies it into
        /// connecting_flag on the frame thread and puts it back to WAIT, so WAIT means no result is
        /// pending.
        /// </summary>
        private CONNECTING_FLAG _async_connecting_flag = CONNECTING_FLAG.WAIT; // 异步线程赋值避免冲突

        /// <summary>
        /// lock(this) takes the same monitor as the Monitor.Enter(this) calls elsewhere, so this
        /// write never overlaps Run's copy-and-reset.
        /// </summary>
        protected void SetAsyncConnectingFlag(CONNECTING_FLAG flag)
        {
            lock (this)
            {
                this._async_connecting_flag = flag;
            }
        }

        /// <summary>
        /// Run adds deltaTime to this while connecting_flag is CONNECTING. Once it passes 15 the
        /// attempt is closed and marked FAIL.
        /// </summary>
        protected float _connect_time;

        public delegate void dele_TryConnectEnd(bool state);

        public delegate void delegate_VoidFunc();

        /// <summary>
        /// Run calls this after Disconnect when a lost connection is found under WAIT or SUCCESSED.
        /// </summary>
        public delegate_VoidFunc delegate_lostFunc;
        /// <summary>
        /// Send&lt;T&gt; calls this when it arms a handler that has a response callback and cover
        /// is allowed. delegate_coverDisable is called when that response is dispatched or finally
        /// times out.
        /// </summary>
        public delegate_VoidFunc delegate_coverEnable;
        public delegate_VoidFunc delegate_coverDisable;
        public Handler.delegate_handler_noresponse delegate_handlerNoResponse;

        /// <summary>
        /// EndConnect fires OnTryConnectEnd and then nulls it, so each TryConnect reports at most
        /// once. The backup keeps the same delegate after that.
        /// </summary>
        public dele_TryConnectEnd OnTryConnectEnd_Backup;
        public dele_TryConnectEnd OnTryConnectEnd;

        /// <summary>
        /// The index of the host being tried. ConnectCallBackEnd moves it on after a failed
        /// connect, and ConnectLost moves it on with wrap-around.
        /// </summary>
        protected int m_hostIdx = 0;

        public class tcp_host
        {
            public string hostname;
            public ushort port;
            /// <summary>
            /// Used only as a sort key by SortHosts. The value 999 marks a host that was not
            /// ranked.
            /// </summary>
            public float ping_time;

            public tcp_host(string _hostname, ushort _port)
            {
                hostname = _hostname;
                port = _port;
                ping_time = 999;
            }
        }

        protected List<tcp_host> m_hosts = new List<tcp_host>();

        public TcpClient m_client = null;
        public NetworkStream m_stream = null;
        public bool m_bConnectLost = false;
        /// <summary>
        /// Allocated at ReceiveBufferSize bytes each time a connect succeeds.
        /// </summary>
        public byte[] m_data;
        /// <summary>
        /// True while a send drain is under way. Send(byte[],int) only calls Send() when this is
        /// false, and Send() clears it once the queue is empty.
        /// </summary>
        private bool m_bSending = false;

        /// <summary>
        /// Goes up once for each packet sent with a nonzero op. Receiving op 61442 puts it back to
        /// 1.
        /// </summary>
        public uint client_msg_index = 1;
        /// <summary>
        /// Holds the server packet indices already processed, so Parse can drop repeats.
        /// </summary>
        public MessageID server_msg_indexs = new MessageID();

        //handler 重连后仍然有效， handler本身存在超时机制
        public net_buffer m_sendBuffer = new net_buffer();
        public net_buffer m_receiveBuffer = new net_buffer();

        /// <summary>
        /// Keyed by op. Send&lt;T&gt; arms a handler only if its op is registered, and Parse only
        /// queues packets whose op has a handler.
        /// </summary>
        private Dictionary<ushort, Handler> m_handlers = new Dictionary<ushort, Handler>();


        /// <summary>
        /// This is the outgoing queue, and only its front item is being written. m_sendDatasOld
        /// holds packets dropped by a lost connection until Reconnected puts them back.
        /// </summary>
        protected List<SendData> m_sendDatas = new List<SendData>();
        protected List<SendData> m_sendDatasOld = new List<SendData>();

        /// <summary>
        /// Send&lt;T&gt; adds extra seconds to the handler timeout for these ops.
        /// </summary>
        private static ushort[] cross_op_ids = new ushort[]
        {
            256,
            288,
            289,
            290,
            291,
            292,
            293,
            294,
            533,
            550,
            551,
            552,
            553,
        };
        /// <summary>
        /// Static, so every instance shares it, and each constructor fills it again. Each listed op
        /// gets 5 seconds, then op 256 is raised to 10.
        /// </summary>
        private static Dictionary<ushort, float> cross_op_times = new Dictionary<ushort, float>();

        public tcp_client()
        {
            for (int i = 0; i < cross_op_ids.Length; i++)
            {
                cross_op_times[cross_op_ids[i]] = 5.0f;
            }
            cross_op_times[256] = 10.0f;
        }

        /// <summary>
        /// Collects the DNS server addresses of every network interface. If an exception is thrown,
        /// the addresses gathered before it are still returned.
        /// </summary>
        public static List<string> GetDns()
        {
            List<string> dns = new List<string>();
            try
            {
                System.Net.NetworkInformation.NetworkInterface[] interfaces = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();
                foreach (System.Net.NetworkInformation.NetworkInterface inter in interfaces)
                {
                    System.Net.NetworkInformation.IPInterfaceProperties properties = inter.GetIPProperties();
                    if (properties.DnsAddresses.Count > 0)
                    {
                        for (int i = 0; i < properties.DnsAddresses.Count; i++)
                        {
                            dns.Add(properties.DnsAddresses[i].ToString());
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Log("GetDns Exception " + e.Message);
            }

            return dns;
        }

        /// <summary>
        /// Returns every address the hostname resolves to. A failed lookup is logged and gives an
        /// empty list.
        /// </summary>
        public static List<string> GetDnsHost(string hostname)
        {
            List<string> hosts = new List<string>();
            try
            {
                System.Net.IPAddress[] addresses = System.Net.Dns.GetHostAddresses(hostname);
                for (int i = 0; i < addresses.Length; i++)
                {
                    hosts.Add(addresses[i].ToString());
                }
            }
            catch (Exception e)
            {
                Logger.Log("GetDnsHost " + hostname + " Exception " + e.Message);
            }

            return hosts;
        }

        /// <summary>
        /// Adds each resolved address with the same port, and host_add_ipport skips duplicates.
        /// Returns true only if at least one address resolved, and false on a DNS exception.
        /// </summary>
        public bool host_add(string hostname, UInt16 port)
        {
            try
            {
                System.Net.IPAddress[] addresss = System.Net.Dns.GetHostAddresses(hostname);

                foreach (System.Net.IPAddress addr in addresss)
                {
                    host_add_ipport(addr.ToString(), port);
                    Logger.Log("host " + addr.ToString() + ":" + port);
                }
                return addresss.Length > 0;
            }
            catch (Exception e)
            {
                Logger.Log("DNS ERROR " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Adds a fixed address on port 9500, skipped if that pair is already listed.
        /// </summary>
        public void host_hardip()
        {
            host_add_ipport("203.0.113.10", 9500);
        }

        public void host_hardip_gf()
        {
            host_add_ipport("203.0.113.20", 9500);
        }

        /// <summary>
        /// A host is a duplicate only if both the address string and the port match. New hosts go
        /// at the end, and TryConnect tries them in list order.
        /// </summary>
        public void host_add_ipport(string host, UInt16 port)
        {
            foreach (tcp_host it in m_hosts)
            {
                if (it.hostname == host && it.port == port)
                {
                    return;
                }
            }

            m_hosts.Add(new tcp_host(host, port));
        }

        /// <summary>
        /// The index is reset too, so it never points past the emptied list.
        /// </summary>
        public void host_clear()
        {
            Logger.Log("host_clear");
            m_hosts.Clear();
            m_hostIdx = 0;
        }

        /// <summary>
        /// Ports are ignored when removing repeats. For example, hosts a:1, a:2 and b:1 give [a,
        /// b].
        /// </summary>
        public List<string> getHostnames()
        {
            List<string> result = new List<string>();
            for (int i = 0; i < m_hosts.Count; ++i)
            {
                string name = m_hosts[i].hostname;
                //去重
                if (result.Contains(name))
                    continue;

                result.Add(name);
            }
            return result;
        }

        private int SortByPing(tcp_host a, tcp_host b)
        {
            return a.ping_time.CompareTo(b.ping_time);
        }

        /// <summary>
        /// Ranks hosts by where their name appears in hostnames: the first name gets 0, the second
        /// gets 1, and so on. Names not in the list keep 999 and sort last. For example, hosts [x,
        /// y, z] and hostnames [z, x] give z=0, x=1, y=999, so the order becomes [z, x, y]. Every
        /// port of one hostname gets the same rank, and List.Sort is not stable, so tied hosts may
        /// change order.
        /// </summary>
        public void SortHosts(List<string> hostnames)
        {
            Logger.Log("SortHosts");

            //将不在返回列表里的hostname ping time 设为很大
            for (int i = 0; i < m_hosts.Count; i++)
            {
                m_hosts[i].ping_time = 999;
            }

            //对列表里的hostnames的ping time赋值为索引
            for (int i = 0; i < hostnames.Count; ++i)
            {
                for (int j = 0; j < m_hosts.Count; ++j)
                {
                    if (m_hosts[j].hostname == hostnames[i])
                    {
                        m_hosts[j].ping_time = i;
                    }
                }
            }

            //对列表排序
            m_hosts.Sort(new Comparison<tcp_host>(SortByPing));
        }

        /// <summary>
        /// With no hosts, func gets false straight away. Otherwise it starts at host 0, and
        /// ConnectCallBackEnd tries the later hosts one by one.
        /// </summary>
        public void TryConnect(dele_TryConnectEnd func)
        {
            if (m_hosts.Count == 0)
            {
                if (func != null)
                {
                    func(false);
                }
                return;
            }

            // Only logs; the connect goes ahead either way.
            if (!Socket.OSSupportsIPv6)
            {
                Logger.Log("Your system does not support IPv6\r\nCheck you have IPv6 enabled and have changed machine.config");
            }

            m_hostIdx = 0;
            OnTryConnectEnd = func;
            OnTryConnectEnd_Backup = OnTryConnectEnd;
            Logger.Log("TryConnect " + m_hosts[0].hostname + ":" + m_hosts[0].port);
            Connect(m_hosts[0].hostname, m_hosts[0].port);
        }

        /// <summary>
        /// Run calls ConnectCallBackEnd once connecting_flag becomes SUCCESS or FAIL, so the result
        /// of this call reaches the base class through that flag.
        /// </summary>
        public abstract void Connect(string hostName, int portNum);

        public void EndConnect(bool state)
        {
            if (OnTryConnectEnd != null)
            {
                OnTryConnectEnd(state);
                OnTryConnectEnd = null;
            }
        }

        /// <summary>
        /// On success it opens the stream, sizes m_data, starts receiving, sets SUCCESSED and
        /// reports true. On failure it tries the next host, and reports false with WAIT once all
        /// hosts are used. For example, with 3 hosts, a failure on the third makes the index 3,
        /// which is at least 3, so false is reported.
        /// </summary>
        public void ConnectCallBackEnd()
        {
            if (m_client != null && m_client.Connected)
            {
                m_bConnectLost = false == m_client.Connected;
                m_stream = m_client.GetStream();
                m_data = new byte[m_client.ReceiveBufferSize];
                Logger.Log("Connect Finished:ReceiveBufferSize(" + m_client.ReceiveBufferSize + ")");

                StartReceive();
                m_bConnectLost = false;
                connecting_flag = CONNECTING_FLAG.SUCCESSED;

                EndConnect(true);
            }
            else
            {
                // connect faliled
                m_hostIdx++;
                if (m_hostIdx >= m_hosts.Count)
                {
                    connecting_flag = CONNECTING_FLAG.WAIT;
                    EndConnect(false);
                }
                else
                {
                    Connect(m_hosts[m_hostIdx].hostname, m_hosts[m_hostIdx].port);
                }
            }
        }

        /// <summary>
        /// Armed handlers get life -1. Run only counts down handlers with positive life, so none of
        /// them can time out afterwards.
        /// </summary>
        public void ResetHandlers()
        {
            Logger.Log("ResetHandlers2");
            foreach (var t in m_handlers)
            {
                Handler handler = t.Value;
                if (handler.life > 0.0f)
                {
                    handler.life = -1;
                }
            }
        }
        public abstract int StartSend(byte[] data, int offset, int size);
        public abstract void StartReceive();
        /// <summary>
        /// Replaces any handler already registered for op. It takes the same monitor as
        /// Send&lt;T&gt;, Parse and Run.
        /// </summary>
        public void handler_add(ushort op, Handler h)
        {
            Monitor.Enter(this);
            m_handlers[op] = h;
            Monitor.Exit(this);
        }

        public void handler_rem(ushort op)
        {
            if (m_handlers.ContainsKey(op))
            {
                m_handlers.Remove(op);
            }
        }

        /// <summary>
        /// Only attaches extra_handler to a handler already registered; an unregistered op is
        /// ignored.
        /// </summary>
        public void handler_set(ushort op, Handler.delegate_handler handler)
        {
            Monitor.Enter(this);
            if (m_handlers.ContainsKey(op))
            {
                m_handlers[op].extra_handler = handler;
            }
            Monitor.Exit(this);
        }

        /// <summary>
        /// Gives host:port pairs joined by commas, such as "a:1,b:2", or an empty string for no
        /// hosts.
        /// </summary>
        public string getAllHostsString()
        {
            string str = String.Empty;
            for (int i = 0; i < m_hosts.Count; ++i)
            {
                str += ((i == 0) ? String.Empty : ",") + m_hosts[i].hostname + ":" + m_hosts[i].port;
            }
            return str;
        }

        /// <summary>
        /// The pending queue moves to m_sendDatasOld only if it holds packets, and then it replaces
        /// that list rather than adding to it. m_bSending is cleared so the next send starts a
        /// fresh drain. Armed handlers have resetLife called. The host index moves on and wraps:
        /// with 2 hosts, index 1 becomes 2, which is reset to 0.
        /// </summary>
        public void ConnectLost()
        {
            if (connection_state == CONNECTION_STATE.RECONNECTING) // 重连状态下再次调用ConnectLost无效
            {
                return;
            }

            Logger.Log("connect lost");
            m_bConnectLost = true;

            if (m_sendDatas.Count > 0)
            {
                m_sendDatasOld = m_sendDatas;
                m_sendDatas = new List<SendData>();
            }

            m_bSending = false;

            //断线后，失效，5秒超时的待处理消息
            foreach (var t in m_handlers)
            {
                var handler = t.Value;
                if (handler.life > 0.0f)
                {
                    handler.resetLife();
                }
            }

            m_hostIdx++;
            if (m_hostIdx >= m_hosts.Count)
            {
                m_hostIdx = 0;
            }
        }

        // 重连成功后处理（目前仅仅deal sends）
        public void Reconnected()
        {
            connection_state = CONNECTION_STATE.OK;

            // resend message which dropped by old socket
            if (m_sendDatasOld.Count > 0)
            {
                m_sendDatas = m_sendDatasOld;
                m_sendDatasOld = new List<SendData>();

                Send();
            }
            if (resend_data != null && resend_data.data != null)
            {
                Resend(resend_data.hdr.op, resend_data.index);
            }
        }

        public bool IsReconnectLost()
        {
            return connection_state == CONNECTION_STATE.RECONNECTING && m_bConnectLost;
        }

        /// <summary>
        /// Reads the instance held in Global.m_client, not this object.
        /// </summary>
        public bool IsConnected()
        {
            return Global.m_client.connection_state == CONNECTION_STATE.OK && Global.m_client.connecting_flag == CONNECTING_FLAG.SUCCESSED;
        }

        /// <summary>
        /// The shorter overloads pass null for arg and for the no-response callback, and false for
        /// noCover unless it is given.
        /// </summary>
        public void Send<T>(ushort op, T pkt)
        {
            this.Send<T>(op, pkt, null, null, null, false);
        }

        public void Send<T>(ushort op, T pkt, Handler.delegate_handler handler)
        {
            this.Send<T>(op, pkt, handler, null, null, false);
        }

        public void Send<T>(ushort op, T pkt, Handler.delegate_handler handler, bool noCover)
        {
            this.Send<T>(op, pkt, handler, null, null, noCover);
        }

        public void Send<T>(ushort op, T pkt, Handler.delegate_handler handler, object arg)
        {
            this.Send<T>(op, pkt, handler, arg, null, false);
        }

        public void Send<T>(ushort op, T pkt, Handler.delegate_handler handler, object arg, bool noCover)
        {
            this.Send<T>(op, pkt, handler, arg, null, noCover);
        }

        /// <summary>
        /// If op has a registered handler, it is armed with a timeout of static_handler_life +
        /// static_extra_life + the op's extra time. For example, op 290 gets life + extra + 5. Its
        /// status is set to 0 and the callbacks are stored. The packet is serialized outside the
        /// lock. needCover becomes the need_resend argument, so only covered requests are kept for
        /// resend.
        /// </summary>
        public void Send<T>(ushort op, T pkt, Handler.delegate_handler handler, object arg, Handler.delegate_handler_noresponse handler_no_response, bool noCover)
        {
            Monitor.Enter(this);
            bool needCover = false;
            if (m_handlers.ContainsKey(op))
            {
                float val = Handler.static_handler_life;
                val += Handler.static_extra_life;
                if (cross_op_times.ContainsKey(op))
                {
                    val += cross_op_times[op];
                }
                m_handlers[op].setLife(val);
                m_handlers[op].status = 0;
                m_handlers[op].once_handler = handler;
                m_handlers[op].arg = arg;
                m_handlers[op].handler_no_response = handler_no_response;
                m_handlers[op].no_cover = noCover;

                if (!noCover && handler != null && delegate_coverEnable != null)
                {
                    // Op 61446 still shows the cover but is not kept for resend.
                    if (op != 61446)
                    {
                        needCover = true;
                    }


                    delegate_coverEnable();
                }
            }
            Monitor.Exit(this);

            MemoryStream stream = new MemoryStream();
            JSProtoBuf.Serializer.Serialize<T>(stream, pkt);
            Send(op, stream.ToArray(), needCover);
            stream.Close();

        }

        /// <summary>
        /// The wire header is 10 bytes in little-endian order, as BinaryWriter writes: 4 bytes
        /// size, 2 bytes op, 4 bytes index. The size's top bits carry the encryption marker.
        /// </summary>
        public struct PktHdr
        {
            public uint size;
            public ushort op;
            public uint index;

            public byte[] ToBytes()
            {
                MemoryStream stream = new MemoryStream();
                BinaryWriter writer = new BinaryWriter(stream);
                writer.Write(size);
                writer.Write(op);
                writer.Write(index);
                byte[] bytes = stream.ToArray();
                writer.Close();
                stream.Close();
                return bytes;
            }

            /// <summary>
            /// Reads the first 10 bytes of the array, so the array must hold at least that many.
            /// </summary>
            public void ToStruct(byte[] bytes)
            {
                MemoryStream stream = new MemoryStream(bytes);
                BinaryReader reader = new BinaryReader(stream);
                size = reader.ReadUInt32();
                op = reader.ReadUInt16();
                index = reader.ReadUInt32();
                reader.Close();
                stream.Close();
            }
        }

        /// <summary>
        /// Holds only the most recent packet sent with need_resend, stored after encryption. A
        /// resend therefore repeats the same bytes and the same index.
        /// </summary>
        private ResendData resend_data = new ResendData();
        /// <summary>
        /// The index comes from client_msg_index for any nonzero op and is 0 for op 0. Each packet
        /// randomly uses one of two encryptors, marked by bit 30 or bit 31 of size. Parse masks
        /// these bits off with 0xFFFFFF. For example, a 100-byte payload sent through the first
        /// branch has size 0x40000064. The array passed to the encryptor is the one stored and
        /// written afterwards.
        /// </summary>
        public void Send(ushort op, byte[] data, bool need_resend)
        {
            // make header
            PktHdr hdr = new PktHdr();
            hdr.size = (uint)data.Length;
            hdr.op = op;

            if (op != 0)
            {
                hdr.index = client_msg_index++;
            }
            else
            {
                hdr.index = 0;
            }

            System.Random private_random = new System.Random();

            if (private_random.Next() % 2 == 0)
            {
                hdr.size |= 0x40000000;
                TCPEncryption.Encrypt(data, string.Empty);
            }
            else
            {
                hdr.size |= 0x80000000;
                TCPEncryption2.Encrypt(data, string.Empty);
            }

            if (need_resend)
            {
                resend_data.Set(hdr, data);
            }

            // write data to buffer
            byte[] bytes = hdr.ToBytes();
            // m_sendBuffer is shared scratch space. Send(byte[],int) copies it, so clearing it on
            // the next packet does not harm bytes already queued.
            m_sendBuffer.buffer_clear();
            m_sendBuffer.buffer_add(bytes, 10);
            m_sendBuffer.buffer_add(data, data.Length);

            Send(m_sendBuffer.Buffer, m_sendBuffer.Length);
        }

        /// <summary>
        /// Acts only if the stored packet matches both op and index. Set makes the count 0 and each
        /// resend adds 1, so the packet is cleared after its second resend.
        /// </summary>
        public void Resend(ushort op, uint index)
        {
            Logger.Log("resend " + op + "," + index);
            if (resend_data.data == null)
                return;

            if (resend_data.hdr.op != op || resend_data.index != index)
                return;

            Logger.Log("resend");

            byte[] bytes = resend_data.hdr.ToBytes();
            m_sendBuffer.buffer_clear();
            m_sendBuffer.buffer_add(bytes, 10);
            m_sendBuffer.buffer_add(resend_data.data, resend_data.data.Length);

            Send(m_sendBuffer.Buffer, m_sendBuffer.Length);
            resend_data.resend_count++;
            if (resend_data.resend_count >= 2)
            {
                resend_data.Clear();
            }
        }

        /// <summary>
        /// offset counts the bytes of data already accepted by StartSend.
        /// </summary>
        protected class SendData
        {
            public int offset;
            public byte[] data;

            public SendData()
            {
                offset = 0;
                data = null;
            }
        }

        private class ResendData
        {
            public PktHdr hdr;
            public byte[] data;

            public int resend_count;

            public ResendData()
            {
            }

            public void Set(PktHdr _hdr, byte[] _data)
            {
                hdr = _hdr;
                data = _data;
                resend_count = 0;
            }

            /// <summary>
            /// Callers test data for null to know whether a packet is held, so nulling it ends any
            /// resend.
            /// </summary>
            public void Clear()
            {
                hdr.op = 0;
                hdr.index = 0;
                hdr.size = 0;
                data = null;
                resend_count = 0;
            }

            public uint index
            {
                get { return hdr.index; }
            }
        }
        /// <summary>
        /// Copies the first size bytes, so the caller may reuse its buffer. With no live
        /// connection, ConnectLost runs and the packet waits in m_sendDatasOld for Reconnected.
        /// Otherwise it is queued, and a drain starts if none is running.
        /// </summary>
        public void Send(byte[] _data, int size)
        {
            SendData data = new SendData();
            data.data = new byte[size];
            Array.Copy(_data, data.data, size);


            if (m_stream == null || m_client == null || !m_client.Connected)
            {
                Logger.Log("client connect close when send");
                Monitor.Enter(this);
                ConnectLost();
                m_sendDatasOld.Add(data);
                Monitor.Exit(this);
            }
            else
            {
                Monitor.Enter(this);
                m_sendDatas.Add(data);
                Monitor.Exit(this);

                if (m_bSending == false)
                {
                    m_bSending = true;
                    Send();
                }
            }
        }

        /// <summary>
        /// Parse drains the header first, so the payload starts at index 0 of the buffer, and sz
        /// bytes are copied from there.
        /// </summary>
        private class HandleMessage
        {
            public ushort op;
            public MemoryStream stream;

            public HandleMessage(ushort _op, byte[] _buf, uint sz)
            {
                op = _op;
                byte[] data = new byte[sz];
                Array.Copy(_buf, data, sz);
                stream = new MemoryStream(data);
            }
        }

        /// <summary>
        /// Parse fills this list under the monitor, and Run removes at most one entry per call.
        /// </summary>
        private List<HandleMessage> messages = new List<HandleMessage>();

        /// <summary>
        /// Run calls this hook every frame, unless a lost connection has just been torn down.
        /// </summary>
        public virtual void run_data()
        {

        }

        /// <summary>
        /// Each call makes one StartSend call on the front packet and adds the returned byte count
        /// to its offset. The packet is removed once the offset reaches its length. Further chunks
        /// need Send() to be called again. An empty queue ends the drain by clearing m_bSending.
        /// </summary>
        public void Send()
        {
            Monitor.Enter(this);
            if (m_sendDatas.Count > 0)
            {
                SendData sendData = m_sendDatas[0];
                sendData.offset += StartSend(sendData.data, sendData.offset, sendData.data.Length - sendData.offset);

                if (sendData.offset >= sendData.data.Length)
                {
                    m_sendDatas.RemoveAt(0);
                }
            }
            else
            {
                m_bSending = false;
            }
            Monitor.Exit(this);
        }

        public void FixServerMsgIndex(uint idx)
        {
            server_msg_indexs.fix(idx);
        }

        /// <summary>
        /// Takes packets from the receive buffer for as long as a whole header and payload are
        /// present. A partial packet is left for the next call.
        /// </summary>
        public void Parse()
        {
            while (true)
            {
                if (m_receiveBuffer.Length < 10)
                    break;

                PktHdr hdr = new PktHdr();
                hdr.ToStruct(m_receiveBuffer.Buffer);

                // The masking removes the encryption marker bits. For example, 0x40000064 gives
                // 100, so 110 bytes must be buffered.
                uint len = (hdr.size & 0xFFFFFF);

                if (len + 10 > m_receiveBuffer.Length)
                    break;

                var op = hdr.op;
                // After this drain the payload sits at the buffer start, where HandleMessage reads
                // it.
                m_receiveBuffer.buffer_drain(10);                // add lock , avoid change the handler::life

                Monitor.Enter(this);

                bool server_message_processed = false;
                // Op 61442 resets both message counters and the set of seen indices; its own index
                // is not recorded.
                if (hdr.op == 61442)
                {
                    client_msg_index = 1;
                    Global.msg_index = 0;
                    server_msg_indexs.clear();
                }
                else if (hdr.index > 0 && server_msg_indexs.hasUsed(hdr.index))
                {
                    //服务器连续发的pub，可能会多于20个，导致index超前
                    server_message_processed = true;
                    Logger.Log("processed msg OP:" + hdr.op + ",index:" + hdr.index);
                }
                else
                {
                    if (hdr.index > 0)
                    {
                        server_msg_indexs.addUsed(hdr.index);

                    }
                    // Index 0 is never recorded, so packets with index 0 are never treated as
                    // repeats.
                    Global.addMessage(op);
                }

                if (!server_message_processed)
                {
                    if (m_handlers.ContainsKey(op))
                    {
                        HandleMessage msg = new HandleMessage(op, m_receiveBuffer.Buffer, len);
                        messages.Add(msg);
                    }
                }

                Monitor.Exit(this);
                // The payload is drained whether or not it was queued, which keeps the next header
                // aligned.
                m_receiveBuffer.buffer_drain((int)len);
            }
        }
        /// <summary>
        /// Copies the pending async connect result, handles one queued packet, and counts down
        /// handler timeouts, all under the monitor. It then checks for a lost connection, runs
        /// run_data, finishes connect attempts and times out a slow connect.
        /// </summary>
        public void Run(float deltaTime)
        {
            Monitor.Enter(this);

            if (_async_connecting_flag != CONNECTING_FLAG.WAIT)
            {
                connecting_flag = _async_connecting_flag;
                _async_connecting_flag = CONNECTING_FLAG.WAIT;
            }

            try
            {
                if (messages.Count > 0)
                {
                    var message = messages[0];
                    messages.RemoveAt(0);
                    if (m_handlers.ContainsKey(message.op))
                    {
                        var handler = m_handlers[message.op];
                        if (handler != null)
                        {
                            if (handler.once_handler != null && delegate_coverDisable != null)
                            {
                                delegate_coverDisable();
                            }
                            // The stream is closed after the handler, so a handler must not keep
                            // it for later.
                            handler.handle(message.stream);
                            message.stream.Close();
                            Global.ping_ack_time = TimeUtil.Now;
                        }
                    }

                    // A reply with the same op as the kept packet clears it, which stops any
                    // further resend.
                    if (resend_data != null && resend_data.data != null && resend_data.hdr.op == message.op)
                    {
                        resend_data.Clear();
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Log("handle message exception " + e.Message);
            }

            try
            {
                // check handler is timeout
                if (IsConnected() && Global.m_bInit && Global.m_bConnected)
                {
                    foreach (var t in m_handlers)
                    {
                        var handler = t.Value;
                        if (handler.life > 0.0f)
                        {
                            handler.life -= Global.unscaledDeltaTime;
                            if (handler.life <= 0.0f)
                            {
                                if (handler.once_handler != null && !handler.no_cover)
                                {
                                    Logger.Log("handle " + t.Key + " no reponse");

                                    // Timeouts go through stages. At status 0 the socket is
                                    // closed, ConnectLost runs and the timer restarts. At status 1
                                    // the kept packet is resent, if there is one. After that, the
                                    // no-response callbacks or handle(null) run.
                                    if (handler.status == 0)
                                    {
                                        Close();
                                        ConnectLost();
                                        handler.resetLife();
                                        handler.status = 1;
                                        // The value is static and added to every later Send<T>
                                        // timeout. Each first-stage timeout adds 1 until it
                                        // reaches 5 or more.
                                        if (Handler.static_extra_life < 5)
                                        {
                                            Handler.static_extra_life += 1;
                                        }
                                    }
                                    else if (handler.status == 1 && resend_data != null && resend_data.data != null)
                                    {
                                        handler.resetLife();
                                        handler.status = 2;
                                        Resend(resend_data.hdr.op, resend_data.index);
                                    }
                                    else
                                    {
                                        if (delegate_coverDisable != null)
                                        {
                                            delegate_coverDisable();
                                        }
                                        if (handler.handler_no_response != null)
                                        {
                                            handler.handler_no_response(handler);
                                        }
                                        if (delegate_handlerNoResponse != null)
                                        {
                                            delegate_handlerNoResponse(handler);
                                        }
                                        else
                                        {
                                            handler.handle(null);
                                        }
                                    }
                                }
                                else
                                {
                                    handler.handle(null);
                                }
                            }
                        }
                    }
                }
                else if (IsConnected())
                {
                    foreach (var t in m_handlers)
                    {
                        var handler = t.Value;
                        // Before initialization only ops 61442 and 256 can time out.
                        if (handler.op != 61442 && handler.op != 256)
                        {
                            continue;
                        }

                        if (handler.life > 0.0f)
                        {
                            handler.life -= Global.unscaledDeltaTime;
                            if (handler.life <= 0.0f)
                            {
                                handler.handle(null);
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }

            if (connecting_flag == CONNECTING_FLAG.WAIT
                    || connecting_flag == CONNECTING_FLAG.SUCCESSED)
            {
                // When Global.relogin is set, this teardown is skipped and run_data still runs.
                if (m_bConnectLost && Global.relogin == false)
                {
                    Disconnect();
                    if (delegate_lostFunc != null)
                    {
                        delegate_lostFunc();
                    }
                    return;
                }
            }

            run_data();

            if (connecting_flag == CONNECTING_FLAG.FAIL
                        || connecting_flag == CONNECTING_FLAG.SUCCESS)
            {
                ConnectCallBackEnd();
            }

            // After a FAIL set here, ConnectCallBackEnd runs on the next frame and tries the next
            // host.
            if (connecting_flag == CONNECTING_FLAG.CONNECTING)
            {
                // 5.x connect bug
                if (_connect_time > 15.0f)
                {
                    m_client.Close();
                    m_client = null;
                    connecting_flag = CONNECTING_FLAG.FAIL;
                }
                _connect_time += deltaTime;
            }
        }

        /// <summary>
        /// Calls Socket.Disconnect(true) before closing. Unlike Close, it leaves the receive buffer
        /// and m_bConnectLost as they are.
        /// </summary>
        public void Disconnect()
        {
            if (m_client != null)
            {
                Logger.Log("------------------------client disconnect------------------------");
                m_client.Client.Disconnect(true);
                m_stream.Close();
                m_client.Close();
                m_client = null;
            }
        }

        /// <summary>
        /// The receive buffer is cleared only if a client existed. m_bConnectLost is set even
        /// without a client, and Run acts on it next frame.
        /// </summary>
        public void Close()
        {
            Logger.Log("client close");
            if (m_client != null)
            {
                m_stream.Close();
                m_client.Close();
                m_client = null;
                m_receiveBuffer.buffer_clear();
            }
            m_bConnectLost = true;
        }

        /// <summary>
        /// Close sets m_bConnectLost, so the later reset to false is what stops Run from treating
        /// the cleared client as lost. Handlers stay registered but are disarmed by ResetHandlers.
        /// </summary>
        public void Clear()
        {
            Logger.Log("tcp clear");

            Close();
            _connection_state = CONNECTION_STATE.OK;
            _connecting_flag = CONNECTING_FLAG.WAIT;
            delegate_lostFunc = null;
            delegate_coverEnable = null;
            delegate_coverDisable = null;
            delegate_handlerNoResponse = null;

            m_bConnectLost = false;
            m_bSending = false;

            m_sendDatas.Clear();
            m_sendDatasOld.Clear();
            m_receiveBuffer.buffer_clear();
            m_sendBuffer.buffer_clear();

            resend_data = new ResendData();

            ResetHandlers();
            messages.Clear();
        }
    }
}
