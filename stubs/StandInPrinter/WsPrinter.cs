// Stand-in for an HP WS* printer's embedded web server: HTTPS on port 443 with a self-signed certificate
// made at start, serving its pages (/jd_diag.htm, /hp/device/tab_info.hpx, the configuration page
// /hp/device/InternalPages/Index?id=...) from a folder; the query of a page is not part of its file name.
using System;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography.X509Certificates;

namespace StandInPrinter
{
    public class WsPrinter : IDisposable
    {
        public const int HttpsPort = 443;

        private readonly string m_pageFolder;
        private readonly HttpServer m_https;

        public WsPrinter(string pageFolder)
        {
            m_pageFolder = pageFolder;
            m_https = new HttpServer(HttpsPort, MakeCertificate(), Handle);
        }

        public void Start()
        {
            m_https.Start();
            Console.WriteLine("WS* printer on https://127.0.0.1:{0} serving {1}", HttpsPort, m_pageFolder);
        }

        public void Dispose()
        {
            m_https.Stop();
        }

        private HttpResponseData Handle(HttpRequestData request)
        {
            return HttpServer.ServeFile(m_pageFolder, request);
        }

        /// <summary>
        /// Makes a self-signed certificate for 127.0.0.1 with openssl (Mono lacks CertificateRequest), in PKCS#12
        /// with the algorithms Mono reads.
        /// </summary>
        private static X509Certificate2 MakeCertificate()
        {
            string folder = Path.Combine(Path.GetTempPath(), "StandInPrinter-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                string key = Path.Combine(folder, "key.pem");
                string cert = Path.Combine(folder, "cert.pem");
                string pfx = Path.Combine(folder, "cert.pfx");
                RunOpenSsl(string.Format("req -x509 -newkey rsa:2048 -nodes -days 30 -subj /CN=127.0.0.1 -keyout \"{0}\" -out \"{1}\"", key, cert));
                RunOpenSsl(string.Format("pkcs12 -export -in \"{0}\" -inkey \"{1}\" -out \"{2}\" -passout pass: " +
                    "-certpbe PBE-SHA1-3DES -keypbe PBE-SHA1-3DES -macalg sha1", cert, key, pfx));
                return new X509Certificate2(File.ReadAllBytes(pfx), "");
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        private static void RunOpenSsl(string arguments)
        {
            ProcessStartInfo start = new ProcessStartInfo("openssl", arguments)
            {
                UseShellExecute = false,
                RedirectStandardError = true
            };
            using (Process process = Process.Start(start))
            {
                string errors = process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                {
                    throw new InvalidOperationException("openssl " + arguments + " failed: " + errors);
                }
            }
        }
    }
}
