/*
 * Wraps the laboratory's JSON-over-HTTP interface in three public calls that turn each outcome
 * into a ServiceResponseWithSuccessOrError. A non-success status becomes an error carrying the
 * reply body, and a caught exception becomes an error carrying its message. All three go through
 * SendAsync, which checks the endpoint, finds the client certificate with FindCertificate, sends
 * with a fresh HttpClient and hands back the status and body as a tuple. Request bodies and the
 * requisition and results replies use the shared camel-case JsonSettings, while the
 * available-results list is read with default settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using API.Services.Responses;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.CrossCutting.Settings.Settings;
using SeldeZo.Domain.AnatomicPathology.Infrastructure;
using SeldeZo.Domain.AnatomicPathology.Models;
using SeldeZo.Domain.AnatomicPathology.Models.Enums;
using SeldeZo.Infrastructure.AnatomicPathology.Models;

namespace SeldeZo.Infrastructure.PathologicalAnatomy
{
    /// <summary>
    /// Exchanges anatomic pathology exams with the IMP laboratory service at the configured
    /// ServiceEndpoint: requisitions go as HL7 OML^O21 orders (POST requisitions), results and the
    /// list of available results are read back (POST results, GET results/available). Every call
    /// carries the ApiAccessId header and authenticates with the certificate whose thumbprint is
    /// configured; none of them throws.
    /// </summary>
    public class AnatomicPathologyService : IAnatomicPathologyService
    {
        /// <summary>
        /// Shared by every instance: properties are written and read camel-cased, and null
        /// properties are left out of request bodies rather than sent as null.
        /// </summary>
        private static readonly JsonSerializerSettings JsonSettings = new JsonSerializerSettings
        {
            ContractResolver = new CamelCasePropertyNamesContractResolver(),
            NullValueHandling = NullValueHandling.Ignore
        };

        /// <summary>
        /// Taken from the root settings once at construction; endpoint, certificate thumbprint,
        /// access id and entity codes all come from this one object.
        /// </summary>
        private readonly IMPAnatomicPathologySettings settings;
        private readonly ILogger<AnatomicPathologyService> logger;

        public AnatomicPathologyService(IRootApiSettings rootApiSettings, ILogger<AnatomicPathologyService> logger)
        {
            settings = rootApiSettings.IMPAnatomicPathologySettings;
            this.logger = logger;
        }

        /// <summary>
        /// Sends the requisition; the reply's numbers and the HL7 message sent make the result.
        /// </summary>
        public async Task<ServiceResponseWithSuccessOrError<AnatomicPathologyRequisitionResponse, AnatomicPathologyRequisitionResponseError>> SendAnatomicPathologyRequisitionAsync(AnatomicPathologyRequisition pathologicAnatomy)
        {
            try
            {
                // Built inside the try, so any exception while turning the requisition into HL7
                // becomes an exception_error; the same message text is returned in the success
                // result, so the caller keeps exactly what was sent.
                var message = AnatomicPathologyLaboratoryOrder.LoadHL7(pathologicAnatomy, settings.SendingFacilityCode);
                var request = new LaboratoryRequisitionRequest { ExternalEntityCode = settings.ExternalEntityCode, Message = message };

                var (isSuccess, content) = await SendAsync(HttpMethod.Post, "requisitions", request);
                // A non-success status, or a missing endpoint or certificate reported by
                // SendAsync, ends here as external_service_error with the reply body or
                // SendAsync's text as the message.
                if (!isSuccess)
                {
                    logger.LogError("Anatomic pathology requisition {RequisitionCode} was refused by the laboratory: {Response}", pathologicAnatomy.PatientClinicalRequisition?.RequisitionCode, content);
                    return ServiceResponseWithSuccessOrError<AnatomicPathologyRequisitionResponse, AnatomicPathologyRequisitionResponseError>.Error(
                        content, new ServiceErrorDetail<AnatomicPathologyRequisitionResponseError>(AnatomicPathologyRequisitionResponseError.external_service_error));
                }

                // A reply body of "null" deserializes to null; the null-conditional reads then
                // pass null numbers to Load while the HL7 message is still returned.
                var reply = JsonConvert.DeserializeObject<LaboratoryRequisitionReply>(content, JsonSettings);
                return ServiceResponseWithSuccessOrError<AnatomicPathologyRequisitionResponse, AnatomicPathologyRequisitionResponseError>.Success(
                    AnatomicPathologyRequisitionResponse.Load(reply?.RequisitionNumber, reply?.PatientClinicalProcedureNumber, message));
            }
            catch (Exception ex)
            {
                // The null-conditional chain keeps this log call from throwing again when the
                // requisition itself was null.
                logger.LogError(ex, "An error occurred while sending anatomic pathology requisition {RequisitionCode}", pathologicAnatomy?.PatientClinicalRequisition?.RequisitionCode);
                return ServiceResponseWithSuccessOrError<AnatomicPathologyRequisitionResponse, AnatomicPathologyRequisitionResponseError>.Error(
                    ex.Message, new ServiceErrorDetail<AnatomicPathologyRequisitionResponseError>(AnatomicPathologyRequisitionResponseError.exception_error));
            }
        }

        /// <summary>
        /// Reads the reports and malignancy results of the given laboratory orders; no order is an
        /// invalid_external_order_id error.
        /// </summary>
        public async Task<ServiceResponseWithSuccessOrError<AnatomicPathologyExamResultResponse, AnatomicPathologyExamResultResponseError>> GetAnatomicPathologyExamResultsAsync(List<string> externalIdentifiers)
        {
            // Rejects null, empty or all-blank lists without calling the laboratory, e.g. ["", "
            // "]; a list with at least one real identifier, e.g. ["", "A1"], is sent whole, blanks
            // included.
            if (externalIdentifiers == null || !externalIdentifiers.Any(x => !string.IsNullOrWhiteSpace(x)))
            {
                return ServiceResponseWithSuccessOrError<AnatomicPathologyExamResultResponse, AnatomicPathologyExamResultResponseError>.Error(
                    "No external order identifier", new ServiceErrorDetail<AnatomicPathologyExamResultResponseError>(AnatomicPathologyExamResultResponseError.invalid_external_order_id));
            }

            try
            {
                // The identifiers go in the body as OrderIds alongside the entity code, and are
                // POSTed to results.
                var request = new LaboratoryResultsRequest { ExternalEntityCode = settings.ExternalEntityCode, OrderIds = externalIdentifiers };

                var (isSuccess, content) = await SendAsync(HttpMethod.Post, "results", request);
                if (!isSuccess)
                {
                    logger.LogError("Anatomic pathology results of orders {OrderIds} could not be read: {Response}", externalIdentifiers, content);
                    return ServiceResponseWithSuccessOrError<AnatomicPathologyExamResultResponse, AnatomicPathologyExamResultResponseError>.Error(
                        content, new ServiceErrorDetail<AnatomicPathologyExamResultResponseError>(AnatomicPathologyExamResultResponseError.error_invoking_service));
                }

                // A "null" body or a missing Reports or MalignancyResults list becomes an empty
                // list, so the result is a success with nothing in it rather than an exception.
                var reply = JsonConvert.DeserializeObject<LaboratoryResultsReply>(content, JsonSettings) ?? new LaboratoryResultsReply();
                var reports = (reply.Reports ?? new List<LaboratoryReport>())
                    .Select(x => AnatomicPathologyExamReport.Load(x.Code, x.Title, x.Date, x.PdfContent, x.TextContent))
                    .ToList();
                // The laboratory's numeric result is converted to MalignancyResultType by its
                // value alone.
                var malignancyResults = (reply.MalignancyResults ?? new List<LaboratoryMalignancyResult>())
                    .Select(x => AnatomicPathologyExamMalignancyResult.Load(x.ObservationDate, (MalignancyResultType)x.Result))
                    .ToList();

                return ServiceResponseWithSuccessOrError<AnatomicPathologyExamResultResponse, AnatomicPathologyExamResultResponseError>.Success(
                    AnatomicPathologyExamResultResponse.Load(reports, malignancyResults));
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "An error occurred while reading anatomic pathology results of orders {OrderIds}", externalIdentifiers);
                return ServiceResponseWithSuccessOrError<AnatomicPathologyExamResultResponse, AnatomicPathologyExamResultResponseError>.Error(
                    ex.Message, new ServiceErrorDetail<AnatomicPathologyExamResultResponseError>(AnatomicPathologyExamResultResponseError.error_exception));
            }
        }

        /// <summary>
        /// Reads the identifiers of the orders whose results are ready.
        /// </summary>
        public async Task<ServiceResponseWithSuccessOrError<AnatomicPathologyAvailableExamResultsResponse, AnatomicPathologyAvailableExamResultResponseError>> GetAnatomicPathologyAvailableExamResultsAsync()
        {
            try
            {
                // The GET carries no body, so the entity code goes in the query string; it is
                // escaped so a code such as "A&B" arrives as "A%26B", and a null code is sent as
                // an empty value.
                var (isSuccess, content) = await SendAsync(HttpMethod.Get, "results/available?externalEntityCode=" + Uri.EscapeDataString(settings.ExternalEntityCode ?? string.Empty), null);
                if (!isSuccess)
                {
                    logger.LogError("Available anatomic pathology results could not be read: {Response}", content);
                    return ServiceResponseWithSuccessOrError<AnatomicPathologyAvailableExamResultsResponse, AnatomicPathologyAvailableExamResultResponseError>.Error(
                        content, new ServiceErrorDetail<AnatomicPathologyAvailableExamResultResponseError>(AnatomicPathologyAvailableExamResultResponseError.error_invoking_service));
                }

                // Starts from an empty list and adds each identifier in the reply's order; a
                // "null" body yields a success with no identifiers.
                var available = AnatomicPathologyAvailableExamResultsResponse.Create(new List<string>());
                // The reply must be a JSON array of strings; anything else throws here and becomes
                // error_exception.
                foreach (var identifier in JsonConvert.DeserializeObject<List<string>>(content) ?? new List<string>())
                {
                    available.AddAvailableResult(identifier);
                }

                return ServiceResponseWithSuccessOrError<AnatomicPathologyAvailableExamResultsResponse, AnatomicPathologyAvailableExamResultResponseError>.Success(available);
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "An error occurred while reading the available anatomic pathology results");
                return ServiceResponseWithSuccessOrError<AnatomicPathologyAvailableExamResultsResponse, AnatomicPathologyAvailableExamResultResponseError>.Error(
                    ex.Message, new ServiceErrorDetail<AnatomicPathologyAvailableExamResultResponseError>(AnatomicPathologyAvailableExamResultResponseError.error_exception));
            }
        }

        /// <summary>
        /// Sends one request to the laboratory with the access id and the client certificate.
        /// Gives whether it succeeded and the reply's content.
        /// </summary>
        private async Task<(bool IsSuccess, string Content)> SendAsync(HttpMethod method, string path, object body)
        {
            // Null settings or a missing endpoint is reported as a failed call with this text, not
            // as an exception, so each caller logs it and returns its non-success error.
            if (settings?.ServiceEndpoint == null)
            {
                return (false, "Anatomic pathology service endpoint not configured");
            }

            // A blank thumbprint, or one found in neither store, stops the call before any request
            // is sent.
            var certificate = FindCertificate(settings.AuthenticationCertificateThumbprint);
            if (certificate == null)
            {
                return (false, $"Authentication certificate {settings.AuthenticationCertificateThumbprint} not found");
            }

            // Handler and client live for this one call and are disposed at its end; the
            // certificate added to the handler is offered to the server for TLS client
            // authentication.
            using var handler = new HttpClientHandler();
            handler.ClientCertificates.Add(certificate);
            using var client = new HttpClient(handler);

            // Adds a trailing slash so the relative path is appended rather than replacing the
            // last segment: an endpoint ending in /api resolves "results" to /api/results, while
            // without the slash it would resolve to /results.
            var baseAddress = settings.ServiceEndpoint.AbsoluteUri.EndsWith("/") ? settings.ServiceEndpoint : new Uri(settings.ServiceEndpoint.AbsoluteUri + "/");
            using var request = new HttpRequestMessage(method, new Uri(baseAddress, path));
            request.Headers.Add("ApiAccessId", settings.ApiAccessId);
            // Only the POST calls pass a body; the GET passes null and sends no content.
            if (body != null)
            {
                request.Content = new StringContent(JsonConvert.SerializeObject(body, JsonSettings), Encoding.UTF8, "application/json");
            }

            using var response = await client.SendAsync(request);
            // The body is read whatever the status, so error replies from the laboratory reach the
            // logs and the error results.
            return (response.IsSuccessStatusCode, await response.Content.ReadAsStringAsync());
        }

        /// <summary>
        /// The certificate with the thumbprint in the machine's personal store, else in the user's.
        /// </summary>
        private static X509Certificate2 FindCertificate(string thumbprint)
        {
            // A blank thumbprint means no certificate, which SendAsync then reports as not found.
            if (string.IsNullOrWhiteSpace(thumbprint))
            {
                return null;
            }

            // LocalMachine is searched first, so a certificate present in both stores is taken
            // from the machine store.
            foreach (var location in new[] { StoreLocation.LocalMachine, StoreLocation.CurrentUser })
            {
                // Only CryptographicException is caught, so a store that cannot be opened moves
                // the search to the next location; other exceptions reach the public callers,
                // which turn them into exception errors.
                try
                {
                    using var store = new X509Store(StoreName.My, location);
                    store.Open(OpenFlags.ReadOnly);
                    // validOnly: false returns matching certificates even when they are expired or
                    // their chain does not verify; the first match is used.
                    var found = store.Certificates.Find(X509FindType.FindByThumbprint, thumbprint, validOnly: false);
                    if (found.Count > 0)
                    {
                        return found[0];
                    }
                }
                catch (CryptographicException)
                {
                    // The store of this location cannot be opened here (e.g. the machine store on Linux).
                }
            }

            return null;
        }
    }
}
