// A stand-in for WSE 3's WebServicesClientProtocol (Microsoft.Web.Services3): a SoapHttpClientProtocol whose
// messages pass through the client pipeline of a policy. The serialized request is caught before it is sent,
// run through the output filters and sent; the response runs through the input filters before it is read.
// Messages travel as plain text/xml; RequireMtom is kept but MTOM encoding is not done.
using System;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using System.Web.Services.Protocols;
using Microsoft.Web.Services3.Design;

namespace Microsoft.Web.Services3
{
    /// <summary>
    /// A caller's ContentLength is ignored and the getter reports the buffered body's length (0
    /// before GetRequestStream), where HttpWebRequest returns the value that was set; GetResponse
    /// sets the real length on the inner request after filtering.
    /// </summary>
    public class WebServicesClientProtocol : SoapHttpClientProtocol
    {
        Policy policy;

        public bool RequireMtom { get; set; }

        public void SetPolicy(Policy policy)
        {
            this.policy = policy;
        }

        /// <summary>The policy set on the proxy, else one given by an IPipelineProvider attribute on its class.</summary>
        protected virtual Pipeline CreatePipeline()
        {
            var context = new PipelineCreationContext(GetType());
            if (policy != null)
            {
                return policy.CreateClientPipeline(context);
            }
            foreach (object attribute in GetType().GetCustomAttributes(true))
            {
                if (attribute is IPipelineProvider provider)
                {
                    return provider.CreateClientPipeline(context);
                }
            }
            return new Pipeline();
        }

        protected override WebRequest GetWebRequest(Uri uri)
        {
            return new PipelineWebRequest(base.GetWebRequest(uri), CreatePipeline());
        }
    }

    /// <summary>Holds the request body until the response is asked for, then filters and sends it.</summary>
    internal sealed class PipelineWebRequest : WebRequest
    {
        readonly WebRequest inner;
        readonly Pipeline pipeline;
        MemoryStream body;

        internal PipelineWebRequest(WebRequest inner, Pipeline pipeline)
        {
            this.inner = inner;
            this.pipeline = pipeline;
        }

        public override string Method { get => inner.Method; set => inner.Method = value; }
        public override WebHeaderCollection Headers { get => inner.Headers; set => inner.Headers = value; }
        public override string ContentType { get => inner.ContentType; set => inner.ContentType = value; }
        public override long ContentLength { get => body?.Length ?? 0; set { } }
        public override int Timeout { get => inner.Timeout; set => inner.Timeout = value; }
        public override ICredentials Credentials { get => inner.Credentials; set => inner.Credentials = value; }
        public override bool UseDefaultCredentials { get => inner.UseDefaultCredentials; set => inner.UseDefaultCredentials = value; }
        public override bool PreAuthenticate { get => inner.PreAuthenticate; set => inner.PreAuthenticate = value; }
        public override IWebProxy Proxy { get => inner.Proxy; set => inner.Proxy = value; }
        public override Uri RequestUri => inner.RequestUri;

        public override void Abort()
        {
            inner.Abort();
        }

        public override Stream GetRequestStream()
        {
            // The caller closes the stream when the message is written; ToArray still reads it then.
            return body = new MemoryStream();
        }

        public override WebResponse GetResponse()
        {
            var request = new SoapEnvelope();
            request.Load(new MemoryStream(body.ToArray()));
            request.Context.WebRequest = inner;
            pipeline.ProcessOutputMessage(request);

            byte[] data = request.ToBytes();
            inner.ContentLength = data.Length;
            using (Stream stream = inner.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }

            WebResponse response;
            try
            {
                response = inner.GetResponse();
            }
            catch (WebException e) when ((e.Response as HttpWebResponse)?.StatusCode == HttpStatusCode.InternalServerError)
            {
                // A SOAP fault: it is read like any answer.
                response = e.Response;
            }

            using (response)
            {
                byte[] answer;
                using (Stream stream = response.GetResponseStream())
                using (var copy = new MemoryStream())
                {
                    stream.CopyTo(copy);
                    answer = copy.ToArray();
                }
                if (answer.Length > 0 && (response.ContentType ?? string.Empty).IndexOf("xml", StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    var envelope = new SoapEnvelope();
                    envelope.Load(new MemoryStream(answer));
                    envelope.Context.WebRequest = inner;
                    pipeline.ProcessInputMessage(envelope);
                    answer = envelope.ToBytes();
                }
                return new PipelineWebResponse(answer, response.ContentType, response.Headers, response.ResponseUri);
            }
        }

        public override IAsyncResult BeginGetRequestStream(AsyncCallback callback, object state)
        {
            return Begin(GetRequestStream, callback, state);
        }

        public override Stream EndGetRequestStream(IAsyncResult asyncResult)
        {
            return ((Task<Stream>)asyncResult).GetAwaiter().GetResult();
        }

        public override IAsyncResult BeginGetResponse(AsyncCallback callback, object state)
        {
            return Begin(GetResponse, callback, state);
        }

        public override WebResponse EndGetResponse(IAsyncResult asyncResult)
        {
            return ((Task<WebResponse>)asyncResult).GetAwaiter().GetResult();
        }

        static IAsyncResult Begin<T>(Func<T> work, AsyncCallback callback, object state)
        {
            var completion = new TaskCompletionSource<T>(state);
            Task.Run(() =>
            {
                try
                {
                    completion.SetResult(work());
                }
                catch (Exception e)
                {
                    completion.SetException(e);
                }
                callback?.Invoke(completion.Task);
            });
            return completion.Task;
        }
    }

    internal sealed class PipelineWebResponse : WebResponse
    {
        readonly byte[] data;
        readonly string contentType;
        readonly WebHeaderCollection headers;
        readonly Uri responseUri;

        internal PipelineWebResponse(byte[] data, string contentType, WebHeaderCollection headers, Uri responseUri)
        {
            this.data = data;
            this.contentType = contentType;
            this.headers = headers;
            this.responseUri = responseUri;
        }

        public override string ContentType { get => contentType; set { } }
        public override long ContentLength { get => data.Length; set { } }
        public override WebHeaderCollection Headers => headers;
        public override Uri ResponseUri => responseUri;

        public override Stream GetResponseStream()
        {
            return new MemoryStream(data, false);
        }

        public override void Close()
        {
        }
    }
}
