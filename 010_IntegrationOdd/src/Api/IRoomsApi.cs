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
        /// <param name="id">Chat Room Id</param>
        /// <param name="data"></param>
        /// <returns>JoinRoomResponse</returns>
        JoinRoomResponse RoomsJoin(int? id, JoinRoom data);

        /// <summary>
        /// Join Chat Room
        /// </summary>
        /// <remarks>
        /// Recording the chat room joining event
        /// </remarks>
        /// <exception cref="Integration.Odd.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Chat Room Id</param>
        /// <param name="data"></param>
        /// <returns>ApiResponse of JoinRoomResponse</returns>
        ApiResponse<JoinRoomResponse> RoomsJoinWithHttpInfo(int? id, JoinRoom data);
        /// <summary>
        /// Mark Leave Chat Room
        /// </summary>
        /// <remarks>
        /// Recording the chat room leaving event
        /// </remarks>
        /// <exception cref="Integration.Odd.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Chat Room Id</param>
        /// <param name="data"></param>
        /// <returns>LeaveRoomResponse</returns>
        LeaveRoomResponse RoomsLeave(int? id, LeaveRoom data);

        /// <summary>
        /// Mark Leave Chat Room
        /// </summary>
        /// <remarks>
        /// Recording the chat room leaving event
        /// </remarks>
        /// <exception cref="Integration.Odd.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Chat Room Id</param>
        /// <param name="data"></param>
        /// <returns>ApiResponse of LeaveRoomResponse</returns>
        ApiResponse<LeaveRoomResponse> RoomsLeaveWithHttpInfo(int? id, LeaveRoom data);
        /// <summary>
        /// Rooms - Read
        /// </summary>
        /// <remarks>
        /// Read Chat Room data, - Patient full name - Admited At - Discharge Date
        /// </remarks>
        /// <exception cref="Integration.Odd.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id"></param>
        /// <param name="userId"> (optional)</param>
        /// <returns>GetRoomResponse</returns>
        GetRoomResponse RoomsRead(int? id, int? userId = null);

        /// <summary>
        /// Rooms - Read
        /// </summary>
        /// <remarks>
        /// Read Chat Room data, - Patient full name - Admited At - Discharge Date
        /// </remarks>
        /// <exception cref="Integration.Odd.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id"></param>
        /// <param name="userId"> (optional)</param>
        /// <returns>ApiResponse of GetRoomResponse</returns>
        ApiResponse<GetRoomResponse> RoomsReadWithHttpInfo(int? id, int? userId = null);
        #endregion Synchronous Operations
        #region Asynchronous Operations
        /// <summary>
        /// Join Chat Room
        /// </summary>
        /// <remarks>
        /// Recording the chat room joining event
        /// </remarks>
        /// <exception cref="Integration.Odd.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Chat Room Id</param>
        /// <param name="data"></param>
        /// <returns>Task of JoinRoomResponse</returns>
        System.Threading.Tasks.Task<JoinRoomResponse> RoomsJoinAsync(int? id, JoinRoom data);

        /// <summary>
        /// Join Chat Room
        /// </summary>
        /// <remarks>
        /// Recording the chat room joining event
        /// </remarks>
        /// <exception cref="Integration.Odd.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Chat Room Id</param>
        /// <param name="data"></param>
        /// <returns>Task of ApiResponse (JoinRoomResponse)</returns>
        System.Threading.Tasks.Task<ApiResponse<JoinRoomResponse>> RoomsJoinAsyncWithHttpInfo(int? id, JoinRoom data);
        /// <summary>
        /// Mark Leave Chat Room
        /// </summary>
        /// <remarks>
        /// Recording the chat room leaving event
        /// </remarks>
        /// <exception cref="Integration.Odd.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Chat Room Id</param>
        /// <param name="data"></param>
        /// <returns>Task of LeaveRoomResponse</returns>
        System.Threading.Tasks.Task<LeaveRoomResponse> RoomsLeaveAsync(int? id, LeaveRoom data);

        /// <summary>
        /// Mark Leave Chat Room
        /// </summary>
        /// <remarks>
        /// Recording the chat room leaving event
        /// </remarks>
        /// <exception cref="Integration.Odd.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Chat Room Id</param>
        /// <param name="data"></param>
        /// <returns>Task of ApiResponse (LeaveRoomResponse)</returns>
        System.Threading.Tasks.Task<ApiResponse<LeaveRoomResponse>> RoomsLeaveAsyncWithHttpInfo(int? id, LeaveRoom data);
        /// <summary>
        /// Rooms - Read
        /// </summary>
        /// <remarks>
        /// Read Chat Room data, - Patient full name - Admited At - Discharge Date
        /// </remarks>
        /// <exception cref="Integration.Odd.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id"></param>
        /// <param name="userId"> (optional)</param>
        /// <returns>Task of GetRoomResponse</returns>
        System.Threading.Tasks.Task<GetRoomResponse> RoomsReadAsync(int? id, int? userId = null);

        /// <summary>
        /// Rooms - Read
        /// </summary>
        /// <remarks>
        /// Read Chat Room data, - Patient full name - Admited At - Discharge Date
        /// </remarks>
        /// <exception cref="Integration.Odd.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id"></param>
        /// <param name="userId"> (optional)</param>
        /// <returns>Task of ApiResponse (GetRoomResponse)</returns>
        System.Threading.Tasks.Task<ApiResponse<GetRoomResponse>> RoomsReadAsyncWithHttpInfo(int? id, int? userId = null);
        #endregion Asynchronous Operations
    }
}
