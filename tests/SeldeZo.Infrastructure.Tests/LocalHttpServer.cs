using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace SeldeZo.Infrastructure.Tests
{
    /// <summary>
    /// An HTTP listener on 127.0.0.1 that records each request and answers with the next reply.
    /// </summary>
    internal sealed class LocalHttpServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Queue<(int Status, string Body)> replies = new Queue<(int, string)>();

        public LocalHttpServer()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            listener.Prefixes.Add($"http://127.0.0.1:{Port}/");
            listener.Start();
            Task.Run(Serve);
        }

        public int Port { get; }

        public string BaseUrl => $"http://127.0.0.1:{Port}";

        public List<Recorded> Requests { get; } = new List<Recorded>();

        public void Reply(int status, string body) => replies.Enqueue((status, body));

        private async Task Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await listener.GetContextAsync();
                }
                catch (Exception)
                {
                    return;
                }

                using var reader = new StreamReader(context.Request.InputStream);
                var recorded = new Recorded(context.Request.HttpMethod, context.Request.Url.PathAndQuery, context.Request.Headers, await reader.ReadToEndAsync());
                lock (Requests) Requests.Add(recorded);

                var (status, body) = replies.Count > 0 ? replies.Dequeue() : (404, "");
                context.Response.StatusCode = status;
                context.Response.ContentType = "application/json";
                var bytes = System.Text.Encoding.UTF8.GetBytes(body);
                await context.Response.OutputStream.WriteAsync(bytes);
                context.Response.Close();
            }
        }

        public void Dispose() => listener.Close();

        internal sealed record Recorded(string Method, string PathAndQuery, System.Collections.Specialized.NameValueCollection Headers, string Body);
    }
}
