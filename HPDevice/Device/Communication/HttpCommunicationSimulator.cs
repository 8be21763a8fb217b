using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using Com.HP.App.Device.HPHTTPProxy;

namespace Com.HP.App.Device.Communication
{
    /// <summary>
    /// This is a HttpCommunication Class for Simulator, so some of the code would not be exercised, if
    /// someone is interested in using simulator, "MultipleHttpGetRequests" and "HttpGetRequest" should be
    /// traced through.
    /// The specified http request url must specify a file path.
    /// 
    /// Specify a url like this to have "2.html" returned as the ResponseBytes of the HttpResponse object
    /// returned by HttpGetRequest or MultipleHttpGetRequests.
    /// 
    /// HttpCommunicationSimulator simulatorCommunication = new HttpCommunicationSimulator();
    /// HttpRequest request = new HttpRequest("GET /html/2.html HTTP/1.1\r\nHost: localhost\r\nConnection: close\r\n\r\n");
    /// HttpResponse response = simulatorCommunication.HttpGetRequest(request);
    /// StreamReader reader = new StreamReader(new MemoryStream(response.ResponseBytes));
    /// string line;
    /// while ((line = reader.ReadLine()) != null)
    /// {
    ///     Console.WriteLine(line);
    /// }
    /// </summary>
    public class HttpCommunicationSimulator : IHttpCommunication
    {
        public HttpCommunicationSimulator()
        {
        }

        public override HttpResponse HttpGetRequest(HttpRequest request)
        {
            HttpResponse response = null;
            
            // Drops the first character of the URL, usually the leading slash, so "/html/2.html"
            // is opened as the relative path "html/2.html" under the current working directory. An
            // empty Url makes Substring(1) throw.
            string tempUrl = request.Url.Substring(1);

            if (File.Exists(tempUrl))
            {
                FileInfo fileNameInfo = new FileInfo(tempUrl);
                // The buffer holds the whole file at once. The (int) casts below limit the file to
                // int.MaxValue bytes.
                byte[] buffer = new byte[fileNameInfo.Length];
                try
                {
                    using (FileStream fileStream = File.OpenRead(tempUrl))
                    {
                        //read the file using byte array to maintain reliability
                        int totalBytesReadSoFar = fileStream.Read(buffer, 0, (int)fileNameInfo.Length);
                        // Stream.Read may return fewer bytes than requested, so reading repeats at
                        // the next offset until the buffer holds the whole file.
                        while (totalBytesReadSoFar < fileNameInfo.Length)
                        {
                            totalBytesReadSoFar += fileStream.Read(buffer, totalBytesReadSoFar, (int)fileNameInfo.Length - totalBytesReadSoFar);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A read error is only written to the console. The response below is still
                    // built from the buffer as it stands.
                    Console.WriteLine("Exception reading file: {0}", ex.Message);
                }

                if (buffer != null)
                {
                    // Content-Length is the file size on disk, for example "Content-Length:2048"
                    // for a 2048-byte file, with no space after the colon.
                    string[] buildResponse = { "HTTP/1.1 200 OK", "Content-Length:" + fileNameInfo.Length };
                    response = new HttpResponse(buildResponse, buffer);
                }
                else
                {
                    string[] buildResponse = { "HTTP/1.1 500 Server Error" };
                    response = new HttpResponse(buildResponse);
                }
            }
            else
            {
                // A path that does not name an existing file gives a 404 response with no body.
                string[] buildResponse = { "HTTP/1.1 404 Not Found" };
                response = new HttpResponse(buildResponse);
            }

            return response;
        }

        /// <summary>
        /// Requests are handled one at a time in list order, so responses[i] answers requests[i].
        /// An empty list gives an empty list. A null list throws before any request is made.
        /// </summary>
        public override List<HttpResponse> MultipleHttpGetRequests([SuppressMessage("Microsoft.Design", "CA1004:GenericMethodsShouldProvideTypeParameter", Justification = "By design")] List<HttpRequest> requests)
        {
            List<HttpResponse> responses = new List<HttpResponse>();

            requests.ForEach(request =>
                {
                    responses.Add(HttpGetRequest(request));
                });

            return responses;
        }

        /// <summary>
        /// Only GET is simulated. POST, PUT and DELETE always throw NotSupportedException.
        /// </summary>
        public override HttpResponse HttpPostRequest(HttpRequest request)
        {
            throw new NotSupportedException();
        }

        public override HttpResponse HttpPutRequest(HttpRequest request)
        {
            throw new NotSupportedException();
        }

        public override HttpResponse HttpDeleteRequest(HttpRequest request)
        {
            throw new NotSupportedException();
        }
    }
}
