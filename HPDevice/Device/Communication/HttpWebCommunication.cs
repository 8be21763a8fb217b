/*
 * Sends HTTP requests to a networked device over a TcpStream, or over a TlsStream when secure,
 * with the injected IHttpProxy doing the exchange. The target is Address. If Address is null, it
 * is picked from AddressList on the first connect; DiscoverDevice can also set it by looking up
 * MacAddress through IDeviceDiscovery. The public request methods always start on plain TCP, and a
 * "301" or "307" answer makes the helpers repeat the work once over TLS. Batched GETs share one
 * connection and reopen it when the device reports it closed. Errors come back as "904" responses
 * or a null list instead of exceptions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Com.HP.App.Device.Discovery;
using Com.HP.App.Device.HPHTTPProxy;
using Com.HP.App.Device.HPHTTPProxy.HPStreams;
using Com.HP.App.HPTools.LogTools;

namespace Com.HP.App.Device.Communication
{
    public class HttpWebCommunication : IHttpCommunication
    {
        private ILogger m_logger;
        private IDeviceDiscovery m_deviceDiscovery;
        /// <summary>
        /// Each DoRequest call sets the proxy's Response, so a response is read right after its own
        /// call.
        /// </summary>
        private IHttpProxy m_httpProxy;

        /// <summary>
        /// Constructs an instance of HttpCommunication object. The logger and httpProxy
        /// takes ownership of HttpCommunication.
        /// </summary>
        public HttpWebCommunication(ILogger logger, IDeviceDiscovery deviceDiscovery, IHttpProxy httpProxy)
        {
            m_logger = logger;
            m_deviceDiscovery = deviceDiscovery;
            m_httpProxy = httpProxy;   
        }

        #region IHttpCommunication implementation

        /// <summary>
        /// Passing false means a batch always starts on plain TCP; the switch to TLS happens only
        /// on a redirect.
        /// </summary>
        public override List<HttpResponse> MultipleHttpGetRequests(List<HttpRequest> requests)
        {
            return MultipleHttpGetRequests(requests, false);
        }

        public override HttpResponse HttpGetRequest(HttpRequest request)
        {
            return HandleHttpRequest(request, false);
        }

        public override HttpResponse HttpPostRequest(HttpRequest request)
        {
            return HandleHttpRequest(request, false);
        }

        public override HttpResponse HttpPutRequest(HttpRequest request)
        {
            return HandleHttpRequest(request, false);
        }

        public override HttpResponse HttpDeleteRequest(HttpRequest request)
        {
            return HandleHttpRequest(request, false);
        }

        #endregion IHttpCommunication implementation

        /// <summary>
        /// Attempts to discover this device on the current subnet.
        /// Returns true on success.
        /// </summary>
        public bool DiscoverDevice()
        {
            // Returns false without calling discovery when MacAddress is null. Exceptions from
            // discovery are logged and also give false.
            bool result = false;
            if (null != MacAddress)
            {
                try
                {
                    string ip = m_deviceDiscovery.GetIPAddress(MacAddress);
                    if (!String.IsNullOrEmpty(ip))
                    {
                        // Replaces any existing list with the single found address. Setting
                        // Address as well makes OpenConnection use it directly instead of picking
                        // from the list.
                        AddressList = new List<string>();
                        AddressList.Add(ip);
                        Address = ip;
                        result = true;
                    }
                }
                catch (Exception ex)
                {
                    m_logger.LogError(String.Format("Exception discoverying device: {0}", ex.Message));
                }
            }
            return result;
        }

        /// <summary>
        /// Once set, whether by discovery, by OpenConnection or from outside, it is reused for
        /// every later connection.
        /// </summary>
        public String Address { get; set; }

        /*
         * HP Printers require the following persistent HTTP connection
         * sequence for all web communication:
         * 
         * 1.   HTTP 1.0 GET everything but /FormDAD(root page).html
         * 2.   HTTPS GET /FormDAD(root page).html
         * 
         * With this sequence, it is possible to use HTTP and HTTPs
         * to communicate with the device without manually changing
         * device settings.
         */
        private List<HttpResponse> MultipleHttpGetRequests(List<HttpRequest> requests, bool secure)
        {
            // Returns null for null or empty input, for a failed first open, or for a failed
            // reopen. Every connection in the batch, including reopened ones, uses the first
            // request's timeout.
            if (requests != null && requests.Count > 0)
            {
                Stream stream;
                HttpResponse response = OpenConnection(out stream, requests[0].ConnectionTimeout, secure);
                if (response.ResponseCode.Equals("200") && null != stream)
                {
                    List<HttpResponse> responses = new List<HttpResponse>(requests.Count);
                    // just pass the same stream we created to all of the
                    // get HTTP requests
                    foreach (HttpRequest request in requests)
                    {
                        // This overload sends on the existing stream and leaves it open, so the
                        // same connection carries the next request.
                        response = HandleHttpRequest(request, stream);
                        // The loop stops before the redirect response is added. The variable
                        // response keeps the redirect code so the check after the loop can retry
                        // the batch.
                        if (IsResponseHttpsRedirect(response.ResponseCode))
                        {
                            m_logger.LogInfo("Need to redirect to HTTPS");
                            break;
                        }

                        responses.Add(response);
                        // Example: with three requests where the second reports a closed
                        // connection, the stream is closed and a new one opened, and the third
                        // request goes out on the new stream.
                        if (response.IsConnectionClosed)
                        {
                            stream.Close();
                            // The new stream replaces the local variable, so the remaining
                            // iterations and the final Close use it.
                            response = OpenConnection(out stream, requests[0].ConnectionTimeout, secure);
                            // OpenConnection returns "904" on every failure, so testing for that
                            // code alone catches all of them.
                            if (response.ResponseCode.Equals("904"))
                            {
                                m_logger.LogInfo("Connection closed making multiple requests and cannot re-open");
                                return null;
                            }
                            else
                            {
                                m_logger.LogInfo("Connection closed making multiple requests; re-opened");
                            }
                        }
                    }
                    // This also closes the stream when the loop ended early on a redirect.
                    stream.Close();

                    // check if need to redirect to HTTPS
                    if (!secure && IsResponseHttpsRedirect(response.ResponseCode))
                    {
                        m_logger.LogInfo("Opening HTTPS connection");
                        responses = MultipleHttpGetRequests(requests, true);
                    }
                    return responses;
                }
            }
            return null;
        }
        /// <summary>
        /// Helper method for handling HTTP requests
        /// </summary>
        private HttpResponse HandleHttpRequest(HttpRequest request, bool secure)
        {
            Stream stream;
            HttpResponse response = OpenConnection(out stream, request.ConnectionTimeout, secure);
            // When the open fails, the "904" is returned without the redirect check.
            if (response.ResponseCode.Equals("200") && null != stream)
            {
                using (Stream ioStream = stream)
                {
                    HttpProxyReturnValue value = m_httpProxy.DoRequest(stream, request.Request);
                    if (HttpProxyReturnValue.Success == value
                            || HttpProxyReturnValue.SuccessClose == value)
                    {
                        response = m_httpProxy.Response;
                    }
                    else
                    {
                        response = new HttpResponse("904");
                    }
                }

                // Example: a plain GET answered with "307" opens a new TLS connection and sends
                // the same request again. The secure call's result is returned whatever its code.
                if (!secure && IsResponseHttpsRedirect(response.ResponseCode))
                {
                    m_logger.LogInfo("Opening HTTPS connection");
                    response = HandleHttpRequest(request, true);
                }
            }
            return response;
        }

        private HttpResponse HandleHttpRequest(HttpRequest request, Stream connectionStream)
        {
            // Returns null only for a null stream; within this class it is called only with a
            // stream opened with "200".
            HttpResponse response = null;
            if (null != connectionStream)
            {
                HttpProxyReturnValue value = m_httpProxy.DoRequest(connectionStream, request.Request);
                if (HttpProxyReturnValue.Success == value
                        || HttpProxyReturnValue.SuccessClose == value)
                {
                    response = m_httpProxy.Response;
                }
                else
                {
                    response = new HttpResponse("904");
                }
            }
            return response;
        }

        private bool IsResponseHttpsRedirect(string responseCode)
        {
            // 301 and 307 are HTTP redirect codes; any other code, including other redirects, goes
            // back to the caller unchanged.
            return responseCode.Equals("301") || responseCode.Equals("307");
        }

        /// <summary>
        /// [Helper method to setup a connection to the device
        /// </summary>
        /// <param name="ioStream">OUTPUT -- the IO stream for the connection</param>
        /// <returns>response object -- information about what happened when creating the connection</returns>
        private HttpResponse OpenConnection(out Stream ioStream, int connectionTimeout, bool secure)
        {
            ioStream = null;

            // The address is chosen only once and then kept. An empty or null list gives "904"
            // without any connect attempt.
            if (null == Address)
            {
                if (IsAddressListEmptyOrNull(AddressList))
                {
                    return new HttpResponse("904");
                }
                
                // just pick one for now that's not localhost (127.0.0.1)
                Address = GetIpAddress(AddressList);
            }

            int timeout = -1;
            if (0 != connectionTimeout)
                timeout = connectionTimeout;

            // TcpPort applies only to plain connections, with 80 used when it is 0.
            int port = 80;
            if (0 != TcpPort)
                port = TcpPort;

            try
            {
                if (secure)
                {
                    // The TLS stream receives Address for both of its first two arguments and no
                    // port, so TcpPort does not affect this path.
                    ioStream = new TlsStream(Address, Address, timeout);
                }
                else
                {
                    ioStream = new TcpStream(Address, port, timeout);
                }
                return new HttpResponse("200");
            }
            catch (Exception ex)
            {  
                m_logger.LogError("Network I/O exception: " + ex.Message);
                return new HttpResponse("904");
            }
        }

        /// <summary>
        /// Gets an IP address from the list that is not 127.0.0.1 (default).
        /// Picks the first one returned by driver in array in the event that
        /// none of the returned addresses are not 127.0.0.1.
        /// </summary>
        private string GetIpAddress(List<string> ipAddrs)
        {
            if (IsAddressListEmptyOrNull(ipAddrs))
            {
                return null;
            }

            string ipAddress = ipAddrs.Find(x => x.Contains(".") && !x.Equals("127.0.0.1"));
            if (null == ipAddress)
            {
                ipAddress = ipAddrs[0];
            }
            return ipAddress;
        }

        private bool IsAddressListEmptyOrNull(List<string> addrs)
        {
            // Only the first entry is checked for null, so a list whose first entry is non-null
            // counts as usable.
            if (null == addrs || 0 == addrs.Count || null == addrs[0])
            {
                return true;
            }
            return false;
        }
    }
}
