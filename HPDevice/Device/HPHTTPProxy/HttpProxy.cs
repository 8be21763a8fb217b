using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Com.HP.App.HPTools.LogTools;

namespace Com.HP.App.Device.HPHTTPProxy
{
    public class HttpProxy : IHttpProxy
    {
        private static readonly short ACTION_CHUNKED = 0x01;
        private static readonly short ACTION_CONTENT_LENGTH = 0x02;
        private static readonly short ACTION_CLOSE_CONNECTION = 0x04;
        private static readonly short ACTION_LOCATION = 0x08;

        private static readonly string _proxyVersion = "hp Proxy/3.0";

        protected Stream _streams;

        protected String _theRequest;
        protected Boolean _bHttp1_0;
        protected Boolean _connectionClosed;
        protected string _requestMethod;
        protected string _requestURL;

        protected Encoding _charEncoding;
        protected string _readExceptionMsg;
        protected string _writeExceptionMsg;

        protected string _request;
        protected HttpResponse _response;
        protected Byte[] _responseData;
        protected StringBuilder _rawResponse;
        public event DataWriteEventHandler DataWrite;
        public event DataReadEventHandler DataRead;

        protected int _actionResult;
        protected int _contentLengthValue;
        protected string _location;
        private ILogger _logger;

        #region "Constructors"

        public HttpProxy()
        {
            _charEncoding = Encoding.UTF8;
        }

        public HttpProxy(ILogger logger)
        {
            _logger = logger;
        }

        #endregion "Constructors"

        public static string ProxyVersion
        {
            get
            {
                return _proxyVersion;
            }
        }


        public HttpProxyReturnValue DoRequest(Stream connection, string request)
        {
            int threadID = Thread.CurrentThread.ManagedThreadId;

            if (null != _logger)
                _logger.LogThreadID("**** Entering Proxy DoRequest. ****", threadID, LogMessageType.FunctionControl);

            HttpProxyReturnValue retVal = HttpProxyReturnValue.Success;
            _connectionClosed = false;
            _readExceptionMsg = null;
            _writeExceptionMsg = null;

            _theRequest = null;
            _requestURL = null;
            _response = null;
            _responseData = null;
            _location = null;

            _request = request;
            _rawResponse = new StringBuilder();

            ConnectionEventArgs args = null;

            try
            {
                if (null != _logger)
                    _logger.LogThreadID("Calling HandleHttpRequest", threadID, LogMessageType.Information);

                if (null != _logger)
                    _logger.LogThreadID("HTTP Request: " + MaskAuthorization(request), threadID, LogMessageType.Information);

                _responseData = HandleHttpRequest(connection, request);

                if (_responseData != null)
                {
                    string responseDataString = Encoding.UTF8.GetString(_responseData);
                    if (null != _logger)
                        _logger.LogThreadID("HTTP Response: " + responseDataString, threadID, LogMessageType.Information);
                }
                else
                {
                    if (null != _logger)
                        _logger.LogThreadID("HTTP Response is NULL", threadID, LogMessageType.Information);
                }


                args = new ConnectionEventArgs(true);

                if (_connectionClosed)
                {
                    if (null != _logger)
                        _logger.LogThreadID("Connection closed in HTTP header.", threadID, LogMessageType.Information);
                    retVal = HttpProxyReturnValue.SuccessClose;
                }

                if (null != _logger)
                    _logger.LogThreadID("No close in HTTP header.", threadID, LogMessageType.Information);
            }
            catch (WriteException wx)
            {
                Console.WriteLine("Failed in HTTPPROXY WriteException");
                args = new ConnectionEventArgs(false);
                _writeExceptionMsg = string.Format("Write exception occurred: {0}\r\n{1}", wx.ExceptionInside.Message, wx.ExceptionInside.StackTrace);
                retVal = HttpProxyReturnValue.WriteException;

                if (null != _logger)
                    _logger.LogThreadID("Failed in HTTPPROXY WriteException.", threadID, LogMessageType.Information);
                if (null != _logger)
                    _logger.LogThreadID("Write exception message: " + _writeExceptionMsg, threadID, LogMessageType.Information);
            }
            catch (ReadException rx)
            {
                Console.WriteLine("Failed in HTTPPROXY ReadException");
                args = new ConnectionEventArgs(false);
                _readExceptionMsg = string.Format("Read exception occurred: {0}\r\n{1}", rx.ExceptionInside.Message, rx.ExceptionInside.StackTrace);
                retVal = HttpProxyReturnValue.ReadException;
                _responseData = rx.DataRead;

                if (null != _logger)
                    _logger.LogThreadID("Failed in HTTPPROXY ReadException.", threadID, LogMessageType.Information);
                if (null != _logger)
                    _logger.LogThreadID("Read exception message: " + _readExceptionMsg, threadID, LogMessageType.Information);
            }
            finally
            {
                if (DataWrite != null)
                {
                    DataWrite(this, args);
                }
                if (DataRead != null)
                {
                    DataRead(this, args);
                }
            }

            if (null != _logger)
                _logger.LogThreadID("---- Exiting Proxy DoRequest. ----", threadID, LogMessageType.FunctionControl);

            return retVal;
        }

        /// <summary>
        /// Hides the credentials of an Authorization header before the request is logged.
        /// </summary>
        private static string MaskAuthorization(string request)
        {
            if (request == null)
            {
                return null;
            }
            return Regex.Replace(request, @"(?im)^(Authorization\s*:)[^\r\n]*", "$1***");
        }

        /// <summary>
        /// Gets the raw text of the HTTP request as received from the http agent.
        /// </summary>
        public string Request
        {
            get { return _request; }
        }

        /// <summary>
        /// gets the HTTP response object.
        /// </summary>
        public HttpResponse Response
        {
            get { return _response; }
        }

        /// <summary>
        /// Gets the raw data bytes of the HTTP response.
        /// </summary>
        public byte[] ResponseData
        {
            get { return _responseData; }
        }

        /// <summary>
        /// Get the raw HTTP response from the device.
        /// This may be specific to the HP printer that we are communicating with.
        /// </summary>
        public string RawResponse
        {
            get { return _rawResponse.ToString(); }
        }

        public string Location
        {
            get { return _location; }
        }

        public string ReadExceptionMsg
        {
            get { return _readExceptionMsg; }
        }

        public string WriteExceptionMsg
        {
            get { return _writeExceptionMsg; }
        }

        /// <summary>
        /// HTTP Request Transport
        /// </summary>
        protected byte[] HandleHttpRequest(Stream connection, string request)
        {
            InitProxy(connection, request);
            SendHttpRequest(request);
            byte[] bodyData = null;

            bodyData = ReceiveHttpResponse();

            return bodyData;
        }

        /// <summary>
        /// Initialize the proxy for the request.
        /// </summary>
        /// <param name="request">HTTP request string.</param>
        protected void InitProxy(Stream connection, string request)
        {
            _actionResult = 0;
            _contentLengthValue = -1;

            // Only buffer the socket stream.
            FileStream fs = connection as FileStream;
            if (fs != null || connection == null)
            {
                _streams = connection;
            }
            else
            {
                _streams = new BufferedStream(connection);
            }

            PickApartRequest(request);

            // Default character encoding, charEncoding can overidden after this call.
            Encoding encoding = Encoding.UTF8;

            SetCharacterEncoding(encoding);
        }

        /// <summary>
        /// pickApartRequest - Parse HTTP Request
        /// </summary>
        /// <param name="request">HTTP request string.</param>
        protected void PickApartRequest(string request)
        {
            string header = request.Substring(0, request.IndexOf("\r\n"));

            string[] headerElements = header.Split(new char[] { ' ' });

            SetRequestMethod(headerElements[0]);
            SetRequestURL(headerElements[1]);

            string httpVersion = headerElements[2];
            SetHttp1_0(httpVersion.Equals("HTTP/1.0", StringComparison.OrdinalIgnoreCase));

            SetRequest(request);
        }

        /// <summary>
        /// setRequestMethod - Set HTTP request method
        /// </summary>
        /// <param name="method">HTTP method.</param>
        protected void SetRequestMethod(string method)
        {
            _requestMethod = method;
        }

        protected string GetRequestMethod()
        {
            return _requestMethod;
        }

        /// <summary>
        /// setRequestURL - Set HTTP URL
        /// </summary>
        /// <param name="URL">HTTP request URL.</param>
        protected void SetRequestURL(string URL)
        {
            _requestURL = URL;
        }

        /// <summary>
        /// setHttp1_0 - Set knowledge of HTTP version in use
        /// </summary>
        /// <param name="isVersion1_0">Is the HTTP request version 1.0.</param>
        protected void SetHttp1_0(Boolean isVersion1_0)
        {
            _bHttp1_0 = isVersion1_0;
        }

        /// <summary>
        /// setRequest - Set original HTTP request
        /// </summary>
        /// <param name="request">Original HTTP request.</param>
        protected void SetRequest(string request)
        {
            _theRequest = request;
        }

        /// <summary>
        /// setCharacterEncoding - Set character encoding to use
        /// for String <----> byte[] conversions
        /// </summary>
        /// <param name="charEncoding">The character encoding to use.</param>
        protected void SetCharacterEncoding(Encoding charEncoding)
        {
            if (_charEncoding != null)
            {
                _charEncoding = charEncoding;
            }
        }

        /// <summary>
        /// Send Http Request
        /// </summary>
        /// <param name="request">Full HTTP request with headers.</param>
        protected void SendHttpRequest(string request)
        {
            int threadID = Thread.CurrentThread.ManagedThreadId;

            if (_logger != null)
                _logger.LogThreadID("**** Entering SendHttpRequest. ****", threadID, LogMessageType.FunctionControl);

            FileStream fs = _streams as FileStream;
            if (fs == null)
            {
                Encoding encoding = Encoding.UTF8;
                Byte[] buf = encoding.GetBytes(request);
                int len = buf.Length;
                ConnectionEventArgs args = null;
                try
                {
                    if (_logger != null)
                        _logger.LogThreadID("Performing a streams Write call.", threadID, LogMessageType.Information);
                    _streams.Write(buf, 0, len);
                    if (_logger != null)
                        _logger.LogThreadID("Successfully completed the Write call.", threadID, LogMessageType.Information);

                    args = new ConnectionEventArgs(true);
                }
                catch (Exception e)
                {
                    args = new ConnectionEventArgs(false);
                    throw new WriteException(e);
                }
                finally
                {
                    if (DataWrite != null)
                    {
                        DataWrite(this, args);
                    }
                }
            }

            if (_logger != null)
                _logger.LogThreadID("--- Exiting SendHttpRequest. ----", threadID, LogMessageType.FunctionControl);
        }

        /// <summary>
        /// receiveHttpResponse - Receive response
        /// from remote HTTP service
        /// </summary>
        protected byte[] ReceiveHttpResponse()
        {
            string[] headers = null;

            headers = ReadHttpResponseHeaders();
            AnalyzeHttpResponseHeaders(headers);

            Byte[] responseData;
            if (GetRequestMethod().Equals("HEAD"))
            {
                responseData = Encoding.UTF8.GetBytes("HEAD request, no content");
            }
            else
            {
                responseData = ReadHttpResponseBody();
            }

            _response = new HttpResponse(headers, responseData);
            return responseData;
        }

        /// <summary>
        /// Read the HTTP headers of the response.
        /// </summary>
        /// <returns>Array of headers.</returns>
        private string[] ReadHttpResponseHeaders()
        {
            int max_headers = 2000;
            char[] raw_headers = new char[max_headers];
            int numRead = 0;
            bool endHeaderFound = false;
            char sep1 = '\r';
            char sep2 = '\n';

            int read;
            while (!endHeaderFound)
            {
                try
                {
                    read = _streams.ReadByte();
                }
                catch (Exception e)
                {
                    throw new ReadException(e);
                }

                if (numRead == max_headers - 1)
                {
                    Exception e = new Exception("HttpProxy.ReadHttpResponseHeaders(): reached limit of header character buffer");
                    throw new ReadException(e);
                }

                raw_headers[numRead] = (char)read;
                numRead++;

                if (numRead >= 4)
                {
                    endHeaderFound = raw_headers[numRead - 4].Equals(sep1) && raw_headers[numRead - 3].Equals(sep2) && raw_headers[numRead - 2].Equals(sep1) && raw_headers[numRead - 1].Equals(sep2);
                    if (!endHeaderFound)
                    {
                        // Some printers (such as Presentis) strip the portion of the three character sequence /nl/n
                        // that comes after a content-length of 0.
                        endHeaderFound = raw_headers[numRead - 3].Equals(sep1) && raw_headers[numRead - 2].Equals(sep2) && raw_headers[numRead - 1].Equals(sep2);
                    }
                }
            }
            string textHeaders = new string(raw_headers, 0, numRead);
            _rawResponse.Append(textHeaders);

            textHeaders = textHeaders.Replace("\r", string.Empty);

            // Headers in HTTP are delimited using the regular expression \r?\n
            string[] headers = textHeaders.Split(Environment.NewLine.ToCharArray());

            return headers;
        }

        /// <summary>
        /// Responsible for inspecting the HTTP response content for informative headers.
        /// </summary>
        /// <param name="headers">Array of headers to inspect.</param>
        private void AnalyzeHttpResponseHeaders(string[] headers)
        {
            bool contentLengthSet = TestResponseHeaderForContentLength(headers);
            bool transferEncodingSet = TestResponseHeaderForTransferEncoding(headers);
            bool locationSet = TestResponseHeaderForLocation(headers);
            _connectionClosed = TestResponseHeaderForConnectionClose(headers);
        }

        /// <summary>
        /// Test the array of headers provided for the CONTENT-LENGTH header.
        /// </summary>
        /// <param name="headers">Headers of a HTTP response.</param>
        /// <returns>Was the CONTENT-LENGTH header found.</returns>
        private bool TestResponseHeaderForContentLength(string[] headers)
        {
            string contentLength = GetHeaderValue(headers, "CONTENT-LENGTH");

            if (contentLength != null)
            {
                _contentLengthValue = int.Parse(contentLength);
                SetHeaderFlags(ACTION_CONTENT_LENGTH);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Test the array of headers provided for the TRANSFER-ENCODING header and for the value of chunked.
        /// </summary>
        /// <param name="headers">Headers of a HTTP response.</param>
        /// <returns>Is the content chunked encoding.</returns>
        private bool TestResponseHeaderForTransferEncoding(string[] headers)
        {
            string value = GetHeaderValue(headers, "TRANSFER-ENCODING");
            if (value != null && value.ToUpper().Equals("CHUNKED"))
            {
                SetHeaderFlags(ACTION_CHUNKED);
                return true;
            }
            else
            {
                // HP printer returns incorrect transfer encoding header - check this too (unless we added a + flag
                // to the headers in BrokerBase)
                value = GetHeaderValue(headers, "-RANSFER-ENCODING");
                if (value != null && value.ToUpper().Equals("CHUNKED"))
                {
                    SetHeaderFlags(ACTION_CHUNKED);
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Test the array of headers provided for the LOCATION header.
        /// </summary>
        /// <param name="headers">Headers of a HTTP response.</param>
        /// <returns>Was the LOCATION header found.</returns>
        private bool TestResponseHeaderForLocation(string[] headers)
        {
            string locationValue = GetHeaderValue(headers, "LOCATION");

            if (locationValue != null)
            {
                _location = locationValue;
                SetHeaderFlags(ACTION_LOCATION);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Test the array of headers provided for the CONNECTION header and if it is set to CLOSE
        /// </summary>
        /// <param name="headers">Headers of a HTTP response</param>
        /// <returns>Is the connection to be closed.</returns>
        private bool TestResponseHeaderForConnectionClose(string[] headers)
        {
            string connectionHeader = GetHeaderValue(headers, "CONNECTION");

            if (connectionHeader != null && connectionHeader.ToUpper().Equals("CLOSE"))
            {
                SetHeaderFlags(ACTION_CLOSE_CONNECTION);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Get the HTTP header that has the given header name.
        /// NOTE: Case insensitive.
        /// </summary>
        /// <param name="headerKeyToGet">Name of the HTTP header to search for in the &lt;headers&gt; array.</param>
        /// <param name="headers">Headers of a HTTP response</param>
        /// <returns>The HTTP header that matches the given header name.</returns>
        private string GetHeaderValue(string[] headers, string headerKeyToGet)
        {
            for (int i = 1; i < headers.Length; i++)   // Need to skip the first "header" since this is actually the HTTP status line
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
                    headerKey = headers[i];
                }


                if (!headerKey.Equals(string.Empty))
                {
                    if (headerKey.Equals(headerKeyToGet))
                    {
                        return headerValue;
                    }
                }
            }
            return null;
        }

        private void SetHeaderFlags(int flag)
        {
            _actionResult |= flag;
        }

        /// <summary>
        /// readHttpResponseBody - Populate the body of HTTP response
        /// </summary>
        protected byte[] ReadHttpResponseBody()
        {
            if (IsActionChunked())
            {
                byte[] data = ReadChunkedResponseBody(true);
                return data;
            }
            else if (IsActionContentLength())
            {
                Byte[] data = null;

                try
                {
                    if (_contentLengthValue > 0)
                    {
                        data = new Byte[_contentLengthValue];
                        Int32 numread = 0;
                        while ((numread = _streams.Read(data, 0, _contentLengthValue)) != -1)
                        {
                            // We don't trust the read function to fill our buffer.
                            while (numread < _contentLengthValue)
                            {
                                int bytesRead = _streams.Read(data, numread, _contentLengthValue - numread);
                                if (bytesRead <= 0)
                                {
                                    throw new EndOfStreamException();
                                }
                                numread += bytesRead;
                            }
                            break;
                        }
                    }
                    else
                    {
                        data = new Byte[0];
                    }
                }
                catch (Exception e)
                {
                    throw new ReadException(e);
                }

                _rawResponse.Append(Encoding.UTF8.GetString(data));

                return data;
            }

            return null;
        }

        private byte[] ReadChunkedResponseBody(bool bConversion)
        {

            byte[] chunk = null;
            byte[] body = null;
            byte[] oldbody = null;

            Int32 currentLen = 0;
            Int32 chunkSize = -1;
            Int32 rc = 0;
            try
            {
                while ((chunkSize = ReadChunkSize()) != 0)
                {

                    chunk = new Byte[chunkSize];
                    rc = _streams.Read(chunk, 0, chunkSize);
                    while (rc < chunkSize)
                    {
                        int bytesRead = _streams.Read(chunk, rc, chunkSize - rc);
                        if (bytesRead <= 0)
                        {
                            throw new EndOfStreamException();
                        }
                        rc += bytesRead;
                    }

                    body = new Byte[currentLen + rc];

                    if (oldbody != null)
                    {
                        Array.Copy(oldbody, body, currentLen);
                    }

                    Array.Copy(chunk, 0, body, currentLen, rc);
                    oldbody = body;
                    currentLen = oldbody.Length;

                    _rawResponse.Append(Encoding.UTF8.GetString(chunk));
                }
            }
            catch (Exception e)
            {
                throw new ReadException(e, oldbody);
            }

            return body;
        }

        private Int32 ReadChunkSize()
        {
            char[] buf = new char[10];
            int index = 0;
            bool stop = false;
            char sep1 = '\r';
            char sep2 = '\n';

            while (!stop)
            {
                Int32 current;
                try
                {
                    current = _streams.ReadByte();
                    buf[index] = (char)current;
                }
                catch (Exception e)
                {
                    throw new ReadException(e);
                }

                index++;
                if (index >= 2)
                {
                    stop = buf[index - 2].Equals(sep1) && buf[index - 1].Equals(sep2);

                    // a problem in chunk size reading leads to infinite loop
                    // so if nothing read, consider this to be a /r/n pair for no chunk 
                    if (stop && index == 2)
                    {
                        stop = false;
                        index = 0;
                        buf = new char[10];
                    }
                }
            }

            _rawResponse.Append(buf);

            string chunkSizeString = new string(buf, 0, index - 2).Trim();

            int chunkSizeInt = Convert.ToInt32(chunkSizeString, 16);

            if (chunkSizeInt == 0)
            {
                // We're at the end of the response. There should be a final \r\n to
                // read from the input stream in order for the next GET request not
                // to fail. In addition, at this time the values of the chunk size and
                // read size are invalid, so we don't pass it to the calling function.
                try
                {
                    Int32 current;
                    Int32 current2 = 0;

                    current = _streams.ReadByte();
                    current2 = _streams.ReadByte();

                    _rawResponse.Append((char)current);
                    _rawResponse.Append((char)current2);
                }
                catch (Exception e)
                {
                    ReadException re = new ReadException(e);
                    throw (re);
                }
            }

            return chunkSizeInt;
        }

        /// <summary>
        /// is Http Content Length action ?
        /// </summary>
        protected bool IsActionContentLength()
        {
            return ((_actionResult & ACTION_CONTENT_LENGTH) == ACTION_CONTENT_LENGTH);
        }

        /// <summary>
        /// is Http Chunked action ?
        /// </summary>
        protected bool IsActionChunked()
        {
            return ((_actionResult & ACTION_CHUNKED) == ACTION_CHUNKED);
        }

        /// <summary>
        /// Determine if a HTTP 1.0 connection was request.
        /// If the connection was created with HTTP 1.0 we
        /// can safely close the channel to the printer when
        /// we are finished communicating
        /// </summary>
        /// <returns>True if HTTP 1.0 was indicated.</returns>
        protected Boolean IsHttp1_0()
        {
            return this._bHttp1_0;
        }
    }
}
