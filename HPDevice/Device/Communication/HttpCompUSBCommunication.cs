/*
 * Sends HTTP requests to a device over a CompositeStream opened on PortName. The exchange itself
 * is handed to the injected IHttpProxy, and each result is read from the proxy's Response
 * property. A single request opens and disposes its own stream, while a batch of GETs shares one
 * stream for every request. Failures to open or to exchange become an HttpResponse with code "904"
 * rather than exceptions. A request is sent only after connection setup reports "200".
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using Com.HP.App.Device.HPHTTPProxy;
using Com.HP.App.Device.HPHTTPProxy.HPStreams;
using Com.HP.App.HPTools.LogTools;
using System.Collections.Generic;

namespace Com.HP.App.Device.Communication
{
    public class HttpCompUSBCommunication : IHttpCommunication
    {
        private ILogger m_logger;
        /// <summary>
        /// The proxy is shared by every request, and each DoRequest call sets its Response. That
        /// response must be read right after its own DoRequest call and before the next one.
        /// </summary>
        private IHttpProxy m_httpProxy;
        /// <summary>
        /// Constructs an instance of HttpCommunication object. The logger and httpProxy
        /// takes ownership of HttpCommunication.
        /// </summary>
        public HttpCompUSBCommunication(ILogger logger, IHttpProxy httpProxy)
        {
            m_logger = logger;
            m_httpProxy = httpProxy;
        }

        #region IHttpCommunication implementation
        /// <summary>
        /// Returns null when requests is null or empty, or when the connection cannot be opened.
        /// Otherwise it returns one response per request in the same order. Only the first
        /// request's ConnectionTimeout is used, for the single shared connection.
        /// </summary>
        public override List<HttpResponse> MultipleHttpGetRequests(List<HttpRequest> requests)
        {
            Stream stream;
            List<HttpResponse> ret = null;

            if (null != requests && requests.Count > 0)
            {
                HttpResponse response = OpenConnection(out stream, requests[0].ConnectionTimeout);
                if (response.ResponseCode.Equals("200") && null != stream)
                {
                    // Disposing ioStream disposes the same object as stream, once every request
                    // has been sent, whatever their results.
                    using (Stream ioStream = stream)
                    {
                        List<HttpResponse> responses = new List<HttpResponse>(requests.Count);
                        foreach (HttpRequest request in requests)
                        {
                            HttpProxyReturnValue value = m_httpProxy.DoRequest(stream, request.Request);
                            if (HttpProxyReturnValue.Success == value
                                    || HttpProxyReturnValue.SuccessClose == value)
                            {
                                responses.Add(m_httpProxy.Response);
                            } else {
                                // Adding a "904" placeholder keeps the result list aligned with
                                // the input, so entry i always answers request i.
                                responses.Add(new HttpResponse("904"));
                            }
                        }
                        ret = responses;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// All four verbs share one helper, so the HTTP method is not chosen here.
        /// </summary>
        public override HttpResponse HttpGetRequest(HttpRequest request)
        {
            return HandleHttpRequest(request);
        }

        public override HttpResponse HttpPostRequest(HttpRequest request)
        {
            return HandleHttpRequest(request);
        }

        public override HttpResponse HttpPutRequest(HttpRequest request)
        {
            return HandleHttpRequest(request);
        }

        public override HttpResponse HttpDeleteRequest(HttpRequest request)
        {
            return HandleHttpRequest(request);
        }

        #endregion

        /// <summary>
        /// Helper method for handling HTTP requests
        /// </summary>
        private HttpResponse HandleHttpRequest(HttpRequest request)
        {
            // When the open fails, the "904" produced by OpenConnection is returned as is and no
            // request is sent.
            Stream stream;
            HttpResponse response = OpenConnection(out stream, request.ConnectionTimeout);
            if (response.ResponseCode.Equals("200") && null != stream)
            {
                using (Stream ioStream = stream)
                {
                    HttpProxyReturnValue value = m_httpProxy.DoRequest(stream, request.Request);
                    if (HttpProxyReturnValue.Success == value
                            || HttpProxyReturnValue.SuccessClose == value)
                    {
                        response = m_httpProxy.Response;
                    } else {
                        response = new HttpResponse("904");
                    }
                }
            }
            return response;
        }

        /// <summary>
        /// [Helper method to setup a connection to the device
        /// </summary>
        /// <param name="ioStream">OUTPUT -- the IO stream for the connection</param>
        /// <returns>response object -- information about what happened when creating the connection</returns>
        private HttpResponse OpenConnection(out Stream ioStream, int connectionTimeout)
        {
            // As an out parameter, ioStream must be assigned before any return; it stays null when
            // the constructor throws.
            ioStream = null;
            // A timeout of 0 is turned into -1 before it reaches CompositeStream; for example,
            // 5000 passes through unchanged and 0 becomes -1.
            int timeout = -1;
            if (0 != connectionTimeout)
                timeout = connectionTimeout;

            try
            {
                // Open the connection
                ioStream = new CompositeStream(PortName, timeout, m_logger);
                return new HttpResponse("200");
            }
            catch (Exception ex)
            {
                // Every exception from opening is caught and logged here, so callers test the
                // response code instead of catching.
                m_logger.LogError("Composite USB I/O exception: " + ex.Message);
                return new HttpResponse("904");
            }
        }
    }
}
