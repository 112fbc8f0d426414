/*
 * Accumulates received bytes in a growable array and hands them out from the front. buffer_add
 * appends, buffer_remove copies the leading bytes out and shifts the rest down, buffer_drain drops
 * them without copying, and buffer_clear discards everything. Length tells how many leading bytes
 * of Buffer are valid.
 */
using System;

namespace game.net
{
    /// <summary>
    /// recv接收缓冲器
    /// </summary>
    public class net_buffer
    {
        private static readonly int default_size = 1024;

        /// <summary>
        /// 当前缓冲区有数据的部分长度
        /// </summary>
        private int m_length = 0;

        /// <summary>
        /// 缓冲区总大小
        /// </summary>
        private byte[] m_buffer = new byte[default_size];

        /// <summary>
        /// 曾经有数据的长度
        /// </summary>
        private int m_totalBytes = 0;

        /// <summary>
        /// 这里要判断是否有足够的空间存放，如果不够则需要重新申请新的空间，把原空间数据拷贝进去
        /// </summary>
        /// <param name="data">的到的除去包头的数据</param>
        /// <param name="byteread">长度</param>
        /// 扩充缓冲器的长度
        public void buffer_add(byte[] data, int byteread)
        {
            m_totalBytes += byteread;
            int total_length = m_length + byteread;
            // Grows to exactly the needed size and never shrinks. Array.Resize allocates a new
            // array, so a reference taken earlier from Buffer then points at the old storage.
            if (total_length > m_buffer.Length)
            {
                Array.Resize(ref m_buffer, total_length);
            }

            Array.Copy(data, 0, m_buffer, m_length, byteread);
            m_length = total_length;
        }

        /// <summary>
        /// 减少缓冲器的长度
        /// </summary>
        /// <param name = "len">减少的长度</param>
        public void buffer_drain(int len)
        {
            // Asking for more bytes than are held logs the request and then drains everything.
            if (m_length < len)
            {
                Logger.Log("buffer_drain length error: want " + len + " real " + m_length);
                len = m_length;
            }

            Array.Copy(m_buffer, len, m_buffer, 0, m_length - len);
            m_length -= len;
        }

        /// <summary>
        /// 解析包
        /// </summary>
        /// <param name = "data">除去包头的数据</param>
        /// <param name = "len">释放len长度包给用户</param>
        public void buffer_remove(byte[] data, int len)
        {
            if (m_length < len)
            {
                Logger.Log("buffer_remove length error: want " + len + " real " + m_length);
                len = m_length;
            }

            // With 10 bytes held and len 4, bytes 0-3 go to data, bytes 4-9 move to 0-5 and Length
            // becomes 6. data must hold at least len bytes.
            Array.Copy(m_buffer, data, len);
            Array.Copy(m_buffer, len, m_buffer, 0, m_length - len);
            m_length -= len;
        }

        /// <summary>
        /// 清空缓冲区
        /// </summary>
        public void buffer_clear()
        {
            // Only the length is reset; the array keeps its size and old contents.
            m_length = 0;
        }

        public int Length
        {
            get
            {
                return m_length;
            }
        }

        /// <summary>
        /// 取得内部的buffer，供直接读取
        /// </summary>
        public byte[] Buffer
        {
            get
            {
                // The array may be longer than Length, and bytes past Length are stale.
                return m_buffer;
            }
        }
    }
}
