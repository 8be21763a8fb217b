/*
 * Builds the raw text of an HTTP request from a URL, a method, a protocol version, a table of
 * headers, an optional password and an optional body. Constructors fix the URL, method and
 * version, and some also set the body, either directly or from form elements through ProcessBody.
 * Headers collect in a shared hashtable keyed by trimmed, upper-cased names. Each read of Request
 * first adds the default headers through AddHeaders(null) and then has GenerateHttpRequest write
 * the request line, an optional Basic Authorization line, one line per header, a blank line and,
 * for some methods, the body.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Text;

namespace Com.HP.App.Device.HPHTTPProxy
{
    public class HttpRequest
    {
        /// <summary>
        /// Because AddHeader trims and upper-cases every name, adding "Host" after "HOST" replaces
        /// the earlier value rather than adding a second entry.
        /// </summary>
        protected Hashtable _headerTable;
        protected String _request;
        protected String _url;
        protected MethodFilter _method;
        protected ProtocolFilter _protocolVersion;
        protected String _password;
        protected String _body;
        private int connectionTimeout;
        private bool passwordSet;

        private static readonly string CRLF = "\r\n";

        public enum MethodFilter : int
        {
            Head,
            Get,
            Post,
            Put,
            Delete
        }

        public enum ProtocolFilter : int
        {
            Http1_0,
            Http1_1
        }

        #region "Constructors"

        /// <summary>
        /// This is the only place the header table is created; every public constructor reaches it
        /// through the three-argument constructor.
        /// </summary>
        protected HttpRequest()
        {
            _headerTable = new Hashtable();
        }

        public HttpRequest(String url)
            : this(url, MethodFilter.Get, ProtocolFilter.Http1_1)
        {
        }

        public HttpRequest(String url, MethodFilter method)
            : this(url, method, ProtocolFilter.Http1_1)
        {
        }

        /// <summary>
        /// The method defaults to POST, and the form elements become the body through ProcessBody.
        /// </summary>
        public HttpRequest(String url, NameValueCollection elements, Boolean encodeBodyValues)
            : this(url, MethodFilter.Post, ProtocolFilter.Http1_1)
        {
            ProcessBody(elements, encodeBodyValues);
        }

        public HttpRequest(String url, MethodFilter method, NameValueCollection elements, Boolean encodeBodyValues)
            : this(url, method)
        {
            ProcessBody(elements, encodeBodyValues);
        }

        public HttpRequest(String url, String body)
            : this(url, MethodFilter.Post, ProtocolFilter.Http1_1)
        {
            Body = body;
        }

        public HttpRequest(String url, String body, MethodFilter method)
            : this(url, method)
        {
            Body = body;
        }

        public HttpRequest(String url, MethodFilter method, ProtocolFilter protocolVersion)
            : this()
        {
            Url = url;
            Method = method;
            ProtocolVersion = protocolVersion;
        }

        #endregion "Constructors"

        #region "Accessors"

        public MethodFilter Method
        {
            set { _method = value; }
            get { return _method; }
        }

        public String Url
        {
            set
            {
                // Throwing here means a URL set through this property is never null.
                if (value == null)
                {
                    throw new NullReferenceException("Cannot assign null to the Url Property");
                }
                _url = value;
            }
            get
            {
                return _url;
            }
        }

        public ProtocolFilter ProtocolVersion
        {
            set { _protocolVersion = value; }
            get { return _protocolVersion; }
        }

        public int ConnectionTimeout
        {
            get { return connectionTimeout; }
            set { connectionTimeout = value; }
        }

        public bool PasswordSet
        {
            get { return passwordSet; }
            private set { passwordSet = value; }
        }

        public String Password
        {
            set
            {
                _password = value;
                // Any non-null value, even an empty one, makes GenerateHttpRequest add an
                // Authorization line; null removes it.
                PasswordSet = (null == _password) ? false : true; 
            }
        }

        #endregion "Accessors"

        public String Request
        {
            get
            {
                // Each read writes the defaults again, replacing any HOST, USER-AGENT or
                // CONTENT-LENGTH value added earlier, and then rebuilds the text, so it reflects
                // the current Body and Method.
                AddHeaders(null);
                GenerateHttpRequest();
                return _request;
            }
        }

        public String Body
        {
            set
            {
                _body = value;
            }
            get
            {
                return _body;
            }
        }

        public void AddHeaders(String[] headers)
        {
            if (headers == null)
            {
                /* if null, add default headers */
                AddHeader("HOST", "localhost");
                AddHeader("USER-AGENT", HttpProxy.ProxyVersion);
                // GET and HEAD always send a length of 0, even when Body is set.
                if (Body == null || Method == MethodFilter.Get || Method == MethodFilter.Head)
                {
                    AddHeader("CONTENT-LENGTH", "0");
                }
                else
                {
                    // The length counts UTF-8 bytes, not characters; for example, a body "é" gives
                    // "2".
                    AddHeader("CONTENT-LENGTH", Encoding.UTF8.GetByteCount(Body).ToString());
                }
            }
            else
            {
                /* Add the headers specified by user */
                for (int i = 0; i < headers.Length; i++)
                {
                    string[] keyValue = headers[i].Split(new char[] { ':' });
                    string headerValue = string.Empty;
                    for (int j = 1; j < keyValue.Length; j++)
                    {
                        if (j == (keyValue.Length - 1))
                        {
                            headerValue = headerValue + keyValue[j];
                        }
                        else
                        {
                            headerValue = headerValue + keyValue[j] + ":";
                        }
                    }

                    AddHeader(keyValue[0], headerValue);
                }
            }
        }

        public void AddHeader(String headerName, String headerValue)
        {
            _headerTable[headerName.Trim().ToUpper()] = headerValue;
        }

        public Hashtable RequestHeaderTable
        {
            get
            {
                return _headerTable;
            }
        }

        protected void GenerateHttpRequest()
        {
            String methodString = RetrieveMethodString();
            String protocolVerString = RetrieveProtocolVerString();

            StringBuilder builder = new StringBuilder();
            builder.Append(methodString).Append(" ").Append(Url).Append(" ").Append(protocolVerString);

            if (_password != null)
            {
                // The user name is left empty: the password "abc" is encoded from ":abc".
                string base64Password = Convert.ToBase64String(Encoding.UTF8.GetBytes(":" + _password));
                builder.Append(CRLF).Append("Authorization").Append(":Basic ").Append(base64Password);
            }

            // A Hashtable does not keep insertion order, so header lines can come out in any
            // order; each one is written as KEY:value with no space added.
            IDictionaryEnumerator enumerator = _headerTable.GetEnumerator();
            while (enumerator.MoveNext())
            {
                builder.Append(CRLF);
                string key = (string)enumerator.Key;
                string value = (string)enumerator.Value;
                builder.Append(key).Append(":").Append(value);
            }

            // The blank line ends the headers. A body follows only for POST, PUT, or DELETE when
            // Body is set, so GET and HEAD never carry one.
            builder.Append(CRLF).Append(CRLF);
            if (Method == MethodFilter.Post || Method == MethodFilter.Put || (Method == MethodFilter.Delete && Body != null))
            {
                builder.Append(Body).Append(CRLF);
            }

            _request = builder.ToString();
        }

        protected void ProcessBody(NameValueCollection bodyElements, Boolean encode)
        {
            StringBuilder builder = new StringBuilder();
            // For example, the elements a=1 and b=x y with encode set give "a=1&b=" plus the
            // encoded "x y", joined by '&'.
            for (int i = 0; i < bodyElements.Count; i++)
            {
                string key = bodyElements.GetKey(i);
                string val = bodyElements.Get(key);
                if (encode)
                {
                    val = UTF8Encoder.Encode(val);
                }              

                builder.Append(key).Append("=").Append(val).Append("&");
            }

            // Removing the last character drops the trailing '&'; with no elements, Body keeps
            // whatever value it had.
            if (builder.Length > 0)
            {
                builder.Remove(builder.Length - 1, 1);
                Body = builder.ToString();
            }
        }

        protected string RetrieveMethodString()
        {
            // The enum name is upper-cased, so Get becomes "GET" and Delete becomes "DELETE".
            return Method.ToString().ToUpper();
        }

        protected string RetrieveProtocolVerString()
        {
            switch (ProtocolVersion)
            {
                case ProtocolFilter.Http1_0:
                    return "HTTP/1.0";
                case ProtocolFilter.Http1_1:
                    return "HTTP/1.1";
                default:
                    // A value outside the two defined versions returns null, which StringBuilder
                    // appends as nothing.
                    return null;
            }
        }

    }
}
