/*
 * Sends medical requisition results, and cancellations of them, to an external results service
 * over REST, after logging in to that service with a password grant. CanGetTokenAsync must succeed
 * first: it stores the token and the response cookies on the instance, and every later request
 * sends that token's type, access token and tenant as headers. SendMedicalRequisitionResultsAsync
 * runs the upload in a fixed order: look up the requisition, PUT the requisition, PUT its line,
 * then upload the result file if there is content. Each call parses a remote error body into the
 * logged message on failure, and callers get either null/false or errors collected on an operation
 * result.
 */
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Prescription.ElectronicExams.Infrastructure;
using SeldeZo.Domain.Prescription.ElectronicExams.Models;
using SeldeZo.Infrastructure.MWResults.Models;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace SeldeZo.Infrastructure.MWResults
{
    /// <summary>
    /// Meant to be held across calls: the token and the cookie container are instance state, so
    /// results depend on the most recent CanGetTokenAsync on this same instance.
    /// </summary>
    public class MWResultsService : IMWResultsService
    {
        public IRootApiSettings RootApiSettings { get; }
        public ILogger<MWResultsService> logger { get; }
        /// <summary>
        /// Set only by CanGetTokenAsync, which sets it to null when the login fails; every request
        /// method except SendMedicalRequisitionResultsAsync reads its fields without a null check.
        /// </summary>
        private Token token { get; set; }
        /// <summary>
        /// Shared by every outgoing JSON body, so property names are camel-cased and null
        /// properties are left out of the payload.
        /// </summary>
        private JsonSerializerSettings serializerSettings { get; }
        private RestClient client { get; }

        public MWResultsService(IRootApiSettings rootApiSettings, ILogger<MWResultsService> logger)
        {
            RootApiSettings = rootApiSettings;
            this.logger = logger;
            // One container is given both to RestSharp and to the underlying handler, so cookies
            // added after login are sent on later requests through the same client.
            var cookieContainer = new CookieContainer();

            client = new RestClient(new RestClientOptions
            {
                BaseUrl = RootApiSettings.MWResultsSettings.ServiceEndpoint,
                CookieContainer = cookieContainer,
                ConfigureMessageHandler = messageHandler =>
                {
                    ((HttpClientHandler)messageHandler).UseCookies = true;
                    ((HttpClientHandler)messageHandler).CookieContainer = cookieContainer;
                    return messageHandler;
                }
            });

            serializerSettings = new JsonSerializerSettings
            {
                ContractResolver = new CamelCasePropertyNamesContractResolver(),
                NullValueHandling = NullValueHandling.Ignore
            };
        }

        /// <summary>
        /// Errors accumulate and do not stop later steps: if the requisition PUT fails, the line
        /// PUT and file upload are still attempted, and the caller gets one result listing every
        /// failed step.
        /// </summary>
        public async Task<PNBMedicalRequisitionOperationResult> SendMedicalRequisitionResultsAsync(PNBMedicalRequisition medicalRequisition)
        {
            var result = new PNBMedicalRequisitionOperationResult();

            // Both checks run before returning, so a null request with no token reports two
            // errors, not one.
            if (medicalRequisition is null) result.AddError("Medical requisition results request is null");
            if (string.IsNullOrWhiteSpace(token?.AccessToken)) result.AddError("Access token to external system is null or empty");
            if (medicalRequisition is null || string.IsNullOrWhiteSpace(token?.AccessToken)) return result;
            // The lookup result only chooses which debug message is logged; the send steps that
            // follow run the same way whether or not the requisition already exists remotely.
            if (await GetMedicalRequisitionAsync(medicalRequisition.Id) is null)
            {
                logger.LogDebug($"Medical requisition with id '{medicalRequisition.Id}' not found on external system: First submission attempt");
            }
            else
            {
                logger.LogDebug($"Medical requisition with id '{medicalRequisition.Id}' found on external system: Resend attempt");
            }
            if (await SendMedicalRequisitionAsync(medicalRequisition) is null) result.AddError($"Error sending medical requisition with id '{medicalRequisition.Id}' to external system");
            if (await SendMedicalRequisitionLineAsync(medicalRequisition.Id, medicalRequisition.ElectronicRequest.Id, medicalRequisition.ElectronicRequest, medicalRequisition.PatientClinicalProcedure, medicalRequisition.MediaFile) is null) result.AddError($"Error sending medical requisition line with id '{medicalRequisition.ElectronicRequest.Id}' to external system");
            // The file is uploaded only when there is content; with null content, only the
            // requisition and its line are sent.
            if (medicalRequisition.MediaFile.FileContent != null)
            {
                if (!await UpdateFileAsync(medicalRequisition.MediaFile)) result.AddError($"Error sending medical requisition result file with id '{medicalRequisition.MediaFile.FileId}' to external system");
            }
            return result;
        }

        /// <summary>
        /// Returns false without any request when a credential, a client setting, the tenant or the
        /// endpoint is blank; otherwise the return value reflects only this login attempt.
        /// </summary>
        public async Task<bool> CanGetTokenAsync(string username, string password, string tenant)
        {
            if (string.IsNullOrWhiteSpace(username) || string.IsNullOrWhiteSpace(password) ||
                string.IsNullOrWhiteSpace(RootApiSettings.MWResultsSettings.ClientId) || string.IsNullOrWhiteSpace(RootApiSettings.MWResultsSettings.ClientSecret) ||
                string.IsNullOrWhiteSpace(RootApiSettings.MWResultsSettings.GrantType) || string.IsNullOrWhiteSpace(RootApiSettings.MWResultsSettings.Scope) ||
                string.IsNullOrWhiteSpace(tenant) || string.IsNullOrWhiteSpace(RootApiSettings.MWResultsSettings.ServiceEndpoint.AbsoluteUri)) return false;

            using (logger.BeginLoggingScope("Tentant", tenant))
            {
                var request = new RestRequest("/connect/token", Method.Post);

                // The third argument asks RestSharp to encode each value; on a POST these
                // parameters make up the url-encoded form body expected by the token endpoint.
                request = request.AddHeader("Content-Type", "application/x-www-form-urlencoded")
                    .AddParameter("username", username, true)
                    .AddParameter("password", password, true)
                    .AddParameter("client_id", RootApiSettings.MWResultsSettings.ClientId, true)
                    .AddParameter("client_secret", RootApiSettings.MWResultsSettings.ClientSecret, true)
                    .AddParameter("grant_type", RootApiSettings.MWResultsSettings.GrantType, true)
                    .AddParameter("scope", RootApiSettings.MWResultsSettings.Scope, true)
                    .AddParameter("__tenant", tenant, true);

                var response = await client.ExecuteAsync(request);
                // A successful response body holds the access token, so only "[redacted]" goes
                // into the logging scope; failed responses log their body for diagnosis.
                using (logger.BeginLoggingScope("MWResultsResponse", response.StatusCode == HttpStatusCode.OK ? "[redacted]" : response.Content))
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        token = JsonConvert.DeserializeObject<Token>(response.Content);
                        // Stores the tenant on the token because every later request reads it back
                        // from token.Tenant for its tenant header.
                        token?.SetTenant(tenant);
                        // Copies the login response cookies into the shared container so they go
                        // out with later requests.
                        client.Options.CookieContainer.Add(response.Cookies);
                    }
                    else
                    {
                        token = null;
                        logger.LogError("Error getting access token");
                    }
                // A failed request clears token, so the result reflects only this request.
                return token is not null && !string.IsNullOrWhiteSpace(token.AccessToken);
            }
        }

        /// <summary>
        /// Returns the parsed requisition on 200 and null on 204 or any error status, so a null
        /// result does not tell "not found" apart from a failed call.
        /// </summary>
        private async Task<MedicalRequisitionDto> GetMedicalRequisitionAsync(int medicalRequisitionId)
        {
            using (logger.BeginLoggingScope("MedicalRequisitionId", medicalRequisitionId))
            {
                var request = new RestRequest($"/api/results/medicalRequisition/{medicalRequisitionId}", Method.Get);

                request = request.AddHeader("Authorization", $"{token.TokenType} {token.AccessToken}")
                    .AddHeader("__tenant", token.Tenant);

                var response = await client.ExecuteAsync(request);
                MedicalRequisitionDto medicalRequisitionDto = null;
                using (logger.BeginLoggingScope("MWResultsResponse", response.Content))
                using (logger.BeginLoggingScope("MWResultsRequest", response.ResponseUri))
                {
                    switch (response.StatusCode)
                    {
                        case HttpStatusCode.OK:
                            medicalRequisitionDto = JsonConvert.DeserializeObject<MedicalRequisitionDto>(response.Content);
                            logger.LogDebug("Getting medical requisition: OK");
                            break;
                        case HttpStatusCode.NoContent:
                            logger.LogWarning("Getting medical requisition: NoContent");
                            break;
                        default:
                            string message;
                            try
                            {
                                var errorResponse = JsonConvert.DeserializeObject<RemoteServiceErrorResponse>(response.Content);
                                // If the error body parses but its Error property is null, the
                                // resulting exception is caught below and its text becomes the
                                // logged message.
                                message = (errorResponse is not null) ? errorResponse.Error.Message : "Remote service error response is null";
                            }
                            catch (Exception ex)
                            {
                                message = ex.ToString();
                            }
                            logger.LogError("Error getting medical requisition: {ErrorMessage}", message);
                            break;
                    }
                }
                return medicalRequisitionDto;
            }
        }

        /// <summary>
        /// Never returns null: a found line becomes a loaded status, anything else becomes an error
        /// status carrying a reason.
        /// </summary>
        public async Task<PNBMedicalRequisitionLineStatus> GetMedicalRequisitionLineAsync(int medicalRequisitionId, int medicalRequisitionLineId)
        {
            using (logger.BeginLoggingScope("MedicalRequisitionId", medicalRequisitionId))
            using (logger.BeginLoggingScope("MedicalRequisitionLineId", medicalRequisitionLineId))
            {
                var request = new RestRequest($"/api/results/medicalRequisition/{medicalRequisitionId}/medicalRequisitionLine/{medicalRequisitionLineId}", Method.Get);

                request = request.AddHeader("Authorization", $"{token.TokenType} {token.AccessToken}")
                    .AddHeader("__tenant", token.Tenant);

                var response = await client.ExecuteAsync(request);

                MedicalRequisitionLineDto medicalRequisitionLineDto = null;
                // Stays empty for error statuses, so only a 204 gives a non-empty reason in the
                // error status.
                string notProcessedReason = string.Empty;
                using (logger.BeginLoggingScope("MWResultsResponse", response.Content))
                using (logger.BeginLoggingScope("MWResultsRequest", response.ResponseUri))
                {
                    switch (response.StatusCode)
                    {
                        case HttpStatusCode.OK:
                            medicalRequisitionLineDto = JsonConvert.DeserializeObject<MedicalRequisitionLineDto>(response.Content);
                            logger.LogDebug("Getting medical requisition line: OK");
                            break;
                        case HttpStatusCode.NoContent:
                            notProcessedReason = "NoContent";
                            logger.LogWarning("Getting medical requisition line: NoContent");
                            break;
                        default:
                            string message;
                            try
                            {
                                var errorResponse = JsonConvert.DeserializeObject<RemoteServiceErrorResponse>(response.Content);
                                message = (errorResponse is not null) ? errorResponse.Error.Message : "Remote service error response is null";
                            }
                            catch (Exception ex)
                            {
                                message = ex.ToString();
                            }
                            logger.LogError("Error getting medical requisition line: {ErrorMessage}", message);
                            break;
                    }
                }
                // The remote numeric sync state is cast straight to PNBSubmissionState, so remote
                // numbers must match the enum values; Value needs PnbSyncState to be present.
                if (medicalRequisitionLineDto != null) return PNBMedicalRequisitionLineStatus.Load(medicalRequisitionId, medicalRequisitionLineId,
                    (PNBSubmissionState)medicalRequisitionLineDto.PnbSyncState.Value, medicalRequisitionLineDto.PnbSyncDetails, medicalRequisitionLineDto.PnbSyncId, medicalRequisitionLineDto.Cancelled);

                // Also reached on a 200 whose body deserializes to null (for example the literal
                // "null"), in which case the reason is empty.
                return PNBMedicalRequisitionLineStatus.LoadError(medicalRequisitionId, medicalRequisitionLineId, notProcessedReason);

            }
        }
        /// <summary>
        /// PUT keyed by the requisition id, which is also sent in the body as its last field;
        /// returns the parsed requisition on 200, otherwise null after logging.
        /// </summary>
        public async Task<MedicalRequisitionDto> SendMedicalRequisitionAsync(PNBMedicalRequisition medicalRequisition)
        {
            using (logger.BeginLoggingScope("MedicalRequisitionId", medicalRequisition.Id))
            {
                var request = new RestRequest($"/api/results/medicalRequisition/{medicalRequisition.Id}", Method.Put);

                request = request.AddHeader("Content-Type", "application/json")
                    .AddHeader("Authorization", $"{token.TokenType} {token.AccessToken}")
                    .AddHeader("__tenant", token.Tenant);

                // Patient and electronic request fields are read without null checks, while a
                // missing professional is sent as empty name and license strings.
                var newMedicalRequisition = new UpdateMedicalRequisition(
                    medicalRequisition.Patient.Id,
                    medicalRequisition.Patient.Name,
                    medicalRequisition.Patient.BirthDate,
                    medicalRequisition.Patient.NationalHealthNumber,
                    medicalRequisition.ElectronicRequest.RequestDate,
                    medicalRequisition.ElectronicRequest.RequestIdentifier,
                    medicalRequisition.ElectronicRequest.Conclusion,
                    medicalRequisition.Professional?.Name ?? string.Empty,
                    medicalRequisition.Professional?.LicenseNumber ?? string.Empty,
                    medicalRequisition.ElectronicRequest.ProviderCode,
                    medicalRequisition.ElectronicRequest.ProviderName,
                    medicalRequisition.ElectronicRequest.PlaceCode,
                    medicalRequisition.ElectronicRequest.PlaceDescription,
                    medicalRequisition.Id.ToString());

                // The body carries exactly one line, built from the electronic request, the
                // clinical procedure and the media file; the same line is sent again on its own by
                // SendMedicalRequisitionLineAsync.
                newMedicalRequisition.MedicalRequisitionLines.Add(new CreateMedicalRequisitonLine(
                    medicalRequisition.ElectronicRequest.Id.ToString(),
                    medicalRequisition.ElectronicRequest.IXROLIXId,
                    medicalRequisition.PatientClinicalProcedure.ProcedureCode,
                    medicalRequisition.PatientClinicalProcedure.ProcedureName,
                    medicalRequisition.PatientClinicalProcedure.ConventionAreaCode,
                    medicalRequisition.MediaFile.FileId.ToString(),
                    medicalRequisition.MediaFile.FileName));

                // Serialized here to a string with the shared settings, so the request body
                // follows the camel-case and null-omission rules rather than RestSharp's own
                // serializer defaults.
                var body = JsonConvert.SerializeObject(newMedicalRequisition, serializerSettings);
                request.AddJsonBody(body);
                var response = await client.ExecuteAsync(request);

                MedicalRequisitionDto medicalRequisitionDto = null;
                using (logger.BeginLoggingScope("MWResultsResponse", response.Content))
                using (logger.BeginLoggingScope("MWResultsRequest", request.Parameters.FirstOrDefault(p => p.Type == ParameterType.RequestBody).Value))
                {
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        medicalRequisitionDto = JsonConvert.DeserializeObject<MedicalRequisitionDto>(response.Content);
                        logger.LogDebug("Sending medical requisition: OK");
                    }
                    else
                    {
                        string message;
                        try
                        {
                            var errorResponse = JsonConvert.DeserializeObject<RemoteServiceErrorResponse>(response.Content);
                            message = (errorResponse is not null) ? errorResponse.Error.Message : "Remote service error response is null";
                        }
                        catch (Exception ex)
                        {
                            message = ex.ToString();
                        }
                        logger.LogError("Error sending medical requisition: {ErrorMessage}", message);
                    }
                }
                return medicalRequisitionDto;
            }
        }

        /// <summary>
        /// Cancels lines of one requisition in one POST; the requisition id comes from the first
        /// detail, so the list needs at least one item, and every detail's Id becomes a line
        /// external id.
        /// </summary>
        public async Task<PNBMedicalRequisitionOperationResult> CancelSharingResultsAsync(List<ElectronicExamRequestImportDetail> examRequestImportDetails)
        {
            var operationResult = new PNBMedicalRequisitionOperationResult();
            // With details A and B both from import 12, the URL becomes
            // /api/results/medicalRequisition/12/cancel and the body lists A and B; a detail from
            // another import would still be sent under 12.
            var medicalRequisitionId = examRequestImportDetails.FirstOrDefault().ElectronicExamRequestImportId;
            using (logger.BeginLoggingScope("MedicalRequisitionId", medicalRequisitionId))
            {
                var request = new RestRequest($"/api/results/medicalRequisition/{medicalRequisitionId}/cancel", Method.Post);

                request = request.AddHeader("Content-Type", "application/json")
                    .AddHeader("Authorization", $"{token.TokenType} {token.AccessToken}")
                    .AddHeader("__tenant", token.Tenant);

                List<CancelSyncMedicalRequisitionLineDto> lines = examRequestImportDetails
                .Select(x => new CancelSyncMedicalRequisitionLineDto { ExternalId = x.Id.ToString() }).ToList();

                CancelSyncMedicalRequisitionDto request_nice = new()
                {
                    MedicalRequisitionLines = lines
                };

                var body = JsonConvert.SerializeObject(request_nice, serializerSettings);
                request.AddJsonBody(body);
                var response = await client.ExecuteAsync(request);

                using (logger.BeginLoggingScope("MWResultsResponse", response.Content))
                using (logger.BeginLoggingScope("MWResultsRequest", request.Parameters.FirstOrDefault(p => p.Type == ParameterType.RequestBody).Value))
                {
                    // Success adds nothing to the result, so an empty error list means the service
                    // answered 200.
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        JsonConvert.DeserializeObject<MedicalRequisitionDto>(response.Content);
                        logger.LogDebug("Cancel medical requisition results: OK");
                    }
                    else
                    {
                        string message;
                        try
                        {
                            var errorResponse = JsonConvert.DeserializeObject<RemoteServiceErrorResponse>(response.Content);
                            message = (errorResponse is not null) ? errorResponse.Error.Message : "Remote service error response is null";
                        }
                        catch (Exception ex)
                        {
                            message = ex.ToString();
                        }
                        logger.LogError("Error cancel medical requisition results: {ErrorMessage}", message);
                        // Unlike the send methods, cancel failures go onto the returned result as
                        // well as the log, so the caller sees the remote message.
                        operationResult.AddError($"Error cancel medical requisition results: {message}");
                    }
                }
                return operationResult;
            }
        }

        /// <summary>
        /// Uploads the file as a multipart request with a FileName form field and a FileContent
        /// file part; returns true only on 200.
        /// </summary>
        private async Task<bool> UpdateFileAsync(PNBMediaFile mediaFile)
        {
            using (logger.BeginLoggingScope("FileId", mediaFile.FileId))
            {
                // The file id in the path is the same FileId sent in the requisition line, which
                // links the uploaded content to that line.
                var request = new RestRequest($"/api/results/fileItem/{mediaFile.FileId}/fileItemContent", Method.Put);

                request = request.AddHeader("Authorization", $"{token.TokenType} {token.AccessToken}")
                    .AddHeader("__tenant", token.Tenant)
                    .AddParameter("FileName", mediaFile.FileName, true)
                    .AddFile("FileContent", mediaFile.FileContent, mediaFile.FileName)
                    ;

                var response = await client.ExecuteAsync(request);

                using (logger.BeginLoggingScope("MWResultsResponse", response.Content))
                using (logger.BeginLoggingScope("MWResultsRequest", response.ResponseUri))
                {
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        logger.LogDebug("Update file request: OK");
                        return true;
                    }
                    // Reached only on a non-200 status, since the success branch returns before
                    // this point.
                    string message;
                    try
                    {
                        var errorResponse = JsonConvert.DeserializeObject<RemoteServiceErrorResponse>(response.Content);
                        message = (errorResponse is not null) ? errorResponse.Error.Message : "Remote service error response is null";
                    }
                    catch (Exception ex)
                    {
                        message = ex.ToString();
                    }
                    logger.LogError("Error updating file: {ErrorMessage}", message);
                    return false;
                }
            }
        }

        /// <summary>
        /// PUTs one line to the requisition's line endpoint; the body is a JSON array, which here
        /// always has exactly one element.
        /// </summary>
        private async Task<MedicalRequisitionDto> SendMedicalRequisitionLineAsync(int id, int lineId, PNBElectronicRequest electronicRequest, PatientClinicalProcedure clinicalProcedure, PNBMediaFile mediaFile)
        {
            using (logger.BeginLoggingScope("MedicalRequisitionId", id))
            using (logger.BeginLoggingScope("MedicalRequisitionLineId", lineId))
            {
                var request = new RestRequest($"/api/results/medicalRequisition/{id}/medicalRequisitionLine", Method.Put);

                request = request.AddHeader("Content-Type", "application/json")
                    .AddHeader("Authorization", $"{token.TokenType} {token.AccessToken}")
                    .AddHeader("__tenant", token.Tenant);

                // The line's external id is lineId, which the caller passes as the electronic
                // request id, matching the id used for the line inside the requisition body.
                var line = new CreateMedicalRequisitonLine(
                    lineId.ToString(),
                    electronicRequest.IXROLIXId,
                    clinicalProcedure.ProcedureCode,
                    clinicalProcedure.ProcedureName,
                    clinicalProcedure.ConventionAreaCode,
                    mediaFile.FileId.ToString(),
                    mediaFile.FileName);
                // Wrapped in a list because the endpoint takes an array; a single line serializes
                // as a one-element array.
                var linesList = new List<CreateMedicalRequisitonLine>(new[] { line });
                var body = JsonConvert.SerializeObject(linesList, serializerSettings);
                request.AddJsonBody(body);

                var response = await client.ExecuteAsync(request);

                MedicalRequisitionDto medicalRequisitionDto = null;
                using (logger.BeginLoggingScope("MWResultsResponse", response.Content))
                using (logger.BeginLoggingScope("MWResultsRequest", request.Parameters.FirstOrDefault(p => p.Type == ParameterType.RequestBody).Value))
                {
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        medicalRequisitionDto = JsonConvert.DeserializeObject<MedicalRequisitionDto>(response.Content);
                        logger.LogDebug("Sending medical requisition line: OK");
                    }
                    else
                    {
                        string message;
                        try
                        {
                            var errorResponse = JsonConvert.DeserializeObject<RemoteServiceErrorResponse>(response.Content);
                            message = (errorResponse is not null) ? errorResponse.Error.Message : "Remote service error response is null";
                        }
                        catch (Exception ex)
                        {
                            message = ex.ToString();
                        }
                        logger.LogError("Error sending medical requisition line: {ErrorMessage}", message);
                    }
                }
                // Null means the line was not accepted; the caller turns that into an error on its
                // operation result.
                return medicalRequisitionDto;
            }
        }
    }
}
