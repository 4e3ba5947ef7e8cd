/*
 * Exercises PaymentCallbackWorkerService as a hosted worker. The first test starts a local SQL
 * Server on a free port, creates the teleconsultation payment tables holding payment 12, and feeds
 * the worker a FakeQueue with one unparsable message and one for payment 12. The worker gets its
 * queue name through an environment variable and its dependencies through a service provider's
 * scope factory. The test waits until the fake reports the queue empty, stops the worker, and
 * checks the hub update, the deleted receipts and the queue name used. The second test gives empty
 * AWS settings and shows that the worker ends without polling.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Dapper;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging.Abstractions;
using Microsoft.Extensions.Options;
using Moq;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Scheduling.Teleconsultation.Infrastructure;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Shared.Infrastructure;
using SeldeZo.Domain.Shared.Models;
using SeldeZo.Infrastructure.PaymentQueues;
using Xunit;

namespace SeldeZo.Infrastructure.Tests
{
    /// <summary>
    /// Runs the payment callback worker against a queue of two messages and the SQL Server
    /// stand-in (stubs/SqlServer, started here on a free port) holding one payment.
    /// </summary>
    public class PaymentCallbackWorkerServiceTests
    {
        /// <summary>
        /// QueueSettings only names this variable; the assertion on QueueNames shows that the
        /// worker polls the queue whose name the variable holds.
        /// </summary>
        private const string QueueVariable = "INFRA_TESTS_PAYMENT_CALLBACK_QUEUE";

        [Fact]
        public async Task Each_message_updates_the_payment_hub_and_only_processed_ones_are_deleted()
        {
            var connectionString = $"Server=127.0.0.1,{StartSqlServer()};Database=PaymentCallback;User Id=sa;Password=x;Encrypt=False";
            await using (var connection = new SqlConnection(connectionString))
            {
                // CREATE SCHEMA must be the only statement in its batch, so it is wrapped in EXEC
                // to make it conditional.
                await connection.ExecuteAsync(@"IF SCHEMA_ID(N'M1TELECONSULTATION') IS NULL EXEC(N'CREATE SCHEMA [M1TELECONSULTATION];');");
                await connection.ExecuteAsync(@"CREATE TABLE [M1TELECONSULTATION].[TeleconsultationPayment] ([Pk] int NOT NULL, [PkPaymentState] smallint NOT NULL, [M1SysInsertDate] datetime2 NOT NULL);
CREATE TABLE [M1TELECONSULTATION].[Teleconsultation] ([Pk] int NOT NULL, [PkTeleconsultationPayment] int NULL);
INSERT INTO [M1TELECONSULTATION].[TeleconsultationPayment] VALUES (12, 1, '2030-01-01T10:00:00');");
            }

            Environment.SetEnvironmentVariable(QueueVariable, "payments-instance-1");
            // DeleteMessageAsync records the receipt handles r1 and r2, so they tell which message
            // was removed.
            var queue = new FakeQueue(new ReceivedMessage("m1", "not json", "r1"), new ReceivedMessage("m2", @"{""PaymentId"":12}", "r2"));
            var hubs = new Mock<IHubsService>();
            // BuildServiceProvider registers IServiceScopeFactory by itself, and the worker uses
            // it to resolve the hub, SNS and options singletons.
            var services = new ServiceCollection()
                .AddSingleton(hubs.Object)
                .AddSingleton(Mock.Of<IAmazonClientSNS>())
                .AddSingleton(Options.Create(new QueueSettings { EnvironmentVariablePaymentCallback = QueueVariable }))
                .AddSingleton(Options.Create(new ConnectionStrings { GarvaTecConnectionString = connectionString }))
                .BuildServiceProvider();

            var worker = new PaymentCallbackWorkerService(NullLogger<PaymentCallbackWorkerService>.Instance, queue,
                services.GetRequiredService<IOptions<QueueSettings>>(), services.GetRequiredService<IServiceScopeFactory>(),
                new AWSSettings { AccessKey = "a", SecretKey = "s", RegionName = "eu-west-1" });

            await worker.StartAsync(CancellationToken.None);
            // Drained is set on the first poll that finds the fake empty, which means both
            // messages were handed over; WaitAsync throws TimeoutException after 30 seconds
            // instead of hanging.
            await queue.Drained.Task.WaitAsync(TimeSpan.FromSeconds(30));
            // Stopping cancels the token that the fake's infinite delay waits on, which lets the
            // worker's loop end.
            await worker.StopAsync(CancellationToken.None);

            // The payment id reaches the hub both as the string "12" and as the number 12, with
            // state PAID.
            hubs.Verify(x => x.UpdatePaymentStateAsync("12", 12, TeleconsultationPaymentState.PAID), Times.Once);
            // The unparsable message m1 stays on the queue; only r2 is deleted.
            Assert.Equal(new[] { "r2" }, queue.Deleted);
            Assert.All(queue.QueueNames, name => Assert.Equal("payments-instance-1", name));
        }

        [Fact]
        public async Task Without_an_AWS_connection_the_queue_is_never_read()
        {
            var queue = new FakeQueue();
            // The default QueueSettings and AWSSettings carry no keys or region.
            var worker = new PaymentCallbackWorkerService(NullLogger<PaymentCallbackWorkerService>.Instance, queue,
                Options.Create(new QueueSettings()), new ServiceCollection().BuildServiceProvider().GetRequiredService<IServiceScopeFactory>(), new AWSSettings());

            await worker.StartAsync(CancellationToken.None);
            // ExecuteTask is the task of the running ExecuteAsync; awaiting it without cancelling
            // shows that the worker returns on its own.
            await worker.ExecuteTask;

            Assert.Empty(queue.QueueNames);
        }

        /// <summary>
        /// The first receive hands over every queued message in one batch and empties the queue;
        /// each later receive sets Drained and blocks until the token is cancelled.
        /// </summary>
        private sealed class FakeQueue : IAmazonClientSQS
        {
            private readonly Queue<ReceivedMessage> messages;

            public FakeQueue(params ReceivedMessage[] messages) => this.messages = new Queue<ReceivedMessage>(messages);

            /// <summary>
            /// RunContinuationsAsynchronously keeps the test's await from resuming inline on the
            /// worker's thread inside TrySetResult.
            /// </summary>
            public TaskCompletionSource Drained { get; } = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
            public List<string> Deleted { get; } = new List<string>();
            public List<string> QueueNames { get; } = new List<string>();

            public async Task<List<ReceivedMessage>> ReceiveMessageAsync(string queueName, CancellationToken cancellationToken = default)
            {
                QueueNames.Add(queueName);
                if (messages.Count > 0)
                {
                    var batch = messages.ToList();
                    messages.Clear();
                    return batch;
                }

                // TrySetResult is used instead of SetResult because every later poll reaches this
                // line again.
                Drained.TrySetResult();
                await Task.Delay(Timeout.Infinite, cancellationToken);
                return new List<ReceivedMessage>();
            }

            public Task DeleteMessageAsync(string queueName, string receiptHandle)
            {
                // The queue name is ignored here; ReceiveMessageAsync is where it is recorded.
                Deleted.Add(receiptHandle);
                return Task.CompletedTask;
            }
        }

        /// <summary>
        /// Binding to port 0 lets the OS pick a free port, which is released and handed to
        /// SqlServerStandIn.Server. The server runs on a background thread so it cannot keep the
        /// process alive, and its data folder is deleted at process exit. Connection attempts
        /// repeat up to 100 times, 100 ms apart, so start-up gets about ten seconds before the
        /// TimeoutException.
        /// </summary>
        private static int StartSqlServer()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            string data = Path.Combine(Path.GetTempPath(), "infra-sql-" + port);
            new Thread(() => SqlServerStandIn.Server.Main(new[] { "--port", port.ToString(), "--data", data })) { IsBackground = true }.Start();
            AppDomain.CurrentDomain.ProcessExit += (sender, e) => Directory.Delete(data, true);
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    // A completed connect means the server is listening; the client is closed at
                    // once.
                    using (new TcpClient("127.0.0.1", port))
                        return port;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            throw new TimeoutException("The SQL Server stand-in did not start.");
        }
    }
}
