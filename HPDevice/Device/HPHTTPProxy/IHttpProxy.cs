/*
 * Declares a proxy contract in which DoRequest takes a caller-supplied stream and a request string
 * and returns a result value. Read-only properties expose the request, parsed and raw response,
 * response bytes, a location and read and write exception messages, and events report data writes
 * and reads.
 */
using System.IO;
using System.Net.Sockets;


namespace Com.HP.App.Device.HPHTTPProxy
{
    public interface IHttpProxy
    {
        event DataWriteEventHandler DataWrite;
        event DataReadEventHandler DataRead;
        
        HttpProxyReturnValue DoRequest(Stream connection, string request);

        string Request
        {
            get;
        }
        
        HttpResponse Response
        {
            get;
        }

        byte[] ResponseData
        {
            get;
        }

        string RawResponse
        {
            get;
        }

        string Location
        {
            get;
        }

        string ReadExceptionMsg
        {
            get;
        }

        string WriteExceptionMsg
        {
            get;
        }
        
    }
}
