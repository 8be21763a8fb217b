/*
 * Abstract base for device communication channels: subclasses implement the GET, multiple-GET,
 * POST, PUT and DELETE calls, while the connection settings shared by callers are held here as
 * plain settable properties.
 */
using System.Collections.Generic;
using Com.HP.App.Device.HPHTTPProxy;

namespace Com.HP.App.Device.Communication
{
    public abstract class IHttpCommunication
    {
        public abstract HttpResponse HttpGetRequest(HttpRequest request);
        public abstract List<HttpResponse> MultipleHttpGetRequests(List<HttpRequest> requests);
        public abstract HttpResponse HttpPostRequest(HttpRequest request);
        public abstract HttpResponse HttpPutRequest(HttpRequest request);
        public abstract HttpResponse HttpDeleteRequest(HttpRequest request);

        public DeviceConnectionType ConnectionType { get; set; }
        public string PortName { get; set; }
        public List<string> AddressList { get; set; }
        public string MacAddress { get; set; }
        /// <summary>
        /// Any caller can set TcpPort, but only subclasses can read it because its getter is
        /// protected.
        /// </summary>
        public int TcpPort { protected get; set; }
        public string PrintQueueFriendlyName { get; set; }
        public string PrintQueueDriverName { get; set; }
    }
}
