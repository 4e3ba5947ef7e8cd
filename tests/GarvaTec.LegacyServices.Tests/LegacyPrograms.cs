/*
 * Starts two programs under mono, the legacy system first and then the host that relays to it. The
 * constructor waits until each one accepts TCP connections on its fixed port before returning.
 * Their paths come from AssemblyMetadata attributes of the test assembly. Dispose stops the host
 * before the legacy system, then disposes the shared HttpClient.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;

namespace GarvaTec.LegacyServices.Tests
{
    /// <summary>
    /// Starts, under Mono, the legacy system's stand-in (127.0.0.1:18091) and the service's self-host
    /// (127.0.0.1:18090), as built beside these tests, and stops them at the end.
    /// </summary>
    public sealed class LegacyPrograms : IDisposable
    {
        public const string ServiceAddress = "http://127.0.0.1:18090/GarvaTecLegacyServices.svc";

        private readonly Process standIn;
        private readonly Process host;

        public LegacyPrograms()
        {
            standIn = Start("LegacySystem", 18091);
            host = Start("LegacyHost", 18090);
        }

        public HttpClient Client { get; } = new HttpClient { Timeout = TimeSpan.FromSeconds(60) };

        private static Process Start(string program, int port)
        {
            // Single throws unless exactly one attribute has the program's name as its key.
            string path = typeof(LegacyPrograms).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().Single(a => a.Key == program).Value;
            var process = Process.Start(new ProcessStartInfo("mono", "\"" + path + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            });
            // The empty handlers, together with BeginOutputReadLine and BeginErrorReadLine, keep
            // draining the redirected streams, so the child never blocks writing to a full pipe.
            process.OutputDataReceived += (sender, e) => { };
            process.ErrorDataReceived += (sender, e) => { };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            // Makes up to 300 attempts 100 ms apart, about 30 seconds, and stops early if the
            // process has exited.
            for (int i = 0; i < 300 && !process.HasExited; i++)
            {
                using (var probe = new TcpClient())
                {
                    try
                    {
                        probe.Connect("127.0.0.1", port);
                        return process;
                    }
                    catch (SocketException)
                    {
                        Thread.Sleep(100);
                    }
                }
            }
            throw new InvalidOperationException(program + " did not start listening on port " + port + " under mono.");
        }

        public void Dispose()
        {
            foreach (Process process in new[] { host, standIn })
            {
                if (!process.HasExited)
                {
                    process.Kill();
                    // Waits at most 5 seconds for the killed process to exit.
                    process.WaitForExit(5000);
                }
                process.Dispose();
            }
            Client.Dispose();
        }
    }
}
