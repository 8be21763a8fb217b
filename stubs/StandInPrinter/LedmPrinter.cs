// Stand-in for an HP LEDM printer: serves its LEDM trees over HTTP on port 8080 from a folder, takes PUT
// of a tree (Basic authorization with the device password when one is configured), takes a firmware
// image on raw port 9100 and then reboots: HTTP stops answering for a while and comes back, from a
// second folder of trees when one is given (the printer as its new firmware leaves it).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace StandInPrinter
{
    public class LedmPrinter : IDisposable
    {
        public const int HttpPort = 8080;
        public const int RawPort = 9100;

        private string m_treeFolder;
        private readonly string m_afterUpdateFolder;
        private readonly string m_password;
        private readonly int m_rebootSeconds;
        private readonly Dictionary<string, string> m_changedTrees = new Dictionary<string, string>();
        private readonly HttpServer m_http;
        private readonly TcpListener m_raw;
        private volatile bool m_disposed;

        public LedmPrinter(string treeFolder, string afterUpdateFolder, string password, int rebootSeconds)
        {
            m_treeFolder = treeFolder;
            m_afterUpdateFolder = afterUpdateFolder;
            m_password = password;
            m_rebootSeconds = rebootSeconds;
            m_http = new HttpServer(HttpPort, null, Handle);
            m_raw = new TcpListener(IPAddress.Loopback, RawPort);
            m_raw.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
        }

        /// <summary>Size and MD5 of the last firmware image taken on the raw port.</summary>
        public string LastImage { get; private set; }

        public void Start()
        {
            m_http.Start();
            m_raw.Start();
            new Thread(RawLoop) { IsBackground = true }.Start();
            Console.WriteLine("LEDM printer on 127.0.0.1:{0} (raw {1}) serving {2}", HttpPort, RawPort, m_treeFolder);
        }

        public void Dispose()
        {
            m_disposed = true;
            m_http.Stop();
            m_raw.Stop();
        }

        private HttpResponseData Handle(HttpRequestData request)
        {
            string key = request.Path.Split('?')[0];
            string tree = ReadTree(key);
            if (tree == null)
            {
                return HttpResponseData.Text(404, "Not Found", "");
            }
            if (request.Method == "GET")
            {
                return HttpResponseData.Text(200, "OK", tree, "text/xml");
            }
            if (request.Method == "PUT")
            {
                if (m_password != null && !IsAuthorized(request))
                {
                    return HttpResponseData.Text(401, "Unauthorized", "");
                }
                XDocument document = XDocument.Parse(tree);
                Merge(document.Root, XDocument.Parse(request.BodyText).Root);
                lock (m_changedTrees)
                {
                    m_changedTrees[key] = document.ToString();
                }
                return HttpResponseData.Text(200, "OK", "");
            }
            return HttpResponseData.Text(405, "Method Not Allowed", "");
        }

        private string ReadTree(string key)
        {
            lock (m_changedTrees)
            {
                string tree;
                if (m_changedTrees.TryGetValue(key, out tree))
                {
                    return tree;
                }
            }
            string file = Path.Combine(m_treeFolder, key.TrimStart('/').Replace('/', Path.DirectorySeparatorChar));
            return File.Exists(file) ? File.ReadAllText(file) : null;
        }

        private bool IsAuthorized(HttpRequestData request)
        {
            string authorization;
            if (!request.Headers.TryGetValue("Authorization", out authorization) || !authorization.StartsWith("Basic "))
            {
                return false;
            }
            string credentials = Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6).Trim()));
            return credentials.Substring(credentials.IndexOf(':') + 1) == m_password;
        }

        /// <summary>
        /// Writes the elements of a PUT into the tree: each element replaces the value of the element of the same
        /// name and position, or is added where the tree has none.
        /// </summary>
        private static void Merge(XElement target, XElement source)
        {
            foreach (XAttribute attribute in source.Attributes().Where(a => !a.IsNamespaceDeclaration))
            {
                target.SetAttributeValue(attribute.Name, attribute.Value);
            }
            if (!source.HasElements)
            {
                target.Value = source.Value;
                return;
            }
            foreach (IGrouping<XName, XElement> group in source.Elements().GroupBy(e => e.Name))
            {
                List<XElement> existing = target.Elements(group.Key).ToList();
                int index = 0;
                foreach (XElement element in group)
                {
                    if (index < existing.Count)
                    {
                        Merge(existing[index], element);
                    }
                    else
                    {
                        target.Add(new XElement(element));
                    }
                    index++;
                }
            }
        }

        private void RawLoop()
        {
            try
            {
                while (true)
                {
                    using (TcpClient client = m_raw.AcceptTcpClient())
                    using (MemoryStream image = new MemoryStream())
                    {
                        client.GetStream().CopyTo(image);
                        using (MD5 md5 = MD5.Create())
                        {
                            LastImage = string.Format("{0} bytes, MD5 {1}", image.Length,
                                BitConverter.ToString(md5.ComputeHash(image.ToArray())).Replace("-", "").ToLowerInvariant());
                        }
                        Console.WriteLine("Raw port {0}: firmware image of {1}", RawPort, LastImage);
                    }
                    Reboot();
                }
            }
            catch (Exception)
            {
                // listener stopped
            }
        }

        private void Reboot()
        {
            Console.WriteLine("Rebooting for {0} s", m_rebootSeconds);
            m_http.Stop();
            Thread.Sleep(m_rebootSeconds * 1000);
            if (m_disposed)
            {
                return; // switched off while rebooting: it never comes back
            }
            if (m_afterUpdateFolder != null)
            {
                m_treeFolder = m_afterUpdateFolder;
                lock (m_changedTrees)
                {
                    m_changedTrees.Clear();
                }
            }
            m_http.Start();
            Console.WriteLine("Back from reboot, serving {0}", m_treeFolder);
        }
    }
}
