using System;
using System.IO;
using Com.HP.App.HPTools.LogTools;

namespace Com.HP.App.Device.HPHTTPProxy.HPStreams
{
    /// <summary>
    /// A stream over the bulk pipe of a USB composite device, through the composite streams shim.
    /// </summary>
    public class CompositeStream : Stream
    {
        #region Private Member Variables

        private readonly ICompStreamsInterface m_shim;
        private readonly ILogger m_logger;

        #endregion

        #region Constructors

        /// <summary>
        /// Opens the bulk pipe of the device on the port; timeout in milliseconds, -1 for none.
        /// </summary>
        public CompositeStream(string port, int timeout, ILogger logger)
        {
            m_logger = logger;
            m_shim = new CompStreamsMarshaller();
            if (timeout > 0)
            {
                m_shim.SetOpenTimeoutShim((ulong)timeout);
                m_shim.SetTimeoutShim((ulong)timeout);
            }
            if (!m_shim.OpenBulkShim(port))
            {
                throw new IOException(string.Format("Could not open the bulk pipe of port {0}", port));
            }
            m_logger.LogInfo(string.Format("Bulk pipe of port {0} opened", port), LogMessageType.Debug);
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
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            byte[] bytes = new byte[count];
            ulong size = (ulong)count;
            if (!m_shim.ReadBulkShim(bytes, ref size))
            {
                throw new IOException("Bulk read failed");
            }
            Array.Copy(bytes, 0, buffer, offset, (int)size);
            return (int)size;
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            byte[] bytes = new byte[count];
            Array.Copy(buffer, offset, bytes, 0, count);
            ulong size = (ulong)count;
            if (!m_shim.WriteBulkShim(bytes, ref size) || size != (ulong)count)
            {
                throw new IOException("Bulk write failed");
            }
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            throw new NotSupportedException();
        }

        public override void SetLength(long value)
        {
            throw new NotSupportedException();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_shim.CloseBulkShim();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
