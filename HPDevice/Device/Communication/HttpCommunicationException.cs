/*
 * Exception that carries an HttpResponse, exposed through a Response property that only the
 * constructor sets.
 */
using System;
using Com.HP.App.Device.HPHTTPProxy;

namespace Com.HP.App.Device.Communication
{
    public class HttpCommunicationException : Exception
    {
        public HttpCommunicationException(HttpResponse response)
        {
            Response = response;
        }

        public HttpResponse Response { get; private set; }
    }
}
