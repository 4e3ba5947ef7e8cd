/*
 * Client for joining, leaving and reading a chat room. Each operation has synchronous and
 * asynchronous forms, each with or without the full response. The short forms return Data from the
 * WithHttpInfo forms. Those build the request in a private helper, send it through a new ApiClient
 * from Configuration, and convert the reply with ToApiResponse and ExceptionFactory. Read alone
 * takes an optional query value.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RestSharp;
using Integration.Odd.Client;
using Integration.Odd.Model;

namespace Integration.Odd.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the chat room endpoints.
    /// </summary>
    public class RoomsApi : IRoomsApi
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RoomsApi"/> class using the given Configuration.
        /// </summary>
        public RoomsApi(Configuration configuration)
        {
            // A null configuration is replaced by a default one.
            Configuration = configuration ?? new Configuration();
            // The shared default factory. Replacing it through the setter changes how every later
            // reply is converted.
            ExceptionFactory = Integration.Odd.Client.Configuration.DefaultExceptionFactory;
        }

        /// <inheritdoc />
        public Configuration Configuration { get; set; }

        /// <inheritdoc />
        public ExceptionFactory ExceptionFactory { get; set; }

        /// <inheritdoc />
        public JoinRoomResponse RoomsJoin(int? roomId, JoinRoom body)
        {
            // Returns only the payload of the full response.
            return RoomsJoinWithHttpInfo(roomId, body).Data;
        }

        /// <inheritdoc />
        public ApiResponse<JoinRoomResponse> RoomsJoinWithHttpInfo(int? roomId, JoinRoom body)
        {
            var request = JoinRequest(roomId, body);
            // A new ApiClient is made for each call, and the call blocks until the reply arrives.
            return ApiClient.ToApiResponse<JoinRoomResponse>("RoomsJoin", new ApiClient(Configuration).CallApi(request), ExceptionFactory);
        }

        /// <inheritdoc />
        public async System.Threading.Tasks.Task<JoinRoomResponse> RoomsJoinAsync(int? roomId, JoinRoom body)
        {
            // Awaits the full response, then unwraps its Data.
            return (await RoomsJoinAsyncWithHttpInfo(roomId, body)).Data;
        }

        /// <inheritdoc />
        public async System.Threading.Tasks.Task<ApiResponse<JoinRoomResponse>> RoomsJoinAsyncWithHttpInfo(int? roomId, JoinRoom body)
        {
            var request = JoinRequest(roomId, body);
            return ApiClient.ToApiResponse<JoinRoomResponse>("RoomsJoin", await new ApiClient(Configuration).CallApiAsync(request), ExceptionFactory);
        }

        /// <inheritdoc />
        public LeaveRoomResponse RoomsLeave(int? roomId, LeaveRoom body)
        {
            // Returns only the payload of the full response.
            return RoomsLeaveWithHttpInfo(roomId, body).Data;
        }

        /// <inheritdoc />
        public ApiResponse<LeaveRoomResponse> RoomsLeaveWithHttpInfo(int? roomId, LeaveRoom body)
        {
            var request = LeaveRequest(roomId, body);
            // Same pattern as join, using the "RoomsLeave" operation name.
            return ApiClient.ToApiResponse<LeaveRoomResponse>("RoomsLeave", new ApiClient(Configuration).CallApi(request), ExceptionFactory);
        }

        /// <inheritdoc />
        public async System.Threading.Tasks.Task<LeaveRoomResponse> RoomsLeaveAsync(int? roomId, LeaveRoom body)
        {
            return (await RoomsLeaveAsyncWithHttpInfo(roomId, body)).Data;
        }

        /// <inheritdoc />
        public async System.Threading.Tasks.Task<ApiResponse<LeaveRoomResponse>> RoomsLeaveAsyncWithHttpInfo(int? roomId, LeaveRoom body)
        {
            var request = LeaveRequest(roomId, body);
            return ApiClient.ToApiResponse<LeaveRoomResponse>("RoomsLeave", await new ApiClient(Configuration).CallApiAsync(request), ExceptionFactory);
        }

        /// <inheritdoc />
        public GetRoomResponse RoomsRead(int? roomId, int? appUserId = null)
        {
            // The app user defaults to null, in which case no query value is sent.
            return RoomsReadWithHttpInfo(roomId, appUserId).Data;
        }

        /// <inheritdoc />
        public ApiResponse<GetRoomResponse> RoomsReadWithHttpInfo(int? roomId, int? appUserId = null)
        {
            var request = ReadRequest(roomId, appUserId);
            // The synchronous read passes the optional app user through to ReadRequest unchanged.
            return ApiClient.ToApiResponse<GetRoomResponse>("RoomsRead", new ApiClient(Configuration).CallApi(request), ExceptionFactory);
        }

        /// <inheritdoc />
        public async System.Threading.Tasks.Task<GetRoomResponse> RoomsReadAsync(int? roomId, int? appUserId = null)
        {
            // Awaits the full response, then unwraps its Data.
            return (await RoomsReadAsyncWithHttpInfo(roomId, appUserId)).Data;
        }

        /// <inheritdoc />
        public async System.Threading.Tasks.Task<ApiResponse<GetRoomResponse>> RoomsReadAsyncWithHttpInfo(int? roomId, int? appUserId = null)
        {
            var request = ReadRequest(roomId, appUserId);
            return ApiClient.ToApiResponse<GetRoomResponse>("RoomsRead", await new ApiClient(Configuration).CallApiAsync(request), ExceptionFactory);
        }

        /// <summary>
        /// POST /rooms/{id}/join/ with the join data.
        /// </summary>
        private RestRequest JoinRequest(int? roomId, JoinRoom body)
        {
            // The room id is checked before the body, so a call with both null reports 'roomId'.
            if (roomId == null) throw MissingParameter(nameof(roomId), "RoomsJoin");
            if (body == null) throw MissingParameter(nameof(body), "RoomsJoin");
            // Fills {id} with ParameterToString(roomId) and sends the body with no query.
            return new ApiClient(Configuration).PrepareRequest(
                "/rooms/{id}/join/", Method.Post, new Dictionary<string, string> { ["id"] = ApiClient.ParameterToString(roomId) }, null, body);
        }

        /// <summary>
        /// POST /rooms/{id}/leave/ with the leave data.
        /// </summary>
        private RestRequest LeaveRequest(int? roomId, LeaveRoom body)
        {
            // Same checks, in the same order, as join.
            if (roomId == null) throw MissingParameter(nameof(roomId), "RoomsLeave");
            if (body == null) throw MissingParameter(nameof(body), "RoomsLeave");
            return new ApiClient(Configuration).PrepareRequest(
                "/rooms/{id}/leave/", Method.Post, new Dictionary<string, string> { ["id"] = ApiClient.ParameterToString(roomId) }, null, body);
        }

        /// <summary>
        /// GET /rooms/{id}/, with the app user whose session is wanted as the query value app_user_id when given.
        /// </summary>
        private RestRequest ReadRequest(int? roomId, int? appUserId)
        {
            if (roomId == null) throw MissingParameter(nameof(roomId), "RoomsRead");
            // A dictionary is always passed; it is empty when there is no app user. RoomsRead(5,
            // 7) fills id from 5 and app_user_id from 7, while RoomsRead(5) sends only the id.
            var query = new Dictionary<string, string>();
            if (appUserId != null) query["app_user_id"] = ApiClient.ParameterToString(appUserId);
            // A GET, so the body is null.
            return new ApiClient(Configuration).PrepareRequest(
                "/rooms/{id}/", Method.Get, new Dictionary<string, string> { ["id"] = ApiClient.ParameterToString(roomId) }, query, null);
        }

        /// <summary>
        /// Builds the ApiException with code 400 for a missing argument; the callers throw it.
        /// </summary>
        private static ApiException MissingParameter(string parameter, string method)
        {
            return new ApiException(400, $"Missing required parameter '{parameter}' when calling RoomsApi->{method}");
        }
    }
}
