// Stand-in for HP's firmware server: HTTP on 127.0.0.1 serving the firmware list and the firmware images
// as files from a folder.
using System;
using System.IO;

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
            string file = Path.Combine(m_folder, Uri.UnescapeDataString(request.Path.Split('?')[0]).TrimStart('/'));
            if (request.Method != "GET" || !File.Exists(file))
            {
                return HttpResponseData.Text(404, "Not Found", "");
            }
            string type = file.EndsWith(".xml", StringComparison.OrdinalIgnoreCase) ? "text/xml" : "application/octet-stream";
            return new HttpResponseData(200, "OK", type, File.ReadAllBytes(file));
        }
    }
}
