/*
 * Runs LegacyService through its real SOAP client against an HttpListener on the loopback address,
 * so both directions of the wire are checked: what the service sends and how it reads a canned
 * response. What it sends is judged by the SOAPAction header and the request body. Each test
 * builds a SoapListener with the body to answer, and NewLegacyService points the legacy services
 * address at it. Integer ids passed to the service are turned into GUID keys by the Identifiers
 * proxy, which is why the fixed PatientPk and AppointmentPk appear in the request bodies.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using AutoMapper;
using Microsoft.Extensions.Logging.Abstractions;
using Microsoft.Extensions.Options;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Shared.Legacy.Models;
using SeldeZo.Domain.Shared.Legacy.Models.Enums;
using SeldeZo.Infrastructure.LegacyServices.Mappings;
using Xunit;

namespace SeldeZo.Infrastructure.LegacyServices.Tests
{
    /// <summary>
    /// LegacyService calls through the client to a listener on 127.0.0.1 that records the SOAP
    /// request and answers as the WCF service would.
    /// </summary>
    public class LegacyServiceWireTests
    {
        /// <summary>
        /// Fixed keys, so request bodies can be matched exactly; Identifiers returns them for every
        /// patient or appointment lookup.
        /// </summary>
        private static readonly Guid PatientPk = Guid.Parse("1c2d3e4f-0000-0000-0000-000000000001");
        private static readonly Guid AppointmentPk = Guid.Parse("1c2d3e4f-0000-0000-0000-000000000002");

        [Fact]
        public async Task CancelFutureActivitiesSendsTheServiceOperationAndReadsItsResult()
        {
            using var service = new SoapListener(
                "<AgendaBService_CancelarAtividadesFuturasResponse xmlns=\"http://tempuri.org/\">" +
                "<AgendaBService_CancelarAtividadesFuturasResult>true</AgendaBService_CancelarAtividadesFuturasResult>" +
                "</AgendaBService_CancelarAtividadesFuturasResponse>");

            // Patient 7 reaches the wire as PatientPk through the identifier lookup, while 42 is
            // sent unchanged in sqlUsername.
            var result = await NewLegacyService(service).CancelFutureActivitiesAsync(7, 42);

            Assert.True(result);
            // SOAP 1.1 sends the action as a quoted string, so the expected header value includes
            // the quote marks.
            Assert.Equal("\"http://tempuri.org/IGarvaTecLegacyServices/AgendaBService_CancelarAtividadesFuturas\"", service.SoapAction);
            // The assertion also fixes element order: pkPatient must be directly followed by
            // sqlUsername.
            Assert.Contains($"<pkPatient>{PatientPk}</pkPatient><sqlUsername>42</sqlUsername>", service.RequestBody);
        }

        /// <summary>
        /// Each row pairs the validation text the service returns with the result expected. A
        /// validation without its own mapping, as in the last row, is expected to come back as
        /// UnknownError.
        /// </summary>
        [Theory]
        [InlineData("Success", CancelAppointmentResult.Success)]
        [InlineData("UnschedulingBilledAppointment", CancelAppointmentResult.AppointmentHasAlreadyBeenBilled)]
        [InlineData("UnschedulingOutOfHoursNotAllowed", CancelAppointmentResult.CancelationMaximumTimeHasBeenExceeded)]
        [InlineData("RequiresConfirmationToUnscheduleOutOfHours", CancelAppointmentResult.UnknownError)]
        public async Task UnscheduleAppointmentTurnsTheServiceValidationIntoTheCancelResult(string validation, CancelAppointmentResult expected)
        {
            using var service = new SoapListener(
                "<AppointmentService_UnscheduleAppointmentAPIResponse xmlns=\"http://tempuri.org/\">" +
                "<AppointmentService_UnscheduleAppointmentAPIResult xmlns:a=\"http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.AppointmentService\">" +
                $"<a:unscheduleAppointmentResultField>{validation}</a:unscheduleAppointmentResultField>" +
                "<a:unscheduledAppointmentPksField/>" +
                "</AppointmentService_UnscheduleAppointmentAPIResult></AppointmentService_UnscheduleAppointmentAPIResponse>");

            // Appointment 5 is resolved to AppointmentPk, and the observation text travels inside
            // the request's data contract next to pkField.
            var result = await NewLegacyService(service).UnscheduleAppointmentAsync(5, "no longer needed", 42);

            Assert.Equal(expected, result);
            Assert.Contains($"<pkAppointment>{AppointmentPk}</pkAppointment>", service.RequestBody);
            Assert.Contains("<a:observationsField>no longer needed</a:observationsField><a:pkField>3</a:pkField>", service.RequestBody);
        }

        [Fact]
        public async Task ChangedPrescriptionEpisodesAreReadFromTheServiceOperationAndMapped()
        {
            // A fresh key per run, so a matching PkEpisode can only have come from mapping the
            // response.
            var pkEpisode = Guid.NewGuid();
            using var service = new SoapListener(
                "<ProcessoClinicoBService_GetEpisodesPrescriptionChangedResponse xmlns=\"http://tempuri.org/\">" +
                "<ProcessoClinicoBService_GetEpisodesPrescriptionChangedResult xmlns:a=\"http://schemas.datacontract.org/2004/07/GarvaTec.LegacyServices.ProcessoClinicoBService\">" +
                "<a:EpisodesPrescriptionChanged><a:clinicalEpisodeTypeField>Inpatient</a:clinicalEpisodeTypeField>" +
                $"<a:episodeIdField>{pkEpisode}</a:episodeIdField><a:nursingPrescriptionDomainEnumField>Pharmacy</a:nursingPrescriptionDomainEnumField>" +
                $"<a:patientIdField>{PatientPk}</a:patientIdField></a:EpisodesPrescriptionChanged>" +
                "</ProcessoClinicoBService_GetEpisodesPrescriptionChangedResult></ProcessoClinicoBService_GetEpisodesPrescriptionChangedResponse>");
            // A mapper with the prescriptions profile is built only where a response has to be
            // mapped; otherwise NewLegacyService passes null.
            var mapper = new MapperConfiguration(cfg => cfg.AddProfile<InternalPrescriptionsProfile>()).CreateMapper();

            var changes = await NewLegacyService(service, mapper).GetChangedPrescriptionEpisodesAsync(42, "job");

            var change = Assert.Single(changes);
            Assert.Equal(pkEpisode, change.PkEpisode);
            Assert.Equal(PatientPk, change.PatientId);
            Assert.Equal(ClinicalEpisodeType.Inpatient, change.ClinicalEpisodeType);
            Assert.Equal(NursingPrescriptionDomain.Pharmacy, change.NursingPrescriptionDomain);
            Assert.Equal("\"http://tempuri.org/IGarvaTecLegacyServices/ProcessoClinicoBService_GetEpisodesPrescriptionChanged\"", service.SoapAction);
        }

        [Fact]
        public async Task AnInvoiceTheServiceFailsToIssueIsReportedToTheCaller()
        {
            // A SOAP fault body. ServeAsync still wraps it in the envelope and answers with the
            // listener's default status.
            using var service = new SoapListener(
                "<s:Fault><faultcode>s:Server</faultcode><faultstring>Invoicing is down</faultstring></s:Fault>");

            // Any exception type passes, since the test only checks that the failure reaches the
            // caller.
            await Assert.ThrowsAnyAsync<Exception>(() => NewLegacyService(service).IssueInvoiceAsync(Guid.NewGuid(), Guid.NewGuid(), 42));
        }

        [Fact]
        public async Task AFaultWhileAskingForSuspendedTherapeuticsGivesNoAnswerForThePrescriptionUpdate()
        {
            using var service = new SoapListener(
                "<s:Fault><faultcode>s:Server</faultcode><faultstring>Clinical records are down</faultstring></s:Fault>");
            var mapper = new MapperConfiguration(cfg => cfg.AddProfile<InternalPrescriptionsProfile>()).CreateMapper();

            // Unlike the invoice call, a fault here is expected to come back as null rather than
            // as an exception. The action header shows the request was still sent to this
            // operation.
            var suspended = await NewLegacyService(service, mapper).HasPatientTherapeuticSuspendedAsync(
                new ChangedEpisodePrescription { PatientId = PatientPk, PkEpisode = Guid.NewGuid() }, 42, "job");

            Assert.Null(suspended);
            Assert.Equal("\"http://tempuri.org/IGarvaTecLegacyServices/ProcessoClinicoService_HasPatientsTherapeuticSuspended\"", service.SoapAction);
        }

        private static LegacyService NewLegacyService(SoapListener service, IMapper mapper = null)
        {
            // Only the legacy services address points at the listener; the other two point at port
            // 1 on the loopback, where nothing listens in these tests.
            var addresses = new RootApiServicesAddresses(new List<ApiServicesAddresses>
            {
                new ApiServicesAddresses { Property = ApiServicesAddressesConst.PropertyGarvaTecLegacyServicesUrl, Value = service.BaseAddress },
                new ApiServicesAddresses { Property = ApiServicesAddressesConst.PropertyDalneLioUrl, Value = "http://127.0.0.1:1/" },
                new ApiServicesAddresses { Property = ApiServicesAddressesConst.PropertySeldeZoUrl, Value = "http://127.0.0.1:1/" },
            });
            // DispatchProxy.Create returns an IIdentifiersService whose every method call is
            // routed to Identifiers.Invoke.
            var identifiers = DispatchProxy.Create<IIdentifiersService, Identifiers>();
            return new LegacyService(addresses, mapper, NullLogger<LegacyService>.Instance, identifiers,
                Options.Create(new ConnectionStrings()), null);
        }

        /// <summary>
        /// The keys the identifier lookups of these calls return.
        /// </summary>
        public class Identifiers : DispatchProxy
        {
            /// <summary>
            /// Dispatches by method name and answers with completed tasks. Any lookup not listed
            /// throws NotSupportedException, so a call a test didn't plan for makes that test fail.
            /// </summary>
            protected override object Invoke(MethodInfo targetMethod, object[] args) => targetMethod.Name switch
            {
                nameof(IIdentifiersService.GetPatientPkByIdAsync) => Task.FromResult(PatientPk),
                nameof(IIdentifiersService.GetAppointmentPkByIdAsync) => Task.FromResult(AppointmentPk),
                _ => throw new NotSupportedException(targetMethod.Name)
            };
        }

        /// <summary>
        /// Answers one SOAP 1.1 request with the given body and keeps what was sent.
        /// </summary>
        private sealed class SoapListener : IDisposable
        {
            private readonly HttpListener listener = new();
            private readonly Task serving;

            public SoapListener(string responseBody)
            {
                // Binding a TcpListener to port 0 lets the operating system pick a free port. The
                // probe is stopped straight away so that HttpListener can take the port.
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                var port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();

                BaseAddress = $"http://127.0.0.1:{port}/";
                // HttpListener prefixes must end in a slash, which BaseAddress does.
                listener.Prefixes.Add(BaseAddress);
                listener.Start();
                // ServeAsync starts here and is not awaited. It answers one request only, so each
                // listener serves a single service call.
                serving = ServeAsync(responseBody);
            }

            public string BaseAddress { get; }

            /// <summary>
            /// SoapAction and RequestBody are set before the response is written, so they are
            /// filled once the client's awaited call has returned.
            /// </summary>
            public string SoapAction { get; private set; }

            public string RequestBody { get; private set; }

            private async Task ServeAsync(string responseBody)
            {
                var context = await listener.GetContextAsync();
                SoapAction = context.Request.Headers["SOAPAction"];
                using (var reader = new StreamReader(context.Request.InputStream))
                {
                    RequestBody = await reader.ReadToEndAsync();
                }

                // The canned body is wrapped in a SOAP 1.1 envelope, matching the text/xml content
                // type below.
                var envelope = Encoding.UTF8.GetBytes(
                    "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" + responseBody + "</s:Body></s:Envelope>");
                context.Response.ContentType = "text/xml; charset=utf-8";
                // The length comes from the encoded bytes rather than the string, so characters
                // that take several bytes are counted correctly.
                context.Response.ContentLength64 = envelope.Length;
                await context.Response.OutputStream.WriteAsync(envelope);
                context.Response.Close();
            }

            public void Dispose()
            {
                // Closing the listener stops it and frees its port.
                listener.Close();
            }
        }
    }
}
