using System.Net.Security;

namespace Com.HP.App.Device.HPHTTPProxy.HPStreams
{
    /// <summary>
    /// A TLS stream to a device's HTTPS port. Devices carry self-signed certificates, so any
    /// certificate is accepted.
    /// </summary>
    public class TlsStream : TcpStream
    {
        private const int HTTPS_PORT = 443;

        public TlsStream(string host, string targetHost, int timeout)
            : base(host, HTTPS_PORT, timeout)
        {
            SslStream sslStream = new SslStream(m_stream, false, (sender, certificate, chain, errors) => true);
            sslStream.AuthenticateAsClient(targetHost);
            m_stream = sslStream;
        }
    }
}
