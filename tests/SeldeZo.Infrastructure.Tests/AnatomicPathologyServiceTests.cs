/*
 * Sends the same anatomic pathology requisition twice through AnatomicPathologyService to a
 * LocalHttpServer that answers first with laboratory numbers and then with a 500, and checks the
 * outgoing request and both results. The service finds its client certificate by the thumbprint in
 * its settings. A short-lived self-signed certificate is therefore added to the current user's
 * personal store first and removed in a finally block, even when an assertion fails. The settings
 * come from a list of ApiSetting entries exposed through a mocked IRootApiSettings.
 */
using Integration.Odd.Tests;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging.Abstractions;
using Moq;
using Newtonsoft.Json.Linq;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.CrossCutting.Settings.Settings;
using SeldeZo.Domain.AnatomicPathology.Models;
using SeldeZo.Infrastructure.PathologicalAnatomy;
using Xunit;

namespace SeldeZo.Infrastructure.Tests
{
    /// <summary>
    /// Sends a requisition to a local laboratory listener, authenticated by a certificate put in
    /// the user's personal store for the test.
    /// </summary>
    public class AnatomicPathologyServiceTests
    {
        [Fact]
        public async Task A_requisition_is_sent_as_HL7_and_the_laboratory_numbers_come_back()
        {
            // The certificate is valid from a day ago to a day ahead, so it is already current
            // when looked up and lapses soon after the run.
            using var certificate = new CertificateRequest("CN=infra-tests-lab", RSA.Create(2048), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1)
                .CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddDays(1));
            using var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            // ReadWrite is needed both for the Add here and for the Remove in the finally block.
            store.Open(OpenFlags.ReadWrite);
            store.Add(certificate);
            try
            {
                using var server = new LocalHttpServer();
                // The test relies on replies being served in the order they are registered: the
                // first send gets the numbers R-900 and P-901, and the second gets the 500.
                server.Reply(200, @"{""requisitionNumber"":""R-900"",""patientClinicalProcedureNumber"":""P-901""}");
                server.Reply(500, "unavailable");
                // The endpoint ends in /lab, so the service's requisition call is expected at
                // /lab/requisitions.
                var service = new AnatomicPathologyService(Settings(server.BaseUrl + "/lab", certificate.Thumbprint), NullLogger<AnatomicPathologyService>.Instance);
                var requisition = new AnatomicPathologyLaboratoryOrderTests().Requisition();

                var sent = await service.SendAnatomicPathologyRequisitionAsync(requisition);
                var refused = await service.SendAnatomicPathologyRequisitionAsync(requisition);

                var request = server.Requests[0];
                Assert.Equal("/lab/requisitions", request.PathAndQuery);
                Assert.Equal("access-1", request.Headers["ApiAccessId"]);
                var body = JObject.Parse(request.Body);
                Assert.Equal("ENT-1", (string)body["externalEntityCode"]);
                // The message starts with an MSH header whose facility field is FAC-1, the
                // SendingFacilityCode setting.
                Assert.StartsWith("MSH|^~\\&|GARVATEC|FAC-1|", (string)body["message"]);
                Assert.Equal("R-900", sent.Model.ExternalRequisitionNumber);
                Assert.Equal("P-901", sent.Model.ExternalPatientClinicalProcedureNumber);
                // The returned model carries the exact message text that was posted.
                Assert.Equal((string)body["message"], sent.Model.MessageContentData);
                // The 500 reply yields exactly one error, coded external_service_error, rather
                // than an exception.
                Assert.Equal(AnatomicPathologyRequisitionResponseError.external_service_error, Assert.Single(refused.Errors).Code);
            }
            finally
            {
                store.Remove(certificate);
            }
        }

        /// <summary>
        /// Only IMPAnatomicPathologySettings is set up on the mock; its other members keep Moq's
        /// default values.
        /// </summary>
        private static IRootApiSettings Settings(string endpoint, string thumbprint)
        {
            ApiSetting Setting(string property, string value) =>
                new ApiSetting { Domain = "API", Group = "IMP.AnatomicPathology.Settings", Property = property, Value = value };
            var settings = new IMPAnatomicPathologySettings(new List<ApiSetting>
            {
                Setting("ApiAccessId", "access-1"), Setting("ExternalEntityCode", "ENT-1"), Setting("SendingFacilityCode", "FAC-1"),
                Setting("AuthenticationCertificateThumbprint", thumbprint), Setting("TaskResultSensitiveId", ""),
                Setting("TaskResultNotificationId", ""), Setting("ServiceEndpoint", endpoint),
            });
            var root = new Mock<IRootApiSettings>();
            root.Setup(x => x.IMPAnatomicPathologySettings).Returns(settings);
            return root.Object;
        }
    }
}
