using System.Threading.Tasks;
using RestSharp;
using Integration.Odd.Client;
using Integration.Odd.Model;

namespace Integration.Odd.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints.
    /// </summary>
    public interface IDoctorsApi : IApiAccessor
    {
        #region Synchronous Operations
        /// <summary>
        /// Checks in Doctor for the Rounds
        /// </summary>
        /// <remarks>
        /// Checks in Doctor for the rounds,
        /// </remarks>
        /// <exception cref="Integration.Odd.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Doctor Id</param>
        /// <param name="data"></param>
        /// <returns>DoctorCheckInResponse</returns>
        DoctorCheckInResponse DoctorsCheckin(int? id, DoctorCheckin data);

        /// <summary>
        /// Checks in Doctor for the Rounds
        /// </summary>
        /// <remarks>
        /// Checks in Doctor for the rounds,
        /// </remarks>
        /// <exception cref="Integration.Odd.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Doctor Id</param>
        /// <param name="data"></param>
        /// <returns>ApiResponse of DoctorCheckInResponse</returns>
        ApiResponse<DoctorCheckInResponse> DoctorsCheckinWithHttpInfo(int? id, DoctorCheckin data);
        /// <summary>
        /// Check out doctor
        /// </summary>
        /// <remarks>
        /// Recording doctor checkout. Use both skip_params and skip_full params to skip all rooms.
        /// </remarks>
        /// <exception cref="Integration.Odd.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Doctor Id</param>
        /// <param name="data"></param>
        /// <returns>DoctorCheckOutResponse</returns>
        DoctorCheckOutResponse DoctorsCheckout(int? id, DoctorCheckout data);

        /// <summary>
        /// Check out doctor
        /// </summary>
        /// <remarks>
        /// Recording doctor checkout. Use both skip_params and skip_full params to skip all rooms.
        /// </remarks>
        /// <exception cref="Integration.Odd.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Doctor Id</param>
        /// <param name="data"></param>
        /// <returns>ApiResponse of DoctorCheckOutResponse</returns>
        ApiResponse<DoctorCheckOutResponse> DoctorsCheckoutWithHttpInfo(int? id, DoctorCheckout data);
        #endregion Synchronous Operations
        #region Asynchronous Operations
        /// <summary>
        /// Checks in Doctor for the Rounds
        /// </summary>
        /// <remarks>
        /// Checks in Doctor for the rounds,
        /// </remarks>
        /// <exception cref="Integration.Odd.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Doctor Id</param>
        /// <param name="data"></param>
        /// <returns>Task of DoctorCheckInResponse</returns>
        System.Threading.Tasks.Task<DoctorCheckInResponse> DoctorsCheckinAsync(int? id, DoctorCheckin data);

        /// <summary>
        /// Checks in Doctor for the Rounds
        /// </summary>
        /// <remarks>
        /// Checks in Doctor for the rounds,
        /// </remarks>
        /// <exception cref="Integration.Odd.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Doctor Id</param>
        /// <param name="data"></param>
        /// <returns>Task of ApiResponse (DoctorCheckInResponse)</returns>
        System.Threading.Tasks.Task<ApiResponse<DoctorCheckInResponse>> DoctorsCheckinAsyncWithHttpInfo(int? id, DoctorCheckin data);
        /// <summary>
        /// Check out doctor
        /// </summary>
        /// <remarks>
        /// Recording doctor checkout. Use both skip_params and skip_full params to skip all rooms.
        /// </remarks>
        /// <exception cref="Integration.Odd.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Doctor Id</param>
        /// <param name="data"></param>
        /// <returns>Task of DoctorCheckOutResponse</returns>
        System.Threading.Tasks.Task<DoctorCheckOutResponse> DoctorsCheckoutAsync(int? id, DoctorCheckout data);

        /// <summary>
        /// Check out doctor
        /// </summary>
        /// <remarks>
        /// Recording doctor checkout. Use both skip_params and skip_full params to skip all rooms.
        /// </remarks>
        /// <exception cref="Integration.Odd.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id">Doctor Id</param>
        /// <param name="data"></param>
        /// <returns>Task of ApiResponse (DoctorCheckOutResponse)</returns>
        System.Threading.Tasks.Task<ApiResponse<DoctorCheckOutResponse>> DoctorsCheckoutAsyncWithHttpInfo(int? id, DoctorCheckout data);
        #endregion Asynchronous Operations
    }
}
