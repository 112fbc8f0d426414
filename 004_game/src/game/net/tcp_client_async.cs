/*
 * Implements the transport with the socket's Begin/End calls, so connect, write and read all
 * finish on callbacks off Run's thread. The connect callback only records SUCCESS or FAIL through
 * SetAsyncConnectingFlag and leaves the rest to Run. The write callback keeps the send chain going
 * by calling Send again. The read callback appends and parses bytes, then starts the next read, a
 * loop that ends only when the link is found closed.
 */
using System;
using System.Net.Sockets;
using UnityEngine;

namespace game.net
{
    public class tcp_client_async : tcp_client
    {
        public tcp_client_async() { }
        // 子线程
        void ConnectCallback(IAsyncResult ar)
        {
            // EndConnect runs in both branches; a connect error it throws is caught below and also
            // records FAIL.
            TcpClient client = (TcpClient)ar.AsyncState;
            try
            {
                if (client.Connected)
                {
                    Logger.Log("Connect Success");
                    client.EndConnect(ar);
                    SetAsyncConnectingFlag(CONNECTING_FLAG.SUCCESS);
                    Logger.Log("Connect Finished");
                }
                else
                {
                    Logger.Log("Connect Error");
                    client.EndConnect(ar);
                    SetAsyncConnectingFlag(CONNECTING_FLAG.FAIL);
                }
            }
            catch (SocketException e)
            {
                Logger.Log("Connect Error ConnCallBack......." + ":" + e.Message);
                SetAsyncConnectingFlag(CONNECTING_FLAG.FAIL);
            }
        }

        /// <summary>
        /// Creates an IPv6 client when hostName contains a colon, IPv4 otherwise, and starts a
        /// non-blocking connect. If creating or starting it throws, the next host is tried at once;
        /// an exhausted list reports false through EndConnect.
        /// </summary>
        public override void Connect(string hostName, int portNum)
        {
            try
            {
                m_client = new TcpClient(hostName.Contains(":") ? AddressFamily.InterNetworkV6 : AddressFamily.InterNetwork);

                Logger.Log("Connecting to " + hostName + ":" + portNum);

                /*不适用于 Web 播放器平台**/
                if (Application.platform == RuntimePlatform.WindowsWebPlayer || Application.platform == RuntimePlatform.OSXWebPlayer || Application.platform == RuntimePlatform.WindowsEditor)
                {
                    Security.PrefetchSocketPolicy(hostName, portNum);
                }
                connecting_flag = CONNECTING_FLAG.CONNECTING;
                m_client.BeginConnect(hostName, portNum, new AsyncCallback(ConnectCallback), m_client);
                // Run adds to this while the flag is CONNECTING.
                _connect_time = 0;
            }
            catch (Exception e)
            {
                Logger.Log(e.Message + "  Conn.......");
                m_hostIdx++;
                if (m_hostIdx >= m_hosts.Count)
                {
                    EndConnect(false);
                }
                else
                {
                    Connect(m_hosts[m_hostIdx].hostname, (int)m_hosts[m_hostIdx].port);
                }
            }
        }

        /// <summary>
        /// Reports the whole range as taken as soon as the write is queued, so Send drops the
        /// packet at once and the callback sends the next one. A BeginWrite exception is logged,
        /// and size is returned all the same.
        /// </summary>
        public override int StartSend(byte[] data, int offset, int size)
        {
            try
            {
                m_stream.BeginWrite(data, offset, size, new AsyncCallback(SendCallback), this);
            }
            catch (Exception e)
            {
                Logger.Log("BeginWrite Error " + e.Message);
            }
            return size;
        }

        /// <summary>
        /// Completes the write, then calls Send for the next queued packet. A closed client goes to
        /// ConnectLost instead, and the chain stops there.
        /// </summary>
        static void SendCallback(IAsyncResult result)
        {
            tcp_client client = (tcp_client)result.AsyncState;
            try
            {
                if (client.m_client == null || false == client.m_client.Connected)
                {
                    Logger.Log("SendCallback client connect closed");
                    client.ConnectLost();
                    return;
                }
                client.m_stream.EndWrite(result);
            }
            catch (Exception e)
            {
                Logger.Log("EndWrite error " + e.Message);
            }
            // A write done at once calls back inside StartSend, before Send has taken the data off its list.
            if (result.CompletedSynchronously)
                System.Threading.ThreadPool.QueueUserWorkItem(o => client.Send());
            else
                client.Send();
        }

        /// <summary>
        /// Starts one read into m_data; nothing is started when the stream cannot read.
        /// </summary>
        public override void StartReceive()
        {
            if (m_stream.CanRead == false)
            {
                return;
            }
            try
            {
                m_stream.BeginRead(m_data, 0, m_data.Length, new AsyncCallback(ReceiveCallback), this);
            }
            catch (Exception e)
            {
                Logger.Log("BeginRead Error " + e.Message);
            }
        }

        /// <summary>
        /// Appends and parses the bytes, then starts the next read. A read of 0 bytes means the
        /// peer closed: ConnectLost is called and no new read starts. After an exception, the next
        /// read is still started.
        /// </summary>
        static void ReceiveCallback(IAsyncResult result)
        {
            tcp_client client = (tcp_client)result.AsyncState;
            try
            {
                if (client.m_client == null || false == client.m_client.Connected)
                {
                    Logger.Log("ReceiveCallback client connect closed");
                    client.ConnectLost();
                    return;
                }
                int length = client.m_stream.EndRead(result);
                if (length > 0)
                {
                    client.m_receiveBuffer.buffer_add(client.m_data, length);
                    client.Parse();
                }
                else
                {
                    Logger.Log("server connect closed");
                    client.ConnectLost();
                    return;
                }
            }
            catch (Exception e)
            {
                Logger.Log("ReceiveCallback Exception DataLength:" + client.m_receiveBuffer.Length + " Type:" + e.GetType() + " Message:" + e.Message + " Source:" + e.Source + " " + e);
            }
            client.StartReceive();
        }
    }
}
