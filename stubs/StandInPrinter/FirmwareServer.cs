// Stand-in for HP's firmware server: HTTP on 127.0.0.1 serving the firmware list and the firmware images
// as files from a folder.
using System;

namespace StandInPrinter
{
    public class FirmwareServer : IDisposable
    {
        public const int DefaultPort = 8081;

        private readonly string m_folder;
        private readonly HttpServer m_http;

        public FirmwareServer(string folder, int port)
        {
            m_folder = folder;
            m_http = new HttpServer(port, null, Handle);
            Port = port;
        }

        public int Port { get; }

        public void Start()
        {
            m_http.Start();
            Console.WriteLine("Firmware server on 127.0.0.1:{0} serving {1}", Port, m_folder);
        }

        public void Dispose()
        {
            m_http.Stop();
        }

        private HttpResponseData Handle(HttpRequestData request)
        {
            return HttpServer.ServeFile(m_folder, request);
        }
    }
}
