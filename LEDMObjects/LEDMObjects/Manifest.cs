/*
 * Looks up printer resources in an LEDM manifest and exchanges XML with the device over HTTP.
 * GetManifestDetails walks a chain of resource type names through the manifest's nested resource
 * maps. It appends each match's URI to the previous one, starting from the root URI. It returns a
 * ManifestDetails with the final URI, allowed methods, XML namespace and the .NET type the root
 * element maps to. The generic Get, Put, Post and Delete requests convert that type to and from
 * XML with XmlSerializer and send it through the device. Manifest lookups need the protected
 * constructor and requests need the public one, since each constructor sets only its own fields.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using System.Reflection;
using System.Xml;
using Com.HP.App.Device;
using Com.HP.HPXML.DD.LEDMObjects.Interfaces;
using System.IO;
using Com.HP.App.Device.HPHTTPProxy;
using Com.HP.App.Device.Communication;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    public class LedmManifestHelper : LedmHelper
    {
        private IHPDevice m_hpDevice;
        private Manifest m_manifest;
        private string m_classNamespacePrefix;
        private string m_classAssembly;

        /// <summary>
        /// Sets only the device, so m_manifest stays null and GetManifestDetails on such an
        /// instance throws InvalidOperationException.
        /// </summary>
        public LedmManifestHelper(IHPDevice hpDevice)
        {
            m_hpDevice = hpDevice;
        }

        /// <summary>
        /// Sets only the manifest data, so m_hpDevice stays null and the request methods need an
        /// instance built with the public constructor. The prefix and assembly name are used later
        /// to resolve root element types.
        /// </summary>
        protected LedmManifestHelper(Manifest manifest, string classNamespacePrefix, string classAssembly)
        {
            m_manifest = manifest;
            m_classNamespacePrefix = classNamespacePrefix;
            m_classAssembly = classAssembly;
        }

        protected string[] GetManifestInterfaceNamespaces()
        {
            return m_manifest.InterfaceNamespaces;
        }

        /// <summary>
        /// Returns the top-level ResourceLink URI only when its Base is specified and equals
        /// Base.Root, and throws if that URI is null or empty. In every other case it returns null,
        /// which string concatenation in the lookup treats as an empty prefix.
        /// </summary>
        protected string GetRootUri()
        {
            if (m_manifest.ResourceMap.ResourceLink != null
                && m_manifest.ResourceMap.ResourceLink.BaseSpecified)
            {
                if (m_manifest.ResourceMap.ResourceLink.Base == Base.Root)
                {
                    if (m_manifest.ResourceMap.ResourceLink.ResourceURI == null
                        || m_manifest.ResourceMap.ResourceLink.ResourceURI.Equals(string.Empty))
                    {
                        throw new InvalidOperationException("base ResourceURI cannot be null or empty for root URI");
                    }
                    else
                    {
                        return m_manifest.ResourceMap.ResourceLink.ResourceURI;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Result of one manifest lookup. With a null resourceNode only Uri is set, and without an
        /// XmlElement both Namespace and RootElementType stay null.
        /// </summary>
        public class ManifestDetails
        {
            public ManifestDetails(string uri, ResourceNode resourceNode, string classNamespacePrefix, string classAssembly)
            {
                Uri = uri;

                if (resourceNode != null)
                {
                    Methods = resourceNode.Methods;
                    
                    if (resourceNode.XmlElement != null)
                    {
                        Namespace = ((XmlElement)resourceNode.XmlElement.Item).NamespaceURI;

                        string localNamespace = ((XmlElement)resourceNode.XmlElement.Item).LocalName;

                        // The type name is the prefix followed by the element's local name, for
                        // example prefix "A.B." and element "X" give "A.B.X". Assembly.GetType
                        // returns null when the named assembly has no such type.
                        RootElementType = Assembly.Load(classAssembly)
                            .GetType(classNamespacePrefix + localNamespace);
                    }
                }
            }

            private string _uri;
            public string Uri
            {
                get { return _uri; }
                private set { _uri = value; }
            }

            private Method[] _methods;
            public Method[] Methods
            {
                get { return _methods; }
                private set { _methods = value; }
            }

            private string _namespace;
            public string Namespace
            {
                get { return _namespace; }
                private set { _namespace = value; }
            }

            private Type _rootElementType;
            public Type RootElementType
            {
                get { return _rootElementType; }
                private set { _rootElementType = value; }
            }
        }

        protected ManifestDetails GetManifestDetails(string[] resourceTypes)
        {
            return GetManifestDetails(resourceTypes, string.Empty);
        }

        /// <summary>
        /// Each name in resourceTypes is searched from the top of the whole resource map, and its
        /// URI is appended to the URI found for the previous name; the first name starts from
        /// GetRootUri. For example, root "/r" and names {"A", "B"} with node URIs "/a" and "/b"
        /// give "/r/a" and then "/r/a/b". With extension "/x" the last step gives "/r/a/x" instead.
        /// A name that is not found makes the next one restart from the root URI, and a miss on the
        /// last name returns null.
        /// </summary>
        protected ManifestDetails GetManifestDetails(string[] resourceTypes, string uriExtension)
        {
            if (m_manifest == null)
            {
                throw new InvalidOperationException("m_manifest cannot be null");
            }
            else if (m_manifest.ResourceMap.ResourceNode == null
                && m_manifest.ResourceMap.ResourceNode.Length <= 0)
            {
                throw new InvalidOperationException("there must be at least one ResourceNode");
            }
            else if (resourceTypes == null || resourceTypes.Length < 1)
            {
                throw new InvalidOperationException("resourceTypes array cannot be empty or null");
            }

            ManifestDetails manifestDetails = null;

            ResourceMap resourceMap = m_manifest.ResourceMap;
            string extension = string.Empty;
            for (int i = 0; i < resourceTypes.Length; i++)
            {
                if (i < resourceTypes.Length)
                {
                    // Only the final lookup receives the extension, and earlier steps keep it
                    // empty.
                    if (i == resourceTypes.Length - 1)
                    {
                        extension = uriExtension;
                    }

                    if (manifestDetails == null)
                    {
                        manifestDetails = GetManifestDetails(ref resourceMap, resourceTypes[i], GetRootUri(), extension);
                    }
                    else
                    {
                        manifestDetails = GetManifestDetails(ref resourceMap, resourceTypes[i], manifestDetails.Uri, extension);
                    }
                }
            }

            return manifestDetails;
        }

        /// <summary>
        /// Depth-first search. Each node's ResourceType inner text is compared before its nested
        /// map is searched, and the first match wins.
        /// </summary>
        private ManifestDetails GetManifestDetails(ref ResourceMap resourceMap, string resourceType, 
            string baseUri, string uriExtension)
        {
            if (resourceMap.ResourceNode != null)
            {
                foreach (ResourceNode resourceNode in resourceMap.ResourceNode)
                {
                    string uri = resourceNode.ResourceLink.ResourceURI;

                    if (resourceNode.ResourceType != null
                        && resourceNode.ResourceType.InnerText.Equals(resourceType))
                    {
                        // A non-empty extension replaces the node's own URI instead of following
                        // it, so the result is baseUri plus extension only.
                        if (!string.IsNullOrEmpty(uriExtension))
                        {
                            return new ManifestDetails(baseUri + uriExtension, resourceNode, m_classNamespacePrefix, m_classAssembly);
                        }
                        else
                        {    
                            return new ManifestDetails(baseUri + uri + uriExtension, resourceNode, m_classNamespacePrefix, m_classAssembly);
                        }
                    }

                    // Child maps are searched with the same base URI, so nesting in the manifest
                    // adds no path segments; only successive names in resourceTypes do.
                    ResourceMap innerResourceMap = resourceNode.ResourceMap;
                    if (innerResourceMap != null)
                    {
                        ManifestDetails manifestDetails = GetManifestDetails(ref innerResourceMap, resourceType, baseUri, uriExtension);
                        if (manifestDetails != null)
                        {
                            return manifestDetails;
                        }
                    }
                }
            }

            return null;
        }

        public T LedmManifestGetRequest<T>(string uri)
        {
            return LedmManifestGetRequest<T>(uri, null);
        }

        public T LedmManifestGetRequest<T>(string uri, string password)
        {
            // Passes -1 as the timeout when none is given, the same default the other overloads
            // use.
            return LedmManifestGetRequest<T>(uri, password, -1);
        }

        public T LedmManifestGetRequest<T>(string uri, int timeOut)
        {
            return LedmManifestGetRequest<T>(uri, null, timeOut);
        }

        /// <summary>
        /// Any response code other than the string "200" throws HttpCommunicationException carrying
        /// the response, and that includes other success codes. Otherwise the body is deserialized
        /// into T.
        /// </summary>
        public T LedmManifestGetRequest<T>(string uri, string password, int timeOut)
        {
            HttpRequest req = new HttpRequest(uri);
            req.Password = password;
            req.ConnectionTimeout = timeOut;
            HttpResponse resp = m_hpDevice.HttpGetRequest(req);
            if (resp.ResponseCode.Equals("200"))
            {
                T obj = DeserializeXmlIntoObject<T>(resp.ResponseData);
                return obj;
            }
            else 
            {
                throw new HttpCommunicationException(resp);
            }
        }

        public void LedmManifestPutRequest<T>(string uri, T treeObj)
        {
            LedmManifestPutRequest<T>(uri, treeObj, null);
        }

        public void LedmManifestPutRequest<T>(string uri, T treeObj, string password)
        {
            LedmManifestPutRequest<T>(uri, treeObj, password, -1);
        }

        public void LedmManifestPutRequest<T>(string uri, T treeObj, int timeOut)
        {
            LedmManifestPutRequest<T>(uri, treeObj, null, timeOut);
        }

        /// <summary>
        /// Sends treeObj as XML text in the PUT body, and only a "200" response returns normally.
        /// </summary>
        public void LedmManifestPutRequest<T>(string uri, T treeObj, string password, int timeOut)
        {
            string xmlData = SerializeObjectIntoXml<T>(treeObj);
            HttpRequest req = new HttpRequest(uri, xmlData, HttpRequest.MethodFilter.Put);
            req.Password = password;
            req.ConnectionTimeout = timeOut;
            HttpResponse resp = m_hpDevice.HttpPutRequest(req);
            if (!(resp.ResponseCode.Equals("200")))
            {
                throw new HttpCommunicationException(resp);
            }
        }


        public void LedmManifestPostRequest<T>(string uri, T treeObj)
        {
            LedmManifestPostRequest<T>(uri, treeObj, -1);
        }


        /// <summary>
        /// POST and DELETE have no password overloads. Both send the serialized object as the body
        /// and treat any code but "200" as failure.
        /// </summary>
        public void LedmManifestPostRequest<T>(string uri, T treeObj, int timeOut)
        {
            string xmlData = SerializeObjectIntoXml<T>(treeObj);
            HttpRequest req = new HttpRequest(uri, xmlData, HttpRequest.MethodFilter.Post);
            req.ConnectionTimeout = timeOut;

            HttpResponse resp = m_hpDevice.HttpPostRequest(req);
            if (!(resp.ResponseCode.Equals("200")))
            {
                throw new HttpCommunicationException(resp);
            }
        }


        public void LedmManifestDeleteRequest<T>(string uri, T treeObj)
        {
            LedmManifestDeleteRequest<T>(uri, treeObj, -1);
        }


        public void LedmManifestDeleteRequest<T>(string uri, T treeObj, int timeOut)
        {
            string xmlData = SerializeObjectIntoXml<T>(treeObj);
            HttpRequest req = new HttpRequest(uri, xmlData, HttpRequest.MethodFilter.Delete);
            req.ConnectionTimeout = timeOut;
            HttpResponse resp = m_hpDevice.HttpDeleteRequest(req);
            if (!(resp.ResponseCode.Equals("200")))
            {
                throw new HttpCommunicationException(resp);
            }
        }


        /// <summary>
        /// Null data throws InvalidOperationException, and XmlSerializer throws when the XML does
        /// not match T.
        /// </summary>
        protected T DeserializeXmlIntoObject<T>(byte[] treeData)
        {
            if (treeData == null)
            {
                throw new InvalidOperationException("treeData parameter cannot be null");
            }

            using (Stream ms = new MemoryStream(treeData))
            {
                XmlSerializer obj = new XmlSerializer(typeof(T));
                return (T)obj.Deserialize(ms);
            }
        }

        /// <summary>
        /// Writes T to a memory stream, rewinds it and copies every byte into a buffer, then
        /// decodes the buffer as UTF-8. The loop is needed because one Read may return fewer bytes
        /// than asked.
        /// </summary>
        protected string SerializeObjectIntoXml<T>(T ledmObj)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                XmlSerializer s = new XmlSerializer(typeof(T));
                s.Serialize(stream, ledmObj);
                stream.Position = 0;
                int length = (int)stream.Length;
                byte[] block = new byte[length];
                int ctr = stream.Read(block, 0, length);
                while (ctr < length)
                {
                    ctr += stream.Read(block, ctr, length - ctr);
                }
                return ASCIIEncoding.UTF8.GetString(block);
            }
        }
    }
}
