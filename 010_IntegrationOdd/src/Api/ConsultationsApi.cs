/*
 * Client for the consultation endpoints, with asynchronous calls only. Each public method asks a
 * private helper for a RestRequest, sends it with a new ApiClient built from Configuration, and
 * converts the reply with ToApiResponse, passing the operation name and ExceptionFactory. It then
 * returns the response's Data. The helpers check the required arguments and throw an ApiException
 * with code 400 before any request goes out.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RestSharp;
using Integration.Odd.Client;
using Integration.Odd.Model;

namespace Integration.Odd.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the consultation endpoints.
    /// </summary>
    public class ConsultationsApi : IApiAccessor
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ConsultationsApi"/> class using the given Configuration.
        /// </summary>
        public ConsultationsApi(Configuration configuration)
        {
            // A null configuration is replaced by a default one, so Configuration is never null
            // after construction.
            Configuration = configuration ?? new Configuration();
            // Starts with the shared default factory. A value set later is used by every call that
            // follows, because each call reads the property.
            ExceptionFactory = Integration.Odd.Client.Configuration.DefaultExceptionFactory;
        }

        /// <inheritdoc />
        public Configuration Configuration { get; set; }

        /// <inheritdoc />
        public ExceptionFactory ExceptionFactory { get; set; }

        /// <summary>
        /// Creates a consultation of a doctor with the next user of a room: POST /consultations/.
        /// </summary>
        public async System.Threading.Tasks.Task<CreateConsultationResponse> ConsultationsCreateAsync(CreateConsultation body)
        {
            // The request is built before anything is sent. Inside this async method a missing
            // argument surfaces as a faulted task when it is awaited.
            var request = CreateRequest(body);
            // A fresh ApiClient is created for each call, so no client state is carried from one
            // call to the next.
            return ApiClient.ToApiResponse<CreateConsultationResponse>("ConsultationsCreate", await new ApiClient(Configuration).CallApiAsync(request), ExceptionFactory).Data;
        }

        /// <summary>
        /// Reads a consultation: GET /consultations/{id}/.
        /// </summary>
        public async System.Threading.Tasks.Task<GetConsultationResponse> ConsultationsReadAsync(int? consultationCode)
        {
            // A read sends no body. A null code is its only argument check.
            var request = ReadRequest(consultationCode);
            return ApiClient.ToApiResponse<GetConsultationResponse>("ConsultationsRead", await new ApiClient(Configuration).CallApiAsync(request), ExceptionFactory).Data;
        }

        /// <summary>
        /// Cancels a consultation: POST /consultations/{id}/cancel/.
        /// </summary>
        public async System.Threading.Tasks.Task<CancelConsultationResponse> ConsultationsCancelAsync(int? consultationCode, CancelConsultation body)
        {
            var request = CancelRequest(consultationCode, body);
            return ApiClient.ToApiResponse<CancelConsultationResponse>("ConsultationsCancel", await new ApiClient(Configuration).CallApiAsync(request), ExceptionFactory).Data;
        }

        /// <summary>
        /// Records an event of a consultation: POST /consultations/{id}/events/.
        /// </summary>
        public async System.Threading.Tasks.Task<CreateConsultationEventResponse> ConsultationsEventsAsync(int? consultationCode, ConsultationEventRequest body)
        {
            var request = EventsRequest(consultationCode, body);
            return ApiClient.ToApiResponse<CreateConsultationEventResponse>("ConsultationsEvents", await new ApiClient(Configuration).CallApiAsync(request), ExceptionFactory).Data;
        }

        /// <summary>
        /// Finishes a consultation: POST /consultations/{id}/finish/.
        /// </summary>
        public async System.Threading.Tasks.Task<FinishConsultationResponse> ConsultationsFinishAsync(int? consultationCode, FinishConsultation body)
        {
            var request = FinishRequest(consultationCode, body);
            return ApiClient.ToApiResponse<FinishConsultationResponse>("ConsultationsFinish", await new ApiClient(Configuration).CallApiAsync(request), ExceptionFactory).Data;
        }

        /// <summary>
        /// Create has no id in its path, so it passes no path values and no query.
        /// </summary>
        private RestRequest CreateRequest(CreateConsultation body)
        {
            if (body == null) throw MissingParameter(nameof(body), "ConsultationsCreate");
            return new ApiClient(Configuration).PrepareRequest("/consultations/", Method.Post, null, null, body);
        }

        private RestRequest ReadRequest(int? consultationCode)
        {
            // Passes a null body, so the GET goes out without content.
            return ConsultationRequest(consultationCode, "/consultations/{id}/", Method.Get, null, "ConsultationsRead");
        }

        private RestRequest CancelRequest(int? consultationCode, CancelConsultation body)
        {
            // The body is checked before the code. Calling with both null therefore reports
            // 'body'.
            if (body == null) throw MissingParameter(nameof(body), "ConsultationsCancel");
            return ConsultationRequest(consultationCode, "/consultations/{id}/cancel/", Method.Post, body, "ConsultationsCancel");
        }

        private RestRequest EventsRequest(int? consultationCode, ConsultationEventRequest body)
        {
            if (body == null) throw MissingParameter(nameof(body), "ConsultationsEvents");
            // Same shape as cancel: the body is checked here, then the code is checked in
            // ConsultationRequest.
            return ConsultationRequest(consultationCode, "/consultations/{id}/events/", Method.Post, body, "ConsultationsEvents");
        }

        private RestRequest FinishRequest(int? consultationCode, FinishConsultation body)
        {
            if (body == null) throw MissingParameter(nameof(body), "ConsultationsFinish");
            return ConsultationRequest(consultationCode, "/consultations/{id}/finish/", Method.Post, body, "ConsultationsFinish");
        }

        /// <summary>
        /// Shared by the four endpoints that take an id. The {id} placeholder is filled with
        /// ParameterToString(consultationCode), and no query is ever sent.
        /// </summary>
        private RestRequest ConsultationRequest(int? consultationCode, string path, Method method, object body, string methodName)
        {
            if (consultationCode == null) throw MissingParameter(nameof(consultationCode), methodName);
            return new ApiClient(Configuration).PrepareRequest(
                path, method, new Dictionary<string, string> { ["id"] = ApiClient.ParameterToString(consultationCode) }, null, body);
        }

        /// <summary>
        /// Only builds the exception; callers throw it. The 400 code is set locally, since no
        /// request has been sent.
        /// </summary>
        private static ApiException MissingParameter(string parameter, string method)
        {
            return new ApiException(400, $"Missing required parameter '{parameter}' when calling ConsultationsApi->{method}");
        }
    }
}
