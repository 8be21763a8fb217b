// Stand-in for an HP LEDM printer: serves its LEDM trees over HTTP on port 8080 from a folder, takes PUT
// of a tree (Basic authorization with the device password when one is configured), takes the entries of
// list trees (PUT and DELETE of an entry at tree/id, POST of a new entry to the list), takes a firmware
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
                return HandleEntry(request, key);
            }
            if (request.Method == "GET")
            {
                return HttpResponseData.Text(200, "OK", tree, "text/xml");
            }
            if (request.Method == "PUT")
            {
                if (!IsAuthorized(request))
                {
                    return HttpResponseData.Text(401, "Unauthorized", "");
                }
                XDocument document = XDocument.Parse(tree);
                XElement body = XDocument.Parse(request.BodyText).Root;
                // A PUT of a part of the tree (the whole fax phone book) changes that part.
                Merge(document.Root.DescendantsAndSelf(body.Name).FirstOrDefault() ?? document.Root, body);
                lock (m_changedTrees)
                {
                    m_changedTrees[key] = document.ToString();
                }
                return HttpResponseData.Text(200, "OK", "");
            }
            if (request.Method == "POST")
            {
                return AddToList(request, key, tree);
            }
            return HttpResponseData.Text(405, "Method Not Allowed", "");
        }

        /// <summary>
        /// A POST to a list tree (the event subscriptions) adds the posted element to the list, numbered as the
        /// printer numbers its entries: the id (the first element of the list's entries) one above the highest.
        /// </summary>
        private HttpResponseData AddToList(HttpRequestData request, string key, string tree)
        {
            if (!IsAuthorized(request))
            {
                return HttpResponseData.Text(401, "Unauthorized", "");
            }
            XDocument document = XDocument.Parse(tree);
            XElement entry = XDocument.Parse(request.BodyText).Root;
            List<XElement> entries = document.Root.Elements(entry.Name).ToList();
            XName id = entries.Count > 0 ? entries[0].Elements().FirstOrDefault()?.Name : null;
            if (id != null && entry.Element(id) == null)
            {
                int number;
                entry.AddFirst(new XElement(id, entries.Max(e => int.TryParse((string)e.Element(id), out number) ? number : 0) + 1));
            }
            document.Root.Add(entry);
            Store(key, document);
            return HttpResponseData.Text(200, "OK", "");
        }

        /// <summary>
        /// An entry of a list tree (a fax phone book entry) at "tree/id": the element of the tree whose first
        /// child element holds the id. PUT adds the entry or replaces it, DELETE removes it.
        /// </summary>
        private HttpResponseData HandleEntry(HttpRequestData request, string key)
        {
            int slash = key.LastIndexOf('/');
            string tree = slash > 0 ? ReadTree(key.Substring(0, slash)) : null;
            if (tree == null)
            {
                return HttpResponseData.Text(404, "Not Found", "");
            }
            if (request.Method != "PUT" && request.Method != "DELETE")
            {
                return HttpResponseData.Text(405, "Method Not Allowed", "");
            }
            if (!IsAuthorized(request))
            {
                return HttpResponseData.Text(401, "Unauthorized", "");
            }
            string id = key.Substring(slash + 1);
            XDocument document = XDocument.Parse(tree);
            XElement entry = document.Root.Descendants().FirstOrDefault(e =>
                e.Elements().Any() && !e.Elements().First().HasElements && e.Elements().First().Value == id);
            if (request.Method == "DELETE")
            {
                if (entry == null)
                {
                    return HttpResponseData.Text(404, "Not Found", "");
                }
                entry.Remove();
            }
            else
            {
                XElement body = XDocument.Parse(request.BodyText).Root;
                XElement last = document.Root.Descendants(body.Name).LastOrDefault();
                if (entry != null)
                {
                    entry.ReplaceWith(body);
                }
                else if (last != null)
                {
                    last.AddAfterSelf(body);
                }
                else
                {
                    document.Root.Add(body);
                }
            }
            Store(key.Substring(0, slash), document);
            return HttpResponseData.Text(200, "OK", "");
        }

        private void Store(string key, XDocument document)
        {
            lock (m_changedTrees)
            {
                m_changedTrees[key] = document.ToString();
            }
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
            string file = HttpServer.FileFor(m_treeFolder, key);
            return File.Exists(file) ? File.ReadAllText(file) : null;
        }

        /// <summary>A change is authorized when the printer has no password, or the request's Basic authorization carries it.</summary>
        private bool IsAuthorized(HttpRequestData request)
        {
            if (m_password == null)
            {
                return true;
            }
            string authorization;
            if (!request.Headers.TryGetValue("Authorization", out authorization) || !authorization.StartsWith("Basic "))
            {
                return false;
            }
            string credentials = Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6).Trim()));
            return credentials.Substring(credentials.IndexOf(':') + 1) == m_password;
        }

        /// <summary>
        /// Writes the elements of a PUT into the tree, changing only the values it carries: each element replaces the
        /// value of the element of the same name and position (in a list, of the same key), or is added where the
        /// tree has none; an empty element leaves the elements below it as they are. A list that holds nothing but
        /// its entries (the blocked fax numbers, the fax phone book) comes whole in a PUT and is replaced by it.
        /// </summary>
        private static void Merge(XElement target, XElement source)
        {
            foreach (XAttribute attribute in source.Attributes().Where(a => !a.IsNamespaceDeclaration))
            {
                target.SetAttributeValue(attribute.Name, attribute.Value);
            }
            if (!source.HasElements)
            {
                if (!target.HasElements)
                {
                    target.Value = source.Value;
                }
                return;
            }
            List<XName> names = target.Elements().Select(e => e.Name).Distinct().ToList();
            if (target.Elements().Count() > 1 && names.Count == 1 && source.Elements().All(e => e.Name == names[0]))
            {
                target.ReplaceNodes(source.Elements());
                return;
            }
            foreach (IGrouping<XName, XElement> group in source.Elements().GroupBy(e => e.Name))
            {
                List<XElement> existing = target.Elements(group.Key).ToList();
                int index = 0;
                foreach (XElement element in group)
                {
                    XElement entry = existing.Count > 1 ? existing.FirstOrDefault(e => IsSameEntry(e, element)) : null;
                    if (entry != null)
                    {
                        Merge(entry, element);
                    }
                    else if (index < existing.Count)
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

        /// <summary>Entries of a list are the same entry when their first element, their key, holds the same value.</summary>
        private static bool IsSameEntry(XElement entry, XElement change)
        {
            XElement key = entry.Elements().FirstOrDefault();
            XElement changedKey = change.Elements().FirstOrDefault();
            return key != null && changedKey != null && !key.HasElements && key.Name == changedKey.Name && key.Value == changedKey.Value;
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
