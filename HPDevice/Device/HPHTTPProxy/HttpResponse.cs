/*
 * Holds a parsed HTTP response: the status line split into version, code and message, a hashtable
 * of headers under upper-cased names, and the raw body bytes. The header array's first element
 * must be the status line, and each later element is a "Name: value" line. Accessors look headers
 * up by exact upper-case key and decode the body as UTF-8.
 */
using System;
using System.Collections;
using System.Text;

namespace Com.HP.App.Device.HPHTTPProxy
{
    public class HttpResponse
    {
        protected Hashtable _headers;

        /// <summary>
        /// This response has only a code; the version, headers and data stay empty or null.
        /// </summary>
        public HttpResponse(String responseCode)
        {
            _headers = new Hashtable();
            ResponseCode = responseCode;
        }

        public HttpResponse(String[] headers)
        {
            _headers = new Hashtable();
            AddHeaders(headers);
        }

        public HttpResponse(String[] headers, Byte[] responseData)
            : this(headers)
        {
            ResponseData = responseData;
        }


        private void AddHeaders(String[] headers)
        {
            /* first element of array is status code of HTTP response */
            string[] statusLine = headers[0].Split(new char[] { ' ' });
            // If the status line has fewer than two space-separated tokens, reading the code
            // throws.
            ResponseVersion = statusLine[0];
            ResponseCode = statusLine[1];
            if (statusLine.Length > 2)
            {
                // Only the third token is kept, so "HTTP/1.1 404 Not Found" gives the message
                // "Not".
                ResponseCodeMessage = statusLine[2];
            }

            /* all the remaining headers */
            for (int i = 1; i < headers.Length; i++)
            {
                int offset = headers[i].IndexOf(':');
                string headerKey = string.Empty;
                string headerValue = string.Empty;

                if (offset != -1)
                {
                    headerKey = headers[i].Substring(0, offset).ToUpperInvariant();
                    headerValue = headers[i].Substring(offset + 1).Trim();
                }
                else
                {
                    // A line with no colon becomes a key with an empty value; empty lines are
                    // skipped, and a repeated name keeps its last value.
                    headerKey = headers[i];
                }

                if (!headerKey.Equals(string.Empty))
                {
                    _headers[headerKey] = headerValue;
                }
            }
        }

        public Hashtable Headers
        {
            get
            {
                return _headers;
            }
        }

        public ICollection HeaderValues
        {
            get
            {
                return _headers.Values;
            }
        }

        public string GetHeaderValue(string key)
        {
            // Keys were stored upper-case and the lookup compares exactly, so "Location" finds
            // nothing where "LOCATION" succeeds.
            return (String)_headers[key];
        }

        public string ResponseVersion { get; private set; }


        public string ResponseCode{ get; private set; }

        public string ResponseCodeMessage { get; private set; }

        public string ResponseLocation
        {
            get
            {
                return GetHeaderValue("LOCATION");
            }
        }


        public Byte[] ResponseData { get; private set; }


        public String ResponseStringData
        {
            get
            {
                if (ResponseData != null)
                {
                    return Encoding.UTF8.GetString(ResponseData);
                }
                return null;
            }
        }

        public bool IsConnectionClosed
        {
            get
            {
                bool result = false;

                string connectionValue = GetHeaderValue("CONNECTION");
                // The value compares without regard to case, so "close" and "Close" both count as
                // closed.
                if (connectionValue != null && string.Equals(connectionValue, "CLOSE", StringComparison.OrdinalIgnoreCase))
                {
                    result = true;
                }

                return result;
            }
        }
    }
}
