/*
 * Client for a doctor's check-in and check-out. Each operation comes in four forms: synchronous or
 * asynchronous, each with or without the full response. The short forms return Data from the
 * WithHttpInfo forms. Those build the request in a private helper, send it with CallApi or
 * CallApiAsync on a new ApiClient from Configuration, and convert the reply with ToApiResponse and
 * ExceptionFactory.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RestSharp;
using Integration.Odd.Client;
using Integration.Odd.Model;

namespace Integration.Odd.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the doctor endpoints.
    /// </summary>
    public class DoctorsApi : IDoctorsApi
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DoctorsApi"/> class using the given Configuration.
        /// </summary>
        public DoctorsApi(Configuration configuration)
        {
            // A null configuration falls back to a default one.
            Configuration = configuration ?? new Configuration();
            // Can be replaced through the setter. Each call passes the current value on to
            // ToApiResponse.
            ExceptionFactory = Integration.Odd.Client.Configuration.DefaultExceptionFactory;
        }

        /// <inheritdoc />
        public Configuration Configuration { get; set; }

        /// <inheritdoc />
        public ExceptionFactory ExceptionFactory { get; set; }

        /// <inheritdoc />
        public DoctorCheckInResponse DoctorsCheckin(int? doctorId, DoctorCheckin body)
        {
            // Returns only the payload. The WithHttpInfo form keeps the whole ApiResponse.
            return DoctorsCheckinWithHttpInfo(doctorId, body).Data;
        }

        /// <inheritdoc />
        public ApiResponse<DoctorCheckInResponse> DoctorsCheckinWithHttpInfo(int? doctorId, DoctorCheckin body)
        {
            var request = CheckinRequest(doctorId, body);
            // The synchronous path blocks on CallApi. A new ApiClient is made for each call.
            return ApiClient.ToApiResponse<DoctorCheckInResponse>("DoctorsCheckin", new ApiClient(Configuration).CallApi(request), ExceptionFactory);
        }

        /// <inheritdoc />
        public async System.Threading.Tasks.Task<DoctorCheckInResponse> DoctorsCheckinAsync(int? doctorId, DoctorCheckin body)
        {
            // Awaits the full response, then returns only its Data.
            return (await DoctorsCheckinAsyncWithHttpInfo(doctorId, body)).Data;
        }

        /// <inheritdoc />
        public async System.Threading.Tasks.Task<ApiResponse<DoctorCheckInResponse>> DoctorsCheckinAsyncWithHttpInfo(int? doctorId, DoctorCheckin body)
        {
            var request = CheckinRequest(doctorId, body);
            // Same request as the synchronous form, sent through CallApiAsync.
            return ApiClient.ToApiResponse<DoctorCheckInResponse>("DoctorsCheckin", await new ApiClient(Configuration).CallApiAsync(request), ExceptionFactory);
        }

        /// <inheritdoc />
        public DoctorCheckOutResponse DoctorsCheckout(int? doctorId, DoctorCheckout body)
        {
            return DoctorsCheckoutWithHttpInfo(doctorId, body).Data;
        }

        /// <inheritdoc />
        public ApiResponse<DoctorCheckOutResponse> DoctorsCheckoutWithHttpInfo(int? doctorId, DoctorCheckout body)
        {
            var request = CheckoutRequest(doctorId, body);
            return ApiClient.ToApiResponse<DoctorCheckOutResponse>("DoctorsCheckout", new ApiClient(Configuration).CallApi(request), ExceptionFactory);
        }

        /// <inheritdoc />
        public async System.Threading.Tasks.Task<DoctorCheckOutResponse> DoctorsCheckoutAsync(int? doctorId, DoctorCheckout body)
        {
            return (await DoctorsCheckoutAsyncWithHttpInfo(doctorId, body)).Data;
        }

        /// <inheritdoc />
        public async System.Threading.Tasks.Task<ApiResponse<DoctorCheckOutResponse>> DoctorsCheckoutAsyncWithHttpInfo(int? doctorId, DoctorCheckout body)
        {
            var request = CheckoutRequest(doctorId, body);
            return ApiClient.ToApiResponse<DoctorCheckOutResponse>("DoctorsCheckout", await new ApiClient(Configuration).CallApiAsync(request), ExceptionFactory);
        }

        /// <summary>
        /// POST /doctors/{id}/checkin/ with the rooms.
        /// </summary>
        private RestRequest CheckinRequest(int? doctorId, DoctorCheckin body)
        {
            // The id is checked before the body, so a call with both null reports 'doctorId'.
            if (doctorId == null) throw MissingParameter(nameof(doctorId), "DoctorsCheckin");
            if (body == null) throw MissingParameter(nameof(body), "DoctorsCheckin");
            // The only path value, "id", is filled with ParameterToString(doctorId). No query is
            // sent.
            return new ApiClient(Configuration).PrepareRequest(
                "/doctors/{id}/checkin/", Method.Post, new Dictionary<string, string> { ["id"] = ApiClient.ParameterToString(doctorId) }, null, body);
        }

        /// <summary>
        /// POST /doctors/{id}/checkout/ with the rooms.
        /// </summary>
        private RestRequest CheckoutRequest(int? doctorId, DoctorCheckout body)
        {
            // Same checks, in the same order, as check-in.
            if (doctorId == null) throw MissingParameter(nameof(doctorId), "DoctorsCheckout");
            if (body == null) throw MissingParameter(nameof(body), "DoctorsCheckout");
            return new ApiClient(Configuration).PrepareRequest(
                "/doctors/{id}/checkout/", Method.Post, new Dictionary<string, string> { ["id"] = ApiClient.ParameterToString(doctorId) }, null, body);
        }

        /// <summary>
        /// Builds the ApiException with code 400 for a missing argument; the callers throw it.
        /// </summary>
        private static ApiException MissingParameter(string parameter, string method)
        {
            return new ApiException(400, $"Missing required parameter '{parameter}' when calling DoctorsApi->{method}");
        }
    }
}
