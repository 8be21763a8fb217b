// Stand-in for an HP printer's and HP's servers: a plain HTTP/1.1 server over TCP (optionally TLS),
// answering each request through a handler, with keep-alive.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;

namespace StandInPrinter
{
    public class HttpRequestData
    {
        public string Method;
        public string Path;
        public Dictionary<string, string> Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public byte[] Body;

        public string BodyText { get { return Encoding.UTF8.GetString(Body); } }
    }

    public class HttpResponseData
    {
        public int Status;
        public string Reason;
        public string ContentType;
        public byte[] Body;

        public HttpResponseData(int status, string reason, string contentType = "text/plain", byte[] body = null)
        {
            Status = status;
            Reason = reason;
            ContentType = contentType;
            Body = body ?? new byte[0];
        }

        public static HttpResponseData Text(int status, string reason, string text, string contentType = "text/plain")
        {
            return new HttpResponseData(status, reason, contentType, Encoding.UTF8.GetBytes(text));
        }
    }

    public class HttpServer : IDisposable
    {
        private readonly int m_port;
        private readonly X509Certificate2 m_certificate;
        private readonly Func<HttpRequestData, HttpResponseData> m_handler;
        private TcpListener m_listener;
        private readonly List<TcpClient> m_clients = new List<TcpClient>();

        public HttpServer(int port, X509Certificate2 certificate, Func<HttpRequestData, HttpResponseData> handler)
        {
            m_port = port;
            m_certificate = certificate;
            m_handler = handler;
        }

        public void Start()
        {
            m_listener = new TcpListener(IPAddress.Loopback, m_port);
            m_listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            m_listener.Start();
            TcpListener listener = m_listener;
            new Thread(() => AcceptLoop(listener)) { IsBackground = true }.Start();
        }

        /// <summary>Stops listening and drops the open connections.</summary>
        public void Stop()
        {
            m_listener?.Stop();
            lock (m_clients)
            {
                m_clients.ForEach(c => c.Close());
                m_clients.Clear();
            }
        }

        public void Dispose()
        {
            Stop();
        }

        private void AcceptLoop(TcpListener listener)
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    lock (m_clients)
                    {
                        m_clients.Add(client);
                    }
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (Exception)
            {
                // listener stopped
            }
        }

        private void Serve(TcpClient client)
        {
            try
            {
                using (client)
                {
                    Stream stream = client.GetStream();
                    if (m_certificate != null)
                    {
                        SslStream ssl = new SslStream(stream, false);
                        ssl.AuthenticateAsServer(m_certificate, false, System.Security.Authentication.SslProtocols.Tls12, false);
                        stream = ssl;
                    }
                    HttpRequestData request;
                    while ((request = ReadRequest(stream)) != null)
                    {
                        HttpResponseData response = m_handler(request);
                        Console.WriteLine("{0}:{1} {2} {3} -> {4}", m_certificate != null ? "https" : "http", m_port, request.Method, request.Path, response.Status);
                        string close = "close".Equals(GetHeader(request, "Connection"), StringComparison.OrdinalIgnoreCase) ? "Connection: close\r\n" : "";
                        byte[] head = Encoding.ASCII.GetBytes(string.Format(
                            "HTTP/1.1 {0} {1}\r\nContent-Type: {2}\r\nContent-Length: {3}\r\n{4}\r\n",
                            response.Status, response.Reason, response.ContentType, response.Body.Length, close));
                        stream.Write(head, 0, head.Length);
                        stream.Write(response.Body, 0, response.Body.Length);
                        stream.Flush();
                        if (close.Length > 0)
                        {
                            break;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // connection dropped
            }
            finally
            {
                lock (m_clients)
                {
                    m_clients.Remove(client);
                }
            }
        }

        /// <summary>The file of a folder that a request path names (its query is not part of the file name).</summary>
        public static string FileFor(string folder, string path)
        {
            return Path.Combine(folder, Uri.UnescapeDataString(path.Split('?')[0]).TrimStart('/').Replace('/', Path.DirectorySeparatorChar));
        }

        /// <summary>Answers a GET with the file of the folder that the request names.</summary>
        public static HttpResponseData ServeFile(string folder, HttpRequestData request)
        {
            string file = FileFor(folder, request.Path);
            if (request.Method != "GET" || !File.Exists(file))
            {
                return HttpResponseData.Text(404, "Not Found", "");
            }
            string extension = Path.GetExtension(file).ToLowerInvariant();
            string type = extension == ".xml" || extension == ".hpx" ? "text/xml"
                : extension == ".htm" || extension == "" ? "text/html" : "application/octet-stream";
            return new HttpResponseData(200, "OK", type, File.ReadAllBytes(file));
        }

        private static string GetHeader(HttpRequestData request, string name)
        {
            string value;
            return request.Headers.TryGetValue(name, out value) ? value : null;
        }

        private static HttpRequestData ReadRequest(Stream stream)
        {
            string line = ReadLine(stream);
            while (line != null && line.Length == 0)
            {
                line = ReadLine(stream);
            }
            if (line == null)
            {
                return null;
            }
            string[] parts = line.Split(' ');
            HttpRequestData request = new HttpRequestData { Method = parts[0], Path = parts[1] };
            while (!string.IsNullOrEmpty(line = ReadLine(stream)))
            {
                int colon = line.IndexOf(':');
                if (colon > 0)
                {
                    request.Headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
                }
            }
            int length;
            int.TryParse(GetHeader(request, "Content-Length"), out length);
            request.Body = new byte[length];
            for (int read = 0; read < length;)
            {
                int n = stream.Read(request.Body, read, length - read);
                if (n <= 0)
                {
                    return null;
                }
                read += n;
            }
            return request;
        }

        private static string ReadLine(Stream stream)
        {
            StringBuilder builder = new StringBuilder();
            int b;
            while ((b = stream.ReadByte()) != -1)
            {
                if (b == '\n')
                {
                    return builder.ToString().TrimEnd('\r');
                }
                builder.Append((char)b);
            }
            return builder.Length > 0 ? builder.ToString() : null;
        }
    }
}
