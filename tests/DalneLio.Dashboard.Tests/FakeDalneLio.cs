using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace DalneLio.Dashboard.Tests
{
    /// <summary>
    /// An HTTP listener on 127.0.0.1 that records each request and answers it from Routes
    /// ("METHOD /path" -> status and JSON body); /connect/token hands out TokenLifetime-long tokens.
    /// </summary>
    public sealed class FakeDalneLio : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();

        public FakeDalneLio()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = $"http://127.0.0.1:{port}/";
            listener.Prefixes.Add(Url);
            listener.Start();
            Task.Run(ServeAsync);
        }

        public string Url { get; }

        public TimeSpan TokenLifetime { get; set; } = TimeSpan.FromHours(1);

        public List<string> Tokens { get; } = new List<string>();

        public ConcurrentQueue<Request> Requests { get; } = new ConcurrentQueue<Request>();

        public Dictionary<string, (int Status, string Json)> Routes { get; } = new Dictionary<string, (int, string)>();

        public record Request(string Method, string Path, string Authorization, string Body);

        private async Task ServeAsync()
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

                string body = new StreamReader(context.Request.InputStream).ReadToEnd();
                string path = context.Request.Url.AbsolutePath;
                Requests.Enqueue(new Request(context.Request.HttpMethod, path, context.Request.Headers["Authorization"], body));

                (int Status, string Json) answer;
                if (path == "/connect/token")
                {
                    var token = new JwtSecurityTokenHandler().WriteToken(new JwtSecurityToken(
                        notBefore: DateTime.UtcNow.Add(TokenLifetime).AddHours(-2), expires: DateTime.UtcNow.Add(TokenLifetime)));
                    Tokens.Add(token);
                    answer = (200, $"{{\"access_token\":\"{token}\",\"token_type\":\"Bearer\"}}");
                }
                else if (!Routes.TryGetValue(context.Request.HttpMethod + " " + path, out answer))
                {
                    answer = (401, "");
                    context.Response.Headers["WWW-Authenticate"] = "Bearer error=\"invalid_token\"";
                }

                byte[] bytes = Encoding.UTF8.GetBytes(answer.Json);
                context.Response.StatusCode = answer.Status;
                context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
