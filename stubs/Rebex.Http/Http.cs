// Stand-in for the paid Rebex.Http library (not served by any registry): HttpRequestCreator,
// HttpRequest and HttpResponse with the members that the programs call, handing the work on to
// System.Net.HttpWebRequest.
using System;
using System.IO;
using System.Net;

namespace Rebex.Net
{
    public class HttpRequestCreator
    {
        public HttpRequest Create(string uri)
        {
            return new HttpRequest((HttpWebRequest)WebRequest.Create(uri));
        }
    }

    public class HttpRequest : WebRequest
    {
        private readonly HttpWebRequest request;

        internal HttpRequest(HttpWebRequest request)
        {
            this.request = request;
        }

        public override string Method
        {
            get { return request.Method; }
            set { request.Method = value; }
        }

        public override string ContentType
        {
            get { return request.ContentType; }
            set { request.ContentType = value; }
        }

        public override long ContentLength
        {
            get { return request.ContentLength; }
            set { request.ContentLength = value; }
        }

        public override Stream GetRequestStream()
        {
            return request.GetRequestStream();
        }

        /// <summary>Any HTTP status comes back as a response; the caller reads StatusCode.</summary>
        public override WebResponse GetResponse()
        {
            try
            {
                return new HttpResponse((HttpWebResponse)request.GetResponse());
            }
            catch (WebException ex) when (ex.Response is HttpWebResponse)
            {
                return new HttpResponse((HttpWebResponse)ex.Response);
            }
        }
    }

    public class HttpResponse : WebResponse
    {
        private readonly HttpWebResponse response;

        internal HttpResponse(HttpWebResponse response)
        {
            this.response = response;
        }

        public HttpStatusCode StatusCode
        {
            get { return response.StatusCode; }
        }

        public override Stream GetResponseStream()
        {
            return response.GetResponseStream();
        }

        public override void Close()
        {
            response.Close();
        }
    }
}
