using System.Threading.Tasks;
using RestSharp;
using Integration.Odd.Client;
using Integration.Odd.Model;

namespace Integration.Odd.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints.
    /// </summary>
    public interface IRoomsApi : IApiAccessor
    {
        #region Synchronous Operations
        /// <summary>
        /// Join Chat Room
        /// </summary>
        /// <remarks>
        /// Recording the chat room joining event
        /// </remarks>
        /// <exception cref="Integration.Odd.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="roomId">Chat Room Id</param>
        /// <param name="body"></param>
        /// <returns>JoinRoomResponse</returns>
        JoinRoomResponse RoomsJoin(int? roomId, JoinRoom body);

        /// <summary>
        /// Join Chat Room
        /// </summary>
        /// <remarks>
        /// Recording the chat room joining event
        /// </remarks>
        /// <exception cref="Integration.Odd.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="roomId">Chat Room Id</param>
        /// <param name="body"></param>
        /// <returns>ApiResponse of JoinRoomResponse</returns>
        ApiResponse<JoinRoomResponse> RoomsJoinWithHttpInfo(int? roomId, JoinRoom body);
        /// <summary>
        /// Mark Leave Chat Room
        /// </summary>
        /// <remarks>
        /// Recording the chat room leaving event
        /// </remarks>
        /// <exception cref="Integration.Odd.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="roomId">Chat Room Id</param>
        /// <param name="body"></param>
        /// <returns>LeaveRoomResponse</returns>
        LeaveRoomResponse RoomsLeave(int? roomId, LeaveRoom body);

        /// <summary>
        /// Mark Leave Chat Room
        /// </summary>
        /// <remarks>
        /// Recording the chat room leaving event
        /// </remarks>
        /// <exception cref="Integration.Odd.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="roomId">Chat Room Id</param>
        /// <param name="body"></param>
        /// <returns>ApiResponse of LeaveRoomResponse</returns>
        ApiResponse<LeaveRoomResponse> RoomsLeaveWithHttpInfo(int? roomId, LeaveRoom body);
        /// <summary>
        /// Rooms - Read
        /// </summary>
        /// <remarks>
        /// Read Chat Room data, - Patient full name - Admited At - Discharge Date
        /// </remarks>
        /// <exception cref="Integration.Odd.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="roomId"></param>
        /// <param name="appUserId"> (optional)</param>
        /// <returns>GetRoomResponse</returns>
        GetRoomResponse RoomsRead(int? roomId, int? appUserId = null);

        /// <summary>
        /// Rooms - Read
        /// </summary>
        /// <remarks>
        /// Read Chat Room data, - Patient full name - Admited At - Discharge Date
        /// </remarks>
        /// <exception cref="Integration.Odd.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="roomId"></param>
        /// <param name="appUserId"> (optional)</param>
        /// <returns>ApiResponse of GetRoomResponse</returns>
        ApiResponse<GetRoomResponse> RoomsReadWithHttpInfo(int? roomId, int? appUserId = null);
        #endregion Synchronous Operations
        #region Asynchronous Operations
        /// <summary>
        /// Join Chat Room
        /// </summary>
        /// <remarks>
        /// Recording the chat room joining event
        /// </remarks>
        /// <exception cref="Integration.Odd.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="roomId">Chat Room Id</param>
        /// <param name="body"></param>
        /// <returns>Task of JoinRoomResponse</returns>
        System.Threading.Tasks.Task<JoinRoomResponse> RoomsJoinAsync(int? roomId, JoinRoom body);

        /// <summary>
        /// Join Chat Room
        /// </summary>
        /// <remarks>
        /// Recording the chat room joining event
        /// </remarks>
        /// <exception cref="Integration.Odd.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="roomId">Chat Room Id</param>
        /// <param name="body"></param>
        /// <returns>Task of ApiResponse (JoinRoomResponse)</returns>
        System.Threading.Tasks.Task<ApiResponse<JoinRoomResponse>> RoomsJoinAsyncWithHttpInfo(int? roomId, JoinRoom body);
        /// <summary>
        /// Mark Leave Chat Room
        /// </summary>
        /// <remarks>
        /// Recording the chat room leaving event
        /// </remarks>
        /// <exception cref="Integration.Odd.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="roomId">Chat Room Id</param>
        /// <param name="body"></param>
        /// <returns>Task of LeaveRoomResponse</returns>
        System.Threading.Tasks.Task<LeaveRoomResponse> RoomsLeaveAsync(int? roomId, LeaveRoom body);

        /// <summary>
        /// Mark Leave Chat Room
        /// </summary>
        /// <remarks>
        /// Recording the chat room leaving event
        /// </remarks>
        /// <exception cref="Integration.Odd.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="roomId">Chat Room Id</param>
        /// <param name="body"></param>
        /// <returns>Task of ApiResponse (LeaveRoomResponse)</returns>
        System.Threading.Tasks.Task<ApiResponse<LeaveRoomResponse>> RoomsLeaveAsyncWithHttpInfo(int? roomId, LeaveRoom body);
        /// <summary>
        /// Rooms - Read
        /// </summary>
        /// <remarks>
        /// Read Chat Room data, - Patient full name - Admited At - Discharge Date
        /// </remarks>
        /// <exception cref="Integration.Odd.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="roomId"></param>
        /// <param name="appUserId"> (optional)</param>
        /// <returns>Task of GetRoomResponse</returns>
        System.Threading.Tasks.Task<GetRoomResponse> RoomsReadAsync(int? roomId, int? appUserId = null);

        /// <summary>
        /// Rooms - Read
        /// </summary>
        /// <remarks>
        /// Read Chat Room data, - Patient full name - Admited At - Discharge Date
        /// </remarks>
        /// <exception cref="Integration.Odd.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="roomId"></param>
        /// <param name="appUserId"> (optional)</param>
        /// <returns>Task of ApiResponse (GetRoomResponse)</returns>
        System.Threading.Tasks.Task<ApiResponse<GetRoomResponse>> RoomsReadAsyncWithHttpInfo(int? roomId, int? appUserId = null);
        #endregion Asynchronous Operations
    }
}
