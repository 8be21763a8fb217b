using System;
using System.IO;
using System.Net.Sockets;

namespace Com.HP.App.Device.HPHTTPProxy.HPStreams
{
    /// <summary>
    /// A stream over a TCP connection to a device.
    /// </summary>
    public class TcpStream : Stream
    {
        #region Private Member Variables

        private readonly TcpClient m_tcpClient;
        protected Stream m_stream;

        #endregion

        #region Constructors

        /// <summary>
        /// Connects to the host on the port; timeout in milliseconds, -1 for none.
        /// </summary>
        public TcpStream(string host, int port, int timeout)
        {
            m_tcpClient = new TcpClient();
            if (timeout < 0)
            {
                // No limit: a plain connect, which fails at once where no route leads (Mono's ConnectAsync may never end there).
                m_tcpClient.Connect(host, port);
            }
            else if (!m_tcpClient.ConnectAsync(host, port).Wait(timeout))
            {
                m_tcpClient.Close();
                throw new IOException(string.Format("Timed out connecting to {0}:{1}", host, port));
            }
            m_tcpClient.ReceiveTimeout = timeout < 0 ? 0 : timeout;
            m_tcpClient.SendTimeout = timeout < 0 ? 0 : timeout;
            m_stream = m_tcpClient.GetStream();
        }

        #endregion

        #region Stream

        public override bool CanRead { get { return true; } }

        public override bool CanSeek { get { return false; } }

        public override bool CanWrite { get { return true; } }

        public override long Length { get { throw new NotSupportedException(); } }

        public override long Position
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        public override void Flush()
        {
            m_stream.Flush();
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            return m_stream.Read(buffer, offset, count);
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            throw new NotSupportedException();
        }

        public override void SetLength(long value)
        {
            throw new NotSupportedException();
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            m_stream.Write(buffer, offset, count);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_stream.Dispose();
                m_tcpClient.Close();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
