/*
 * Checks three remote clients against LocalHttpServer, which records each request and answers with
 * replies registered in advance, in order. DaltenoPaymentGatewayService and MWResultsService read
 * their credentials and endpoint from a mocked IRootApiSettings. Its DaltenoServices and
 * MWResultsSettings are both built from one list that holds both groups. SibsPaymentGatewayService
 * needs only a logger and takes its endpoint per call. The tests cover how replies, refused ones
 * included, become results, and what goes out in paths, headers and bodies.
 */
using Integration.Odd.Tests;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging.Abstractions;
using Moq;
using Newtonsoft.Json.Linq;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.CrossCutting.Settings.Settings;
using SeldeZo.Infrastructure.MWResults;
using SeldeZo.Infrastructure.Payment;
using Xunit;

namespace SeldeZo.Infrastructure.Tests
{
    /// <summary>
    /// The payment gateways and the exam results service, each against a local HTTP listener.
    /// </summary>
    public class RemoteServicesTests
    {
        /// <summary>
        /// Every entry uses the API domain; only the group, property and value vary.
        /// </summary>
        private static ApiSetting Setting(string group, string property, string value) =>
            new ApiSetting { Domain = "API", Group = group, Property = property, Value = value };

        /// <summary>
        /// The Dalteno tests use the default endpoint; the MW results tests pass the listener's
        /// base URL with a trailing slash.
        /// </summary>
        private static IRootApiSettings ApiSettings(string mwEndpoint = "http://127.0.0.1:1/")
        {
            var settings = new List<ApiSetting>
            {
                Setting("DaltenoServices", "Solution", "sol"), Setting("DaltenoServices", "User", "usr"), Setting("DaltenoServices", "Password", "pwd"),
                Setting("ESP.MWResults.Credentials", "GrantType", "password"), Setting("ESP.MWResults.Credentials", "Scope", "results"),
                Setting("ESP.MWResults.Credentials", "ClientId", "client"), Setting("ESP.MWResults.Credentials", "ClientSecret", "secret"),
                Setting("ESP.MWResults.Endpoints", "ServiceEndpoint", mwEndpoint),
            };
            var root = new Mock<IRootApiSettings>();
            root.Setup(x => x.DaltenoServices).Returns(new DaltenoServices(settings));
            root.Setup(x => x.MWResultsSettings).Returns(new MWResultsSettings(settings));
            return root.Object;
        }

        /// <summary>
        /// Posts a pre-authorization for payment "15" of 12.5 to the given endpoint; both Dalteno
        /// tests use the same arguments.
        /// </summary>
        private static Task<Domain.Scheduling.Teleconsultation.Models.RemotePaymentResponse> DaltenoPreAuthorization(string endpoint) =>
            new DaltenoPaymentGatewayService(ApiSettings(), NullLogger<DaltenoPaymentGatewayService>.Instance)
                .SendPreAuthorizationRequest("prov", "Provider", "15", 12.5m, "123", "Ana", "910", "Consulta", "app", 30, endpoint, "Rua", "Porto", "13", "4000");

        [Fact]
        public async Task Dalteno_pre_authorization_reads_the_reply_after_its_prefix()
        {
            using var server = new LocalHttpServer();
            // The JSON follows an ok: prefix, which the client has to skip before parsing.
            server.Reply(200, @"ok:{""PaymentUrl"":""http://pay/1"",""status"":""-1"",""outputMessage"":""refused""}");

            var response = await DaltenoPreAuthorization(server.BaseUrl);

            var request = Assert.Single(server.Requests);
            // bsSolution carries the Solution setting, sol.
            Assert.Equal("sol", request.Headers["bsSolution"]);
            Assert.Equal("PaymentStartWASP", request.Headers["bsWebmethod"]);
            // 12.5m goes out as the string "12.50", with two decimals.
            Assert.Equal("12.50", (string)JObject.Parse(request.Body)["totalAmount"]);
            // A status of -1 with a message does not make IsError true: those values come back as
            // ErrorCode and ErrorMessage beside the payment URL.
            Assert.False(response.IsError);
            Assert.Equal("http://pay/1", response.PaymentUrl);
            Assert.Equal("-1", response.ErrorCode);
            Assert.Equal("refused", response.ErrorMessage);
        }

        [Fact]
        public async Task Dalteno_pre_authorization_refused_by_the_gateway_is_an_error_with_the_request()
        {
            using var server = new LocalHttpServer();
            server.Reply(500, "down");

            var response = await DaltenoPreAuthorization(server.BaseUrl);

            // An HTTP 500 makes IsError true, with the raw body as the message and the sent JSON
            // kept in RequestJson.
            Assert.True(response.IsError);
            Assert.Equal("down", response.ErrorMessage);
            Assert.Equal("15", (string)JObject.Parse(response.RequestJson)["paymentID"]);
        }

        [Fact]
        public async Task Sibs_start_gives_the_merchant_transaction_and_a_failed_capture_an_error()
        {
            using var server = new LocalHttpServer();
            server.Reply(200, @"{""message"":""ok"",""model"":{""merchantTransactionId"":""777"",""paymentUrl"":""http://pay/777""}}");
            // The second reply, a 500 with an empty body, answers the capture call.
            server.Reply(500, "");
            var service = new SibsPaymentGatewayService(NullLogger<SibsPaymentGatewayService>.Instance);

            var started = await service.SendPreAuthorizationRequest("prov", "15", 20m, "123", "Ana", "910", "Consulta", "Provider", server.BaseUrl);
            // The merchant transaction id from the start reply is passed back as a string.
            var captured = await service.SendAuthorizationConfirmation("777", server.BaseUrl);

            Assert.Equal("/api/v1/transactions.start", server.Requests[0].PathAndQuery);
            Assert.Equal("15", (string)JObject.Parse(server.Requests[0].Body)["paymentIdentifier"]);
            Assert.False(started.IsError);
            Assert.Equal("777", started.MerchantTransactionId);
            Assert.Equal("http://pay/777", started.PaymentUrl);
            Assert.Equal("/api/v1/transactions.capture", server.Requests[1].PathAndQuery);
            // The capture body holds the id as the number 777, not as a string.
            Assert.Equal(777, (int)JObject.Parse(server.Requests[1].Body)["transactionId"]);
            Assert.True(captured.IsError);
        }

        [Fact]
        public async Task MW_results_token_is_sent_with_its_tenant_on_later_requests()
        {
            using var server = new LocalHttpServer();
            server.Reply(200, @"{""access_token"":""abc"",""token_type"":""Bearer"",""expires_in"":3600}");
            server.Reply(200, @"{""id"":3,""pnbSyncState"":4,""pnbSyncDetails"":""done"",""cancelled"":false}");
            // The token is requested at /connect/token under this base.
            var service = new MWResultsService(ApiSettings(server.BaseUrl + "/"), NullLogger<MWResultsService>.Instance);

            // A successful token call returns true and keeps the token and tenant, which later
            // requests send as headers.
            Assert.True(await service.CanGetTokenAsync("user", "pass", "tenant-1"));
            var status = await service.GetMedicalRequisitionLineAsync(10, 3);

            Assert.Equal("/connect/token", server.Requests[0].PathAndQuery);
            // The tenant travels in the form body of the token request as __tenant.
            Assert.Contains("__tenant=tenant-1", server.Requests[0].Body);
            Assert.Equal("/api/results/medicalRequisition/10/medicalRequisitionLine/3", server.Requests[1].PathAndQuery);
            Assert.Equal("Bearer abc", server.Requests[1].Headers["Authorization"]);
            Assert.Equal("tenant-1", server.Requests[1].Headers["__tenant"]);
            // pnbSyncState 4 in the reply maps to PNBSubmissionState.Synced.
            Assert.Equal(Domain.Prescription.ElectronicExams.Models.PNBSubmissionState.Synced, status.PNBSubmissionState);
        }

        [Fact]
        public async Task MW_results_token_refused_after_an_earlier_one_is_reported_as_refused()
        {
            using var server = new LocalHttpServer();
            server.Reply(200, @"{""access_token"":""abc"",""token_type"":""Bearer"",""expires_in"":3600}");
            server.Reply(400, @"{""error"":""invalid_grant""}");
            var service = new MWResultsService(ApiSettings(server.BaseUrl + "/"), NullLogger<MWResultsService>.Instance);

            Assert.True(await service.CanGetTokenAsync("user", "pass", "tenant-1"));
            // The 400 invalid_grant reply gives false even though the token from the earlier call
            // is still held.
            Assert.False(await service.CanGetTokenAsync("other", "wrong", "tenant-2"));
        }
    }
}
