/*
 * Implements the transport with blocking calls driven from Run. Connect blocks until it finishes
 * and sets SUCCESS directly. run_data then sends and receives a bounded amount each frame while
 * the socket is connected.
 */
using System;
using System.Net.Sockets;
using UnityEngine;

namespace game.net
{
    public class tcp_client_sync : tcp_client
    {
        public tcp_client_sync() { }
        /// <summary>
        /// The blocking Connect sets SUCCESS itself, so the next Run finishes it through
        /// ConnectCallBackEnd. A failure moves on to the next host right away.
        /// </summary>
        public override void Connect(string hostName, int portNum)
        {
            try
            {
                if (Application.platform == RuntimePlatform.WindowsWebPlayer || Application.platform == RuntimePlatform.OSXWebPlayer || Application.platform == RuntimePlatform.WindowsEditor)
                {
                    Security.PrefetchSocketPolicy(hostName, portNum);
                }
                Logger.Log("sync connect " + hostName + ":" + portNum);
                m_client = new TcpClient(hostName.Contains(":") ? AddressFamily.InterNetworkV6 : AddressFamily.InterNetwork);

                m_client.Connect(hostName, portNum);

                connecting_flag = CONNECTING_FLAG.SUCCESS;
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
        /// Returning 0 on error leaves the packet's offset unchanged, so the same bytes are tried
        /// again later.
        /// </summary>
        public override int StartSend(byte[] data, int offset, int size)
        {
            try
            {
                m_stream.Write(data, offset, size);
                m_stream.Flush();
            }
            catch (Exception e)
            {
                Logger.Log("StartSend Error " + e.Message);
                return 0;
            }
            return size;
        }

        /// <summary>
        /// Reads only while DataAvailable, so it never blocks, and makes at most 20 reads per call.
        /// </summary>
        public override void StartReceive()
        {
            if (m_stream == null)
            {
                return;
            }
            try
            {
                for (int j = 0; m_stream.DataAvailable && j < 20; j++)
                {
                    int dataInOneFrame = m_stream.Read(m_data, 0, m_data.Length);
                    if (dataInOneFrame > 0)
                    {
                        m_receiveBuffer.buffer_add(m_data, dataInOneFrame);
                        Parse();
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Log("StartReceive Error " + e.Message);
            }
        }

        /// <summary>
        /// Marks the link lost once a client in state OK stops reporting Connected. It then makes
        /// up to 20 Send() calls, each writing at most the head packet, and polls for input.
        /// </summary>
        public override void run_data()
        {
            if (connection_state == CONNECTION_STATE.OK
                    && m_bConnectLost == false
                    && m_client != null
                    && m_client.Connected == false)
            {
                ConnectLost();
            }

            if (m_client != null && m_client.Connected)
            {
                for (int i = 0; m_sendDatas.Count > 0 && i < 20; i++)
                {
                    Send();
                }
                StartReceive();
            }
        }
    }
}
